<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_customcontrol" %>
<%-- Plain markup of the custom field designer (Administration_customcontrol, 022_ASP): its jobs are the page
     methods SaveCustomForm, LoadCustomControls and LoadCustomControlsByProduct, called as
     _customcontrol.aspx/NAME with a JSON body. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Custom fields</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"></asp:ScriptManager>
    </form>
</body>
</html>
