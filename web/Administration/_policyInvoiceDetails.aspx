<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policyInvoiceDetails" %>
<%-- Plain markup of the policy invoice details page over class Administration_policyInvoiceDetails (007_ASP); the
     first commit has only its code-behind, which writes the details and payments into these two literals. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnInvoiceID" runat="server" />
        <asp:Literal ID="litInvoiceDetails" runat="server"></asp:Literal>
        <asp:Literal ID="litPayments" runat="server"></asp:Literal>
    </form>
</body>
</html>
