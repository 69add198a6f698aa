using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using GarlaVoFilter;
using TicketFilter;
using UserSettings;
using System.Security.Cryptography;
using System.Dynamic;
using System.DirectoryServices;
using FilterWidget = GarlaVoFilter.Filter.FilterWidget;

public partial class Ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
#if REPEAT // repeats lstFilters of ticketing.aspx.cs, which keeps it in the shared filterWidgets field
    public static List<FilterWidget> lstFilters { get; set; }
#endif

    public void SendNewCommentEmailToTechs(int ticketId, string UserAddingComment, String subjectTitle, String subjectBody, String messageHTML, bool includeLink)
    {
        if (EmailServer.ServerConfigured)
        {
            StringBuilder sb = new StringBuilder();
            DataRow r = Ticket.FetchTicketInfo(ticketId.ToString()).Tables[0].Rows[0];
            string summary = r["summary"] != DBNull.Value ? r["summary"].ToString() : string.Empty;
            Guid site = new Guid(r["Site_ID"].ToString());
            int? loc = null;
            string locID = "";
            int eventID = (int)r["Event_ID"];
            //  Get Location Text
            if (r["Suggested_Location"] != DBNull.Value)
                loc = (int)r["Suggested_Location"];
            if (loc.HasValue)
            {
                locID = Location.GetLocationTextFromID(loc.Value);
            }
            else { loc = -1; }

            int selectedIndex;
            foreach (var index in lbTicket_Users.GetSelectedIndices())
            {
                selectedIndex = index;
                sb.Append(lbTicket_Users.Items[selectedIndex].Value);
                sb.Append(",");
            }
            if (sb.Length == 0)
                return;
            sb.Remove(sb.Length - 1, 1);
            string ticketURL = (Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing"))) + "Ticketing.aspx?Pk_Ticket=" + ticketId.ToString();
            string[] techIds = sb.ToString().Split(new char[] { ',' });
            string techId;
            string techName;
            for (int i = 0; i < techIds.Length; i++)
            {
                techId = techIds[i];
                techName = UserDetails.GetUserNameFromUserPk(techId);
                if (UserDetails.GetEmailAddressForTicketChanges(techName) != null)
                {
                    try
                    {
                        EmailServer.SendTicketCommentReceipt(UserDetails.GetEmail(techName), SMSite.GetSiteName(site), locID, ticketId, summary, HttpUtility.HtmlEncode(txtTicket_NewComment.Text), UserAddingComment, subjectTitle, subjectBody, messageHTML, includeLink, ticketURL);
                    }
                    catch (Exception) { }
                    Ticket.LogTicketHistory(ticketId, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.NotificationText, string.Empty, Resources.SMResources.EmailSentText + " to " + UserDetails.GetEmail(techName));
                }
            }
        }
    }

    protected void btnUpdateTixAttachGridview_OnClick(object sender, EventArgs e)
    {
        PopulateAttachments(Convert.ToInt32(hdnTicketID.Value));
        PopulateTicketHistory(Convert.ToInt32(hdnTicketID.Value));

        Comments.DataBind();
        upActivity.Update();
    }

    void grdChildTickets_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[1].Text);
            e.Row.Cells[2].Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(e.Row.Cells[2].Text));
            if (e.Row.Cells[3].Text.Length > 150)
            {
                e.Row.Cells[3].Text = e.Row.Cells[3].Text.Substring(0, 150) + "...";
            }

            String output = "";
            string[] techIds = e.Row.Cells[4].Text.Split(new char[] { ',' });
            string techId;
            for (int j = 0; j < techIds.Length; j++)
            {
                techId = techIds[j];
                output += UserDetails.GetUserNameFromUserPk(techId) + ", ";
            }
            if (output.Length > 0)
            {
                output = output.Substring(0, output.Length - 2);
            }
            e.Row.Cells[4].Text = output;

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
            e.Row.Attributes.Add("onclick", "var ele = event.srcElement; if(!ele){ ele = event.target; } if(ele.tagName == 'TD'){ window.open('ticketing.aspx?TicketID=" + e.Row.Cells[0].Text + "', '_self') } ");
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = Resources.SMResources.TicketingTicketIDColumnHeading;
            e.Row.Cells[1].Text = Resources.SMResources.TicketingStatusIdColumnHeading;
            e.Row.Cells[2].Text = Resources.SMResources.DashboardEventSummaryEvCatHeader;
            e.Row.Cells[3].Text = Resources.SMResources.TicketingSummaryColumnHeading;
            e.Row.Cells[4].Text = Resources.SMResources.TicketingUsersAssignedToTicket;
        }
    }

    protected void btnResearch_OnClick(object sender, EventArgs e)
    {
        string ticketID = hdnTicketID.Value;
        HttpContext.Current.Response.Redirect("~/knowledgebase/default.aspx?qryTicketID=" + ticketID);
    }

    protected void InitializeAssetFilter()
    {
        // Populate the filters list for the current user
        List<FilterWidget> filters = new List<FilterWidget>();
        filters = GarlaVoFilter.Filter.FetchFilters(GarlaVoFilter.Filter.FilterType.Tickets);
        DataTable dt = GetAccessibleTickets();
        FilterFilter(dt, filters);
        treeviewFilter.Controls.Add(PopulateAssetFilterTree(filters));
    }

    public static DataTable GetAccessibleTickets()
    {
        int UserPk = System.Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        DataTable dt = Ticket.GetAccessibleTickets(UserPk);

        return dt;
    }

    protected static List<FilterWidget> FilterFilter(DataTable dt, List<FilterWidget> lstFilters)
    {
        string FilterColumnName;
        DataTable dtFilterValues;
        string value, dsfilter;
        DataRow[] dtFilteredRows;

        foreach (FilterWidget filter in lstFilters)
        {
            FilterColumnName = filter.FilterName;

            if (filter.FilterTable != "CustomControl")
            {
                if (FilterColumnName == Resources.SMResources.TicketingCustName)
                {
                    FilterColumnName = "Customer_Name";
                }
                else if (FilterColumnName == Resources.SMResources.EventTypeText)
                {
                    FilterColumnName = "Event_Name";
                }
                else if (FilterColumnName == Resources.SMResources.GenerationTypeText)
                {
                    FilterColumnName = "Gen_Type";
                }
                else if (FilterColumnName == Resources.SMResources.Admin_TixAndEvts_PriorityText)
                {
                    FilterColumnName = "Priority_ID";
                }
                else if (FilterColumnName == Resources.SMResources.RoomNumberText)
                {
                    FilterColumnName = "RoomNumber";
                }
                else if (FilterColumnName == Resources.SMResources.StatusText)
                {
                    FilterColumnName = "Status_ID";
                }
                else if (FilterColumnName == Resources.SMResources.ServiceLevelAgreementText)
                {
                    FilterColumnName = "SLA";
                }
            }

            dtFilterValues = filter.FilterValues.Clone();
            foreach (DataRow r in filter.FilterValues.Rows)
            {
                value = string.Empty;
                if (filter.FilterTable != "CustomControl")
                {
                    if (FilterColumnName == "Priority_ID")
                    {
                        value = r["Priority_ID1"].ToString();
                    }
                    else if (FilterColumnName == "Status_ID")
                    {
                        value = r["Status_ID1"].ToString();
                    }
                    else if (FilterColumnName == Resources.SMResources.SiteText)
                    {
                        FilterColumnName = "Name";
                        value = r["Name"].ToString();
                    }
                    else if (FilterColumnName == "Assignee")
                    {
                        value = r["assignee1"].ToString();
                    }
                    else if (FilterColumnName == "Gen_Type")
                    {
                        value = r["Gen_Type1"].ToString();
                    }
                    else if (FilterColumnName.ToLower() == Resources.SMResources.LocationText.ToLower())
                    {
                        FilterColumnName = "location";
                        value = r["location"].ToString();
                    }
                    else if (FilterColumnName == "Event_Name")
                    {
                        value = r["event_Name"].ToString();
                    }
                    else
                    {
                        value = r[1].ToString();
                    }
                } else
                {
                    value = r[1].ToString();
                }

                if (FilterColumnName != "sitename")
                {
                    dsfilter = string.Empty;
                    if (FilterColumnName == "Customer_Name")
                    {
                        if (value == string.Empty)
                        {
                            dsfilter = FilterColumnName + " IS NULL";
                        }
                        else
                        {
                            value = "'" + value.Replace("'", "''") + "'";
                            dsfilter = FilterColumnName + " = " + value;
                        }
                    }
                    else
                    if (FilterColumnName == "SLA")
                    {
                        if (value == "Within SLA")
                        {
                            dsfilter = "TimeRemaining Not Like '%-%'";
                        }
                        else
                        {
                            dsfilter = "TimeRemaining Like '%-%'";
                        }
                    }
                    else
                    {
                        value = "'" + value.Replace("'", "''") + "'";
                        dsfilter = FilterColumnName + " = " + value;
                    }

                    if (FilterColumnName.ToLower() == "assignee" || filter.FilterValues.Columns[0].ColumnName.ToLower() == "optiontext")
                        dtFilteredRows = dt.Select();
                    else
                        dtFilteredRows = dt.Select(dsfilter);

                    if (dtFilteredRows.Length > 0)
                    {
                        if ((FilterColumnName == Resources.SMResources.LocationText) && r[Resources.SMResources.LocationText] == (object)"")
                        {
                            r[FilterColumnName] = Resources.SMResources.UngroupedText;
                        }
                        if ((FilterColumnName == "Customer_Name") && r[FilterColumnName] == DBNull.Value)
                        {
                            r[FilterColumnName] = string.Empty;
                            r["Customer_Name1"] = string.Empty;
                        }
                        dtFilterValues.ImportRow(r);
                    }
                }
            }
            filter.FilterValues = dtFilterValues;
        }

        return lstFilters;
    }

    protected void LoadUserAssetFilters()
    {
        DataTable dtUserFilters = new DataTable();
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        GarlaVoFilter.Filter.FilterType FilterType = GarlaVoFilter.Filter.FilterType.Tickets;


        dtUserFilters = TicketFilter.FilterTicket.FetchUserFilters(userID, FilterType);
        DataView dv = dtUserFilters.DefaultView;
        dv.Sort = "filterName asc";
        dtUserFilters = dv.ToTable();

        // Define a treeview object
        TreeView treeUserFilters = new TreeView();
        treeUserFilters.SelectedNodeChanged += new EventHandler(treeUserFilters_SelectedNodeChanged);
        treeUserFilters.CssClass = "userFilters";
        treeUserFilters.ID = "userFilterTree";

        // Populate nodes
        string filterID, filterName;
        TreeNode node;
        foreach (DataRow r in dtUserFilters.Rows)
        {
            filterID = r["filterID"].ToString();
            filterName = r["filterName"].ToString();

            node = new TreeNode(filterName, filterID);
            treeUserFilters.Nodes.Add(node);
        }

        userFilters.Controls.Clear();
        userFilters.Controls.Add(treeUserFilters);
        upAssetFilter_UserFilters.Update();
    }

    protected void treeUserFilters_SelectedNodeChanged(object sender, EventArgs e)
    {
        txtAssetNameFilter.Text = "";
        UpdatePanel1.Update();
        TreeView treeUserFilters = (TreeView)sender;
        TreeNode selectedNode = treeUserFilters.SelectedNode;

        string filterName = selectedNode.Text;
        int filterID = Convert.ToInt32(selectedNode.Value);
        txtFilterName.Text = filterName;
        hdnFilterNameID.Value = filterID.ToString();
        upFilterSave.Update();
        DataTable dtFilter = TicketFilter.FilterTicket.FetchUserFilterDetails(filterID);
        treeviewFilter.Controls.Clear();
        InitializeAssetFilter();
        TreeView treeCustomFilter = treeviewFilter.FindControl("assetFilterTree") as TreeView;

        // Go thru filter details and see if they match values in asset search
        // nodeName = filter name; nodeValue = value
        string nodeName, nodeValue, assetFilterName;
        string recFilterValue;
        foreach (DataRow r in dtFilter.Rows)
        {
            nodeName = r["nodeName"].ToString();
            nodeValue = r["nodeValue"].ToString();

            // Loop thru the filter tree
            foreach (TreeNode r2 in treeCustomFilter.Nodes)
            {
                assetFilterName = TicketFilter.FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)(Convert.ToInt32(r2.Value)));

                if (assetFilterName == string.Empty)
                    assetFilterName = r2.Text;

                if (assetFilterName == nodeName)
                {
                    r2.Expand();

                    foreach (TreeNode r3 in r2.ChildNodes)
                    {
                        recFilterValue = r3.Value;
                        if (recFilterValue == nodeValue)
                        {
                            r3.Checked = true;
                        }
                    }
                }
            }
        }

        upAssetFilter.Update();
        upAssetFilterReset.Update();
        upFilterSave.Update();
        upFilterDelete.Update();
        btnFilterAssets_OnClick(null, EventArgs.Empty); // Show selected filter

    }

    public System.Web.UI.WebControls.TreeView PopulateAssetFilterTree(List<FilterWidget> lstFilters)
    {

        TreeView treeAssetFilter = new TreeView();
        treeAssetFilter.ID = "assetFilterTree";
        treeAssetFilter.NodeWrap = true;
        treeAssetFilter.EnableClientScript = true;

        for (int i = 0; i < lstFilters.Count; i++)
        {
            TreeNode parentNode = new TreeNode(lstFilters[i].FilterName, lstFilters[i].FilterID.ToString());
            parentNode.SelectAction = TreeNodeSelectAction.Expand;

            // Define the child nodes - if there are filter values to show
            string value, valueText;
            if (lstFilters[i].FilterValues.Rows.Count > 0)
            {
                foreach (DataRow r in lstFilters[i].FilterValues.Rows)
                {
                    value = r[0].ToString();
                    valueText = r[1].ToString();

                        if (value == string.Empty && lstFilters[i].FilterName != "Function" && lstFilters[i].FilterName != "Location")
                    {
                        value = "(Blank)";
                        valueText = "IS NULL";
                    }
                        else if (value == string.Empty && valueText == string.Empty && (lstFilters[i].FilterName == "Function" || lstFilters[i].FilterName == "Location"))
                    {
                        value = Resources.SMResources.UngroupedText;
                        valueText = "IS NULL";
                    }
                        else if (value == string.Empty && valueText != string.Empty && (lstFilters[i].FilterName == "Function" || lstFilters[i].FilterName == "Location"))
                    {
                        value = "(Blank)";
                    }

                    TreeNode childNode = new TreeNode(value, valueText);
                    childNode.ShowCheckBox = true;
                    childNode.SelectAction = TreeNodeSelectAction.None;
                    parentNode.ChildNodes.Add(childNode);
                }
            }
            // Add the parent node to the Nodes collection of the TreeView control.
            treeAssetFilter.Nodes.Add(parentNode);
            treeAssetFilter.Attributes.Add("onclick", "filterAssets(this, event)");
        }

        return treeAssetFilter;
    }

    protected void btnApplyNameFilter_OnClick(object sender, EventArgs e)
    {
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        upTicketsMain.Update();
    }

    protected void btnSaveFilter_OnClick(object sender, EventArgs e)
    {
        string filterName = txtFilterName.Text;

        //Create a new group or update the current group's name
        if (filterName != string.Empty)
        {
            int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            GarlaVoFilter.Filter.FilterType FilterType = GarlaVoFilter.Filter.FilterType.Tickets;

            string hdnFilterNameIDValue = hdnFilterNameID.Value;
            int filterID;

            /// If hdnFilterNamiID is empty, then this filter
            /// doesn't exist in the db. So add it
            if (hdnFilterNameIDValue == string.Empty)
            {
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("INSERT INTO UserSettings_CustomFilter (filterName, userID, filterType) OUTPUT Inserted.filterID VALUES (@filterName, @userid, @filterType)", conn);
                    cmd.Parameters.AddWithValue("filterName", filterName);
                    cmd.Parameters.AddWithValue("userid", userID);
                    cmd.Parameters.AddWithValue("filterType", (int)FilterType);

                    conn.Open();
                    filterID = Convert.ToInt32(cmd.ExecuteScalar());
                    conn.Close();
                }
            }
            else
            {
                filterID = Convert.ToInt32(hdnFilterNameIDValue);

                // Update the filter name in the database
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("UPDATE UserSettings_CustomFilter SET filterName = @filterName WHERE filterID = @filterid", conn);
                    cmd.Parameters.AddWithValue("filterName", filterName);
                    cmd.Parameters.AddWithValue("filterid", filterID);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }

            /// Now it's time to save the filter details
            TreeView treeCustomFilter = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            string nodeName = string.Empty;
            string nodeValue = string.Empty;

            DataTable dtFilter = new DataTable();
            dtFilter.Columns.Add("nodeName", typeof(string));
            dtFilter.Columns.Add("nodeValue", typeof(string));

            // Loop thru the filter tree
            foreach (TreeNode r2 in treeCustomFilter.Nodes)
            {
                nodeName = TicketFilter.FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)(Convert.ToInt32(r2.Value)));

                if (nodeName == string.Empty)
                    nodeName = r2.Text;

                foreach (TreeNode r3 in r2.ChildNodes)
                {
                    if (r3.Checked)
                    {
                        nodeValue = r3.Value;

                        if (nodeValue != string.Empty)
                        {
                            dtFilter.Rows.Add(new object[] { nodeName, nodeValue });
                        }
                    }
                }
            }

            // Delete old filter details first, then insert the new filters
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_CustomFilterDetails WHERE filterID = @filterID", conn);
                cmd.Parameters.AddWithValue("filterID", filterID);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();

                foreach (DataRow r in dtFilter.Rows)
                {
                    nodeName = r["nodeName"].ToString();
                    nodeValue = r["nodeValue"].ToString();

                    SqlCommand cmd2 = new SqlCommand("INSERT INTO UserSettings_CustomFilterDetails (filterID, nodeName, nodeValue) VALUES (@filterID, @nodeName, @nodeValue)", conn);
                    cmd2.Parameters.AddWithValue("filterID", filterID);
                    cmd2.Parameters.AddWithValue("nodeName", nodeName);
                    cmd2.Parameters.AddWithValue("nodeValue", nodeValue);

                    conn.Open();
                    cmd2.ExecuteNonQuery();
                    conn.Close();
                }
            }

            // Re-populate the user filter list
            LoadUserAssetFilters();
            upAssetFilter_UserFilters.Update();
            LoadDefaultSettings();
            upDefaultFilter.Update();

        }


    }

    protected void btnShowUserFilter_OnClick(object sender, EventArgs e)
    {

    }

    protected void ddlLimit_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        if (hdnIsMobile.Value == "1")
        {
            rptTicketList.DataBind();
        }
        else
        {
            gvTicketsMain.PageSize = Convert.ToInt32(ddlLimit.SelectedValue);
            gvTicketsMain.DataBind();
        }

        upTicketsMain.Update();
    }

    protected void btnDeleteFilter_OnClick(object sender, EventArgs e)
    {
        string hdnFilterNameIDValue = hdnFilterNameID.Value;

        if (hdnFilterNameIDValue != string.Empty)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_CustomFilterDetails WHERE filterID = @filterID", conn);
                cmd.Parameters.AddWithValue("filterID", hdnFilterNameIDValue);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();

                SqlCommand cmd2 = new SqlCommand("DELETE FROM UserSettings_CustomFilter WHERE filterID = @filterID", conn);
                cmd2.Parameters.AddWithValue("filterID", hdnFilterNameIDValue);
                conn.Open();
                cmd2.ExecuteNonQuery();
                conn.Close();
            }

            if ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).defaultFilterID.ToString() == hdnFilterNameIDValue)
            {
                UserSettings.UserSettings.RemoveSettingID(System.Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.TicketsFilterID, GarlaVoDashboard.Dashboard.DashboardType.Tickets);
            }
            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterSave.Update();
            upAssetFilter_UserFilters.Update();

            treeviewFilter.Controls.Clear();
            InitializeAssetFilter();
            upAssetFilter.Update();
            upAssetFilterReset.Update();
            upFilterSave.Update();
            upFilterDelete.Update();

            LoadUserAssetFilters();
        }
    }

    protected void btnFilterAssets_OnClick(object sender, EventArgs e)
    {
        if (txtAssetNameFilter.Text == string.Empty)
        {
            TreeView treeAssetFilter = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            treeAssetFilter.EnableClientScript = false;

            string filterName = string.Empty;
            string nodeValue = string.Empty;
            string value = string.Empty;
            string assetFilter = string.Empty;
            string assetCustomField = string.Empty;

            foreach (TreeNode r in treeAssetFilter.Nodes)
            {
                ///check to see if this is a custom field and if so, deal with it differently
                int temp;
                if (int.TryParse(r.Value, out temp) && temp < 0)
                {
                    filterName = r.Text;
                    nodeValue = "cc";
                }
                else
                {
                    filterName = TicketFilter.FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)(Convert.ToInt32(r.Value)));
                    nodeValue = TicketFilter.FilterTicket.FetchFilterTable((TicketFilter.FilterTicket.FilterID)(Convert.ToInt32(r.Value)));
                }

                if (nodeValue == "SMTickets")
                {
                    nodeValue = "t";
                }
                else if (nodeValue == "ManagedSystems")
                {
                    nodeValue = "ms";
                }

                assetFilter += "(";
                assetCustomField += "(";

                int customFields = 0;
                int nonCustomFields = 0;
                foreach (TreeNode r2 in r.ChildNodes)
                {
                    if (r2.Checked)
                    {
                        value = SQL_ESCAPE(r2.Value);
                        int val;
                        bool isnum = int.TryParse(value, out val);

                        if (filterName == "Assignee" || filterName == "RoomNumber" || nodeValue == "cc" || filterName == "Customer_Name")
                        {
                            isnum = false;
                        }

                        if (value != string.Empty && nodeValue != "cc")
                        {
                            if (value == "IS NULL")
                            {
                                if (filterName == "RoomNumber")
                                {
                                    assetFilter += nodeValue + "." + filterName + "='' ";
                                }
                                else
                                {
                                    assetFilter += nodeValue + "." + filterName + " " + value;
                                }
                            }
                            else
                            {
                                if (isnum == false)
                                {
                                    if (filterName == "Assignee")
                                    {
                                        assetFilter += nodeValue + "." + filterName +
                                                   @" like '%,' + '" + value + @"' + ',%' OR " + "assignee" + @" LIKE '" + value + @"' + ',%' OR " + "assignee" + @" LIKE '%,' + '" + value + @"' OR " + "assignee" + @" = '" + value + @"' ";
                                    }
                                    else if (filterName == "TimeRemaining")
                                    {
                                        if (value == "Within SLA")
                                        {
                                            assetFilter += "DateDiff(s,ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) >= 0";
                                        }
                                        else
                                        {
                                            assetFilter += "DateDiff(s, ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) < 0";
                                        }
                                    }
                                    else
                                    {
                                        assetFilter += nodeValue + "." + filterName + " = " + "'" + value + "'";
                                    }
                                }
                                else
                                {
                                    assetFilter += nodeValue + "." + filterName + " = " + value;
                                }
                            }
                            assetFilter += " OR ";
                            nonCustomFields++;
                        }
                        else if (nodeValue == "cc")
                        {
                            assetCustomField += @"[" + filterName + "] like '%" + value + "%'";
                            assetCustomField += " OR ";
                            customFields++;
                        }
                    }
                }

                if (nonCustomFields > 0)
                {
                    assetFilter = assetFilter.Substring(0, assetFilter.Length - 4);
                    assetFilter += ") ";
                    assetFilter += " AND ";
                }
                else
                {
                    assetFilter = assetFilter.Substring(0, assetFilter.Length - 1);
                }

                if (customFields > 0)
                {
                    assetCustomField = assetCustomField.Substring(0, assetCustomField.Length - 4);
                    assetCustomField += ") ";
                    assetCustomField += " AND ";
                }
                else
                {
                    assetCustomField = assetCustomField.Substring(0, assetCustomField.Length - 1);
                }
            }

            if (assetFilter != string.Empty)
            {
                assetFilter = assetFilter.Substring(0, assetFilter.Length - 5);
            }
            if (assetCustomField != string.Empty)
            {
                assetCustomField = assetCustomField.Substring(0, assetCustomField.Length - 5);
            }

            SqlParameter paramFilterValue = new SqlParameter();

            LoadAssets(assetFilter, assetCustomField, paramFilterValue, false);

        }
        else
        {
            string searchText = txtAssetNameFilter.Text.Trim();

            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterSave.Update();
            treeviewFilter.Controls.Clear();
            InitializeAssetFilter();
            upAssetFilter.Update();
            upAssetFilterReset.Update();
            upFilterSave.Update();
            upFilterDelete.Update();

            LoadUserAssetFilters();

            const string paramNameFilterValue = "@searchText";
            SqlParameter paramFilterValue = new SqlParameter(paramNameFilterValue, searchText);

            string assetFilter = string.Format("(t.Ticket_ID LIKE '%' + {0} + '%' OR t.Summary LIKE '%' + {0} + '%' OR t.Customer_Name LIKE '%' + {0} + '%')", paramNameFilterValue);
            string assetCustomField = string.Empty;

            LoadAssets(assetFilter, assetCustomField, paramFilterValue, true);
        }

        if (!btnCreateTicket.Enabled && !btnExportTickets.Enabled && !btnSettings.Enabled)
        {
            btnGenerateDashboard_OnClick(null, EventArgs.Empty);
        }
    }

    public List<string> LoadDatabaseFields()
    {
        List<string> lstDatabaseFields =
            new List<string>()
            {"Pk_Ticket"
            ,"Ticket_ID"
            ,"Gen_Type"
            ,"Opened_DT"
            ,"Priority_ID"
            ,"Assignee"
            ,"System_Name"
            ,"Status_ID"
            ,"Summary"
            ,"Event_Name"
            ,"Name"
            ,"IP_Address"
            ,"Closed_DT"
            ,"Modified_DT"
            ,"Prev_Assignee"
            ,"Estimated_Hours"
            ,"TimeRemaining"
            ,"Est_Completion_Date"
            ,"Location"
            ,"Customer_Name"
            ,"Customer_Email"
            ,"Customer_WinLogin"
            ,"RoomNumber"
            ,"eventarea"
            ,"eventdefinition"
            ,"parent_TicketID"
        };

        return lstDatabaseFields;
    }

}
