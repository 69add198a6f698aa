/*
 * Records one row per article view in KB_Analytics and reads summary counts back from it and from
 * KB_Article. Each method opens its own connection from Globals.ConnString inside a using block,
 * so the methods share no state and can be called in any order. The top-ten and unique-visitor
 * counts reflect whatever rows UpdateArticleViewCount has inserted so far.
 */
namespace KB.Analytics {
	using System;
	using System.Data;
	using System.Data.SqlClient;

    public static class Analytics
    {
        
        public static void UpdateArticleViewCount(int articleid, DateTime viewDate, int userid)
        {    
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // With no column list, the three values are matched to the KB_Analytics columns by
                // position, so changing that table's columns changes or breaks this insert.
                SqlCommand cmd = new SqlCommand("INSERT INTO KB_Analytics VALUES (@articleid, @viewDate, @userid)", conn);
                SqlParameter nameParam = new SqlParameter("@articleid", articleid);
                SqlParameter dateParam = new SqlParameter("@viewDate", viewDate);
                SqlParameter useridParam = new SqlParameter("@userid", userid);

                // Every view adds a new row, so repeat views by one user count separately in
                // FetchTopTenArticles but only once in FetchUniqueVisitors.
                cmd.Parameters.Add(nameParam);
                cmd.Parameters.Add(dateParam);
                cmd.Parameters.Add(useridParam);

                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        } // UpdateArticleViewCount


        public static DataTable FetchTopTenArticles()
        {
            DataTable table = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("select top(10) " +
                                                " count(id) as 'view count', articleID " +
                                                " from kb_analytics" +
                                                " group by articleid " +
                                                " order by [view count] desc", conn);
                // Fill opens the closed connection itself and closes it again, which is why there
                // is no Open call here; fewer than ten distinct articles simply yields fewer rows.
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                adapter.Fill(table);
            }

            return table;
        }

        public static DataTable FetchTopTenContributors()
        {
            DataTable table = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("select top(10) author, COUNT(author) as [count] " +
                                                "from kb_article " +
                                                "group by author " +
                                                "order by [count] desc", conn);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                adapter.Fill(table);
            }

            return table;
        }

        public static int FetchUniqueVisitors()
        {
            int output = 0;

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("select COUNT(distinct userid) from kb_analytics", conn);
                conn.Open();
                Object returnedNumber = cmd.ExecuteScalar();
                conn.Close();

                // COUNT returns a row even on an empty table, so an empty log also gives 0 here.
                if (returnedNumber != null)
                {
                    output = Convert.ToInt32(returnedNumber);
                }
            }

            return output;
        }
    }// Analytics
}
