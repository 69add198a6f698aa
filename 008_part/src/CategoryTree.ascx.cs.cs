/*
 * Builds the knowledge base tree as nested HTML lists and writes it into the litTree literal on
 * each page load. GetListFromDatabase reads all categories as a flat list, in which a parent is
 * only a stub holding its id. TreeUtility.TreeHelper.ConvertToForest turns that list into the
 * roots that Page_Load renders. RenderCategory recurses through the children and runs one article
 * query per category. Articles with no category follow the roots, and each article link carries
 * the request's qryTicketID through BuildArticleLink.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using KB.Categories;
using System.Data.SqlClient;
using System.Data;
using System.Text;

public partial class KnowledgeBase_categoryTree : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string currentUrl = this.Page.Request.Url.ToString();

        string qryTicketID = this.Page.Request.QueryString["qryTicketID"];

        // Stays empty when qryTicketID is absent; both checks below read the same query value, so
        // either one alone gives the same result.
        string ticketID = String.Empty;

        if (Request.QueryString["qryTicketID"] != null)
        {
            ticketID = Request.QueryString["qryTicketID"].ToString();
        }
        if (qryTicketID != null)
        {
            ticketID = qryTicketID.ToString();
        }

        var list = GetListFromDatabase();

        var forest = TreeUtility.TreeHelper.ConvertToForest(list);

        var sb = new StringBuilder();
        // The root folder and its inner list stay open so uncategorized articles sit beside the
        // top-level categories before both are closed.
        sb.Append("<ul class='kbtree'><li><span class='folder'>" + Resources.SMResources.KnowledgeBaseText + "</span><ul>");
        foreach (var item in forest)
        {
            sb.Append(RenderCategory(item));
        }

        var tableOfArticle = Categories.FetchUncategorizedArticleNames();

        if (tableOfArticle.Rows.Count > 0)
        {
            // we have articles that have no assigned category
            foreach (DataRow dr in tableOfArticle.Rows)
            {
                // The href is a placeholder, and the target goes in data-page, already URL and
                // attribute encoded, while the title is HTML encoded.
                sb.Append("<li><a class='article' href='javascript;' data-page='" + BuildArticleLink(ticketID, dr["articleid"].ToString()) + "'>" + HttpUtility.HtmlEncode(dr["title"].ToString()) + "</a></li>");
            }
        }

        sb.Append("</ul></li></ul>");
        litTree.Text = sb.ToString();
    }

    private string RenderCategory(Category category)
    {
        string currentUrl = this.Page.Request.Url.ToString();

        string qryTicketID = this.Page.Request.QueryString["qryTicketID"];
        string ticketID = String.Empty;

        if (Request.QueryString["qryTicketID"] != null)
        {
            ticketID = Request.QueryString["qryTicketID"].ToString();
        }
        if (qryTicketID != null)
        {
            ticketID = qryTicketID.ToString();
        }

        // This query runs once for every category rendered, at every depth of the recursion.
        var tableOfArticleNames = Categories.FetchArticleNamesByCategory(category.Id);

        // The category id becomes a second CSS class, so id 7 gives class='folder 7'.
        string result = @"<li><span class='folder " + category.Id + "'>" + HttpUtility.HtmlEncode(category.Name) + "</span>";

        if (category.Children.Count > 0)
        {

            result += "<ul>";
            foreach (var child in category.Children)
            {
                result += RenderCategory(child);
            }
            result += "</ul>";

        }

        // Articles follow the subcategory list, so a category with both gets two sibling ul
        // elements.
        if (tableOfArticleNames.Rows.Count > 0)
        {
            // we have articles
            result += "<ul>";
            foreach (DataRow dr in tableOfArticleNames.Rows)
            {
                result += @"<li><a class='article' href='javascript;' data-page='" + BuildArticleLink(ticketID, dr["articleid"].ToString()) + "'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["title"])) + "</a></li>";
            }
            result += "</ul>";
        }

        result += "</li>";

        return result;
    }

    private static string BuildArticleLink(string ticketID, string articleID)
    {
        // Ticket "A 1" and article "5" give viewArticle.aspx?qryTicketID=A+1&qryArticleID=5, and
        // attribute encoding then turns the & into &amp;.
        string url = "viewArticle.aspx?qryTicketID=" + HttpUtility.UrlEncode(ticketID) + "&qryArticleID=" + HttpUtility.UrlEncode(articleID);
        return HttpUtility.HtmlAttributeEncode(url);
    }

    public static List<Category> GetListFromDatabase()
    {
        List<Category> results = new List<Category>();

        using (SqlConnection sic = new SqlConnection(Globals.ConnString))
        {
            // Sorting by name fixes the order in which rows reach the tree builder.
            SqlCommand qCatRows = new SqlCommand("SELECT id, name, parentID FROM KB_Category Order BY name", sic);
            sic.Open();
            SqlDataReader dr = qCatRows.ExecuteReader();

            foreach (System.Data.Common.DbDataRecord rw in dr)
            {
                Category a_cat = new Category();
                a_cat.Id = (int)rw["Id"];
                a_cat.Name = (string)rw["Name"];

                // A NULL ParentID leaves Parent null, which marks a root; otherwise Parent holds
                // only the id, with no name or children.
                if (rw["ParentID"] != DBNull.Value)
                {
                    a_cat.Parent = new Category();
                    a_cat.Parent.Id = (int)rw["ParentID"];
                }
                results.Add(a_cat);
            }
            dr.Close();
            sic.Close();
        }

        return results;

    }
}
