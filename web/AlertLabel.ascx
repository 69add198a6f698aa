<%@ Control Language="C#" AutoEventWireup="true" Inherits="AlertLabel" %>
<asp:Literal ID="litAlert" runat="server" />
