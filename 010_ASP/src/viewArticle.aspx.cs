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
/// ~/KnowledgeBase/viewArticle.aspx?qryArticleID=N: shows an article, its category trail, tags, author, date and
/// links to its attached files, and counts the view. The search box, tool buttons, category tree and ticket panel
/// are those of the knowledge base's home page, whose class this one extends.
/// </summary>
public class KnowledgeBase_viewArticle : KnowledgeBase_default
{
    protected System.Web.UI.HtmlControls.HtmlImage Img1;
    protected UpdatePanel UpdatePanel1;
    protected Label Label2;
    protected Label Label3;
    protected HtmlTable Table1;
    protected HiddenField hdnDelete;
    protected Literal litBreadCrumbs;
    protected HiddenField hdnArticleID;
    protected Label lblDeleteConfirm;
    protected Label lblViewTitle;
    protected Label lblContent;
    protected Label lblViewContent;
    protected Label lblAttachmentText;
    protected Label lblAttachmentContent;
    protected Label lblTags;
    protected Label lblViewTags;
    protected Label lblAuthor;
    protected Label lblViewAuthor;
    protected Label lblCreateDate;
    protected Label lblViewCreateDate;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // On a postback, the labels keep what the first request set through view state. The
        // article is loaded, and the view counted, only on the first request, so a button click
        // never counts another view.
        if (IsPostBack)
        {
            return;
        }

        int articleID;
        // The empty table sends a missing or non-numeric qryArticleID down the same redirect as an
        // unknown article.
        DataTable article = new DataTable();
        if (Int32.TryParse(Request.QueryString["qryArticleID"], out articleID))
        {
            article = KnowledgeBase.GetArticle(articleID);
        }
        if (article.Rows.Count == 0)
        {
            // No such article: back to the knowledge base's home page
            Response.Redirect("default.aspx?qryTicketID=" + hdnTicketID.Value);
            return;
        }

        DataRow dr = article.Rows[0];
        hdnArticleID.Value = articleID.ToString();
        lblViewTitle.Text = HttpUtility.HtmlEncode(dr["title"].ToString());
        lblViewContent.Text = Server.HtmlDecode(dr["sectionContent"].ToString());
        lblViewAuthor.Text = HttpUtility.HtmlEncode(dr["author"].ToString());
        if (dr["createDate"] != DBNull.Value)
        {
            lblViewCreateDate.Text = Convert.ToDateTime(dr["createDate"]).ToString("MMMM dd, yyyy H:mm:ss");
        }
        if (dr["categoryID"] != DBNull.Value)
        {
            litBreadCrumbs.Text = Categories.FetchCategoryBreadCrumbTrail(Convert.ToInt32(dr["categoryID"]));
        }

        string tags = string.Empty;
        foreach (DataRow tag in KnowledgeBase.GetTagsForArticle(articleID).Tables[0].Rows)
        {
            // The separator is left out before the first tag, so tags a, b and c give "a, b, c".
            tags += (tags == string.Empty ? "" : ", ") + tag[0].ToString();
        }
        lblViewTags.Text = HttpUtility.HtmlEncode(tags);

        string links = string.Empty;
        foreach (DataRow attachment in KnowledgeBase.GetArticleAttachments(articleID).Rows)
        {
            // Links are relative to the page, so files sit under articleAttachments/{id}/ beside
            // it. This is the same folder DeleteArticleAndFiles removes.
            string url = "articleAttachments/" + articleID + "/" + attachment["attachment_url"];
            links += "<a href='" + HttpUtility.HtmlAttributeEncode(url) + "' target='_blank'>" + HttpUtility.HtmlEncode(Path.GetFileName(url)) + "</a><br />";
        }
        lblAttachmentContent.Text = links;

        // The view is counted only after every part has loaded. A redirect or an exception earlier
        // means no view is counted.
        KB.Analytics.Analytics.UpdateArticleViewCount(articleID, DateTime.Now, Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
    }

    protected void btnEditArticle_OnClick(object sender, EventArgs e)
    {
        Response.Redirect("createForm.aspx?qryArticleID=" + hdnArticleID.Value + "&qrySearchSource=" + hdnSearchSource.Value + "&qryTicketID=" + hdnTicketID.Value);
    }

    protected void btnDeleteArticle_OnClick(object sender, EventArgs e)
    {
        int articleID;
        if (Int32.TryParse(hdnArticleID.Value, out articleID))
        {
            // A non-numeric hidden field skips the deletion but still redirects home.
            DeleteArticleAndFiles(this, articleID);
        }
        Response.Redirect("default.aspx?qryTicketID=" + hdnTicketID.Value);
    }

    /// <summary>Deletes the article, its rows and its folder of attached files.</summary>
    internal static void DeleteArticleAndFiles(Page page, int articleID)
    {
        KnowledgeBase.DeleteArticle(articleID);
        // The article's rows are deleted before its files. If DeleteArticle throws, the folder
        // stays.
        string folder = page.Server.MapPath("articleAttachments/" + articleID);
        if (Directory.Exists(folder))
        {
            // The recursive flag removes subfolders and their files as well.
            Directory.Delete(folder, true);
        }
    }
}
