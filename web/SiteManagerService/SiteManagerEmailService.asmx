<%@ WebService Language="C#" Class="SiteManagerEmailService" %>
