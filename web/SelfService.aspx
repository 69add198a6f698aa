<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false"
    Inherits="SelfService" %>

<%@ Register assembly="AjaxControlToolkit" namespace="AjaxControlToolkit" tagprefix="ajaxToolkit"%>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
</head>
<body class="body" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />

    <asp:HiddenField ID="hdnCustomerName" runat="server" />

    <div>
        <div id="defaultBrandingDiv" runat="server" ></div>

        <div id="customerBrandingDiv" runat="server" ></div>    
            
        <asp:Panel ID="panelPreviousTickets" CssClass="previousTickets" runat="server">
        
        </asp:Panel>
        
        <asp:Panel ID="panelWizard" runat="server">
        
        </asp:Panel>
        
        <asp:UpdatePanel ID="upPreviousTicket" 
            UpdateMode="Conditional" runat="server" >
            <ContentTemplate>
                <asp:Button ID="hdnBtnPreviousTicket" runat="server" style="border: none; border:" 
                    Width="0" Height="0" Text="" 
                    onclick="btnShowPreviousTicket_Click" />
                <ajaxToolkit:ModalPopupExtender ID="mpePreviousTicket" runat="server" 
                    TargetControlID="hdnBtnPreviousTicket" PopupControlID="panelPreviousTicket" 
                    CancelControlID="btnCloseModalForm" BackgroundCssClass="modalBackground" />
                
                <asp:Panel class="previousTicket" ID="panelPreviousTicket" runat="server" >
                
                </asp:Panel>
            </ContentTemplate>        
        </asp:UpdatePanel>
    </div>
    </form>
</body>
</html>
