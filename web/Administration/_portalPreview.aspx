<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_portalPreview" %>
<%-- The portal preview (Administration_portalPreview of part 018): the first commit has its code-behind only, so this
     markup holds the controls its code names: the header's name and logo, and one label a text of the portal. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Portal Preview</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div class="header">
        <asp:PlaceHolder ID="placeholderLogo" runat="server" />
        <asp:Label ID="brandingCustomerName" runat="server" CssClass="brandingCustomerName" />
    </div>
    <div class="content">
        <div><asp:Label ID="customBack_CustomerAttachments" runat="server" /></div>
        <div><asp:Label ID="customBack_TicketDetails" runat="server" /></div>
        <div><asp:Label ID="customSave" runat="server" /></div>
        <div><asp:Label ID="customSave_Comments" runat="server" /></div>
        <div><asp:Label ID="customIntroText" runat="server" /></div>
        <div><asp:Label ID="customCreateTicketHeading" runat="server" /></div>
        <div><asp:Label ID="customAttachments" runat="server" /></div>
        <div><asp:Label ID="customLocationHeading" runat="server" /></div>
        <div><asp:Label ID="customProblemType" runat="server" /></div>
        <div><asp:Label ID="customChooseAsset" runat="server" /></div>
        <div><asp:Label ID="customAdditionalProblemDescription" runat="server" /></div>
        <div><asp:Label ID="customEventType" runat="server" /></div>
        <div><asp:Label ID="customEventArea" runat="server" /></div>
        <div><asp:Label ID="customEventDefinition" runat="server" /></div>
        <div><asp:Label ID="customSelectAsset" runat="server" /></div>
        <div><asp:Label ID="customFilterLocation" runat="server" /></div>
        <div><asp:Label ID="customFilterRoomNumber" runat="server" /></div>
        <div><asp:Label ID="customFilterOwner" runat="server" /></div>
        <div><asp:Label ID="customStartPage" runat="server" /></div>
        <div><asp:Label ID="customCustomerHeading" runat="server" /></div>
        <div><asp:Label ID="customADDescription" runat="server" /></div>
        <div><asp:Label ID="customADOffice" runat="server" /></div>
        <div><asp:Label ID="customNotificationHeading" runat="server" /></div>
        <div><asp:Label ID="customAttachmentsHeading" runat="server" /></div>
        <div><asp:Label ID="customYourTicketsHeading" runat="server" /></div>
        <div><asp:Label ID="customTicketDetailsHeading" runat="server" /></div>
        <div><asp:Label ID="customOverview" runat="server" /></div>
        <div><asp:Label ID="customTicketID" runat="server" /></div>
        <div><asp:Label ID="customDateCreated" runat="server" /></div>
        <div><asp:Label ID="customStatus" runat="server" /></div>
        <div><asp:Label ID="customPriority" runat="server" /></div>
        <div><asp:Label ID="customECD" runat="server" /></div>
        <div><asp:Label ID="customCloseDate" runat="server" /></div>
        <div><asp:Label ID="customCustomerInformation" runat="server" /></div>
        <div><asp:Label ID="customName" runat="server" /></div>
        <div><asp:Label ID="customEmail" runat="server" /></div>
        <div><asp:Label ID="customWindowsLogin" runat="server" /></div>
        <div><asp:Label ID="customPhoneNumber" runat="server" /></div>
        <div><asp:Label ID="customSiteName" runat="server" /></div>
        <div><asp:Label ID="customLocationDetail" runat="server" /></div>
        <div><asp:Label ID="customRoomNumberDetail" runat="server" /></div>
        <div><asp:Label ID="customProblemSummary" runat="server" /></div>
        <div><asp:Label ID="customEventDetail" runat="server" /></div>
        <div><asp:Label ID="customAffectedAssetDetail" runat="server" /></div>
        <div><asp:Label ID="customProblemDescriptionDetail" runat="server" /></div>
        <div><asp:Label ID="customAttachmentsDetail" runat="server" /></div>
        <div><asp:Label ID="customCommentsDetail" runat="server" /></div>
        <div><asp:Label ID="customSettingsHeading" runat="server" /></div>
        <div><asp:Label ID="customSettings_ShowClosedTickets" runat="server" /></div>
        <div><asp:Label ID="customGeneralSettings" runat="server" /></div>
        <div><asp:Label ID="customCreateTicketHeadingLink" runat="server" /></div>
        <div><asp:Label ID="customYourTicketsHeadingLink" runat="server" /></div>
        <div><asp:Label ID="customSettingsHeadingLink" runat="server" /></div>
        <div><asp:Label ID="customWho" runat="server" /></div>
        <div><asp:Label ID="customNameSetting" runat="server" /></div>
        <div><asp:Label ID="customSiteNameSetting" runat="server" /></div>
        <div><asp:Label ID="customEmailSetting" runat="server" /></div>
        <div><asp:Label ID="customPhoneSetting" runat="server" /></div>
        <div><asp:Label ID="customChooseSite" runat="server" /></div>
        <div><asp:Label ID="customLocationSetting" runat="server" /></div>
        <div><asp:Label ID="customRoomNumberSetting" runat="server" /></div>
        <div><asp:Label ID="customNotifyMe" runat="server" /></div>
        <div><asp:Label ID="customNotifyUsers" runat="server" /></div>
        <div><asp:Label ID="customCloseTicketHeading" runat="server" /></div>
        <div><asp:Label ID="customCloseTicketConfirm" runat="server" /></div>
        <div><asp:Label ID="customCloseTicketWarning" runat="server" /></div>
        <div><asp:Label ID="customCloseTicketAddComment" runat="server" /></div>
        <div><asp:Label ID="customCommentsHeading" runat="server" /></div>
        <div><asp:Label ID="customTicketCreated" runat="server" /></div>
    </div>
    </form>
</body>
</html>
