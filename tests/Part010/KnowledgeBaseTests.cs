/*
 * Drives the knowledge base pages over HTTP as an administrator test user, on a category made for
 * each test instance. The constructor makes sure the user row exists and inserts a category named
 * after a random mark. Articles go into the tables directly through AddArticle, or through the
 * create form through Create, which posts control names under the container prefix. Titles, ticket
 * summaries and the category name all start with the mark, so Dispose can remove this instance's
 * rows by matching on it. xUnit builds a new instance for each test, so each test gets its own
 * mark and category.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part010
{
    /// <summary>
    /// The knowledge base (part 010: KnowledgeBase/default.aspx, search.aspx, createForm.aspx, viewArticle.aspx)
    /// driven over HTTP as its user works it, on a category and articles of the test's own.
    /// </summary>
    public class KnowledgeBaseTests : IDisposable
    {
        /// <summary>
        /// Sign-in name for every page call in this class; the constructor adds it to the
        /// Administrators type if it is absent.
        /// </summary>
        private const string User = "p010tester";
        /// <summary>
        /// Name prefix of the pages' server controls inside the container, so a posted field is
        /// this plus the control ID, e.g. ctl00$container$txtSearch.
        /// </summary>
        private const string P = "ctl00$container$";
        /// <summary>
        /// p010 followed by the first eight hex digits of a new Guid; it starts every name the test
        /// writes, which keeps runs apart and lets Dispose match rows with LIKE mark%.
        /// </summary>
        private readonly string mark = "p010" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Id of this instance's category, set once in the constructor and used by AddArticle,
        /// Create, the page assertions and Dispose.
        /// </summary>
        private readonly int category;

        public KnowledgeBaseTests()
        {
            // The insert runs only when the name is absent and takes the lowest Administrators
            // type id, so repeated runs reuse one row; Dispose never deletes this user.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @user) " +
                   "INSERT INTO SMUsers (User_Name, Pk_User_Type, IsActive) SELECT @user, MIN(Pk_User_Type), 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@user", User);
            // parentID NULL makes it a top-level category. SCOPE_IDENTITY returns the new id as a
            // numeric value, hence Convert.ToInt32.
            category = Convert.ToInt32(Db.Scalar("INSERT INTO KB_Category (name, parentID) VALUES (@name, NULL); SELECT SCOPE_IDENTITY()", "@name", mark + " printers"));
        }

        public void Dispose()
        {
            // The child tables are cleared first, while their articleID subquery can still find
            // the marked articles in KB_Article.
            foreach (var table in new[] { "KB_ArticleTags", "KB_ArticleAttachments", "KB_ArticleSection", "KB_Analytics" })
                Db.Scalar("DELETE FROM " + table + " WHERE articleID IN (SELECT articleID FROM KB_Article WHERE title LIKE @mark)", "@mark", mark + "%");
            Db.Scalar("DELETE FROM KB_Article WHERE title LIKE @mark", "@mark", mark + "%");
            Db.Scalar("DELETE FROM KB_Category WHERE id = @id", "@id", category);
            // Ticket summaries written by the search test start with the mark, so they are removed
            // here too.
            Db.Scalar("DELETE FROM SMTickets WHERE Summary LIKE @mark", "@mark", mark + "%");
        }

        /// <summary>Opens the page as the test user; a new session of a user who had one is first sent to the session-end page.</summary>
        internal static Site Open(string page, string user = User)
        {
            // The response must be 200 and its URL must still contain the page path without its
            // query, so a redirect to any other page fails the test here.
            var s = Part024.AdminSite.Open(page, user);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains(page.Split('?')[0], s.Url);
            return s;
        }

        /// <summary>
        /// Writes an article straight into the tables, bypassing the form, with approval 0 and a
        /// single section. Tags are split on commas and trimmed, so "cartridge, x" gives the two
        /// tags cartridge and x; an empty string still gives one empty tag.
        /// </summary>
        private int AddArticle(string title, string content, string tags)
        {
            int id = Convert.ToInt32(Db.Scalar("INSERT INTO KB_Article (title, categoryID, approval, author) VALUES (@title, @cat, 0, 'p010'); SELECT SCOPE_IDENTITY()", "@title", title, "@cat", category));
            Db.Scalar("INSERT INTO KB_ArticleSection (articleID, sectionContent, createDate) VALUES (@id, @content, GETDATE())", "@id", id, "@content", content);
            foreach (var tag in tags.Split(','))
                Db.Scalar("INSERT INTO KB_ArticleTags (articleID, tag) VALUES (@id, @tag)", "@id", id, "@tag", tag.Trim());
            return id;
        }

        /// <summary>
        /// Opens the create form so the postback carries its state, then posts the fields as if
        /// Save were clicked; a file goes as a multipart post through the upload1 control. Only the
        /// status is checked, so callers check where the response landed.
        /// </summary>
        private Site Create(string title, string tags, string content, string fileName = null, byte[] file = null)
        {
            var s = Open("KnowledgeBase/createForm.aspx");
            var fields = new Dictionary<string, string> {
                { P + "ddlCategories", category.ToString() }, { P + "txtArticleTitle", title }, { P + "txtArticleTags", tags },
                { P + "txtArticleEditor", content }, { P + "btnSaveArticle", "Save" } };
            // Without a file, a plain form post is enough.
            if (file == null)
                s.PostBack(fields);
            else
                s.PostBackFile(fields, P + "upload1", fileName, file);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            return s;
        }

        [Fact]
        public void HomePageListsTheCategoryWithItsArticleWhichOpens()
        {
            // The article is put straight into the tables, so only the pages' reading side is
            // exercised here.
            int id = AddArticle(mark + " paper jam", "Pull the tray out.", "paper");
            var s = Open("KnowledgeBase/default.aspx");
            // The category's name is shown inside a span, and its articles are shown as links.
            Assert.Contains(">" + mark + " printers</span>", s.Html);
            // The link's data-page attribute holds the article URL relative to KnowledgeBase/,
            // with the inserted id in its query.
            var link = Regex.Match(s.Html, "data-page='([^']*qryArticleID=" + id + ")'>" + mark + " paper jam</a>");
            Assert.True(link.Success);
            // The category also appears as a drop-down option, with its name after a non-breaking
            // space.
            Assert.Contains("<option value=\"" + category + "\">&#160;" + mark + " printers</option>", s.Html);

            // Attribute values are HTML-encoded, so the captured URL is decoded before it is
            // requested.
            s.Get("KnowledgeBase/" + System.Web.HttpUtility.HtmlDecode(link.Groups[1].Value));
            Assert.Contains(mark + " paper jam", s.Html);
            Assert.Contains("Pull the tray out.", s.Html);
        }

        [Fact]
        public void SearchFindsArticlesByWordOrTagAndTicketsButNotUnknownText()
        {
            int id = AddArticle(mark + " toner", "Shake the cartridge gently.", "cartridge, " + mark + "tag");
            // The summary starts with the mark so Dispose removes the row; the identity from
            // SCOPE_IDENTITY is what the result's viewTicket call must carry.
            int ticket = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Summary, Opened_DT, Status_ID, Priority_ID) VALUES (9010, @s, GETDATE(), 'O', 1); SELECT SCOPE_IDENTITY()", "@s", mark + " scanner offline"));
            var s = Open("KnowledgeBase/default.aspx");

            // Searching posts the text and a source; "articles" limits it to articles. Both words,
            // the tag cartridge and the mark in the title, point at one article, and the page must
            // report exactly one result.
            s.PostBack(new Dictionary<string, string> { { P + "txtSearch", "cartridge " + mark }, { P + "hdnSearchSource", "articles" } }, P + "btnSearch");
            Assert.Contains("search.aspx", s.Url);
            Assert.Contains("onclick=\"viewArticle(" + id + ")\"", s.Html);
            Assert.Contains(">1 results found for <b>", s.Html);

            // Parentheses around the tag and a category id as the source check that a
            // category-scoped search still finds the article by its tag.
            s.PostBack(new Dictionary<string, string> { { P + "txtSearch", "(" + mark + "tag)" }, { P + "hdnSearchSource", category.ToString() } }, P + "btnSearch");
            Assert.Contains("onclick=\"viewArticle(" + id + ")\"", s.Html);

            // With "tickets" as the source, the marked ticket is found by words in its summary.
            s.PostBack(new Dictionary<string, string> { { P + "txtSearch", mark + " scanner" }, { P + "hdnSearchSource", "tickets" } }, P + "btnSearch");
            Assert.Contains("onclick=\"viewTicket(" + ticket + ")\"", s.Html);

            // Text that nothing contains must give zero results and no article links, even with
            // "everything" as the source.
            s.PostBack(new Dictionary<string, string> { { P + "txtSearch", mark + "nothing" }, { P + "hdnSearchSource", "everything" } }, P + "btnSearch");
            Assert.Contains(">0 results found for <b>", s.Html);
            Assert.DoesNotContain("onclick=\"viewArticle(", s.Html);
        }

        [Fact]
        public void CreatingAnArticleStoresItsTextTagsAndFile()
        {
            // The form is posted with two tags, content and a small text file, all in a single
            // save.
            Create(mark + " new article", "alpha, beta", "How to reset the p010 router.", "p010-steps.txt", Encoding.UTF8.GetBytes("step one"));
            var id = Db.Scalar("SELECT articleID FROM KB_Article WHERE title = @t AND categoryID = @c", "@t", mark + " new article", "@c", category);
            Assert.NotNull(id);
            Assert.Equal("How to reset the p010 router.", Db.Scalar("SELECT sectionContent FROM KB_ArticleSection WHERE articleID = @id", "@id", id));
            // Both tags are stored after the space that follows the comma is trimmed.
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_ArticleTags WHERE articleID = @id AND tag IN ('alpha', 'beta')", "@id", id)));
            // The stored attachment is the bare file name as uploaded.
            Assert.Equal("p010-steps.txt", Db.Scalar("SELECT attachment_url FROM KB_ArticleAttachments WHERE articleID = @id", "@id", id));
        }

        [Fact]
        public void CreatingAnArticleWithABlankTitleIsRefused()
        {
            // The content ends with the mark, so the LIKE count below sees only this test's text.
            var s = Create("", "alpha", "Text of an article without a title " + mark);
            // A refused save leaves the browser on the form, with the message and no section row
            // stored.
            Assert.Contains("createForm.aspx", s.Url);
            Assert.Contains("Fields can not be blank.", s.Html);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_ArticleSection WHERE sectionContent LIKE @m", "@m", "%" + mark)));
        }

        [Fact]
        public void ViewingAnArticleShowsItsAttachmentWhichDownloads()
        {
            // A successful save lands on viewArticle.aspx for the new id, showing the title and
            // content.
            var s = Create(mark + " with file", "gamma", "See the attached notes.", "p010-notes.txt", Encoding.UTF8.GetBytes("the notes " + mark));
            Assert.Contains("viewArticle.aspx?qryArticleID=", s.Url);
            Assert.Contains(mark + " with file", s.Html);
            Assert.Contains("See the attached notes.", s.Html);
            // The attachment link points under articleAttachments/ and a numeric folder to the
            // uploaded name and opens in a new window.
            var link = Regex.Match(s.Html, "<a href='(articleAttachments/[0-9]+/p010-notes.txt)' target='_blank'>p010-notes.txt</a>");
            Assert.True(link.Success);

            // Fetching the link must return the uploaded bytes, compared as UTF-8 text with what
            // was sent.
            s.Get("KnowledgeBase/" + link.Groups[1].Value);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Equal("the notes " + mark, s.Html);
        }

        [Fact]
        public void DashboardDownloadIsAPdfWithTheReportTitle()
        {
            // The handler is given the test user's own id and the mark as report title. The body
            // must start with the PDF header and contain the mark upper-cased within parentheses,
            // as PDF text strings are written.
            var s = Open("KnowledgeBase/DownloadDashboard.ashx?userid=" + Db.Scalar("SELECT Pk_User FROM SMUsers WHERE User_Name = @user", "@user", User) + "&startDate=2026-01-01&endDate=2026-01-31&logoPath=&reportTitle=" + mark + "&dashboardTypeID=1&customerlogo=&filterString=");
            Assert.StartsWith("%PDF-", s.Html);
            Assert.Contains("(" + mark.ToUpper() + ")", s.Html);
        }

        [Fact]
        public void DashboardDownloadOfAnotherUsersDashboardIsRefused()
        {
            // Lowest id of any other user; asking for their dashboard must be refused.
            object other = Db.Scalar("SELECT MIN(Pk_User) FROM SMUsers WHERE User_Name <> @user", "@user", User);
            // AdminSite.Open is called directly because Open would fail the test on the expected
            // non-200 status.
            var s = Part024.AdminSite.Open("KnowledgeBase/DownloadDashboard.ashx?userid=" + other + "&startDate=2026-01-01&endDate=2026-01-31&logoPath=&reportTitle=" + mark + "&dashboardTypeID=1&customerlogo=&filterString=", User);
            Assert.Equal(HttpStatusCode.Forbidden, s.Status);
            Assert.DoesNotContain("%PDF-", s.Html);
        }
    }
}
