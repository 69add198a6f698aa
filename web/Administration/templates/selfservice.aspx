<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_templates_selfservice" %>
<%-- Plain markup of the self-service checklist template page (Administration_templates_selfservice, 005_ASP): its
     generated class ASP.administration__selfservice_aspx is incomplete in the first commit. It holds the controls
     the code-behind's save (CreateSelfServiceChecklist) and preview grid use. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Self Service Checklist</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label42" runat="server" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_SelfServiceEventChecklistDescription %>" />
        <asp:GridView ID="grdSelfServiceChecklist" runat="server" AutoGenerateColumns="False" DataSourceID="sqlSelfServiceChecklists"
            DataKeyNames="selfServiceChecklistID" CssClass="table">
            <Columns>
                <asp:BoundField DataField="eventid" HeaderText="<%$ Resources:SMResources, EventNameText %>" />
                <asp:BoundField DataField="selfServiceChecklistDesc" HeaderText="<%$ Resources:SMResources, DescriptionText %>" />
            </Columns>
        </asp:GridView>
        <asp:SqlDataSource ID="sqlSelfServiceChecklists" runat="server" SelectCommand="SELECT * FROM SMTicket_SelfServiceChecklist"
            ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" />
        <br />
        <asp:Panel ID="panelCreateSelfServiceChecklist" runat="server" CssClass="toggleTemplatePanel">
            <asp:HiddenField ID="hdnSelfServiceChecklistID" runat="server" />
            <asp:Label ID="Label43" runat="server" Font-Bold="true" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_WhenThisOccurs %>" />
            <br />
            <br />
            <asp:Label ID="Label44" runat="server" CssClass="SelfServiceChecklistLabel" Text="<%$ Resources:SMResources, EventNameText %>" />
            <asp:DropDownList ID="ddlSelfServiceChecklist" runat="server" CssClass="SelfServiceChecklistDDL" AppendDataBoundItems="true"
                DataSourceID="sqlSelfServiceEvents" DataTextField="Event_Name" DataValueField="Event_ID">
                <asp:ListItem Value="" Text="" />
            </asp:DropDownList>
            <asp:SqlDataSource ID="sqlSelfServiceEvents" runat="server" SelectCommand="SELECT Event_ID, Event_Name FROM SMEvents ORDER BY Event_Name"
                ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" />
            <br />
            <asp:Label ID="Label45" runat="server" CssClass="SelfServiceChecklistLabel" Text="<%$ Resources:SMResources, AssetManagementDescription %>" />
            <asp:TextBox ID="txtSelfServiceChecklistDescription" runat="server" CssClass="SelfServiceChecklistTextbox" MaxLength="1000" />
            <br />
            <br />
            <asp:Label ID="Label46" runat="server" Font-Bold="true" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_ShowQuestions %>" />
            <br />
            <br />
            <table id="tblSelfServiceChecklist" class="table tblSelfServiceChecklistDetails">
                <tr class="SelfServiceChecklistHeader">
                    <th>&nbsp;</th>
                    <th><asp:Label ID="Label48" runat="server" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_QuestionText %>" /></th>
                    <th><asp:Label ID="Label19" runat="server" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_ResponseInputType %>" /></th>
                </tr>
                <tr class="hdnSelfServiceChecklistRow">
                    <td>1</td>
                    <td><asp:TextBox ID="txtSelfServiceChecklistQuestion1" runat="server" CssClass="SelfServiceChecklistTextbox" MaxLength="1000" /></td>
                    <td>
                        <asp:DropDownList ID="ddlSelfServiceQuestion1" runat="server" CssClass="SelfServiceChecklistDDL">
                            <asp:ListItem Value="none" Text="<%$ Resources:SMResources, AssetManagementDDLItemNone %>" />
                            <asp:ListItem Value="radio" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_YesNo %>" />
                            <asp:ListItem Value="textbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Textbox %>" />
                            <asp:ListItem Value="checkbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Checkbox %>" />
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr class="hdnSelfServiceChecklistRow">
                    <td>2</td>
                    <td><asp:TextBox ID="txtSelfServiceChecklistQuestion2" runat="server" CssClass="SelfServiceChecklistTextbox" MaxLength="1000" /></td>
                    <td>
                        <asp:DropDownList ID="ddlSelfServiceQuestion2" runat="server" CssClass="SelfServiceChecklistDDL">
                            <asp:ListItem Value="none" Text="<%$ Resources:SMResources, AssetManagementDDLItemNone %>" />
                            <asp:ListItem Value="radio" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_YesNo %>" />
                            <asp:ListItem Value="textbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Textbox %>" />
                            <asp:ListItem Value="checkbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Checkbox %>" />
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr class="hdnSelfServiceChecklistRow">
                    <td>3</td>
                    <td><asp:TextBox ID="txtSelfServiceChecklistQuestion3" runat="server" CssClass="SelfServiceChecklistTextbox" MaxLength="1000" /></td>
                    <td>
                        <asp:DropDownList ID="ddlSelfServiceQuestion3" runat="server" CssClass="SelfServiceChecklistDDL">
                            <asp:ListItem Value="none" Text="<%$ Resources:SMResources, AssetManagementDDLItemNone %>" />
                            <asp:ListItem Value="radio" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_YesNo %>" />
                            <asp:ListItem Value="textbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Textbox %>" />
                            <asp:ListItem Value="checkbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Checkbox %>" />
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr class="hdnSelfServiceChecklistRow">
                    <td>4</td>
                    <td><asp:TextBox ID="txtSelfServiceChecklistQuestion4" runat="server" CssClass="SelfServiceChecklistTextbox" MaxLength="1000" /></td>
                    <td>
                        <asp:DropDownList ID="ddlSelfServiceQuestion4" runat="server" CssClass="SelfServiceChecklistDDL">
                            <asp:ListItem Value="none" Text="<%$ Resources:SMResources, AssetManagementDDLItemNone %>" />
                            <asp:ListItem Value="radio" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_YesNo %>" />
                            <asp:ListItem Value="textbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Textbox %>" />
                            <asp:ListItem Value="checkbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Checkbox %>" />
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr class="hdnSelfServiceChecklistRow">
                    <td>5</td>
                    <td><asp:TextBox ID="txtSelfServiceChecklistQuestion5" runat="server" CssClass="SelfServiceChecklistTextbox" MaxLength="1000" /></td>
                    <td>
                        <asp:DropDownList ID="ddlSelfServiceQuestion5" runat="server" CssClass="SelfServiceChecklistDDL">
                            <asp:ListItem Value="none" Text="<%$ Resources:SMResources, AssetManagementDDLItemNone %>" />
                            <asp:ListItem Value="radio" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_YesNo %>" />
                            <asp:ListItem Value="textbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Textbox %>" />
                            <asp:ListItem Value="checkbox" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Checkbox %>" />
                        </asp:DropDownList>
                    </td>
                </tr>
            </table>
            <asp:Label ID="lblSelfServiceChecklistWarning1" runat="server" ForeColor="Red" CssClass="hide" Text="<%$ Resources:SMResources, Admin_TixAndEvts_Warning1 %>" />
            <asp:Label ID="lblSelfServiceChecklistWarning2" runat="server" ForeColor="Red" CssClass="hide" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Warning2 %>" />
            <asp:Label ID="lblSelfServiceChecklistWarning3" runat="server" ForeColor="Red" CssClass="hide" Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_Warning3 %>" />
            <br />
            <asp:Button ID="btnSelfServiceChecklistSave" runat="server" CssClass="btn btn-default"
                Text="<%$ Resources:SMResources, Admin_TixAndEvts_SelfService_SaveChecklist %>" OnClick="btnSelfServiceChecklistSave_OnClick" />
        </asp:Panel>
        <div class="checklistPreview">
            <asp:Label ID="lblPreviewChecklistHeader" runat="server" Font-Bold="true" style="display:block;" Visible="false" />
            <br />
            <asp:GridView ID="grdChecklistPreview" runat="server" AutoGenerateColumns="False" DataKeyNames="selfserviceChecklistDetailsID"
                Width="100%" BorderStyle="None" CssClass="grdChecklist" ShowHeader="False" OnRowDataBound="grdChecklistPreview_OnRowDataBound">
                <Columns>
                    <asp:BoundField DataField="selfserviceChecklistDetailsQuestion" />
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:HiddenField ID="hdnQuestionType" runat="server" Value='<%# Eval("selfserviceChecklistDetailsQuestionType") %>' />
                            <asp:RadioButtonList ID="rdoChecklist" runat="server" CssClass="rdoChecklist" Enabled="false" RepeatDirection="Horizontal">
                                <asp:ListItem Value="yes" Text="<%$ Resources:SMResources, YesText %>" />
                                <asp:ListItem Value="no" Text="<%$ Resources:SMResources, NoText %>" />
                            </asp:RadioButtonList>
                            <asp:TextBox ID="txtChecklist" runat="server" CssClass="txtChecklist" Enabled="false" />
                            <asp:CheckBox ID="cbChecklist" runat="server" CssClass="cbChecklist" Enabled="false" />
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
    </form>
</body>
</html>
