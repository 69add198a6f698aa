<%@ Page Language="C#" AutoEventWireup="true" Inherits="EditSite" EnableEventValidation="false" Culture="auto" UICulture="auto" %>
<%-- The same markup as ~/EditSite.aspx (where ~/ManageSites.aspx sends a site): here for ~/Administration/_manageSites.aspx, whose
     "EditSite.aspx" it is, and to which the page's "_manageSites.aspx" returns. --%>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
    <style type="text/css">
        .style1 {
            width: 100%;
        }
    </style>
</head>
<body>
    <form id="Form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <h3 class="pagetitlefix"><asp:Literal ID="literalPageSubTitle" runat="server" Text="<%$Resources:SMResources, EditSitePageSubTitle %>"/></h3>
    
    <div>
        <ul class="nav nav-tabs" role="tablist">
            <li role="presentation" class="active">
                <a href="#siteinfo" aria-controls="siteinfo" role="tab" data-toggle="tab">
                    <asp:Literal runat="server" Text="<%$Resources:SMResources, EditSite_SiteInfo_HeaderText %>"/>
                </a>
            </li>
            <li role="presentation">
                <a href="#config" aria-controls="config" role="tab" data-toggle="tab">
                    <asp:Literal runat="server" Text="<%$Resources:SMResources, EditSite_Config_HeaderText %>"/>
                </a>
            </li>
        </ul>
        <div class="tab-content">
            <div role="tabpanel" class="tab-pane active" id="siteinfo">
            <table class="style1">
                        <tr class="even">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal1" runat="server" 
                                    Text="<%$Resources:SMResources, SiteNameText %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxName" runat="server" Enabled="False" Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal2" runat="server" Text="<%$Resources:SMResources, EditSiteWebLinkUrl %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxWebLinkUrl" runat="server" Columns="35"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="odd">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal3" runat="server" 
                                    Text="<%$Resources:SMResources, SiteLocationText %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxLocation" runat="server" Enabled="False" Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal4" runat="server" 
                                    Text="<%$Resources:SMResources, EditSitePrimaryContactName %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxPContactName" runat="server" Columns="35" 
                                    MaxLength="120"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="even">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal5" runat="server" Text="<%$Resources:SMResources, EditSiteGarlaVoSerialNumber %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxLicSerial" runat="server" Enabled="False" Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal6" runat="server" Text="<%$Resources:SMResources, EditSitePrimaryContactEmail %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxPContactEmail" runat="server" Columns="35" 
                                    MaxLength="120"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="odd">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal7" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteGarlaVoLicActivationDate %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxLicDate" runat="server" Enabled="False" Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal8" runat="server" 
                                    Text="<%$Resources:SMResources, EditSitePrimaryContactTel %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxPContactTel" runat="server" Columns="35" 
                                    MaxLength="40"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="even">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal9" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteMgmtActivationDate %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxSiteActivationDate" runat="server" Enabled="False" 
                                    Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal10" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteSecondaryContactName %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxSContactName" runat="server" Columns="35" 
                                    MaxLength="120"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="odd">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal11" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteAssgnLicExpirationDate %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxLicEndDate" runat="server" Enabled="False" 
                                    Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal12" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteSecondaryContactEmail %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxSContactEmail" runat="server" Columns="35" 
                                    MaxLength="120"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="even">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal13" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteServerCountAndCapacity %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxServersLimit" runat="server" Enabled="False" 
                                    Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal14" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteSecondaryContactTel %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxSContactTel" runat="server" Columns="35" 
                                    MaxLength="40"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="odd">
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal15" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteDesktopCountAndCapacity %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxDesktopsLimit" runat="server" Enabled="False" 
                                    Columns="35"></asp:TextBox>
                            </td>
                            <td style=" border-right-width: 0px">
                                <asp:Literal ID="Literal16" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteAddress %>"></asp:Literal>
                                </td><td>
                                <asp:TextBox ID="txtbxSiteAddr" runat="server" Columns="35" 
                                    MaxLength="240"></asp:TextBox>
                            </td>
                        </tr>
                        <tr class="even">
                            <td colspan="4">
                                <asp:Literal ID="Literal17" runat="server" 
                                    Text="<%$Resources:SMResources, EditSiteNotes %>"></asp:Literal>
                                <asp:TextBox ID="txtbxNotes" Wrap="True" Width="100%" runat="server" 
                                    TextMode="MultiLine" Rows="4"></asp:TextBox>
                            </td>
                        </tr>
                    </table>
            </div>

            <div role="tabpanel" class="tab-pane" id="config">
            <table class="style1">
                    <tr class="odd">
                        <td colspan="2">
                            <asp:Label ID="label2" runat="server" Font-Bold="True" 
                                Text="<%$Resources:SMResources, EditSite_Config_GroupsWithSiteAccess %>"></asp:Label>
                            
                            <asp:UpdatePanel ID="UpdatePanel1" runat="server" 
                                UpdateMode="Conditional">
                                <ContentTemplate>
                                    <asp:CheckBoxList ID="chbxAccessGroups" runat="server" 
                                        DataTextField="User_Type" DataValueField="Pk_User_Type" 
                                        OnSelectedIndexChanged="chbxAccessGroups_SelectedIndexChanged" 
                                        RepeatLayout="Flow" TextAlign="Right" AutoPostBack="True">
                                    </asp:CheckBoxList>
                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </td>
                        <td valign="top">
                            <asp:Panel ID="pnHiddenEventCbl" runat="server" Visible="false">
                                <asp:Label runat="server" Font-Bold="True" 
                                    Text="<%$Resources:SMResources, EditSiteAutoTicketEventsConfigure %>"></asp:Label>
                                <br />
                                <asp:CheckBoxList ID="cblEventTypeList" runat="server" RepeatLayout="Flow" 
                                    TextAlign="Right">
                                </asp:CheckBoxList>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr class="odd">
                        <td colspan="2">
                            <asp:Label ID="Label4" runat="server" AssociatedControlID="ddlDefaultTicketUser" 
                                Font-Bold="True" Text="<%$Resources:SMResources, EditSiteDefaultTicketUser %>"></asp:Label>
                            
                            <br />

                            <asp:Label runat="server" Font-Bold="True" 
                                Text="<%$Resources:SMResources, AutoTicketingDefaultUser %>"></asp:Label>
                            
                            <br />
                            
                            <br />

                            <asp:UpdatePanel ID="UpdatePanel2" runat="server" RenderMode="Inline" 
                                UpdateMode="Conditional">
                                <ContentTemplate>
                                    <asp:DropDownList ID="ddlDefaultTicketUser" runat="server">
                                    </asp:DropDownList>
                                </ContentTemplate>
                                <Triggers>
                                    <asp:AsyncPostBackTrigger ControlID="chbxAccessGroups" 
                                        EventName="SelectedIndexChanged" />
                                </Triggers>
                            </asp:UpdatePanel>
                        </td>
                    </tr>
            </table>
            </div>
        </div>
    </div>
        
    <asp:Button ID="submitBtn" CssClass="btn btn-default" runat="server" 
        Text="<%$Resources:SMResources, EditSiteSubmitChanges %>" 
        onclick="submitBtn_onClick" />
    &nbsp;
    <asp:Button ID="cancelBtn" CssClass="btn" runat="server" 
        Text="<%$Resources:SMResources, EditSiteCancelChanges %>" 
        onclick="cancelBtn_onClick" />
    
    <br />
    
    <br />
    <script src="js/jquery-1.10.2.js" type="text/javascript"></script>
    <script src="js/bootstrap.js" type="text/javascript"></script>
    
    </form>
</body>
</html>
