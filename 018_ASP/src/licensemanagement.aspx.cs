/*
 * Lists service access licenses in a grid with their remaining capacity, and lets an administrator
 * add or delete license strings, set an access password, and move sites between an unmanaged list
 * and two license panes. Every request rebuilds allLicenses and nonExpLicenses from
 * Globals.Licenses through GetAllLicenses. The grid, the dropdowns, the quantity checks and the
 * button rules are all derived from those two lists, so that rebuild must come before any binding.
 * On first load, GetNextAvailableDDLSalIndex picks the starting selections, populateLBSalSites
 * fills each pane with its sites, and EnableDisableMoveBtns sets the buttons. Move handlers write
 * assignments through stored procedures and then repopulate the lists, after browser confirm
 * dialogs added in Page_Load allow the postback.
 */
using AjaxControlToolkit;
using System;
using System.Web.UI;
using System.Data;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Drawing;
using Kent.Boogaart.KBCsv;
using System.IO;

using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// This Page's form allows the administrator to manage the service 
/// access licenses of their system. From this page, they are able to add new
/// SALs, remove SALs, and reassociate sites with different SALs.
/// </summary>
public partial class Administration_licenseManagement : System.Web.UI.Page, 
    System.Web.SessionState.IRequiresSessionState
{
    #region Controls
    /// <summary>
    /// Server controls matched to the markup by ID; the client script strings in Page_Load and the
    /// ID comparisons in the handlers depend on several of these IDs staying unchanged.
    /// </summary>
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected Label buildVendorLbl;
    protected Label buildVersNumbrLbl;
    protected Label buildNumLbl;
    protected Label buildDateLbl;
    protected Label buildDbVersLbl;
    protected Label pwSetLbl;
    protected TextBox pwTxt;
    protected Button pwEnterBtn;
    protected Label pwSetDisplaySuccess;
    protected UpdatePanel UpdatePanel1;
    protected Label SalSerialHeading;
    protected GridView GridView1;
    protected UpdatePanel salListUpdatePanel;
    protected Label Label1;
    protected TextBox salInput;
    protected Button uploadBtn;
    protected Label salDisplaySuccess;
    protected UpdatePanel salDisplay;
    protected Label Label2;
    protected ListBox lbUnmanagedSites;
    protected SqlDataSource UnmgmdSitesSQLDs;
    protected Button moveToManagedBtn;
    protected Label Label3;
    protected DropDownList ddlSals1;
    protected Label lblQtyRemaining1;
    protected ListBox lbSalSites1;
    protected Button moveToUnmanagedBtn;
    protected Button moveBtnltr;
    protected Button moveBtnrtl;
    protected Label Label4;
    protected DropDownList ddlSals2;
    protected ListBox lbSalSites2;
    protected Label lblQtyRemaining2;
    protected Label lblErrorMsg;
    protected UpdatePanel updatePanelSalSiteAssignment;
    protected HtmlForm form1;
    #endregion

    #region Fields
    /// <summary>
    /// Non-expired licenses first in descending serial order, then expired ones in their
    /// Globals.Licenses order; rebuilt by GetAllLicenses and used for the grid.
    /// </summary>
    private List<License> allLicenses = new List<License>();
    /// <summary>
    /// Only licenses whose expiration is later than the current time, in descending serial order;
    /// this list feeds the dropdowns, the quantity checks and the button rules.
    /// </summary>
    private List<License> nonExpLicenses = new List<License>();
    #endregion

    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
        //Set the title of the page
        Page.Title = Resources.SMResources.LicenseManagementPageTitle;
        // Returning the confirm result from onclick cancels the postback when the user declines,
        // so pwEnterBtn_Click runs only after confirmation.
        pwEnterBtn.Attributes.Add("onclick", "return confirm('" + 
            Resources.SMResources.LicenseManagementSMAccessPwUpdateConfirm
            + "');");
        // Each move script gets the source list box and the remaining-quantity label of the
        // destination pane, using hardcoded client IDs with the ctl00_container_ prefix; renaming
        // these controls or their naming container means editing these strings too.
        moveToManagedBtn.Attributes.Add("onclick", 
            "if(validNumberSelected(gel('ctl00_container_lbUnmanagedSites'), " +
            "gel('ctl00_container_lblQtyRemaining1'))){ return confirm('" + 
            Resources.SMResources.LicenseManagementConfirmAssign + "'); } else " + 
            "{ alert('" + Resources.SMResources.LicenseManagementErrorNoSiteSelected + 
            "'); return false; }");
        moveBtnltr.Attributes.Add("onclick", 
            "if(validNumberSelected(gel('ctl00_container_lbSalSites1'), " + 
            "gel('ctl00_container_lblQtyRemaining2'))){ return confirm('" + 
            Resources.SMResources.LicenseManagementConfirmAssign + 
            "'); } else " +
            "{ alert('" + Resources.SMResources.LicenseManagementErrorNoSiteSelected + 
            "'); return false; }");
        moveBtnrtl.Attributes.Add("onclick", 
            "if(validNumberSelected(gel('ctl00_container_lbSalSites2'), " +
            "gel('ctl00_container_lblQtyRemaining1'))){ return confirm('" + 
            Resources.SMResources.LicenseManagementConfirmAssign + 
            "'); } else " +
            "{ alert('" + Resources.SMResources.LicenseManagementErrorNoSiteSelected + 
            "'); return false; }");
        // Removing sites from a license uses up no quantity, so -1 is passed where the other
        // buttons pass a remaining-quantity label.
        moveToUnmanagedBtn.Attributes.Add("onclick", 
            "if(validNumberSelected(gel('ctl00_container_lbSalSites1'), -1)){ " +
            "return confirm('" + 
            Resources.SMResources.LicenseManagementConfirmRemove + 
            "'); } else " +
            "{ alert('" + Resources.SMResources.LicenseManagementErrorNoSiteSelected + 
            "'); return false; }");

        // Must run before GetSalDDLSource and every other helper, because they all read the two
        // license lists that this call rebuilds.
        GetAllLicenses();

        // The grid includes expired licenses and is rebound on every request, postbacks included,
        // so its remaining counts come from fresh database counts each time.
        DataTable dt = GetSalDDLSource(true);
        GridView1.DataSource = dt;
        GridView1.DataBind();
        salListUpdatePanel.Update();

        // On postbacks the dropdowns and list boxes keep their view state, and the event handlers
        // refresh them, so this setup runs only on the first request.
        if (!Page.IsPostBack)
        {
            lbUnmanagedSites.DataBind();
            setPWLabel();
            // The dropdowns get only non-expired licenses, and their fourth column stays empty in
            // this mode.
            dt = GetSalDDLSource(false);
            ddlSals1.DataSource = dt;
            ddlSals1.DataBind();
            ddlSals2.DataSource = dt;
            ddlSals2.DataBind();
            // Selects items by their text, so it has to run after the dropdowns are bound.
            GetNextAvailableDDLSalIndex();
            // With two or more licenses both panes are active; with exactly one, the second pane
            // is emptied so only the first can take sites; with none, the first pane is disabled
            // as well.
            if(nonExpLicenses.Count > 1)
            {
                ddlSals2.Enabled= true;
                lbSalSites2.Enabled = true;
                lblQtyRemaining2.Visible = true;
                populateLBSalSites(ddlSals1.SelectedValue, lbSalSites1);
                populateLBSalSites(ddlSals2.SelectedValue, lbSalSites2);
            }
            else if(nonExpLicenses.Count == 1)
            {
                ddlSals2.Items.Clear();
                lbSalSites2.Items.Clear();
                populateLBSalSites(ddlSals1.SelectedValue, lbSalSites1);
            }
            else
            {
                lblQtyRemaining2.Visible = false;
                ddlSals1.Enabled = false;
                lbSalSites1.Enabled = false;
            }
            EnableDisableMoveBtns();

            buildVendorLbl.Text = Globals.BuildVendor;
            buildNumLbl.Text = Resources.SMResources.SiteMgrBuildNumText + " " + 
                Globals.BuildNumber;
            buildDateLbl.Text = Resources.SMResources.SiteMgrBuildDateText + " " + 
                Globals.BuildDate;
            buildVersNumbrLbl.Text = Resources.SMResources.SiteMgrBuildVersNumbrText 
                + " " + Globals.BuildVersionNumber;
            buildDbVersLbl.Text = Resources.SMResources.SiteMgrBuildDbVersText + " " + 
                Globals.BuildDatabaseVersion;
            
            // With no licenses at all, the serial heading is hidden above the empty grid.
            if (allLicenses.Count == 0)
            {
                SalSerialHeading.Visible = false;
            }
        }
    }

    /// <summary>
    /// Centers the quantity and remaining columns (indices 2 and 3) on every row, header included.
    /// On expired data rows, it adds a delete button whose argument is the serial recovered from
    /// the text before the first '-'; for example "1234 - " followed by the expired text gives
    /// "1234". Page_Load rebinds the grid on every request, so these dynamic buttons are recreated
    /// on postback, which ASP.NET needs in order to raise their Command event.
    /// </summary>
    protected void salListUpdatePanel_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //Put the text in the middle
        e.Row.Cells[2].HorizontalAlign= HorizontalAlign.Center;
        e.Row.Cells[2].VerticalAlign = VerticalAlign.Middle;
        //Put the text in the middle
        e.Row.Cells[3].HorizontalAlign= HorizontalAlign.Center;
        e.Row.Cells[3].VerticalAlign = VerticalAlign.Middle;

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Expired rows are recognised by the expired text that GetSalDDLSource appends to the
            // serial in column 0.
            if (e.Row.Cells[0].Text.Contains(Resources.SMResources.ExpiredText))
            {
                e.Row.ForeColor = Color.Gray;
                ImageButton img = new ImageButton();
                img.ImageUrl = "~/images/x.png";
                img.Width = Unit.Pixel(10);
                img.Height = Unit.Pixel(10);
                img.CommandArgument = e.Row.Cells[0].Text.Split('-')[0].Trim();
                img.Command += new CommandEventHandler(removeLic);
                Label lbl = new Label();
                // A cell that contains child controls no longer renders its Text, so the label
                // puts the original text back after the icon, with non-breaking spaces between
                // them.
                lbl.Text = "&nbsp;&nbsp;&nbsp;" + e.Row.Cells[0].Text;
                e.Row.Cells[0].Controls.Add(img);
                e.Row.Cells[0].Controls.Add(lbl);
            }
            else if (e.Row.Cells[3].Text == "0")
            {
                // Compared as rendered text: a non-expired license with exactly "0" remaining is
                // shown in red.
                e.Row.ForeColor = Color.Red;
            }
        }
    }

    /// <summary>
    /// Handles the delete icon on an expired row. It finds the license string in Globals.Licenses
    /// whose parsed serial matches, removes it both from that collection and from the Licenses
    /// table (matching the full string), and logs a transaction. It then rebuilds the license lists
    /// and the grid, which also happens when no serial matched.
    /// </summary>
    protected void removeLic(object sender, CommandEventArgs e)
    {
        // Convert.ToInt32 throws a FormatException if the argument is not numeric.
        int ser = Convert.ToInt32(e.CommandArgument.ToString());
        License remLic;
        foreach (string l in Globals.Licenses)
        {
            remLic = new License(l);
            if (remLic.getSerial() == ser)
            {
                // The loop breaks right after this removal, so enumeration does not continue over
                // the changed collection.
                Globals.Licenses.Remove(l);

                SqlConnection sysConnection = new SqlConnection(Globals.ConnString);
                try
                {
                    SqlCommand cmdDelete =
                        new SqlCommand(
                            "DELETE FROM Licenses WHERE sal=@sal",
                            sysConnection);
                    // The row is matched on the whole license string, not on the serial.
                    cmdDelete.Parameters.AddWithValue("@sal", l);

                    // open the connection to the database
                    sysConnection.Open();
                    // execute the delete SQL statement
                    cmdDelete.ExecuteNonQuery();
                    // close the database connection
                    sysConnection.Close();
                }
                finally
                {
                    // Disposing the connection also closes it if ExecuteNonQuery threw before the
                    // explicit Close.
                    if (sysConnection != null)
                        ((IDisposable)sysConnection).Dispose();
                }

                //Keep transaction log for change
                string changeString = 
                    Transaction.getSalRemovedDetailFormatting(
                        remLic.getSerial().ToString());
                // The log entry is attributed to the primary key of the current user name.
                Transaction tran = new Transaction(changeString,
                    Convert.ToInt32(UserDetails.GetUserPkFromUserName(
                    UserDetails.GetCurrentUserName())));

                tran.writeToDb(DateTime.Now);
                break;
            }
        }
        // Rebuilds the lists from the changed Globals.Licenses before rebinding, so the deleted
        // row disappears in this same partial update.
        GetAllLicenses();
        DataTable dt = GetSalDDLSource(true);
        GridView1.DataSource = dt;
        GridView1.DataBind();
        salListUpdatePanel.Update();
    }

    /// <summary>
    /// A blank input is turned into an InvalidDataException so that it shares the catch below with
    /// any InvalidDataException raised while parsing or committing the license, and all of them
    /// show the bad-format message. A false result from commitToDb is reported as a duplicate; on
    /// success the change is logged and the page reloads.
    /// </summary>
    protected void uploadBtn_Click(object sender, EventArgs e)
    {
        License newLic = null;
        try
        {
            if(salInput.Text.Trim().Equals(""))
            {
                throw new InvalidDataException();
            }
            newLic = new License(salInput.Text);
            if (!newLic.commitToDb())
            {
                salDisplaySuccess.Text =
                    Resources.SMResources.ErrorSalDuplicate;
            }
            else
            {
                //Keep transaction log for change
                string changeString = Transaction.getSalAddedDetailFormatting(
                        newLic.getSerial().ToString());
                Transaction tran = new Transaction(changeString, Convert.ToInt32(
                    UserDetails.GetUserPkFromUserName(
                        UserDetails.GetCurrentUserName())));

                tran.writeToDb(DateTime.Now);

                // The generated page class for licensemanagement.aspx is named
                // licensemanagement_aspx, so swapping underscores for dots yields
                // "licensemanagement.aspx". The redirect forces a fresh GET, so Page_Load runs its
                // first-load setup again with the new license.
                Response.Redirect(this.Page.GetType().Name.Replace("_", "."));
            }
        }
        catch (InvalidDataException)
        {
            salDisplaySuccess.Text = 
                Resources.SMResources.ErrorBadSALFormat;
        }
    }

    /// <summary>
    /// Only a non-blank trimmed value changes the stored password; blank input just shows the error
    /// label and refreshes the status label.
    /// </summary>
    protected void pwEnterBtn_Click(object sender, EventArgs e)
    {
        if (pwTxt.Text.Trim().Length != 0)
        {
            try
            {
                // The stored value is Base64 of the UTF-16LE bytes of the trimmed text; for
                // example "ab" becomes bytes 61 00 62 00, which gives "YQBiAA==".
                using (SqlConnection sysConnection =
                    new SqlConnection(ConfigurationManager.ConnectionStrings[
                        "syamdbConnectionString"].ConnectionString))
                {
                    // get the passed-in password, base 64 encode it, and build the INSERT SQL statement
                    string base64Password = Convert.ToBase64String(
                        Encoding.Unicode.GetBytes(pwTxt.Text.Trim()));

                    // Deleting before inserting in one batch leaves at most one row in Password,
                    // and isSMPwSet counts those rows.
                    SqlCommand cmdInsert = new SqlCommand(
                        "DELETE FROM Password; INSERT INTO Password VALUES (@password);",
                        sysConnection);
                    cmdInsert.Parameters.AddWithValue("@password", base64Password);

                    // open the connection to the database
                    sysConnection.Open();

                    // execute the insert SQL statement
                    cmdInsert.ExecuteNonQuery();

                    // close the database connection
                    sysConnection.Close();

                    pwSetDisplaySuccess.ForeColor = Color.Green;
                    pwSetDisplaySuccess.Text =
                        Resources.SMResources.
                        LicenseManagementSMAccessPwAppliedLbl;
                    setPWLabel();
                }
            }
            catch (Exception ex)
            {
                // The error label is set and then the failure is rethrown wrapped in a
                // SiteManagerException, with the original message appended.
                pwSetDisplaySuccess.Text = 
                    Resources.SMResources.
                    LicenseManagementSMAccessPwSetErrorLbl;
                setPWLabel();
                throw new SiteManagerException(
                    "Error updating encrypted password. " + ex.Message,
                    UserDetails.GetCurrentUserName(), 
                    "licensemgmt.aspx");
            }
        }
        else
        {
            pwSetDisplaySuccess.Text = 
                Resources.SMResources.LicenseManagementSMAccessPwSetErrorLbl;
            setPWLabel();
        }
    }

    /// <summary>
    /// The sender's ID picks the pane to refresh; any dropdown other than ddlSals1 refreshes the
    /// second pane. Button states are then recomputed from the new list contents.
    /// </summary>
    protected void ddlSals_selectedIndexChanged(object s, EventArgs e)
    {
        DropDownList ddl = (DropDownList)s;

        if(ddl.ID.Equals("ddlSals1"))
            populateLBSalSites(ddl.SelectedValue, lbSalSites1);
        else
            populateLBSalSites(ddl.SelectedValue, lbSalSites2);

        EnableDisableMoveBtns();
    }

    /// <summary>
    /// Dispatches on the clicked button's ID. Each branch reads the selected sites from one list
    /// and targets the opposite pane's license, except unassign, which needs no target. The grid is
    /// then rebound so its remaining counts reflect the change.
    /// </summary>
    protected void moveBtn_Click(object s, EventArgs e)
    {
        Button b = (Button)s;
        if (b.ID.Equals("moveToManagedBtn"))
            insertSitesLics(GetListBoxSites(lbUnmanagedSites),
                ddlSals1.SelectedValue);
        else if (b.ID.Equals("moveBtnltr"))
            reassignSitesLics(GetListBoxSites(lbSalSites1),
                ddlSals2.SelectedValue);
        else if (b.ID.Equals("moveBtnrtl"))
            reassignSitesLics(GetListBoxSites(lbSalSites2),
                ddlSals1.SelectedValue);
        else if (b.ID.Equals("moveToUnmanagedBtn"))
            unassignSitesLics(GetListBoxSites(lbSalSites1));

        DataTable dt = GetSalDDLSource(true);
        GridView1.DataSource = dt;
        GridView1.DataBind();
        salListUpdatePanel.Update();
    }
    #endregion
    #region Methods
    /// <summary>
    /// This method retrieves the serial number, expiration date, quantity and
    /// remaining quantity of the licenses and puts them in four columns in a
    /// datatable so it can be bound to a grid.
    /// </summary>
    /// <param name="getExpLics">Tels whether to show expired licenses.</param>
    /// <returns> Data table with four columns with the licenses.</returns>
    private DataTable GetSalDDLSource(bool getExpLics)
    {
        // Columns are named from localized headings, but RowDataBound reads them by position (0
        // serial, 1 date, 2 quantity, 3 remaining), so their order must stay fixed.
        DataTable dt = new DataTable();
        dt.Columns.Add(Resources.SMResources.LicenseManagementSalNumberHeading);
        dt.Columns.Add(Resources.SMResources.LicenseManagementExpirDateHeading);
        dt.Columns.Add(Resources.SMResources.LicenseManagementQuantityHeading);
        dt.Columns.Add(Resources.SMResources.LicenseManagementQtyRemainingText);

        License lic;
        if (!getExpLics)
        {
            // Dropdown mode: only non-expired licenses, with no remaining-quantity value and no
            // database queries.
            foreach (License l in nonExpLicenses)
            {
                lic = l;
                dt.Rows.Add(lic.getSerial(), 
                    lic.getExpDate().ToLongDateString(), 
                    lic.getQty());
            }
        }
        else
        {
            foreach (License l in allLicenses)
            {
                lic = l;
                // A license dated today or earlier is shown as expired, with "-" in place of a
                // remaining count.
                if (lic.getExpDate().CompareTo(DateTime.Today) <= 0)
                {
                    // The appended " - " plus expired text is what RowDataBound detects, and
                    // splitting on it recovers the serial.
                    dt.Rows.Add(lic.getSerial() + " - " + Resources.SMResources.ExpiredText,
                        lic.getExpDate().ToLongDateString(),
                        lic.getQty(), "-");
                }
                else
                {
                    // Remaining is the quantity minus the number of sites assigned to that serial;
                    // for example a quantity of 10 with 7 sites shows 3, and 0 turns the row red.
                    int usedLics = 0;
                    // create the SQL connection and query objects to be used
                    SqlConnection sysConnection = new SqlConnection(Globals.ConnString);
                    try
                    {
                        SqlCommand cmdCount = 
                            new SqlCommand("SELECT COUNT(Site_ID) FROM Sites WHERE SiteLicenseSerial = " 
                            + lic.getSerial(), sysConnection);

                        // open the connection to the database
                        sysConnection.Open();

                        // execute the SQL query
                        usedLics = Convert.ToInt32(cmdCount.ExecuteScalar());

                        // close the database connection
                        sysConnection.Close();
                    }
                    finally
                    {
                        if (sysConnection != null)
                            ((IDisposable)sysConnection).Dispose();
                    }

                    dt.Rows.Add(lic.getSerial(),
                        lic.getExpDate().ToLongDateString(),
                        lic.getQty(), lic.getQty() - usedLics);
                }
            }
        }
        return dt;
    }

    /// <summary>
    /// Returns the values of the selected items, each parsed as a Guid and written back in the
    /// default lowercase hyphenated form. A value that is not a GUID throws a FormatException; with
    /// nothing selected the list is empty.
    /// </summary>
    private List<string> GetListBoxSites(ListBox lb)
    {
        List<string> sites = new List<string>();
        ListItemCollection lic = null;
        lic = lb.Items;
        foreach (ListItem li in lic)
        {
            if (li.Selected)
                sites.Add(
                    new Guid(li.Value.ToString()).ToString());
        }
        return sites;
    }

    /// <summary>
    /// Clears both lists and refills them from Globals.Licenses. Non-expired serials are sorted in
    /// descending order, so 3, 10, 7 become 10, 7, 3. Expired serials follow in their original
    /// order. Each list gets its own License instance parsed again from the stored string.
    /// </summary>
    private void GetAllLicenses()
    {
        allLicenses.Clear();
        nonExpLicenses.Clear();

        List<int> nonExpList = new List<int>();
        Dictionary<int, string> allList = new Dictionary<int, string>();
        List<int> ExpList = new List<int>();

        License tempLic;
        foreach (string l in Globals.Licenses)
        {
            tempLic = new License(l);
            // Keyed by serial, so two license strings with the same serial make Dictionary.Add
            // throw an ArgumentException.
            allList.Add(tempLic.getSerial(), l);
            // Expiry here is compared with the current time, so a license stays active until its
            // exact expiration moment.
            if (tempLic.getExpDate().Subtract(DateTime.Now).TotalSeconds > 0)
            {
                nonExpList.Add(
                    tempLic.getSerial());
            }
            else
            {
                ExpList.Add(
                    tempLic.getSerial());
            }
        }

        nonExpList.Sort();
        nonExpList.Reverse();
        int j;
        foreach (int i in nonExpList)
        {
            j = i;
            allLicenses.Add(new License(allList[j]));
            nonExpLicenses.Add(new License(allList[j]));
        }
        foreach (int i in ExpList)
        {
            j = i;
            allLicenses.Add(new License(allList[j]));
        }
    }

    /// <summary>
    /// Checks to see whether the SM Access password is already created.
    /// </summary>
    /// <returns>A boolean to represent whether the SM Access password is
    /// already created.</returns>
    private bool isSMPwSet()
    {
        // Any row count other than 0 converts to true, so the password counts as set whenever
        // Password has at least one row.
        bool answer = false;

        // attempt a connection
        try
        {
            using (SqlConnection sysConnection =
                new SqlConnection(ConfigurationManager.ConnectionStrings[
                    "syamdbConnectionString"].ConnectionString))
            {
                // build the SQL query to get the Garlavo Access Password
                SqlCommand cmdSelect = new SqlCommand(
                    "SELECT COUNT(*) " +
                    "FROM Password", sysConnection);

                // open the connection to the database
                sysConnection.Open();

                // execute the SQL query
                answer = Convert.ToBoolean(cmdSelect.ExecuteScalar());

                // close the database connection
                sysConnection.Close();
            }
        }
        catch (Exception sysException)
        {
            // Every database failure here surfaces as a SiteManagerException, which setPWLabel
            // does not catch.
            throw new SiteManagerException(
                "Error getting GarlaVo Access Password from Database - "
                + sysException.Message,
                UserDetails.GetCurrentUserName(),
                "licensemgmt.aspx");
        }

        return answer;
    }
    /// <summary>
    /// Sets the label based on whether the SM Access password is already set.
    /// </summary>
    private void setPWLabel()
    {
        if (isSMPwSet())
        {
            pwSetLbl.ForeColor = Color.Green;
            pwSetLbl.Text =
                Resources.SMResources.
                LicenseManagementSMAccessPwSetLbl;
        }
        else
        {
            pwSetLbl.ForeColor = Color.Red;
            pwSetLbl.Text =
                Resources.SMResources.
                LicenseManagementSMAccessPwNotSetLbl;
        }
    }

    /// <summary>
    /// Fills one pane with the sites assigned to the given serial, then shows quantity minus site
    /// count in that pane's label. When nothing is left, it disables the buttons that would add
    /// sites to this pane. The label is chosen by list box ID, and every list box other than
    /// lbSalSites1 is treated as the second pane.
    /// </summary>
    private void populateLBSalSites(string salNum, ListBox lb)
    {
        Label lblQtyRemaining;
        if(lb.ID.Equals("lbSalSites1"))
            lblQtyRemaining = lblQtyRemaining1;
        else
            lblQtyRemaining = lblQtyRemaining2;

        lb.Items.Clear();
        try
        {
            SqlDataSource ds = new SqlDataSource(
                ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString,
                    "SELECT Name, Site_ID FROM Sites WHERE SiteLicenseSerial = @salNum");
            Parameter salParam = new Parameter("salNum", TypeCode.String, salNum);
            // Keeps an empty SelectedValue (the cleared second dropdown) as an empty string in the
            // query instead of letting it become NULL.
            salParam.ConvertEmptyStringToNull = false;
            ds.SelectParameters.Add(salParam);
            lb.DataSource = ds;
            lb.DataBind();
        }
        catch (Exception ex)
        {
            throw new SiteManagerException(
                "Error populating Sites for SAL#" +
                    salNum + " in ListBox " + lb.ID + ". -- " + ex.Message,
                UserDetails.GetCurrentUserName(), "licensemgmt.aspx");
        }

        // An empty serial skips the quantity step; Convert.ToInt32 would throw on "".
        if (salNum != "")
        {
            foreach (License l in nonExpLicenses)
            {
                if (l.getSerial().Equals(Convert.ToInt32(salNum)))
                {
                    // For example, a quantity of 5 with 5 sites listed gives 0, which turns the
                    // label red and disables the buttons that add sites into this pane.
                    int remainLics = l.getQty() - lb.Items.Count;
                    lblQtyRemaining.Text =
                        Resources.SMResources.LicenseManagementQtyRemainingText
                        + ": " + (l.getQty() - lb.Items.Count);
                    if (remainLics <= 0)
                    {
                        lblQtyRemaining.Style.Add("color", "Red");
                        if (lb.ID.Equals("lbSalSites1"))
                        {
                            // moveToManagedBtn and moveBtnrtl both add into the first pane, and
                            // moveBtnltr is the only button that adds into the second.
                            moveToManagedBtn.Enabled = false;
                            moveBtnrtl.Enabled = false;
                        }
                        else
                        {
                            moveBtnltr.Enabled = false;
                        }

                    }
                    else
                    {
                        lblQtyRemaining.Style.Add("color", "Black");
                        if (lb.ID.Equals("lbSalSites1"))
                        {
                            moveToManagedBtn.Enabled = true;
                            moveBtnrtl.Enabled = true;
                        }
                        else
                        {
                            moveBtnltr.Enabled = true;
                        }
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Assigns each selected unmanaged site to the target license, one stored procedure call and
    /// one connection per site. The guard compares the selection size with the license's total
    /// quantity, not with the remaining count shown in the label. Sites handled before a failure
    /// stay assigned, since each call runs on its own. Afterwards all three lists and the button
    /// states are refreshed.
    /// </summary>
    private void insertSitesLics(List<string> sites, string toSalNum)
    {
        License tempLic = null;

        // Finds the target license among non-expired licenses by serial; Convert.ToInt32 throws a
        // FormatException on an empty or non-numeric value.
        foreach (License l in nonExpLicenses)
        {
            if (l.getSerial().Equals(Convert.ToInt32(toSalNum)))
                tempLic = l;
        }

        // An empty selection, or one larger than the license quantity, shows the no-site-selected
        // message and changes nothing.
        if (tempLic.getQty() >= sites.Count && sites.Count > 0)
        {
            lblErrorMsg.Text = "";
            foreach (string site in sites)
            {
                try
                {
                    // create the SQL connection and query objects to be used
                    SqlConnection sysConnection = new SqlConnection(
                        ConfigurationManager.ConnectionStrings[
                            "syamdbConnectionString"].ConnectionString);
                    try
                    {
                        // open the connection to the database
                        sysConnection.Open();                        

                        SqlCommand cmdInsert =
                            new SqlCommand(
                                "sp_insert_licAssign", sysConnection);
                        
                        // Parameters are typed explicitly as Int32 and Guid to match the
                        // procedure's @toSal and @siteId.
                        cmdInsert.CommandType = CommandType.StoredProcedure;

                        SqlParameter toParam = new SqlParameter("@toSal",
                            Convert.ToInt32(toSalNum));
                        toParam.DbType = DbType.Int32;
                        cmdInsert.Parameters.Add(toParam);

                        SqlParameter siteParam = new SqlParameter("@siteId",
                            new Guid(site));
                        siteParam.DbType = DbType.Guid;
                        cmdInsert.Parameters.Add(siteParam);

                        // execute the insert SQL statement
                        cmdInsert.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (sysConnection != null)
                            ((IDisposable)sysConnection).Dispose();
                    }
                }
                catch (Exception)
                {
                    // Wraps any failure with the target serial and the site ID that failed.
                    throw new SiteManagerException(
                        "Error inserting the following Site into SAL#" +
                            toSalNum + ": " + site,
                        UserDetails.GetCurrentUserName(), "licensemgmt.aspx");
                }
            }
        }
        else
        {
            lblErrorMsg.Text = Resources.SMResources.LicenseManagementErrorNoSiteSelected;
        }
        // The unmanaged list is rebound because inserted sites leave it.
        lbUnmanagedSites.DataBind();
        populateLBSalSites(ddlSals1.SelectedValue, lbSalSites1);
        populateLBSalSites(ddlSals2.SelectedValue, lbSalSites2);
        EnableDisableMoveBtns();
    }

    private void reassignSitesLics(List<string> sites, string toSalNum)
    {
        License tempLic = null;

        foreach (License l in nonExpLicenses)
        {
            if (l.getSerial().Equals(Convert.ToInt32(toSalNum)))
                tempLic = l;
        }

        if (tempLic.getQty() >= sites.Count && sites.Count > 0)
        {
            lblErrorMsg.Text = "";
            // Builds a filter of OR-ed ID tests; for two sites this gives "(Site_ID = 'g1' OR
            // Site_ID = 'g2')", after Remove strips the trailing " OR " (4 characters).
            string whereClause = "(";
            foreach (string site in sites)
            {
                whereClause += "Site_ID = '" + site + "' OR ";
            }
            whereClause = whereClause.Remove(whereClause.Length - 4);
            whereClause += ")";

            try
            {
                // create the SQL connection and query objects to be used
                SqlConnection sysConnection = new SqlConnection(
                    ConfigurationManager.ConnectionStrings[
                        "syamdbConnectionString"].ConnectionString);
                try
                {
                    // open the connection to the database
                    sysConnection.Open();
                    
                    SqlCommand cmdInsert = 
                        new SqlCommand("sp_reassign_license", sysConnection);
                        
                    cmdInsert.CommandType = CommandType.StoredProcedure;

                    SqlParameter whereParam = new SqlParameter("@whereSites",
                        whereClause);
                    whereParam.DbType = DbType.String;
                    cmdInsert.Parameters.Add(whereParam);
                        
                    SqlParameter toParam = new SqlParameter("@toSal",
                        Convert.ToInt32(toSalNum));
                    toParam.DbType = DbType.Int32;
                    cmdInsert.Parameters.Add(toParam);
                    
                    cmdInsert.ExecuteNonQuery();
                }
                finally
                {
                    if (sysConnection != null)
                        ((IDisposable)sysConnection).Dispose();
                }
            }
            catch (Exception)
            {
                // The error message includes the generated filter text so the failing site list
                // can be seen.
                throw new SiteManagerException(
                    "Error reassigning to SAL#" + toSalNum + 
                    " using the following WHERE SQL Clause: " + whereClause + ".",
                    UserDetails.GetCurrentUserName(), "licensemgmt.aspx");
            }
        }
        else
        {
            lblErrorMsg.Text = Resources.SMResources.LicenseManagementErrorNoSiteSelected;
        }
        populateLBSalSites(ddlSals1.SelectedValue, lbSalSites1);
        populateLBSalSites(ddlSals2.SelectedValue, lbSalSites2);
        EnableDisableMoveBtns();
    }

    /// <summary>
    /// Disconnects each selected first-pane site through SMSite.CompletelyDisconnectSite, then
    /// refreshes the unmanaged list, both panes and the buttons.
    /// </summary>
    private void unassignSitesLics(List<string> sites)
    {
        foreach (string site in sites)
        {
            SMSite.CompletelyDisconnectSite(new Guid(site), true);
        }

        lbUnmanagedSites.DataBind();
        populateLBSalSites(ddlSals1.SelectedValue, lbSalSites1);
        populateLBSalSites(ddlSals2.SelectedValue, lbSalSites2);
        EnableDisableMoveBtns();
    }

    /// <summary>
    /// Toggles HTML disabled/enabled attributes rather than the Enabled property that
    /// populateLBSalSites sets. A button is disabled when its source list is empty. With a single
    /// license, left-to-right is disabled; with none, assigning from the unmanaged list is
    /// disabled.
    /// </summary>
    private void EnableDisableMoveBtns()
    {
        if (lbUnmanagedSites.Items.Count == 0)
        {
            moveToManagedBtn.Attributes.Remove("enabled");
            moveToManagedBtn.Attributes["disabled"] = "true";
        }
        else
        {
            moveToManagedBtn.Attributes.Remove("disabled");
            moveToManagedBtn.Attributes["enabled"] = "true";
        }

        if (lbSalSites1.Items.Count == 0)
        {
            moveToUnmanagedBtn.Attributes.Remove("enabled");
            moveBtnltr.Attributes.Remove("enabled");
            moveToUnmanagedBtn.Attributes["disabled"] = "true";
            moveBtnltr.Attributes["disabled"] = "true";
        }
        else
        {
            moveToUnmanagedBtn.Attributes.Remove("disabled");
            moveBtnltr.Attributes.Remove("disabled");
            moveToUnmanagedBtn.Attributes["enabled"] = "true";
            moveBtnltr.Attributes["enabled"] = "true";
        }

        if (lbSalSites2.Items.Count == 0)
        {
            moveBtnrtl.Attributes.Remove("enabled");
            moveBtnrtl.Attributes["disabled"] = "true";
        }
        else
        {
            moveBtnrtl.Attributes.Remove("disabled");
            moveBtnrtl.Attributes["enabled"] = "true";
        }

        // These license-count rules run last, so they override the list-based settings above.
        if (nonExpLicenses.Count == 1)
        {
            moveBtnltr.Attributes.Remove("enabled");
            moveBtnltr.Attributes["disabled"] = "true";
        }
        else if (nonExpLicenses.Count == 0)
        {
            moveToManagedBtn.Attributes.Remove("enabled");
            moveToManagedBtn.Attributes["disabled"] = "true";
        }
    }

    /// <summary>
    /// Selects in ddlSals1 the first non-expired license (highest serial first) that has capacity
    /// left, or the first item if none does. ddlSals2 is set to the next index, wrapping around:
    /// with 3 items and ddlSals1 at index 2, ddlSals2 gets 0; at index 0 it gets 1.
    /// </summary>
    private void GetNextAvailableDDLSalIndex()
    {
        ddlSals1.ClearSelection();
        ddlSals2.ClearSelection();
        bool found = false;
        
        foreach (License l in nonExpLicenses)
        {
            int usedLics = 0;
            // create the SQL connection and query objects to be used
            SqlConnection sysConnection = new SqlConnection(Globals.ConnString);
            try
            {
                // Runs one count query per license until one with spare capacity is found.
                SqlCommand cmdCount = 
                    new SqlCommand("SELECT COUNT(Site_ID) FROM Sites WHERE SiteLicenseSerial = " + l.getSerial(),
                        sysConnection);

                // open the connection to the database
                sysConnection.Open();

                // execute the SQL query
                usedLics = Convert.ToInt32(cmdCount.ExecuteScalar());

                // close the database connection
                sysConnection.Close();
            }
            finally
            {
                if (sysConnection != null)
                    ((IDisposable)sysConnection).Dispose();
            }

            if(!found && (l.getQty() - usedLics)> 0)
            {
                // Matches the dropdown item by its text, which has to equal the serial number.
                ddlSals1.Items.FindByText(l.getSerial().ToString()).Selected = true;
                found = true;
                break;
            }
        }

        if(!found && ddlSals1.Items.Count > 0)
            ddlSals1.SelectedIndex = 0;

        if (ddlSals2.Items.Count > 0)
        {
            if (ddlSals1.SelectedIndex == ddlSals1.Items.Count - 1)
            {
                ddlSals2.SelectedIndex = 0;
            }
            else
            {
                ddlSals2.SelectedIndex = ddlSals1.SelectedIndex + 1;
            }
        }
    }

    /// <summary>
    /// Assigns the selected unmanaged sites to the first pane's license, then rebinds the grid, the
    /// same work moveBtn_Click does for this button.
    /// </summary>
    protected void moveToManagedBtn_Click(object sender, EventArgs e)
    {
        insertSitesLics(GetListBoxSites(lbUnmanagedSites),
            ddlSals1.SelectedValue);

        DataTable dt = GetSalDDLSource(true);
        GridView1.DataSource = dt;
        GridView1.DataBind();
        salListUpdatePanel.Update();
    }
    #endregion
}
