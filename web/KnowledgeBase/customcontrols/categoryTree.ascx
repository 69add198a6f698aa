<%@ Control Language="C#" AutoEventWireup="true" Inherits="KnowledgeBase_categoryTree" %>
<asp:Literal ID="litTree" runat="server" />
