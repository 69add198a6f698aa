using System;
using Xunit;
using Tests.Part010;

namespace Tests.Part008
{
    /// <summary>The knowledge base's category tree (part 008, KnowledgeBase/customcontrols/categoryTree.ascx) on the home page of part 010.</summary>
    public class CategoryTreeTests : IDisposable
    {
        /// <summary>
        /// Each run has its own prefix, so these category names never match rows left by other
        /// tests.
        /// </summary>
        private readonly string mark = "p008" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly int parent, child;

        public CategoryTreeTests()
        {
            // KnowledgeBaseTests.Open signs in as p010tester by default; the user is added only
            // when missing, with the lowest Pk_User_Type named Administrators.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = 'p010tester') " +
                "INSERT INTO SMUsers (User_Name, Pk_User_Type, IsActive) SELECT 'p010tester', MIN(Pk_User_Type), 1 FROM SMUser_Types WHERE User_Type = 'Administrators'");
            parent = Convert.ToInt32(Db.Scalar("INSERT INTO KB_Category (name, parentID) VALUES (@n, NULL); SELECT SCOPE_IDENTITY()", "@n", mark + " hardware"));
            child = Convert.ToInt32(Db.Scalar("INSERT INTO KB_Category (name, parentID) VALUES (@n, @p); SELECT SCOPE_IDENTITY()", "@n", mark + " monitors", "@p", parent));
        }

        public void Dispose()
        {
            Db.Scalar("DELETE FROM KB_Category WHERE id IN (@p, @c)", "@p", parent, "@c", child);
        }

        [Fact]
        public void TreeShowsTheCategoriesOfTheDatabaseNested()
        {
            var s = KnowledgeBaseTests.Open("KnowledgeBase/default.aspx");
            int p = s.Html.IndexOf(">" + mark + " hardware</span>");
            int c = s.Html.IndexOf(">" + mark + " monitors</span>");
            // IndexOf gives -1 when a name is absent; the child must come after its parent.
            Assert.True(p > 0 && c > p);
            // Line breaks are stripped so that the parent's span must be followed directly by the
            // nested list holding its child.
            Assert.Contains(mark + " hardware</span><ul>", s.Html.Replace("\r", "").Replace("\n", ""));
        }
    }
}
