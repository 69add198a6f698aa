<%@ Page Language="C#" AutoEventWireup="true" Inherits="Ticketing_ticketing" EnableEventValidation="false" %>
<%-- The ticket list (Ticketing_ticketing, part 004_ASP): the controls its code names, with their handlers.
     The grid's first cells are the expand / collapse cell, the select box with the ticket id and the
     ticket key; the data columns of the list query follow. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Tickets</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />

        <asp:HiddenField ID="hdnTicketID" runat="server" />
        <asp:HiddenField ID="hdnIsMobile" runat="server" />
        <asp:HiddenField ID="hdnSearch" runat="server" />
        <asp:HiddenField ID="hdnOU" runat="server" />

        <div id="toolbar">
            <asp:Button ID="btnUpdateTickets" runat="server" Text="Update" CssClass="btn" OnClientClick="return false;" />
            <asp:Button ID="btnGenerateDashboard" runat="server" Text="Dashboard" CssClass="btn" OnClientClick="window.location='dashboard.aspx'; return false;" />
            <asp:Button ID="btnExportTickets" runat="server" Text="Export" CssClass="btn" OnClick="btnExportTickets_Click" />
            <asp:Button ID="btnDeleteSelectedTickets" runat="server" Text="Delete" CssClass="btn" OnClientClick="return false;" />
            <button id="btnMergeTickets" runat="server" class="btn" type="button">Merge</button>
            <asp:Button ID="btnHdnLoadTickets" runat="server" Text="Load" OnClick="btnHdnLoadTickets_Click" />
        </div>

        <asp:UpdatePanel ID="upOrgTree" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:PlaceHolder ID="pl_OrgUnits" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upFilterString" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Literal ID="litFilterString" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upFilterID" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:HiddenField ID="hdnFilterNameID" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upFilterSave" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:TextBox ID="txtFilterName" runat="server" />
                <asp:Button ID="btnSaveFilter" runat="server" Text="Save filter" OnClick="btnSaveFilter_Click" />
                <asp:Button ID="btnDeleteFilter" runat="server" Text="Delete filter" OnClick="btnDeleteFilter_Click" />
                <asp:Button ID="btnResetFilter" runat="server" Text="Reset filter" OnClick="btnResetFilter_OnClick" />
                <asp:Button ID="hdnBtnLoadSavedFilter" runat="server" Text="Load filter" OnClick="hdnBtnLoadSavedFilter_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upWarning" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblWarning" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upTickets" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Literal ID="litNumAssets" runat="server" />
                <asp:GridView ID="gvTicketsMain" runat="server" AutoGenerateColumns="true" AllowSorting="true"
                    OnRowDataBound="gvTicketsMain_RowDataBound" OnSorting="gvTicketsMain_Sorting">
                    <Columns>
                        <asp:TemplateField><ItemTemplate></ItemTemplate></asp:TemplateField>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:CheckBox ID="cbSelectTicket" runat="server" />
                                <asp:HiddenField ID="cbTicketID" runat="server" Value='<%# Eval("PK_Ticket") %>' />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:Repeater ID="rptTicketList" runat="server" OnItemDataBound="rptTicketList_ItemDataBound">
                    <ItemTemplate>
                        <div class="ticket">
                            <asp:HiddenField ID="hdnRptTicketID" runat="server" Value='<%# Eval("PK_Ticket") %>' />
                            <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Summary"))) %>
                            <asp:Literal ID="litPriorityID" runat="server" Text='<%# Eval("Priority_ID") %>' />
                            <asp:Literal ID="litStatusID" runat="server" Text='<%# Eval("Status_ID") %>' />
                            <asp:Literal ID="litAssignedTo" runat="server" Text='<%# Eval("Assignee") %>' />
                        </div>
                    </ItemTemplate>
                </asp:Repeater>
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upTicketsPager" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:HiddenField ID="hdnPageIndex" runat="server" Value="1" />
                <asp:HiddenField ID="hdnPageCount" runat="server" />
                <asp:HiddenField ID="hdnTotalRecords" runat="server" />
                <asp:DropDownList ID="ddlItemsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlItemsPerPage_SelectedIndexChanged"><asp:ListItem Value="10">10</asp:ListItem><asp:ListItem Value="25">25</asp:ListItem><asp:ListItem Value="50">50</asp:ListItem><asp:ListItem Value="100">100</asp:ListItem></asp:DropDownList>
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upConfirmCloseTickets" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="lblChildTicketsOpen" runat="server" Visible="false" />
                <asp:TextBox ID="txtCloseComment" runat="server" TextMode="MultiLine" />
                <asp:CheckBox ID="cbPublicCloseComment" runat="server" />
                <asp:Button ID="btnConfirmCloseTickets" runat="server" Text="Close tickets" OnClick="btnConfirmCloseTickets_Click" />
                <asp:Button ID="btnConfirmDeleteTickets" runat="server" Text="Delete tickets" OnClick="btnConfirmDeleteTickets_Click" />
                <asp:TextBox ID="txtDestinationTicket" runat="server" />
                <asp:Button ID="btnConfirmMergeTickets" runat="server" Text="Merge tickets" OnClick="btnConfirmMergeTickets_Click" />
                <asp:ListBox ID="lbUpdateTechnicians" runat="server" SelectionMode="Multiple" />
                <asp:Button ID="btnUpdateTicket" runat="server" Text="Assign" OnClick="btnUpdateTicket_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:UpdatePanel ID="upSettings" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:ListBox ID="lstAvailableColumns" runat="server" />
                <asp:ListBox ID="lstUserColumns" runat="server" />
                <asp:DropDownList ID="ddlDefaultSortField" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultSortField_SelectedIndexChanged" />
                <asp:DropDownList ID="ddlDefaultSortOrder" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultSortOrder_SelectedIndexChanged"><asp:ListItem Value="0">Ascending</asp:ListItem><asp:ListItem Value="1">Descending</asp:ListItem></asp:DropDownList>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upDefaultFilter" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:DropDownList ID="ddlDefaultFilters" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultFilters_OnSelectedIndexChanged" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upDefaultTicketsPerPage" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:DropDownList ID="ddlDefaultTicketsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultTicketsPerPage_OnSelectedIndexChanged"><asp:ListItem Value="10">10</asp:ListItem><asp:ListItem Value="25">25</asp:ListItem><asp:ListItem Value="50">50</asp:ListItem><asp:ListItem Value="100">100</asp:ListItem></asp:DropDownList>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upDefaultTicketEditTab" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:DropDownList ID="ddlDefaultTicketTab" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultTicketTab_SelectedIndexChanged"><asp:ListItem Value="1">Details</asp:ListItem><asp:ListItem Value="2">Comments</asp:ListItem><asp:ListItem Value="3">Parent / child</asp:ListItem></asp:DropDownList>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="upCollapseChildTickets" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:CheckBox ID="cbCollapseChildTickets" runat="server" AutoPostBack="true" OnCheckedChanged="cbCollapseChildTickets_CheckedChanged" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
