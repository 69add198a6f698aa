<%@ Control Language="C#" AutoEventWireup="true" Inherits="Dashboard_customcontrol_dashboardWidget" %>
<asp:UpdatePanel runat="server" UpdateMode="Conditional">
    <ContentTemplate>
<asp:PlaceHolder ID="dashboardWidget" runat="server" />
</ContentTemplate>
</asp:UpdatePanel>
