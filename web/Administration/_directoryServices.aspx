<%@ Page Language="C#" AutoEventWireup="true" Async="true" Inherits="Administration_directoryServices" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server" />
      
    <h3 class="pagetitlefix">Directory Services</h3>

    <asp:Panel ID="PanelGvDomains" runat="server">
            <asp:UpdatePanel ID="UpdatePanelDomains" runat="server" UpdateMode="Conditional">
                <ContentTemplate>

                    <asp:Label runat="server" Text="<%$ Resources:SMResources, Admin_Domain_DirectoryEnvironment %>" />

                    <br />

                    <asp:RadioButtonList ID="rblInDirectory" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" RepeatLayout="Flow" OnSelectedIndexChanged="rblInDirectory_SelectedIndexChanged">
                        <asp:ListItem Value="0" Text="<%$ Resources:SMResources, NoText %>" />
                        <asp:ListItem Value="1" Text="<%$ Resources:SMResources, YesText %>" />
                    </asp:RadioButtonList>

                    <br />
                    <br />

                    <asp:Panel ID="pnDirectoryType" runat="server" Visible="false">
                        <asp:Label runat="server" Text="<%$ Resources:SMResources, Admin_Domain_DirectoryType %>" />
                        
                        <br />

                        <asp:DropDownList ID="ddlDirectoryTypesAvailable" runat="server" AutoPostBack="true" Width="15%" OnSelectedIndexChanged="ddlDirectoryTypesAvailable_SelectedIndexChanged">
                            <asp:ListItem Value="1" Text="<%$ Resources:SMResources, Admin_Domain_AD %>" />
                        </asp:DropDownList>
                        
                        <br />
                        <asp:Label ID="lblNoADFound" runat="server" ForeColor="Red" Visible="false" Text="<%$ Resources:SMResources, Admin_Domain_NoDirectoryFound %>" />
                        <br />
                    </asp:Panel>

                    <asp:Panel ID="pnDirectoryInfo" runat="server" Visible="false">
                        <asp:UpdatePanel ID="upServerInfo" runat="server" UpdateMode="Conditional">
                            <ContentTemplate>
                                <asp:Label runat="server" Text="<%$ Resources:SMResources, Admin_Domain_ServerIp %>" />

                                <br />

                                <asp:TextBox ID="txtServerIP" runat="server" Enabled="false" />
                                <asp:RequiredFieldValidator ID="rfvServerIp" runat="server" ControlToValidate="txtServerIP" ForeColor="Red" Display="Dynamic" ValidationGroup="DirectoryInfo" Text="<%$ Resources:SMResources, AdminParameters_RequiredField %>" />

                                <br />
                                <br />

                                <asp:Label runat="server" Text="<%$ Resources:SMResources, Admin_Domain_ServerPort %>" />
                                
                                <br />

                                <asp:TextBox ID="txtServerPort" runat="server" Enabled="false" />
                                <asp:RequiredFieldValidator ID="rfvServerPort" runat="server" ControlToValidate="txtServerPort" ForeColor="Red" Display="Dynamic" ValidationGroup="DirectoryInfo" Text="<%$ Resources:SMResources, AdminParameters_RequiredField %>" />
                        
                                <br />
                                <br />

                                <asp:Label ID="lblDomainSelect" runat="server" Text="<%$ Resources:SMResources, Admin_Domain_AvailableDomains %>" />
                        
                                <br />

                                <asp:DropDownList ID="ddlDomainsAvailable" runat="server" AutoPostBack="true" Width="15%" />
                                <asp:Label ID="domainRequired" runat="server" ForeColor="Red" Visible="false" Text="<%$ Resources:SMResources, AdminParameters_RequiredField %>" />
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </asp:Panel>

                    <br />

                    <asp:Button ID="btnSaveDirectorySettings" runat="server" CssClass="btn btn-default" ValidationGroup="DirectoryInfo" Text="<%$ Resources:SMResources, Admin_Domain_Save %>" OnClick="btnSaveDirectorySettings_Click" />                                        
                </ContentTemplate>
            </asp:UpdatePanel>    
        </asp:Panel>

    <!-- MODALS -->
    <asp:UpdatePanel ID="UpdatePanel4" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Button ID="hdnBtn5" runat="server" style="display:none;" />
            <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server" RepositionMode="RepositionOnWindowResize" BackgroundCssClass="modalPopupBackground" Enabled="true" TargetControlID="hdnBtn5" DropShadow="true" CancelControlID="btnChangedSavedOK" PopupControlID="PanelChangesSaved" />
        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:Panel ID="PanelChangesSaved" runat="server" CssClass="modalPopup" style="display: none; padding:5px;" HorizontalAlign="Center">
        <asp:Label ID="Label31" runat="server" Font-Bold="true" Text="<%$ Resources:SMResources, ManageSitesChangesSaved %>" />
                    
        <br />

        <br />
                    
        <asp:Button ID="btnChangedSavedOK" runat="server" CausesValidation="false" CssClass="btn" Text="<%$ Resources:SMResources, BtnLabelOk %>" />
    </asp:Panel>

    </form>
</body>
</html>
