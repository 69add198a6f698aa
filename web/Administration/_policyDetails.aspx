<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policyDetails" EnableEventValidation="false" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
    <link href="css/font-awesome.css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">

        <button class="btn btn-circle btn-sm pull-right btn-primary noprint btn-print"><span class="fa fa-print"></span></button>
        <asp:Panel ID="panelCloseButton" runat="server">
            <button class="btn btnCloseList btn-circle btn-sm btn-danger pull-right noprint"><span class="fa fa-close"></span></button>
        </asp:Panel>
        <asp:Literal ID="litPolicyDetails" runat="server"></asp:Literal>
        <asp:HiddenField ID="hdnPolicyID" runat="server" />
        <asp:HiddenField ID="hdnSubscriberID" runat="server" />
        <asp:HiddenField ID="hdnSubscriberName" runat="server" />
        <asp:DropDownList ID="ddlSubscriberAssets" runat="server" CssClass="form-control"></asp:DropDownList>

                        <br />
                        <br />

                        <div class="input-group">
                            <asp:TextBox ID="txtAssetNumberSearch" runat="server" CssClass="form-control" placeholder="Asset Tag#"></asp:TextBox>
                        </div>
        <asp:HiddenField ID="hdnAssetClassifications" runat="server" />
        <asp:HiddenField ID="hdnAssetID" runat="server" />
        <asp:Button ID="btnSaveAsset" runat="server" CssClass="btn btn-primary" Text="Save" CausesValidation="false" OnClick="btnSaveAsset_Click" />
        <asp:Button ID="btnDeleteAsset" runat="server" CssClass="btn btn-danger" Text="Delete" CausesValidation="false" OnClick="btnDeleteAsset_Click" />
                        <button id="Button3" data-dismiss="modal" class="btn">Cancel</button>
    </form>
    <script type="text/javascript">
        var name = $('#<%= hdnSubscriberName.ClientID %>').val();
        var id = $('#<%= hdnSubscriberID.ClientID %>').val();
        PopulateSubscriberAssets(name,id);
    </script>
</body>
</html>
