<%@ Page Language="C#" AutoEventWireup="true" Inherits="UploadImageAttachment" EnableEventValidation="false" %>
<%-- Uploads an asset's image or PDF (UploadImageAttachment, part 021) into images/assets under a new
     GUID name; RefreshParent hands that name to the asset page holding this frame (hdnTempAssetImage). --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Upload</title>
    <script type="text/javascript">
        function RefreshParent(fileName) {
            if (window.parent && window.parent != window) {
                var field = window.parent.document.querySelector("input[id$='hdnTempAssetImage']");
                if (field) field.value = fileName;
            }
        }
    </script>
</head>
<body id="pageBody" runat="server">
    <form id="form1" runat="server">
        <asp:FileUpload ID="fileUploadAttachment" runat="server" />
        <asp:Button ID="btnUploadAttachment" runat="server" Text="Upload" OnClick="btnUploadAttachment_Click" />
        <asp:Label ID="litAttachmentWarning" runat="server" />
    </form>
</body>
</html>
