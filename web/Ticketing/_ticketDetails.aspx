<%@ Page Language="C#" Debug="false" Inherits="Ticketing_ticketDetails" EnableEventValidation="true" EnableViewStateMac="true" AutoEventWireup="true" %>

<!DOCTYPE html>
<html lang="en">
<head runat="server">
    <title></title>
    <meta name="apple-mobile-web-app-capable" content="yes" />
<meta name="viewport" content="width=device-width, user-scalable=no"/>

<link rel="Stylesheet" type="text/css" href="css/bootstrap.css">
<link rel="stylesheet" type="text/css" href="css/font-awesome.css">

</head>
<body class="nopadding">
    
    <form id="TicketForm1" runat="server" role="form">
            <asp:ScriptManager runat="server" />
        

                    <asp:updatepanel id="upPanelTicketToolbar" runat="server" updatemode="Conditional">
                        <contenttemplate>
                        <asp:Panel ID="panelTicketToolbar" runat="server" CssClass="">
                                     
                            <asp:Button ID="btnTicket_SaveTicket" OnClientClick="return saveTicket();" OnClick="btnTicket_SaveTicket_Click" runat="server" ToolTip="Save Ticket" CausesValidation="true" ValidationGroup="TicketPopup" data-toggle="tooltip" Text="<%$Resources:SMResources, SaveText%>" CssClass="btn btn-ticketbutton btn-info" />
                            <button id="btnReOpenTicket" runat="server" class="btn btn-info" data-toggle="tooltip" title="Reopen Ticket"><asp:Literal runat="server" Text="<%$Resources:SMResources, TicketingReopenTicketText%>" /></button>
                            <button id="btnCloseTicket" runat="server" class="btn btn-default" data-toggle="tooltip" title="Close Ticket"><asp:Literal runat="server" Text="<%$Resources:SMResources, TicketingCloseTicketText%>" /></button> 
                            <asp:Button ID="btnResearch" OnClick="btnResearch_OnClick" runat="server" CssClass="btn btn-ticketbutton" data-toggle="tooltip" ToolTip="Search Knowledge Base" Text="<%$Resources:SMResources, HelpText%>"/>
                            <button class="btn btn-info" data-toggle="modal" data-target="#modalPrint" ><span class="fa fa-print"></span></button>
                            <button id="btnDeleteTicket" runat="server" class="btn btn-danger" data-toggle="modal tooltip" title="Delete" data-target="#modalConfirmDelete"><span class="fa fa-trash"></span></button>
                            
                        </asp:Panel>
                    </contenttemplate>
                    </asp:updatepanel>

            <asp:HiddenField runat="server" ID="hdnTicketID" />
            <asp:HiddenField runat="server" ID="hdnParentID" />
            <asp:HiddenField runat="server" ID="hdnHasChildTickets" />
            <asp:HiddenField runat="server" ID="hdnAssetID" />
            <asp:HiddenField runat="server" ID="hdnStatusID" />
            <asp:HiddenField runat="server" ID="hdnNewServiceTicket" />
            <asp:HiddenField runat="server" ID="hdnGroupID" />
            <asp:HiddenField runat="server" ID="hdnIsMobile" />
            <asp:HiddenField runat="server" ID="windowheight" />
            <asp:button id="btnLoadTicket" runat="server" />

                                <asp:Literal ID="lblSiteLocationName" runat="server" Text="<%$Resources:SMResources, SiteLocation%>" />
                                <asp:updatepanel id="upSite" runat="server" updatemode="Conditional">
                                    <contenttemplate>
                                                    <asp:Literal ID="label2" runat="server" Text="<%$Resources:SMResources, SiteNameText%>" />
                                        <asp:DropDownList 
                                            ID="ddlTicket_Sites" 
                                            OnSelectedIndexChanged="ddlTicket_Sites_SelectedIndexChanged"
                                            CssClass="form-control input-sm"
                                            runat="server" 
                                            AutoPostBack="true"
                                            DataTextField="Name"
                                            DataValueField="Site_ID"
                                            AppendDataBoundItems="false">
                                            <asp:listitem Text="--------" Value="" />
                                        </asp:DropDownList>
                                                    
                                    </contenttemplate>
                                </asp:updatepanel>
                                <asp:Literal ID="Label3" runat="server" Text="<%$Resources:SMResources, DashboardSiteLocation%>" />
                                <asp:updatepanel id="upLocation" runat="server" updatemode="Conditional">
                                    <triggers>
                                        <asp:AsyncPostBackTrigger ControlID="ddlTicket_Sites" />
                                     </triggers>
                                    <contenttemplate>
                                        <asp:DropDownList 
                                            ID="ddlTicket_Location" 
                                            OnSelectedIndexChanged="ddlTicket_Location_SelectedIndexChanged"
                                            OnDataBound="ddlTicket_Location_Databound"
                                            CssClass="form-control input-sm"
                                            runat="server" 
                                            Enabled="false"
                                            AppendDataBoundItems="true"
                                            AutoPostBack="true"
                                            >
                                            <asp:listitem Text="---------" Value="" Selected="true" />
                                        </asp:DropDownList>
                                    </contenttemplate>
                                </asp:updatepanel>
                                <asp:Literal ID="lblRoomNumber" runat="server" Text="<%$Resources:SMResources, SelfService_1_RoomNumber%>" />
                                <asp:updatepanel id="upRoomNum" runat="server" updatemode="Conditional">
                                    <contenttemplate>
                                        <asp:TextBox ID="txtRoomNumber" OnTextChanged="txtRoomNumber_OnTextChanged" MaxLength="19" AutoPostBack="true" CssClass="form-control input-sm" runat="server" />
                                    </contenttemplate>
                                </asp:updatepanel>
                                <asp:Literal ID="lblCustomerInfo" runat="server" Text="<%$Resources:SMResources, AdminPage_Settings_CustomerInformation%>" />
                                    <asp:Literal ID="Label43" runat="server" Text="Name" />
                                        <asp:TextBox ID="txtCustName" MaxLength="100" CssClass="form-control input-sm" runat="server" />
                                        <asp:Button ID="btnSearchName" OnClick="btnSearchName_Click" CssClass="hide" runat="server" Text="<%$Resources:SMResources, TicketingActiveDirectorySearch%>" />
                                    <asp:Literal ID="Label36" runat="server" Text="Phone Number" />
                                        <asp:TextBox ID="txtCustPhone" MaxLength="20" CssClass="form-control input-sm" runat="server" />
                                    <asp:Literal ID="Label40" runat="server" Text="Windows Login" />
                                        <asp:TextBox ID="txtCustWinLogin" MaxLength="100" OnTextChanged="txtCustWinLogin_TextChanged" AutoPostBack="true" CssClass="form-control input-sm" runat="server" />
                                    <asp:Literal ID="Label41" runat="server" Text="Email" />
                                        <asp:TextBox ID="txtCustEmail" MaxLength="100" CssClass="form-control input-sm" runat="server" />
                                    <asp:HiddenField runat="server" ID="hdfIsSpecialUser" />
