/*
 * Shows a navigation tree of locations, vendors or application names next to a Telerik RadGrid of
 * application summary rows, and fills both from stored procedures run on the connection string
 * held in Session["conn"]. Each fetch reads the customer, user, database type and page number from
 * session. It builds a where-clause string from the RadFilter's SQL expression or, when there is
 * none, from the "show previously managed" checkbox, and passes that string as @WhereClause. The
 * _rootNode field records which tree was built last, and that choice steers how a selected node
 * becomes filter text and which grid column is treated specially. Page labels such as lblnodetext,
 * lblnodevalue, lblwhereexp and lblerror carry state between postbacks, and the saved-report
 * buttons step a "New Report-n" caption sequence.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;

using System.Net.Mail;


using Telerik.Web.UI;
using Telerik.Web.UI.GridExcelBuilder;

using System.Security.Principal;

using System.Text;


public partial class ApplicationSummary : System.Web.UI.Page
    {
        bool _singleSequel = false;
        DateTime StartDate;
        DateTime EndDate;
        string Customer = "";
        /// <summary>
        /// Set from Session["UserID"] in Page_Load; the data-fetch methods below declare a local
        /// uid of their own and read the session again, so this field is not what they send.
        /// </summary>
        int uid;
        /// <summary>
        /// Each data-fetch method declares a local customerid that hides this field inside its
        /// body.
        /// </summary>
        int customerid;
        /// <summary>
        /// Which navigation tree was filled last: 0 for locations (RadTreeView1), 1 for vendors
        /// (RadTreeView2), 2 for application names (RadTreeView3). It is an instance field, and
        /// ASP.NET creates a new page object for each request. It therefore starts at 0 on every
        /// request until a Display method runs. GetConfigurationsBasedOnNodeSelected,
        /// NeedDataSource and LoadGridDefaults1 all branch on it.
        /// </summary>
        int _rootNode = 0;
        

        #region "Page Events"

        /// <summary>
        /// Runs on every request, postbacks included, before any control event handler. The
        /// permission lookup and the uid read are therefore repeated on each round trip.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
         
                GetCustomerPermissions();
              
                // Convert.ToInt32 returns 0 when the session key is missing (null), so an expired
                // session yields uid 0 rather than an exception.
                uid = Convert.ToInt32(Session["UserID"]);
               
                // On postbacks the tree keeps the state restored from view state, so only the
                // first render starts fully collapsed.
                if (!IsPostBack)
                {
                    this.RadTreeView1.CollapseAllNodes();
                }
            
        }

        #endregion

        #region DropDownLists
        /// <summary>
        /// RadComboBox2 used as a our Style Picker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadComboBox2_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Applies the chosen skin to every RadTreeView that sits directly in a splitter pane
            // other than "paneNavigation". Only the immediate children of each pane are checked,
            // so a tree nested deeper inside another control is not restyled.
            foreach (RadPane pane in RadSplitter1.GetPanes())
            {
                if (pane.ID != "paneNavigation")
                {
                    foreach (Control ctrl in pane.Controls)
                    {
                        if (ctrl is RadTreeView)
                        {
                            RadTreeView tree = ctrl as RadTreeView;
                            tree.Skin = RadComboBox2.SelectedValue;
                        }
                    }
                }
            }
            // Only grids placed directly in the form's Controls collection get the new skin. A
            // grid inside a panel or content placeholder is not reached by this loop.
            foreach (Control ctrl in Form.Controls)
            {
                if (ctrl is RadGrid)
                {
                    RadGrid grid = ctrl as RadGrid;
                    grid.Skin = RadComboBox2.SelectedValue;
                }
            }
            // With previously managed items shown, the current RadFilter expression is pushed to
            // the grid again after the restyle, by the same path RadFilter1_ApplyExpressions uses.
            if (cbxShowPreviouslyManaged.Checked)
            {
                this.FilterAssetList(this.RadFilter1.GetLegacyFilterExpression());
            }
        }
        #endregion

        #region "Navigation Panel Methods"
        /// <summary>
        /// Bind the nodes to the navigation treeview
        /// </summary>
        private void DisplayLocationNodes()
        {
            // Builds a tree with one "Root" node that has one child per row of GetLocations. The
            // Location column supplies both the node's value argument and its text. When the query
            // fails or returns no rows, the tree holds only Root.
            int i;
            DataTable dt = GetLocations();

            //root
            RadTreeNode rootNode = new RadTreeNode("Root");
            
            // The bound Count - 1 with <= visits rows 0 through Count-1; with zero rows the body
            // never runs.
            for (i = 0; i <=dt.Rows.Count - 1; i++)
            {
                rootNode.Nodes.Add(NewLocationNode(dt.Rows[i]["Location"], Convert.ToString(dt.Rows[i]["Location"])));
            }
            // Clearing first keeps repeated calls from stacking several Root nodes in the tree.
            RadTreeView1.Nodes.Clear();
            RadTreeView1.Nodes.Add(rootNode);
            // Later calls to GetConfigurationsBasedOnNodeSelected read this to build a
            // hierarchy-string match for the selected node.
            _rootNode = 0;
            
        }

        /// <summary>
        /// Bind the nodes to the navigation treeview
        /// </summary>
        private void DisplayVendorNodes()
        {
            // Same construction as DisplayLocationNodes, but over the Vendor column of GetVendors
            // and into RadTreeView2.
            int i;
            DataTable dt = GetVendors();

            //root
            RadTreeNode rootNode = new RadTreeNode("Root");
           
            for (i = 0; i <= dt.Rows.Count - 1; i++)
            {
                rootNode.Nodes.Add(NewLocationNode(dt.Rows[i]["Vendor"], Convert.ToString(dt.Rows[i]["Vendor"])));
            }
            RadTreeView2.Nodes.Clear();
            RadTreeView2.Nodes.Add(rootNode);
            // Switches node filtering to the vendor "like %value%" form.
            _rootNode = 1;

        }

        /// <summary>
        /// Bind the nodes to the navigation treeview
        /// </summary>
        private void DisplayAppNodes()
        {
            // Same construction over the AppName column of GetAppNames, into RadTreeView3.
            int i;   
            DataTable dt = GetAppNames();

            //root
            RadTreeNode rootNode = new RadTreeNode("Root");

            for (i = 0; i <= dt.Rows.Count - 1; i++)
            {
                rootNode.Nodes.Add(NewLocationNode(dt.Rows[i]["AppName"], Convert.ToString(dt.Rows[i]["AppName"])));
            }
            RadTreeView3.Nodes.Clear();
            RadTreeView3.Nodes.Add(rootNode);
            // Value 2 also makes NeedDataSource mark grid column 4 as not groupable and
            // LoadGridDefaults1 hide that column.
            _rootNode = 2;
        }


        //get the locations shown in the navigation window
        public DataTable GetLocations()
        {

            // The table is created before the try so the caller always receives a non-null table.
            // On any failure it comes back with no rows and no columns, and the tree then shows
            // only Root.
            DataTable ReportList = null;

            ReportList = new DataTable();

            try
            {
                Guid appInstanceUid = new Guid();
                int customerid;
                int dtType;
                int uid;
                int page;

                // Missing session keys convert to 0 rather than throwing. A missing
                // Session["conn"] does throw, at the ToString call below, and that lands in the
                // catch.
                customerid = Convert.ToInt32(Session["CustomerID"]);
                dtType = Convert.ToInt32(Session["dtType"]);
                uid = Convert.ToInt32(Session["UserID"]);
                page = Convert.ToInt32(Session["Page"]);


                // The using blocks dispose the command, the adapter and the connection even when
                // Fill throws.
                using (SqlConnection conn = new SqlConnection(Session["conn"].ToString()))
                {

                    using (SqlCommand cmd = new SqlCommand("ApplicationSummaryGetLocations_prc", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // CommandTimeout is in seconds, so the procedure is given a very long time
                        // to run.
                        cmd.CommandTimeout = 100000;

                        StringBuilder sbSql = new StringBuilder();

                        // The where clause is chosen in one of three ways. If RadFilter has
                        // expressions, the clause is "Where " plus the filter text after
                        // MakeSQLCritSafe, and no IsAdaManaged condition is added. If there is no
                        // filter and the checkbox is clear, the clause becomes "Where
                        // i.IsAdaManaged = 1 ". If there is no filter and the checkbox is checked,
                        // the clause stays empty.
                        if (!string.IsNullOrEmpty(this.RadFilter1.GetSqlFormattedWhereClause()))
                        {
                            // Check for Filter
                            string sSQLcrit = this.RadFilter1.GetSqlFormattedWhereClause();

                            sSQLcrit = MakeSQLCritSafe(sSQLcrit);
                            sbSql.Append("Where " + MakeSQLCritSafe(sSQLcrit));
                        }
                        else
                            if (!cbxShowPreviouslyManaged.Checked)
                            {
                                sbSql.Append("Where i.IsAdaManaged = 1 ");
                            }
                           

                        // The clause text travels as a parameter value; whatever the procedure
                        // does with it happens on the server side.
                        cmd.Parameters.AddWithValue("@WhereClause", sbSql.ToString());
                        cmd.Parameters.AddWithValue("@AppInstanceUid", appInstanceUid);
                        cmd.Parameters.AddWithValue("@CustomerId", customerid);
                        cmd.Parameters.AddWithValue("@UserID", uid);
                        cmd.Parameters.AddWithValue("@DatabaseType", dtType);
                        cmd.Parameters.AddWithValue("@PageNumber", page);

                        using (SqlDataAdapter apt = new SqlDataAdapter(cmd))
                        {

                            // SqlDataAdapter.Fill opens the closed connection itself and closes it
                            // again afterwards, so no explicit Open call is needed.
                            apt.Fill(ReportList);

                        }

                    }

                }

            }
            catch (Exception exc)
            {
                // The full exception text goes into lblerror. While that label holds text,
                // FilterAssetList and RadFilter1ColumnsInitialize skip their work, so one failure
                // here stops filter changes from reaching the grid.
                LogError("Unable to generate 'Configurations Report'", "Applications_ReportNG", exc.ToString());
                lblerror.Text = "Unable to generate 'Configurations Report': " + exc.ToString();
            }
            return ReportList;
        }

        //get the vendors shown in the navigation window
        public DataTable GetVendors()
        {

            // Mirrors GetLocations, calling ApplicationSummaryGetVendors_prc with the same
            // parameter set and the same three-way choice of where clause.
            DataTable ReportList = null;

            ReportList = new DataTable();

            try
            {
                Guid appInstanceUid = new Guid();
                int customerid;
                int dtType;
                int uid;
                int page;

                customerid = Convert.ToInt32(Session["CustomerID"]);
                dtType = Convert.ToInt32(Session["dtType"]);
                uid = Convert.ToInt32(Session["UserID"]);
                page = Convert.ToInt32(Session["Page"]);


                using (SqlConnection conn = new SqlConnection(Session["conn"].ToString()))
                {

                    using (SqlCommand cmd = new SqlCommand("ApplicationSummaryGetVendors_prc", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 100000;

                        StringBuilder sbSql = new StringBuilder();

                        if (!string.IsNullOrEmpty(this.RadFilter1.GetSqlFormattedWhereClause()))
                        {
                            // Check for Filter
                            string sSQLcrit = this.RadFilter1.GetSqlFormattedWhereClause();
                            
                                sSQLcrit = MakeSQLCritSafe(sSQLcrit);
                                sbSql.Append("Where " + MakeSQLCritSafe(sSQLcrit));
                        }
                            else
                                if (!cbxShowPreviouslyManaged.Checked)
                                {
                                    sbSql.Append("Where i.IsAdaManaged = 1 ");
                                }

                        cmd.Parameters.AddWithValue("@WhereClause", sbSql.ToString());
                        cmd.Parameters.AddWithValue("@AppInstanceUid", appInstanceUid);
                        cmd.Parameters.AddWithValue("@CustomerId", customerid);
                        cmd.Parameters.AddWithValue("@UserID", uid);
                        cmd.Parameters.AddWithValue("@DatabaseType", dtType);
                        cmd.Parameters.AddWithValue("@PageNumber", page);

                        using (SqlDataAdapter apt = new SqlDataAdapter(cmd))
                        {

                            apt.Fill(ReportList);

                        }

                    }
                }
            }
            catch (Exception exc)
            {
                LogError("Unable to generate 'Configurations Report'", "Applications_ReportNG", exc.ToString());
                lblerror.Text = "Unable to generate 'Configurations Report': " + exc.ToString();
            }
            return ReportList;
        }

        //get the application names shown in the navigation window
        public DataTable GetAppNames()
        {

            // Mirrors GetLocations for ApplicationSummaryGetAppNames_prc. It sends neither
            // @DatabaseType nor @AppInstanceUid, so Session["dtType"] is not read here.
            DataTable ReportList = null;

            ReportList = new DataTable();

            try
            {
                int customerid;
                int uid;
                int page;


                customerid = Convert.ToInt32(Session["CustomerID"]);
                uid = Convert.ToInt32(Session["UserID"]);
                page = Convert.ToInt32(Session["Page"]);


                using (SqlConnection conn = new SqlConnection(Session["conn"].ToString()))
                {

                    using (SqlCommand cmd = new SqlCommand("ApplicationSummaryGetAppNames_prc", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 100000;

                        StringBuilder sbSql = new StringBuilder();

                        if (!string.IsNullOrEmpty(this.RadFilter1.GetSqlFormattedWhereClause()))
                        {
                            // Check for Filter
                            string sSQLcrit = this.RadFilter1.GetSqlFormattedWhereClause();

                            sSQLcrit = MakeSQLCritSafe(sSQLcrit);
                            sbSql.Append("Where " + MakeSQLCritSafe(sSQLcrit));
                        }
                        else
                            if (!cbxShowPreviouslyManaged.Checked)
                            {
                                sbSql.Append("Where i.IsAdaManaged = 1 ");
                            }

                        // Four parameters are sent here, where the location and vendor queries
                        // send six.
                        cmd.Parameters.AddWithValue("@WhereClause", sbSql.ToString());
                        cmd.Parameters.AddWithValue("@CustomerId", customerid);
                        cmd.Parameters.AddWithValue("@UserID", uid);
                        cmd.Parameters.AddWithValue("@PageNumber", page);

                        using (SqlDataAdapter apt = new SqlDataAdapter(cmd))
                        {

                            apt.Fill(ReportList);

                        }

                    }

                }

            }
            catch (Exception exc)
            {
                LogError("Unable to generate 'Configurations Report'", "Applications_ReportNG", exc.ToString());
                lblerror.Text = "Unable to generate 'Configurations Report': " + exc.ToString();
            }
            return ReportList;
        }

        #endregion

        #region "Report Grid Load Methods"

        /// <summary>
        /// Loads grid depending on navigation path
        /// </summary>
        /// <param name="e"></param>
        /// <param name="flag"></param>
        private void LoadGrid(GridNeedDataSourceEventArgs e, string flag)
        {
            // The two conditions are exact complements, so exactly one branch runs. "Root" or an
            // empty label loads the unfiltered report. Any other node text loads the rows for
            // lblnodevalue, the node's value rather than its displayed text.
            if ((lblnodetext.Text == "Root") || (lblnodetext.Text == ""))
            {
                DataTable dt = GetConfigurationsData();
                RadGrid1.DataSource = dt;

            }
            if ((lblnodetext.Text != "Root") && (lblnodetext.Text != ""))
            {
                // Only the labels decide which data is loaded, which is why BuildSQLStmt and
                // btndelete_Click can call this with a null event argument.
                DataTable dt1 = GetConfigurationsBasedOnNodeSelected(lblnodevalue.Text);
                RadGrid1.DataSource = dt1;
            }

        }

        #region Grid Supporting Methods
        /// <summary>
        /// Get a directory table based on what level in the navigation panel was selected
        /// </summary>
        /// <param name="navigationfilter"></param>
        /// <returns></returns>
        public DataTable GetConfigurationsBasedOnNodeSelected(string navigationfilter)
        {

            // Builds a node-specific where clause, optionally followed by the RadFilter clause,
            // and runs the same ApplicationSummaryReports_prc that GetConfigurationsData uses.
            // Only the @WhereClause text differs between the two. An empty table is returned on
            // failure.
            DataTable ReportList = null;

            ReportList = new DataTable();
            
   
            //RadTreeView recieved the selection of the navigation panel, retrieve just what the user is interested in
            try
            {
                int customerid;
                int dtType;
                int uid;
                int page;
                string whereclause = "";


                customerid = Convert.ToInt32(Session["CustomerID"]);
                dtType = Convert.ToInt32(Session["dtType"]);
                uid = Convert.ToInt32(Session["UserID"]);
                page = Convert.ToInt32(Session["Page"]);

                // A null value becomes empty, and each single quote is doubled so the value stays
                // inside the SQL string literal. For example, O'Neil becomes O''Neil.
                navigationfilter = (navigationfilter ?? "").Replace("'", "''");

                // Location nodes match anywhere in the concatenated parent and location hierarchy
                // strings, and vendor nodes match any vendor containing the value.
                // Application-name nodes use like without wildcards, so they match the name
                // exactly unless the value itself contains % or _.
                if (_rootNode == 0)
                {

                    whereclause = "where dbo.hierarchystring(n.parentid)+dbo.hierarchystring(l.id) like('%" + navigationfilter + "%') ";

                }
                else
                    if (_rootNode == 1)
                    {

                        whereclause = "where  i.vendor like('%" + navigationfilter + "%') ";

                    }
                    else
                        if (_rootNode == 2)
                        {

                            whereclause = "where k.name like('" + navigationfilter + "') ";

                        }


                // When the checkbox is checked, all three tree kinds receive the same " and
                // i.IsAdaManaged in (0,1) ". Otherwise only managed rows are kept. For example,
                // vendor value abc with the box clear gives "where  i.vendor like('%abc%')  and
                // i.IsAdaManaged = 1 ".
                if (cbxShowPreviouslyManaged.Checked)
                {
                    if (_rootNode == 0)
                    {

                        whereclause += " and i.IsAdaManaged in (0,1) ";
                    }
                    else
                        if (_rootNode == 1)
                        {

                            whereclause += " and i.IsAdaManaged in (0,1) ";
                        }
                        else
                            if (_rootNode == 2)
                            {

                                whereclause += " and i.IsAdaManaged in (0,1) ";
                            }
                  }
                else
                {
                    whereclause += " and i.IsAdaManaged = 1 ";
                }


                using (SqlConnection conn = new SqlConnection(Session["conn"].ToString()))
                {

                    using (SqlCommand cmd = new SqlCommand("ApplicationSummaryReports_prc", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 100000;

                        StringBuilder sbSql = new StringBuilder();

                        // The RadFilter text is joined with " and " and carries no "Where" of its
                        // own, because the node clause already starts with "where".
                        if (!string.IsNullOrEmpty(this.RadFilter1.GetSqlFormattedWhereClause()))
                        {
                            // Check for Filter
                            string sSQLcrit = this.RadFilter1.GetSqlFormattedWhereClause();

                            sSQLcrit = MakeSQLCritSafe(sSQLcrit);
                            sbSql.Append(whereclause + " and " + MakeSQLCritSafe(sSQLcrit));
                        }
                        else
                        {
                            sbSql.Append(whereclause);
                        }


                        cmd.Parameters.AddWithValue("@WhereClause", sbSql.ToString());
                        cmd.Parameters.AddWithValue("@CustomerId", customerid);
                        cmd.Parameters.AddWithValue("@UserID", uid);
                        cmd.Parameters.AddWithValue("@DatabaseType", dtType);
                        cmd.Parameters.AddWithValue("@PageNumber", page);

                        using (SqlDataAdapter apt = new SqlDataAdapter(cmd))
                        {

                            apt.Fill(ReportList);

                        }

                    }
                }
            }

            catch (Exception exc)
            {
                // Failures are reported under 'Directory Report', unlike the other fetches, and
                // they block FilterAssetList in the same way through lblerror.
                LogError("Unable to generate 'Directory Report'", "Misc_ReportNG", exc.ToString());
                lblerror.Text = "Unable to generate 'Directory Report': " + exc.ToString();
            }
            return ReportList;
        }

        /// <summary>
        /// load a directory report with all possible values
        /// </summary>
        /// <returns></returns>
        public DataTable GetConfigurationsData()
        {

            // Loads the whole report, limited only by the RadFilter clause or by the managed-only
            // condition. It is called both by LoadGrid for the root view and by
            // RadFilter1ColumnsInitialize on each filter pre-render, so the procedure runs more
            // than once in a request that binds the grid and renders the filter.
            DataTable ReportList = null;

            ReportList = new DataTable();
                
            try
            {
                int customerid;
                int dtType;
                int uid;
                int page;
                
                
                customerid = Convert.ToInt32(Session["CustomerID"]);
                dtType = Convert.ToInt32(Session["dtType"]);
                uid = Convert.ToInt32(Session["UserID"]);
                page = Convert.ToInt32(Session["Page"]);
                
                using (SqlConnection conn = new SqlConnection(Session["conn"].ToString()))
                {

                using (SqlCommand cmd = new SqlCommand("ApplicationSummaryReports_prc", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 100000;

                    StringBuilder sbSql = new StringBuilder();

                            // With a filter the clause is "Where " plus the filter text. With no
                            // filter and the checkbox clear it is "Where i.IsAdaManaged = 1". With
                            // no filter and the checkbox checked it is empty, so every row the
                            // procedure returns for the customer is shown.
                            if (!string.IsNullOrEmpty(this.RadFilter1.GetSqlFormattedWhereClause()))
                            {
                                // Check for Filter
                                string sSQLcrit = this.RadFilter1.GetSqlFormattedWhereClause();

                                sSQLcrit = MakeSQLCritSafe(sSQLcrit);
                                sbSql.Append("Where " + MakeSQLCritSafe(sSQLcrit));
                            }
                            else if (!cbxShowPreviouslyManaged.Checked)
                                {
                                    sbSql.Append("Where i.IsAdaManaged = 1");
                                }
                            


                    cmd.Parameters.AddWithValue("@WhereClause", sbSql.ToString());
                    cmd.Parameters.AddWithValue("@CustomerId", customerid);
                    cmd.Parameters.AddWithValue("@UserID", uid);
                    cmd.Parameters.AddWithValue("@DatabaseType", dtType);
                    cmd.Parameters.AddWithValue("@PageNumber", page);

                    using (SqlDataAdapter apt = new SqlDataAdapter(cmd))
                    {

                        apt.Fill(ReportList);

                    }

                }

                }

            }

            catch (Exception exc)
            {
                LogError("Unable to generate 'Configurations Report'", "Misc_ReportNG", exc.ToString());
                lblerror.Text = "Unable to generate 'Configurations Report': " + exc.ToString();
            }
            return ReportList;
        }
        #endregion
        #endregion
        #region "Filter and Grid Subscription Methods"
        
        /// <summary>
        /// Shows the RadFilter Widget.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadFilter1_PreRender(object sender, EventArgs e)
        {
            // Each time the filter renders, it is made visible and its field editors are
            // re-evaluated, which also runs the full report query.
            this.RadFilter1.Visible = true;

            RadFilter1ColumnsInitialize();

        }

        /// <summary>
        /// Applies the filter's expressions to the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadFilter1_Apply(object sender, EventArgs e)
        {
            // Both branches make the same two calls. FilterAssetList assigns FilterExpression
            // rather than appending to it, so the legacy expression from the second call is the
            // one left on the grid.
            RadFilter filter = (RadFilter)sender;

            if (cbxShowPreviouslyManaged.Checked)
            {
                this.FilterAssetList(filter.GetXmlFormattedWhereClause());
                this.FilterAssetList(filter.GetLegacyFilterExpression());
            }
            else
            {
                this.FilterAssetList(filter.GetXmlFormattedWhereClause());
                this.FilterAssetList(filter.GetLegacyFilterExpression());
            }
        }

        /// <summary>
        /// Ensures that when the RadFilter is applied the grid data is translated to the correct formatting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
        {
            // Fires when the filter's expressions are applied and pushes the legacy, grid-syntax
            // form of the expression to RadGrid1.
            RadFilter filter = (RadFilter)sender;
            {
                // Applies the legacy expression - required for grid filtering.
                this.FilterAssetList(filter.GetLegacyFilterExpression());
            }
        }

        /// <summary>
        /// Applies the filter expression to the grid
        /// </summary>
        /// <param name="filterExpression"></param>
        private void FilterAssetList(string filterExpression)
        {

            // A pending error message in lblerror makes this method do nothing, so the grid keeps
            // its previous filter.
            if (lblerror.Text.Trim() == "")
            {
                // When the grid's own column filtering is off, any previous expression is cleared
                // before the new one is set.
                if (this.RadGrid1.MasterTableView.AllowFilteringByColumn == false)
                {
                    this.RadGrid1.MasterTableView.FilterExpression = "";
                }
                // Any exception from MakeSQLCritSafe or the assignment is discarded without a
                // message. In that case the grid keeps whatever expression was set before.
                try
                {

                    // With previously managed items shown, the grid condition admits both flag
                    // values. An empty expression becomes just "i.isadamanaged in ('0','1')", and
                    // an expression E becomes MakeSQLCritSafe(E) followed by " and i.isadamanaged
                    // in ('0','1')".
                    if ((cbxShowPreviouslyManaged.Checked))
                    {
                        if (filterExpression == "")
                        {
                            this.RadGrid1.MasterTableView.FilterExpression = "i.isadamanaged in ('0','1')";
                        }
                        else
                        {
                            filterExpression = MakeSQLCritSafe(filterExpression);
                            this.RadGrid1.MasterTableView.FilterExpression = filterExpression + " and i.isadamanaged in ('0','1')";
                        }
                    }
                    else
                    {
                        // With the box clear, no managed-only condition is added here. That
                        // restriction comes only from the where clause built in the data-fetch
                        // methods, and only when no RadFilter clause is present.
                        filterExpression = MakeSQLCritSafe(filterExpression);
                        this.RadGrid1.MasterTableView.FilterExpression = filterExpression;
                    }


                }
                catch
                {
                }
            }


        }

        /// <summary>
        /// Applies the column order posted back from the client.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
        {

            // Reads the new position of each column from a posted form field named after the
            // column's UniqueName with "_index_hidden" appended. For example, a field
            // Vendor_index_hidden posted as "3" sets that column's OrderIndex to 3. Columns with
            // no posted value keep their order.
            RadGrid Grid;

            Grid = RadGrid1;

            foreach (GridColumn c in Grid.MasterTableView.Columns)
            {
                string orderValueRaw = Request.Form[c.UniqueName + "_index_hidden"];

                if (!String.IsNullOrEmpty(orderValueRaw))
                {
                    int orderValue = 0;
                    // Int32.Parse throws FormatException for a non-numeric value, and nothing in
                    // this handler catches it.
                    orderValue = Int32.Parse(orderValueRaw);


                  
                    c.OrderIndex = orderValue;

                  
                }

            }

            return;
            
        }

        /// <summary>
        /// Clears the group expressions and shows the group panel when a group field is posted back
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_GroupsChanging(object sender, GridGroupsChangingEventArgs e)
        {
            RadGrid Grid;

            Grid = RadGrid1;
            // Every existing grouping is dropped first, so after this handler the grid has no
            // group-by expressions, whichever key was posted.
            Grid.MasterTableView.GroupByExpressions.Clear();

            // Each posted form key is compared with fifty fixed field names that differ only in
            // their ctl02 through ctl51 suffix. A match only makes the group panel visible, and
            // keys matching none of them are ignored.
            foreach (string s in Request.Form.AllKeys)
            {
                switch (s)
                {
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl02"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl03"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl04"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl05"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl06"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl07"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl08"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl09"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl10"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl11"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl12"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl13"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl14"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl15"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl16"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl17"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl18"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl19"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl20"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl21"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl22"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl23"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl24"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl25"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl26"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl27"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl28"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl29"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl30"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl31"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl32"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl33"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl34"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl35"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl36"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl37"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl38"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl39"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl40"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl41"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl42"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl43"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl44"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl45"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl46"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl47"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl48"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl49"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl50"):
                        Grid.GroupPanel.Visible = true;
                        break;
                    case ("ctl00_contrcol1_contrRep1_RadGrid1_gss_colIDgroupByTextBoxctl51"):
                        Grid.GroupPanel.Visible = true;
                        break;



                }
            }

        }

        /// <summary>
        /// Handles a change of the grid's current page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hides the columns listed in the application settings when the header is bound.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // The handler runs once for every grid item but acts only on the header item. It also
            // acts only when lblHidecol is empty, so any text in that label leaves all columns
            // visible.
            string selIndexes = lblHidecol.Text;

            if (e.Item is GridHeaderItem)
            {
                if (selIndexes == "")
                {
                    // If the ApplicationSummaryHideColumns key is absent, AppSettings returns null
                    // and ToString throws here during data binding.
                    string HideColumnIndexes = ConfigurationSettings.AppSettings["ApplicationSummaryHideColumns"].ToString();

                    // The value is split on commas without trimming. "A,B" hides columns A and B,
                    // but "A, B" looks up a column named " B" with a leading space.
                    string[] HideIndexes = HideColumnIndexes.Split(',');

                    foreach (string item in HideIndexes)
                    {
                        RadGrid1.Columns.FindByUniqueName(item).Visible = false;
                    }

                }
            }
        }

        /// <summary>
        /// Handles a change of the grid's page size.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_PageSizeChanged(object sender, GridPageSizeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the grid when a column is sorted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_SortCommand1(object sender, GridSortCommandEventArgs e)
        {
            // Rebind makes the grid raise NeedDataSource again, so sorting reloads data through
            // the same label-driven path.
            RadGrid1.Rebind();
        }

        #endregion

        #region Design Handling - Saved Reports and Column Methods

        /// <summary>
        /// Generate the available columns the master gird can have added to it based on data type and column dependancies.
        /// </summary>
        private void RadFilter1ColumnsInitialize()
        {
            // The query runs for its effect on lblerror. On success lblerror stays empty and the
            // field editors are cleared. On failure the error text is set and the editors are left
            // as they were.
            DataTable dt;

            dt = GetConfigurationsData();

            if (lblerror.Text.Trim() == "")
            {
                this.RadFilter1.FieldEditors.Clear();
            }
        }

        #endregion

        #region "Report Grid Methods"

        /// <summary>
        /// Calls the load method of the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RadGrid1_NeedDataSource(Object sender, GridNeedDataSourceEventArgs e)
        {
            // The grid's data source depends on the save button's caption and the report label. A
            // caption of "" or "New Report-1" with no loaded report, or any caption other than
            // those two, loads through LoadGrid. A caption of "" or "New Report-1" with a named
            // report loaded goes through the saved-report branch. btndelete_Click resets the
            // caption to "Save As", which takes the last branch.
            if ((btnsaveas.Text == "") || (btnsaveas.Text == "New Report-1"))
            {

                if ((lblreportname.Text == "Load Previous Report...") || (lblreportname.Text == ""))
                {
                   
                    LoadGrid(e, "Grid");

                    RadGrid1.ExportSettings.HideStructureColumns = true;
                    RadGrid1.ExportSettings.ExportOnlyData = true;
                    RadGrid1.ExportSettings.Excel.FileExtension = ".xlsx";
                    RadGrid1.ExportSettings.Excel.Format = GridExcelExportFormat.ExcelML;
                    RadGrid1.ExportSettings.Excel.UseHyperlinkFormatting = true;
                    RadGrid1.ExportSettings.Excel.AutoFitImages = true;
                    RadGrid1.ExportSettings.Excel.AdjustColumnWidth = true;

                    this.RadGrid1.MasterTableView.GroupsDefaultExpanded = true;

                    // For application-name trees, column 4 is made not groupable. The cast with
                    // "as" yields null if column 4 is not a GridBoundColumn, and the next line
                    // then throws. Fewer than five columns throws an index error.
                    if (_rootNode == 2)
                    {
                        GridBoundColumn col;

                        col = (this.RadGrid1.Columns[4] as GridBoundColumn);

                        col.Groupable = false;
                    }

                }
                else
                {
                   
                    if (lblnodetext.Text != "")
                    {
                        // A where expression that is exactly "Where " has no condition yet, so one
                        // is generated from the node text. Otherwise the node value is appended.
                        // For example, "Where x = 1" with node value "y = 2" becomes "Where x = 1
                        // and y = 2".
                        if (lblwhereexp.Text == "Where ")
                        {
                            if (lblnodevalue.Text != "")
                            {

                                GenerateNodeWhereClause(lblnodetext.Text);
                            }
                        }
                        else
                        {
                            lblwhereexp.Text += " and " + lblnodevalue.Text;
                           
                        }
                       
                        string sqlstmt;
                        // BuildSQLStmt resets the node and filter labels and reloads the grid as
                        // part of its work. On this path the data therefore always ends up as the
                        // root view with grid defaults applied.
                        sqlstmt = BuildSQLStmt();
                    }

                    // Hides the error label without clearing its text, so FilterAssetList still
                    // sees a pending error.
                    lblerror.Visible = false;
                }
            }
            else
            {
                LoadGrid(e, "Grid");

                RadGrid1.ExportSettings.HideStructureColumns = true;
                RadGrid1.ExportSettings.ExportOnlyData = true;
                RadGrid1.ExportSettings.Excel.FileExtension = ".xlsx";
                RadGrid1.ExportSettings.Excel.Format = GridExcelExportFormat.ExcelML;
                RadGrid1.ExportSettings.Excel.UseHyperlinkFormatting = true;
                RadGrid1.ExportSettings.Excel.AutoFitImages = true;
                RadGrid1.ExportSettings.Excel.AdjustColumnWidth = true;

                this.RadGrid1.MasterTableView.GroupsDefaultExpanded = true;

            }

        }

        #endregion

        #region "SQL Dynamic Builder Methods"

        /// <summary>
        /// Builds SQL statement based on filter results relative to grid columns
        /// </summary>
        /// <returns></returns>
        private string BuildSQLStmt()
        {
            // Builds a select statement from the grid's current columns and the state labels, then
            // resets the page to the root view. It returns the statement as it stood before that
            // reset.
            string sqlstmt;
            string fromstr;
            string selstr;
            string orderbystr;
            bool sortlabelfound;


            sqlstmt = "";


            GridColumnCollection sourceListColumns;
            GridColumn acol;

            sortlabelfound = false;
            orderbystr = "";
            selstr = "";
            fromstr = "";


            //get source columns
            sourceListColumns = RadGrid1.MasterTableView.Columns;

            // For every column except SortColumn, its UniqueName is added to the select list,
            // except DataType. A source expression is also added to fromstr. For example, columns
            // Vendor and n1 give selstr ", Vendor, n1" and fromstr ", reportslot.Vendor,
            // organization.name as n1".
            for (int i = 0; i < sourceListColumns.Count; i++)
            {
                //get current columns
                acol = sourceListColumns[i];

                if (acol.UniqueName != "SortColumn")
                {

                    //create 'Select' limiting statements
                    if (acol.UniqueName != "DataType")
                    {
                        selstr += ", " + acol.UniqueName.Trim();


                    }

                    //create 'From' limiting statements
                    if (acol.UniqueName == "DiskSpaceAvailable")
                    {
                        fromstr += ", " + "Convert_freediskspace_fnc(reportslot.freespace) as " + acol.UniqueName.Trim() + "";

                    }
                    else if (acol.UniqueName == "WWNLabels")
                    {
                        fromstr += ", " + "SiteManagerWWNsEx_fnc(reportslot.WWNLabels) as " + acol.UniqueName.Trim() + "";

                    }
                    else
                    {
                        //is a default column
                        if (acol.UniqueName != "cdetail")
                        {
                            // Each unbraced else pairs with the nearest if. Reading inside out:
                            // DataType1 maps to datatype.DataType1, SortColumn1 to
                            // orderoptionslot.SortColumn, n1 to organization.name, and any other
                            // name to reportslot.<name>. A cdetail column adds nothing.
                            if (acol.UniqueName != "n1")
                                if (acol.UniqueName != "SortColumn1")
                                    if (acol.UniqueName != "DataType1")
                                        fromstr += ", " + "reportslot." + acol.UniqueName.Trim() + "";
                                    else
                                        fromstr += ", " + "datatype." + acol.UniqueName.Trim() + " as DataType1";
                                else
                                    fromstr += ", " + "orderoptionslot.SortColumn as SortColumn1";
                            else
                                fromstr += ", " + "organization.name as n1";

                        }
                    }


                }

            }


            // The session database type and Session["user_perm_lmns"] are pasted into the
            // table-function call, and the where, filter and node labels are concatenated directly
            // after it. orderbystr is still empty at this point, so no Order By reaches the
            // returned text.
            sqlstmt = "Select reportslot.Assetid " + selstr + fromstr + " From   FT_ApplicationSummarySlot(" + Session["dtType"] + ", \'" + Session["user_perm_lmns"] + "\')  as reportslot " + " " + lblwhereexp.Text + lblfilterexp.Text + lblnodevalue.Text + " " + " " + orderbystr;
            
                          

            // sortlabelfound is set only to false in this method, so this block runs on every
            // call. The Order By it assigns is never added to sqlstmt.
            if (sortlabelfound == false)
            {
                orderbystr = " Order By reportslot.iFormfactor desc, reportslot.Is_Virtual";
                lblnodetext.Text = "Root";
                lblnodevalue.Text = "";
                lblwhereexp.Text = "";
                lblfilterexp.Text = "";

                // With the labels just reset to "Root" and empty, LoadGrid takes its unfiltered
                // GetConfigurationsData branch.
                LoadGrid(null, "Grid");

                LoadGridDefaults1();

            }




            return sqlstmt;

        }


        #endregion

        #region "Saved Report Methods"

        /// <summary>
        /// Save the current report under a new name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnsaveas_Click(object sender, EventArgs e)
        {
            // The caption of btnsaveas doubles as a counter. With a name typed and the caption
            // "Save As" or "New Report-1", the typed name is used. With no name, each click moves
            // the caption one step from "Save As" through "New Report-1" to "New Report-5" and
            // saves under that caption. Once the caption reaches "New Report-5", a click with no
            // name does nothing.
            lblerror.Visible = false;
            lblreporterror.Visible = false;
            //get current layout
            if ((txtreportname.Text.Trim() != "") && (btnsaveas.Text == "Save As"))
            {
                assignnewnamesave();
            }
            else if ((txtreportname.Text.Trim() != "") && (btnsaveas.Text == "New Report-1"))
            {
                assignnewnamesave();
            }
            else
            {
                //check for default save
                if ((txtreportname.Text.Trim() == "") && (btnsaveas.Text == "Save As"))
                {
                    // Once the caption is "New Report-1", NeedDataSource treats the page as a
                    // possible saved report, because it tests for that exact caption.
                    btnsaveas.Text = "New Report-1";
                    // lblreportname briefly takes the empty typed name and is then set to the new
                    // caption two lines later. It ends up as "New Report-1", which the save and
                    // load checks rely on.
                    lblreportname.Text = txtreportname.Text;
                    lblforsave.Text = "";
                    lblreportname.Visible = true;
                    lblreportname.Text = btnsaveas.Text;
                    txtreportname.Visible = false;
                    btnsave.Visible = true;
                    btndelete.Visible = false;
                    SaveReport();
                    lblreporterror.Visible = false;
                }

                else if ((txtreportname.Text.Trim() != "") && (btnsaveas.Text == "New Report-1"))
                {
                    assignnewnamesave();
                }

                else if ((txtreportname.Text.Trim() == "") && (btnsaveas.Text == "New Report-1"))
                {
                    // This and the following branches repeat the same steps, each advancing the
                    // caption number by one.
                    btnsaveas.Text = "New Report-2";
                    lblreportname.Text = txtreportname.Text;
                    lblforsave.Text = "";
                    lblreportname.Visible = true;
                    lblreportname.Text = btnsaveas.Text;
                    txtreportname.Visible = false;
                    btnsave.Visible = true;
                    btndelete.Visible = false;
                    SaveReport();
                    lblreporterror.Visible = false;
                }

                else if ((txtreportname.Text.Trim() == "") && (btnsaveas.Text == "New Report-2"))
                {
                    btnsaveas.Text = "New Report-3";
                    lblreportname.Text = txtreportname.Text;
                    lblforsave.Text = "";
                    lblreportname.Visible = true;
                    lblreportname.Text = btnsaveas.Text;
                    txtreportname.Visible = false;
                    btnsave.Visible = true;
                    btndelete.Visible = false;
                    SaveReport();
                    lblreporterror.Visible = false;
                }

                else if ((txtreportname.Text.Trim() == "") && (btnsaveas.Text == "New Report-3"))
                {
                    btnsaveas.Text = "New Report-4";
                    lblreportname.Text = txtreportname.Text;
                    lblforsave.Text = "";
                    lblreportname.Visible = true;
                    lblreportname.Text = btnsaveas.Text;
                    txtreportname.Visible = false;
                    btnsave.Visible = true;
                    btndelete.Visible = false;
                    SaveReport();
                    lblreporterror.Visible = false;
                }

                else if ((txtreportname.Text.Trim() == "") && (btnsaveas.Text == "New Report-4"))
                {
                    btnsaveas.Text = "New Report-5";
                    lblreportname.Text = txtreportname.Text;
                    lblforsave.Text = "";
                    lblreportname.Visible = true;
                    lblreportname.Text = btnsaveas.Text;
                    txtreportname.Visible = false;
                    btnsave.Visible = true;
                    btndelete.Visible = false;
                    SaveReport();
                    lblreporterror.Visible = false;

                }
            }
        }

        /// <summary>
        /// Save the current report layout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnsave_Click(object sender, EventArgs e)
        {
            lblreporterror.Visible = false;
            //get current layout
            if (((lblnodetext.Text.Trim() != "") && lblreportname.Text != "Load Previous Report..."))
            {
                // Every single quote in the stored where expression is replaced by a space before
                // saving. For example, "Where i.vendor like('%x%')" becomes "Where i.vendor like(
                // %x% )", and the changed text stays in the label.
                String s = lblwhereexp.Text;
                s = s.Replace("'", " ");
                lblwhereexp.Text = s;
                SaveReport();
            }
            else
            {
                lblreporterror.Text = "*You must select a report in order to save...";
                lblreporterror.Visible = true;
                // The message stays visible until another save or delete button hides it again.
                return;
            }
        }

        /// <summary>
        /// Delete the saved report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btndelete_Click(object sender, EventArgs e)
        {
            lblerror.Visible = false;
            lblreporterror.Visible = false;


            // After the delete, the controls return to the unsaved state. The report label shows
            // the placeholder, the caption is "Save As", and only Save As stays visible.
            DeleteSavedReport();

            //assign a valid reportname
            lblreportname.Visible = false;
            lblreportname.Text = "";
            lblreporterror.Visible = false;
            lblreportname.Text = "Load Previous Report...";
            btnsaveas.Visible = true;
            btnsaveas.Text = "Save As";
            btnsave.Visible = false;
            btndelete.Visible = false;
            // Setting Checked from code does not raise CheckedChanged; LoadGridDefaults1 below
            // turns paging on regardless.
            CheckBox1.Checked = true;

            //Clear the node value
            lblnodetext.Text = "Root";
            lblnodevalue.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";



            LoadGrid(null, "Grid");
            // DataBind is called explicitly because the data source was just replaced outside
            // NeedDataSource.
            RadGrid1.DataBind();

            LoadGridDefaults1();
        }

        /// <summary>
        /// Tell the grid to allow paging, enables the previous-next & change page size toolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CheckBox1_CheckedChanged(Object sender, EventArgs e)
        {
            // Paging follows the checkbox, and with paging off the grid renders every row of its
            // data source at once.
            RadGrid1.AllowPaging = CheckBox1.Checked;
        }


        #endregion

        #region "Database Methods"

        /// <summary>
        /// Applies the default paging and export settings of the grid
        /// </summary>
        private void LoadGridDefaults1()
        {
            // Called after a reset to the root view. It turns paging on and shows both export
            // buttons, overriding any CheckBox1 state.
            RadGrid1.AllowPaging = true;

            RadGrid1.MasterTableView.CommandItemSettings.ShowExportToPdfButton = true;
            RadGrid1.MasterTableView.CommandItemSettings.ShowExportToExcelButton = true;
            RadGrid1.MasterTableView.CommandItemSettings.ExportToExcelText = "Export Results to Excel...";

            // For application-name trees, groups open expanded and column 4 is hidden. That is the
            // same column, by index, that NeedDataSource marks as not groupable.
            if (_rootNode == 2)
            { this.RadGrid1.MasterTableView.GroupsDefaultExpanded = true;

            RadGrid1.Columns[4].Visible = false;
            }

        }
        #endregion

    }
