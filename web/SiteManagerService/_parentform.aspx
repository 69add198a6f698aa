<%@ Page Language="C#" AutoEventWireup="true" Inherits="SiteManagerService_parentform" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<link href="assets/bootstrap.css" rel="stylesheet" type="text/css" media="screen"
    />
<meta name="viewport" content="user-scalable=no, width=device-width, initial-scale=1, minimum-scale=1, maximum-scale=1" />
<title></title>
    
</head>
<body>
    <form id="form1" runat="server">
        <div id="loading" class="hide">
            <div class="fa fa-spinner fa-spin"></div>
        </div>
    <div class="content container">
        <asp:HiddenField ID="hdnChecklistID" runat="server" />
        <asp:HiddenField ID="hdnEventID" runat="server" />
        <asp:HiddenField ID="hdnSiteID" runat="server" />
        <script type="text/javascript">
            var assetcat = 0;
            var assetSiteID;
            var assetSiteName;
            var assetLocationID;
            var assetLocationName;
            var assetTempLocation;
            var cid = $('#<%=hdnChecklistID.ClientID%>').val();
            var eid = $('#<%=hdnEventID.ClientID%>').val();
                var sitename = $('#<%=hdnSiteID.ClientID%>').val();
            var assetArray;
            var configSite = new Object();
            var configLoc = new Object();
            var assetSiteObj;
            var assetSiteLocationObj;
            var assetmasterlink = "false";
            var scannedAssetID = -1;
            var updateScan;
        </script>
    </div>
    </form>
</body>
</html>
