/*
 * Reads and edits a category tree stored in KB_Category, where each row points to its parent
 * through parentID and top-level rows hold NULL, and links articles to it through
 * KB_Article.categoryID. The tree-wide queries use a recursive CTE that starts at the NULL-parent
 * rows as level 1 and adds one level per join, and they report NULL parents as 0, matching
 * createCategory, which stores 0 as NULL. FetchSubCategoryList loads that list and has
 * RecursiveFillTree walk it depth-first into the static subCategories table, holding a lock while
 * it does. Category is a plain node type with parent and child links.
 */
namespace KB.Categories {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public static class Categories
    {
        /// <summary>
        /// Shared result table for RecursiveFillTree, which only appends to it, so it has to be
        /// replaced with an empty table before each walk, as FetchSubCategoryList does.
        /// </summary>
        public static DataTable subCategories;
        /// <summary>
        /// Recursion depth counter: RecursiveFillTree raises it on entry and lowers it on exit, so
        /// it is back at -1 after a complete walk.
        /// </summary>
        public static int level = -1;
        private static readonly object subCategoriesLock = new object();

        public static string FetchCategoryName(int categoryid)
        {
            // Kept when no category matches the id, for example 0 or a deleted id, because
            // ExecuteScalar then returns null.
            string name = Resources.SMResources.KnowledgeBaseText;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT name FROM KB_Category WHERE id=" + categoryid, conn);
                conn.Open();
                object returnedName = cmd.ExecuteScalar();
                conn.Close();
                if (returnedName != null && returnedName != "")
                {
                    name = returnedName.ToString();
                }
            }
            return name;
        }

        public static int FetchCategoryDepth(int categoryID)
        {
            int depth = 0;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Example: root A is level 1, its child B is level 2 and B's child C is level 3,
                // so FetchCategoryDepth(C) returns 3; an id that is not reached from any top-level
                // row leaves depth at 0.
                SqlCommand cmd = new SqlCommand(@";with R(id, name, parentID, lvl) as 
							(select id, name, parentID, 1 from KB_Category 
							 where parentID is null 
							 union all 
							 select T.id, T.name, T.parentID, R.lvl + 1 from KB_Category as T
							 inner join R on T.parentID = R.id)
							select lvl from R WHERE id = "+categoryID+ " order by coalesce(R.parentid,R.parentid,0), case when R.id is null then 0 else r.parentID end", conn);
                conn.Open();
                object returnedDepth = cmd.ExecuteScalar();
                if (returnedDepth != null)
                {
                    depth = Convert.ToInt32(returnedDepth);
                }

                conn.Close();


            }
            return depth;
        }

        public static DataTable FetchChildCategories(int parentCategoryID)
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Only direct children are returned, sorted by name; because top-level rows store
                // NULL rather than 0, passing 0 returns no rows instead of the top level.
                SqlCommand cmd = new SqlCommand("SELECT * FROM KB_Category WHERE parentID=" + parentCategoryID + " ORDER BY name", conn);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(table);
                conn.Close();
            }
            return table;
        }


        public static string GetCategoryIDOfArticle(int articleid)
        {
            Object returnedCategoryID = null;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT categoryID FROM KB_Article WHERE articleID = " + articleid, conn);
                conn.Open();
                returnedCategoryID = cmd.ExecuteScalar();
                conn.Close();
            }

            // -1 marks an unknown article; an article whose categoryID is NULL yields DBNull
            // instead, whose ToString gives an empty string.
            if (returnedCategoryID == null)
            {
                returnedCategoryID = "-1";
            }

                return returnedCategoryID.ToString();
        }


        public static DataTable FetchCategoryList()
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                 // Ordering by lvl puts every parent before its children, and ISNULL turns
                 // top-level parents into 0 so RecursiveFillTree can start from parent 0;
                 // categories not reachable from a top-level row are left out.
                 SqlCommand cmd = new SqlCommand(@";with R(id, name, parentID, lvl) as 
							(select id, name, parentID, 1 from KB_Category 
							 where parentID is null 
							 union all 
							 select T.id, T.name, T.parentID, R.lvl + 1 from KB_Category as T
							 inner join R on T.parentID = R.id)
							select R.id, 
							 R.name, ISNULL(R.parentID,0) parentid from R order by lvl", conn);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(table);
            }
            return table;
        }



        public static DataTable FetchSortedCategoryList()
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT id, name, ISNULL(parentid, 0) parentid FROM KB_Category ORDER BY name", conn);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(table);
            }
            return table;
        }


        public static DataTable FetchUncategorizedArticleNames()
        {

            DataTable table = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand();
                // Only articles with no category and approval 0 are listed, the same approval
                // filter FetchArticleNamesByCategory uses.
                cmd.CommandText = "SELECT articleID, title FROM KB_Article WHERE CategoryID IS NULL AND approval = 0";
                cmd.Connection = conn;

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                adapter.Fill(table);
            }

            return table;

        }

        public static DataTable FetchNestedCategoryIDsByArticle(int articleid)
        {

            DataTable table = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand();
                // The anchor is the category of the given article, and each recursive step adds
                // the parent of the previous row, stopping when parentid matches no row; an
                // article without a category, or an unknown id, gives no rows.
                cmd.CommandText = ";with cte (id,parentid) as " +
                                " (select id,parentid from KB_Category left join kb_article on kb_article.categoryid = kb_category.id where kb_article.articleid = "+articleid+
                                " union all " +
                                " select t.id,t.parentid from kb_category t join cte c on t.id = c.parentid)" +
                                " select * from cte";
                cmd.Connection = conn;

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                adapter.Fill(table);
            }

            // When rows arrive as the article's category followed by its ancestors, for example C,
            // B, A, reversing them gives A, B, C from the top down; Clone copies only the schema
            // and ImportRow copies each row's values.
            DataTable ReversedTable = table.Clone();

            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                ReversedTable.ImportRow(table.Rows[i]);
            }


            return ReversedTable;
        }

        public static string FetchCategoryBreadCrumbTrail(int categoryID)
        {
            DataTable table = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Only three ancestor levels are joined, so the trail shows at most three names.
                SqlCommand cmd = new SqlCommand("select node.name as node_name " +
                                                ", up1.name as up1_name " +
                                                ", up2.name as up2_name " +
                                                ", up3.name as up3_name " +
                                                "from kb_category as node " +
                                                " left outer join kb_category as up1 on up1.id = node.parentid " +
                                                " left outer join kb_category as up2 on up2.id = up1.parentid " +
                                                " left outer join kb_category as up3 on up3.id = up2.parentid " +
                                                "WHERE node.id = " + categoryID+
                                                " order by node_name"
                                                , conn);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                adapter.Fill(table);
            }

            string breadCrumbTrail = string.Empty;

            // The trail runs from the farthest ancestor to the direct parent, each followed by ' >
            // ', and leaves out the category itself: for D under C under B under A it is 'A > B >
            // C > ', and a top-level category gives an empty string. Missing ancestors come back
            // as DBNull, which Convert.ToString turns into an empty string, so they are skipped.
            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (Convert.ToString(row["up3_name"]) != "")
                    {
                        breadCrumbTrail += Convert.ToString(row["up3_name"]) + " > ";
                    }

                    if (Convert.ToString(row["up2_name"]) != "")
                    {
                        breadCrumbTrail += Convert.ToString(row["up2_name"]) + " > ";
                    }

                    if (Convert.ToString(row["up1_name"]) != "")
                    {
                        breadCrumbTrail += Convert.ToString(row["up1_name"]) + " > ";
                    }
                }
            }

            return breadCrumbTrail;
        }


        public static DataTable FetchArticleNamesByCategory(int categoryID)
        {

            DataTable table = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand();
                // The WHERE on cat.id drops the unmatched rows the LEFT JOIN would keep, so only
                // approval-0 articles filed directly in this category are returned, not those in
                // its subcategories.
                cmd.CommandText = "SELECT articleID, title FROM KB_Article a " +
                                  "LEFT JOIN KB_Category cat ON cat.id = a.CategoryID " +
                                  "WHERE cat.id = " + categoryID + " AND approval = 0;";
                cmd.Connection = conn;

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                adapter.Fill(table);
            }

            return table;
        }

        public static void createCategory(string name, int parentCategoryID)
        {
            int? parentcategory = null;

            // Both 0 and -1 end up as a NULL parent, which makes the new category top-level, and
            // that is how the CTE queries find it as level 1.
            if (parentCategoryID != 0)
            {
                parentcategory = parentCategoryID;
            }

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("usp_KBCreateCategory", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parentID;

                if (parentcategory == -1 || parentcategory == null)
                {
                    parentID = new SqlParameter("@parentid", DBNull.Value);
                    cmd.Parameters.Add(parentID);
                }
                else
                {
                    parentID = new SqlParameter("@parentid", parentcategory);
                    cmd.Parameters.Add(parentID);
                }


                SqlParameter categoryName = new SqlParameter("@name", name);
                cmd.Parameters.Add(categoryName);

                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }

        }

       
        public static void UpdateCategoryName(int CategoryID, string name, int parentCategory)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand();
                

                // -1 leaves the parent as it is; any other value, including 0, is written straight
                // into ParentID, unlike createCategory, which stores 0 as NULL.
                if (parentCategory != -1)
                {
                    cmd.CommandText = "UPDATE KB_Category SET KB_Category.name = @name, KB_Category.ParentID= " + parentCategory + " WHERE id = " + CategoryID;

                }
                else
                {
                    cmd.CommandText = "UPDATE KB_Category SET KB_Category.name = @name WHERE id = " + CategoryID;
                }

                // A null name is stored as an empty string.
                cmd.Parameters.AddWithValue("@name", name ?? string.Empty);
                
                cmd.Connection = conn;


                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        public static int FetchParentCategoryID(int CategoryID)
        {
            int parentID = 0;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT parentID FROM KB_Category WHERE id = " + CategoryID, conn);
                conn.Open();
                object out_parentID = cmd.ExecuteScalar();
                conn.Close();

                // A top-level category returns DBNull and keeps 0; an unknown id returns null,
                // which Convert.ToInt32 also turns into 0, so both cases give 0.
                if (out_parentID != DBNull.Value)
                {
                    parentID = Convert.ToInt32(out_parentID);
                }

            }
            return parentID;
        }

        public static void RemoveCategory(int CategoryID)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // This statement deletes only this row; it does not touch child categories or
                // articles that point to it.
                SqlCommand cmd = new SqlCommand("DELETE FROM KB_Category WHERE ID = " + CategoryID, conn);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the ids of all descendants of categoryID, not the category itself, in reverse
        /// depth-first order: for 1 with children 2 (which has child 4) and 3, the walk collects 2,
        /// 4, 3 and the result is 3, 4, 2.
        /// </summary>
        public static DataTable FetchSubCategoryList(int categoryID)
        {
            DataTable dt = new DataTable();
            DataTable dtParent = FetchCategoryList();


            lock (subCategoriesLock)
            {
                // A new table per call keeps ids from earlier calls out of this result.
                subCategories = new DataTable();
            subCategories.Columns.Add(new DataColumn("id", typeof(int)));

            if (dtParent.Rows.Count > 0)
            {
                dt = RecursiveFillTree(dtParent, categoryID);
            }
            }


            DataTable ReversedTable = dt.Clone();

            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                ReversedTable.ImportRow(dt.Rows[i]);
            }

            return ReversedTable;
        }

        /// <summary>
        /// Filters the full list to rows whose parent is parentID, and for each one appends its id
        /// and then recurses into it before moving to the next sibling, so ids come out in
        /// depth-first preorder; with parentID 0 it covers every top-level tree. It returns the
        /// shared subCategories table itself, not a copy.
        /// </summary>
        public static DataTable RecursiveFillTree(DataTable dtParent, int parentID)
        {
            level++;
            DataView dv = new DataView(dtParent);//filter dt with ParentID
            dv.RowFilter = string.Format("ParentID = {0}", parentID);

            if (dv.Count > 0)
            {
                for (int i = 0; i < dv.Count; i++)
                {
                    // The id is added as text and converted to the int type of the table's only
                    // column.
                    subCategories.Rows.Add(dv[i]["id"].ToString());
                    RecursiveFillTree(dtParent, int.Parse(dv[i]["ID"].ToString()));
                }
            }
            level--;

            return subCategories;
        }
    }

    /// <summary>
    /// Plain tree node: no code here sets Parent or Children, so whoever builds the tree fills both
    /// links, and Children stays null until then.
    /// </summary>
    public class Category : TreeUtility.ITreeNode<Category>
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private Category _parent;
        public Category Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        private IList<Category> _children;
        public IList<Category> Children
        {
            get { return _children; }
            set { _children = value; }
        }
    }
}
