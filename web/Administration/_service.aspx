<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_service" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
    <link href="css/font-awesome.css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

        <h2 class="pagetitlefix"><asp:Literal ID="literalPageSubTitle" runat="server" Text="Site Manager Service"></asp:Literal></h2>
    
        <br />

        <asp:UpdatePanel runat="server" UpdateMode="Conditional">
            <ContentTemplate>

            <div class="form-group">
                <asp:Label ID="Label1" runat="server" Text="Helpdesk Email Polling Interval (Minutes)"></asp:Label>
                            
                <br />

                <asp:DropDownList ID="ddlEmailPollingInterval" runat="server" AutoPostBack="false">
                    <asp:ListItem>...</asp:ListItem>
                    <asp:ListItem Text="5" Value="5"></asp:ListItem>
                    <asp:ListItem Text="10" Value="10"></asp:ListItem>
                    <asp:ListItem Text="15" Value="15"></asp:ListItem>
                    <asp:ListItem Text="20" Value="20"></asp:ListItem>
                    <asp:ListItem Text="25" Value="25"></asp:ListItem>
                    <asp:ListItem Text="30" Value="30"></asp:ListItem>
                    <asp:ListItem Text="35" Value="35"></asp:ListItem>
                    <asp:ListItem Text="40" Value="40"></asp:ListItem>
                    <asp:ListItem Text="45" Value="45"></asp:ListItem>
                    <asp:ListItem Text="50" Value="50"></asp:ListItem>
                    <asp:ListItem Text="55" Value="55"></asp:ListItem>
                    <asp:ListItem Text="60" Value="60"></asp:ListItem>
                </asp:DropDownList>
            </div>

            <asp:Button ID="btnUpdatePollingInterval" runat="server" CssClass="btn btn-default" Text="Save" OnClick="btnUpdatePollingInterval_Click" />

            </ContentTemplate>
        </asp:UpdatePanel>
        
        <!-- MODALS -->                           

        <asp:UpdatePanel ID="upChangesSaved" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="hdnBtn5" runat="server" style="display:none;" />
                <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server"
                    RepositionMode="RepositionOnWindowResize"
                    BackgroundCssClass="modalPopupBackground"
                    Enabled="True"
                    TargetControlID="hdnBtn5"
                    DropShadow="true"
                    CancelControlID="btnChangedSavedOK"
                    PopupControlID="PanelChangesSaved">
                </ajaxToolkit:ModalPopupExtender>
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnUpdatePollingInterval" EventName="Click" />
            </Triggers>
        </asp:UpdatePanel>

        <asp:Panel ID="PanelChangesSaved" runat="server" CssClass="modalPopup" style="display: none; padding:5px;" HorizontalAlign="Center">
            <asp:Label ID="Label31" runat="server" Font-Bold="true" Text="<%$ Resources:SMResources, ManageSitesChangesSaved %>"></asp:Label>
                    
            <br />

            <br />
                    
            <asp:Button ID="btnChangedSavedOK" runat="server" CausesValidation="false" CssClass="btn btn-default" Text="<%$ Resources:SMResources, BtnLabelOk %>" />
        </asp:Panel>

    </div>
    </form>
    <script src="js/jquery-1.10.2.js" type="text/javascript"></script>
    <script src="js/bootstrap.js" type="text/javascript"></script>
</body>
</html>
