<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" ValidateRequest="false" Inherits="UserManagement" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- Plain markup of the user management page over class UserManagement (012_ASP), holding the controls its code names.
     The page is served by its generated class ASP.administration__usermanagement_aspx (web.config, location "Administration");
     this file stays as the file that class names in its __fileDependencies. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>User Management</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
    <link href="css/font-awesome.css" rel="stylesheet" />
</head>
<body>
<form id="Form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"></asp:ScriptManager>
    <h2 class="pagetitlefix"><asp:Literal ID="literalPageSubTitle" runat="server" Text="Manage Users and Groups" /></h2>
    <asp:HiddenField ID="hdnDefaultTimeout" runat="server" />

    <%-- groups --%>
    <asp:UpdatePanel ID="upGroups" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:GridView ID="grdGroups" runat="server" AutoGenerateColumns="false" DataKeyNames="id" CssClass="table" OnRowDataBound="grdGroups_OnRowDataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbSelectGroup" runat="server" CssClass="cbSelectGroup" /><asp:Label ID="lblGroupID" runat="server" CssClass="hide" Text='<%# Eval("id") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Group Name"><ItemTemplate><asp:TextBox ID="groupName" runat="server" Text='<%# Eval("groupName") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Description"><ItemTemplate><asp:TextBox ID="groupDescription" runat="server" Text='<%# Eval("groupDescription") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Status"><ItemTemplate><asp:DropDownList ID="groupStatus" runat="server" SelectedValue='<%# Eval("groupStatus") %>'><asp:ListItem Value="False" Text="Inactive" /><asp:ListItem Value="True" Text="Active" /></asp:DropDownList></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Last Modified"><ItemTemplate><asp:Label ID="groupLastModifiedDate" runat="server" Text='<%# Eval("groupLastModifiedDate") %>' /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="groupRights" />
                <asp:TemplateField HeaderText="Administration"><ItemTemplate><asp:CheckBox ID="cbAdministration" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Asset Management"><ItemTemplate><asp:CheckBox ID="cbAssetManagement" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Knowledge Base"><ItemTemplate><asp:CheckBox ID="cbKnowledgeBase" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbLicensing" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Remote Management"><ItemTemplate><asp:CheckBox ID="cbRemoteManagement" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Site Summary"><ItemTemplate><asp:CheckBox ID="cbSiteSummary" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Ticketing"><ItemTemplate><asp:CheckBox ID="cbTicketing" runat="server" />
                    <asp:HiddenField ID="hdnbtnTicketDelete" runat="server" /><asp:HiddenField ID="hdnbtnTicketDashboard" runat="server" /><asp:HiddenField ID="hdnbtnTicketExport" runat="server" /><asp:HiddenField ID="hdnbtnTicketUpdate" runat="server" /><asp:HiddenField ID="hdnbtnTicketMerge" runat="server" />
                    <asp:HiddenField ID="hdnbtnAssetAudit" runat="server" /><asp:HiddenField ID="hdnbtnAssetDashboard" runat="server" /><asp:HiddenField ID="hdnbtnAssetDelete" runat="server" /><asp:HiddenField ID="hdnbtnAssetExport" runat="server" /><asp:HiddenField ID="hdnbtnAssetImport" runat="server" />
                </ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Reports"><ItemTemplate><asp:CheckBox ID="cbReports" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="btnSaveGroups" runat="server" CssClass="btn btn-default" Text="Save" OnClick="btnSaveGroups_OnClick" />
        <asp:Button ID="btnRemoveGroups" runat="server" CssClass="btn btn-danger" Text="Delete" OnClick="btnRemoveGroups_OnClick" />
    </ContentTemplate></asp:UpdatePanel>

    <%-- new group --%>
    <asp:Panel ID="groupPanel" runat="server" DefaultButton="btnAddNewGroup">
        <asp:Label ID="Label4" runat="server" Text="Group Name" AssociatedControlID="txtGroupName" />
        <asp:TextBox ID="txtGroupName" runat="server" />
        <asp:RequiredFieldValidator ID="rfvGroupName" runat="server" ControlToValidate="txtGroupName" ValidationGroup="group" ErrorMessage="*" />
        <asp:CustomValidator ID="validateGroupName" runat="server" ControlToValidate="txtGroupName" ValidationGroup="group" OnServerValidate="validateGroupName_OnServerValidate" ErrorMessage="The group already exists." />
        <asp:TextBox ID="txtGroupDescription" runat="server" />
        <asp:UpdatePanel ID="featuresUpdatePanel" runat="server" UpdateMode="Conditional"><ContentTemplate>
            <asp:CheckBoxList ID="featureList" runat="server" DataSourceID="SMFeatures" DataTextField="Feature_Name" DataValueField="PK_Feature" OnDataBound="featureList_OnDataBound" />
        </ContentTemplate></asp:UpdatePanel>
        <asp:SqlDataSource ID="SMFeatures" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="SELECT PK_Feature, Feature_Name FROM SMFeatures WHERE Show_In_Menu = 1 ORDER BY PK_Feature" />
        <asp:Button ID="btnAddNewGroup" runat="server" CssClass="btn btn-default" Text="Add" ValidationGroup="group" OnClick="btnAddNewGroup_OnClick" />
    </asp:Panel>

    <%-- users --%>
    <asp:UpdatePanel ID="upUsers" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:GridView ID="grdUsers" runat="server" AutoGenerateColumns="false" DataKeyNames="id" CssClass="footable" OnRowDataBound="grdUsers_OnRowDataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbSelectUser" runat="server" CssClass="cbSelectUser" /><asp:Label ID="userID" runat="server" CssClass="hide" Text='<%# Eval("id") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="User Name"><ItemTemplate><asp:TextBox ID="userName" runat="server" Text='<%# Eval("userName") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Group Name"><ItemTemplate><asp:DropDownList ID="ddlUserGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlUserGroup_OnSelectedIndexChanged" /><asp:Label ID="hdnUserGroup" runat="server" CssClass="hide" Text='<%# Eval("userGroup") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Email"><ItemTemplate><asp:TextBox ID="userEmail" runat="server" Text='<%# Eval("email") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Start Page"><ItemTemplate><asp:DropDownList ID="ddlUserHomePage" runat="server" /><asp:Label ID="lblUserHomePage" runat="server" CssClass="hide" Text='<%# Eval("startupfeature") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Ticket Notification"><ItemTemplate><asp:CheckBox ID="cbTicketNotification" runat="server" Checked='<%# Convert.ToBoolean(Eval("ticketNotification")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Timeout"><ItemTemplate><asp:DropDownList ID="ddlUserTimeout" runat="server"><asp:ListItem Value="-1" Text="" /><asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem></asp:DropDownList></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Last Login"><ItemTemplate><asp:TextBox ID="userLastLogin" runat="server" Text='<%# Eval("lastlogin") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField><ItemTemplate><asp:Label ID="lblSessionTimeout" runat="server" CssClass="hide" Text='<%# Eval("userTimeout") %>' /><asp:DropDownList ID="status" runat="server" SelectedValue='<%# Eval("status") %>'><asp:ListItem Value="False" Text="Inactive" /><asp:ListItem Value="True" Text="Active" /></asp:DropDownList></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Last Modified"><ItemTemplate><asp:TextBox ID="userLastModifiedDate" runat="server" Text='<%# Eval("lastModifiedDate") %>' /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="btnSaveUsers" runat="server" CssClass="btn btn-default" Text="Save" OnClick="btnSaveUsers_OnClick" />
        <asp:Button ID="btnRemoveUsers" runat="server" CssClass="btn btn-danger" Text="Delete" OnClick="btnRemoveUsers_OnClick" />
    </ContentTemplate></asp:UpdatePanel>

    <%-- new user --%>
    <asp:Panel ID="UserPanel" runat="server" DefaultButton="btnUAdd">
        <asp:UpdatePanel ID="modalUserUpdatePanel" runat="server" UpdateMode="Conditional"><ContentTemplate>
            <asp:TextBox ID="txtUserName" runat="server" />
            <asp:RequiredFieldValidator ID="rfvUserName" runat="server" ControlToValidate="txtUserName" ValidationGroup="user" ErrorMessage="*" />
            <asp:CustomValidator ID="validateUserName" runat="server" ControlToValidate="txtUserName" ValidationGroup="user" OnServerValidate="validateUserName_OnServerValidate" ErrorMessage="The user already exists." />
            <asp:UpdatePanel ID="groupDDUpdatePanel" runat="server" UpdateMode="Conditional"><ContentTemplate>
                <asp:DropDownList ID="groupDropDownList" runat="server" AutoPostBack="true" OnSelectedIndexChanged="groupDropDownList_OnSelectedIndexChanged" />
            </ContentTemplate></asp:UpdatePanel>
            <asp:UpdatePanel ID="upStartPage" runat="server" UpdateMode="Conditional"><ContentTemplate>
                <asp:DropDownList ID="ddlStartPage" runat="server" />
            </ContentTemplate></asp:UpdatePanel>
            <asp:DropDownList ID="ddlUserTimeoutSelect" runat="server"><asp:ListItem Value="-1" Text="None" /><asp:ListItem>5</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>20</asp:ListItem></asp:DropDownList>
            <asp:TextBox ID="txtUserEmail" runat="server" />
            <asp:CheckBox ID="cbEmailTicketChanges" runat="server" />
            <asp:Button ID="btnUAdd" runat="server" CssClass="btn btn-default" Text="Add" ValidationGroup="user" OnClick="btnAddNewUser_OnClick" />
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>

    <%-- site access --%>
    <asp:UpdatePanel ID="upSiteSelect" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:DropDownList ID="ddlSiteSelect" runat="server" AutoPostBack="true" AppendDataBoundItems="true" OnSelectedIndexChanged="ddlSiteSelect_OnSelectedIndexChanged"><asp:ListItem Value="0">---------</asp:ListItem></asp:DropDownList>
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="upGroupSelect" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:DropDownList ID="ddlGroupSelect" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlGroupSelect_OnSelectedIndexChanged"><asp:ListItem Value="0">---------</asp:ListItem></asp:DropDownList>
        <asp:Label ID="lblNoUsers" runat="server" Visible="false" Text="There are no users in this group." />
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="upAccessAssignment" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:Label ID="lblUserAccess" runat="server" Visible="false" />
        <asp:GridView ID="grdAccessAssignment" runat="server" OnRowDataBound="grdAccessAssignment_OnRowDataBound" OnDataBound="grdAccessAssignment_OnDataBound" />
        <asp:Label ID="lblUserLocationAccess" runat="server" Visible="false" />
        <asp:GridView ID="grdAccessLocation" runat="server" OnRowDataBound="grdAccessLocation_OnRowDataBound" OnDataBound="grdAccessLocation_OnDataBound" />
        <asp:Label ID="lblAutoTicketingRules" runat="server" Visible="false" />
        <asp:GridView ID="grdAutoTicketing" runat="server" OnRowDataBound="grdAutoTicketing_OnRowDataBound" OnDataBound="grdAutoTicketing_OnDataBound" />
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="upActions" runat="server" UpdateMode="Conditional"><ContentTemplate>
        <asp:Panel ID="panelActions" runat="server" Visible="false">
            <asp:Button ID="btnSaveAssignment" runat="server" CssClass="btn btn-default" Text="Save" OnClick="btnSaveAssignment_OnClick" />
            <asp:Button ID="btnClearChanges" runat="server" CssClass="btn btn-default" Text="Clear" OnClick="btnClearChanges_OnClick" />
        </asp:Panel>
        <asp:Label ID="lblConfirm" runat="server" />
        <asp:HiddenField ID="hdnSaveConfirm" runat="server" />
    </ContentTemplate></asp:UpdatePanel>

    <%-- pop-ups --%>
    <asp:Button ID="hdnBtn5" runat="server" style="display:none;" />
    <asp:Panel ID="PanelChangesSaved" runat="server" style="display:none;">
        <asp:Label ID="Label31" runat="server" Text="Your changes have been saved." />
        <asp:Button ID="btnChangedSavedOK" runat="server" Text="OK" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server" TargetControlID="hdnBtn5" PopupControlID="PanelChangesSaved" OkControlID="btnChangedSavedOK" />
    <asp:Button ID="hdnBtnError" runat="server" style="display:none;" />
    <asp:Panel ID="panelErrorMessage" runat="server" style="display:none;">
        <asp:UpdatePanel ID="upErrorMessage" runat="server" UpdateMode="Conditional"><ContentTemplate>
            <asp:Label ID="lblErrorGroup" runat="server" CssClass="errorGroup" /><br />
            <asp:Label ID="lblErrorMessage" runat="server" CssClass="errorMessage" />
        </ContentTemplate></asp:UpdatePanel>
        <asp:Button ID="btnErrorOK" runat="server" Text="OK" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="mpeErrorMessage" runat="server" TargetControlID="hdnBtnError" PopupControlID="panelErrorMessage" OkControlID="btnErrorOK" />
</form>
</body>
</html>
