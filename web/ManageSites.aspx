<%@ Page Language="C#" AutoEventWireup="true" Inherits="ManageSites" EnableViewState="true" Culture="auto" UICulture="auto" %>
<%-- The manage-sites page (ManageSites.aspx.cs of part 006): the first commit has its code-behind only, so this
     markup holds the controls its code and designer name, laid out as the generated page class of
     ~/Administration/_manageSites.aspx (part 018) builds them. --%>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form runat="server">

    <asp:ScriptManager runat="server" />
    <table width="100%">
        <tr>
            <td>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="SqlDataSource1"
                    CssClass="table table-striped" Width="100%" EmptyDataText="<%$ Resources:SMResources, TicketingNoData %>"
                    OnPreRender="setupTable" OnRowCreated="setupHeaders" OnRowCommand="GridView1_RowCommand">
                    <RowStyle CssClass="" />
                    <AlternatingRowStyle CssClass="" />
                    <Columns>
                        <asp:BoundField DataField="Name" SortExpression="Name" HeaderText="<%$ Resources:SMResources, SiteNameText %>">
                            <ItemStyle HorizontalAlign="Center" />
                            <ControlStyle Width="114px" />
                        </asp:BoundField>
                        <asp:BoundField DataField="SiteLocation" SortExpression="SiteLocation" HeaderText="<%$ Resources:SMResources, SiteLocationText %>">
                            <ItemStyle HorizontalAlign="Center" />
                            <ControlStyle Width="115px" />
                        </asp:BoundField>
                        <asp:TemplateField>
                            <ItemStyle HorizontalAlign="Center" />
                            <ItemTemplate>
                                <asp:HiddenField ID="guidField" runat="server" Value='<%# Eval("Site_ID") %>' />
                                <asp:Label ID="isManagedLabel" runat="server" Text='<%# displayIsManaged(Eval("isManaged")) %>' />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:ButtonField ButtonType="Button" CommandName="<%$ Resources:SMResources, ManageSitesAddBtnLabel %>" Text="<%$ Resources:SMResources, ManageSitesAddBtnLabel %>">
                            <ItemStyle HorizontalAlign="Center" />
                            <ControlStyle CssClass="btn" />
                        </asp:ButtonField>
                        <asp:TemplateField>
                            <ItemStyle HorizontalAlign="Center" />
                            <ItemTemplate>
                                <asp:Button ID="removeBtn" runat="server" CssClass="btn btn-danger" Text="<%$ Resources:SMResources, ManageSitesRemoveBtnLabel %>" CommandName="<%$ Resources:SMResources, ManageSitesRemoveBtnLabel %>" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>"
                    SelectCommand="sp_GetManageSiteInfo_For_User" SelectCommandType="StoredProcedure">
                    <SelectParameters>
                        <asp:SessionParameter Name="userType" SessionField="User_Type" Type="String" />
                    </SelectParameters>
                </asp:SqlDataSource>
            </td>
        </tr>
    </table>

    <br />

    <asp:Panel runat="server">
        <asp:Label runat="server" Text="<%$ Resources:SMResources, ManageSitesDefaultTicketSite %>" />
        <asp:DropDownList ID="ddlDefaultSite" runat="server" AutoPostBack="True" DataSourceID="SqlDS_PossibleDefaultSites"
            DataTextField="Name" DataValueField="Site_ID" OnSelectedIndexChanged="ddlDefaultSite_SelectedIndexChanged" />
        <asp:SqlDataSource ID="SqlDS_PossibleDefaultSites" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>"
            SelectCommand="usp_FetchSiteForUserType" SelectCommandType="StoredProcedure">
            <SelectParameters>
                <asp:SessionParameter Name="userType" SessionField="User_Type" Type="String" />
            </SelectParameters>
        </asp:SqlDataSource>
        &nbsp;
        <asp:UpdatePanel runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="btnSaveDefaultSite" runat="server" CssClass="btn btn-default" Enabled="false"
                    Text="<%$ Resources:SMResources, ManageSitesSaveChangesBtn %>" OnClick="btnSaveDefaultSite_Click" />
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnSaveDefaultSite" />
                <asp:AsyncPostBackTrigger ControlID="ddlDefaultSite" />
            </Triggers>
        </asp:UpdatePanel>
        <asp:UpdatePanel runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblChangedSaved" runat="server" Visible="false" ForeColor="Green" Font-Bold="true"
                    Text="<%$ Resources:SMResources, ManageSitesChangesSaved %>" />
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnSaveDefaultSite" />
                <asp:AsyncPostBackTrigger ControlID="ddlDefaultSite" />
            </Triggers>
        </asp:UpdatePanel>
    </asp:Panel>

    <br />

    <asp:Panel ID="Panel1" runat="server">
        <asp:Label ID="Label1" runat="server" Text="<%$ Resources:SMResources, DefaultMDMSite %>" />
        <asp:DropDownList ID="ddlDefaultMDMSite" runat="server" AutoPostBack="True" DataSourceID="SqlDS_PossibleDefaultSites"
            DataTextField="Name" DataValueField="Site_ID" OnSelectedIndexChanged="ddlDefaultMDMSite_SelectedIndexChanged" />
        &nbsp;
        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="btnSaveDefaultMDMSite" runat="server" CssClass="btn btn-default" Enabled="true"
                    Text="<%$ Resources:SMResources, ManageSitesSaveChangesBtn %>" OnClick="btnSaveDefaultMDMSite_Click" />
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnSaveDefaultMDMSite" />
                <asp:AsyncPostBackTrigger ControlID="ddlDefaultMDMSite" />
            </Triggers>
        </asp:UpdatePanel>
        <asp:UpdatePanel runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblMDMChangedSaved" runat="server" Visible="false" ForeColor="Green" Font-Bold="true"
                    Text="<%$ Resources:SMResources, ManageSitesChangesSaved %>" />
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnSaveDefaultMDMSite" />
                <asp:AsyncPostBackTrigger ControlID="ddlDefaultMDMSite" />
            </Triggers>
        </asp:UpdatePanel>
    </asp:Panel>

    <br />

    <asp:UpdatePanel ID="errMsgPanel" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <asp:Label ID="errMsgDisplay" runat="server" ForeColor="Red" />
        </ContentTemplate>
    </asp:UpdatePanel>

</form>
</body>
</html>
