<%@ Page Language="C#" AutoEventWireup="true" Inherits="AssetImport_results" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title runat="server"><asp:Literal ID="litAssetImportResultsTitle" runat="server" Text="<%$Resources:SMResources, AssetImport_AssetImportResults %>" /></title>
</head>
<body id="body" style="background-image: none; background-color: White; padding:3px;">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
        <Services>
            <asp:ServiceReference Path="LocalQueryService.asmx" />
        </Services>
    </asp:ScriptManager>
    <asp:UpdatePanel ID="updatePanelReports" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Panel ID="PanelWait" runat="server">
            <div id="loading">
                <!-- loading image from http://www.ajaxload.info/ -->
                <img src="images/icons/ajax-loader.gif" /> <asp:Literal ID="Literal1" runat="server" Text="<%$Resources:SMResources, AssetImport_PleaseWait %>" />
            </div>
        </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
