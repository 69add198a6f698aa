<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_insurance" %>
<%-- Plain markup of the asset protection plan page over class Administration_insurance (017_ASP); its code renders only this markup. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Asset Protection Plan</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <div class="container-fluid">
            <h3>Asset Protection Plan</h3>
        </div>
    </form>
</body>
</html>
