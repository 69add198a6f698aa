using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part015
{
    /// <summary>
    /// Part 015 driven over HTTP: the knowledge-base dashboard (KnowledgeBase/Dashboard.aspx), the review page
    /// (reviewArticles.aspx), the ticket view (viewTicket.aspx) and the asset view (viewAsset.aspx), on rows of the
    /// test's own.
    /// </summary>
    public class KnowledgeBaseReviewTests : IDisposable
    {
        private const string User = "SITEMANAGER\\p015tester";
        private const string P = "ctl00$container$";
        /// <summary>
        /// A new eight-hex-digit tag for each test instance. Every article, category, ticket and
        /// asset the tests create carries it, and Dispose deletes by it, so rows of other runs are
        /// neither removed nor matched by the patterns below.
        /// </summary>
        private readonly string mark = "p015" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly int userPk;

        public KnowledgeBaseReviewTests()
        {
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @user) " +
                   "INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @user, MIN(Pk_User_Type), '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@user", User);
            userPk = Convert.ToInt32(Db.Scalar("SELECT Pk_User FROM SMUsers WHERE User_Name = @user", "@user", User));
        }

        public void Dispose()
        {
            // Child rows go first because their subqueries find the parent articles and tickets by
            // title or summary, which works only while those parents still exist.
            Db.Scalar("DELETE FROM KB_ArticleSection WHERE articleID IN (SELECT articleID FROM KB_Article WHERE title LIKE @mark)", "@mark", mark + "%");
            Db.Scalar("DELETE FROM KB_Article WHERE title LIKE @mark", "@mark", mark + "%");
            Db.Scalar("DELETE FROM KB_Category WHERE name LIKE @mark", "@mark", mark + "%");
            Db.Scalar("DELETE FROM SMTicket_Comments WHERE Pk_Ticket IN (SELECT Pk_Ticket FROM SMTickets WHERE Summary LIKE @mark)", "@mark", mark + "%");
            Db.Scalar("DELETE FROM AssetTicketAssign WHERE PK_Ticket IN (SELECT Pk_Ticket FROM SMTickets WHERE Summary LIKE @mark)", "@mark", mark + "%");
            Db.Scalar("DELETE FROM SMTickets WHERE Summary LIKE @mark", "@mark", mark + "%");
            Db.Scalar("DELETE FROM Assets WHERE Asset_Notes = @mark", "@mark", mark);
            // Views are removed by user, not by tag, so every view row of the shared test user
            // goes, including rows from earlier runs.
            Db.Scalar("DELETE FROM KB_Analytics WHERE userid = @u", "@u", userPk);
            // This is set back on every dispose, so the approval switch turned on in
            // ReviewTurnsApprovalOnSoNewArticlesWait does not leave later new articles waiting.
            Db.Scalar("UPDATE KB_Settings SET settingValue = '0' WHERE settingName = 'RequireApproval'");
        }

        /// <summary>Opens the page as the test user; a new session of a user who had one is first sent to the session-end page.</summary>
        private static Site Open(string page)
        {
            var s = Part024.AdminSite.Open(page, User);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Only the path before any query string is compared, so a redirect to any other page
            // fails here rather than in a later assertion.
            Assert.Contains(page.Split('?')[0], s.Url);
            return s;
        }

        private int AddArticle(string title, int approval)
        {
            // Approval 1 is the waiting state the review page lists, and 0 is the state an
            // accepted article ends in, as the review tests assert.
            int id = Convert.ToInt32(Db.Scalar("INSERT INTO KB_Article (title, categoryID, approval, author) VALUES (@title, NULL, @approval, 'p015'); SELECT SCOPE_IDENTITY()", "@title", title, "@approval", approval));
            Db.Scalar("INSERT INTO KB_ArticleSection (articleID, sectionContent, createDate) VALUES (@id, 'text', GETDATE())", "@id", id);
            return id;
        }

        private int AddTicket(string summary)
        {
            var site = Db.Scalar("SELECT TOP 1 Site_ID FROM Sites") ?? Guid.Empty;
            // Ticket_ID is 9015 for every ticket made here, so tickets are told apart by the
            // returned Pk_Ticket. The customer e-mail is what the ticket view test looks for.
            return Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Summary, Opened_DT, Status_ID, Priority_ID, Event_ID, Site_ID, Suggested_Location, Customer_Name, Customer_Email, Customer_WinLogin, RoomNumber, System_Name, IP_Address) " +
                                          "VALUES (9015, @s, GETDATE(), 'O', 1, 0, @site, 0, 'Pat Lee', 'pat@p015.test', 'plee', '12B', 'PC-15', '127.0.0.15'); SELECT SCOPE_IDENTITY()", "@s", summary, "@site", site));
        }

        [Fact]
        public void DashboardExpandsTheArticleViewsChartWithItsFigures()
        {
            for (int i = 0; i < 2; i++)
                Db.Scalar("INSERT INTO KB_Analytics (articleID, viewDate, userid) VALUES (1, GETDATE(), @u)", "@u", userPk);
            // The expected sum counts the past week's views of all users, so it still equals the
            // table's figure when other views exist: 3 older views plus these 2 give 5.
            int views = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_Analytics WHERE viewDate >= @d", "@d", DateTime.Today.AddDays(-7)));

            var s = Open("KnowledgeBase/Dashboard.aspx");
            s.PostBack(new Dictionary<string, string> { { P + "hdnWidgetID", "1" }, { P + "hdnchartdisplaywidth", "600" }, { P + "btnExpandChart", "" } });
            // The SUM match below runs on the HTML with all whitespace stripped, so its pattern
            // holds none.
            Assert.Contains("<h1>Articles Viewed</h1>", s.Html);
            // the statistics table: the sum of the week's views
            Assert.Matches("<td>SUM</td><td>" + views + "</td>", Regex.Replace(s.Html, "\\s+", ""));
        }

        [Fact]
        public void DashboardPdfCountsTheViewsOfTheRangesLastDay()
        {
            // The view is at 15:00 on the range's end date, so it counts only if the end date
            // covers the whole day rather than stopping at midnight.
            int view = Convert.ToInt32(Db.Scalar("INSERT INTO KB_Analytics (articleID, viewDate, userid) VALUES (1, '1999-05-03 15:00', @u); SELECT SCOPE_IDENTITY()", "@u", userPk));
            var s = Open("KnowledgeBase/Dashboard.aspx");
            s.PostBack(new Dictionary<string, string> { { P + "hdnCalStart", "1999-05-01" }, { P + "hdnCalEnd", "1999-05-03" }, { P + "btnExportDashboard", "" } });
            Assert.StartsWith("%PDF-", s.Html);
            // PDF literal strings sit in parentheses, so "(" followed by the view's id starts that
            // row of the chart data.
            Assert.Contains("(" + view + " | ", s.Html); // the view of the last day, as a row of the chart's data
        }

        [Fact]
        public void DashboardRefusesAWidgetItAlreadyShows()
        {
            var s = Open("KnowledgeBase/Dashboard.aspx");
            Assert.DoesNotContain("lblAddWidgetWarning", s.Html);
            var add = Regex.Match(s.Html, "<input type=\"image\" name=\"([^\"]+)\" src=\"images/addWidget.png\"").Groups[1].Value;
            // An image input posts its name with .x and .y click coordinates. The name is read
            // from the page because it is not fixed.
            s.PostBack(new Dictionary<string, string> { { P + "ddlDashboardWidgets", "1" }, { add + ".x", "1" }, { add + ".y", "1" } });
            Assert.Contains("id=\"ctl00_container_lblAddWidgetWarning\"", s.Html);
            // There is exactly one row, the widget already on this user's dashboard, and the
            // refused request adds no second copy.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets WHERE userID = @u AND dashboardType = 1 AND widgetID = 1", "@u", userPk)));
        }

        [Fact]
        public void ReviewApprovesOneArticleAndRejectsAnother()
        {
            int keep = AddArticle(mark + " keep", 1);
            int drop = AddArticle(mark + " drop", 1);
            var s = Open("KnowledgeBase/reviewArticles.aspx");
            Assert.Contains(mark + " keep", s.Html);

            // the accept/reject choice of each pending row posts back at once
            foreach (var (id, choice) in new[] { (keep, "accept"), (drop, "reject") })
            {
                // Each pending row has a hidden field with the article id, then a table holding
                // its radio list, and the lazy match takes the first list after that id. The
                // second pass searches the HTML returned by the first postback.
                var row = Regex.Match(s.Html, "value=\"" + id + "\" />\\s*<table id=\"[^\"]*\"[^>]*>.*?name=\"([^\"]+rdoApproveArticle)\"", RegexOptions.Singleline);
                Assert.True(row.Success);
                // A radio item's event target is the list name plus $ and its index: 0 accepts, 1
                // rejects.
                s.PostBack(new Dictionary<string, string> { { row.Groups[1].Value, choice } }, row.Groups[1].Value + "$" + (choice == "accept" ? 0 : 1));
            }
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT approval FROM KB_Article WHERE articleID = @id", "@id", keep)));
            Assert.Null(Db.Scalar("SELECT articleID FROM KB_Article WHERE articleID = @id", "@id", drop));
        }

        /// <summary>The grid of the page (its table), which must be there.</summary>
        private static string Grid(string html, string id)
        {
            // The lazy match stops at the first </table>, so a table nested inside the grid would
            // cut the grid short.
            var grid = Regex.Match(html, "id=\"ctl00_container_" + id + "\".*?</table>", RegexOptions.Singleline);
            Assert.True(grid.Success);
            return grid.Value;
        }

        /// <summary>The name of the delete button of the grid's row that shows the text.</summary>
        private static string DeleteButton(string html, string grid, string text)
        {
            // The tempered repeat keeps the match inside one row opened by a bare <tr>. The text
            // goes in as a pattern, so it must hold no regex characters. With no such row, both
            // matches give an empty name.
            var row = Regex.Match(Grid(html, grid), "<tr>(?:(?!</tr>).)*" + text + "(?:(?!</tr>).)*</tr>", RegexOptions.Singleline).Value;
            return Regex.Match(row, "ctl00\\$container\\$" + grid + "\\$ctl\\d+\\$btnDelete\\w*").Value;
        }

        [Fact]
        public void ReviewDeletesACategoryAndAnArticleOffTheirGrids()
        {
            foreach (var name in new[] { mark + " old", mark + " kept" })
            {
                Db.Scalar("INSERT INTO KB_Category (name, parentID) VALUES (@n, NULL)", "@n", name + " category");
                AddArticle(name + " article", 0);
            }
            var s = Open("KnowledgeBase/reviewArticles.aspx");
            // The category delete is a link, so it is posted as the event target. The article
            // delete is a button, posted as a field with its value.
            s.PostBack(new Dictionary<string, string>(), DeleteButton(s.Html, "grdManageCategories", mark + " old category")); // a link
            Assert.DoesNotContain(mark + " old", Grid(s.Html, "grdManageCategories"));
            s.PostBack(new Dictionary<string, string> { { DeleteButton(s.Html, "grdManageArticles", mark + " old article"), "Delete" } });
            Assert.DoesNotContain(mark + " old", Grid(s.Html, "grdManageArticles"));
            Assert.Contains(mark + " kept article", Grid(s.Html, "grdManageArticles"));
            Assert.Null(Db.Scalar("SELECT articleID FROM KB_Article WHERE title = @t", "@t", mark + " old article"));
        }

        [Fact]
        public void ReviewDeletesAnArticlesFilesWithIt()
        {
            var s = Open("KnowledgeBase/createForm.aspx");
            s.PostBackFile(new Dictionary<string, string> { { P + "ddlCategories", "0" }, { P + "txtArticleTitle", mark + " filed" }, { P + "txtArticleTags", "x" },
                { P + "txtArticleEditor", "text" }, { P + "btnSaveArticle", "Save" } }, P + "upload1", "p015-notes.txt", System.Text.Encoding.UTF8.GetBytes("notes " + mark));
            var link = Regex.Match(s.Html, "<a href='(articleAttachments/[0-9]+/p015-notes.txt)'");
            Assert.True(link.Success);
            s = Open("KnowledgeBase/reviewArticles.aspx");
            s.PostBack(new Dictionary<string, string> { { DeleteButton(s.Html, "grdManageArticles", mark + " filed"), "Delete" } });
            // The file holds the tag, so its content can only come from this upload. After the
            // delete, fetching its address must no longer return it.
            s.Get("KnowledgeBase/" + link.Groups[1].Value);
            Assert.NotEqual("notes " + mark, s.Html); // the file is gone
        }

        [Fact]
        public void ReviewTurnsApprovalOnSoNewArticlesWait()
        {
            var s = Open("KnowledgeBase/reviewArticles.aspx");
            s.PostBack(new Dictionary<string, string> { { P + "rdoRequireApproval", "yes" } }, P + "rdoRequireApproval$0");
            Assert.Equal("1", Db.Scalar("SELECT settingValue FROM KB_Settings WHERE settingName = 'RequireApproval'"));

            var form = Open("KnowledgeBase/createForm.aspx");
            form.PostBack(new Dictionary<string, string> { { P + "ddlCategories", "0" }, { P + "txtArticleTitle", mark + " waits" }, { P + "txtArticleTags", "x" },
                { P + "txtArticleEditor", "text" }, { P + "btnSaveArticle", "Save" } });
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT approval FROM KB_Article WHERE title = @t", "@t", mark + " waits")));
        }

        [Fact]
        public void ReviewSavesANewCategoryButNotABlankOne()
        {
            var s = Open("KnowledgeBase/reviewArticles.aspx");
            // All categories are counted, so the blank save must add no row at all.
            int before = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_Category"));
            s.PostBack(new Dictionary<string, string> { { P + "txtNewCategory", "" }, { P + "btnSaveNewCategory", "Save" } });
            Assert.Equal(before, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_Category")));

            s.PostBack(new Dictionary<string, string> { { P + "txtNewCategory", mark + " scanners" }, { P + "btnSaveNewCategory", "Save" } });
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_Category WHERE name = @n", "@n", mark + " scanners")));
            Assert.Contains(mark + " scanners", s.Html);
        }

        [Fact]
        public void ViewTicketShowsTheTicketAndTakesAComment()
        {
            int ticket = AddTicket(mark + " printer offline");
            Db.Scalar("INSERT INTO SMTicket_Comments (Pk_Ticket, Pk_User, Comment, Modified_DT, Hours_Spent, Privacy) VALUES (@t, @u, 'restarted the spooler', GETDATE(), 0, 1)", "@t", ticket, "@u", userPk);
            // qryArticleID must not be empty, because an empty one sends the page to the
            // knowledge-base home, as the next test shows.
            var s = Open("KnowledgeBase/viewTicket.aspx?qryArticleID=" + ticket + "&qryTicketID=" + ticket);
            Assert.Contains(mark + " printer offline", s.Html);
            Assert.Contains("pat@p015.test", s.Html);
            Assert.Contains("restarted the spooler", s.Html);

            // an empty comment is refused with a warning, a written one is stored
            s.PostBack(new Dictionary<string, string> { { P + "txtComment", "" }, { P + "btnAddComment", "Add" } });
            Assert.Contains("id=\"ctl00_container_lblCommentWarning\"", s.Html);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket)));
            s.PostBack(new Dictionary<string, string> { { P + "txtComment", "replaced the cable" }, { P + "txtTimeSpent", "5" }, { P + "btnAddComment", "Add" } });
            Assert.Equal(5, Convert.ToInt32(Db.Scalar("SELECT Hours_Spent FROM SMTicket_Comments WHERE Pk_Ticket = @t AND Comment = 'replaced the cable'", "@t", ticket)));
        }

        [Fact]
        public void ViewTicketWithoutATicketGoesToTheKnowledgeBaseHome()
        {
            var s = Open("KnowledgeBase/Dashboard.aspx");
            s.Get("KnowledgeBase/viewTicket.aspx?qryArticleID=");
            Assert.Contains("KnowledgeBase/default.aspx", s.Url);
        }

        [Fact]
        public void ViewAssetListsTheAssetsTicketsButKeepsItsHistoryFromAUserWithoutTheServiceRole()
        {
            int asset = Convert.ToInt32(Db.Scalar("INSERT INTO Assets (Asset_Notes, Service_History) VALUES (@m, 'none'); SELECT SCOPE_IDENTITY()", "@m", mark));
            int ticket = AddTicket(mark + " fan noise");
            Db.Scalar("INSERT INTO AssetTicketAssign (Asset_ID, PK_Ticket) VALUES (@a, @t)", "@a", asset, "@t", ticket);

            var s = Open("KnowledgeBase/viewAsset.aspx?qryAssetID=" + asset);
            Assert.Contains(mark + " fan noise", s.Html); // the asset of the address, on first load
            var update = Regex.Match(s.Html, "name=\"([^\"]*btnUpdateServiceHistory)\"").Groups[1].Value;
            var history = Regex.Match(s.Html, "name=\"([^\"]*txtAssetServiceHistory)\"").Groups[1].Value;
            s.PostBack(new Dictionary<string, string> { { history, "new fan fitted" }, { update, "" } });
            Assert.Matches("<td>" + ticket + "</td>", s.Html);
            // the signed-in user has no service-manager role in the session, so the history stays as it was
            Assert.Equal("none", Db.Scalar("SELECT Service_History FROM Assets WHERE Asset_ID = @a", "@a", asset));
        }

        [Fact]
        public void ViewAssetListsNoTicketForAnAssetWithoutTickets()
        {
            int asset = Convert.ToInt32(Db.Scalar("INSERT INTO Assets (Asset_Notes, Service_History) VALUES (@m, 'none'); SELECT SCOPE_IDENTITY()", "@m", mark));
            var s = Open("KnowledgeBase/viewAsset.aspx?qryAssetID=" + asset);
            Assert.DoesNotContain("<td>OPEN</td>", s.Html);
        }
    }
}
