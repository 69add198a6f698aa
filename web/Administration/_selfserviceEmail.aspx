<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" ValidateRequest="false" Inherits="Administration_selfserviceEmail" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- Plain markup of the self-service e-mail page over class Administration_selfserviceEmail (012_ASP), holding the
     controls its code names; the generated class ASP.administration__selfserviceemail_aspx reads the compiled
     assembly's string resource, which this build doesn't have, so it is left unmapped. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Self-Service E-mail</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"></asp:ScriptManager>
    <h2 class="pagetitlefix"><asp:Literal ID="literalPageSubTitle" runat="server" Text="Self-Service E-mail" /></h2>
    <asp:Literal ID="litEmailNotConfigured" runat="server" />
    <asp:Panel ID="panelSelfServiceEmail" runat="server">
        <asp:Panel ID="panelEmail" runat="server">
            <asp:UpdatePanel ID="upEmailSite" runat="server" UpdateMode="Conditional"><ContentTemplate>
                <asp:Label ID="Label1" runat="server" Text="Default site" />
                <asp:DropDownList ID="ddlEmailSite" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEmailSite_SelectedIndexChanged" />
            </ContentTemplate></asp:UpdatePanel>
            <asp:Panel ID="pnlDefaultLocation" runat="server">
                <asp:UpdatePanel ID="upDefaultLocation" runat="server" UpdateMode="Conditional"><ContentTemplate>
                    <asp:DropDownList ID="ddlDefaultLocation" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultLocation_SelectedIndexChanged" />
                </ContentTemplate></asp:UpdatePanel>
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="panelEmailSettings" runat="server">
            <asp:UpdatePanel ID="upEmailSettings" runat="server" UpdateMode="Conditional"><ContentTemplate>
                <asp:Label ID="Label4" runat="server" Text="Default event" />
                <asp:DropDownList ID="ddlEmailEvent" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEmailEvent_SelectedIndexChanged" />
            </ContentTemplate></asp:UpdatePanel>
            <asp:Label ID="lblAllowAttachments" runat="server" Text="Allow attachments" />
            <button id="Button1" runat="server" type="button" class="btn btn-default" data-attachment="1">ON</button>
            <button id="Button2" runat="server" type="button" class="btn btn-default" data-attachment="0">OFF</button>
            <asp:HiddenField ID="hdnAllowAttachment" runat="server" />
        </asp:Panel>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
            <asp:Label ID="Label2" runat="server" Text="Polling interval (minutes)" />
            <asp:DropDownList ID="ddlEmailPollingInterval" runat="server">
                <asp:ListItem>...</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>60</asp:ListItem>
            </asp:DropDownList>
            <asp:Button ID="btnUpdatePollingInterval" runat="server" CssClass="btn btn-default" Text="Save" OnClick="btnUpdatePollingInterval_Click" />
        </ContentTemplate></asp:UpdatePanel>
        <asp:Panel ID="panelEmailAD" runat="server">
            <asp:Label ID="Label3" runat="server" Text="Directory group" />
            <asp:DropDownList ID="ddlADGroups" runat="server"><asp:ListItem>...</asp:ListItem></asp:DropDownList>
            <asp:Button ID="btnDownloadADUsers" runat="server" CssClass="btn btn-default" Text="Download users" OnClick="btnDownloadADUsers_Click" />
            <asp:Label ID="Label5" runat="server" Text="Upload user locations (.csv)" />
            <asp:Button ID="btnOpenADModal" runat="server" CssClass="btn btn-default" Text="Upload" OnClientClick="return false;" />
            <asp:FileUpload ID="fuUploadLocations" runat="server" />
            <asp:TextBox ID="txtADUsername" runat="server" />
            <asp:TextBox ID="txtADPassword" runat="server" TextMode="Password" />
            <asp:Button ID="btnUploadADLocations" runat="server" CssClass="btn btn-default" Text="Upload" OnClick="btnUploadADLocations_Click" />
        </asp:Panel>
        <asp:Label ID="Label6" runat="server" Text="Groups whose members may send" />
        <div id="adgroupaccess" runat="server" class="list-group"></div>
        <asp:HiddenField ID="hdnGroupList" runat="server" />
        <asp:UpdatePanel ID="upEmailExcpetions" runat="server" UpdateMode="Conditional"><ContentTemplate>
            <asp:Label ID="Label7" runat="server" Text="Domain exceptions" />
            <asp:Label ID="lblEmailWarning" runat="server" />
            <asp:TextBox ID="txtEmailDomainException" runat="server" />
            <asp:Button ID="btnAddEmailDomainException" runat="server" CssClass="btn btn-default" Text="Add" OnClick="btnAddEmailDomainException_Click" />
            <asp:ListBox ID="lbEmailDomainExceptions" runat="server" SelectionMode="Multiple" />
            <asp:Button ID="btnRemoveEmailDomainException" runat="server" CssClass="btn btn-danger" Text="Remove" OnClick="btnRemoveEmailDomainException_Click" />
        </ContentTemplate></asp:UpdatePanel>
        <asp:UpdatePanel ID="upServerMessage" runat="server" UpdateMode="Conditional"><ContentTemplate>
            <asp:Label ID="Label8" runat="server" Text="Server messages" />
            <asp:TextBox ID="txtLegalMessage" runat="server" TextMode="MultiLine" />
            <asp:Button ID="btnSaveLegalMessage" runat="server" CssClass="btn btn-default" Text="Save" OnClick="btnSaveLegalMessage_Click" />
            <asp:ListBox ID="lbLegalMessages" runat="server" SelectionMode="Multiple" AutoPostBack="true" OnSelectedIndexChanged="lbLegalMessages_SelectedIndexChanged" />
            <asp:ListView ID="lbLegalMessage2" runat="server" />
            <asp:Button ID="btnRemoveLegalMessage" runat="server" CssClass="btn btn-danger" Text="Remove" OnClick="btnRemoveLegalMessage_Click" />
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <asp:GridView ID="grdEmailFeedback" runat="server" AutoGenerateColumns="true" CssClass="table" />
    <asp:UpdatePanel ID="upChangesSaved" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:Button ID="hdnBtn5" runat="server" style="display:none;" />
        <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server" TargetControlID="hdnBtn5" PopupControlID="PanelChangesSaved" CancelControlID="btnChangedSavedOK" />
    </ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="PanelChangesSaved" runat="server" style="display:none;">
        <asp:Label ID="Label31" runat="server" Text="Your changes have been saved." />
        <asp:Button ID="btnChangedSavedOK" runat="server" CausesValidation="false" Text="OK" />
    </asp:Panel>
</form>
</body>
</html>
