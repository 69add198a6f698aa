<%@ Page Language="C#" AutoEventWireup="true" Inherits="SelfService_portallist" %>

<%@ Register Assembly="System.Web.Extensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31BF3856AD364E35"
    Namespace="System.Web.UI" TagPrefix="asp" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>

    <link href="css/bootstrap.css" rel="stylesheet"/>
    
        
    
</head>
<body>
    <form id="form1" runat="server">

        <div class="col-sm-6 col-sm-offset-3">

            <ul class="list-group">
              <asp:Literal ID="litPortals" runat="server"></asp:Literal>
            </ul>

        </div>
        
    </form>
</body>
</html>
