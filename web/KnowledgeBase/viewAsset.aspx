<%@ Page Title="Knowledge Base | Edit Knowledge Base Posting" Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" EnableViewStateMac="true" Inherits="KnowledgeBase_viewAsset" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>

<%@ Import Namespace="System.Globalization" %> 

<asp:Content ID="headEditKB" ContentPlaceHolderID="headscript" Runat="Server">
    <script src="../javascript/knowledgebase_viewasset.js" type="text/javascript"></script>
        <link href="../CSS/knowledgebase_viewasset.css" type="text/css" rel="stylesheet" />
       <style type="text/css">
        .cpeImage_attachment {
        background-image: url(images/right.png);
        width: 8px;
        height: 8px;
        vertical-align: top;
        display: inline-block;
        background-repeat:no-repeat;
        background-position:center center;
        }

        .cpeImage_attachment_expanded {
        background-image: url(images/down.png);
        width: 8px;
        height: 8px;
        vertical-align: top;
        display: inline-block;
        background-repeat:no-repeat;
        background-position:center center;
        }
        .headerTxtPadding{
            padding-bottom:4px;
        }
        .multilineNotes {
            resize: none;
            }
            .makeBold{
                font-weight:bold;
            }

</style>
		
        <link href="../CSS/adminTicketingButtons.css" type="text/css" rel="stylesheet" />
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="container" Runat="Server">
    
            <asp:ScriptManagerProxy runat="server" />       
    
      <asp:Panel ID="pnlBlockPage" runat="Server" Style="display: none; z-index: 424">
                       <img alt="loading" src="Images/loading_bar.gif" />
                   </asp:Panel>

      <asp:HiddenField ID="hdnAsset_ID" runat="server" />

      <div id="containerWrapper" style="margin-left: 5px;">
            <div id="workArea" style="text-align: center;">
                <asp:Panel ID="pnlPasswordSuccessfullyChanged" runat="server" Visible="false" CssClass="messageLabels" Width="100%">
                    <asp:Label ID="lblPasswordSuccessfullyChanged" runat="server"></asp:Label>
                </asp:Panel>
                <asp:Panel ID="pnlNotificationMessage" runat="server" Visible="false" CssClass="NotificationMessage">
                    <asp:Label ID="lblNotificationMessage" runat="server"></asp:Label>
                </asp:Panel>
                <br />
                <table style="width:100%;text-align:left;margin-left:1%;">
                    <tr>
                        <th colspan="2">
                            <asp:Label ID="lblCurrentAssetName" runat="server" CssClass="assetFnameHeader"></asp:Label>
                        </th>
                    </tr>
                    <tr>
                        <th class="assetFnameHeader">
                            &nbsp;
                        </th>
                        <th class="assetFnameHeader">
                            &nbsp;
                        </th>
                    </tr>
                    <tr>
                        
                        <td style="width:93%;vertical-align:bottom">
                            <asp:TabContainer ID="TabContainer1" runat="server">
                            <asp:TabPanel runat="server" HeaderText="<%$ Resources:SMResources, AssetManagementAssetTypeTabHeading %>" ToolTip="<%$ Resources:SMResources, TabCatSetup_Info %>">
                            <ContentTemplate>

                            <asp:Panel ID="pnlType" runat="server">        
                                <asp:Panel ID="Panel9" runat="server" ScrollBars="Vertical">                                     
                                            
                                </asp:Panel>
                           </asp:Panel>
                            </ContentTemplate>
                                
                            </asp:TabPanel>
                            <asp:TabPanel runat="server" HeaderText="<%$ Resources:SMResources, AssetManagementUserTabHeading %>">
                            <ContentTemplate>
                            <asp:Panel ID="pnlUser" runat="server">
                                              
                                           </asp:Panel>
                            
                            </ContentTemplate>
                            
                            </asp:TabPanel>
                            <asp:TabPanel runat="server" HeaderText="<%$ Resources:SMResources, AssetManagementServiceTabHeading %>">
                            <ContentTemplate>
            
                                
                              
                                <asp:Panel ID="Panel3" runat="server">
                                    <asp:Panel ID="Panel4" runat="server" ScrollBars="Vertical">

                                        <asp:UpdatePanel ID="upCreateTicket" runat ="server">
                                    <ContentTemplate>
                    
                                    </ContentTemplate>
                                </asp:UpdatePanel>
                    
                                        <br />
                    
                                        <%-- For showing asset related tickets --%>
                                        <asp:TabContainer ID="AssetRelatedTicketsContainer" runat="server">
                                            <asp:TabPanel ID="TabPanel9" runat="server" HeaderText="<%$ Resources:SMResources, InfoText %>">
                                                <ContentTemplate>
                                                <asp:Panel ID="Panel2" runat="server"  Style="text-align: center; z-index: 420">
                                                    
                                                </asp:Panel>
                                                    <table style="width:99%;text-align:center; margin-left:1%;">
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="Label73" runat="Server" Text='<%$ Resources:SMResources, AssetManagementServiceHistoryLbl %>' AssociatedControlID="txtAssetServiceHistory" Font-Bold="True"></asp:Label>
                                                        </td>
                                                        <td style="text-align:right">
                                                            <asp:TextBox ID="txtAssetServiceHistory" runat="server" Width="175px" TextMode="MultiLine" Rows="3" CssClass="multilineNotes"></asp:TextBox>
                                                        </td>
                                                        <td style="vertical-align:top; text-align:left; padding-left:25px">
                                                            <asp:Label ID="Label74" runat="Server" Text='<%$ Resources:SMResources, AssetManagementServiceNotesLbl %>' AssociatedControlID="txtAssetServiceNotes" Font-Bold="True"></asp:Label>
                                                        </td>
                                                        <td style="padding-right:5px; text-align:right;">
                                                            <asp:TextBox ID="txtAssetServiceNotes" runat="server" Width="175px" TextMode="MultiLine" Rows="3" CssClass="multilineNotes"></asp:TextBox>
                                                            </td>
                                                        </tr>

                                                            <tr style="height:10px;">
                                                                <td colspan="6"></td>
                                                            </tr>

                                                            <asp:UpdatePanel ID="upCustomFieldsService" runat="server" UpdateMode="Conditional">
                                                            <ContentTemplate>

                                                                    <asp:PlaceHolder ID="plCustomService" runat="server"></asp:PlaceHolder>

                                                                </ContentTemplate>
                                                            </asp:UpdatePanel>
                                                </table>
                                            </ContentTemplate>
                                            </asp:TabPanel>
                                            <asp:TabPanel ID="TabPanel8" runat="server" HeaderText="<%$ Resources:SMResources, TicketsText %>">
                                                <ContentTemplate>
                                                <asp:UpdatePanel ID="upServiceHistory" runat="server" UpdateMode="Conditional">
                                                <ContentTemplate>
                                                    <div class="hide">
                                                    <asp:Button ID="btnUpdateServiceHistory" runat="server" CssClass="" OnClick="btnUpdateServiceHistory_Click" />
                                                    </div>
                                        
                                                    <asp:GridView ID="gvAssociatedTickets" runat="server" AutoGenerateColumns="False"
                                                        AllowSorting="false"  CssClass="table table-condensed"
                                                        DataSourceID="FetchAllTickets" OnRowDataBound="gvAssociatedTickets_RowDataBound" >
                                                        <Columns>
                                                            <asp:BoundField DataField="Pk_Ticket" HeaderText="#" />
                                                            <asp:BoundField DataField="Modified_DT" HeaderText="<%$ Resources:SMResources, TicketingModifiedDtColumnHeading %>" ItemStyle-Width="25%" />
                                                            <asp:BoundField DataField="Status" HeaderText="Status" />
                                                            <asp:TemplateField HeaderText="<%$ Resources:SMResources, TicketingEventTypeColumnHeading %>">
                                                                <ItemTemplate>
                                                                <asp:Literal runat="server" Mode="Encode" Text='<%# Eval("EventType") %>'></asp:Literal>
                                                                <asp:Literal ID="Literal2" runat="server" Mode="Encode" Text='<%# Eval("EventArea") %>'></asp:Literal>
                                                                <asp:Literal ID="Literal3" runat="server" Mode="Encode" Text='<%# Eval("EventDefinition") %>'></asp:Literal>
                                                            </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField DataField="Summary" HeaderText="<%$ Resources:SMResources, TicketingSummaryColumnHeading %>" />
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                <button class="btn btn-default btn-viewticket" data-ticketid='<%# Eval("Pk_Ticket") %>'>View Ticket</button>
                                                            </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                        <SelectedRowStyle CssClass="selectedTicketRow" />
                                                        <RowStyle CssClass="evenTixTable" />
                                                        <AlternatingRowStyle CssClass="oddTixTable" />
                                                    </asp:GridView>
                                                    <asp:SqlDataSource ID="FetchAllTickets" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="select t.Pk_Ticket, t.Modified_DT, (CASE WHEN t.Status_ID = 'C' THEN 'Closed' WHEN t.Status_ID = 'N' THEN 'NEW' ELSE 'OPEN' END ) as [Status], (CASE WHEN LEN(Summary) > 200 THEN (LEFT(Summary, 100) + '...') ELSE Summary END) AS [Summary],e.Event_Name as [EventType],isnull(c.name,'') as [EventArea], isnull(cd.name,'') as [EventDefinition] from assets a inner join AssetTicketAssign at on at.Asset_ID = a.Asset_ID inner join smtickets t on t.Pk_Ticket = at.PK_Ticket left join SMEvents e on e.Event_ID = t.Event_ID left join SMEventCategories c on c.eventID = t.Event_Area_ID left join SMEventCategories cd on cd.eventID = t.Event_Definition_ID  where a.Asset_ID=@AssetID order by t.Modified_DT DESC">
                                                        <SelectParameters>
                                                        <asp:ControlParameter ControlID="hdnAsset_ID" Name="AssetID" PropertyName="Value" Type="Int32" />
                                                        <asp:SessionParameter name="UserID" SessionField="Pk_User" Type="String" />
                                                        </SelectParameters>
                                                    </asp:SqlDataSource>

                                                </ContentTemplate>
                                                </asp:UpdatePanel>
                                                </ContentTemplate>
                                            </asp:TabPanel>
                                        </asp:TabContainer>
                                    </asp:Panel>
                                </asp:Panel>

                            </ContentTemplate>
                            </asp:TabPanel>
                            <!-- (INSURANCE) -->
                            <asp:TabPanel runat="server" HeaderText="Insurance">
                                <ContentTemplate>
                                <asp:Panel ID="PanelInsurance" runat="server">
                                    <asp:Literal ID="litInsurance" runat="server"></asp:Literal>
                                </asp:Panel>
                            </ContentTemplate>
                            </asp:TabPanel>

                        </asp:TabContainer>
                        </td>
        </tr>
        </table>
       </div>
    </div>
</asp:Content>
