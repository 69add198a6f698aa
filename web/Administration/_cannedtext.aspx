<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" Inherits="Administration_cannedtext" %>
<%-- Plain markup of the canned texts page over class Administration_cannedtext (005_ASP), holding the controls its
     code names. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Canned Text</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <h3 class="pagetitlefix">Canned Text</h3>
    <div class="form-group">
        <asp:Label ID="lblResponse" runat="server" AssociatedControlID="txtResponse" Text="Response" />
        <asp:TextBox ID="txtResponse" runat="server" TextMode="MultiLine" CssClass="form-control" />
        <asp:Label ID="lblDescription" runat="server" AssociatedControlID="txtDescription" Text="Description" />
        <asp:TextBox ID="txtDescription" runat="server" CssClass="form-control" />
        <asp:Label ID="lblEvent" runat="server" AssociatedControlID="ddlEventList" Text="Event" />
        <asp:DropDownList ID="ddlEventList" runat="server" AppendDataBoundItems="true" CssClass="form-control">
            <asp:ListItem Text="" Value="" />
        </asp:DropDownList>
        <asp:Button ID="btnAddCannedResponse" runat="server" Text="Add" CssClass="btn btn-primary" OnClick="btnAddCannedResponse_Click" />
    </div>
    <asp:UpdatePanel ID="upGV" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Panel ID="panelSelectAll" runat="server">
                <asp:Button ID="btnSaveCannedText" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveCannedText_Click" />
                <asp:Button ID="btnDeleteCannedText" runat="server" Text="Delete" CssClass="btn btn-danger" OnClick="btnDeleteCannedText_Click" />
            </asp:Panel>
            <asp:GridView ID="grdCannedText" runat="server" AutoGenerateColumns="false" CssClass="table" OnRowDataBound="grdCannedText_RowDataBound">
                <Columns>
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:CheckBox ID="cbSelect" runat="server" />
                            <asp:HiddenField ID="hdnCTID" runat="server" Value='<%# Eval("id") %>' />
                            <asp:HiddenField ID="hdnEventID" runat="server" Value='<%# Eval("eventid") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Response">
                        <ItemTemplate><asp:TextBox ID="txtCTResponse" runat="server" TextMode="MultiLine" CssClass="form-control" Text='<%# Eval("response") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Description">
                        <ItemTemplate><asp:TextBox ID="txtCTDescription" runat="server" CssClass="form-control" Text='<%# Eval("description") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Event">
                        <ItemTemplate>
                            <asp:DropDownList ID="ddlCTEvent" runat="server" AppendDataBoundItems="true" CssClass="form-control">
                                <asp:ListItem Text="" Value="" />
                            </asp:DropDownList>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>
</form>
</body>
</html>
