<%@ Page Language="C#" AutoEventWireup="true" Inherits="Default2" %>
<%-- The start page that frames the features (default2.aspx.cs of part 023): the user's name and group,
     the menu of the features the user's rights open, the page to open first, and the timer that ends
     an aged session. --%>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Site Manager</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <asp:Timer ID="refresherTimer" runat="server" Interval="60000" OnTick="refresherTimer_Tick" />
        <div class="userinfo">
            <asp:Literal ID="litUserName" runat="server" /> (<asp:Literal ID="litUserGroup" runat="server" />)
            <asp:Button ID="btnHome" runat="server" Text="Home" OnClick="btnHome_OnClick" />
            <asp:Button ID="btnLogout" runat="server" Text="Log out" OnClick="btnLogout_Click" />
        </div>
        <ul class="media-list">
            <asp:PlaceHolder ID="plSiteAccess" runat="server" />
        </ul>
        <asp:HiddenField ID="hdnStartupPage" runat="server" Value="default.aspx" />
        <asp:HiddenField ID="hdnFilterID" runat="server" />
    </form>
</body>
</html>
