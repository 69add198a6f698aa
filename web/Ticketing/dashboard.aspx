<%@ Page Language="C#" AutoEventWireup="true" Inherits="Ticketing_dashboard" %>
<%-- The ticketing dashboard (Ticketing_dashboard, part 004_ASP): its counts are page methods that the
     page's script calls (POST dashboard.aspx/FetchOpenTicketCount ... with a json body). --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Ticketing dashboard</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
    </form>
</body>
</html>
