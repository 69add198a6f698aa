/*
 * Code-behind for the ticket list page. It builds the ticket query for the current user, saves,
 * loads and deletes that user's named filters, and applies bulk close, reassign and delete actions
 * to the rows checked in the grid. Between postbacks, filter state lives in two hidden fields:
 * hdnFilterNameID holds the saved filter's ID and hdnOU holds a JSON list of FilterClause. Each
 * bulk action reads the checked rows from gvTicketsMain, calls the Ticket helpers, and can start
 * one background notification thread per changed ticket. Every handler reloads the grid through
 * btnHdnLoadTickets_Click, and update panels are refreshed explicitly after each change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.Expressions;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using TicketRelationships;
using TicketFilter;
using Resources;
using UserSettings;
using Resources;
using ZalnoRel;
using GarlaVoDashboard;
using GarlaVoFilter;

public partial class Ticketing_ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
      /// <summary>
      /// Returns the Ticket_ID of every row the query yields, in whatever order SQL Server returns
      /// them, because there is no ORDER BY. sqlClause is ANDed into the inner WHERE next to the
      /// access rules. sqlClauseCustom filters the outer derived table q, so it can refer to output
      /// names such as eventarea, TimeRemaining, lastcomment and the pivoted custom-field columns.
      /// Those names are not visible in the inner WHERE.
      /// </summary>
      protected List<int> LoadTicketIDs(string sqlClause, string sqlClauseCustom, SqlParameter param)
    {
        List<int> ticketIDs = new List<int>();

        // One SqlConnection serves two queries: the custom-field column list first, then the main
        // query. It is opened and closed around each so the same object can be reopened.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            //BEGIN CUSTOMFIELD
            SqlCommand cmdcustomcontrol = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  " + "(" + "REPLACE(label, '''', '''''')" + ")" + "  +  ''' THEN cc.value END) ' +   " + "QUOTENAME" + "(" + "label" + ")" + "  FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')"

, conn);
            // The scalar query emits one fragment for each distinct label of the custom controls
            // linked to product 2. Each fragment is a MIN(CASE) column named by QUOTENAME, with
            // any quotes in the label doubled. STUFF strips only the leading space, so the result
            // begins with a comma and can be appended directly after the TimeRemaining column.
            conn.Open();
            // When no labels match, ccdata is null or DBNull. String concatenation turns either
            // into empty text, so the main query then just has no custom-field columns.
            object ccdata = cmdcustomcontrol.ExecuteScalar();
            conn.Close();
                // The custom-field joins produce one row per ticket per custom label. The
                // MIN(CASE) aggregates therefore need every other plain column in GROUP BY, which
                // folds the rows back to one per ticket. Any column added to the inner SELECT
                // outside an aggregate or subquery must be added here too.
                string groupbyitems = " GROUP BY t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name , C2.Name ";
            //END CUSTOMFIELD




            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            //BEGIN CUSTOMFIELD
            string sql = "SELECT * FROM ( " +
                "SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,  (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', " +
                "CASE WHEN Status_ID = 'C' THEN convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  " +
                "ELSE convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  " +
                "END as 'TimeRemaining' " + " " + ccdata + ", (SELECT TOP(1) act.comment from SMTicket_Comments act where act.Pk_Ticket = T.pk_ticket ORDER BY act.Modified_DT desc) as 'lastcomment'  " +
                "FROM SMTickets T LEFT JOIN Sites S ON S.Site_ID = t.Site_ID " +
                "LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID " +
                "LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID " +
                "LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID " +
                "LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID " +
        "left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket " +
        "left join customcontrol_response r on r.id = ta.responseid " +
        "left join (" +
            "select pk_ticket,label," +
               "  stuff((SELECT  ( ', ' + rv.value) " +
              "  FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
                "WHERE rv.responseid = r.id  " +
                "FOR XML PATH('')),1,1,'') [value] " +
           "from smtickets t " +
           "left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket " +
           "left join customcontrol_response r on r.id = ta.responseid " +
          "left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id " +
          "left join CUSTOMCONTROL c on c.id = r.customcontrolid " +
           "group by pk_ticket, r.id, label" +
        ")cc on cc.pk_ticket = t.pk_ticket " ;
            //END CUSTOMFIELD
                if (sqlClause != String.Empty)
                    sql += " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                        "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                        "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN " +
            " SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL)) " + " AND " + sqlClause + " " + groupbyitems +")q "
             + (sqlClauseCustom == String.Empty ? "" : "WHERE " + sqlClauseCustom + "");
                else
                    sql += " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                        "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                        "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN " +
            " SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL))   " + groupbyitems + ")q "
             + (sqlClauseCustom == String.Empty ? "" : "WHERE " + sqlClauseCustom + "");
            // The inner WHERE always keeps only managed sites. The ticket's location must be one
            // assigned to the user or NULL, its site name must be among the user's assigned sites,
            // and its event must be unclassified or carry a classification assigned to the user.
            // The two branches differ only in whether sqlClause is added.
            SqlCommand cmd = new SqlCommand(sql, conn);
            // TimeRemaining counts from Closed_DT for closed ('C') tickets and from GETDATE()
            // otherwise. For example, 90061 seconds gives 90061/3600=25 hours, 25/24=1 day,
            // 25%24=1 hour, 90061%3600/60=1 minute and 90061%60=1 second, so "1 Days 1 Hours 1
            // Minutes 1 Seconds ". A deadline in the past gives negative parts.
            cmd.Parameters.AddWithValue("userid", userid);
            // Only a parameter named "@searchText" is attached; any other is ignored. A caller's
            // clauses may therefore refer to @userid and @searchText only. param itself must not
            // be null, since its name is read.
            if (param.ParameterName == "@searchText")
            {
                cmd.Parameters.AddWithValue(param.ParameterName, param.Value);
            }

            conn.Open();

            SqlDataReader dataReader = cmd.ExecuteReader();
            while (dataReader.Read())
            {
                // Ticket_ID is round-tripped through ToString before conversion, so any column
                // type that prints as an integer is accepted.
                ticketIDs.Add(Convert.ToInt32(dataReader["Ticket_ID"].ToString()));
            }
            conn.Close();
        }

        return ticketIDs;
    }

    /// <summary>
    /// Does nothing when the filter name box is empty. An empty hdnFilterNameID means a new filter,
    /// and the INSERT's OUTPUT clause returns the generated filterID. Otherwise the existing filter
    /// is renamed, limited to rows owned by the current user. After that, the filter's clauses are
    /// replaced with the ones in hdnOU.
    /// </summary>
    protected void btnSaveFilter_Click(object sender, EventArgs e)
    {
        string filterName = txtFilterName.Text;
        string id = hdnFilterNameID.Value;
        int filterID;

        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        GarlaVoFilter.Filter.FilterType type = GarlaVoFilter.Filter.FilterType.Ticket;

        if (filterName != String.Empty)
        {
            if (id == String.Empty)
            {
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("INSERT INTO UserSettings_CustomFilter (filterName, userID, filterType) OUTPUT Inserted.filterID " +
                                                    "VALUES (@filterName, @userid, @filterType)", conn);
                    cmd.Parameters.AddWithValue("filterName", filterName);
                    cmd.Parameters.AddWithValue("userid", userid);
                    cmd.Parameters.AddWithValue("filterType", type);
                    conn.Open();
                    filterID = Convert.ToInt32(cmd.ExecuteScalar());
                    conn.Close();
                    // Storing the new ID right away means a second save in the same page session
                    // renames this filter instead of inserting another one.
                    hdnFilterNameID.Value = filterID.ToString();
                }
            }
            else
            {
                filterID = Convert.ToInt32(id);
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("UPDATE UserSettings_CustomFilter SET filterName = @filterName WHERE filterID = @filterid AND userID = @userid", conn);
                    cmd.Parameters.AddWithValue("filterName", filterName);
                    cmd.Parameters.AddWithValue("filterid", filterID);
                    cmd.Parameters.AddWithValue("userid", userid);
                    conn.Open();
                    int updated = cmd.ExecuteNonQuery();
                    conn.Close();
                    // Zero updated rows means the ID does not belong to this user or no longer
                    // exists. The handler returns before the delete-and-reinsert step, so another
                    // user's clauses are never replaced.
                    if (updated == 0)
                        return;
                }
            }


            System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // hdnOU is filled client-side, or by hdnBtnLoadSavedFilter_Click, with the clauses
            // currently applied to the grid.
            List<FilterClause> l_clause = jsSerializer.Deserialize<List<FilterClause>>(hdnOU.Value);
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Saving replaces the whole clause set rather than merging it: all old detail rows
                // are deleted, then one row is inserted per clause.
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM UserSettings_CustomFilterDetails WHERE filterID = @filterID", conn);
                cmdDelete.Parameters.AddWithValue("filterID", filterID);
                conn.Open();
                cmdDelete.ExecuteNonQuery();
                conn.Close();
                int id1;
                foreach (FilterClause clause in l_clause)
                {
                    SqlCommand cmd = new SqlCommand("INSERT INTO UserSettings_CustomFilterDetails (filterID, nodeName, nodeValue) VALUES (@filterID, @nodeName, @nodeValue)", conn);
                    cmd.Parameters.AddWithValue("filterID", filterID);
                    // A numeric filterID is treated as a TicketFilter.FilterTicket.FilterID enum
                    // value and stored under that enum's field name. For example, clause "3" is
                    // stored as GetFieldName((FilterID)3). A non-numeric filterID is stored
                    // exactly as given. The load handler maps the stored names back through
                    // GetFilterIDEnum.
                    if (!Int32.TryParse(clause.filterID, out id1))
                    {
                        cmd.Parameters.AddWithValue("nodeName", clause.filterID);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("nodeName", TicketFilter.FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(clause.filterID)));
                    }
                    cmd.Parameters.AddWithValue("nodeValue", clause.filterValue);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            // The saved-filter dropdown lives in upDefaultFilter, and the delete handler removes
            // items from it by filter ID. The panel is therefore re-rendered after
            // LoadDefaultSettings so a new or renamed filter appears.
            LoadDefaultSettings();
              upDefaultFilter.Update();
        }
        else
        {
            return;
        }
        hdnFilterNameID.Value = filterID.ToString();

        upFilterID.Update();

        // Passes the numeric filter ID to the client function updateTicketFilter. The delete
        // handler calls the same function with '' to clear it.
        ScriptManager.RegisterStartupScript(Page, this.GetType(), "MyKey", "updateTicketFilter(" + filterID + ");", true);
    }

    /// <summary>
    /// Runs once the client has put a saved filter's ID into hdnFilterNameID. It rebuilds hdnOU
    /// from the stored detail rows, converting each stored field name back to its numeric FilterID
    /// and giving every clause the condition " AND". It then recreates the filter tree, checks the
    /// stored values, and reloads the grid.
    /// </summary>
    protected void hdnBtnLoadSavedFilter_Click(object sender, EventArgs e)
    {
        if (hdnFilterNameID.Value != "")
        {
            //load filter name
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            txtFilterName.Text = TicketFilter.FilterTicket.FetchUserFilterName(userid, GarlaVoFilter.Filter.FilterType.Ticket, Convert.ToInt32(hdnFilterNameID.Value));

            //load filter details
            DataTable dTblFilter = TicketFilter.FilterTicket.FetchUserFilterDetails(Convert.ToInt32(hdnFilterNameID.Value));
            List<FilterClause> l_clause = new List<FilterClause>();
            foreach (System.Data.DataRow row in dTblFilter.Rows)
            {
                FilterClause clause = new FilterClause();
                TicketFilter.FilterTicket.FilterID fID = GetFilterIDEnum(row["nodename"].ToString());
                clause.filterID = ((int)fID).ToString();
                clause.filterValue = row["nodevalue"].ToString();
                clause.filterCondition = " AND";
                l_clause.Add(clause);
            }
            System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            hdnOU.Value = jsSerializer.Serialize(l_clause);

            //create treeView and populate checkbox
            pl_OrgUnits.Controls.Clear();
            // The tree is cleared and rebuilt so that checks left over from the previous filter
            // disappear before the saved values are applied.
            InitializeAssetFilter();

            //check checkboxes in TreeView
            TreeView tView = pl_OrgUnits.FindControl("assetFilterTree") as TreeView;
            // Collapsing everything first means that, once matching finishes, the only expanded
            // nodes are those holding a saved value.
            tView.CollapseAll();

            foreach (System.Data.DataRow row in dTblFilter.Rows)
            {
                string nodeName = row["nodeName"].ToString();
                string nodeValue = row["nodeValue"].ToString();

                foreach (TreeNode node in tView.Nodes)
                {
                    // Each top-level node's Value must parse as an integer FilterID. When
                    // GetFieldName gives an empty name, the node's Text is compared instead, which
                    // matches clauses saved under their raw non-numeric name.
                    string nodeLabel = TicketFilter.FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(node.Value));
                    if (nodeLabel == String.Empty)
                        nodeLabel = node.Text;

                    if (nodeLabel == nodeName)
                    {
                        node.Expand();

                        //child nodes
                        foreach (TreeNode childNode in node.ChildNodes)
                        {
                            string value = childNode.Value;

                            // Child values are compared as exact strings. For example, a stored
                            // row ("X", "5") checks only the child with Value "5" under the
                            // top-level node labelled "X".
                            if (value == nodeValue)
                            {
                                childNode.Checked = true;
                            }
                        }
                    }
                }
            }
            upOrgTree.Update();
            upFilterSave.Update();


            // The grid is reloaded with the restored clauses, then the client-side loading
            // indicator is closed.
            btnHdnLoadTickets_Click(null, EventArgs.Empty);
            ScriptManager.RegisterStartupScript(this, GetType(), "closeLoading", "closeLoading();", true);
        }
    }

    /// <summary>
    /// Removes the filter named in hdnFilterNameID, but only where it belongs to the current user.
    /// Afterwards it clears the name box and hidden ID, drops the filter from the dropdown and
    /// reloads the grid unfiltered.
    /// </summary>
    protected void btnDeleteFilter_Click(object sender, EventArgs e)
    {
        string id = hdnFilterNameID.Value;

        if (id != String.Empty)
        {
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Details are deleted before the header row on purpose. The ownership check is a
                // subquery on UserSettings_CustomFilter, so deleting the header first would leave
                // this statement matching nothing.
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_CustomFilterDetails WHERE filterID = @filterID AND filterID IN (SELECT filterID FROM UserSettings_CustomFilter WHERE userID = @userid)", conn);
                cmd.Parameters.AddWithValue("filterID", id);
                cmd.Parameters.AddWithValue("userid", userid);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();

                SqlCommand cmd2 = new SqlCommand("DELETE FROM UserSettings_CustomFilter WHERE filterID = @filterID AND userID = @userid", conn);
                cmd2.Parameters.AddWithValue("filterID", id);
                cmd2.Parameters.AddWithValue("userid", userid);
                conn.Open();
                cmd2.ExecuteNonQuery();
                conn.Close();
            }

            // If the deleted filter was the user's default, stored in the session's UserSettings,
            // the STickets default setting is also removed. Without this, the default would point
            // to a filter that no longer exists.
            if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultFilterID.ToString() == id)
            {
                UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.STickets,
                         GarlaVoDashboard.Dashboard.DashboardType.STickets, null);
            }

            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterID.Update();
            upFilterSave.Update();

            ddlDefaultFilters.Items.Remove(ddlDefaultFilters.Items.FindByValue(id));
            upDefaultFilter.Update();

            btnHdnLoadTickets_Click(null, EventArgs.Empty);
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "MyKey", "updateTicketFilter('');", true);
        }
    }

    /// <summary>
    /// Closes every checked ticket. A ticket with no child rows is closed directly. A ticket with
    /// open children (status "O" or "N") is either blocked or closed together with those children,
    /// depending on the relationship flags. The comment is trimmed and HTML-encoded once and reused
    /// for every ticket, and it is marked public only when cbPublicCloseComment is checked.
    /// </summary>
    protected void btnConfirmCloseTickets_Click(object sender, EventArgs e)
    {
        List<int> checkedTicketIDs = new List<int>();
        foreach (GridViewRow row in gvTicketsMain.Rows)
        {
            // Each grid row must contain the cbSelectTicket checkbox and the cbTicketID hidden
            // field; the hidden field supplies the ticket ID.
            if (((CheckBox)row.Cells[1].FindControl("cbSelectTicket")).Checked)
            {
                checkedTicketIDs.Add(
                    Convert.ToInt32(((HiddenField)row.Cells[1].FindControl("cbTicketID")).Value)
                );
            }
        }

        // With nothing checked, nothing happens and the grid is not reloaded.
        if (checkedTicketIDs.Count > 0)
        {
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            string comment = Server.HtmlEncode(txtCloseComment.Text.Trim());
            Ticket.TicketCommentType type = Ticket.TicketCommentType.Internal;
            if (cbPublicCloseComment.Checked)
                type = Ticket.TicketCommentType.Public;

            bool hasOpenChildren = false;
            StringBuilder openChildMessage = new StringBuilder();

            //If the ticket is a parent (i.e. check for child tickets)
            //then close the child tickets when the parent ticket is closed
            foreach (int checkedTicketID in checkedTicketIDs)
            {
                DataSet childTickets = Ticket.FetchChildTickets(checkedTicketID);
                bool open = false;

                //if this ticket has child tickets
                if (childTickets.Tables[0].Rows.Count != 0)
                {
                    foreach (DataRow row in childTickets.Tables[0].Rows)
                    {
                        if (row["Status_ID"].ToString() == "O" || row["Status_ID"].ToString() == "N")
                        {
                            open = true;
                        }
                    }


                    //apply the orphan and cascade rules to the open child tickets
                    {
                        // The close is blocked only when open children exist, PreventOrphans is
                        // on, and Cascade or AutoResolveChildren is off. For example,
                        // PreventOrphans=true, Cascade=true, AutoResolveChildren=false with one
                        // open child blocks the close. PreventOrphans=false with Cascade=false
                        // closes the parent and leaves the child open.
                        if (open && TicketRelationships.TicketRelationships.PreventOrphans && (!TicketRelationships.TicketRelationships.Cascade || !TicketRelationships.TicketRelationships.AutoResolveChildren))
                        {
                            hasOpenChildren = true;
                            openChildMessage.AppendLine("Can not close ticket #" + checkedTicketID + ". You must delete or close all child tickets first.");
                        }
                        else
                        {
                            // Children are closed first, each with the same comment, history
                            // entries and notification as the parent. The parent is closed after
                            // them.
                            if (open && TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoResolveChildren)
                            {
                                foreach (DataRow row in childTickets.Tables[0].Rows)
                                {

                                    int ticket = Convert.ToInt32(row["Ticket_ID"].ToString());

                                    //skip child tickets that are already closed
                                    if (row["Status_ID"].ToString() != "O" && row["Status_ID"].ToString() != "N")
                                    {
                                        continue;
                                    }

                                    // An empty comment adds no comment and no comment history. The
                                    // status history entry and the close happen either way.
                                    if (comment.Trim().Length > 0)
                                    {
                                        Ticket.ApplyNewComment(ticket, userid, comment, 0, type);
                                        Ticket.LogTicketHistory(ticket, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.TicketingTab3Text_Comments, "", comment);
                                    }
                                    Ticket.CloseTicket(ticket);
                                    Ticket.LogTicketHistory(ticket, UserDetails.GetCurrentUserName()
                                            , DateTime.Now, SMResources.StatusText, SMResources.OpenText, SMResources.ClosedText);
                                    if (EmailServer.ServerConfigured)
                                    {
                                        // The links are built from the current request's scheme,
                                        // host and application path, so the notification points
                                        // back to the same site the user is on.
                                        string baseURL = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
                                        string techLink = baseURL + "default2.aspx?Pk_Ticket=" + ticket.ToString();
                                        string customerLink = baseURL + "SelfService/index.aspx?ticketid="
                                            + ticket.ToString();

                                        Ticket.Package p = new Ticket.Package();

                                        p.ticketID = ticket;
                                        p.comment = comment;
                                        p.techLink = techLink;
                                        p.customerLink = customerLink;
                                        p.user = UserDetails.GetCurrentUserName();

                                        Thread thread = new Thread(SendTicketNotifications);
                                        // Background threads let the request return without
                                        // waiting for notifications, and they do not keep the
                                        // process alive at shutdown.
                                        thread.IsBackground = true;
                                        // Only one object can be passed to the thread, so all values are stored in the package.
                                        thread.Start(p);
                                    }
                                }
                            }

                            //close the parent ticket now
                            if (comment.Trim().Length > 0)
                            {
                                Ticket.ApplyNewComment(checkedTicketID, userid, comment, 0, type);
                                Ticket.LogTicketHistory(checkedTicketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.TicketingTab3Text_Comments, "", comment);
                            }
                            Ticket.CloseTicket(checkedTicketID);
                            Ticket.LogTicketHistory(checkedTicketID, UserDetails.GetCurrentUserName()
                                    , DateTime.Now, SMResources.StatusText, SMResources.OpenText, SMResources.ClosedText);
                            if (EmailServer.ServerConfigured)
                            {
                                string baseURL = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
                                string techLink = baseURL + "default2.aspx?Pk_Ticket=" + checkedTicketID.ToString();
                                string customerLink = baseURL + "SelfService/index.aspx?ticketid="
                                    + checkedTicketID.ToString();

                                Ticket.Package p = new Ticket.Package();

                                p.ticketID = checkedTicketID;
                                p.comment = comment;
                                p.techLink = techLink;
                                p.customerLink = customerLink;
                                p.user = UserDetails.GetCurrentUserName();

                                Thread thread = new Thread(SendTicketNotifications);
                                thread.IsBackground = true;
                                // Only one object can be passed to the thread, so all values are stored in the package.
                                thread.Start(p);
                            }
                        }
                    }
                }
                else
                {
                    //close the ticket individually 
                    //(meaning there is no relation found of this ticket with other tickets)
                    if (comment.Trim().Length > 0)
                    {
                        Ticket.ApplyNewComment(checkedTicketID, userid, comment, 0, type);
                        Ticket.LogTicketHistory(checkedTicketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.TicketingTab3Text_Comments, "", comment);
                    }
                    Ticket.CloseTicket(checkedTicketID);
                    Ticket.LogTicketHistory(checkedTicketID, UserDetails.GetCurrentUserName()
                            , DateTime.Now, SMResources.StatusText, SMResources.OpenText, SMResources.ClosedText);
                    if (EmailServer.ServerConfigured)
                    {
                        string baseURL = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
                        string techLink = baseURL + "default2.aspx?Pk_Ticket=" + checkedTicketID.ToString();
                        string customerLink = baseURL + "SelfService/index.aspx?ticketid="
                            + checkedTicketID.ToString();

                        Ticket.Package p = new Ticket.Package();

                        p.ticketID = checkedTicketID;
                        p.comment = comment;
                        p.techLink = techLink;
                        p.customerLink = customerLink;
                        p.user = UserDetails.GetCurrentUserName();

                        Thread thread = new Thread(SendTicketNotifications);
                        thread.IsBackground = true;
                        thread.Start(p);
                    }

                }

            }

            // The message lists one line for each blocked ticket. Tickets that were not blocked in
            // the same batch are still closed.
            if (hasOpenChildren)
            {
                lblChildTicketsOpen.Visible = true;
                lblChildTicketsOpen.Text = openChildMessage.ToString();
                upConfirmCloseTickets.Update();
            }

            //Uncheck checked rows
            btnHdnLoadTickets_Click(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Replaces the assignees of every checked ticket with the technicians selected in
    /// lbUpdateTechnicians. The history entry records the previous assignee string, and children
    /// are reassigned when Cascade and AutoReassignChildren are both on. When the email server is
    /// configured, a notification carrying the change is sent.
    /// </summary>
    protected void btnUpdateTicket_Click(object sender, EventArgs e)
    {
        List<int> checkedTicketIDs = new List<int>();
        foreach (GridViewRow row in gvTicketsMain.Rows)
        {
            if (((CheckBox)row.Cells[1].FindControl("cbSelectTicket")).Checked)
            {
                checkedTicketIDs.Add(
                    Convert.ToInt32(((HiddenField)row.Cells[1].FindControl("cbTicketID")).Value)
                );
            }
        }

        if (checkedTicketIDs.Count > 0)
        {
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            StringBuilder sb = new StringBuilder();

            // Builds a comma-separated list of the selected values. For example, selections "4"
            // and "9" become "4,9," and the trailing comma is then trimmed to "4,9". With no
            // selection the string is empty, and that empty string is passed to every checked
            // ticket.
            foreach (int index in lbUpdateTechnicians.GetSelectedIndices())
            {
                sb.Append(lbUpdateTechnicians.Items[index].Value);
                sb.Append(",");
            }
            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            foreach (int ticketID in checkedTicketIDs)
            {
                // The previous assignee string is read before the update; it becomes the old value
                // in both the history entry and the notification.
                string lastAssignee = Ticket.GetAssigneeString(ticketID);
                Ticket.UpdateAssignees(ticketID, sb.ToString());
                Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName()
                                , DateTime.Now, "Assigned To", lastAssignee, sb.ToString());


                //add update hash
                Dictionary<string, KeyValuePair<string, string>> current = new Dictionary<string, KeyValuePair<string, string>>();
                // Only "Assignee" is ever added here, so the ContainsKey check below always
                // succeeds. Whether children are reassigned depends only on the two relationship
                // flags.
                current.Add("Assignee", new KeyValuePair<string, string>(lastAssignee, sb.ToString()));

                //Only update ticket relationships if we have already reassigned the parent ticket.                
                if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoReassignChildren)
                {
                    //If assignee was updated..update related ticket(s) accordingly
                    if (current.ContainsKey("Assignee"))
                    {
                        Ticket.UpdateExistingTicketAssignees(ticketID, sb.ToString());
                    }
                }


                if (EmailServer.ServerConfigured)
                {
                    string baseURL = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
                    string techLink = baseURL + "default2.aspx?Pk_Ticket=" + ticketID.ToString();
                    string customerLink = baseURL + "SelfService/index.aspx?ticketid="
                        + ticketID.ToString();

                    Ticket.Package p = new Ticket.Package();

                    p.ticketID = ticketID;
                    // The notification has no comment text. The change is described only through
                    // ticketChanges, as old and new assignee.
                    p.comment = string.Empty;
                    p.ticketChanges = current;
                    p.techLink = techLink;
                    p.customerLink = customerLink;
                    p.user = UserDetails.GetCurrentUserName();

                    Thread thread = new Thread(SendTicketNotifications);
                    thread.IsBackground = true;
                    thread.Start(p);
                }
            }

            btnHdnLoadTickets_Click(null, EventArgs.Empty);
            upFilterString.Update();
            upTickets.Update();
            upTicketsPager.Update();
        }
    }


    /// <summary>
    /// Deletes each checked ticket together with every row FetchChildTickets returns for it,
    /// children first. Unlike closing, it consults none of the relationship flags and writes no
    /// history or notifications.
    /// </summary>
    protected void btnConfirmDeleteTickets_Click(object sender, EventArgs e)
    {
        List<int> checkedTicketIDs = new List<int>();
        foreach (GridViewRow row in gvTicketsMain.Rows)
        {
            if (((CheckBox)row.Cells[1].FindControl("cbSelectTicket")).Checked)
            {
                checkedTicketIDs.Add(
                    Convert.ToInt32(((HiddenField)row.Cells[1].FindControl("cbTicketID")).Value)
                );
            }
        }

        if (checkedTicketIDs.Count > 0)
        {
            //If the ticket is a parent (i.e. check for child tickets)
            //then delete the child tickets when the parent ticket is deleted
            foreach (int checkedTicketID in checkedTicketIDs)
            {
                DataSet childTickets = Ticket.FetchChildTickets(checkedTicketID);

                //if this ticket has child tickets

                if (childTickets.Tables[0].Rows.Count != 0)
                {
                    foreach (DataRow row in childTickets.Tables[0].Rows)
                    {
                        Ticket.DeleteTicket(Convert.ToInt32(row["Ticket_ID"].ToString()));
                    }
                }

                //now delete the parent ticket
                Ticket.DeleteTicket(checkedTicketID);
            }
            upTickets.Update();
        }

        // The grid reloads even when nothing was checked, whereas upTickets is refreshed only
        // after a deletion.
        btnHdnLoadTickets_Click(null, EventArgs.Empty);
    }
}
