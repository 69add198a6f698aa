<%@ Page Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="SMError" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headscript" Runat="Server">

    <script type="text/javascript" language="javascript" src="scripts/default.js"></script>
</asp:Content>
<asp:Content ID="titleContent" ContentPlaceHolderID="title" Runat="Server">
    <asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:SMResources, SMErrorPageTitle %>" />
</asp:Content>
<asp:Content ID="containerContent" ContentPlaceHolderID="container" Runat="Server">
<center>
    <br />
    <br />
    <br />
    <br />
    <br />
    <asp:Label ID="lblMessage" runat="server" CssClass="errorMsg" Text=""></asp:Label>
    <br />
    <br />
    <asp:Button ID="btnGoBack" runat="server" CssClass="btn" OnClientClick="javascript:history.go(-1); return false;" Text="<%$ Resources:SMResources, GoBackText %>" />
</center>
</asp:Content>
