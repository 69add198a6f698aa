<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" Inherits="Administration_helpdesk" ValidateRequest="false" %>
<%-- Plain markup over Administration_helpdesk (026_ASP/src/helpdesk.aspx.cs). The page is served by its generated class
     ASP.administration__helpdesk_aspx (mapped in web.config); this file stays as the file that class depends on. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Help Desk</title>
    <link rel="stylesheet" type="text/css" href="css/bootstrap.css" />
</head>
<body>
<form id="Form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Panel ID="panelTicketParentChild" runat="server" />
    <asp:Panel ID="panelTicketTemplates" runat="server">
        <asp:Label ID="lblTicketTemplateDefinition" runat="server" Text="<%$ Resources:SMResources, Admin_TixAndEvts_TicketTemplatesDefinition %>" />
        <br />
        <asp:Label ID="lblErrorMsgTemplateError" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="btnCreateTicketTemplate" runat="server" CssClass="btn btn-default" CausesValidation="false" Text="<%$ Resources:SMResources, Admin_TixAndEvts_CreateTemplate %>" OnClick="btnCreateTicketTemplate_OnClick" />
                <asp:Button ID="btnPopulateTicketTemplate" runat="server" CssClass="hide" Text="populate" CausesValidation="false" OnClick="btnPopulateTicketTemplate_OnClick" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upTicketTemplates" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:GridView ID="grdTicketTemplates" runat="server" CssClass="table table-striped" AutoGenerateColumns="false" PageSize="10" AllowPaging="true"
                    DataSourceID="sqlTicketTemplates" DataKeyNames="templateID" BorderWidth="0" OnRowDataBound="gridTicketTemplates_OnRowDataBound" OnRowCommand="gridTicketTemplates_OnRowCommand">
                    <Columns>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:LinkButton ID="lbtnDeleteTemplate" runat="server" CommandName="deleteTemplate" OnDataBinding="lbtnDeleteTemplate_DataBinding">x</asp:LinkButton>
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="eventid" HeaderText="<%$ Resources:SMResources, EventNameText %>" ItemStyle-CssClass="ticketTemplateLabel" />
                        <asp:BoundField DataField="templateDesc" HeaderText="<%$ Resources:SMResources, DescriptionText %>" />
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:HiddenField ID="hdnTemplateStatus" runat="server" OnDataBinding="hdnTemplateStatus_DataBinding" />
                                <asp:HiddenField ID="hdnTemplateID" runat="server" OnDataBinding="hdnTemplateID_DataBinding" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:SqlDataSource ID="sqlTicketTemplates" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="SELECT * FROM SMTicket_Templates" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <asp:HiddenField ID="hdnTemplateStatus" runat="server" />
        <asp:UpdatePanel ID="upCreateTicketTemplate" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblTemplateDescription" runat="server" AssociatedControlID="txtTemplateDescription" Text="<%$ Resources:SMResources, AssetManagementDescription %>" />
                <asp:TextBox ID="txtTemplateDescription" runat="server" CssClass="form-control" MaxLength="200" />
                <asp:HiddenField ID="hdnTicketTemplateID" runat="server" Value="0" />
                <asp:Label ID="Label34" runat="server" Font-Bold="true" Text="<%$ Resources:SMResources, Admin_TixAndEvts_WhenThisOccurs %>" />
                <asp:DropDownList ID="ddlTemplateEventName" runat="server" CssClass="form-control" AutoPostBack="true" AppendDataBoundItems="true"
                    DataSourceID="sqlTemplateEvents" DataTextField="Event_Name" DataValueField="Event_ID" OnSelectedIndexChanged="ddlTemplateEventName_SelectedIndexChanged">
                    <asp:ListItem Text="--" Value="0" />
                </asp:DropDownList>
                <asp:SqlDataSource ID="sqlTemplateEvents" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="SELECT Event_ID, Event_Name FROM SMEvents ORDER BY Event_Name" />
                <asp:RadioButtonList ID="rdoTemplateStatus" runat="server" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoTemplateStatus_OnSelectedIndexChanged">
                    <asp:ListItem Text="enabled" Value="1" Selected="True" />
                    <asp:ListItem Text="disabled" Value="0" />
                </asp:RadioButtonList>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</form>
</body>
</html>
