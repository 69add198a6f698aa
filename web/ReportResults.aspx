<%@ Page Language="C#" AutoEventWireup="true" Inherits="reportresults" EnableEventValidation="false" %>
<%-- The report results page (reportresults, part 021): Page_Load starts the report of the query string
     (SubCMD = html, pdf or gen-xml) in a thread that writes reportresults/GUID.ext; the script asks
     LocalQueryService.asmx/ReportReady for that file until it is written, then opens it. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Report</title>
    <script type="text/javascript">
        function clearReportCookies() {
            var names = ["subGroup", "f2_subGroup", "subGroup_txt", "subGroup2_txt"];
            for (var i = 0; i < names.length; i++) {
                document.cookie = names[i] + "=; expires=Thu, 01 Jan 1970 00:00:00 GMT; path=/";
            }
        }
        function DoPostBackCheck() {
            var guid = document.getElementById("<%= hdnReportGuid.ClientID %>").value;
            var xhr = new XMLHttpRequest();
            xhr.open("POST", "LocalQueryService.asmx/ReportReady", true);
            xhr.setRequestHeader("Content-Type", "application/json; charset=utf-8");
            xhr.onreadystatechange = function () {
                if (xhr.readyState != 4) return;
                var url = "";
                try { url = JSON.parse(xhr.responseText).d; } catch (e) { }
                if (url) { window.location.href = url; } else { setTimeout("DoPostBackCheck()", 2500); }
            };
            xhr.send(JSON.stringify({ guid: guid }));
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="updatePanelReports" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:HiddenField ID="hdnReportGuid" runat="server" />
                <asp:Panel ID="PanelWait" runat="server">
                    <asp:Literal ID="Literal1" runat="server" Text="Please wait" />
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
