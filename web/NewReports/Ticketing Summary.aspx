<%@ Page Title="" Language="C#" Inherits="Ticketing_Summary" MasterPageFile="~/SMTemplate.master" %>

<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="asp" %>
<%@ Register Assembly="Telerik.Web.UI, Version=2011.1.315.35, Culture=neutral, PublicKeyToken=121fae78165ba3d4"
    Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ContentPlaceHolderID="headscript" runat="Server">
    
    <asp:Literal ID="litCssLinkTag" runat="server" />
    <telerik:RadScriptBlock ID="RadScriptBlock2" runat="server">
        <script src="Scripts/JScript.js" type="text/javascript"></script>
        <script src="Scripts/JScript2.js" type="text/javascript"></script>

        <script src="Scripts/TicketScript.js" type="text/javascript"></script>
    </telerik:RadScriptBlock>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="title" runat="Server">
    Ticketing Summary Report
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="container" runat="Server">
    <table width="100%" cellpadding="2" cellspacing="0">
    <col width="100%" />
    <col width="30%" />
    <col width="30%" />
    <col width="30%" />
        <thead>
            <tr>
                <td colspan="3" width="100%">
                    <strong>
                        <asp:Label ID="Label1" runat="server" Text="Ticketing Summary Report"></asp:Label>
                    </strong>
                </td>
            </tr>
         </thead>
    </table>

    <table width="98%">
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblerror" Font-Size="XSmall" Height="20px" runat="server" Text="Label"
                ForeColor="Maroon" EnableViewState="False"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" MinDisplayTime="2">
                <asp:Image ID="Image1" runat="server" AlternateText="Loading...*" ImageUrl="~/img/loading.gif"
                    EnableViewState="False" />
            </telerik:RadAjaxLoadingPanel>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <telerik:RadFilter ID="RadFilter1" runat="server" CssClass="RadFilter RadFilter_Black RadFilter_Default "
                Skin="Web20" AllowFilterOnBlur="true"
                OnApplyExpressions="RadFilter1_ApplyExpressions" OnPreRender="RadFilter1_PreRender">
            </telerik:RadFilter>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
        </td>
    </tr>
    <tr>
        <td valign="top" width="10%" rowspan="3">
            <telerik:RadComboBox ID="RadComboBox2" runat="server" AutoPostBack="True" Visible="False"
                EnableViewState="False" OnSelectedIndexChanged="RadComboBox2_SelectedIndexChanged">
                <Items>
                    <telerik:RadComboBoxItem Text="Web20" Value="Web20" />
                    <telerik:RadComboBoxItem Text="Forest" Value="Forest" />
                    <telerik:RadComboBoxItem Text="Sunset" Value="Sunset" />
                    <telerik:RadComboBoxItem Text="Vista" Value="Vista" />
                    <telerik:RadComboBoxItem Text="Black" Value="Black" />
                    <telerik:RadComboBoxItem Text="Hay" Value="Hay" />
                    <telerik:RadComboBoxItem Text="Office2007" Value="Office2007" />
                    <telerik:RadComboBoxItem Text="Telerik" Value="Telerik" />
                    <telerik:RadComboBoxItem Text="Windows7" Value="Windows7" />
                </Items>
            </telerik:RadComboBox>
            <asp:Label ID="Label2" runat="server" Style="font-weight: 700" Text="REPORTS" Font-Names="Arial"
                EnableViewState="False"></asp:Label>
            <br />
            <telerik:RadSplitter ID="RadSplitter1" Width="240" Height="475" runat="server" Skin="Web20"
                BackColor="White">
                <telerik:RadPane ID="RadPane1" Width="240" Height="475" runat="server">
                    <telerik:RadTreeView ID="RadTreeView2" runat="server" MultipleSelect="true" Skin="Web20"
                        OnNodeClick="RadTreeView2_NodeClick" Font-Size="XXSmall">
                    </telerik:RadTreeView>
                    <telerik:RadTreeView ID="RadTreeView3" runat="server" Skin="Web20" OnNodeClick="RadTreeView3_NodeClick"
                        Font-Size="XXSmall">
                    </telerik:RadTreeView>
                    <telerik:RadTreeView OnClientNodeDragging="onNodeDragging" OnClientNodeDropping="onNodeDropping" MultipleSelect="true"  ID="RadTreeView1" runat="server" Skin="Web20" EnableDragAndDrop="True"
                        EnableDragAndDropBetweenNodes="true" OnNodeDrop="RadTreeView1_HandleDrop" OnNodeClick="RadTreeView1_NodeClick"
                        Font-Size="XXSmall">
                    </telerik:RadTreeView>
                </telerik:RadPane>
            </telerik:RadSplitter>
            <asp:Panel ID="panel1" runat="server">
            </asp:Panel>
        </td>
        <td>
            <telerik:RadGrid ID="RadGrid1" GridLines="None" OnNeedDataSource="RadGrid1_NeedDataSource"
                runat="server" Skin="Web20" AutoGenerateColumns="False" ShowFooter="True" AllowPaging="True"
                CellSpacing="0" ShowGroupPanel="True" OnGroupsChanging="RadGrid1_GroupsChanging"
                OnColumnsReorder="RadGrid1_ColumnsReorder" EnableHeaderContextMenu="True" OnPageIndexChanged="RadGrid1_PageIndexChanged"
                EnableHeaderContextAggregatesMenu="True" OnItemDataBound="RadGrid1_ItemDataBound"
                OnPageSizeChanged="RadGrid1_PageSizeChanged" OnSortCommand="RadGrid1_SortCommand1" OnItemCreated="RadGrid1_ItemCreated" OnItemCommand="RadGrid1_ItemCommand">
                <ExportSettings IgnorePaging="true" OpenInNewWindow="True">
                    <Pdf PageTitle="Site Manager Reports" DefaultFontFamily="Arial Unicode MS" PageBottomMargin="5mm"
                        PageTopMargin="5mm" PageLeftMargin="5mm" PageRightMargin="5mm" PageWidth="279mm"
                        PageHeight="215mm">
                    </Pdf>
                </ExportSettings>
                <HeaderContextMenu CssClass="GridContextMenu GridContextMenu_Default">
                </HeaderContextMenu>
                <MasterTableView CommandItemDisplay="Bottom" PageSize="500"
                    ShowGroupFooter="true" EnableHeaderContextAggregatesMenu="True" GroupLoadMode="Client" GroupsDefaultExpanded="true" HeaderStyle-Font-Bold="true">
                     <RowIndicatorColumn FilterControlAltText="Filter RowIndicator column">
                     </RowIndicatorColumn>

                    <ExpandCollapseColumn FilterControlAltText="Filter ExpandColumn column">
                    </ExpandCollapseColumn>

                     <Columns>
                         
                           <telerik:GridBoundColumn DataField="Ticket_ID" FilterControlAltText="Filter column column"
                             HeaderText="Ticket ID" UniqueName="Ticket ID">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Generated" FilterControlAltText="Filter column1 column"
                             HeaderText="Generated" UniqueName="Generated" >
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Name" FilterControlAltText="Filter column2 column"
                             HeaderText="Site Name" UniqueName="Site Name">
                         </telerik:GridBoundColumn>
                         
                         <telerik:GridBoundColumn DataField="Opened_DT" FilterControlAltText="Filter column3 column"
                             HeaderText="Open Date" UniqueName="Open Date" >
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Assignee" FilterControlAltText="Filter column3 column"
                             HeaderText="Assigned To" UniqueName="Assigned To">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Summary" FilterControlAltText="Filter column3 column"
                             HeaderText="Summary" UniqueName="Summary">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="RoomNumber" FilterControlAltText="Filter column3 column"
                             HeaderText="Room Number" UniqueName="RoomNumber">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Priority_ID" FilterControlAltText="Filter column3 column"
                             HeaderText="Priority Level" UniqueName="Priority Level">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="IP_Address" SortExpression="numericip" FilterControlAltText="Filter column3 column"
                             HeaderText="IP Address" UniqueName="IP Address">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Machine_Name" FilterControlAltText="Filter column3 column"
                             HeaderText="Machine Name" UniqueName="Machine Name">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Status_ID" FilterControlAltText="Filter column3 column"
                            HeaderText="Status" UniqueName="Status">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Estimated_Hours" FilterControlAltText="Filter column3 column"
                             HeaderText="Estimated Time to Resolve" UniqueName="Estimated Time to Resolve">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Total_Hours_Spent" FilterControlAltText="Filter column3 column"
                             HeaderText="Actual Time Spent" UniqueName="Actual Time Spent">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Event_Name" FilterControlAltText="Filter column3 column"
                             HeaderText="Event Type" UniqueName="Event Type">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Closed_DT" FilterControlAltText="Filter column3 column"
                             HeaderText="Closed Date" UniqueName="Closed Date">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Modified_DT" FilterControlAltText="Filter column3 column"
                             HeaderText="Last Modified" UniqueName="Last Modified">
                         </telerik:GridBoundColumn>
                         <telerik:GridBoundColumn DataField="Comments" FilterControlAltText="Filter column3 column"
                             HeaderText="Comments Count" UniqueName="Comments Count">
                         </telerik:GridBoundColumn>
                         
                     </Columns>
                    <CommandItemTemplate>
                        <br />
                        <div style="text-align:center;">
                            <asp:LinkButton ID="DownloadPDF" runat="server" CommandName="ExportToPdf" Text="Export Results to PDF..."
                             Font-Bold="True" Font-Size="12px"></asp:LinkButton>
                        </div>
                        <br />
                    </CommandItemTemplate>
                    <EditFormSettings>
                         <EditColumn FilterControlAltText="Filter EditCommandColumn column">
                         </EditColumn>
                     </EditFormSettings>
                </MasterTableView>
                <FilterMenu EnableImageSprites="False">
                </FilterMenu>
                <GroupingSettings ShowUnGroupButton="true" />
                <ClientSettings EnableRowHoverStyle="true" AllowDragToGroup="True" AllowColumnsReorder="True"
                    AllowColumnHide="True" AllowKeyboardNavigation="True" ReorderColumnsOnClient="True">
                    <ClientEvents OnColumnContextMenu="ColumnContextMenu" OnColumnDblClick="" />
                    <ClientEvents OnColumnContextMenu="ColumnContextMenu" />
                    <Selecting AllowRowSelect="True" />
                    <Scrolling AllowScroll="True" UseStaticHeaders="True" />
                    <Resizing AllowColumnResize="True" EnableRealTimeResize="True" ResizeGridOnColumnResize="True" />
                </ClientSettings>
            </telerik:RadGrid>
        </td>
    </tr>
    <tr>
        <td>
            <asp:CheckBox ID="CheckBox1" runat="server" 
                EnableViewState="False" CssClass="rmText" 
                BackColor="#333333" Checked="True" Font-Bold="True" 
                Font-Names="Arial" Font-Size="Small" ForeColor="White" 
                BorderColor="#333333" BorderStyle="Solid" oncheckedchanged="CheckBox1_CheckedChanged" 
                Text="Allow Paging" Width="120px" AutoPostBack="True" />
        </td>
    </tr>
    <tr>
        <td bgcolor="White">
            <telerik:RadButton ID="btnsaveas" runat="server" Skin="Web20" 
                Text="Save As" onclick="btnsaveas_Click" EnableViewState="False"></telerik:RadButton>
            &nbsp;
            <telerik:RadButton ID="btnsave" runat="server" Skin="Web20" Text="Save" 
                onclick="btnsave_Click" EnableViewState="False"></telerik:RadButton>
            &nbsp;
            <telerik:RadTextBox ID="txtreportname" CausesValidation="true" runat="server" 
                EmptyMessage="Enter Report Name" MaxLength="50" SelectionOnFocus="CaretToBeginning" 
                Skin="Web20" Width="125px" EnableViewState="False">
                <PasswordStrengthSettings ShowIndicator="False" 
                    CalculationWeightings="50;15;15;20" PreferredPasswordLength="10" 
                    MinimumNumericCharacters="2" RequiresUpperAndLowerCaseCharacters="True" 
                    MinimumLowerCaseCharacters="2" MinimumUpperCaseCharacters="2" 
                    MinimumSymbolCharacters="2" OnClientPasswordStrengthCalculating="" 
                    TextStrengthDescriptions="Very Weak;Weak;Medium;Strong;Very Strong" 
                    TextStrengthDescriptionStyles="riStrengthBarL0;riStrengthBarL1;riStrengthBarL2;riStrengthBarL3;riStrengthBarL4;riStrengthBarL5;" 
                    IndicatorElementBaseStyle="riStrengthBar" IndicatorElementID="" />
            </telerik:RadTextBox>
            <asp:Label ID="lblreporterror" runat="server" EnableViewState="False" 
                ForeColor="#CC3300" Font-Size="XSmall"></asp:Label>
            <br />
            <telerik:RadButton ID="btndelete" runat="server" Skin="Web20" 
                Text="Delete This Report" onclick="btndelete_Click" 
                OnClientClicking="confirmDelete" Visible="False" EnableViewState="False"></telerik:RadButton>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" EnableAJAX="True" 
                OnAjaxRequest="RadAjaxManager1_AjaxRequest" >
                <AjaxSettings>
                    <telerik:AjaxSetting AjaxControlID="RadAjaxManager1">
                        <UpdatedControls>
                            <telerik:AjaxUpdatedControl ControlID="RadAjaxManager1" />
                            <telerik:AjaxUpdatedControl ControlID="RadGrid1" 
                                UpdatePanelRenderMode="Inline" />
                            
                        </UpdatedControls>
                    </telerik:AjaxSetting>
                    <telerik:AjaxSetting AjaxControlID="RadGrid1">
                        <UpdatedControls>
                            <telerik:AjaxUpdatedControl ControlID="RadAjaxManager1" />
                            <telerik:AjaxUpdatedControl ControlID="RadGrid1" 
                                LoadingPanelID="RadAjaxLoadingPanel1" UpdatePanelRenderMode="Inline" />
                        </UpdatedControls>
                    </telerik:AjaxSetting>
                </AjaxSettings>
                <ClientEvents OnRequestStart="requestStart" />
            </telerik:RadAjaxManager>
            
            <telerik:RadStyleSheetManager ID="RadStyleSheetManager1" runat="server" 
                EnableViewState="False" >
                </telerik:RadStyleSheetManager>

            <telerik:RadInputManager ID="RadInputManager1" runat="server" Skin="Web20">
                <telerik:TextBoxSetting EmptyMessage="Enter Report Name" 
                    InitializeOnClient="true" BehaviorID="txtBox">
                    <TargetControls>
                            <telerik:TargetInput ControlID="txtreportname" Enabled="true" />
                    </TargetControls>
                </telerik:TextBoxSetting>
            </telerik:RadInputManager>

            <telerik:RadWindowManager ID="RadWindowManager1" runat="server" Skin="Web20">
            </telerik:RadWindowManager>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblforsave" EnableViewState="False" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblnodval" runat="server" EnableViewState="False"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblwhereexp" runat="server" EnableViewState="False"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblfilterexp" runat="server" EnableViewState="False"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblnodevalue" runat="server" EnableViewState="False" 
                Text="Label"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblnodetext" runat="server" EnableViewState="False" 
                Text="Label"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblreportname" runat="server" > </asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
             <asp:Label ID="lblHidecol" runat="server" Text="" EnableViewState="False"></asp:Label>
        </td>
    </tr>
    </table>


<telerik:RadContextMenu ID="RadContextMenu1" runat="server">
        <Items>
            <telerik:RadMenuItem Text="Delete" Value="Delete" />
            <telerik:RadMenuItem Text="Cancel" Value="Cancel" />
        </Items>
    </telerik:RadContextMenu>

</asp:Content>
