<%@ Page Language="C#" AutoEventWireup="true" Inherits="NewReports_Default" %>
<%-- Plain markup of the reports home (the first commit has only its code-behind, which sends the user to the asset list). --%>
