<%@ Page Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="KnowledgeBase_reviewArticles" %>
<%-- The knowledge base's review page (reviewArticles.aspx.cs of part 015): whether new articles wait for
     approval, the articles waiting (accept or reject), every article (move to a category, delete) and the
     categories (new, rename, delete). Only the controls the page's code names. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="headscript" runat="server">
    <script type="text/javascript">
        function populateHiddenSearchSource() {
            var source = $('#<%= ddlAdvancedSearch.ClientID %> option:selected').val();
            $('#<%= hdnSearchSource.ClientID %>').val(source);
        }
        function focusSave() {
            $('#<%= btnSaveNewCategory.ClientID %>').focus();
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="title" runat="server"><%= Resources.SMResources.KnowledgeBaseText %></asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="container" runat="server">
    <div class="actionbar">
        <asp:ImageButton ID="btnCreateArticle" runat="server" ImageUrl="images/createFile.png" CssClass="kbButton-Enabled" OnClick="btnCreateArticle_OnClick" />
        <asp:ImageButton ID="btnReview" runat="server" ImageUrl="images/gear.png" CssClass="kbButton-Enabled" OnClick="btnReview_OnClick" />
        <asp:ImageButton ID="btnGenerateDashboard" runat="server" ImageUrl="images/graph.png" CssClass="kbButton-Enabled" OnClick="btnGenerateDashboard_OnClick" />
    </div>
    <div class="advancedSearch">
        <asp:DropDownList ID="ddlAdvancedSearch" runat="server" />
        <asp:HiddenField ID="hdnSearchSource" runat="server" />
    </div>

    <asp:UpdatePanel ID="upRequiresApproval" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:RadioButtonList ID="rdoRequireApproval" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoRequireApproval_OnSelectedIndexChanged">
                <asp:ListItem Value="yes">Yes</asp:ListItem>
                <asp:ListItem Value="no">No</asp:ListItem>
            </asp:RadioButtonList>
        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:UpdatePanel ID="upPendingArticles" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Label ID="lblImportant" runat="server" Text="Important" />
            <asp:Label ID="lblReviewInstructions" runat="server" Text="Review Articles" />
            <asp:GridView ID="grdPendingArticles" runat="server" AutoGenerateColumns="false" DataKeyNames="articleID" AllowPaging="true" PageSize="10"
                OnRowCommand="grdPendingArticles_OnRowCommand" OnRowDataBound="grdPendingArticles_OnRowDataBound" OnPageIndexChanging="grdPendingArticles_OnPageIndexChanging">
                <Columns>
                    <asp:BoundField DataField="categoryID" HeaderText="Category" />
                    <asp:BoundField DataField="title" HeaderText="Title" />
                    <asp:BoundField DataField="author" HeaderText="Author" />
                    <asp:BoundField DataField="createDate" HeaderText="Created On" />
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:HiddenField ID="hdnArticleID" runat="server" Value='<%# Eval("articleID") %>' />
                            <asp:RadioButtonList ID="rdoApproveArticle" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="rdoApproveArticle_OnSelectedIndexChanged">
                                <asp:ListItem Value="accept">Accept</asp:ListItem>
                                <asp:ListItem Value="reject">Reject</asp:ListItem>
                            </asp:RadioButtonList>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:ButtonField CommandName="view" Text="View" />
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:UpdatePanel ID="upManageArticles" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:GridView ID="grdManageArticles" runat="server" AutoGenerateColumns="false" AllowSorting="true"
                OnRowDataBound="grdManageArticles_OnRowDataBound" OnRowCommand="grdManageArticles_OnRowCommand"
                OnRowDeleting="grdManageArticles_OnRowDeleting" OnRowUpdating="grdManageArticles_OnRowUpdating" OnSorting="grdManageArticles_OnSorting">
                <Columns>
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:HiddenField ID="hdnArticleID" runat="server" Value='<%# Eval("articleID") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Category" SortExpression="categoryID">
                        <ItemTemplate>
                            <asp:HiddenField ID="hdnCategoryID" runat="server" Value='<%# Eval("categoryID") %>' />
                            <asp:DropDownList ID="ddlCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCategoryDynamic_OnSelectedIndexChanged" />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="title" HeaderText="Title" SortExpression="title" />
                    <asp:BoundField DataField="author" HeaderText="Author" SortExpression="author" />
                    <asp:BoundField DataField="createDate" HeaderText="Created On" SortExpression="createDate" />
                    <asp:BoundField DataField="approval" HeaderText="Approval" SortExpression="approval" />
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:Button ID="btnUpdate" runat="server" Text="Update" CommandName="update" CommandArgument='<%# Eval("articleID") %>' />
                            <asp:Button ID="btnDelete" runat="server" Text="Delete" CommandName="delete" CommandArgument='<%# Eval("articleID") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:UpdatePanel ID="upTabCategories1" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:DropDownList ID="ddlCategoryList" runat="server" />
            <asp:TextBox ID="txtNewCategory" runat="server" />
            <asp:HiddenField ID="hdnCategoryID" runat="server" />
            <asp:Button ID="btnSaveNewCategory" runat="server" Text="Save" OnClick="btnSaveNewCategory_OnClick" />
        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:UpdatePanel ID="upTabCategories2" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:GridView ID="grdManageCategories" runat="server" AutoGenerateColumns="false" DataKeyNames="id"
                OnRowDataBound="grdManageCategories_OnRowDataBound" OnRowCommand="grdManageCategories_OnRowCommand"
                OnRowEditing="grdManageCategories_OnRowEditing" OnRowDeleting="grdManageCategories_OnRowDeleting">
                <Columns>
                    <asp:BoundField DataField="name" HeaderText="Category Name" />
                    <asp:BoundField DataField="id" HeaderText="ID" />
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:LinkButton ID="btnEditCategory" runat="server" Text="Edit" CommandName="edit" CommandArgument='<%# Eval("id") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:LinkButton ID="btnDeleteCategory" runat="server" Text="Delete" CommandName="delete" CommandArgument='<%# Eval("id") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Parent Category">
                        <ItemTemplate>
                            <asp:HiddenField ID="hdnParentID" runat="server" Value='<%# Eval("parentID") %>' />
                            <asp:Label ID="parentCategoryName" runat="server" />
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
