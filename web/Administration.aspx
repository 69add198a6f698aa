<%@ Page Title="" Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" EnableEventValidation="false" ValidateRequest="false" Inherits="Administration" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- Plain markup of the administration page over class Administration (024_ASP), holding the controls its code names. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="headscript" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="title" Runat="Server">
    <asp:Literal ID="litTitle" runat="server" Text="Administration" />
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="container" Runat="Server">
<ajaxToolkit:TabContainer ID="tabcontainerMain" runat="server">
<ajaxToolkit:TabPanel ID="tabTicketing" runat="server" HeaderText="Ticketing">
<ContentTemplate>
    <asp:UpdatePanel ID="UpdatePanel5" runat="server"><ContentTemplate>
    <div style="padding:40px 0px;">
        <asp:Label ID="lblAllowAttachments" runat="server" Text="Allow self-service attachments" />
        <asp:RadioButtonList ID="rdoAllowAttachments" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoAllowAttachments_OnSelectedIndexChanged">
            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, YesText %>" />
            <asp:ListItem Value="0" Text="<%$ Resources:SMResources, NoText %>" />
        </asp:RadioButtonList><br /><br />
        <asp:Label ID="lblMaxAttachments" runat="server" Text="Maximum number of attachments" />
        <asp:DropDownList ID="ddlMaxAttachments" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlMaxAttachments_OnSelectedIndexChanged">
            <asp:ListItem Value="1" Text="1" />
            <asp:ListItem Value="2" Text="2" />
            <asp:ListItem Value="3" Text="3" />
            <asp:ListItem Value="4" Text="4" />
            <asp:ListItem Value="5" Text="5" />
            <asp:ListItem Value="6" Text="6" />
            <asp:ListItem Value="7" Text="7" />
            <asp:ListItem Value="8" Text="8" />
            <asp:ListItem Value="9" Text="9" />
            <asp:ListItem Value="10" Text="10" />
        </asp:DropDownList><br /><br />
        <asp:Label ID="lblMaxFileSize" runat="server" Text="Maximum file size" />
        <asp:TextBox ID="txtMaxFileSize" runat="server" Width="50px" CausesValidation="true" AutoPostBack="true" OnTextChanged="txtMaxFileSize_OnTextChanged" />
        <asp:Label ID="lblKB" runat="server" Text="KB" /><br />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtMaxFileSize" Display="Dynamic" ValidationGroup="Attachments" Text="Enter a size from 1 to 10000 KB" />
        <asp:RangeValidator ID="RangeValidator1" runat="server" ControlToValidate="txtMaxFileSize" Display="Dynamic" Type="Integer" MinimumValue="1" MaximumValue="10000" ValidationGroup="Attachments" Text="Enter a size from 1 to 10000 KB" />
    </div>
    </ContentTemplate></asp:UpdatePanel>
    <asp:Label ID="Label11" runat="server" Text="<%$ Resources:SMResources, AdminPage_Settings_ParentChildOptions %>" />
    <asp:UpdatePanel ID="upParentChildRelationship" runat="server"><ContentTemplate>
        <asp:RadioButtonList ID="rdoParentChildRelationship" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoParentChildRelationship_OnSelectedIndexChanged">
            <asp:ListItem Value="0" Text="<%$ Resources:SMResources, AdminPage_Settings_Cascade %>" />
            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, AdminPage_Settings_CascadeNone %>" />
        </asp:RadioButtonList>
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="upCascadeOptions" runat="server" UpdateMode="Conditional"><ContentTemplate>
    <asp:Panel ID="panelCascadeOptions" runat="server">
        <asp:Label ID="lblAutoResolveChildren" runat="server" Text="<%$ Resources:SMResources, AdminPage_Settings_AutomaticallyResolveChildren %>" />
        <asp:RadioButtonList ID="rdoAutoResolveChildren" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoAutoResolveChildren_OnSelectedIndexChanged">
            <asp:ListItem Value="0" Text="<%$ Resources:SMResources, YesText %>" />
            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, NoText %>" />
        </asp:RadioButtonList>
        <asp:Label ID="lblAutoReactivateChildren" runat="server" Text="<%$ Resources:SMResources, AdminPage_Settings_AutomaticallyReactivateChildren %>" />
        <asp:RadioButtonList ID="rdoAutoReactivateChildren" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoAutoReactivateChildren_OnSelectedIndexChanged">
            <asp:ListItem Value="0" Text="<%$ Resources:SMResources, YesText %>" />
            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, NoText %>" />
        </asp:RadioButtonList>
        <asp:Label ID="lblAutoReassignChildren" runat="server" Text="<%$ Resources:SMResources, AdminPage_Settings_AutomaticallyReassignChildren %>" />
        <asp:RadioButtonList ID="rdoAutoReassignChildren" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoAutoReassignChildren_OnSelectedIndexChanged">
            <asp:ListItem Value="0" Text="<%$ Resources:SMResources, YesText %>" />
            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, NoText %>" />
        </asp:RadioButtonList>
        <asp:Label ID="lblAutoPopulateChildren" runat="server" Text="<%$ Resources:SMResources, AdminPage_Settings_AutomaticallyPopulateChildren %>" />
        <asp:RadioButtonList ID="rdoAutoPopulateChildren" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoAutoPopulateChildren_OnSelectedIndexChanged">
            <asp:ListItem Value="0" Text="<%$ Resources:SMResources, YesText %>" />
            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, NoText %>" />
        </asp:RadioButtonList>
    </asp:Panel>
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="upCascadeFields" runat="server" UpdateMode="Conditional"><ContentTemplate>
    <asp:Panel ID="panelCascadeFields" runat="server">
        <asp:CheckBoxList ID="chkAutoPopulateFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="chkAutoPopulateFields_OnSelectedIndexChanged">
            <asp:ListItem Value="site" Text="Site" />
            <asp:ListItem Value="location" Text="Location" />
            <asp:ListItem Value="roomnumber" Text="Room number" />
            <asp:ListItem Value="group" Text="Group" />
            <asp:ListItem Value="assignedto" Text="Assigned to" />
            <asp:ListItem Value="assetinfo" Text="Asset" />
            <asp:ListItem Value="priority" Text="Priority" />
            <asp:ListItem Value="eventtype" Text="Event type" />
            <asp:ListItem Value="customerinfo" Text="Customer" />
        </asp:CheckBoxList>
    </asp:Panel>
    </ContentTemplate></asp:UpdatePanel>
</ContentTemplate>
</ajaxToolkit:TabPanel>
<ajaxToolkit:TabPanel ID="tabEmail" runat="server" HeaderText="E-mail">
<ContentTemplate>
    <asp:UpdatePanel ID="upEmailTab" runat="server"><ContentTemplate>
    <table>
        <tr><td><asp:Label ID="lblEmailUsername" runat="server" Text="<%$ Resources:SMResources, AdminPage_Email_Username %>" /></td><td><asp:TextBox ID="txtEmailUsername" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblEmailPassword" runat="server" Text="<%$ Resources:SMResources, AdminPage_Email_Password %>" /></td><td><asp:TextBox ID="txtEmailPassword" runat="server" TextMode="Password" /></td></tr>
        <tr><td><asp:Label ID="lblEmailServer" runat="server" Text="<%$ Resources:SMResources, AdminPage_Email_Server %>" /></td><td><asp:TextBox ID="txtEmailServer" runat="server" />
            <asp:RequiredFieldValidator ID="rfvEmailServer" runat="server" ControlToValidate="txtEmailServer" Text="*" ValidationGroup="Email" /></td></tr>
        <tr><td><asp:Label ID="lblEmailSenderEmail" runat="server" Text="<%$ Resources:SMResources, AdminPage_Email_SenderEmail %>" /></td><td><asp:TextBox ID="txtEmailSenderEmail" runat="server" />
            <asp:RequiredFieldValidator ID="rfvEmailSenderEmail" runat="server" ControlToValidate="txtEmailSenderEmail" Text="*" ValidationGroup="Email" />
            <asp:CustomValidator ID="cvEmailSenderEmail" runat="server" ControlToValidate="txtEmailSenderEmail" Text="*" ValidationGroup="Email" OnServerValidate="txtEmailSenderEmail_ServerValidate" /></td></tr>
        <tr><td><asp:Label ID="lblUseSSL" runat="server" Text="<%$ Resources:SMResources, AdminPage_Email_UseSSL %>" /></td><td><asp:CheckBox ID="cbUseSSL" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblEmailPort" runat="server" Text="<%$ Resources:SMResources, AdminPage_Email_PortNumber %>" /></td><td><asp:TextBox ID="txtEmailPort" runat="server" Width="50px" />
            <asp:RequiredFieldValidator ID="rfvEmailPort" runat="server" ControlToValidate="txtEmailPort" Text="*" ValidationGroup="Email" />
            <asp:RangeValidator ID="rvEmailPort" runat="server" ControlToValidate="txtEmailPort" Text="*" Type="Integer" MinimumValue="0" MaximumValue="65535" ValidationGroup="Email" /></td></tr>
    </table>
    <asp:Button ID="btnSaveEmailSettings" runat="server" CssClass="btn" ValidationGroup="Email" Text="<%$ Resources:SMResources, ManageSitesSaveChangesBtn %>" OnClick="btnSaveEmailSettings_Click" />
    <asp:Button ID="btnClearEmailSettings" runat="server" CssClass="btn" CausesValidation="false" Text="Clear" OnClick="btnClearEmailSettings_Click" />
    <asp:Button ID="hdnBtn01" runat="server" Style="display:none" />
    <ajaxToolkit:ModalPopupExtender ID="mpeEmailSettingsSaved" runat="server" TargetControlID="hdnBtn01" PopupControlID="PanelEmailSettingsSaved" OkControlID="btnEmailSettingsSaved" BackgroundCssClass="modalPopupBackground" DropShadow="true" />
    <asp:Panel ID="PanelEmailSettingsSaved" runat="server" CssClass="modalPopup" Style="display:none">
        <asp:Label ID="lblEmailSettingsSaved" runat="server" Text="Saved" />
        <asp:Button ID="btnEmailSettingsSaved" runat="server" CssClass="btn" Text="<%$ Resources:SMResources, BtnLabelOk %>" />
    </asp:Panel>
    <br /><br />
    <asp:TextBox ID="txtTestEmailAddress" runat="server" Width="200px" />
    <asp:Button ID="btnSendTestEmail" runat="server" CssClass="btn" Text="<%$ Resources:SMResources, SendTestEmailText %>" OnClick="btnSendTestEmail_OnClick" />
    <asp:Label ID="lblTestEmailResponse" runat="server" />
    </ContentTemplate></asp:UpdatePanel>
</ContentTemplate>
</ajaxToolkit:TabPanel>
<ajaxToolkit:TabPanel ID="tabTicketTemplates" runat="server" HeaderText="Ticket templates">
<ContentTemplate>
    <asp:HiddenField ID="hdnTicketTemplateID" runat="server" />
    <asp:Button ID="btnCreateTicketTemplate" runat="server" CssClass="btn" Text="New template" OnClick="btnCreateTicketTemplate_OnClick" />
    <asp:Button ID="btnPopulateTicketTemplate" runat="server" CssClass="btn" Style="display:none" OnClick="btnPopulateTicketTemplate_OnClick" />
    <asp:UpdatePanel ID="upTicketTemplates" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:GridView ID="grdTicketTemplates" runat="server" HeaderStyle-CssClass="gridTicketTemplatesHeader" CssClass="gridTicketTemplates" AutoGenerateColumns="false" PageSize="10" AllowPaging="true" AllowSorting="false"
            DataSourceID="sqlTicketTemplates" DataKeyNames="templateID" BorderStyle="None" HeaderStyle-BorderStyle="None" AlternatingRowStyle-BackColor="WhiteSmoke" OnRowDataBound="gridTicketTemplates_OnRowDataBound" OnRowCommand="gridTicketTemplates_OnRowCommand">
            <Columns>
                <asp:TemplateField HeaderStyle-Width="2%"><ItemTemplate>
                    <asp:LinkButton ID="lbtnDeleteTemplate" runat="server" CommandName="deleteTemplate" CommandArgument='<%# Eval("templateID") %>'><asp:Image ID="imgDeleteButton" runat="server" CssClass="deleteButton" ImageUrl="images/x.PNG" /></asp:LinkButton>
                </ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="eventid" SortExpression="eventid" ItemStyle-CssClass="ticketTemplateLabel" HeaderText="<%$ Resources:SMResources, EventNameText %>" />
                <asp:BoundField DataField="templateDesc" SortExpression="templateDesc" HeaderText="<%$ Resources:SMResources, DescriptionText %>" />
                <asp:TemplateField><HeaderTemplate><asp:Label ID="Label38" runat="server" Text="<%$ Resources:SMResources, StatusText %>" /></HeaderTemplate><ItemTemplate>
                    <asp:HiddenField ID="hdnTemplateStatus" runat="server" Value='<%# Eval("templateStatus") %>' />
                    <asp:HiddenField ID="hdnTemplateID" runat="server" Value='<%# Eval("templateID") %>' />
                    <asp:RadioButtonList ID="rdoTemplateStatus" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoTemplateStatus_OnSelectedIndexChanged">
                        <asp:ListItem Text="enabled" Value="1" onclick="alertSave3()" /><asp:ListItem Text="disabled" Value="0" onclick="alertSave3()" />
                    </asp:RadioButtonList>
                </ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:SqlDataSource ID="sqlTicketTemplates" runat="server" SelectCommand="SELECT * FROM SMTicket_Templates" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" />
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="upCreateTicketTemplate" runat="server" UpdateMode="Conditional"><ContentTemplate>
    <asp:Panel ID="panelCreateTicketTemplate" runat="server" Visible="false">
        <asp:DropDownList ID="ddlTemplateEventName" runat="server" />
        <asp:TextBox ID="txtTemplateDescription" runat="server" />
        <asp:UpdatePanel ID="upTicketTemplateChildren" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <table>
            <tr id="childtemplateheader" runat="server"><td></td><td></td><td></td><td></td></tr>
            <tr><td><asp:DropDownList ID="ddlChildTemplate_EventType1" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventArea1" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventDefinition1" runat="server" /></td><td><asp:TextBox ID="txtChildTemplate_Summary1" runat="server" /></td></tr>
            <tr><td><asp:DropDownList ID="ddlChildTemplate_EventType2" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventArea2" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventDefinition2" runat="server" /></td><td><asp:TextBox ID="txtChildTemplate_Summary2" runat="server" /></td></tr>
            <tr><td><asp:DropDownList ID="ddlChildTemplate_EventType3" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventArea3" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventDefinition3" runat="server" /></td><td><asp:TextBox ID="txtChildTemplate_Summary3" runat="server" /></td></tr>
            <tr><td><asp:DropDownList ID="ddlChildTemplate_EventType4" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventArea4" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventDefinition4" runat="server" /></td><td><asp:TextBox ID="txtChildTemplate_Summary4" runat="server" /></td></tr>
            <tr><td><asp:DropDownList ID="ddlChildTemplate_EventType5" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventArea5" runat="server" /></td><td><asp:DropDownList ID="ddlChildTemplate_EventDefinition5" runat="server" /></td><td><asp:TextBox ID="txtChildTemplate_Summary5" runat="server" /></td></tr>
        </table>
        </ContentTemplate></asp:UpdatePanel>
        <asp:Button ID="btnTemplateSave" runat="server" CssClass="btn" Text="Save" OnClick="btnTemplateSave_OnClick" />
    </asp:Panel>
    </ContentTemplate></asp:UpdatePanel>
</ContentTemplate>
</ajaxToolkit:TabPanel>
<ajaxToolkit:TabPanel ID="tabSelfService" runat="server" HeaderText="Self-service">
<ContentTemplate>
    <asp:LinkButton ID="btnSaveSelfServiceCustomText" runat="server" Text="Save" OnClick="btnSaveSelfServiceCustomText_Click" />
    <asp:LinkButton ID="btnClearSelfServiceCustomText" runat="server" Text="Clear" OnClick="btnClearSelfServiceCustomText_Click" />
    <asp:HiddenField ID="hdnSaveConfirm" runat="server" />
    <asp:HiddenField ID="hdnbtnCreateNewTicket" runat="server" />
    <asp:HiddenField ID="hdnlblListOfAssetsOnlyInLocation" runat="server" />
    <asp:HiddenField ID="hdnlblListOfComputersInLocation" runat="server" />
    <asp:HiddenField ID="hdnlblListOfSoftwareApps" runat="server" />
    <asp:HiddenField ID="hdnlblRDOMyAssets" runat="server" />
    <asp:HiddenField ID="hdnlblRadioComputer" runat="server" />
    <asp:HiddenField ID="hdnlblRadioHardware" runat="server" />
    <asp:HiddenField ID="hdnlblRadioOther" runat="server" />
    <asp:HiddenField ID="hdnlblRadioSoftware" runat="server" />
    <asp:HiddenField ID="hdnlblSelfServiceHeaderText" runat="server" />
    <asp:HiddenField ID="hdnlblSelfServicePreviousTickets" runat="server" />
    <asp:HiddenField ID="hdnlblSelfServicePreviousTicketsHeading1" runat="server" />
    <asp:HiddenField ID="hdnlblSelfServicePreviousTicketsHeading2" runat="server" />
    <asp:HiddenField ID="hdnlblShowMyAssets" runat="server" />
    <asp:HiddenField ID="hdnlblWizardAddAttachments" runat="server" />
    <asp:HiddenField ID="hdnlblWizardAddlEmails" runat="server" />
    <asp:HiddenField ID="hdnlblWizardAddlEmailsDescription" runat="server" />
    <asp:HiddenField ID="hdnlblWizardAssetChoice" runat="server" />
    <asp:HiddenField ID="hdnlblWizardChecklist" runat="server" />
    <asp:HiddenField ID="hdnlblWizardEnterAssetTag" runat="server" />
    <asp:HiddenField ID="hdnlblWizardFilterBy" runat="server" />
    <asp:HiddenField ID="hdnlblWizardHeader" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIntro1" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIntro2" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueAssign" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueAssignSummary" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueCustomerName" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueDescription" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueSummary" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueTitle" runat="server" />
    <asp:HiddenField ID="hdnlblWizardIssueType" runat="server" />
    <asp:HiddenField ID="hdnlblWizardLocation" runat="server" />
    <asp:HiddenField ID="hdnlblWizardProblemArea" runat="server" />
    <asp:HiddenField ID="hdnlblWizardProblemDefinition" runat="server" />
    <asp:HiddenField ID="hdnlblWizardProblemDescription" runat="server" />
    <asp:HiddenField ID="hdnlblWizardProblemType" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewCustomer" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewDescription" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewEDR" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewEmails" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewIssue" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewReportedBy" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewRoomNumber" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSite" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryAffectedAsset" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryAttachments" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryIssueArea" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryIssueCust" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryIssueCustEmail" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryIssueCustPhone" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryIssueDefinition" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryIssueType" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryReportEmail" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryReportName" runat="server" />
    <asp:HiddenField ID="hdnlblWizardReviewSummaryReportPhone" runat="server" />
    <asp:HiddenField ID="hdnlblWizardRoomNumber" runat="server" />
    <asp:HiddenField ID="hdnlblWizardSaved" runat="server" />
    <asp:HiddenField ID="hdnlblWizardSiteName" runat="server" />
    <asp:HiddenField ID="hdnlblWizardSummaryAssetTag" runat="server" />
    <asp:HiddenField ID="hdnlblWizardYourEmail" runat="server" />
    <asp:HiddenField ID="hdnlblWizardYourName" runat="server" />
    <asp:HiddenField ID="hdnlblWizardsIssueCustomerEmail" runat="server" />
    <asp:HiddenField ID="hdnlblWizardsIssueCustomerPhone" runat="server" />
    <asp:HiddenField ID="hdnlblbtnAddEmailToList" runat="server" />
    <asp:HiddenField ID="hdnlblbtnFindAssignedPerson" runat="server" />
    <asp:HiddenField ID="hdnlblbtnRemoveEmails" runat="server" />
    <asp:HiddenField ID="hdnlblbtnSearchForCustomer" runat="server" />
    <asp:HiddenField ID="hdnlblrdMyself" runat="server" />
    <asp:HiddenField ID="hdnlblrdNotMyself" runat="server" />
    <asp:Button ID="btnCreateNewTicket" runat="server" CssClass="btn" OnClientClick="return false;" />
    <asp:Wizard ID="Wizard1" runat="server" DisplaySideBar="false">
        <WizardSteps>
            <asp:WizardStep ID="WizardStep1" runat="server">
                <asp:Label ID="lblListOfAssetsOnlyInLocation" runat="server" /><br />
                <asp:Label ID="lblListOfComputersInLocation" runat="server" /><br />
                <asp:Label ID="lblListOfSoftwareApps" runat="server" /><br />
                <asp:Label ID="lblRDOLocation" runat="server" /><br />
                <asp:Label ID="lblRDOMyAssets" runat="server" /><br />
                <asp:Label ID="lblRDORoomNumber" runat="server" /><br />
                <asp:Label ID="lblSelfServiceHeaderText" runat="server" /><br />
                <asp:Label ID="lblSelfServicePreviousTickets" runat="server" /><br />
                <asp:Label ID="lblSelfServicePreviousTicketsHeading1" runat="server" /><br />
                <asp:Label ID="lblSelfServicePreviousTicketsHeading2" runat="server" /><br />
                <asp:Label ID="lblWizardAddAttachments" runat="server" /><br />
                <asp:Label ID="lblWizardAddlEmails" runat="server" /><br />
                <asp:Label ID="lblWizardAddlEmailsDescription" runat="server" /><br />
                <asp:Label ID="lblWizardChecklist" runat="server" /><br />
                <asp:Label ID="lblWizardEnterAssetTag" runat="server" /><br />
                <asp:Label ID="lblWizardFilterBy" runat="server" /><br />
                <asp:Label ID="lblWizardHeader" runat="server" /><br />
                <asp:Label ID="lblWizardIntro1" runat="server" /><br />
                <asp:Label ID="lblWizardIntro2" runat="server" /><br />
                <asp:Label ID="lblWizardIssueAssign" runat="server" /><br />
                <asp:Label ID="lblWizardIssueAssignSummary" runat="server" /><br />
                <asp:Label ID="lblWizardIssueCustomerName" runat="server" /><br />
                <asp:Label ID="lblWizardIssueDescription" runat="server" /><br />
                <asp:Label ID="lblWizardIssueSummary" runat="server" /><br />
                <asp:Label ID="lblWizardIssueTitle" runat="server" /><br />
                <asp:Label ID="lblWizardIssueType" runat="server" /><br />
                <asp:Label ID="lblWizardLocation" runat="server" /><br />
                <asp:Label ID="lblWizardProblemArea" runat="server" /><br />
                <asp:Label ID="lblWizardProblemDefinition" runat="server" /><br />
                <asp:Label ID="lblWizardProblemDescription" runat="server" /><br />
                <asp:Label ID="lblWizardProblemType" runat="server" /><br />
                <asp:Label ID="lblWizardReviewCustomer" runat="server" /><br />
                <asp:Label ID="lblWizardReviewDescription" runat="server" /><br />
                <asp:Label ID="lblWizardReviewEDR" runat="server" /><br />
                <asp:Label ID="lblWizardReviewEmails" runat="server" /><br />
                <asp:Label ID="lblWizardReviewIssue" runat="server" /><br />
                <asp:Label ID="lblWizardReviewLocation" runat="server" /><br />
                <asp:Label ID="lblWizardReviewReportedBy" runat="server" /><br />
                <asp:Label ID="lblWizardReviewRoomNumber" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSite" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSiteName" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryAffectedAsset" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryAttachments" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryIssueArea" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryIssueCust" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryIssueCustEmail" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryIssueCustPhone" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryIssueDefinition" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryIssueType" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryProblemDescription" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryReportEmail" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryReportName" runat="server" /><br />
                <asp:Label ID="lblWizardReviewSummaryReportPhone" runat="server" /><br />
                <asp:Label ID="lblWizardRoomNumber" runat="server" /><br />
                <asp:Label ID="lblWizardSaved" runat="server" /><br />
                <asp:Label ID="lblWizardSiteName" runat="server" /><br />
                <asp:Label ID="lblWizardStep2Location" runat="server" /><br />
                <asp:Label ID="lblWizardStep2RoomNumber" runat="server" /><br />
                <asp:Label ID="lblWizardStep2SiteName" runat="server" /><br />
                <asp:Label ID="lblWizardSummaryAssetTag" runat="server" /><br />
                <asp:Label ID="lblWizardsIssueCustomerEmail" runat="server" /><br />
                <asp:Label ID="lblWizardsIssueCustomerPhone" runat="server" /><br />
                <asp:Label ID="lblbtnAddEmailToList" runat="server" /><br />
                <asp:Label ID="lblbtnFindAssignedPerson" runat="server" /><br />
                <asp:Label ID="lblbtnRemoveEmails" runat="server" /><br />
                <asp:Label ID="lblbtnSearchForCustomer" runat="server" /><br />
                <asp:Label ID="lblrdMyself" runat="server" /><br />
                <asp:Label ID="lblrdNotMyself" runat="server" /><br />
            </asp:WizardStep>
        </WizardSteps>
    </asp:Wizard>
</ContentTemplate>
</ajaxToolkit:TabPanel>
</ajaxToolkit:TabContainer>
</asp:Content>
