<%@ WebService Language="C#" Class="LocalQueryService" %>
