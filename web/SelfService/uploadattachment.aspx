<%@ Page Language="C#" AutoEventWireup="true" Inherits="SelfService_UploadAttachment" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
</head>
<body id="pageBody" runat="server">
    <form id="form1" runat="server">

    <div class="ui-field-contain">

        <asp:FileUpload ID="fileUploadAttachment" runat="server" capture="camera" />

        <br />

        <br />

        <asp:Button ID="btnUploadAttachment" runat="server" OnClientClick="ShowLoading()" Text="<%$ Resources:SMResources, BtnLabelUploadFile %>" 
            onclick="btnUploadAttachment_Click" class="btn btn-default" />
        
        <br />
        
        <asp:Label ID="litAttachmentWarning" runat="server"></asp:Label>

    </div>

    </form>
</body>
</html>
