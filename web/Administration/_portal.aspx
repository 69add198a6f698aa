<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_portal" EnableEventValidation="false" %>
<%-- Plain markup of the portal list (Administration_portal, 022_ASP), holding the controls its code names. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Portals</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:HiddenField ID="hdnInDirectory" runat="server" Value="False" />
        <asp:Literal ID="litExistingPortalTemplates" runat="server"></asp:Literal>

        <h4>New portal</h4>
        <label>Name</label>
        <asp:TextBox ID="txtPortalName" runat="server" CssClass="form-control"></asp:TextBox>
        <label>Description</label>
        <asp:TextBox ID="txtPortalDescription" runat="server" CssClass="form-control"></asp:TextBox>
        <asp:Button ID="btnSavePortal" runat="server" Text="Save" CssClass="btn btn-success" OnClick="btnSavePortal_Click" />

        <h4>Edit portal</h4>
        <asp:HiddenField ID="hdnEditPortalDescription" runat="server" />
        <label>Name</label>
        <asp:TextBox ID="txtEditPortalName" runat="server" CssClass="form-control"></asp:TextBox>
        <label>Description</label>
        <asp:TextBox ID="txtEditPortalDescription" runat="server" CssClass="form-control"></asp:TextBox>
        <asp:Button ID="btnSaveEditPortal" runat="server" Text="Save" CssClass="btn btn-success" OnClick="btnSaveEditPortal_Click" />

        <h4><asp:Literal ID="Literal8" runat="server" Text="Delete portal"></asp:Literal></h4>
        <asp:HiddenField ID="hdnDeletePortalID" runat="server" />
        <asp:Literal ID="Literal10" runat="server" Text="Delete this portal?"></asp:Literal>
        <asp:Button ID="btnConfirmDeletePortal" runat="server" Text="Delete" CssClass="btn btn-danger" OnClick="btnConfirmDeletePortal_Click" />

        <script type="text/javascript">
            // The edit and delete buttons of the list carry the portal's id; it goes into the hidden fields the handlers read.
            document.addEventListener('click', function (e) {
                var t = e.target;
                if (t.classList.contains('btn-editportal') || t.classList.contains('btnEditPortalDescription'))
                    document.getElementById('<%= hdnEditPortalDescription.ClientID %>').value = t.getAttribute('data-portalid');
                if (t.classList.contains('btn-deleteportal'))
                    document.getElementById('<%= hdnDeletePortalID.ClientID %>').value = t.getAttribute('data-portalid');
            });
        </script>
    </form>
</body>
</html>
