using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using KB;
using KB.Categories;

/// <summary>
/// ~/KnowledgeBase/createForm.aspx: writes a new article (or, with qryArticleID, changes one) with its category,
/// tags, text and attached files. The search box, tool buttons, category tree and ticket panel are those of the
/// knowledge base's home page, whose class this one extends.
/// </summary>
public class KnowledgeBase_createForm : KnowledgeBase_default
{
    protected System.Web.UI.HtmlControls.HtmlImage Img1;
    protected UpdatePanel UpdatePanel1;
    protected Label Label2;
    protected Label Label3;
    protected HtmlTable Table1;
    protected HiddenField hdnArticleID;
    protected Label lblCategory;
    protected DropDownList ddlCategories;
    protected Label lblArticleTitle;
    protected TextBox txtArticleTitle;
    protected Label lblArticleTags;
    protected TextBox txtArticleTags;
    protected Label lblArticleTagInstructions;
    protected HtmlTextArea txtArticleEditor;
    protected Label lblExistingAttachments;
    protected GridView grdExistingAttachments;
    protected HtmlGenericControl existingAttachments;
    protected Label lblArticleAttachments;
    protected FileUpload upload1;
    protected Label litAttachmentWarning;
    protected HtmlGenericControl fileList;
    protected Button btnSaveArticle;
    protected Label lblSaveArticleWarning;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (!IsPostBack)
        {
            // The empty first item has value 0, which is saved as NULL, meaning no category.
            ddlCategories.Items.Add(new ListItem(string.Empty, "0"));
            foreach (DataRow dr in Categories.FetchSortedCategoryList().Rows)
            {
                ddlCategories.Items.Add(new ListItem(dr["name"].ToString(), dr["ID"].ToString()));
            }

            int articleID;
            // The form edits only when qryArticleID parses and the article exists; otherwise
            // saving creates a new article.
            if (Int32.TryParse(Request.QueryString["qryArticleID"], out articleID))
            {
                DataTable article = KnowledgeBase.GetArticle(articleID);
                if (article.Rows.Count > 0)
                {
                    DataRow dr = article.Rows[0];
                    hdnArticleID.Value = articleID.ToString();
                    txtArticleTitle.Text = dr["title"].ToString();
                    // The text is stored HTML-encoded on save and decoded here for the editor.
                    txtArticleEditor.Value = Server.HtmlDecode(dr["sectionContent"].ToString());
                    // A NULL category, or one no longer listed, leaves the empty item selected.
                    if (ddlCategories.Items.FindByValue(dr["categoryID"].ToString()) != null)
                    {
                        ddlCategories.SelectedValue = dr["categoryID"].ToString();
                    }
                    string tags = string.Empty;
                    foreach (DataRow tag in KnowledgeBase.GetTagsForArticle(articleID).Tables[0].Rows)
                    {
                        // Tags are joined with ", " because saving splits them on commas.
                        tags += (tags == string.Empty ? "" : ", ") + tag[0].ToString();
                    }
                    txtArticleTags.Text = tags;
                    BindAttachments(articleID);
                }
            }
        }
    }

    protected void btnSaveArticle_OnClick(object sender, EventArgs e)
    {
        string title = txtArticleTitle.Text.Trim();
        string tags = txtArticleTags.Text.Trim();
        string content = txtArticleEditor.Value.Trim();
        if (title == "" || tags == "" || content == "")
        {
            lblSaveArticleWarning.Text = "Fields can not be blank.";
            lblSaveArticleWarning.CssClass = "warning";
            return;
        }

        int articleID;
        // hdnArticleID is filled only when an existing article was loaded, so it decides between
        // update and create.
        if (Int32.TryParse(hdnArticleID.Value, out articleID))
        {
            KnowledgeBase.UpdateArticle(articleID, title, Convert.ToInt32(ddlCategories.SelectedValue), Server.HtmlEncode(content), tags);
        }
        else
        {
            articleID = KnowledgeBase.CreateArticle(title, Convert.ToInt32(ddlCategories.SelectedValue), Server.HtmlEncode(content), tags, UserDetails.GetCurrentUserName());
        }

        // Every file picked in the upload boxes is kept under articleAttachments\<articleID>\
        for (int i = 0; i < Request.Files.Count; i++)
        {
            HttpPostedFile file = Request.Files[i];
            if (file.ContentLength > 0)
            {
                // GetFileName drops any folder part the browser sent, keeping just the name.
                string fileName = Path.GetFileName(file.FileName);
                Directory.CreateDirectory(Server.MapPath("articleAttachments/" + articleID));
                file.SaveAs(Server.MapPath("articleAttachments/" + articleID + "/" + fileName));
                // Deleting before adding keeps a single row when a file is uploaded again under
                // the same name; SaveAs has already overwritten the file on disk.
                KnowledgeBase.DeleteArticleAttachment(articleID, fileName);
                KnowledgeBase.AddArticleAttachment(articleID, fileName);
            }
        }

        Response.Redirect("viewArticle.aspx?qryArticleID=" + articleID + "&qrySearchSource=" + hdnSearchSource.Value + "&qryTicketID=" + hdnTicketID.Value);
    }

    protected void btnDeleteArticle_OnClick(object sender, EventArgs e)
    {
        int articleID;
        if (Int32.TryParse(hdnArticleID.Value, out articleID))
        {
            KnowledgeBase_viewArticle.DeleteArticleAndFiles(this, articleID);
        }
        Response.Redirect("default.aspx?qryTicketID=" + hdnTicketID.Value);
    }

    protected void grdExistingAttachments_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (String.Equals(e.CommandName, "delete", StringComparison.OrdinalIgnoreCase))
        {
            // The link's argument is its row: the row's hidden field holds the file's name
            int articleID = Convert.ToInt32(hdnArticleID.Value);
            // CommandArgument is the row's index in the grid.
            string url = ((HiddenField)grdExistingAttachments.Rows[Convert.ToInt32(e.CommandArgument)].FindControl("hdnURL")).Value;
            KnowledgeBase.DeleteArticleAttachment(articleID, url);
            url = "articleAttachments/" + articleID + "/" + url;
            if (File.Exists(Server.MapPath(url)))
            {
                File.Delete(Server.MapPath(url));
            }
            BindAttachments(articleID);
        }
    }

    protected void grdExistingAttachments_OnRowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // The file was removed by the row's "delete" command (RowCommand)
    }

    protected void grdExistingAttachments_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The file's name, not its path
            e.Row.Cells[1].Text = HttpUtility.HtmlEncode(Path.GetFileName(DataBinder.Eval(e.Row.DataItem, "attachment_url").ToString()));
        }
    }

    private void BindAttachments(int articleID)
    {
        DataTable attachments = KnowledgeBase.GetArticleAttachments(articleID);
        // The section is hidden when the article has no files.
        existingAttachments.Visible = attachments.Rows.Count > 0;
        grdExistingAttachments.DataSource = attachments;
        grdExistingAttachments.DataBind();
    }
}
