<%@ Page Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="SessionEnd" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headscript" Runat="Server">

    <script type="text/javascript" language="javascript" src="scripts/default.js"></script>
</asp:Content>
<asp:Content ID="titleContent" ContentPlaceHolderID="title" Runat="Server">
    <asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:SMResources, SessionEndPageTitle %>" />
</asp:Content>
<asp:Content ID="containerContent" ContentPlaceHolderID="container" Runat="Server">
    <table width="100%">
    <tr><td align="center">
        <br />
        <br />
        <br />
        <br />
        <asp:Label ID="lblMessage" runat="server" Text=""></asp:Label>
        <br />
        <br />
        <asp:Button runat="server" OnClientClick="javascript:window.close();" ID="btnCloseWindow" Visible="false" CssClass="btn" Text="<%$ Resources:SMResources, BtnLabelCloseWindow %>" />
        <asp:LinkButton ID="lblMessage2" runat="server" Visible="false" PostBackUrl="~/SessionEnd.aspx?ps=2" CssClass="msgBad" Text="<%$ Resources:SMResources, SessionEndForceOtherUserToClose %>"></asp:LinkButton>
        <asp:Button runat="server" PostBackUrl="~/Default2.aspx" ID="logBackInBtn" target="_parent" Visible="false" CssClass="btn" Text="<%$ Resources:SMResources, LogBackInBtnLbl %>" />
    </td></tr>
    </table>
</asp:Content>
