<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_selfserviceGeneral" %>
<%-- Plain markup of the self-service general settings page (Administration_selfserviceGeneral, 022_ASP), which
     has no server logic of its own. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Self Service</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    </form>
</body>
</html>
