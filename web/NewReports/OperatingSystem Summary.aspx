<%@ Page Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="OperatingSystem_Summary" %>
<%-- Plain markup of this page (the first commit has only its code-behind): the controls its code names, laid out as the sibling report pages of the first commit, the grid's columns those of the page's own query. --%>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="headscript" runat="server">
    
    <asp:Literal ID="litCssLinkTag" runat="server" />
    <telerik:RadScriptBlock ID="RadScriptBlock1" runat="server">
        <script src="Scripts/JScript.js" type="text/javascript"></script>
        <script src="Scripts/JScript2.js" type="text/javascript"></script>

        <script src="Scripts/OperatingSystem.js" type="text/javascript"></script>
    </telerik:RadScriptBlock>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="title" runat="server">
    Operating System Summary Report
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="container" runat="server">
    <table>
         <thead>
            <tr>
                <td>
                    <strong>
                        <asp:Label ID="Label1" runat="server" Text="Operating System Summary Report"></asp:Label>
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
            <asp:Label ID="lblerror" runat="server" Text="Label" Font-Size="X-Small" Height="20px" ForeColor="Maroon" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" Style="position: absolute; top: 240px; left: 252px;" MinDisplayTime="2">
                <asp:Image ID="Image1" runat="server" AlternateText="Loading...*" ImageUrl="~/img/loading.gif" EnableViewState="false" />
            </telerik:RadAjaxLoadingPanel>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <telerik:RadFilter ID="RadFilter1" runat="server" CssClass="RadFilter RadFilter_Black RadFilter_Default "
                Skin="Web20" AllowFilterOnBlur="true" OnApplyExpressions="RadFilter1_ApplyExpressions" OnPreRender="RadFilter1_PreRender">
            </telerik:RadFilter>
            <asp:CheckBox ID="cbxShowPreviouslyManaged" runat="server" Text="Show previously managed assets..." AutoPostBack="true" />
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
            <telerik:RadComboBox ID="RadComboBox2" runat="server" AutoPostBack="true" Visible="false" EnableViewState="false"
                OnSelectedIndexChanged="RadComboBox2_SelectedIndexChanged">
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
            <asp:Label ID="Label2" runat="server" Style="font-weight: 700" Text="REPORTS" Font-Names="Arial" EnableViewState="false"></asp:Label>
            <br />
            <telerik:RadSplitter ID="RadSplitter1" runat="server" Width="240px" Skin="Web20" BackColor="White" Height="475px">
                <telerik:RadPane ID="RadPane1" runat="server" Height="475px" Width="240px">
                    <telerik:RadTreeView ID="RadTreeView1" runat="server" EnableDragAndDrop="true" EnableDragAndDropBetweenNodes="true"
                        MultipleSelect="true" OnClientNodeDragging="onNodeDragging" OnClientNodeDropping="onNodeDropping" Skin="Web20"
                        Font-Size="XX-Small" OnNodeDrop="RadTreeView1_HandleDrop" OnNodeClick="RadTreeView1_NodeClick">
                    </telerik:RadTreeView>
                    <telerik:RadTreeView ID="RadTreeView2" runat="server" MultipleSelect="true" Skin="Web20" Font-Size="XX-Small"
                        OnNodeClick="RadTreeView2_NodeClick">
                    </telerik:RadTreeView>
                    <telerik:RadTreeView ID="RadTreeView3" runat="server" Skin="Web20" Font-Size="XX-Small"
                        OnNodeClick="RadTreeView3_NodeClick">
                    </telerik:RadTreeView>
                </telerik:RadPane>
            </telerik:RadSplitter>
            <asp:Panel ID="panel1" runat="server">
            </asp:Panel>
        </td>
        <td>
            <telerik:RadGrid ID="RadGrid1" runat="server" GridLines="None" Skin="Web20"
                AllowAutomaticDeletes="true" AutoGenerateColumns="false" ShowFooter="true" AllowPaging="true" CellSpacing="0"
                ShowGroupPanel="true" EnableHeaderContextMenu="true" EnableHeaderContextAggregatesMenu="true"
                OnNeedDataSource="RadGrid1_NeedDataSource" OnGroupsChanging="RadGrid1_GroupsChanging"
                OnColumnsReorder="RadGrid1_ColumnsReorder" OnPageIndexChanged="RadGrid1_PageIndexChanged"
                OnItemDataBound="RadGrid1_ItemDataBound" OnPageSizeChanged="RadGrid1_PageSizeChanged"
                OnSortCommand="RadGrid1_SortCommand1" OnItemCreated="RadGrid1_ItemCreated" OnItemCommand="RadGrid1_ItemCommand">
                <ExportSettings IgnorePaging="true" OpenInNewWindow="true">
                    <Pdf PageTitle="Site Manager Reports" DefaultFontFamily="Arial Unicode MS" PageBottomMargin="5mm" PageTopMargin="5mm"
                        PageLeftMargin="5mm" PageRightMargin="5mm" PageWidth="279mm" PageHeight="215mm" />
                </ExportSettings>
                <HeaderContextMenu CssClass="GridContextMenu GridContextMenu_Default">
                </HeaderContextMenu>
                <MasterTableView CommandItemDisplay="Bottom" PageSize="500" ShowGroupFooter="true" EnableHeaderContextAggregatesMenu="true"
                    GroupLoadMode="Client" GroupsDefaultExpanded="true">
                    <CommandItemTemplate>
                        <br />
                        <div style="text-align:center;">
                            <asp:LinkButton ID="DownloadPDF" runat="server" CommandName="ExportToPdf" Text="Export Results to PDF..." Font-Bold="true" Font-Size="12px" />
                        </div>
                        <br />
                    </CommandItemTemplate>
                    <RowIndicatorColumn FilterControlAltText="Filter RowIndicator column">
                    </RowIndicatorColumn>
                    <ExpandCollapseColumn FilterControlAltText="Filter ExpandColumn column">
                    </ExpandCollapseColumn>
                    <Columns>
                        <telerik:GridBoundColumn DataField="OperatingSystem" HeaderText="Operating System" UniqueName="Operating System">
                        </telerik:GridBoundColumn>
                        <telerik:GridBoundColumn DataField="OSVersion" HeaderText="OS Version" UniqueName="OS Version">
                        </telerik:GridBoundColumn>
                        <telerik:GridBoundColumn DataField="OSServicePack" HeaderText="OS Service Pack" UniqueName="OS Service Pack">
                        </telerik:GridBoundColumn>
                        <telerik:GridBoundColumn DataField="Total" HeaderText="Total" UniqueName="Total">
                        </telerik:GridBoundColumn>
                    </Columns>
                    <EditFormSettings>
                        <EditColumn FilterControlAltText="Filter EditCommandColumn column">
                        </EditColumn>
                    </EditFormSettings>
                    <HeaderStyle Font-Bold="true" />
                </MasterTableView>
                <FilterMenu EnableImageSprites="False">
                </FilterMenu>
                <GroupingSettings ShowUnGroupButton="true" CaseSensitive="false" />
                <ClientSettings EnableRowHoverStyle="true" AllowDragToGroup="true" AllowColumnsReorder="true" AllowColumnHide="true"
                    AllowKeyboardNavigation="true" ReorderColumnsOnClient="true">
                    <Selecting AllowRowSelect="true" />
                    <ClientEvents OnColumnContextMenu="ColumnContextMenu" />
                    <Scrolling AllowScroll="true" UseStaticHeaders="true" />
                    <Resizing AllowColumnResize="true" EnableRealTimeResize="true" ResizeGridOnColumnResize="true" />
                </ClientSettings>
            </telerik:RadGrid>
        </td>
    </tr>
    <tr>
        <td>
            <asp:CheckBox ID="CheckBox1" runat="server" AutoPostBack="true" CssClass="rmText" BackColor="#333333" BorderColor="#333333"
                BorderStyle="Solid" Checked="true" Font-Bold="true" Font-Names="Arial" ForeColor="White" Text="Allow Paging"
                Width="120px" Font-Size="Small" EnableViewState="false" OnCheckedChanged="CheckBox1_CheckedChanged" />
        </td>
    </tr>
    <tr>
        <td bgcolor="White">
            <telerik:RadButton ID="btnsaveas" runat="server" Skin="Web20" Text="Save As" EnableViewState="false" OnClick="btnsaveas_Click">
            </telerik:RadButton>
            &nbsp;
            <telerik:RadButton ID="btnsave" runat="server" Skin="Web20" Text="Save" EnableViewState="false" OnClick="btnsave_Click">
            </telerik:RadButton>
            &nbsp;
            <telerik:RadTextBox ID="txtreportname" runat="server" CausesValidation="true" EmptyMessage="Enter Report Name" MaxLength="50"
                SelectionOnFocus="CaretToBeginning" Skin="Web20" Width="125px" EnableViewState="false">
                <PasswordStrengthSettings ShowIndicator="False" CalculationWeightings="50;15;15;20" PreferredPasswordLength="10"
                    MinimumNumericCharacters="2" RequiresUpperAndLowerCaseCharacters="True" MinimumLowerCaseCharacters="2"
                    MinimumUpperCaseCharacters="2" MinimumSymbolCharacters="2" OnClientPasswordStrengthCalculating=""
                    TextStrengthDescriptions="Very Weak;Weak;Medium;Strong;Very Strong"
                    TextStrengthDescriptionStyles="riStrengthBarL0;riStrengthBarL1;riStrengthBarL2;riStrengthBarL3;riStrengthBarL4;riStrengthBarL5;"
                    IndicatorElementBaseStyle="riStrengthBar" IndicatorElementID="" />
            </telerik:RadTextBox>
            <asp:Label ID="lblreporterror" runat="server" ForeColor="#CC3300" Font-Size="X-Small" EnableViewState="false"></asp:Label>
            <br />
            <telerik:RadButton ID="btndelete" runat="server" Skin="Web20" Text="Delete This Report" OnClientClicking="confirmDelete"
                Visible="false" EnableViewState="false" OnClick="btndelete_Click">
            </telerik:RadButton>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" EnableAJAX="true" ClientEvents-OnRequestStart="requestStart"
                OnAjaxRequest="RadAjaxManager1_AjaxRequest">
                <AjaxSettings>
                    <telerik:AjaxSetting AjaxControlID="RadAjaxManager1">
                        <UpdatedControls>
                            <telerik:AjaxUpdatedControl ControlID="RadAjaxManager1" />
                            <telerik:AjaxUpdatedControl ControlID="RadGrid1" UpdatePanelRenderMode="Inline" />
                        </UpdatedControls>
                    </telerik:AjaxSetting>
                    <telerik:AjaxSetting AjaxControlID="RadGrid1">
                        <UpdatedControls>
                            <telerik:AjaxUpdatedControl ControlID="RadAjaxManager1" />
                            <telerik:AjaxUpdatedControl ControlID="RadGrid1" LoadingPanelID="RadAjaxLoadingPanel1" UpdatePanelRenderMode="Inline" />
                        </UpdatedControls>
                    </telerik:AjaxSetting>
                </AjaxSettings>
            </telerik:RadAjaxManager>
            
            <telerik:RadStyleSheetManager ID="RadStyleSheetManager1" runat="server" EnableViewState="false">
            </telerik:RadStyleSheetManager>

            <telerik:RadInputManager ID="RadInputManager1" runat="server" Skin="Web20">
                <telerik:TextBoxSetting EmptyMessage="Enter Report Name" InitializeOnClient="true" BehaviorID="txtBox">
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
            <asp:Label ID="lblforsave" runat="server" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblnodval" runat="server" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblwhereexp" runat="server" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblfilterexp" runat="server" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblnodevalue" runat="server" Text="Label" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblnodetext" runat="server" Text="Label" EnableViewState="false"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblreportname" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
        </td>
        <td>
            <asp:Label ID="lblHidecol" runat="server" Text="" EnableViewState="false"></asp:Label>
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
