<%@ Page Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="Reports" Title="Reports" %>
<%-- The reports page (Reports.cs): the sites, the report type and its filters; the page's script
     builds the query of ReportResults.aspx from these fields. --%>
<asp:Content ID="Content3" ContentPlaceHolderID="container" runat="server">
    <h1><asp:Literal ID="Literal1" runat="server" Text="Reports" /></h1>
    <p><asp:Literal ID="Literal2" runat="server" Text="Sites" /> <asp:Label ID="siteNameLbl" runat="server" /></p>
    <asp:UpdatePanel ID="siteUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:ListBox ID="DDLSiteList" runat="server" SelectionMode="Multiple" Rows="8" AutoPostBack="true"
                OnSelectedIndexChanged="DDLSiteList_OnSelectedIndexChanged" OnDataBound="DDLSiteList_OnDataBound" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <p><asp:Literal ID="Literal18" runat="server" Text="Report" /></p>
    <asp:DropDownList ID="reportType" runat="server">
        <asp:ListItem Value="0" Text="Asset Summary" />
        <asp:ListItem Value="1" Text="Asset Detail" />
        <asp:ListItem Value="2" Text="Application Summary" />
        <asp:ListItem Value="4" Text="Asset List" />
        <asp:ListItem Value="6" Text="Ticket Summary" />
        <asp:ListItem Value="10" Text="Transactions" />
    </asp:DropDownList>
    <asp:DropDownList ID="sortkey" runat="server">
        <asp:ListItem Value="Name" Text="Name" />
        <asp:ListItem Value="Location" Text="Location" />
    </asp:DropDownList>
    <asp:DropDownList ID="ticketSortKey" runat="server">
        <asp:ListItem Value="Pk_Ticket" Text="Ticket" />
        <asp:ListItem Value="Modified_DT" Text="Modified" />
    </asp:DropDownList>
    <asp:DropDownList ID="transactionSortKey" runat="server">
        <asp:ListItem Value="Log_Date" Text="Date" />
    </asp:DropDownList>
    <p><asp:Literal ID="Literal4" runat="server" Text="Users" /> <asp:Literal ID="Literal5" runat="server" /></p>
    <asp:UpdatePanel ID="userUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:ListBox ID="userList" runat="server" SelectionMode="Multiple" Rows="6" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:Literal ID="Literal6" runat="server" /><asp:Literal ID="Literal7" runat="server" /><asp:Literal ID="Literal8" runat="server" />
    <asp:Literal ID="Literal9" runat="server" /><asp:Literal ID="Literal10" runat="server" /><asp:Literal ID="Literal14" runat="server" />
    <asp:Literal ID="Literal11" runat="server" /><asp:Literal ID="Literal12" runat="server" /><asp:Literal ID="Literal13" runat="server" />
    <p><asp:Literal ID="Literal15" runat="server" Text="Events" /></p>
    <asp:ListBox ID="eventList" runat="server" SelectionMode="Multiple" Rows="6" />
    <p><asp:Literal ID="Literal16" runat="server" Text="Estimate" /></p>
    <asp:DropDownList ID="compareList" runat="server">
        <asp:ListItem Value="&gt;" Text="&gt;" />
        <asp:ListItem Value="&lt;" Text="&lt;" />
        <asp:ListItem Value="=" Text="=" />
    </asp:DropDownList>
    <asp:TextBox ID="txtEstimate" runat="server" Columns="5" />
    <asp:RadioButtonList ID="boolOpr" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="AND" Text="And" Selected="True" />
        <asp:ListItem Value="OR" Text="Or" />
    </asp:RadioButtonList>
    <p><asp:Literal ID="Literal17" runat="server" Text="Hours spent" /></p>
    <asp:DropDownList ID="compareListHoursSpent" runat="server">
        <asp:ListItem Value="&gt;" Text="&gt;" />
        <asp:ListItem Value="&lt;" Text="&lt;" />
        <asp:ListItem Value="=" Text="=" />
    </asp:DropDownList>
    <asp:TextBox ID="txtHoursSpent" runat="server" Columns="5" />
    <p><asp:Literal ID="Literal21" runat="server" Text="Transactions" /></p>
    <asp:CheckBox ID="transIncludeAllUsers" runat="server" Text="All users" />
    <asp:Label ID="Label2" runat="server" />
    <asp:Literal ID="Literal22" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:ListBox ID="transTypeList" runat="server" SelectionMode="Multiple" Rows="6" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:CheckBox ID="transChbxContains" runat="server" />
    <asp:RadioButtonList ID="transContainsNot" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="0" Text="Contains" Selected="True" />
        <asp:ListItem Value="1" Text="Does not contain" />
    </asp:RadioButtonList>
    <asp:TextBox ID="txtGrpContains" runat="server" />
    <asp:Literal ID="Literal3" runat="server" /><asp:Literal ID="Literal19" runat="server" /><asp:Literal ID="Literal20" runat="server" />
    <asp:HiddenField ID="hdnContainsTranslation" runat="server" />
    <asp:HiddenField ID="hdnIsTranslation" runat="server" />
    <asp:HiddenField ID="hdnAndClockSpeedTranslation" runat="server" />
</asp:Content>
