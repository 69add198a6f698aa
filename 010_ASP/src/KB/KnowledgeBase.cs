namespace KB {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// The knowledge base's articles (KB_Article, its text in KB_ArticleSection, its tags in KB_ArticleTags,
    /// its files in KB_ArticleAttachments) and the searches of the knowledge-base pages over articles and tickets.
    /// Every search answers a DataSet with one table of articleID, title, author, createDate and sectionContent,
    /// or no table when it has nothing to look for.
    /// </summary>
    public static class KnowledgeBase
    {
        /// <summary>
        /// Only approved articles (approval 0) are searched. The join gives one row per section, so
        /// an article with several sections comes back once for each.
        /// </summary>
        private const string ArticleColumns = "SELECT a.articleID, a.title, a.author, s.createDate, s.sectionContent " +
                                              "FROM KB_Article a INNER JOIN KB_ArticleSection s ON s.articleID = a.articleID " +
                                              "WHERE a.approval = 0";

        /// <summary>
        /// Ticket columns are renamed to the article columns so the search pages bind both alike,
        /// and author is always empty. The text ends in "WHERE ", so every caller must append a
        /// condition.
        /// </summary>
        private const string TicketColumns = "SELECT t.Pk_Ticket AS articleID, t.Ticket_ID AS title, '' AS author, t.Opened_DT AS createDate, t.Summary AS sectionContent " +
                                             "FROM SMTickets t WHERE ";

        #region Searches
        public static DataSet searchArticlesByExactPhrase(string phrase)
        {
            // -1 means every category, since CategoryCondition adds nothing for a negative ID.
            return searchArticlesByExactPhrase(phrase, -1);
        }

        public static DataSet searchArticlesByExactPhrase(string phrase, int categoryID)
        {
            // A null or blank phrase answers a DataSet with no table, so callers must check
            // Tables.Count before reading Tables[0].
            if (phrase == null || phrase.Trim() == string.Empty)
            {
                return new DataSet();
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The whole trimmed phrase is one LIKE pattern, so "reset password" matches only those
            // words together and in that order, in the title or the text.
            string condition = LikeCondition(new string[] { phrase.Trim() }, new string[] { "a.title", "s.sectionContent" }, parameters);
            // The LIKE tests are parenthesized so their ORs cannot bypass the approval filter or
            // the category AND that follows.
            return Query(ArticleColumns + " AND (" + condition + ")" + CategoryCondition(categoryID, parameters), parameters);
        }

        public static DataSet searchArticlesByKeywords(string keywords)
        {
            return searchArticlesByKeywords(keywords, -1);
        }

        public static DataSet searchArticlesByKeywords(string keywords, int categoryID)
        {
            string[] words = Words(keywords, ' ');
            if (words.Length == 0)
            {
                return new DataSet();
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Each word gets one parameter, tested against both columns, and any single match is
            // enough. For example, "disk full" gives @p0 = '%disk%' and @p1 = '%full%' in four
            // LIKE tests.
            string condition = LikeCondition(words, new string[] { "a.title", "s.sectionContent" }, parameters);
            return Query(ArticleColumns + " AND (" + condition + ")" + CategoryCondition(categoryID, parameters), parameters);
        }

        public static DataSet searchArticlesByTags(string tags)
        {
            return searchArticlesByTags(tags, -1);
        }

        /// <summary>Articles whose title or text holds one of the tags.</summary>
        public static DataSet searchArticlesByTags(string tags, int categoryID)
        {
            // Tags are matched against the article's title and text, not against KB_ArticleTags.
            return searchArticlesByKeywords(tags, categoryID);
        }

        public static DataSet searchTagsByTags(string tags)
        {
            return searchTagsByTags(tags, -1);
        }

        /// <summary>Articles tagged with one of the tags.</summary>
        public static DataSet searchTagsByTags(string tags, int categoryID)
        {
            string[] words = Words(tags, ' ');
            if (words.Length == 0)
            {
                return new DataSet();
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            List<string> names = new List<string>();
            foreach (string word in words)
            {
                // Names are numbered from the list's count so they stay unique, and the category
                // parameter added afterwards is named @categoryID.
                string name = "@p" + parameters.Count;
                parameters.Add(new SqlParameter(name, word));
                names.Add(name);
            }
            // A tag must equal a word exactly, unlike searchTagsByKeywords, which matches part of
            // a tag.
            return Query(ArticleColumns + " AND a.articleID IN (SELECT articleID FROM KB_ArticleTags WHERE tag IN (" + string.Join(", ", names.ToArray()) + "))" + CategoryCondition(categoryID, parameters), parameters);
        }

        public static DataSet searchTagsByKeywords(string keywords)
        {
            return searchTagsByKeywords(keywords, -1);
        }

        /// <summary>Articles with a tag that one of the words is part of.</summary>
        public static DataSet searchTagsByKeywords(string keywords, int categoryID)
        {
            string[] words = Words(keywords, ' ');
            if (words.Length == 0)
            {
                return new DataSet();
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The unqualified "tag" is the column of KB_ArticleTags in the subquery.
            string condition = LikeCondition(words, new string[] { "tag" }, parameters);
            return Query(ArticleColumns + " AND a.articleID IN (SELECT articleID FROM KB_ArticleTags WHERE " + condition + ")" + CategoryCondition(categoryID, parameters), parameters);
        }

        public static DataSet searchTicketsByExactPhrase(string phrase)
        {
            if (phrase == null || phrase.Trim() == string.Empty)
            {
                return new DataSet();
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Tickets have no approval or category filter, and only the summary is searched.
            return Query(TicketColumns + LikeCondition(new string[] { phrase.Trim() }, new string[] { "t.Summary" }, parameters), parameters);
        }

        /// <summary>Tickets whose summary or one of whose comments holds one of the words.</summary>
        public static DataSet searchTicketsByKeywords(string keywords)
        {
            string[] words = Words(keywords, ' ');
            if (words.Length == 0)
            {
                return new DataSet();
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            string condition = LikeCondition(words, new string[] { "t.Summary" }, parameters);
            // Both calls share the parameter list, so the comment tests get their own names. For
            // example, "a b" gives @p0 and @p1 for the summary and @p2 and @p3 for comments.
            string commentCondition = LikeCondition(words, new string[] { "Comment" }, parameters);
            // The OR sits at the top level of the WHERE, which holds only because no other filter
            // follows.
            return Query(TicketColumns + "(" + condition + ") OR t.Pk_Ticket IN (SELECT Pk_Ticket FROM SMTicket_Comments WHERE " + commentCondition + ")", parameters);
        }

        public static DataSet searchTicketsByTags(string tags)
        {
            // Ticket tags are simply the words searched in summaries and comments.
            return searchTicketsByKeywords(tags);
        }
        #endregion

        #region Articles
        /// <summary>The article's row: articleID, title, categoryID, author, createDate, sectionContent.</summary>
        public static DataTable GetArticle(int articleID)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@articleID", articleID));
            // Tables[0] always exists. It has no row when the ID is unknown, and one row per
            // section otherwise.
            return Query("SELECT a.articleID, a.title, a.categoryID, a.author, s.createDate, s.sectionContent FROM KB_Article a " +
                         "INNER JOIN KB_ArticleSection s ON s.articleID = a.articleID WHERE a.articleID = @articleID", parameters).Tables[0];
        }

        public static string GetArticleDescription(int articleID)
        {
            DataTable article = GetArticle(articleID);
            return article.Rows.Count > 0 ? Convert.ToString(article.Rows[0]["sectionContent"]) : string.Empty;
        }

        /// <summary>One row a tag of the article, the tag in column 0.</summary>
        public static DataSet GetTagsForArticle(int articleID)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@articleID", articleID));
            return Query("SELECT tag FROM KB_ArticleTags WHERE articleID = @articleID ORDER BY tag", parameters);
        }

        /// <summary>Saves a new article (categoryID 0: none), its text and its comma-separated tags; answers its ID.</summary>
        public static int CreateArticle(string title, int categoryID, string content, string tags, string author)
        {
            int articleID;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                conn.Open();
                // SCOPE_IDENTITY in the same batch returns the ID this insert generated.
                // ExecuteScalar hands it back as a decimal, which is why Convert.ToInt32 is used.
                SqlCommand cmd = new SqlCommand("INSERT INTO KB_Article (title, categoryID, approval, author) VALUES (@title, @categoryID, @approval, @author); SELECT SCOPE_IDENTITY();", conn);
                cmd.Parameters.AddWithValue("@title", title);
                // A category of 0 or below is stored as NULL, meaning no category.
                cmd.Parameters.AddWithValue("@categoryID", categoryID > 0 ? (object)categoryID : DBNull.Value);
                cmd.Parameters.AddWithValue("@author", author);
                // waits for an administrator's approval (reviewArticles.aspx) when the knowledge base asks for it
                cmd.Parameters.AddWithValue("@approval", ArticleRequiresApproval() ? 1 : 0);
                articleID = Convert.ToInt32(cmd.ExecuteScalar());

                // The text goes in its own section row, stamped with the server's local time.
                cmd = new SqlCommand("INSERT INTO KB_ArticleSection (articleID, sectionContent, createDate) VALUES (@articleID, @content, @createDate)", conn);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                cmd.Parameters.AddWithValue("@content", content);
                cmd.Parameters.AddWithValue("@createDate", DateTime.Now);
                cmd.ExecuteNonQuery();
            }
            // Tags are written on their own connections, after the article and its text.
            SaveTags(articleID, tags);
            return articleID;
        }

        /// <summary>Replaces the article's title, category, text and tags.</summary>
        public static void UpdateArticle(int articleID, string title, int categoryID, string content, string tags)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                conn.Open();
                // Approval is not touched, so an edited article keeps its approved or pending
                // state.
                SqlCommand cmd = new SqlCommand("UPDATE KB_Article SET title = @title, categoryID = @categoryID WHERE articleID = @articleID", conn);
                cmd.Parameters.AddWithValue("@title", title);
                cmd.Parameters.AddWithValue("@categoryID", categoryID > 0 ? (object)categoryID : DBNull.Value);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                cmd.ExecuteNonQuery();

                // Every section of the article gets the new text, and createDate is kept.
                cmd = new SqlCommand("UPDATE KB_ArticleSection SET sectionContent = @content WHERE articleID = @articleID", conn);
                cmd.Parameters.AddWithValue("@content", content);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                cmd.ExecuteNonQuery();
            }
            SaveTags(articleID, tags);
        }

        public static void DeleteArticle(int articleID)
        {
            // Rows referring to the article go before the article row itself. Files in the
            // article's folder are not removed here.
            Execute("DELETE FROM KB_ArticleTags WHERE articleID = @articleID", articleID);
            Execute("DELETE FROM KB_ArticleAttachments WHERE articleID = @articleID", articleID);
            Execute("DELETE FROM KB_ArticleSection WHERE articleID = @articleID", articleID);
            Execute("DELETE FROM KB_Article WHERE articleID = @articleID", articleID);
        }

        private static void SaveTags(int articleID, string tags)
        {
            // Tags are replaced wholesale. For example, " sql , backup," saves "sql" and "backup",
            // while null or blank tags leave the article with none.
            Execute("DELETE FROM KB_ArticleTags WHERE articleID = @articleID", articleID);
            foreach (string tag in Words(tags, ','))
            {
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("INSERT INTO KB_ArticleTags (articleID, tag) VALUES (@articleID, @tag)", conn);
                    cmd.Parameters.AddWithValue("@articleID", articleID);
                    cmd.Parameters.AddWithValue("@tag", tag);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region Attachments
        /// <summary>The article's files: one row each, attachment_url being the file's name in the article's folder of articleAttachments.</summary>
        public static DataTable GetArticleAttachments(int articleID)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@articleID", articleID));
            // Only file names are stored, and the page adds the article's folder.
            return Query("SELECT attachment_url FROM KB_ArticleAttachments WHERE articleID = @articleID ORDER BY attachment_url", parameters).Tables[0];
        }

        public static void AddArticleAttachment(int articleID, string attachmentUrl)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Nothing stops a second row with the same name, so createForm deletes that name
                // first.
                SqlCommand cmd = new SqlCommand("INSERT INTO KB_ArticleAttachments (articleID, attachment_url) VALUES (@articleID, @url)", conn);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                cmd.Parameters.AddWithValue("@url", attachmentUrl);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static void DeleteArticleAttachment(int articleID, string attachmentUrl)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM KB_ArticleAttachments WHERE articleID = @articleID AND attachment_url = @url", conn);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                cmd.Parameters.AddWithValue("@url", attachmentUrl);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Review
        /// <summary>Whether new articles wait for an administrator's approval (KB_Settings RequireApproval = 1).</summary>
        public static bool ArticleRequiresApproval()
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT settingValue FROM KB_Settings WHERE settingName = 'RequireApproval'", conn);
                conn.Open();
                object value = cmd.ExecuteScalar();
                // A missing or NULL setting means no approval is needed. Only the exact text "1"
                // turns approval on.
                return value != null && value != DBNull.Value && value.ToString() == "1";
            }
        }

        public static void SetApproval(bool requireApproval)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // The update runs first and the insert only when no row changed, so the setting
                // row is created on first use.
                SqlCommand cmd = new SqlCommand("UPDATE KB_Settings SET settingValue = @value WHERE settingName = 'RequireApproval'; " +
                                                "IF @@ROWCOUNT = 0 INSERT INTO KB_Settings (settingName, settingValue) VALUES ('RequireApproval', @value);", conn);
                cmd.Parameters.AddWithValue("@value", requireApproval ? "1" : "0");
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The articles waiting for approval (approval = 1): categoryID, title, author, createDate, articleID.</summary>
        public static DataTable GetArticlesPendingApproval()
        {
            // Oldest first.
            return Query("SELECT a.categoryID, a.title, a.author, s.createDate, a.articleID FROM KB_Article a " +
                         "INNER JOIN KB_ArticleSection s ON s.articleID = a.articleID WHERE a.approval = 1 ORDER BY s.createDate", new List<SqlParameter>()).Tables[0];
        }

        /// <summary>Every article, approved or not: articleID, categoryID, title, author, createDate, approval (0: approved).</summary>
        public static DataTable FetchAllArticles()
        {
            // Newest first.
            return Query("SELECT a.articleID, a.categoryID, a.title, a.author, s.createDate, a.approval FROM KB_Article a " +
                         "INNER JOIN KB_ArticleSection s ON s.articleID = a.articleID ORDER BY s.createDate DESC", new List<SqlParameter>()).Tables[0];
        }

        public static void ApproveArticle(int articleID)
        {
            // 0 is the approved state; 1 means waiting.
            Execute("UPDATE KB_Article SET approval = 0 WHERE articleID = @articleID", articleID);
        }

        public static string GetArticleTitle(int articleID)
        {
            DataTable article = GetArticle(articleID);
            return article.Rows.Count > 0 ? Convert.ToString(article.Rows[0]["title"]) : string.Empty;
        }

        /// <summary>Moves the article to the category (-1 or 0: the knowledge base itself).</summary>
        public static void UpdateArticleCategory(int articleID, int categoryID)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("UPDATE KB_Article SET categoryID = @categoryID WHERE articleID = @articleID", conn);
                cmd.Parameters.AddWithValue("@categoryID", categoryID > 0 ? (object)categoryID : DBNull.Value);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Puts the article back at the knowledge base itself (no category).</summary>
        public static void RemoveArticleCategory(int articleID)
        {
            Execute("UPDATE KB_Article SET categoryID = NULL WHERE articleID = @articleID", articleID);
        }

        public static void DeleteALLArticleAttachments(int articleID)
        {
            // This removes rows only; the files stay in the folder.
            Execute("DELETE FROM KB_ArticleAttachments WHERE articleID = @articleID", articleID);
        }
        #endregion

        #region Helpers
        private static string[] Words(string text, char separator)
        {
            List<string> words = new List<string>();
            // Null text yields no words. Pieces are trimmed and blank ones skipped, so "a  b "
            // gives "a" and "b".
            foreach (string word in (text ?? string.Empty).Split(separator))
            {
                if (word.Trim() != string.Empty)
                {
                    words.Add(word.Trim());
                }
            }
            return words.ToArray();
        }

        private static string LikeCondition(string[] words, string[] columns, List<SqlParameter> parameters)
        {
            List<string> conditions = new List<string>();
            foreach (string word in words)
            {
                // Numbering from the list's count lets several calls share one list without
                // clashing names.
                string name = "@p" + parameters.Count;
                parameters.Add(new SqlParameter(name, "%" + word + "%"));
                foreach (string column in columns)
                {
                    conditions.Add(column + " LIKE " + name);
                }
            }
            // No words would give an empty condition, which is why every caller returns early
            // before this.
            return string.Join(" OR ", conditions.ToArray());
        }

        private static string CategoryCondition(int categoryID, List<SqlParameter> parameters)
        {
            // Any negative ID means all categories. A 0 filters on categoryID = 0, which does not
            // match articles stored with NULL.
            if (categoryID < 0)
            {
                return string.Empty;
            }
            parameters.Add(new SqlParameter("@categoryID", categoryID));
            return " AND a.categoryID = @categoryID";
        }

        private static DataSet Query(string sql, List<SqlParameter> parameters)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                // A SqlParameter can belong to only one command, so a parameter list must not be
                // reused for a second query.
                cmd.Parameters.AddRange(parameters.ToArray());
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                // Fill opens and closes the connection itself.
                adapter.Fill(ds);
            }
            return ds;
        }

        private static void Execute(string sql, int articleID)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@articleID", articleID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
