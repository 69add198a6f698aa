/*
 * Runs an admin page that lists subscribers (customers) with server-side paging, sorting and
 * search, and lets staff edit, delete, attach policies and bulk-import them from CSV. Most
 * handlers load a List<Customer> page using the sort field and direction kept in ViewState, then
 * pass it to LoadSubscribers, which sorts it again in memory, builds the pager and binds
 * grdSubscribers. grdSubscribers_RowDataBound then reloads each customer to render its student,
 * parent and policy cells. Import takes two postbacks: btnImportSubscribers_Click stores the
 * upload under a unique name in ViewState and builds a mapping table, and btnSaveImport_Click
 * reads the posted mapping and creates records row by row. Static WebMethods return JSON to client
 * script.
 */
using static CPP;
using SiteManagerAssets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using Kent.Boogaart.KBCsv;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Data;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.CodeDom;
using Resources;
using RawAsset = SiteManagerAssets.Asset.RawAsset;
using FormattedAsset = SiteManagerAssets.Asset.FormattedAsset;

public partial class Administration_policyHolders : System.Web.UI.Page
{
    /// <summary>
    /// Used by Escape and Unescape, which follow the CSV convention of wrapping a field in quotes
    /// and doubling any quote inside it.
    /// </summary>
    const string QUOTE = "\"";
    const string ESCAPED_QUOTE = "\"\"";
    decimal totalDue;
    decimal totalPaid;
    /// <summary>
    /// These totals are instance fields, so they hold values only for the current request;
    /// LoadSubscribers fills totalStudents, totalPolicies and totalClaims before the grid binds and
    /// the footer reads them.
    /// </summary>
    int totalPolicies;
    int totalClaims;
    int totalStudents;
    int totalAssets;
    /// <summary>
    /// Escape wraps a value in quotes when it contains any of these three characters.
    /// </summary>
    static char[] CHARACTERS_THAT_MUST_BE_QUOTED = { ',', '"', '\n' };
    /// <summary>
    /// Work happens only on the first GET. Postbacks rely on ViewState and on the individual event
    /// handlers to reload the grid.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // The sort defaults written below must exist before any later postback, because every
        // handler calls ToString on these ViewState entries without a null check.
        if (!this.Page.IsPostBack)
        {
            /* The following section checks to see if the current 
             * environment is connected to a directory domain.
             */
            if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
                hdnActiveDirectoryEnvironment.Value = "1";
            
            // Sort state lives in ViewState. grdSubscribers_Sorting and ConvertSortDirectionToSql
            // update it, and every reload reads it back.
            this.ViewState["sortDirection_subscribers"] = "ASC";
            this.ViewState["sortField_subscribers"] = "fullname";

            if(Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
            {
                // Int32.TryParse sets the out value to 0 when parsing fails, so a query value like
                // "abc" passes 0 to Customer.Load, not -1.
                int subscriberid = -1;
                Int32.TryParse(Request.QueryString["subscriberid"], out subscriberid);

                var customer = new Customer();
                // A subscriberid query value shows just that one customer in the grid, skipping
                // search and paging.
                customer.Load(subscriberid);
                var lst = new List<Customer>();

                lst.Add(customer);

                LoadSubscribers(lst);
            }
            else
            {
                // Without a subscriberid in the query, page 1 is loaded using the page-size
                // drop-down, the default sort and any search text. An empty search box becomes
                // null.
                var limit = Convert.ToInt32(ddlLimit.SelectedValue);
                var sortField = this.ViewState["sortField_subscribers"].ToString();
                var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
                var search = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;
                var lst = new List<Customer>();
                lst.Load(1, limit, sortField, sortDirection, search);
                LoadSubscribers(lst);
            }

            // The export lists are filled only on the first load. On later postbacks their items
            // come back from ViewState rather than being rebuilt.
            PopulateExportDropDowns();
        }
    }

    /// <summary>
    /// Fills the five export checkbox lists from the public properties of Customer, Claim, Policy,
    /// Payment and Invoice, found by reflection. Item text and value are both the property name.
    /// </summary>
    public void PopulateExportDropDowns()
    {
        var cust = new Customer();

        foreach (var customerProperty in cust.GetType().GetProperties())
        {
            // The rule: int properties are kept unless the name is "id" in any case; decimal,
            // string, DateTime and bool properties are kept whatever their name. The types are
            // compared exactly, so nullable types such as int? and any other type are left out.
            if ((customerProperty.Name.ToLower() != "id" && customerProperty.PropertyType == typeof(int))
                || customerProperty.PropertyType == typeof(decimal)
                || customerProperty.PropertyType == typeof(string)
                || customerProperty.PropertyType == typeof(DateTime)
                || customerProperty.PropertyType == typeof(bool))
            {
                cbExportFields.Items.Add(new ListItem(customerProperty.Name, customerProperty.Name));
            }
        }

        cbExportFields.DataBind();

        // Same filter as above, applied to Claim, and then below to Policy, Payment and Invoice,
        // each feeding its own list.
        var c = new Claim();
        foreach (var property in c.GetType().GetProperties())
        {
            if ((property.Name.ToLower() != "id" && property.PropertyType == typeof(int))
                || property.PropertyType == typeof(decimal)
                || property.PropertyType == typeof(string)
                || property.PropertyType == typeof(DateTime)
                || property.PropertyType == typeof(bool))
            {
                cbExportClaimFields.Items.Add(new ListItem(property.Name, property.Name));
            }
        }

        cbExportClaimFields.DataBind();

        var pol = new Policy();
        foreach (var property in pol.GetType().GetProperties())
        {
            if ((property.Name.ToLower() != "id" && property.PropertyType == typeof(int))
                || property.PropertyType == typeof(decimal)
                || property.PropertyType == typeof(string)
                || property.PropertyType == typeof(DateTime)
                || property.PropertyType == typeof(bool))
            {
                cbExportPolicyFields.Items.Add(new ListItem(property.Name, property.Name));
            }
        }

        cbExportPolicyFields.DataBind();

        var pay = new Payment();
        foreach (var property in pay.GetType().GetProperties())
        {
            if ((property.Name.ToLower() != "id" && property.PropertyType == typeof(int))
                || property.PropertyType == typeof(decimal)
                || property.PropertyType == typeof(string)
                || property.PropertyType == typeof(DateTime)
                || property.PropertyType == typeof(bool))
            {
                cbExportPaymentFields.Items.Add(new ListItem(property.Name, property.Name));
            }
        }

        cbExportPaymentFields.DataBind();

        var inv = new Invoice();
        foreach (var property in inv.GetType().GetProperties())
        {
            if ((property.Name.ToLower() != "id" && property.PropertyType == typeof(int))
                || property.PropertyType == typeof(decimal)
                || property.PropertyType == typeof(string)
                || property.PropertyType == typeof(DateTime)
                || property.PropertyType == typeof(bool))
            {
                cbExportInvoiceFields.Items.Add(new ListItem(property.Name, property.Name));
            }
        }

        cbExportInvoiceFields.DataBind();
    }
    /// <summary>
    /// Takes a page of customers, sorts it in memory by the ViewState sort, writes the pager into
    /// GridPager, binds grdSubscribers and refreshes the update panel. It also resets the
    /// per-request totals the footer reads.
    /// </summary>
    public void LoadSubscribers(List<Customer> lst)
    {
        totalStudents = 0;
        totalStudents = lst.Count();
        // The policy and claim counts cover only the customers in this page's list, not every
        // subscriber.
        totalPolicies = (lst.SelectMany(c => c.policies).Count());
        totalClaims = (lst.SelectMany(c => c.claims).Count());

        if (lst.Count > 0)
        {
            string sortField = this.ViewState["sortField_subscribers"].ToString();
            string sortDir = this.ViewState["sortDirection_subscribers"].ToString();

            // The stored sort field may be a header display text from the resource file rather
            // than a field name. These branches turn such text into the lower-case keys the switch
            // below understands.
            if (sortField == SMResources.StudentNameText)
            {
                sortField = "FullName";
            }
            else if (sortField == SMResources.ParentNameText)
            {
                sortField = "parentname";
            }
            else if (sortField == SMResources.ParentEmailText)
            {
                sortField = "parentemail";
            }
            else if (sortField == SMResources.SubscriberIDText)
            {
                sortField = "subscriberid";
            }
            else if (sortField == SMResources.AmountDueText)
            {
                sortField = "amountdue";
            }
            // The key is lower-cased first, so "FullName" from the mapping above and "fullname"
            // from Page_Load both reach the first case. "amountdue" has no case of its own and
            // ends up in the default branch, which orders by id.
            switch (sortField.ToLower())
            {
                case "fullname":
                    lst = lst.OrderBy(x => x.fullname).ToList();
                    break;
                case "parentname":
                    lst = lst.OrderBy(x => x.parentName).ToList();
                    break;
                case "parentemail":
                    lst = lst.OrderBy(x => x.parentEmail).ToList();
                    break;
                case "subscriberid":
                    lst = lst.OrderBy(x => x.subscriberID).ToList();
                    break;
                default:
                    lst = lst.OrderBy(x => x.id).ToList();
                    break;
            }


            // The list is always sorted ascending first and then reversed for "DESC". Any other
            // stored value, including the empty string ConvertSortDirectionToSql can return,
            // leaves it ascending.
            if (sortDir == "DESC")
                lst.Reverse();

        }

        // The pager is built even when the list is empty. The page count comes from the total
        // matching subscribers for the search, not from this list.
        var search = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;
        var pagerholder = new StringBuilder();
        pagerholder.Append("<td>");

        // build pagination
        pagerholder.Append("<nav><ul class='pagination'>");
        // This is a ceiling division. For example, 45 matching subscribers with a limit of 20
        // gives 45 / 20 = 2, plus 1 because 45 % 20 = 5 is above zero, so 3 pager links.
        int totalLoops = CPPExtensions.GetSubscriberCount(search) / Convert.ToInt32(ddlLimit.SelectedValue) + ((CPPExtensions.GetSubscriberCount(search) % Convert.ToInt32(ddlLimit.SelectedValue)) > 0 ? 1 : 0);
        int activePager = 1;
        // A missing or non-numeric hidden page index parses to 0, and the next line turns that
        // into page 1.
        Int32.TryParse(hdnPageIndex.Value, out activePager);

        if (activePager == 0) activePager = 1;

        for (int i = 0; i < totalLoops; i++)
        {
            // Links are numbered from 1. Only the one matching the active page gets the "active"
            // class, and the href is a bare anchor, so client script has to read the number and
            // post it back through hdnPageIndex.
            pagerholder.Append("<li><a href='#' runat='server' class='" + ((i + 1) == activePager ? "active" : "") + "'>" + (i + 1) + "</a></li>");
        }

        // close out pagination
        pagerholder.Append("</ul></nav>");

        pagerholder.Append("</td>");
        // GridPager is given the pager markup as raw text, so only these generated numbers and
        // class names end up in it.
        GridPager.Text = pagerholder.ToString();


        grdSubscribers.DataSource = lst;
        grdSubscribers.DataBind();

        upSubscribers.Update();
    }

    /// <summary>
    /// First postback of the import: checks the upload, saves it, builds the column-mapping table
    /// and opens the mapping modal. btnSaveImport_Click does the import on a later postback.
    /// </summary>
    protected void btnImportSubscribers_Click(object sender, EventArgs e)
    {
        if (fuUploadSubscribers.HasFile)
        {
            string filename = fuUploadSubscribers.FileName;
            string extension = Path.GetExtension(filename);
            string message = string.Empty;

            // The extension check is case-sensitive, so a file named data.CSV is rejected with the
            // invalid-format message.
            if (extension != ".csv")
            {
                // Show Error Message
                litStatus.Text = SMResources.Admin_Asset_InvalidFileFormat;
            }
            else
            {

                uploadCSV();
                // uploadCSV removes this ViewState entry when saving fails, and that ends the
                // handler here, leaving its error in litStatus.
                if (this.ViewState["subscribersFile"] == null)
                    return;
                // The physical path is rebuilt from the stored file name. btnSaveImport_Click
                // rebuilds the same path, so the two postbacks read the same file.
                GenerateTable(System.Web.HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + this.ViewState["subscribersFile"]));


                // The modal is opened by a startup script only after the mapping table has been
                // added to the page.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Pop", "openModal();", true);
            }
        }
    }

    /// <summary>
    /// Builds an HTML table with one row per CSV header column. Each row shows the column name and
    /// a drop-down of subscriber fields, and the drop-down is pre-selected when the header matches
    /// a field value, ignoring case.
    /// </summary>
    private void GenerateTable(string filename)
    {
        // getUserColumnNames returns a one-element list holding the header record, so columns[0]
        // is the array of CSV column names.
        List<string[]> columns = getUserColumnNames(filename);



        Table tbl = new Table();
        tbl.Attributes.Add("name", "tblMap");
        tbl.Attributes.Add("class", "table");
        string[] columnNames = columns[0];
        int itr = 0;
        TableHeaderRow hdrUser = new TableHeaderRow();
        hdrUser.Attributes.Add("style", "background-color:#a0add0!important;color:white;font-weight:bold;padding:4px;font-size:1.2em;");

        TableHeaderCell thdrUserCSV = new TableHeaderCell();

        TableHeaderCell thdrUserGarlavo = new TableHeaderCell();
        TableHeaderCell thdrUserKey = new TableHeaderCell();

        thdrUserCSV.Text = SMResources.Admin_Asset_CSV_Column_Names;
        thdrUserGarlavo.Text = SMResources.Admin_Asset_Garlavo_Column_Names;
        thdrUserKey.Text = SMResources.Admin_Asset_Key_Columns;

        hdrUser.Cells.Add(thdrUserCSV);
        hdrUser.Cells.Add(thdrUserGarlavo);

        tbl.Rows.Add(hdrUser);
        // itr counts columns from 1, and each drop-down's ID and the later fieldIndex of itr - 1
        // both depend on it.
        bool hasMachineName = false;
        foreach (string columnname in columnNames)
        {
            itr++;
            TableRow trUser = new TableRow();
            TableCell tdCSVc = new TableCell();
            TableCell tdCSVGarlavoColumns = new TableCell();
            TableCell tdKeyColumns = new TableCell();


            DropDownList ddlSubscriberData = new DropDownList();
            // The ID is the 1-based column number followed by a fixed suffix, for example
            // "3ddlSubscriberData" for the third CSV column. btnSaveImport_Click strips the suffix
            // to get this column number back.
            ddlSubscriberData.ID = itr.ToString() + "ddlSubscriberData";
            // The "--" item has the same text and value, and btnSaveImport_Click skips any
            // drop-down still posting "--".
            ddlSubscriberData.Items.Add(new ListItem("--"));
            ddlSubscriberData.Items.Add(new ListItem("First Name", "firstname"));
            ddlSubscriberData.Items.Add(new ListItem("Middle Name", "middlename"));
            ddlSubscriberData.Items.Add(new ListItem("Last Name", "lastname"));
            ddlSubscriberData.Items.Add(new ListItem("Full Name", "fullname"));
            ddlSubscriberData.Items.Add(new ListItem("Title", "title"));
            ddlSubscriberData.Items.Add(new ListItem("Address 1", "address1"));
            ddlSubscriberData.Items.Add(new ListItem("Address 2", "address2"));
            ddlSubscriberData.Items.Add(new ListItem("City", "city"));
            ddlSubscriberData.Items.Add(new ListItem("State", "state"));
            ddlSubscriberData.Items.Add(new ListItem("ZipCode", "zipcode"));
            ddlSubscriberData.Items.Add(new ListItem("Telephone", "telephone"));
            ddlSubscriberData.Items.Add(new ListItem("Subscriber ID", "subscriberid"));
            ddlSubscriberData.Items.Add(new ListItem("Policy Template ID", "policytemplateid"));
            ddlSubscriberData.Items.Add(new ListItem("Asset Serial Number", "serialnumber"));
            ddlSubscriberData.Items.Add(new ListItem("Amount Paid", "payment"));
            ddlSubscriberData.Items.Add(new ListItem("Student Email", "studentemail"));
            ddlSubscriberData.Items.Add(new ListItem("Parent Name", "parentname"));
            ddlSubscriberData.Items.Add(new ListItem("Parent Email", "parentemail"));
            ddlSubscriberData.Items.Add(new ListItem("Invoice ID", "invoiceid"));

            bool isOptionSet = false;
            bool machinenameset = false;
            bool isInventoryNumberSet = false;
            bool isSerialNumberSet =false;
            foreach (ListItem li in ddlSubscriberData.Items)
            {
                // Matching is case-insensitive against the item value, so a header "LastName"
                // selects the "lastname" item. Only a header spelled exactly like a value is
                // pre-selected.
                if (columnname.ToLower() == li.Value.ToLower())
                {
                   isOptionSet = true;
                   li.Selected = true;
                }

                
                // Each option carries its text as a title, and the onmouseover handler below
                // copies the selected option's title onto the select for a hover tooltip.
                li.Attributes.Add("title", li.Text);
            }

            ddlSubscriberData.Attributes.Add("onmouseover", "this.title=this.options[this.selectedIndex].title");

            // When one of these three values is selected, the column's data is checked below: for
            // empty cells on the first, and for unique values on all three.
            if (isOptionSet)
            {
                if(ddlSubscriberData.SelectedValue == "MachineName")
                {
                    hasMachineName = true;
                    machinenameset = true;
                }
                else if (ddlSubscriberData.SelectedValue == "Inventory_Number")
                {
                    isInventoryNumberSet = true;
                }
                else if(ddlSubscriberData.SelectedValue == "Serial_Number")
                {
                    isSerialNumberSet = true;
                }
            }


            bool canbeKeyColumn = false;
            bool hasEmptyValues = false;
            if(machinenameset)
            {
                // fieldIndex is zero-based, hence itr - 1 for the current column.
                hasEmptyValues = CheckForEmptyValues(filename, itr - 1);
            }
            if (machinenameset || isInventoryNumberSet || isSerialNumberSet)
            {
                canbeKeyColumn = CheckForUniqueValues(filename, itr - 1);
            }


            // Header text from the uploaded file is HTML-encoded before it is shown in the cell.
            tdCSVc.Text = HttpUtility.HtmlEncode(columnname);
            tdCSVGarlavoColumns.Controls.Add(ddlSubscriberData);
            ddlSubscriberData.Attributes.Add("style", "width:90%;");



            trUser.Cells.Add(tdCSVc);
            trUser.Cells.Add(tdCSVGarlavoColumns);
            tbl.Rows.Add(trUser);


            // The same table object is added on every pass of the loop, and the mapping panel is
            // then shown in place of the import panel.
            divDisplayAssets.Controls.Add(tbl);

            panelImport.Attributes.Add("class", "hide");
            panelMapping.Attributes.Add("class", "");

        }
    }

    /// <summary>
    /// Returns true when the non-empty values in the column, counted after Distinct, number the
    /// same as all data rows. Any empty cell or any repeated value makes it false.
    /// </summary>
    static bool CheckForUniqueValues(string filename, int fieldIndex)
    {
        bool output = false;

        // filename is the path of this user's upload that uploadCSV wrote.
        string path = filename;
        // The reader is opened with byte-order-mark detection, and the whole file is read into
        // memory at once.
        TextReader tr = new StreamReader(path, true);

        string[] lines = tr.ReadToEnd().Split('\n');

        // The first non-empty line is skipped as the header. Each remaining line is trimmed and
        // split on every comma, so unlike GetDataTableFromCsv a comma inside quotes still starts a
        // new piece, and fieldIndex counts those raw pieces.
        var records = lines.Where(l => l.Length > 0).Skip(1).Select(s => s.Trim()).Select(l => l.Split(',')).Select(c=> new Zoo<string>(c[fieldIndex]));

        var total = records.Select(c => c).Count();
        // Distinct relies on how Zoo<string> compares for equality. Because empty values are
        // filtered out only here, total counts them and totalUnique does not.
        var totalUnique = records.Where(c => c.Field1.Length > 0).Distinct().Count();

        if (totalUnique == total)
        {
            output = true;
        }
        else
        {
            output = false;
        }



        return output;
    }

    /// <summary>
    /// Returns true when at least one data row has an empty value at fieldIndex, using the same
    /// line splitting as CheckForUniqueValues.
    /// </summary>
    static bool CheckForEmptyValues(string filename, int fieldIndex)
    {
        bool output = false;
        string path = filename;
        TextReader tr = new StreamReader(path, true);

        string[] lines = tr.ReadToEnd().Split('\n');
        var records = lines.Where(l => l.Length > 0).Skip(1).Select(s => s.Trim()).Select(l => l.Split(',')).Select(c => new Zoo<string>(c[fieldIndex]));

        // Lines are trimmed only at their ends before splitting, so a cell holding only spaces in
        // the middle of a line is not counted as empty.
        var totalEmpty = records.Where(c => c.Field1.Length == 0).Count();

        if(totalEmpty > 0)
        {
            output = true;
        }
        else
        {
            output = false;
        }

        return output;
    }

    /// <summary>
    /// Reads only the first record of the file with the CSV library's reader and returns it as a
    /// single-element list. Callers rely on index 0 being the header.
    /// </summary>
    static List<string[]> getUserColumnNames(string filename)
    {
        String path = filename;

        // Open File to get to header, and read the header to get most recent columns.
        // Do mapping against those.
        var reader = new CsvReader(path);
        var columns = reader.ReadDataRecordAsStrings();
        List<string[]> columnList = new List<string[]>();
        columnList.Add(columns);
        reader.Close();

        return columnList;
    }

    /// <summary>
    /// Saves the posted file under the upload folder with a new random name and records that name
    /// in ViewState for the mapping and import steps. On an IOException it shows the message and
    /// clears the ViewState entry.
    /// </summary>
    private void uploadCSV()
    {
        string filename = fuUploadSubscribers.FileName;
        string extension = Path.GetExtension(filename);
        string message = string.Empty;
        // The extension is checked again because this method can be called on its own. On failure
        // only the local message is set, and the ViewState entry stays as it was.
        if (extension != ".csv")
        {
            // Show Error Message
            message = SMResources.Admin_Asset_InvalidFileFormat;
        }
        else
        {

            bool success = true;
            try
            {
                // CreateDirectory does nothing when the folder already exists, so this is safe on
                // every upload.
                System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("~\\administration\\upload\\"));
                // Each upload gets its own file, kept in the view state, so the mapping and the import
                // that follows work on this user's upload.
                string importFile = "subscribers_" + Guid.NewGuid().ToString("N") + ".csv";
                fuUploadSubscribers.SaveAs(System.Web.HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + importFile));
                this.ViewState["subscribersFile"] = importFile;
            }
            catch (IOException iex)
            {
                // The exception message is HTML-encoded before going into litStatus, and removing
                // the ViewState entry tells btnImportSubscribers_Click to stop.
                message = iex.Message;
                litStatus.Text = HttpUtility.HtmlEncode(message);
                this.ViewState.Remove("subscribersFile");
                success = false;
            }

            fuUploadSubscribers.Dispose();
            if (success)
            {
                message = SMResources.Admin_Asset_File_Uploaded;
            }
        }
    }

    /// <summary>
    /// Second postback of the import. It rebuilds the column mapping from the posted form fields,
    /// reads the saved CSV, and for each row creates or updates a customer, optionally adds a
    /// policy from a template, and records a payment on the matching invoice. It finishes by
    /// showing page 1 again.
    /// </summary>
    protected void btnSaveImport_Click(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();
        DataColumn dtc1 = new DataColumn("id");
        DataColumn dtc2 = new DataColumn("key");
        DataColumn dtc3 = new DataColumn("value");
        dt.Columns.Add(dtc1);
        dt.Columns.Add(dtc2);
        dt.Columns.Add(dtc3);
        DataRow dr = null;
        int i = 0;
        // Every form key is copied into a DataTable with a 1-based id in posting order. That lets
        // the DataTable's Select filter the keys with LIKE patterns and keep them in posting
        // order.
        foreach (string key in Request.Form)
        {
            i++;
            dr = dt.NewRow();
            dr["id"] = i;
            dr["key"] = key;
            dr["value"] = Request.Form[key];
            dt.Rows.Add(dr);

        }
        DataRow[] result;
        // The key-column radio key carries the column number after "rdoKeyColumn". When several
        // match, the loop below keeps the last one in key order.
        var searchKeyColumn = @"key LIKE '*rdoKeyColumn*'";
        result = dt.Select(searchKeyColumn, "Key ASC");
        string keyColumnIndex = "";
        int keyColumn = -1;

        foreach (DataRow drtl in result)
        {
            DataRow d = drtl;

            // ItemArray[1] is the "key" column. For a key such as "rdoKeyColumn4", keyColumnIndex
            // becomes "4". If it does not parse, keyColumn stays -1 and no key field is used.
            keyColumnIndex = d.ItemArray[1].ToString().Replace("rdoKeyColumn", "");
        }

        int keyColumnAsInt = 0;
        if (Int32.TryParse(keyColumnIndex, out keyColumnAsInt))
        {
            keyColumn = keyColumnAsInt;
        }


        DataTable dtDropdown = new DataTable();
        DataColumn dtc4 = new DataColumn("newID", typeof(int));
        DataColumn dtc5 = new DataColumn("key");
        DataColumn dtc6 = new DataColumn("value");
        dtDropdown.Columns.Add(dtc4);
        dtDropdown.Columns.Add(dtc5);
        dtDropdown.Columns.Add(dtc6);

        // The drop-downs are taken in posting order, which is the order GenerateTable created them
        // in, and renumbered from 1 in newID.
        var searchDropDownList = @"key LIKE '*ddlSubscriberData*'";
        result = dt.Select(searchDropDownList, "id ASC");
        int j = 0;
        foreach (DataRow drtl in result)
        {
            DataRow d = drtl;
            j++;
            dtDropdown.Rows.Add(j, d.ItemArray[1], d.ItemArray[2]);
        }

        Dictionary<string, string> dictFields = new Dictionary<string, string>();

        foreach (DataRow drW in dtDropdown.Rows)
        {
            // Columns left on "--" are not imported at all.
            if (drW[2].Equals("--")) continue;
            // dictFields maps a chosen field to its 1-based column number as a string. For
            // example, "3ddlSubscriberData" posting "lastname" gives dictFields["lastname"] = "3".
            // When two columns choose the same field, the first one is kept.
            if (!dictFields.ContainsKey(drW[2].ToString())) dictFields.Add(drW[2].ToString(), drW[1].ToString().Replace("ddlSubscriberData", ""));
        }

        string keyField = "";

        if (keyColumn >= 0)
        {
            // The key field is the field whose mapped column number matches the selected key
            // column.
            var assetColumnName = dictFields.Where(x => x.Value == keyColumn.ToString()).FirstOrDefault().Key;

            keyField = assetColumnName.ToString();
        }


        // Columns are read by position, not by header name, which is why every lookup below
        // subtracts 1 from the stored column number. For example, column "3" is row[2].
        DataTable dtCsv = GetDataTableFromCsv(System.Web.HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + this.ViewState["subscribersFile"]), true);
        foreach (System.Data.DataRow row in dtCsv.Rows)
        {
            // do import here

            var subscriber = new Customer();

            // When a key field is set, Customer.Load is given that field and this row's value
            // before the mapped properties overwrite the loaded values.
            if (keyField != string.Empty)
                subscriber.Load(keyField, row[Convert.ToInt32(dictFields[keyField]) - 1].ToString());


            // The subscriber ID column is passed to Customer.Load again and then written back, so
            // it takes precedence over the key-field lookup above.
            if (dictFields.ContainsKey("subscriberid"))
            {
                subscriber.Load("subscriberid", row[Convert.ToInt32(dictFields["subscriberid"]) - 1].ToString());
                subscriber.subscriberID = row[Convert.ToInt32(dictFields["subscriberid"]) - 1].ToString();
            }

            if (dictFields.ContainsKey("firstname"))
                subscriber.firstname = row[Convert.ToInt32(dictFields["firstname"]) - 1].ToString();

            if (dictFields.ContainsKey("middlename"))
                subscriber.middlename = row[Convert.ToInt32(dictFields["middlename"]) - 1].ToString();

            if (dictFields.ContainsKey("lastname"))
                subscriber.lastname = row[Convert.ToInt32(dictFields["lastname"]) - 1].ToString();

            if (dictFields.ContainsKey("fullname"))
                subscriber.fullname = row[Convert.ToInt32(dictFields["fullname"]) - 1].ToString();

            if (dictFields.ContainsKey("title"))
                subscriber.title = row[Convert.ToInt32(dictFields["title"]) - 1].ToString();

            if (dictFields.ContainsKey("city"))
                subscriber.city = row[Convert.ToInt32(dictFields["city"]) - 1].ToString();

            if (dictFields.ContainsKey("state"))
                subscriber.state = row[Convert.ToInt32(dictFields["state"]) - 1].ToString();

            if (dictFields.ContainsKey("zipcode"))
                subscriber.zipcode = row[Convert.ToInt32(dictFields["zipcode"]) - 1].ToString();

            if (dictFields.ContainsKey("telephone"))
                subscriber.telephone = row[Convert.ToInt32(dictFields["telephone"]) - 1].ToString();

            if (dictFields.ContainsKey("address1"))
                subscriber.address1 = row[Convert.ToInt32(dictFields["address1"]) - 1].ToString();

            if (dictFields.ContainsKey("address2"))
                subscriber.address2 = row[Convert.ToInt32(dictFields["address2"]) - 1].ToString();

            if (dictFields.ContainsKey("studentemail"))
                subscriber.email = row[Convert.ToInt32(dictFields["studentemail"]) - 1].ToString();

            if (dictFields.ContainsKey("parentemail"))
                subscriber.parentEmail = row[Convert.ToInt32(dictFields["parentemail"]) - 1].ToString();

            if (dictFields.ContainsKey("parentname"))
                subscriber.parentName = row[Convert.ToInt32(dictFields["parentname"]) - 1].ToString();

            // The customer is saved before the policy is built, because the policy takes
            // subscriber.id as its customerid.
            subscriber.Save();

            // 1. Load Policy Template ID.
            // 2. Using Policy Template ID, load asset. ... etc

            if (dictFields.ContainsKey("policytemplateid"))
            {
                var policyTemplate = new PolicyTemplate();
                policyTemplate.Load(row[Convert.ToInt32(dictFields["policytemplateid"]) - 1].ToString());

                // An id of 0 after Load is treated as "no such template", and the row's policy,
                // asset and payment steps are skipped.
                if (policyTemplate.id != 0)
                {
                    // add base policy here.
                    var policy = new Policy();
                    // The policy starts from the template's values and is tied to the customer
                    // just saved.
                    policy.LoadByTemplate(policyTemplate.id);
                    policy.customerid = subscriber.id;

                    // check if the invoice ID is getting set.
                    if (dictFields.ContainsKey("invoiceid"))
                    {
                        policy.invoiceid = row[Convert.ToInt32(dictFields["invoiceid"]) - 1].ToString();
                    }
                    if (dictFields.ContainsKey("serialnumber"))
                    {
                        int assetid = CPPExtensions.GetAssetID(row[Convert.ToInt32(dictFields["serialnumber"]) - 1].ToString());
                        // GetAssetID returns -1 when nothing matches the serial number, and the
                        // policy is then saved without an asset.
                        if (assetid != -1)
                            policy.assets.Add(assetid);
                    }
                    policy.Save();

                    // After the policy is added to the customer's list, the customer is saved a
                    // second time so the link is stored.
                    subscriber.policies.Add(policy);
                    subscriber.Save();


                    // dictFields values are never empty because they come from drop-down IDs, so
                    // in practice this checks only that a payment column was mapped.
                    if (dictFields.ContainsKey("payment") && dictFields["payment"] != string.Empty)
                    {


                        List<Invoice> invoices = new List<Invoice>();
                        invoices.Load(subscriber.id);
                        foreach (var invoice in invoices)
                        {
                            // Only invoices tied to the policy just created get the payment. A
                            // subscriber with several such invoices gets one payment on each.
                            if (invoice.policyID == policy.id)
                            {
                                // A blank payment cell is skipped. A non-blank cell goes to
                                // Convert.ToDecimal, which uses the server's current culture, so
                                // "12.50" and "12,50" may parse differently depending on the
                                // server.
                                if (row[Convert.ToInt32(dictFields[("payment")]) - 1].ToString().Trim() != string.Empty)
                                {
                                    decimal payment = Convert.ToDecimal(row[Convert.ToInt32(dictFields[("payment")]) - 1].ToString());

                                    Payment p = new Payment();
                                    // Each imported payment is dated with the server's current
                                    // time and marked with a fixed memo.
                                    p.paymentDate = DateTime.Now;
                                    p.memo = "Administration Upload";
                                    p.paymentAmount = payment;
                                    invoice.IssuePayment(p);
                                }
                            }
                        }

                    }
                }
            }

        }
        // After the import the grid goes back to page 1, keeping the current sort, page size and
        // search.
        int limit = Convert.ToInt32(ddlLimit.SelectedValue);
        var sortField = this.ViewState["sortField_subscribers"].ToString();
        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        var search = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;
        var lst = new List<Customer>();
        lst.Load(1, limit, sortField, sortDirection, search);
        LoadSubscribers(lst);
    }

    /// <summary>
    /// Client-script endpoint that returns the asset with the given id as JSON, built through the
    /// asset library and wrapped in CPP.Asset. An id of 0 returns an empty string.
    /// </summary>
    [WebMethod]
    public static string GetAssetById(int assetid)
    {
        if (assetid != 0)
        {
            RawAsset rAsset = new RawAsset();
            rAsset = SiteManagerAssets.Asset.GetAssetInfo(assetid);

            FormattedAsset fAsset = new FormattedAsset();
            fAsset = SiteManagerAssets.Asset.GetFormattedAssetInfo(rAsset);

            var cppAsset = new CPP.Asset(fAsset);
            // The id is set after construction, so the JSON carries the requested id whatever the
            // formatted asset holds.
            cppAsset.id = assetid;
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Serialize(cppAsset);
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Moves the named columns to positions 0, 1, 2 and so on in the order given. For example,
    /// ("b", "a") puts b first and a second. Every name must exist in the table, or Columns[name]
    /// is null and SetOrdinal throws.
    /// </summary>
    static void SetColumnsOrder(DataTable table, params String[] columnNames)
    {
        int columnIndex = 0;
        foreach (var columnName in columnNames)
        {
            table.Columns[columnName].SetOrdinal(columnIndex);
            columnIndex++;
        }
    }

    /// <summary>
    /// Reads a CSV file into a DataTable of string columns named after the lower-cased header
    /// cells. Each value has all its double quotes removed.
    /// </summary>
    static DataTable GetDataTableFromCsv(string path, bool isFirstRowHeader)
    {
        string header = isFirstRowHeader ? "Yes" : "No";

        string[] lines = File.ReadAllLines(path);
        // The regex splits only on commas followed by an even number of quotes up to the end of
        // the line, which are commas outside quoted sections. For example, a,"b,c",d splits into
        // three fields.
        Regex CSVParser = new Regex(",(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");
        string[] fields = CSVParser.Split(lines[0]);
        for (int i = 0; i < fields.Length; i++)
        {
            // Header cells lose leading spaces and quotes and trailing quotes. Trailing spaces
            // stay, so "Name " and "name" become different column names.
            fields[i] = fields[i].TrimStart(' ', '"');
            fields[i] = fields[i].TrimEnd('"');

        }
        // The header decides the column count. Extra fields in a data row are dropped by the loop
        // below.
        int columns = fields.GetLength(0);
        DataTable dt = new DataTable();
        //1st row must be column names; force lower case to ensure matching later on.

        for (int i = 0; i < columns; i++)
            dt.Columns.Add(fields[i].ToLower(), typeof(string));
        DataRow row;
        // Each line is split on its own, so a quoted field that contains a line break becomes two
        // broken rows. A blank line is skipped, and a row with fewer fields than the header gets
        // empty values for the missing ones.
        for (int i = 1; i < lines.GetLength(0); i++)
        {
            if (lines[i].Trim().Length == 0) continue;
            fields = CSVParser.Split(lines[i]);
            row = dt.NewRow();
            for (int f = 0; f < columns; f++)
                row[f] = f < fields.Length ? fields[f].Replace("\"", "") : string.Empty;
            dt.Rows.Add(row);
        }
        return dt;
    }

    /// <summary>
    /// Makes a value CSV-safe. For example, He said "hi" becomes "He said ""hi""", and a,b becomes
    /// "a,b". A value with none of the listed characters is returned unchanged.
    /// </summary>
    public static string Escape(string s)
    {
        // Quotes are doubled before the value is wrapped, so the wrapping quotes themselves are
        // never doubled.
        if (s.Contains(QUOTE))
            s = s.Replace(QUOTE, ESCAPED_QUOTE);

        if (s.IndexOfAny(CHARACTERS_THAT_MUST_BE_QUOTED) > -1)
            s = QUOTE + s + QUOTE;

        return s;
    }

    /// <summary>
    /// Un-escapes the string provided. This only needs to be called when the original string may have been escaped.
    /// </summary>
    /// <param name="s">The string to unescape.</param>
    /// <returns>The unescaped string.</returns>
    public static string Unescape(string s)
    {
        if (s.StartsWith(QUOTE) && s.EndsWith(QUOTE))
        {
            // Reverses Escape. For example, "a ""b""" loses its outer quotes and becomes a "b". A
            // value that is not wrapped in quotes is returned as it is.
            s = s.Substring(1, s.Length - 2);

            if (s.Contains(ESCAPED_QUOTE))
                s = s.Replace(ESCAPED_QUOTE, QUOTE);
        }

        return s;
    }
    /// <summary>
    /// Saves the edit form into a new or existing customer, copies the parent email onto each of
    /// that customer's invoices, and reloads the current page.
    /// </summary>
    protected void btnSaveSubscriber_Click(object sender, EventArgs e)
    {
        var subscriberID = hdnSubscriberID.Value;
        var subscriber = new Customer();
        // An empty hidden ID means a new customer, which stays unsaved unless a subscriber ID is
        // entered below.
        if (subscriberID != string.Empty)
            subscriber.Load(Convert.ToInt32(subscriberID));

 
            subscriber.subscriberID = txtSubscriberID.Text;
            subscriber.title = txtTitle.Text;
            subscriber.firstname = txtFirstName.Text;
            subscriber.middlename = txtMiddleName.Text;
            subscriber.lastname = txtLastName.Text;
            subscriber.fullname = txtFullName.Text;
            subscriber.address1 = txtAddress1.Text;
            subscriber.address2 = txtAddress2.Text;
            subscriber.city = txtCity.Text;
            subscriber.state = txtState.Text;
            subscriber.zipcode = txtZipcode.Text;
            subscriber.telephone = txtTelephone.Text;
            subscriber.email = txtEmail.Text;
            subscriber.parentEmail = txtParentGuardianEmail.Text;
            subscriber.parentName = txtParentGuardianName.Text;

            // Invoices are loaded by the customer's id and saved before the customer itself. For a
            // new customer this uses the id it has before any save.
            var invoices = new List<Invoice>();
            invoices.Load(subscriber.id);

            foreach (var i in invoices)
            {
                i.parentEmail = subscriber.parentEmail;
                i.Save();
            }


        // The customer is saved only when the subscriber ID box has non-blank text. Otherwise the
        // edits are dropped and only the grid reloads.
        if(txtSubscriberID.Text.Trim() != string.Empty)
            subscriber.Save();

        // Reload subscribers
        int pageIndex = (hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value));
        int limit = Convert.ToInt32(ddlLimit.SelectedValue);
        var sortField = this.ViewState["sortField_subscribers"].ToString();
        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        var search = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;

        var lst = new List<Customer>();

        lst.Load(pageIndex, limit, sortField, sortDirection, search);

        LoadSubscribers(lst);
    }

    /// <summary>
    /// Client-script endpoint that turns an asset number into an id and returns that asset as JSON.
    /// An id of 0 means not found and returns an empty string.
    /// </summary>
    [WebMethod]
    public static string GetAsset(string assetnumber)
    {
        // 1. Get the asset ID first.
        var assetID = SMAsset.GetAssetIDFromAssetNumber(assetnumber);
        if (assetID != 0)
        {
            RawAsset rAsset = new RawAsset();
            rAsset = SiteManagerAssets.Asset.GetAssetInfo(assetID);
            FormattedAsset fAsset = new FormattedAsset();
            fAsset = SiteManagerAssets.Asset.GetFormattedAssetInfo(rAsset);

            var cppAsset = new CPP.Asset(fAsset);
            cppAsset.id = assetID;
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Serialize(cppAsset);
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Returns, as JSON, the policy templates for the asset classification whose name is passed in,
    /// looked up by classification id.
    /// </summary>
    [WebMethod]
    public static string GetAvailableTemplates(string classification)
    {
        var ClassID = SMAsset.GetAssetClassificationID(classification);

        List<PolicyTemplate> policytemplates = new List<PolicyTemplate>();

        policytemplates = CPPExtensions.LoadByClassification(ClassID);

        JavaScriptSerializer js = new JavaScriptSerializer();
        return js.Serialize(policytemplates);
    }

    /// <summary>
    /// Returns one customer serialized whole as JSON for the edit form. Every public property the
    /// serializer can read is included.
    /// </summary>
    [WebMethod]
    public static string LoadSubscriber(int id)
    {
        var customer = new Customer();
        customer.Load(id);

        JavaScriptSerializer js = new JavaScriptSerializer();
        return js.Serialize(customer);
    }
    /// <summary>
    /// Looks up directory users by the entered name and adds each to the list box. The value packs
    /// four parts joined by colons, which lstADUsers_SelectedIndexChanged splits apart again.
    /// </summary>
    protected void btnSearchActiveDirectory_Click(object sender, EventArgs e)
    {
        string name = txtADName.Text;

        List<string[]> users = GarlaVoDirectory.ActiveDirectoryHelper.FindADUsers(name);
        foreach(string[] user in users)
        {
            // Part 0 is also the item text. A null part 1 becomes an empty string so the value
            // keeps four parts.
            string itemValue = user[0] + ":" + (user[1] == null ? "" : user[1]) + ":" + user[2] + ":" + user[3];
            ListItem item = new ListItem(user[0], itemValue);
            lstADUsers.Items.Add(item);
        }
        upAD.Update();
    }
    /// <summary>
    /// Unpacks the selected directory user into the edit form. Part 0 goes to the full name, part 1
    /// to email, part 3 to telephone, and part 2 is the proposed subscriber ID.
    /// </summary>
    protected void lstADUsers_SelectedIndexChanged(object sender, EventArgs e)
    {
        string item = lstADUsers.SelectedItem.Value;
        string[] selectedItems = item.Split(':');
        txtFullName.Text = selectedItems[0];
        txtEmail.Text = selectedItems[1];
        txtTelephone.Text = selectedItems[3];
        // When the ID is already taken, the existing count is appended. For example, "jdoe" with
        // two matches becomes "jdoe - 2". The count is queried again to build that text.
        if(CPPExtensions.SubscriberIDExistsCount(selectedItems[2]) == 0)
            txtSubscriberID.Text = selectedItems[2];
        else
            txtSubscriberID.Text = selectedItems[2] + " - " + CPPExtensions.SubscriberIDExistsCount(selectedItems[2]).ToString();
        upAD.Update();


    }
    /// <summary>
    /// Client-script check that returns true when at least one subscriber already has this
    /// subscriber ID.
    /// </summary>
    [WebMethod]
    public static bool SubscriberIDExists(string subscriberid)
    {
        if(CPPExtensions.SubscriberIDExistsCount(subscriberid) != 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Returns, as JSON, the assets found for the given name and subscriber ID.
    /// </summary>
    [WebMethod]
    public static string GetSubscriberAssets(string name, string subscriberid)
    {

        var assets = new List<CPP.Asset>();

        assets = CPPExtensions.GetSubscriberAssets(name, subscriberid);

        JavaScriptSerializer js = new JavaScriptSerializer();
        return js.Serialize(assets);
    }
    /// <summary>
    /// Adds a policy built from the chosen template to an existing customer, or to a new customer
    /// saved from the form first, then reloads the current page.
    /// </summary>
    protected void btnSavePolicy_Click(object sender, EventArgs e)
    {
        // 1. Check if user exists. If not, save the user first.
        var subscriberID = hdnSubscriberID.Value;
        var subscriber = new Customer();
        // An existing customer is only loaded. The form's field values are used only when creating
        // a new one, and that path does not copy the parent fields.
        if(subscriberID != string.Empty)
        {
            // proceed loading subscriber
            subscriber.Load(Convert.ToInt32(subscriberID));
        }
        else
        {
            subscriber.subscriberID = txtSubscriberID.Text;
            subscriber.title = txtTitle.Text;
            subscriber.firstname = txtFirstName.Text;
            subscriber.middlename = txtMiddleName.Text;
            subscriber.lastname = txtLastName.Text;
            subscriber.fullname = txtFullName.Text;
            subscriber.address1 = txtAddress1.Text;
            subscriber.address2 = txtAddress2.Text;
            subscriber.city = txtCity.Text;
            subscriber.state = txtState.Text;
            subscriber.zipcode = txtZipcode.Text;
            subscriber.telephone = txtTelephone.Text;
            subscriber.email = txtEmail.Text;
            subscriber.Save();
        }

        // With no template chosen, nothing else changes and the grid just reloads.
        var policyid = hdnPolicyTemplateID.Value;
        if(policyid != string.Empty)
        {
            // create policy first.
            var policy = new Policy();
            policy.LoadByTemplate(Convert.ToInt32(policyid));
            // A policy template with no chosen asset leaves hdnAssetID empty, and the policy is
            // then saved without a device.
            int assetID;
            if (hdnAssetID.Value != string.Empty && Int32.TryParse(hdnAssetID.Value, out assetID))
                policy.assets.Add(assetID);

            // The invoice number is set only when one is entered, so the template's value is kept
            // otherwise.
            if (txtInvoiceNumber.Text != string.Empty)
                policy.invoiceid = txtInvoiceNumber.Text;


            // The policy reaches storage only through the customer's Save. It is not saved
            // directly here, unlike in btnSaveImport_Click.
            subscriber.policies.Add(policy);

            subscriber.Save();
        }

        // Reload subscribers
        int pageIndex = (hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value));
        int limit = Convert.ToInt32(ddlLimit.SelectedValue);
        var sortField = this.ViewState["sortField_subscribers"].ToString();
        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        var search = txtSearchSubscriber.Text.Trim() == string.Empty ? null : txtSearchSubscriber.Text.Trim();

        var lst = new List<Customer>();

        lst.Load(pageIndex, limit, sortField, sortDirection, search);

        LoadSubscribers(lst);
    }
    /// <summary>
    /// Deletes every customer whose id is in the comma-separated hidden field, then reloads the
    /// current page.
    /// </summary>
    protected void btnDeleteSubscriber_Click(object sender, EventArgs e)
    {
        var subscriberIDs = hdnSubscriberID.Value;

        // Splitting "4,9," gives "4", "9" and an empty entry. The check below skips empty entries,
        // so customers 4 and 9 are deleted.
        var subscriberIDList = subscriberIDs.Split(',');

        


        foreach (var subscriberID in subscriberIDList)
        {
            if (subscriberID != string.Empty)
            {
                var subscriber = new Customer();
                subscriber.Load(Convert.ToInt32(subscriberID));
                subscriber.Delete();
            }
        }


        // Reload subscribers
        int pageIndex = (hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value));
        int limit = Convert.ToInt32(ddlLimit.SelectedValue);
        var sortField = this.ViewState["sortField_subscribers"].ToString();
        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        var search = txtSearchSubscriber.Text.Trim() == string.Empty ? null : txtSearchSubscriber.Text.Trim();

        var lst = new List<Customer>();

        lst.Load(pageIndex, limit, sortField, sortDirection, search);

        LoadSubscribers(lst);
    }

    /// <summary>
    /// Stores a session expiry for the current user, keyed by user name plus "-timeout", set to now
    /// plus that user's timeout length in minutes.
    /// </summary>
    public static void UpdateTimer()
    {

        int timeout = UserDetails.GetTimeoutLength(UserDetails.GetCurrentUserName());

        HttpContext.Current.Session[UserDetails.GetCurrentUserName() + "-timeout"] = DateTime.Now.AddMinutes(timeout);
    }
    /// <summary>
    /// Stores the clicked column's sort expression and flips the stored direction, then reloads the
    /// current page with the new sort.
    /// </summary>
    protected void grdSubscribers_Sorting(object sender, GridViewSortEventArgs e)
    {
        string viewStateGrid = "subscribers";
        this.ViewState["sortField_" + viewStateGrid] = e.SortExpression;
        // ConvertSortDirectionToSql writes ViewState itself and returns the same value, so this
        // assignment matches what it already stored. The direction flips on every sort event,
        // whichever column was clicked.
        this.ViewState["sortDirection_" + viewStateGrid] = ConvertSortDirectionToSql(viewStateGrid);
        int limit = Convert.ToInt32(ddlLimit.SelectedValue);
        string sortField = this.ViewState["sortField_subscribers"].ToString();
        string sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        string searchSubscriber = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;
        List<Customer> lst = new List<Customer>();

        // load the pageindex based on what is displayed in the pager holder

        int pageIndex = hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value);

        lst.Load(pageIndex, limit, sortField, sortDirection, searchSubscriber);



        LoadSubscribers(lst);
    }
    /// <summary>
    /// Formats grid rows. It hides the first cell of every row with more than one cell, marks the
    /// active sort header, fills each data row from a fresh customer load, and writes totals into
    /// the footer.
    /// </summary>
    protected void grdSubscribers_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The first column holds the customer id, which the data-row branch below reads as text.
        // It stays in the markup and is only hidden by a class.
        if (e.Row.Cells.Count > 1)
            e.Row.Cells[0].Attributes.Add("class", "hide");

        if (e.Row.RowType == DataControlRowType.Header)
        {

            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Sortable headers render a LinkButton as their first control. Other header cells
                // give null and are skipped.
                LinkButton LB = e.Row.Cells[i].Controls.Count > 0 ? e.Row.Cells[i].Controls[0] as LinkButton : null;
                if (LB != null)
                {
                    //get value of link to use in comparing sortfield value
                    string LBText = LB.Text;
                    // Header texts are mapped to the stored field names so they can be compared.
                    // For example, the default sort "fullname" matches the "Student Information"
                    // header.
                    if (LBText.ToLower() == "student information") LBText = "fullname";
                    else if (LBText.ToLower() == "Parent/Guardian Information".ToLower()) LBText = "parentname";

                    //grab current sortField
                    string sortField = this.ViewState["sortField_subscribers"].ToString();

                    //TRANSLATE sortField and LBText into the correct value
                    if (sortField == SMResources.StudentNameText) sortField = "Student Information";
                    if (sortField == SMResources.ParentNameText) sortField = "Parent/Guardian Information";


                    //check sortField against LB.Text
                    if (LBText == sortField)
                    {

                        //GRAB current sortDirection and BREAK logic out into IF statements below

                        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();

                        // The matching header gets ActiveSortUp for "ASC" and ActiveSortDown for
                        // any other direction. Every other sortable header gets SortField.
                        if (sortDirection == "ASC")
                        {
                            sortDirection = "&uarr;"; //upward arrow
                            LB.CssClass = "ActiveSortUp";
                        }

                        else
                        {
                            sortDirection = "&darr;"; //down ward arrow
                            LB.CssClass = "ActiveSortDown";
                        }

                    }
                    else
                    {
                        LB.CssClass = "SortField";
                    }
                }
            }
        }

        /* REGULAR ROWS */
        if (e.Row.RowType == DataControlRowType.DataRow)
        {


            // The customer is loaded again by the id in the hidden first cell, so each data row
            // costs one customer load plus one asset lookup per policy asset.
            int id = Convert.ToInt32(e.Row.Cells[0].Text);
            var subInfo = new Customer();
            subInfo.Load(id);

            StringBuilder studentHolder = new StringBuilder();

            // Every stored value goes through HtmlText before being placed in the literal. Email
            // and telephone lines appear only when they are non-empty.
            studentHolder.Append(HtmlText(subInfo.fullname) + "<br />");
            studentHolder.Append(HtmlText(subInfo.subscriberID) + "<br />");
            if (subInfo.email != null && subInfo.email != string.Empty) studentHolder.Append(HtmlText(subInfo.email) + "<br />");
            if (subInfo.telephone != null && subInfo.telephone != string.Empty) studentHolder.Append(HtmlText(subInfo.telephone));

            Literal litStudentInfo = (Literal)e.Row.Cells[2].FindControl("litStudentInfo");
            litStudentInfo.Text = studentHolder.ToString();

            StringBuilder parentInfo = new StringBuilder();

            parentInfo.Append(HtmlText(subInfo.parentName) + "<br />");
            if (subInfo.parentEmail != null && subInfo.parentEmail != string.Empty) parentInfo.Append(HtmlText(subInfo.parentEmail));

            Literal litParentInfo = (Literal)e.Row.Cells[3].FindControl("litParentInfo");
            litParentInfo.Text = parentInfo.ToString();



            // GET POLICIES

            StringBuilder policyHolder = new StringBuilder();
            var policyAssetList = new List<int>();
            policyHolder.Append("<table class='table table-condensed table-hover'>");
            // Each policy becomes one table row with delete and edit links. Client script finds
            // them by the deletepolicy and showpolicy classes and the subscriber and policy ids in
            // their data attributes.
            foreach (var policy in subInfo.policies)
            {
                policyHolder.Append("<tr><td style='vertical-align:top;width:45%;'>");
                policyHolder.Append("<a class='deletepolicy' href='#' data-subscriberid='" + subInfo.id + "' data-policyid='" + policy.id + "' style='text-decoration:underline!important;float:right;display:inline;padding-left:4px;'>delete</a>");
                policyHolder.Append("<a class='showpolicy' href='#' data-subscriberid='" + subInfo.id + "' data-policyid='" + policy.id + "' style='text-decoration:underline!important;float:right;display:inline;padding-left:4px;'>edit</a>");
                policyHolder.Append("<a class='showpolicy' href='#' data-subscriberid='" + subInfo.id + "' data-policyid='" + policy.id + "'><span class=''>" + HtmlText(policy.title) + "</span>");
                // Dates are written with the "MMMM dd yyyy" pattern, so month names follow the
                // server's current culture.
                policyHolder.Append("<br />" + policy.effectiveStartDate.ToString("MMMM dd yyyy") + " - " + policy.effectiveEndDate.ToString("MMMM dd yyyy") + "</a>");
                policyHolder.Append("<br />");


                // A policy with no assets shows a ban icon instead of asset links.
                if (policy.assets.Count == 0)
                {
                    policyHolder.Append("<span class='fa fa-ban'></span><br />");
                }
                else
                {
                    var first = true;

                    foreach (int assetid in policy.assets)
                    {
                        var assetID = assetid;

                        // A line break goes before every asset after the first, so assets are
                        // stacked without a leading break.
                        if (!first) policyHolder.Append("<br />");

                        var rAsset = new RawAsset();
                        rAsset = SiteManagerAssets.Asset.GetAssetInfo(assetID);

                        var fAsset = new FormattedAsset();
                        fAsset = SiteManagerAssets.Asset.GetFormattedAssetInfo(rAsset);

                        var asset = new CPP.Asset(fAsset);
                        asset.id = assetID;

                        // Each asset link shows classification, serial number and machine name.
                        // Empty parts are left out together with their line break, and the
                        // showasset class plus the data-assetid attribute let script open it.
                        policyHolder.Append("<a class='showasset' href='#' data-assetid='" + assetID + "'>" + (asset.Classification == string.Empty ? "" : HtmlText(asset.Classification)) + (asset.SerialNumber == string.Empty ? "" : "<br />" + HtmlText(asset.SerialNumber)) + (asset.MachineName == string.Empty ? "" : "<br />" + HtmlText(asset.MachineName)) + "</a>");
                        first = false;
                    }
                }
                policyHolder.Append("</td></tr>");
            }
            policyHolder.Append("</table>");

            Literal litPolicies = (Literal)e.Row.Cells[4].FindControl("litPolicies");
            litPolicies.Text = policyHolder.ToString();
        }

        /* FOOTER */

        if (e.Row.RowType == DataControlRowType.Footer)
        {
            var search = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;
            Label lblStudentCount = (Label)e.Row.FindControl("lblStudentCount");
            // The footer shows the total matching subscribers for the current search, formatted
            // with thousands separators, such as 1,234.
            lblStudentCount.Text = string.Format("{0:n0}", CPPExtensions.GetSubscriberCount(search));

            Label lblTotalPolicies = (Label)e.Row.FindControl("lblTotalPolicies");
            // totalPolicies holds the count from this request's LoadSubscribers call.
            lblTotalPolicies.Text = string.Format("{0:n0}", totalPolicies);


        }
    }
    /// <summary>
    /// Reloads the current page index with the new page size. The grid keeps the same page number
    /// even if that page now holds different rows.
    /// </summary>
    protected void ddlLimit_SelectedIndexChanged(object sender, EventArgs e)
    {

        int pageIndex = (hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value));
        int limit = Convert.ToInt32(ddlLimit.SelectedValue);
        string sortField = this.ViewState["sortField_subscribers"].ToString();
        string sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        string searchSubscriber = txtSearchSubscriber.Text == string.Empty ? null : txtSearchSubscriber.Text;
        List<Customer> lst = new List<Customer>();
        // Reload Subscribers
        lst.Load(pageIndex, limit, sortField, sortDirection, searchSubscriber);
        LoadSubscribers(lst);
    }
    /* private methods */

    private static string HtmlText(string value)
    {
        // Decoding before encoding keeps text that was stored already encoded from being shown
        // with visible entities, such as &amp;amp; appearing on screen.
        return HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(value));
    }

    /// <summary>
    /// Flips the stored direction for the given grid key and saves the result back to ViewState
    /// before returning it. A missing value becomes "ASC", "ASC" becomes "DESC", "DESC" becomes
    /// "ASC", and any other value becomes the empty string.
    /// </summary>
    private string ConvertSortDirectionToSql(string viewStateGrid)
    {
        //generate String.Empty Sort
        string newSortDirection = String.Empty;
        string sortDirection = String.Empty;
        //Check ViewState;
        if (this.ViewState["sortDirection_" + viewStateGrid] != null)
        {
            //if sortDirection isNOT null i.e. ASC or DESC;
            sortDirection = this.ViewState["sortDirection_" + viewStateGrid].ToString();
            switch (sortDirection)
            {
                case "ASC":
                    newSortDirection = "DESC";
                    break;
                case "DESC":
                    newSortDirection = "ASC";
                    break;
            }
        }
        else
        { newSortDirection = "ASC"; }
        //save sortDirection to ViewState
        this.ViewState["sortDirection_" + viewStateGrid] = newSortDirection;
        return newSortDirection;

    }
    /// <summary>
    /// Reloads the page whose number client script put in hdnPageIndex, keeping the trimmed search,
    /// sort and page size.
    /// </summary>
    protected void btnLoadSubs_Click(object sender, EventArgs e)
    {
        var search = txtSearchSubscriber.Text.Trim() == string.Empty ? null : txtSearchSubscriber.Text.Trim();
        // Convert.ToInt32 throws on an empty value here, so client script must set hdnPageIndex
        // before this postback.
        var pageIndex = Convert.ToInt32(hdnPageIndex.Value);
        var limit = Convert.ToInt32(ddlLimit.SelectedValue);
        var sortField = this.ViewState["sortField_subscribers"].ToString();
        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        var lst = new List<Customer>();
        lst.Load(pageIndex, limit, sortField, sortDirection, search);
        LoadSubscribers(lst);
    }


    /// <summary>
    /// A new search always starts at page 1, using the trimmed search text or null when the box is
    /// blank.
    /// </summary>
    protected void btnSearchSubscriber_Click(object sender, EventArgs e)

    {
        var search = txtSearchSubscriber.Text.Trim() == string.Empty ? null : txtSearchSubscriber.Text.Trim();
        var limit = Convert.ToInt32(ddlLimit.SelectedValue);
        var sortField = this.ViewState["sortField_subscribers"].ToString();
        var sortDirection = this.ViewState["sortDirection_subscribers"].ToString();
        var lst = new List<Customer>();
        lst.Load(1, limit, sortField, sortDirection, search);
        LoadSubscribers(lst);
    }
    /// <summary>
    /// Removes one policy from a customer. The policy leaves the customer's list and the customer
    /// is saved, then every invoice tied to it is deleted, and finally the policy itself is
    /// deleted.
    /// </summary>
    protected void btnDeleteSubscriberPolicy_Click(object sender, EventArgs e)
    {
        var policyid = hdnDeletePolicyID.Value;
        var subscriberid = hdnDeletePolicySubscriber.Value;
        // Both hidden fields must be set. Otherwise nothing is deleted and only the grid reloads.
        if (policyid != string.Empty && subscriberid != string.Empty)
        {
            var policy = new Policy();
            policy.Load(Convert.ToInt32(policyid));

            var subscriber = new Customer();
            subscriber.Load(Convert.ToInt32(subscriberid));
            // Policies are matched by id, so every entry with that id is removed from the
            // in-memory list before the save.
            subscriber.policies.RemoveAll(x => x.id == policy.id);


            subscriber.Save();


            var invoices = new List<Invoice>();
            invoices.Load(subscriber.id);

            // Invoices are found through the customer's invoice list and deleted only when their
            // policyID matches, before the policy row is deleted.
            foreach (var i in invoices)
            {
                if (i.policyID == policy.id)
                    CPPExtensions.DeleteInvoice(i.id);
            }

            CPPExtensions.DeletePolicy(policy.id);
        }
        var lst = new List<Customer>();
        // This reload calls Load with no arguments, unlike the other handlers, which pass page,
        // limit, sort and search.
        lst.Load();
        LoadSubscribers(lst);
    }
}
