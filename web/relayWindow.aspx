<%@ Page Language="C#" AutoEventWireup="true" Inherits="relayWindow" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title runat="server"><asp:Literal runat="server" Text="<%$Resources:SMResources, RemoteConsoleWindowPageTitle %>" /></title>
    <link rel="stylesheet" type="text/css" href="css/styles.css" />
    <script language="javascript" type="text/javascript">

    function redirectIfReady() {    
        var hiddenField = document.getElementById('hdnRedirLoc');
        if (hiddenField.value == '') {
            setInterval('redirectIfReady', 10000);
        } else {  
            clearInterval(interval);
            setInterval('redirectIfReady', 10000);
            window.location = hiddenField.value;
            window.close();
        }
    }
    </script>
</head>
<body onload="javascript:interval = setInterval('redirectIfReady()',100);">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" EnablePartialRendering="true" runat="server">
            <Services>
                <asp:ServiceReference Path="LocalQueryService.asmx" />
            </Services>
        </asp:ScriptManager>
        <div>
            <asp:Label ID="lblMessage" runat="server" Text="<%$Resources:SMResources, RemoteConsoleLoadingMessage %>"></asp:Label>
            <asp:HiddenField ID="hdnErrMsgTrans" runat="server" Value="<%$Resources:SMResources, ErrorRemoteConsoleTryAgain %>" />
        </div>
        
        <asp:UpdatePanel ID="hdnRedirLocUpdatePanel" runat="server" UpdateMode="Always">
            <ContentTemplate>
                <asp:HiddenField ID="hdnRedirLoc" runat="server" Value="" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
