<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policyClaims" %>
<%-- Plain markup of the policy claims page over class Administration_policyClaims (005_ASP), holding the controls
     its code names; ?policyid=N lists one policy's claims, else every policy's. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Policy Claims</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server">
    <h3 class="pagetitlefix">Policy Claims</h3>
    <asp:HiddenField ID="hdnPolicyID" runat="server" />
    <div class="list-group" id="lstPolicyClaims">
        <asp:Literal ID="litPolicyClaims" runat="server" />
    </div>
</form>
</body>
</html>
