<%@ Page Language="C#" AutoEventWireup="true" Inherits="ASP.administration.portaldetails" EnableEventValidation="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- Plain markup of a portal's details page over its generated class ASP.administration.portaldetails
     (Administration_portaldetails, 017_ASP), holding the controls its code names. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Portal details</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"></asp:ScriptManager>
        <asp:HiddenField ID="hdnPortalID" runat="server" />
        <h3><asp:Literal ID="litPortalName" runat="server"></asp:Literal></h3>
        <asp:HyperLink ID="hlSelfService" runat="server" NavigateUrl="~/SelfService.aspx" Target="_blank">Self Service</asp:HyperLink>

        <asp:Button ID="hdnBtn5" runat="server" CssClass="hide" />
        <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server" TargetControlID="hdnBtn5" PopupControlID="PanelChangesSaved" OkControlID="btnChangedSavedOK"></ajaxToolkit:ModalPopupExtender>
        <asp:Panel ID="PanelChangesSaved" runat="server" CssClass="modal-content">
            <asp:UpdatePanel ID="UpdatePanel4" runat="server">
                <ContentTemplate>
                    <asp:Label ID="Label31" runat="server" Text="Your changes have been saved."></asp:Label>
                    <asp:Button ID="btnChangedSavedOK" runat="server" Text="OK" CssClass="btn btn-default" />
                </ContentTemplate>
            </asp:UpdatePanel>
        </asp:Panel>

        <%-- who may use the portal --%>
        <asp:Panel ID="panelSelfServiceUserAccess" runat="server">
            <asp:UpdatePanel ID="upADGroup" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <asp:RadioButtonList ID="rblAllowAllOrFollowing" runat="server">
                        <asp:ListItem Value="0" Text="Allow all users"></asp:ListItem>
                        <asp:ListItem Value="1" Text="Allow only the following groups"></asp:ListItem>
                    </asp:RadioButtonList>
                    <div id="lbADGroups" runat="server" class="list-group"></div>
                </ContentTemplate>
            </asp:UpdatePanel>
            <asp:Button ID="btnSaveADGroups" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveADGroups_Click" />
            <asp:HiddenField ID="hdnGroupList" runat="server" />
        </asp:Panel>

        <%-- options --%>
        <asp:UpdatePanel ID="upOptions" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblAllowAttachments" runat="server" Text="Allow attachments"></asp:Label>
                <asp:HiddenField ID="hdnAllowAttachment" runat="server" />
                <asp:Label ID="lblShowRetiredAssets" runat="server" Text="Show retired assets"></asp:Label>
                <asp:HiddenField ID="hdnShowRetiredAssets" runat="server" />
                <asp:HiddenField ID="hdnSearchActiveDirectory" runat="server" />
                <asp:HiddenField ID="hdnAllowSomeoneElse" runat="server" />
                <asp:HiddenField ID="hdnDisplayDescription" runat="server" />
                <asp:HiddenField ID="hdnDisplayOffice" runat="server" />
                <asp:Label ID="lblExpandEvent" runat="server" Text="Show the event list"></asp:Label>
                <asp:HiddenField ID="hdnDisplayEventList" runat="server" />
                <asp:HiddenField ID="hdnShowAdditionalCustomerControls" runat="server" />
                <asp:HiddenField ID="hdnForceProtectionPlan" runat="server" />
                <asp:Label ID="lblDefaultSite" runat="server" Text="Default site"></asp:Label>
                <asp:DropDownList ID="ddlSiteList" runat="server" CssClass="form-control"></asp:DropDownList>
                <asp:Label ID="lblDefaultAssetFilter" runat="server" Text="Default asset filter"></asp:Label>
                <asp:DropDownList ID="ddlDefaultAssetFilter" runat="server" CssClass="form-control">
                    <asp:ListItem Value="0" Text="None"></asp:ListItem>
                    <asp:ListItem Value="1" Text="Location"></asp:ListItem>
                    <asp:ListItem Value="2" Text="Room number"></asp:ListItem>
                    <asp:ListItem Value="3" Text="Owner"></asp:ListItem>
                </asp:DropDownList>
                <asp:Label ID="Label6" runat="server" Text="Asset filter display"></asp:Label>
                <asp:DropDownList ID="ddlAssetFilterDisplayFormat" runat="server" CssClass="form-control">
                    <asp:ListItem Value="0" Text="List"></asp:ListItem>
                    <asp:ListItem Value="1" Text="Drop-down list"></asp:ListItem>
                </asp:DropDownList>
                <asp:Button ID="btnSaveOptions" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveOptions_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <%-- events, locations, checklists --%>
        <asp:UpdatePanel ID="upEvents" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="Label4" runat="server" Text="Events"></asp:Label>
                <div id="lbSiteManagerEvents" runat="server" class="list-group"></div>
                <asp:Button ID="btnSaveEvents" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveEvents_Click" />
                <asp:HiddenField ID="hdnEventList" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upLocations" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblSelfServiceLocationExplanation" runat="server" Text="Locations"></asp:Label>
                <div id="lbSiteManagerLocations" runat="server" class="list-group"></div>
                <asp:Button ID="btnSaveLocations" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveLocations_Click" />
                <asp:HiddenField ID="hdnLocationList" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upChecklist" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="Label3" runat="server" Text="Checklists"></asp:Label>
                <div id="lstChecklistEvents" runat="server" class="list-group"></div>
                <asp:Button ID="btnSaveChecklists" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveChecklists_Click" />
                <asp:HiddenField ID="hdnChecklist" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <%-- custom fields --%>
        <asp:UpdatePanel ID="upCustomFields" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:GridView ID="grdCustomControls" runat="server" AutoGenerateColumns="false" OnRowDataBound="grdCustomControls_RowDataBound" CssClass="table">
                    <Columns>
                        <asp:BoundField DataField="label" HeaderText="Field" />
                        <asp:BoundField HeaderText="Values" />
                        <asp:BoundField HeaderText="Required" />
                        <asp:TemplateField HeaderText="Show">
                            <ItemTemplate>
                                <asp:CheckBox ID="cbSelect" runat="server" />
                                <asp:HiddenField ID="controlid" runat="server" Value='<%# Eval("id") %>' />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:Button ID="btnSaveCustomFieldAssignment" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveCustomFieldAssignment_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <%-- theme --%>
        <asp:Label ID="lblselfserviceHeader" runat="server" Text="Header"></asp:Label>
        <asp:TextBox ID="txtselfserviceHeader" runat="server" CssClass="form-control"></asp:TextBox>
        <asp:Label ID="lblselfservicelogo" runat="server" Text="Logo"></asp:Label>
        <asp:FileUpload ID="txtUploadLogo" runat="server" />
        <asp:Button ID="btnSaveLogo" runat="server" Text="Upload" CssClass="btn btn-default" OnClick="btnSaveLogo_Click" />
        <asp:HiddenField ID="hdnLogoFileName" runat="server" />
        <div id="logoPreview" runat="server" visible="false">
            <asp:PlaceHolder ID="PlaceHolder1" runat="server"></asp:PlaceHolder>
        </div>
        <asp:Button ID="btnDeleteLogo" runat="server" Text="Delete" CssClass="btn btn-danger hide" OnClick="btnDeleteLogo_Click" />
        <asp:Label ID="Label49" runat="server" Text="Page"></asp:Label>
        <asp:Label ID="Label50" runat="server" Text="Background"></asp:Label>
        <asp:TextBox ID="txtBodyBackgroundColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label52" runat="server" Text="Text"></asp:Label>
        <asp:TextBox ID="txtBodyForeColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label57" runat="server" Text="Header"></asp:Label>
        <asp:Label ID="Label58" runat="server" Text="Background"></asp:Label>
        <asp:TextBox ID="txtHeaderBackgroundColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label59" runat="server" Text="Text"></asp:Label>
        <asp:TextBox ID="txtHeaderForeColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label53" runat="server" Text="Active button"></asp:Label>
        <asp:Label ID="Label55" runat="server" Text="Background"></asp:Label>
        <asp:TextBox ID="txtActiveButtonBackgroundColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label51" runat="server" Text="Text"></asp:Label>
        <asp:TextBox ID="txtActiveButtonForeColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label1" runat="server" Text="Button"></asp:Label>
        <asp:Label ID="Label2" runat="server" Text="Background"></asp:Label>
        <asp:TextBox ID="txtButtonBackgroundColor" runat="server"></asp:TextBox>
        <asp:Label ID="Label56" runat="server" Text="Text"></asp:Label>
        <asp:TextBox ID="txtButtonForeColor" runat="server"></asp:TextBox>
        <asp:Button ID="btnSaveTheme" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveTheme_Click" />
        <asp:Literal ID="litWarning" runat="server"></asp:Literal>

        <%-- policies --%>
        <asp:UpdatePanel ID="upPolicies" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <div id="lbPolicies" runat="server" class="list-group"></div>
                <asp:Button ID="btnSavePolicies" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSavePolicies_Click" />
                <asp:HiddenField ID="hdnPolicyList" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <%-- the portal's own wording --%>
        <div id="customText">
            <asp:HiddenField ID="hdncustomIntroText" runat="server" />
            <asp:HiddenField ID="hdncustomIntroText2" runat="server" />
            <asp:HiddenField ID="hdncustomCreateTicketHeading" runat="server" />
            <asp:HiddenField ID="hdncustomLocation" runat="server" />
            <asp:HiddenField ID="hdncustomCustomer" runat="server" />
            <asp:HiddenField ID="hdncustomProblemDescription" runat="server" />
            <asp:HiddenField ID="hdncustomNotification" runat="server" />
            <asp:HiddenField ID="hdncustomAttachments" runat="server" />
            <asp:HiddenField ID="hdncustomEventType" runat="server" />
            <asp:HiddenField ID="hdncustomEventArea" runat="server" />
            <asp:HiddenField ID="hdncustomEventDefinition" runat="server" />
            <asp:HiddenField ID="hdncustomSelectAsset" runat="server" />
            <asp:HiddenField ID="hdncustomFilterLocation" runat="server" />
            <asp:HiddenField ID="hdncustomFilterRoomNumber" runat="server" />
            <asp:HiddenField ID="hdncustomFilterOwner" runat="server" />
            <asp:HiddenField ID="hdncustomStartPage" runat="server" />
            <asp:HiddenField ID="hdncustomLocationHeading" runat="server" />
            <asp:HiddenField ID="hdncustomLocationIntro" runat="server" />
            <asp:HiddenField ID="hdncustomCustomerHeading" runat="server" />
            <asp:HiddenField ID="hdncustomADDescription" runat="server" />
            <asp:HiddenField ID="hdncustomADOffice" runat="server" />
            <asp:HiddenField ID="hdncustomProblemDescriptionHeading" runat="server" />
            <asp:HiddenField ID="hdncustomProblemType" runat="server" />
            <asp:HiddenField ID="hdncustomChooseAsset" runat="server" />
            <asp:HiddenField ID="hdncustomAdditionalProblemDescription" runat="server" />
            <asp:HiddenField ID="hdncustomNotificationHeading" runat="server" />
            <asp:HiddenField ID="hdncustomAttachmentsHeading" runat="server" />
            <asp:HiddenField ID="hdncustomYourTicketsHeading" runat="server" />
            <asp:HiddenField ID="hdncustomTicketDetailsHeading" runat="server" />
            <asp:HiddenField ID="hdncustomOverview" runat="server" />
            <asp:HiddenField ID="hdncustomTicketID" runat="server" />
            <asp:HiddenField ID="hdncustomDateCreated" runat="server" />
            <asp:HiddenField ID="hdncustomStatus" runat="server" />
            <asp:HiddenField ID="hdncustomPriority" runat="server" />
            <asp:HiddenField ID="hdncustomECD" runat="server" />
            <asp:HiddenField ID="hdncustomCloseDate" runat="server" />
            <asp:HiddenField ID="hdncustomCustomerInformation" runat="server" />
            <asp:HiddenField ID="hdncustomName" runat="server" />
            <asp:HiddenField ID="hdncustomEmail" runat="server" />
            <asp:HiddenField ID="hdncustomWindowsLogin" runat="server" />
            <asp:HiddenField ID="hdncustomPhoneNumber" runat="server" />
            <asp:HiddenField ID="hdncustomSiteName" runat="server" />
            <asp:HiddenField ID="hdncustomLocationDetail" runat="server" />
            <asp:HiddenField ID="hdncustomRoomNumberDetail" runat="server" />
            <asp:HiddenField ID="hdncustomProblemSummary" runat="server" />
            <asp:HiddenField ID="hdncustomEventDetail" runat="server" />
            <asp:HiddenField ID="hdncustomAffectedAssetDetail" runat="server" />
            <asp:HiddenField ID="hdncustomProblemDescriptionDetail" runat="server" />
            <asp:HiddenField ID="hdncustomAttachmentsDetail" runat="server" />
            <asp:HiddenField ID="hdncustomCommentsDetail" runat="server" />
            <asp:HiddenField ID="hdncustomSettingsHeading" runat="server" />
            <asp:HiddenField ID="hdncustomSettings_ShowClosedTickets" runat="server" />
            <asp:HiddenField ID="hdncustomGeneralSettings" runat="server" />
            <asp:HiddenField ID="hdncustomWho" runat="server" />
            <asp:HiddenField ID="hdncustomNameSetting" runat="server" />
            <asp:HiddenField ID="hdncustomSiteNameSetting" runat="server" />
            <asp:HiddenField ID="hdncustomEmailSetting" runat="server" />
            <asp:HiddenField ID="hdncustomPhoneSetting" runat="server" />
            <asp:HiddenField ID="hdncustomChooseSite" runat="server" />
            <asp:HiddenField ID="hdncustomLocationSetting" runat="server" />
            <asp:HiddenField ID="hdncustomRoomNumberSetting" runat="server" />
            <asp:HiddenField ID="hdncustomNotifyMe" runat="server" />
            <asp:HiddenField ID="hdncustomNotifyUsers" runat="server" />
            <asp:HiddenField ID="hdncustomCloseTicketHeading" runat="server" />
            <asp:HiddenField ID="hdncustomCloseTicketConfirm" runat="server" />
            <asp:HiddenField ID="hdncustomCloseTicketWarning" runat="server" />
            <asp:HiddenField ID="hdncustomCloseTicketAddComment" runat="server" />
            <asp:HiddenField ID="hdncustomCommentsHeading" runat="server" />
            <asp:HiddenField ID="hdncustomTicketCreated" runat="server" />
            <asp:HiddenField ID="hdncustomSave_Comments" runat="server" />
            <asp:Button ID="btnSaveCustomText" runat="server" Text="Save" CssClass="btn btn-default" OnClick="btnSaveCustomText_Click" />
            <asp:Button ID="btnResetCustomText" runat="server" Text="Reset" CssClass="btn btn-default" OnClick="btnResetCustomText_Click" />
        </div>
    </form>
</body>
</html>
