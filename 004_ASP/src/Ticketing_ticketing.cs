/*
 * Code-behind for the ticketing page's settings panel and asset filter tree. It reads the current
 * user's settings object cached in Session["UserSettings"] to fill list boxes and drop-downs:
 * displayed columns, default filter, sort field and order, tickets per page, default edit tab and
 * child-ticket collapsing. Most change handlers write the new value through the static
 * UserSettings and Ticketing calls and then put a new UserSettings instance into the session in
 * place of the cached one. The column handlers store the whole column list each time by deleting
 * all of the user's column rows and inserting them again in list order. The asset filter part
 * fetches the ticket filter widgets and keeps only the options that match at least one ticket the
 * user can access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using TicketFilter;
using GarlaVoFilter;
using GarlaVoDashboard;
using UserSettings;
using System.Net.Mail;
using AjaxControlToolkit;
using UserSettings.Ticketing;
using Resources;

public partial class Ticketing_ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Prepares the settings panel. On a non-mobile request it fills in the column tables first.
    /// Then it selects the saved page size and default tab and binds both column list boxes from
    /// the session tables.
    /// </summary>
    protected void btnSettings_OnClick(Object sender, EventArgs e)
    {
        // When hdnIsMobile is "1", the column preparation is skipped, but the list boxes are still
        // bound below from whatever tables the session holds.
        if (hdnIsMobile.Value != "1")
        {
            // A user with no saved columns gets the default columns. This assigns the same
            // DataTable object, so the row edits in the loop below also show up in
            // dtDefaultColumns.
            if ((Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count == 0)
            {
                (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = (Session["UserSettings"] as UserSettings.UserSettings).dtDefaultColumns;
            }

            // set new columns to negative values
            int i = -1;
            // A row whose first field is empty counts as a new custom column. It gets its name
            // from the custom control id in field 3. Field 1 gets -1, -2, -3 and so on, in row
            // order.
            foreach (DataRow dr in (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows)
            {
                if (dr[0].ToString() == String.Empty)
                {
                    // new display column
                    dr[0] = UserSettings.Ticketing.Ticketing.FetchCustomControlName(Convert.ToInt32(dr[3]));
                    dr[1] = i;
                    i--;
                }
            }

            // sort user columns by position
            DataView dv = (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.DefaultView;
            // ToTable builds a new table in the sorted order and replaces the session table.
            // Without this step, later code would see the rows in their original order.
            dv.Sort = "position asc";
            (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = dv.ToTable();

            // The available-column table is rebuilt only when the user has at least one column, so
            // an empty user table leaves dtColumnNames as it was.
            if ((Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                // Clone copies only the schema, so dt starts with no rows. The empty table created
                // on the line above is discarded.
                dt = (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Clone();
                foreach (DataRow dr in (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Rows)
                {
                    string colName = dr["displaycolumnname"].ToString();
                    // Single quotes are doubled for the DataTable expression. For example, Tech's
                    // Notes becomes displaycolumnname = 'Tech''s Notes'.
                    DataRow[] results = (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Select("displaycolumnname = '" + colName.Replace("'", "''") + "'");
                    if (results.Length == 0)
                    {
                        // A name not found among the user's columns is still available. Only its
                        // first three field values are copied; any further fields of the clone
                        // keep their defaults.
                        dt.Rows.Add(dr[0], dr[1], dr[2]);
                    }
                }
                DataView dv2 = dt.DefaultView;
                dv2.Sort = "displaycolumnname asc";
                // The available columns are stored back sorted by name, so the list box shows them
                // alphabetically.
                dt = dv2.ToTable();
                (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames = dt;
            }
        }

        ddlDefaultTicketsPerPage.ClearSelection();

        // A value of -1 means there is no saved page size, and "25" is used. A saved count must
        // match one of the drop-down values, because FindByValue returns null otherwise and
        // setting Selected on it throws.
        if ((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage != -1)
        {
            ddlDefaultTicketsPerPage.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()).Selected = true;
        }
        else
        {
            ddlDefaultTicketsPerPage.Items.FindByValue("25").Selected = true;
        }

        // Maps the saved tab id to a list position: ids 1, 3 and 5 go to index 0, id 4 to index 2,
        // and id 2 or any other value to index 1.
        switch ((Session["UserSettings"] as UserSettings.UserSettings).tabid)
        {
            case 1:
                ddlDefaultTicketTab.SelectedIndex = 0;
                break;
            case 2:
                ddlDefaultTicketTab.SelectedIndex = 1;
                break;
            case 3:
                ddlDefaultTicketTab.SelectedIndex = 0;
                break;
            case 4:
                ddlDefaultTicketTab.SelectedIndex = 2;
                break;
            case 5:
                ddlDefaultTicketTab.SelectedIndex = 0;
                break;
            default:
                ddlDefaultTicketTab.SelectedIndex = 1;
                break;
        }
        // Both update panels are refreshed explicitly so the new selections reach the browser on a
        // partial postback.
        upDefaultTicketsPerPage.Update();
        upDefaultTicketEditTab.Update();

        // Text comes from displaycolumnname and value from displaycolumnid. Custom columns carry
        // negative values, which the add and remove handlers check.
        lstAvailableColumns.DataSource = (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames;
        lstAvailableColumns.DataTextField = (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Columns["displaycolumnname"].ToString();
        lstAvailableColumns.DataValueField = (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Columns["displaycolumnid"].ToString();
        lstAvailableColumns.DataBind();

        // Binds the user's chosen columns in position order, as sorted above. The list order here
        // is the order the column handlers later save.
        lstUserColumns.DataSource = (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns;
        lstUserColumns.DataTextField = (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Columns["displaycolumnname"].ToString();
        lstUserColumns.DataValueField = (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Columns["displaycolumnid"].ToString();
        lstUserColumns.DataBind();
        // Refreshes the settings panel that holds both column list boxes.
        upSettings.Update();
    }

    #region Asset Filter

    /// <summary>
    /// Filters are fetched and trimmed for the current user on each call. FilterFilter changes the
    /// widgets in the list itself, so the tree below shows the trimmed options.
    /// </summary>
    protected void InitializeAssetFilter()
    {
        // refresh filters for the current user
        List<GarlaVoFilter.Filter.FilterWidget> filters = GarlaVoFilter.Filter.FetchFilters(GarlaVoFilter.Filter.FilterType.Ticket);

        // The tickets the current user can access are the reference set: each filter option is
        // kept only if some ticket matches it.
        DataTable dt = GetAccessibleTickets();
        // The return value is not used; the trimmed options are read from the same list passed in.
        FilterFilter(dt, filters);

        // display filters in asset filter panel
        pl_OrgUnits.Controls.Clear();
        // Any tree from an earlier call is cleared first, so only one tree is shown.
        pl_OrgUnits.Controls.Add(PopulateAssetFilterTree(filters));
    }

    /// <summary>
    /// Turns the current user name into the user key, converts it to int and returns that user's
    /// accessible tickets. Because it is static, it can be used without a page instance.
    /// </summary>
    public static DataTable GetAccessibleTickets()
    {
            // get common filter information
            int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            // fetch data
            DataTable dtTickets = Ticket.GetAccessibleTickets(userId);

            return dtTickets;
    }

    /// <summary>
    /// Trims each widget's option rows down to those that match at least one row of dt. For each
    /// widget it maps the displayed filter name to a ticket column name. For each option row it
    /// builds a DataTable.Select expression, keeps the row when any ticket matches, and then swaps
    /// in the trimmed table. It returns the same list instance it was given.
    /// </summary>
    protected static List<GarlaVoFilter.Filter.FilterWidget> FilterFilter(DataTable dt, List<GarlaVoFilter.Filter.FilterWidget> lstFilters)
    {
        foreach (GarlaVoFilter.Filter.FilterWidget fw in lstFilters)
        {
            // Custom control widgets keep their FilterName as the key. Only built-in widgets go
            // through the label mapping below.
            string key = fw.FilterName;
            // Built-in labels are compared against localized resource strings, so a widget matches
            // when its name equals the current culture's text. Names not listed here stay
            // unchanged and are used directly as the column name.
            if (fw.FilterTable != "CustomControl")
            {
                if (key == SMResources.TicketingCustName)
                {
                    key = "Customer_Name";
                }
                else if (key == SMResources.EventTypeText)
                {
                    key = "Event_Name";
                }
                else if (key == SMResources.GenerationTypeText)
                {
                    key = "Gen_Type";
                }
                else if (key == SMResources.Admin_TixAndEvts_PriorityText)
                {
                    key = "Priority_ID";
                }
                else if (key == SMResources.RoomNumberText)
                {
                    key = "RoomNumber";
                }
                else if (key == SMResources.StatusText)
                {
                    key = "Status_ID";
                }
                else if (key == SMResources.ServiceLevelAgreementText)
                {
                    key = "SLA";
                }
                else if (key == SMResources.DateCreatedText)
                {
                    key = "Opened_DT";
                }
                else if(key == SMResources.KnowledgeBase_DateClosedText)
                {
                    key = "Closed_DT";
                }

            }

            // collect filter information in a test DataTable
            DataTable dtTest = fw.FilterValues.Clone();

            foreach (DataRow dr in fw.FilterValues.Rows)
            {
                string val = string.Empty;

                // Priority, status, assignee, generation type and event name read the value from
                // their own named columns, most with a trailing "1". The key variable belongs to
                // the widget, so renaming the site label to "Name" carries over to later rows.
                // Those rows then no longer match the site label and take the final branch,
                // reading dr[1].
                if (fw.FilterTable != "CustomControl")
                {
                    if (key == "Priority_ID")
                    {
                        val = dr["Priority_ID1"].ToString();
                    }
                    else if (key == "Status_ID")
                    {
                        val = dr["Status_ID1"].ToString();
                    }
                    else if (key == SMResources.SiteText)
                    {
                        key = "Name";
                        val = dr["Name"].ToString();
                    }
                    else if (key == "Assignee")
                    {
                        val = dr["assignee1"].ToString();
                    }
                    else if (key == "Gen_Type")
                    {
                        val = dr["Gen_Type1"].ToString();
                    }
                    else if (key.ToLower() == SMResources.LocationText.ToLower())
                    {
                        key = "location";
                        val = dr["location"].ToString();
                    }
                    else if (key == "Event_Name")
                    {
                        val = dr["event_Name"].ToString();
                    }
                    else
                    {
                        // Any other built-in filter reads its value from the second column by
                        // position.
                        val = dr[1].ToString();
                    }
                }
                else
                {
                    // Custom control options also hold their value in the second column.
                    val = dr[1].ToString();
                }

                // A widget keyed "sitename" imports no rows, so its FilterValues ends up as an
                // empty table.
                if (key != "sitename")
                {
                    string query = String.Empty;
                    // An empty customer value is matched with IS NULL rather than an empty-string
                    // comparison. Any other value is quoted with its apostrophes doubled.
                    if (key == "Customer_Name")
                    {
                        if (val == String.Empty)
                        {
                            query = key + " IS NULL";
                        }
                        else
                        {
                            val = "'" + val.Replace("'", "''") + "'";
                            query = key + " = " + val;
                        }

                    }
                    else if (key == "SLA")
                    {
                        // "Within SLA" keeps the option when some ticket's TimeRemaining text has
                        // no minus sign. Any other SLA value keeps it when some ticket's text
                        // contains one.
                        if (val == "Within SLA")
                        {
                            query = "TimeRemaining Not Like '%-%'";
                        }
                        else
                        {
                            query = "TimeRemaining Like '%-%'";
                        }
                    }
                    else if (key == "Opened_DT" || key == "Closed_DT")
                    {

                    }
                    else
                    {
                        // Builds an equality test such as Status_ID = '3'. Doubling the quote
                        // keeps a value like O'Neil Hall from ending the string literal early.
                        val = val.Replace("'", "''");
                        val = "'" + val + "'";
                        query = key + " = " + val;
                    }
                    // For Opened_DT and Closed_DT the query stays empty. Select with an empty
                    // expression returns every row, so date options are kept whenever the user has
                    // any ticket.
                    DataRow[] filter;

                    // Assignee widgets and widgets whose first column is named optiontext are not
                    // tested against a value. Any non-empty ticket table keeps all of their
                    // options.
                    if (key.ToLower() == "assignee" || fw.FilterValues.Columns[0].ColumnName.ToLower() == "optiontext")
                    {
                        // if filter by assignee, evaluate multiple value
                        filter = dt.Select();
                    }
                    else
                    {
                        // if other fields, evaluate single value
                        filter = dt.Select(query);
                    }

                    // only include filter item if a result row was found based on filter value
                    if (filter.Length > 0)
                    {
                        // This edits the option row itself before it is copied. An empty location
                        // is shown as the ungrouped label.
                        if (key == SMResources.LocationText && dr[SMResources.LocationText].ToString() == "")
                        {
                            // rename null locations
                            dr[key] = SMResources.UngroupedText;
                        }

                        // A null customer becomes an empty string in both Customer_Name and
                        // Customer_Name1, matching the IS NULL case tested above.
                        if (key == "Customer_Name" && dr[key] == DBNull.Value)
                        {
                            // rename null customers
                            dr[key] = String.Empty;
                            dr["Customer_Name1"] = String.Empty;
                        }

                        // ImportRow copies the row's values and state into dtTest. The original
                        // FilterValues table is left to be replaced below.
                        dtTest.ImportRow(dr);
                    }
                }

            }

            // From here on the widget offers only the options that matched a ticket.
            fw.FilterValues = dtTest;
        }

        // The same list instance is returned after its widgets have been changed.
        return lstFilters;

    }

    #endregion

    #region UserColumns

    /// <summary>
    /// Moves the selected available column to the end of the user's list and then rewrites all of
    /// the user's column rows. The session settings are replaced even when nothing was selected.
    /// </summary>
    protected void btnAddUserColumn_OnClick(Object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        if (lstAvailableColumns.SelectedItem != null)
        {
            // Retrieve the value from the available column.
            ListItem item = lstAvailableColumns.SelectedItem;

            // Unselect the item.
            item.Selected = false;

            // Remove the item from the list.
            lstAvailableColumns.Items.Remove(item);

            // A negative value marks a custom field. It gets an id one below the smallest value in
            // the user list: with -1 and -2 present, the minimum is -2, so the new value is -3.
            // When the list is empty or has no negatives, DefaultIfEmpty(0).Min() gives 0 or more,
            // so the value is -1.
            if (Convert.ToInt32(item.Value) < 0)
            {
                // custom field
                // assign next available negative id
                var ints = from ListItem obj in lstUserColumns.Items select Convert.ToInt32(obj.Value);
                int nextId = ints.DefaultIfEmpty(0).Min();
                if (nextId >= 0)
                {
                    // no converted label ticket
                    item.Value = "-1";
                }
                else
                {
                    item.Value = (nextId + -1).ToString();
                }
            }

            // Insert the item into the user columns.
            lstUserColumns.Items.Add(item);

            // Update the settings panel.
            upSettings.Update();

            // SQL - drop all user's setting
            UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userId);

            // insert new settings
            for (int i = 0; i < lstUserColumns.Items.Count; i++)
            {
                // Each item is saved with its list index as its position (0, 1, 2, ...). customCol
                // stays null for built-in columns.
                int? customCol = null;
                int colId = Convert.ToInt32(lstUserColumns.Items[i].Value);

                if (colId < 0)
                {
                    // The custom control id is looked up from the item's display text, so that
                    // text must equal the custom control's name.
                    customCol = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);
                }

                int position = i;

                // The rows are inserted in list order after all old rows were removed, so the
                // stored positions always match the list box.
                UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userId, colId, position, customCol);
            }
        }

        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings();
    }

    /// <summary>
    /// Moves the selected user column back to the available list, keeps that list sorted by text,
    /// and rewrites the remaining user columns. The session settings are replaced even when nothing
    /// was selected.
    /// </summary>
    protected void btnRemoveUserColumn_OnClick(Object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        if (lstUserColumns.SelectedItem != null)
        {
            // Retrieve the value from the user columns.
            ListItem item = lstUserColumns.SelectedItem;

            // Unselect the item.
            item.Selected = false;

            // Remove the item from the user columns.
            lstUserColumns.Items.Remove(item);

            // Update the settings panel.
            upSettings.Update();

            // A custom field moved back gets an id one below the smallest value in the available
            // list, using the same rule as when adding: -1 when there are no negatives.
            if (Convert.ToInt32(item.Value) < 0)
            {
                // custom field
                // assign next available negative id
                var ints = from ListItem obj in lstAvailableColumns.Items select Convert.ToInt32(obj.Value);
                int nextId = ints.DefaultIfEmpty(0).Min();
                if (nextId >= 0)
                {
                    // no converted label ticket
                    item.Value = "-1";
                }
                else
                {
                    item.Value = (nextId + -1).ToString();
                }
            }

            // Insert the item into the available columns.
            lstAvailableColumns.Items.Add(item);

            // order available columns by name
            ListItem[] arr = new ListItem[lstAvailableColumns.Items.Count];
            // The items are copied into an array because a ListItemCollection cannot be sorted in
            // place.
            for (int i = 0; i < lstAvailableColumns.Items.Count; i++)
            {
                arr[i] = lstAvailableColumns.Items[i];
            }
            // OrderBy compares the text with the default culture-sensitive string comparison. It
            // is stable, so items with equal text keep their current order.
            arr = arr.OrderBy(x => x.Text).ToArray();
            lstAvailableColumns.Items.Clear();
            // The list is cleared and filled again with the same ListItem objects in sorted order.
            lstAvailableColumns.Items.AddRange(arr);

            // Update the settings panel.
            upSettings.Update();

            // SQL - drop all user's setting
            UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userId);

            // insert new settings
            for (int i = 0; i < lstUserColumns.Items.Count; i++)
            {
                // The remaining user columns are saved again with positions 0 to n-1. Removing a
                // column therefore closes the gap left in the stored positions.
                int? customCol = null;
                int colId = Convert.ToInt32(lstUserColumns.Items[i].Value);
                int position = i;
                if (colId < 0)
                {
                    customCol = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);
                }
                // Custom columns pass the control id found from their text; built-in columns pass
                // null.
                UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userId, colId, position, customCol);
            }
        }

        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings();
    }

    /// <summary>
    /// Swaps the selected user column with the one above it and saves the new order. Selecting the
    /// top item returns early, so nothing is written and the session is kept.
    /// </summary>
    protected void btnMoveUp_OnClick(Object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        int moveUpDown = -1; // -1 for moveUp,  1 for Move down
        // Both conditions fail when nothing is selected, so a click without a selection does
        // nothing.
        if ((lstUserColumns.SelectedItem != null) && (lstUserColumns.SelectedIndex >= 0))
        {
            // Moving up subtracts 1. For example, an item at index 2 goes to index 1.
            int newIndex = lstUserColumns.SelectedIndex + moveUpDown;

            // Checking for validness of newIndex.
            if (newIndex < 0 || newIndex >= lstUserColumns.Items.Count)
                return;

            // Removing Item.
            ListItem selected = lstUserColumns.SelectedItem;
            // Removing the item first means inserting it at newIndex puts it exactly at the target
            // slot.
            lstUserColumns.Items.Remove(selected);

            // Inserting Item at newIndex.
            lstUserColumns.Items.Insert(newIndex, selected);

            // reselect item.
            lstUserColumns.SelectedIndex = newIndex;

            // Refreshes the panel so the browser shows the new order and the reselected item.
            upSettings.Update();

            // SQL - drop all user's setting
            UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userId);

            // insert new settings
            for (int i = 0; i < lstUserColumns.Items.Count; i++)
            {
                // Every item is saved again with its current index, so both moved items get new
                // positions.
                int? customCol = null;
                int colId = Convert.ToInt32(lstUserColumns.Items[i].Value);
                int position = i;
                if (colId < 0)
                {
                    customCol = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);
                }
                // Same delete-then-insert save as the other column handlers, run only after a
                // valid move.
                UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userId, colId, position, customCol);
            }

            //Empty usersettings from session
            Session["UserSettings"] = new UserSettings.UserSettings();
        }
    }

    /// <summary>
    /// Same as btnMoveUp_OnClick but moves the item one slot down. Selecting the last item returns
    /// early without saving.
    /// </summary>
    protected void btnMoveDown_OnClick(Object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        int moveUpDown = 1; // -1 for moveUp,  1 for Move down
        if ((lstUserColumns.SelectedItem != null) && (lstUserColumns.SelectedIndex >= 0))
        {
            // For example, an item at index 1 goes to index 2. An item already at the last index
            // gives newIndex equal to Count and returns.
            int newIndex = lstUserColumns.SelectedIndex + moveUpDown;

            // Checking for validness of newIndex.
            if (newIndex < 0 || newIndex >= lstUserColumns.Items.Count)
                return;

            // Removing Item.
            ListItem selected = lstUserColumns.SelectedItem;
            // Same remove-then-insert as moving up, now at the higher index.
            lstUserColumns.Items.Remove(selected);

            // Inserting Item at newIndex.
            lstUserColumns.Items.Insert(newIndex, selected);

            // reselect item.
            lstUserColumns.SelectedIndex = newIndex;

            // Refreshes the panel so the browser shows the new order and the reselected item.
            upSettings.Update();

            // SQL - drop all user's setting
            UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userId);

            // insert new settings
            for (int i = 0; i < lstUserColumns.Items.Count; i++)
            {
                // The list is rewritten in full after the move, with each index as the stored
                // position.
                int? customCol = null;
                int colId = Convert.ToInt32(lstUserColumns.Items[i].Value);
                if (colId < 0)
                {
                    customCol = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);
                }
                int position = i;
                // Custom columns carry the control id found from their text; built-in columns pass
                // null.
                UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userId, colId, position, customCol);
            }

            //Empty usersettings from session
            Session["UserSettings"] = new UserSettings.UserSettings();
        }
    }

    #endregion

    /// <summary>
    /// Fills the default-settings controls from the session settings and the user's saved filters.
    /// It also sets Session["sortField"], and Session["sortDirection"] when that key is already
    /// present, for the ticket list to use.
    /// </summary>
    protected void LoadDefaultSettings()
    {
        DataTable dt = new DataTable();
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        Filter.FilterType filterType = Filter.FilterType.Ticket;
        // Fetches the saved ticket filters of the current user; they become the options of the
        // default-filter drop-down.
        dt = TicketFilter.FilterTicket.FetchUserFilters(userId, filterType);

        DataView dv = dt.DefaultView;
        // The filters are listed alphabetically by name.
        dv.Sort = "filterName asc";
        dt = dv.ToTable();

        ddlDefaultFilters.ClearSelection();
        ddlDefaultFilters.Items.Clear();

        // additional "none" option
        ListItem nullList = new ListItem("", "-1");
        // The blank "-1" item stands for no default filter. The filter change handler saves -1
        // when it is chosen.
        ddlDefaultFilters.Items.Add(nullList);

        foreach (DataRow dr in dt.Rows)
        {
            ListItem item = new ListItem(dr["filterName"].ToString(), dr["filterID"].ToString());
            ddlDefaultFilters.Items.Add(item);
        }

        // A saved filter id that is no longer in the list makes FindByValue return null. The empty
        // catch swallows the resulting exception and leaves nothing selected.
        if ((Session["UserSettings"] as UserSettings.UserSettings).defaultFilterID != -1)
        {
            try
            {
                ddlDefaultFilters.ClearSelection();
                ddlDefaultFilters.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).defaultFilterID.ToString()).Selected = true;
            }
            catch { }
        }
        else
        {
            // With no saved default filter, the blank "-1" item is selected.
            ddlDefaultFilters.ClearSelection();
            ddlDefaultFilters.Items.FindByValue("-1").Selected = true;
        }

        ddlDefaultSortField.ClearSelection();
        ddlDefaultSortField.Items.Clear();

        ddlDefaultSortOrder.ClearSelection();

        // The column names are sorted and written back to the session, so the sort-field list is
        // alphabetical.
        DataView dv2 = (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.DefaultView;
        dv2.Sort = "displayColumnName ASC";
        (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames = dv2.ToTable();
        foreach (DataRow dr in (Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Rows)
        {
            // Each item's value is the column id; custom columns have negative ids.
            ddlDefaultSortField.Items.Add(new ListItem(dr["displayColumnName"].ToString(), dr["displayColumnId"].ToString()));
        }

        // A positive saved sort field is a built-in column. Its id is cast to DisplayColumn to get
        // the database column name. Session["sortField"] is set even when the id is not in the
        // drop-down.
        if ((Session["UserSettings"] as UserSettings.UserSettings).defaultsortfield != -1 && (Session["UserSettings"] as UserSettings.UserSettings).defaultsortfield > 0)
        {
            if (ddlDefaultSortField.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).defaultsortfield.ToString()) != null)
            {
                ddlDefaultSortField.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).defaultsortfield.ToString()).Selected = true;
            }
            // Stores the database column name for the positive sort-field id.
            Session["sortField"] = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)(Session["UserSettings"] as UserSettings.UserSettings).defaultsortfield);
        }
        else if (UserSettings.UserSettings.FetchDefaultSortField(userId, Dashboard.DashboardType.Ticket) != -1)
        {
            // custom control
            int dcId = UserSettings.UserSettings.FetchDefaultSortField(userId, Dashboard.DashboardType.Ticket);
            // Otherwise the stored sort field is read again from storage as a custom control id.
            // The control's name is then used both to find the drop-down item and as the sort
            // field.
            string dcName = UserSettings.Ticketing.Ticketing.FetchCustomControlName(dcId);

            // A custom control name not in the list falls back to value "1" and leaves
            // Session["sortField"] unchanged.
            if (ddlDefaultSortField.Items.FindByText(dcName) != null)
            {
                // Selects the custom column by its text, since its value in the list is a negative
                // id.
                ddlDefaultSortField.Items.FindByText(dcName).Selected = true;

                // For a custom control, the control's name itself is used as the sort field.
                Session["sortField"] = dcName;
            }
            else
            {
                // The custom control name was not found, so value "1" is selected.
                ddlDefaultSortField.Items.FindByValue("1").Selected = true;
            }
        }
        else
        {
            // With no saved sort field, value "1" is selected.
            ddlDefaultSortField.Items.FindByValue("1").Selected = true;
        }
        
        // A saved order must be one of the list values, or setting Selected on the null result
        // throws. Order 0 means ascending and any other value descending. The session direction is
        // only overwritten when it already exists.
        if ((Session["UserSettings"] as UserSettings.UserSettings).defaultsortorder != -1)
        {
            ddlDefaultSortOrder.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).defaultsortorder.ToString()).Selected = true;
            
            if ((Session["UserSettings"] as UserSettings.UserSettings).defaultsortorder == 0)
            {
                // Order 0 sets the existing session direction to ASC.
                if(Session["sortDirection"] != null)
                    Session["sortDirection"] = "ASC";
            }
            else
            {
                // Any order other than 0 sets the existing session direction to DESC.
                if (Session["sortDirection"] != null)
                    Session["sortDirection"] = "DESC";
            }
        }
        else
        {
            // With no saved order (-1), value "1" is selected; the session direction is left
            // untouched.
            ddlDefaultSortOrder.Items.FindByValue("1").Selected = true;
        }

        // Clears the old page-size selection before the saved one is applied.
        ddlItemsPerPage.ClearSelection();

        // A saved page size not offered in the list is appended as its own item. For example, a
        // saved 40 adds an item "40" and selects it.
        if ((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage != -1)
        {
            // defaulting item per page setting
            if(ddlItemsPerPage.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()) != null)
                ddlItemsPerPage.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()).Selected = true;  
            else
            {
                // The new item uses the saved count as both its text and its value.
                ddlItemsPerPage.Items.Add(new ListItem((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString(),
                    (Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()));

                // Selects the item just added for the saved count.
                ddlItemsPerPage.Items.FindByValue((Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()).Selected = true;
            }
        }
        else
        {
            // With no saved page size, the list falls back to 25 items per page.
            ddlItemsPerPage.Items.FindByValue("25").Selected = true;
        }

        // collapseChildren is nullable. Only 1 checks the box; null or 0 leaves the checkbox in
        // whatever state it already has.
        int? collapseValue = (Session["UserSettings"] as UserSettings.UserSettings).collapseChildren;
        if (collapseValue == 1)
            cbCollapseChildTickets.Checked = true;

        // Refreshes the panel that holds the collapse checkbox.
        upCollapseChildTickets.Update();
    }

    /// <summary>
    /// Saves the chosen default filter. When the cached value is -1, it removes any stored row and
    /// inserts a new one; otherwise it updates the existing row.
    /// </summary>
    protected void ddlDefaultFilters_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // The blank item's value "-1" is stored as -1, meaning no default filter.
        int selFilID = Convert.ToInt32(ddlDefaultFilters.SelectedValue);
        int exFilID = (Session["UserSettings"] as UserSettings.UserSettings).defaultFilterID;

        // -1 in the cached settings means no row is known to exist, so remove-then-insert avoids
        // leaving a duplicate.
        if (exFilID == -1)
        {
            UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.FilterId, Dashboard.DashboardType.Ticket);

            UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.FilterId, selFilID, Dashboard.DashboardType.Ticket);
        }
        else
        {
            UserSettings.UserSettings.UpdateSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.FilterId, selFilID, Dashboard.DashboardType.Ticket);
        }
        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings();
    }

    /// <summary>
    /// Saves the default page size using the same -1 check as the filter handler: remove and insert
    /// when none is cached, update otherwise.
    /// </summary>
    protected void ddlDefaultTicketsPerPage_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // The selected value is always a number from the drop-down.
        int selAmt = Convert.ToInt32(ddlDefaultTicketsPerPage.SelectedValue);
        int exAmt = (Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage;

        // With no cached page size (-1), any stored row is removed and a new one inserted.
        if (exAmt == -1)
        {
            UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.PageItems, Dashboard.DashboardType.Ticket);

            UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.PageItems, selAmt, Dashboard.DashboardType.Ticket);
        }
        else
        {
            // A page size is already cached, so the existing row is updated.
            UserSettings.UserSettings.UpdateSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.PageItems, selAmt, Dashboard.DashboardType.Ticket);
        }
        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings(); 
    }

    /// <summary>
    /// Saves the default sort field by removing the old row and inserting the new one. An empty
    /// selection is saved as 0.
    /// </summary>
    protected void ddlDefaultSortField_SelectedIndexChanged(object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        // Starts at 0, so no selection is stored as 0, not as -1.
        int selAmt = 0;
        if (ddlDefaultSortField.SelectedValue != "")
        {
            selAmt = Convert.ToInt32(ddlDefaultSortField.SelectedValue);
        }

        int? customControlColID = null;
        // A negative value is a custom column. Its control id is looked up by the item's text and
        // passed to both the remove and insert calls.
        if (selAmt < 0)
        {
            // custom control
            customControlColID = UserSettings.Ticketing.Ticketing.GetCustomControlID(ddlDefaultSortField.SelectedItem.Text);
        }

        // attempt to remove setting
        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.SortField, Dashboard.DashboardType.Ticket, customControlColID);

        // insert new setting
        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
             UserSettings.UserSettings.SettingID.SortField, selAmt, Dashboard.DashboardType.Ticket, customControlColID);

        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings(); 
    }

    /// <summary>
    /// Saves the default sort order by removing the old row and inserting the new one. An empty
    /// selection is stored as -1, which LoadDefaultSettings treats as no saved order.
    /// </summary>
    protected void ddlDefaultSortOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        // Starts at -1, so no selection is stored as "no saved order".
        int selAmt = -1;
        if (ddlDefaultSortOrder.SelectedValue != "")
        {
            // Values come from the order drop-down; 0 is read as ascending by LoadDefaultSettings.
            selAmt = Convert.ToInt32(ddlDefaultSortOrder.SelectedValue);
        }

        // attempt to remove setting
        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.SortOrder, Dashboard.DashboardType.Ticket);

        // insert new setting
        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
             UserSettings.UserSettings.SettingID.SortOrder, selAmt, Dashboard.DashboardType.Ticket);

        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings(); 
    }

    /// <summary>
    /// Saves the chosen edit tab with a single update call, then clears the cached settings.
    /// </summary>
    protected void ddlDefaultTicketTab_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The selected value is passed as the tab id that btnSettings_OnClick maps back to a list
        // position.
        UserSettings.UserSettings.UpdateTicketEditDefaultTab(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
            Convert.ToInt32(ddlDefaultTicketTab.SelectedValue), UserSettings.UserSettings.SettingID.TicketAndEventTab, Dashboard.DashboardType.Ticket);
      
        //Empty usersettings from session
        Session["UserSettings"] = new UserSettings.UserSettings(); 

        // Refreshes the tab panel after the save.
        upDefaultTicketEditTab.Update();
    }

    /// <summary>
    /// Stores the checkbox as 1 or 0 by removing the old row and inserting a new one. It then
    /// reloads the tickets at once; this handler does not replace Session["UserSettings"].
    /// </summary>
    protected void cbCollapseChildTickets_CheckedChanged(object sender, EventArgs e)
    {
        // attempt to remove setting
        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                UserSettings.UserSettings.SettingID.CollapseChildren, Dashboard.DashboardType.Ticket);

        // Checked is stored as 1 and unchecked as 0, the values LoadDefaultSettings compares
        // against.
        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
            UserSettings.UserSettings.SettingID.CollapseChildren, cbCollapseChildTickets.Checked ? 1 : 0, Dashboard.DashboardType.Ticket);
        
        // Refreshes the edit-tab panel after the save.
        upDefaultTicketEditTab.Update();

        // Calls the hidden load button's handler directly with a null sender, so the ticket list
        // is loaded again after the setting changes.
        btnHdnLoadTickets_Click(null, EventArgs.Empty);
    }
}
