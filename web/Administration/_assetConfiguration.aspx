<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_assetConfiguration" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Src="~/AlertLabel.ascx" TagPrefix="uc" TagName="AlertLabel" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server" />

    <h3 class="pagetitlefix">Asset Configuration</h3>

    <table class="table">
        <tr><td>Allow Function to be Captured through System Clients</td>
            <td><asp:CheckBox ID="chkAllowSystemClientFunction" runat="server" onclick="document.getElementById('hdnAllowSystemClientFunction').value='1';" />
                <asp:HiddenField ID="hdnAllowSystemClientFunction" runat="server" /></td></tr>
        <tr><td>Allow Location to be Captured through System Clients</td>
            <td><asp:CheckBox ID="chkAllowSystemClientLocation" runat="server" onclick="document.getElementById('hdnAllowSystemClientLocation').value='1';" />
                <asp:HiddenField ID="hdnAllowSystemClientLocation" runat="server" /></td></tr>
        <tr><td>Allow Function to be Captured through iOS Clients</td>
            <td><asp:CheckBox ID="chkAllowiOSFunction" runat="server" onclick="document.getElementById('hdnAllowiOSFunction').value='1';" />
                <asp:HiddenField ID="hdnAllowiOSFunction" runat="server" /></td></tr>
        <tr><td>Allow Location to be Captured through iOS Clients</td>
            <td><asp:CheckBox ID="chkAllowiOSLocation" runat="server" onclick="document.getElementById('hdnAllowiOSLocation').value='1';" />
                <asp:HiddenField ID="hdnAllowiOSLocation" runat="server" /></td></tr>
        <tr><td>Allow Function to be Captured through Chrome Clients</td>
            <td><asp:CheckBox ID="chkAllowChromeFunction" runat="server" onclick="document.getElementById('hdnAllowChromeFunction').value='1';" />
                <asp:HiddenField ID="hdnAllowChromeFunction" runat="server" /></td></tr>
        <tr><td>Allow Location to be Captured through Chrome Clients</td>
            <td><asp:CheckBox ID="chkAllowChromeLocation" runat="server" onclick="document.getElementById('hdnAllowChromeLocation').value='1';" />
                <asp:HiddenField ID="hdnAllowChromeLocation" runat="server" /></td></tr>
    </table>
    <asp:Button ID="btnSaveConfiguration" runat="server" CssClass="btn btn-primary" Text="Save" OnClick="btnSaveConfiguration_Click" />

    <h4>Custom Fields</h4>
    <asp:GridView ID="gdAssetsAssignedControls" runat="server" DataKeyNames="Id" AutoGenerateSelectButton="true" />
    <asp:GridView ID="grdCustomControls" runat="server" AutoGenerateColumns="false" CssClass="table" OnRowDataBound="grdCustomControls_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:CheckBox ID="cbSelect" runat="server" />
                    <asp:HiddenField ID="controlid" runat="server" Value='<%# Eval("Id") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="label" HeaderText="Custom Field" />
            <asp:TemplateField HeaderText="Assigned Assets">
                <ItemTemplate><%# Eval("Id") %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="btnSaveCustomFieldAssignment" runat="server" CssClass="btn btn-primary" Text="Save Custom Fields" OnClick="btnSaveCustomFieldAssignment_Click" />

    <asp:Button ID="btnChangesSavedTarget" runat="server" Style="display:none" />
    <asp:Panel ID="pnlChangesSaved" runat="server" CssClass="modal-dialog">
        <uc:AlertLabel ID="AlertLabel1" runat="server" />
        <asp:Button ID="btnChangesSavedOk" runat="server" CssClass="btn btn-default" Text="OK" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server" TargetControlID="btnChangesSavedTarget" PopupControlID="pnlChangesSaved" OkControlID="btnChangesSavedOk" />

    </form>
</body>
</html>
