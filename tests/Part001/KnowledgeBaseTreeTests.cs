using System.Data.SqlClient;
using System.Net;
using Xunit;

namespace Tests.Part001
{
    /// <summary>KB.Categories and TreeUtility: the knowledge base's category tree on ~/KnowledgeBase/default.aspx.</summary>
    public class KnowledgeBaseTreeTests
    {
        /// <summary>
        /// Any category of that name is deleted first, so the SELECT by name finds exactly the one
        /// just created, even on a rerun.
        /// </summary>
        private static int Category(string name, object parent)
        {
            Db.Scalar("DELETE FROM KB_Category WHERE name = @name", new SqlParameter("@name", name));
            Db.Scalar("EXEC usp_KBCreateCategory @parentid, @name", new SqlParameter("@parentid", parent), new SqlParameter("@name", name));
            return System.Convert.ToInt32(Db.Scalar("SELECT id FROM KB_Category WHERE name = @name", new SqlParameter("@name", name)));
        }

        [Fact]
        public void CategoriesNestUnderTheirParentsWithTheirArticles()
        {
            // DBNull.Value rather than null, so the procedure gets SQL NULL as the parent and the
            // category sits at the root.
            int printers = Category("P001 Printers", System.DBNull.Value);
            int laser = Category("P001 Laser", printers);
            // A category whose parent is gone is shown at the top level.
            int orphan = Category("P001 Orphan", 987654);
            // An article left from an earlier run would add a second entry with this title to the
            // tree.
            Db.Scalar("DELETE FROM KB_Article WHERE title = 'P001 Toner guide'");
            // OUTPUT INSERTED.articleID returns the new id from the same statement.
            int article = System.Convert.ToInt32(Db.Scalar("INSERT INTO KB_Article (title, categoryID, approval, author) OUTPUT INSERTED.articleID VALUES ('P001 Toner guide', @cat, 0, 'kb001')",
                new SqlParameter("@cat", laser)));

            var site = KbSite.Open("KnowledgeBase/default.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // The whole branch: the child category inside its parent, the article inside the child.
            Assert.Contains("<li><span class='folder " + printers + "'>P001 Printers</span><ul><li><span class='folder " + laser + "'>P001 Laser</span>"
                + "<ul><li><a class='article' href='javascript;' data-page='viewArticle.aspx?qryTicketID=&amp;qryArticleID=" + article + "'>P001 Toner guide</a></li></ul></li></ul></li>", site.Html);
            Assert.Contains("<li><span class='folder " + orphan + "'>P001 Orphan</span></li>", site.Html);
        }
    }
}
