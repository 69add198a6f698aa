<%@ Page Language="C#" EnableViewState="true" AutoEventWireup="true" CodeFile="_helpdesk.aspx.cs" Inherits="Administration_helpdesk" Title="Untitled Page" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN"
"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="css/bootstrap.css" />
	<link rel="stylesheet" href="css/font-awesome.css" />
</head>
<body>
<form id="Form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Literal runat="server" ID="literalPageSubTitle" Text="Help Desk Configuration" />

<div class="row">
    <div class="col-md-6">
        <asp:Label ID="lblMaxAttachments" runat="server" Text="<%$ Resources:SMResources, Admin_TixAndEvts_MaxNumberOfAttachments %>" />
        <asp:UpdatePanel ID="UpdatePanel2" UpdateMode="Conditional" runat="server">
            <ContentTemplate>
                
                            <asp:DropDownList runat="Server" ID="ddlMaxAttachments" AutoPostBack="true" OnSelectedIndexChanged="ddlMaxAttachments_OnSelectedIndexChanged" CssClass="form-control">
                                <asp:ListItem Text="1" Value="1" />
                                <asp:ListItem Text="2" Value="2" />
                                <asp:ListItem Text="3" Value="3" />
                                <asp:ListItem Text="4" Value="4" />
                                <asp:ListItem Text="5" Value="5" />
                                <asp:ListItem Text="6" Value="6" />
                                <asp:ListItem Text="7" Value="7" />
                                <asp:ListItem Text="8" Value="8" />
                                <asp:ListItem Text="9" Value="9" />
                                <asp:ListItem Text="10" Value="10" />
                            </asp:DropDownList>

                        </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</div>

<div class="row">
    <div class="col-md-4">
        <asp:Label ID="lblMaxFileSize" runat="server" Text="Max File Size (KB)" />
        <asp:UpdatePanel ID="UpdatePanel3" UpdateMode="Conditional" runat="server">
            <ContentTemplate>
                
                            <asp:TextBox runat="server" ID="txtMaxFileSize" Width="50px" CausesValidation="true" AutoPostBack="true" OnTextChanged="txtMaxFileSize_OnTextChanged" CssClass="form-control" />

                            <br />

                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" Display="Dynamic" ControlToValidate="txtMaxFileSize" Text="<%$ Resources:SMResources, Admin_TixAndEvts_MaxFileSizeError %>" ValidationGroup="Attachments" runat="server" />
                            <asp:RangeValidator ID="RangeValidator1" Display="Dynamic" ControlToValidate="txtMaxFileSize" MinimumValue="1" MaximumValue="5000000" Type="Integer" Text="<%$ Resources:SMResources, Admin_TixAndEvts_MaxFileSizeError %>" ValidationGroup="Attachments" runat="server" />
                
                        </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</div>

<div class="row">

    <div class="col-md-4">
        <asp:Label runat="server" ID="lblReassignTix1" Text="From" />
        <asp:DropDownList runat="server" ID="ddlReassignTicketsFromUser" AutoPostBack="true" OnSelectedIndexChanged="ddlReassignTicketsFromUser_SelectedIndexChanged" TabIndex="800" CssClass="form-control" />

    </div>

    <div class="col-md-4">
        <asp:Label runat="server" ID="lblReassignTix2" Text="To" />
        <asp:DropDownList runat="server" ID="ddlReassignTicketsToUser" AutoPostBack="true" OnSelectedIndexChanged="ddlReassignTicketsFromUser_SelectedIndexChanged" TabIndex="900" CssClass="form-control" />
    </div>
</div>

<div class="row">

    <div class="col-md-12">
        <br />
        <asp:UpdatePanel ID="upTicketReassign" UpdateMode="Conditional" runat="server">
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="ddlReassignTicketsFromUser" EventName="SelectedIndexChanged" />
                <asp:AsyncPostBackTrigger ControlID="ddlReassignTicketsToUser" EventName="SelectedIndexChanged" />
            </Triggers>
            <ContentTemplate>    
                
                                <asp:Button runat="server" ID="btnApplyTicketReassign" CausesValidation="false" Text="<%$ Resources:SMResources, BtnLabelApply %>" OnClick="btnApplyTicketReassign_Click" CssClass="btn btn-default" TabIndex="1000" />
                                <cc1:ConfirmButtonExtender TargetControlID="btnApplyTicketReassign" ID="ConfirmButtonExtender1" ConfirmText="<%$ Resources:SMResources, Admin_TixAndEvts_ConfirmReassignAllTickets %>" runat="server" />
                
                            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</div>

<div class="row">
    <asp:GridView runat="server" ID="grdCustomControls" CssClass="table table-hover table=striped table-responsive" AutoGenerateColumns="false" ShowHeader="false" BorderStyle="None" BorderWidth="0px" OnRowDataBound="grdCustomControls_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                                    <div class="checkbox">
                                        <label>
                                            <asp:CheckBox runat="server" ID="cbSelect" data-id='<%# Eval("id") %>' CssClass="checkbox-inline" />
                                            <asp:HiddenField ID="controlid" Value='<%# Eval("id") %>' runat="server" />
                                            <asp:Literal ID="Label15" Text='<%# Eval("label") %>' runat="server" /><%# ((CustomControl)Container.DataItem).productdisplay %>
                                    </div>
                                </ItemTemplate>
            </asp:TemplateField>

            <asp:TemplateField>
                <ItemTemplate>
                                    <%# ((CustomControl)Container.DataItem).values %>
                                </ItemTemplate>
            </asp:TemplateField>

            <asp:TemplateField>
                <ItemTemplate>
                                    Required? 
                                    <%# (CustomControl)Container.DataItem %>
                                </ItemTemplate>
            </asp:TemplateField>


        </Columns>
    </asp:GridView>
</div>

</form>
</body>
</html>
