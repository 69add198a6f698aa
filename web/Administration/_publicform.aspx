<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" Inherits="Administration_publicform" %>
<%-- Plain markup of the public form page over class Administration_publicform (005_ASP), holding the controls its
     code and designer name; the page methods GetForms, SaveForm, LoadForm and DeleteForm answer the page's script. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Public Form</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"></asp:ScriptManager>
    <h3 class="pagetitlefix">Public Form</h3>
    <asp:UpdatePanel ID="upPublicFormSettings" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Literal ID="litUrl" runat="server" />
            <div class="form-group">
                <asp:Label ID="Label2" runat="server" AssociatedControlID="ddlChecklist" Text="Checklist" />
                <asp:DropDownList ID="ddlChecklist" runat="server" CssClass="form-control" />
                <asp:Label ID="Label1" runat="server" AssociatedControlID="ddlEmailSite" Text="Site" />
                <asp:DropDownList ID="ddlEmailSite" runat="server" CssClass="form-control" />
                <asp:Label ID="Label4" runat="server" AssociatedControlID="ddlEmailEvent" Text="Event" />
                <asp:DropDownList ID="ddlEmailEvent" runat="server" CssClass="form-control" />
                <asp:Label ID="Label3" runat="server" AssociatedControlID="txtFormResponse" Text="Response text" />
                <asp:TextBox ID="txtFormResponse" runat="server" TextMode="MultiLine" CssClass="form-control" />
                <asp:HiddenField ID="hdnID" runat="server" />
                <asp:Button ID="btnSavePublicForm" runat="server" Text="Save" CssClass="btn btn-primary" OnClick="btnSavePublicFormSettings_Click" />
            </div>
            <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="upPublicFormSettings">
                <ProgressTemplate>Saving...</ProgressTemplate>
            </asp:UpdateProgress>
        </ContentTemplate>
    </asp:UpdatePanel>
</form>
</body>
</html>
