<%@ Page Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="SMEventLog" Title="Event Log" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- The event log's filter page (SMEventLog.aspx.cs): the sites, the date range and the filters; the
     report itself is eventlogdisplay.aspx, which the page hands the posted form to. --%>
<asp:Content ID="Content3" ContentPlaceHolderID="container" runat="server">
    <h1><asp:Literal ID="Literal1" runat="server" Text="Event Log" /></h1>
    <asp:Button ID="btnSiteSummary" runat="server" Text="Site Summary" OnClick="btnSiteSummary_OnClick" />
    <p><asp:Literal ID="Literal2" runat="server" Text="Sites" /></p>
    <asp:UpdatePanel ID="siteUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:ListBox ID="DDLSiteList" runat="server" SelectionMode="Multiple" Rows="8" AutoPostBack="true"
                OnSelectedIndexChanged="DDLSiteList_OnSelectedIndexChanged" OnDataBound="DDLSiteList_OnDataBound" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <p><asp:Literal ID="Literal3" runat="server" Text="Date range" /></p>
    <div>
        <asp:TextBox ID="sday" runat="server" Columns="2" MaxLength="2" />
        <asp:TextBox ID="smth" runat="server" Columns="2" MaxLength="2" />
        <asp:TextBox ID="syr" runat="server" Columns="4" MaxLength="4" />
        <asp:Image ID="fromDateImg" runat="server" ImageUrl="~/images/icons/calendar.png" AlternateText="From" />
        <ajaxToolkit:CalendarExtender ID="CalendarExtenderFrom" runat="server" TargetControlID="syr" PopupButtonID="fromDateImg" />
    </div>
    <div>
        <asp:TextBox ID="eday" runat="server" Columns="2" MaxLength="2" />
        <asp:TextBox ID="emth" runat="server" Columns="2" MaxLength="2" />
        <asp:TextBox ID="eyr" runat="server" Columns="4" MaxLength="4" />
        <asp:Image ID="toDateImg" runat="server" ImageUrl="~/images/icons/calendar.png" AlternateText="To" />
        <ajaxToolkit:CalendarExtender ID="CalendarExtenderTo" runat="server" TargetControlID="eyr" PopupButtonID="toDateImg" />
    </div>
    <asp:Button ID="Button1" runat="server" Text="Generate Report" OnClick="htmlBtn_Click" />
    <asp:HiddenField ID="SubCMD" runat="server" />
    <asp:HiddenField ID="hdnContainsTranslation" runat="server" />
    <asp:HiddenField ID="hdnIsTranslation" runat="server" />
    <asp:HiddenField ID="hdnAndClockSpeedTranslation" runat="server" />
</asp:Content>
