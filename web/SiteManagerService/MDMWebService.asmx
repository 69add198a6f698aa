<%@ WebService Language="C#" Class="MDMWebService" %>
