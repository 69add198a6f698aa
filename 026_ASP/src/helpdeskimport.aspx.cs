/*
 * Imports helpdesk tickets from an uploaded CSV file over two postbacks. The import button saves
 * the upload under a generated name kept in view state. It then reads the header row and renders
 * one dropdown per column so the user can map each column to a ticket field, and opens a modal on
 * the client. The save button reads those choices back from the posted form and turns them into a
 * field-to-column map. It then parses every data row of the same file and uploads one ticket per
 * row under the selected site. The view state file name and the numeric prefix of each dropdown ID
 * link the two steps, so the upload must come before the save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Text.RegularExpressions;
using Kent.Boogaart.KBCsv;
using System.Linq;

public partial class Administration_helpdeskImport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Sites are loaded only on the first request, so a postback keeps the user's site choice,
        // which btnSaveImport_Click reads from ddlSiteName.
        if (!Page.IsPostBack) PopulateSiteNames();

    }

    #region base code for datatable assets procedures
    /// <summary>
    /// this is the initial parser.  It breaks the asset list into columns so we can figure out 
    /// which fields they correspond to.
    /// </summary>
    /// <param name="filename"></param>
    private void GenerateTable(string filename)
    {
        // Only the header record is read here; its cells become the row labels of the mapping
        // table, one row per CSV column in file order.
        List<string[]> names = getUserColumnNames(filename);
        Table tblMapping = new Table();
        tblMapping.Attributes.Add("name", "tblMap");
        tblMapping.Attributes.Add("class", "table");


        string[] userColumnNames = names[0];

        int rowCount = 0;

        TableHeaderRow tblRow0 = new TableHeaderRow();
        tblRow0.Attributes.Add("style", "background-color:#a0add0!important;color:white;font-weight:bold;padding:4px;font-size:1.2em;");
        TableHeaderCell tblCell001 = new TableHeaderCell();
        TableHeaderCell tblCell202 = new TableHeaderCell();
        TableHeaderCell tblCell203 = new TableHeaderCell();
        tblCell001.Text = Resources.SMResources.Admin_Asset_CSV_Column_Names;
        tblCell202.Text = Resources.SMResources.Admin_Asset_Garlavo_Column_Names;
        tblCell203.Text = Resources.SMResources.Admin_Asset_Key_Columns;

        tblRow0.Cells.Add(tblCell001);
        tblRow0.Cells.Add(tblCell202);
        tblMapping.Rows.Add(tblRow0);
        bool requiresMachineName = false;
        foreach (string userColumnName in userColumnNames)
        {
            rowCount++;


            TableRow tblRow = new TableRow();
            TableCell tblCell1 = new TableCell();
            TableCell tblCell2 = new TableCell();
            TableCell tblCell3 = new TableCell();


            DropDownList dropDownList2 = new DropDownList();
            // rowCount is the 1-based position of the column, so the third column's dropdown is
            // 3ddlTicketData; the save step strips the suffix and subtracts one to index the
            // parsed row.
            dropDownList2.ID = rowCount.ToString() + "ddlTicketData";
            // The "--" item comes first so it is the default, and the save step ignores columns
            // left on it.
            dropDownList2.Items.Add(new ListItem("--"));

            dropDownList2.Items.Add(new ListItem("Assigned To", "assignee"));
            dropDownList2.Items.Add(new ListItem("Comment", "comment"));
            dropDownList2.Items.Add(new ListItem("Customer Name", "customer_name"));
            dropDownList2.Items.Add(new ListItem("Customer Email", "customer_email"));
            dropDownList2.Items.Add(new ListItem("Customer Phone", "customer_phone"));
            dropDownList2.Items.Add(new ListItem("Customer Login", "customer_login"));
            dropDownList2.Items.Add(new ListItem("Date Closed", "dateclosed"));
            dropDownList2.Items.Add(new ListItem("Date Created", "datecreated"));
            dropDownList2.Items.Add(new ListItem("Date Due", "datedue"));
            dropDownList2.Items.Add(new ListItem("Event Type", "event_type"));
            dropDownList2.Items.Add(new ListItem("Generation Type", "gen_type"));
            dropDownList2.Items.Add(new ListItem("Location", "location"));
            dropDownList2.Items.Add(new ListItem("Priority", "priority"));
            dropDownList2.Items.Add(new ListItem("Reported by", "reportedbyname"));
            dropDownList2.Items.Add(new ListItem("Reported by Email", "reportedbyemail"));
            dropDownList2.Items.Add(new ListItem("Reported by Phone", "reportedbyphone"));
            dropDownList2.Items.Add(new ListItem("Room number", "roomnumber"));
            dropDownList2.Items.Add(new ListItem("Site Name", "sitename"));
            dropDownList2.Items.Add(new ListItem("Summary", "summary"));
            dropDownList2.Items.Add(new ListItem("Total Labor Hours", "totalhoursspent"));

            bool selected = false;                  // user has selected a garlavo name for the field
            bool isMachineName = false;             // this is a machine name key
            bool isInventoryNumber = false;         // this is an inventory number key
            bool isSerialNumber = false;            // this is a serial number key

            // A header equal to an item's display text, ignoring case, preselects that item; a
            // column headed "date created" preselects Date Created, while "datecreated" matches
            // nothing because item values are not compared.
            foreach (ListItem li in dropDownList2.Items)
            {
                if (userColumnName.ToLower() == li.Text.ToLower())
                {
                    selected = true;
                    li.Selected = true;
                }

                li.Attributes.Add("title", li.Text);
            }

            // Each option carries its text as a title, and hovering copies the selected option's
            // title onto the dropdown as a tooltip.
            dropDownList2.Attributes.Add("onmouseover", "this.title=this.options[this.selectedIndex].title");

            if (selected)
            {
                if (dropDownList2.SelectedValue == "MachineName")
                {
                    requiresMachineName = true;
                    isMachineName = true;
                }
                else if (dropDownList2.SelectedValue == "Inventory_Number") isInventoryNumber = true;
                else if (dropDownList2.SelectedValue == "Serial_Number") isSerialNumber = true;
            }


            // check here to see whether the key value has empty entries, and also
            // confirm that the key value has a unique set of entries.  This can only be done
            // once the key is determined in the dropdown, and it needs to be rechecked whenever
            // the dropdown changes the data type. 
            bool hasUnique = false;
            bool hasEmptyEntries = false;
            if (isMachineName)
            {
                // rowCount - 1 turns the 1-based column position into the zero-based field index
                // the check helpers use.
                hasEmptyEntries = CheckForEmptyValues(filename, rowCount - 1);
            }
            if (isMachineName || isSerialNumber | isInventoryNumber)
            {
                hasUnique = CheckForUniqueValues(filename, rowCount - 1);
            }

            // The header text is HTML-encoded because it comes straight from the uploaded file.
            tblCell1.Text = HttpUtility.HtmlEncode(userColumnName); tblCell2.Controls.Add(dropDownList2); dropDownList2.Attributes.Add("style", "width:90%;");



            tblRow.Cells.Add(tblCell1);
            tblRow.Cells.Add(tblCell2);
            tblMapping.Rows.Add(tblRow);
            divDisplayAssets.Controls.Add(tblMapping);
            // Hiding the import panel and clearing the mapping panel's class switches the page
            // from the upload step to the mapping step.
            panelImport.Attributes.Add("class", "hide");
            panelMapping.Attributes.Add("class", "");
        }
    }
    /// <summary>
    /// Retrieve the user's field names from the uploaded csv file. 
    /// Called by GenerateTable.
    /// </summary>
    /// <param name="filename"></param>
    /// <returns></returns>
    private static List<string[]> getUserColumnNames(string filename)
    {
        // filename is the name that uploadCSV saved this user's upload under.
        string path = HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + filename);
        // KBCsv parses the first record, so a quoted header containing a comma stays one column;
        // the returned list holds just that one record.
        CsvReader reader = new CsvReader(path);

        string[] record = reader.ReadDataRecordAsStrings();
        List<string[]> userColumnNames = new List<string[]>();
        userColumnNames.Add(record);
        reader.Close();

        return userColumnNames;
    }

    private static bool CheckForUniqueValues(string filename, int fieldIndex) 
    {
        // whether the value in this field is unique

        bool returnVal = false;
        string path = HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + filename);
        TextReader tr = new StreamReader(path, true);
        // The whole file is split on newlines. Blank lines are dropped and the first remaining
        // line is skipped as the header. Trim strips a trailing carriage return before each line
        // is split on plain commas, without regard to quotes.
        string[] lines = tr.ReadToEnd().Split('\n');

        var q = from l in lines.Where(l => l.Length > 0).Skip(1).Select(s => s.Trim()).Select(l => l.Split(','))
                select new { Field1 = l[fieldIndex] };

        int CountAll = q.Select(c => c).Count();

        int CountDistinct = q.Where(c => c.Field1.Length > 0).Distinct().Count();
        
        // True only when every data row has a non-empty value and no value repeats: for a, b, a
        // the counts are 3 and 2, and for a, b and an empty cell they are also 3 and 2, so both
        // give false.
        if (CountDistinct == CountAll) { returnVal = true; }
        else { returnVal = false; }
        return returnVal;
    }
    private static bool CheckForEmptyValues(string filename, int fieldIndex)
    {
        // whether the value in this field has empty entries
        // this is called if the user selects the machine name field as the value for the key column, because
        // this isn't a given as it would be from the original garlavo list.

        bool returnVal = false;

        string path = HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + filename);
        TextReader tr = new StreamReader(path, true);
        string[] lines = tr.ReadToEnd().Split('\n');

        var q = from l in lines.Where(l => l.Length > 0).Skip(1).Select(s => s.Trim()).Select(l => l.Split(','))
                        select new { Field1 = l[fieldIndex] };

        // Any row whose field at fieldIndex is empty makes the result true; for a, an empty cell
        // and c the count is 1.
        int Count = q.Where(c => c.Field1.Length == 0).Count();

        // if count = 0, then there are no spaces.
        if (Count > 0) { returnVal = true; }
        else { returnVal = false; }

        return returnVal;

    }
    #endregion

    // intermediate step after the user has uploaded a file, 
    // we save the file to the upload folder so it can be parsed.
    private void uploadCSV()
    {
        string fileName = fuUploadSubscribers.FileName;

        string extension = Path.GetExtension(fileName);
        string uploadFileMessage = string.Empty;

        // The comparison is case-sensitive, so a file named data.CSV is rejected.
        if (extension != ".csv")
        {
            uploadFileMessage = Resources.SMResources.Admin_Asset_InvalidFileFormat;
        }
        else
        {
            bool fileStatus = false;

            //Saving the file
            try
            {
                    // CreateDirectory does nothing when the folder already exists, so it can run
                    // on every upload.
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~\\administration\\upload\\"));
                    // Every upload is saved under its own name, kept in the view state.
                    // The mapping step and the import both read this file.
                    string importFile = "tickets_" + Guid.NewGuid().ToString("N") + ".csv";
                    // The "N" format gives 32 hex digits without hyphens, so separate uploads get
                    // separate files.
                    fuUploadSubscribers.SaveAs(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + importFile));
                    this.ViewState["ticketsFile"] = importFile;
                    fileStatus = true;
            }
            catch (IOException ex)
            {
                uploadFileMessage = ex.Message;
                litStatus.Text = HttpUtility.HtmlEncode(uploadFileMessage);
                // Removing the stored name tells btnImportTickets_Click that the save failed, so
                // it stops before parsing; only IOException is caught here, and other exceptions
                // propagate.
                this.ViewState.Remove("ticketsFile");
                fileStatus = false;
            }
            fuUploadSubscribers.Dispose();

            if (fileStatus)
            {
                uploadFileMessage = Resources.SMResources.Admin_Asset_File_Uploaded;
                
            }
        }
    }

    // initial step to parse the CSV and get a list of all the available
    // columns from the source file. Initially this is stored as a file in 
    // upload.
    protected void btnImportTickets_Click(object sender, EventArgs e)
    {

        // With no file posted, the click does nothing.
        if (fuUploadSubscribers.HasFile)
        {
            string fileName = fuUploadSubscribers.FileName;

            string extension = Path.GetExtension(fileName);
            string uploadFileMessage = string.Empty;

            // Rejecting here shows the invalid-format message in litStatus before any save is
            // attempted.
            if (extension != ".csv")
            {
                litStatus.Text = Resources.SMResources.Admin_Asset_InvalidFileFormat;
            }
            else
            {
                uploadCSV();
                // A missing file name means uploadCSV hit an IOException and has already shown its
                // message.
                if (this.ViewState["ticketsFile"] == null)
                    return;
                GenerateTable(Convert.ToString(this.ViewState["ticketsFile"]));
                // The startup script calls the client-side openModal function once the page loads,
                // after the mapping table has been built.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Pop", "openModal();", true);
            }
        }
    }

    protected void btnSaveImport_Click(object sender, EventArgs e)
    {
        // create the datatable that will capture the key - value pairs selected in the modal
        DataTable dtMapper = new DataTable();
        DataColumn column1 = new DataColumn("id");
        DataColumn column2 = new DataColumn("key");
        DataColumn column3 = new DataColumn("value");
        dtMapper.Columns.Add(column1);
        dtMapper.Columns.Add(column2);
        dtMapper.Columns.Add(column3);
        DataRow nr = null;
        // iterate through the form collection to grab the datakeys

        int i = 0;
        // Every posted field is copied, including ones that are neither dropdowns nor key radio
        // buttons, and the filters below pick out the relevant ones; id records posting order
        // starting at 1.
        foreach (string s in Request.Form.AllKeys)
        {
            i++;
            // each requestkey will have either an rdoKeyColumn tag or a ddlTicketData tag.
            // we output 3 fields: the key, the value, and a row id.
            nr = dtMapper.NewRow();
            nr["id"] = i;
            nr["key"] = s;
            nr["value"] = Request.Form[s];
            dtMapper.Rows.Add(nr);
        }
        // search the columns and find where we have the index
        string filterval = "key LIKE '*rdoKeyColumn*'";
        // The key column comes from the name of the posted field, not its value; if several names
        // match, the loop keeps the last one in key order.
        DataRow[] result = dtMapper.Select(filterval, "Key ASC");
        string keyIndex = "";
        int kc = -1;
        foreach (DataRow dr in result)
        {
            DataRow row = dr;
            keyIndex = row.ItemArray[1].ToString().Replace("rdoKeyColumn", "");              // reads the current column
        }
        // int.TryParse is amazing, because it doesn't throw an exception
        int mkc;
        // kc stays -1 when no key field is posted or its name has no numeric part, which skips the
        // key lookup below.
        if (int.TryParse(keyIndex, out mkc))
        {
            kc = mkc;
        }

        // re-retrieve the dataset so we can get the variables 
        DataTable dtParsedSchema = new DataTable();
        DataColumn newID = new DataColumn("newID", typeof(System.Int32));
        DataColumn parsedKey = new DataColumn("key");
        DataColumn parsedValue = new DataColumn("value");
        dtParsedSchema.Columns.Add(newID);
        dtParsedSchema.Columns.Add(parsedKey);
        dtParsedSchema.Columns.Add(parsedValue);
        string filterval2 = "key LIKE '*ddlTicketData*'";
        DataRow[] result2 = dtMapper.Select(filterval2, "id ASC");
        int j = 0;
        foreach (DataRow dr in result2)
        {
            DataRow row = dr;
            j += 1;
            dtParsedSchema.Rows.Add(j, row[1], row[2]);
        }
        // dict maps each chosen ticket field to the 1-based column number taken from the
        // dropdown's name, so a third column set to Summary gives dict["summary"] = "3". When two
        // columns pick the same field, only the first one added is kept.
        Dictionary<string, string> dict = new Dictionary<string, string>();
        foreach (DataRow dr in dtParsedSchema.Rows)
        {
            if (dr[2].Equals("--")) { continue; }
            if (!dict.ContainsKey(dr[2].ToString())) dict.Add(dr[2].ToString(), dr[1].ToString().Replace("ddlTicketData", ""));
        }
        
        string keyStr = "";
        if (kc >= 0)
        {
            keyStr = dict.FirstOrDefault(x => x.Value == kc.ToString()).Key.ToString();
        }


        string selectedSite;

        selectedSite = null;
        // SelectedValue is a site Guid string from PopulateSiteNames; new Guid below throws
        // FormatException if it is empty or malformed.
        selectedSite = ddlSiteName.SelectedValue;

        
        // The saved file is parsed again, this time by the regex parser; the column numbers from
        // the mapping step assume both parsers split the header into the same columns.
        DataTable table = GetDataTableFromCsv(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + this.ViewState["ticketsFile"]), true);

        // Each data row becomes one ticket, and an exception in a later row stops the loop after
        // earlier tickets have already been uploaded.
        foreach (DataRow dr in table.Rows)
        {
            string assignedTo = null;
            Ticket.TicketPriority priority = default(Ticket.TicketPriority);
            Ticket.TicketGenerationType gentype = Ticket.TicketGenerationType.ValueCombined;
            string statusVal = "N";
            string summary = null;
            string customername = null;
            string customeremail = null;
            string location = null;
            string reportedbyname = null;
            string reportedbyemail = null;
            string reportedbyphone = null;
            string customerlogin = null;
            string customerphone = null;
            string roomnumber = null;
            int? hoursspent = null;
            int? event_type = null;
            int? event_area = null;
            int? event_definition = null;
            int? totalhoursspent = null;
            DateTime? datecreated = null;
            DateTime? dateclosed = null;
            DateTime? datedue = null;
            DateTime? lastmodified = null;      // we don't import - it always defaults to empty.

            if (dict.ContainsKey("status"))
            {
                switch (dr[Convert.ToInt32(dict["status"]) - 1].ToString().ToLower())
                {
                    case "open":
                        statusVal = "O";
                        break;
                    case "closed":
                        statusVal = "C";
                        break;
                    case "new":
                        statusVal = "N";
                        break;
                    default:
                        statusVal = "O";
                        break;
                }
            }

            // generation type
            if (dict.ContainsKey("gen_type"))
            {
                // Matching ignores case; any other text, an empty cell included, falls back to
                // ValueCombined, the same value used when the column is unmapped.
                switch (dr[Convert.ToInt32(dict["gen_type"]) - 1].ToString().ToLower())
                {
                    case "selfservice":
                        gentype = Ticket.TicketGenerationType.SelfService;
                        break;
                    case "manual":
                        gentype = Ticket.TicketGenerationType.Manual;
                        break;
                    case "auto":
                        gentype = Ticket.TicketGenerationType.Auto;
                        break;
                    default:
                        gentype = Ticket.TicketGenerationType.ValueCombined;
                        break;
                }
            }
            else
            {
                gentype = Ticket.TicketGenerationType.ValueCombined;
            }

            // priority
            if (dict.ContainsKey("priority"))
            {
                // Unknown text maps to Low, but an unmapped priority column leaves priority at the
                // enum's zero value from default().
                switch (dr[Convert.ToInt32(dict["priority"]) - 1].ToString().ToLower())
                {
                    case "high":
                        priority = Ticket.TicketPriority.High;
                        break;
                    case "medium":
                        priority = Ticket.TicketPriority.Medium;
                        break;
                    case "low":
                        priority = Ticket.TicketPriority.Low;
                        break;
                    default:
                        priority = Ticket.TicketPriority.Low;
                        break;
                }
            }

            // summary
            if (dict.ContainsKey("summary"))
            {
                // Each lookup subtracts one because dict holds 1-based column positions while
                // DataRow indexes from zero; a summary in column 3 is read from dr[2].
                summary = dr[Convert.ToInt32(dict["summary"]) - 1].ToString();
            }

            // event type
            if (dict.ContainsKey("event_type"))
            {
                // The event name is resolved to an ID through SMEvent; when the column is
                // unmapped, event_type stays null and is passed to the upload as 0.
                event_type = SMEvent.GetEventIDForEventWithName(dr[Convert.ToInt32(dict["event_type"]) - 1].ToString());
            }

            if (dict.ContainsKey("location"))
            {
                location = dr[Convert.ToInt32(dict["location"]) - 1].ToString();
            }
            if (dict.ContainsKey("assignee"))
            {
                assignedTo = dr[Convert.ToInt32(dict["assignee"]) - 1].ToString();
            }
            if (dict.ContainsKey("customer_name"))
            {
                customername = dr[Convert.ToInt32(dict["customer_name"]) - 1].ToString();
            }
            if (dict.ContainsKey("customer_email"))
            {
                customeremail = dr[Convert.ToInt32(dict["customer_email"]) - 1].ToString();
            }
            if (dict.ContainsKey("customer_login"))
            {
                customerlogin = dr[Convert.ToInt32(dict["customer_login"]) - 1].ToString();
            }
            if (dict.ContainsKey("customer_phone"))
            {
                customerphone = dr[Convert.ToInt32(dict["customer_phone"]) - 1].ToString();
            }
            if (dict.ContainsKey("reportedbyname"))
            {
                reportedbyname = dr[Convert.ToInt32(dict["reportedbyname"]) - 1].ToString();
            }
            if (dict.ContainsKey("reportedbyemail"))
            {
                reportedbyemail = dr[Convert.ToInt32(dict["reportedbyemail"]) - 1].ToString();
            }
            if (dict.ContainsKey("reportedbyphone"))
            {
                reportedbyphone = dr[Convert.ToInt32(dict["reportedbyphone"]) - 1].ToString();
            }
            if (dict.ContainsKey("roomnumber"))
            {
                roomnumber = dr[Convert.ToInt32(dict["roomnumber"]) - 1].ToString();
            }
            if (dict.ContainsKey("totalhoursspent"))
            {
                // An empty cell gives null; otherwise Convert.ToInt32 needs a whole number, so
                // "12" gives 12 while "1.5" throws FormatException.
                totalhoursspent = dr[Convert.ToInt32(dict["totalhoursspent"]) - 1].ToString() == "" ? (int?)null : Convert.ToInt32(dr[Convert.ToInt32(dict["totalhoursspent"]) - 1].ToString());
            }
            if (dict.ContainsKey("datecreated"))
            {
                // An empty cell gives null; other text is parsed by Convert.ToDateTime in the
                // current culture and throws FormatException if it is not a date.
                datecreated = dr[Convert.ToInt32(dict["datecreated"]) - 1].ToString() == string.Empty ? (DateTime?)null : Convert.ToDateTime(dr[Convert.ToInt32(dict["datecreated"]) - 1].ToString());
            }
            if (dict.ContainsKey("dateclosed"))
            {
                dateclosed = dr[Convert.ToInt32(dict["dateclosed"]) - 1].ToString() == string.Empty ? (DateTime?)null : Convert.ToDateTime(dr[Convert.ToInt32(dict["dateclosed"]) - 1].ToString());
                // Mapping a Date Closed column sets the status to closed for every row, even a row
                // whose date cell is empty.
                statusVal = "C";
            }
            if (dict.ContainsKey("datedue"))
            {
                datedue = dr[Convert.ToInt32(dict["datedue"]) - 1].ToString() == string.Empty ? (DateTime?)null : Convert.ToDateTime(dr[Convert.ToInt32(dict["datedue"]) - 1].ToString());
            }

            // new Guid(selectedSite) puts every ticket in the chosen site, and the literal nulls
            // fill parameters this import does not supply.
            int pkticketid = Ticket.UploadNewTicket(statusVal, gentype, new Guid(selectedSite), assignedTo, priority, summary,
                null, null, event_type ?? 0, event_area, event_definition, datedue, totalhoursspent,
                customername, customeremail, customerphone, customerlogin, reportedbyname, location, null,
                null, null, null, null, null, null, roomnumber, reportedbyemail, reportedbyphone);
            // UploadNewTicket returns the primary key, which is converted to the ticket ID that
            // the history log takes.
            int ticketid = Ticket.GetTicketIDFromPKTicketID(pkticketid);

            // log changes
            Ticket.LogTicketHistory(ticketid, UserDetails.GetCurrentUserName(), DateTime.Now, "Date Uploaded", "", DateTime.Now.ToString());
        }
    }
    private static DataTable GetDataTableFromCsv(string path, bool isFirstRowHeader)
    {
        string header = isFirstRowHeader ? "Yes" : "No";
        var lines = System.IO.File.ReadAllLines(path);

        // A comma splits only when it is followed by an even number of quotes up to the end of the
        // line, so commas inside quoted values stay put; a,"b,c",d gives a, "b,c" and d.
        Regex CSVParser = new Regex(",(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");

        string[] Fields;
        Fields = CSVParser.Split(lines[0]);
        // Header cells lose leading spaces and surrounding quotes and are lowercased as column
        // names, so two headers that differ only in case throw DuplicateNameException.
        for (int i = 0; i < Fields.Length; i++)
        {
            Fields[i] = Fields[i].TrimStart(' ', '"');
            Fields[i] = Fields[i].TrimEnd('"');
        }
        int FieldCount = Fields.GetLength(0);

        DataTable dt = new DataTable();

        //3.Create the DataColumns
        for (int i = 0; i < FieldCount; i++)
            dt.Columns.Add(Fields[i].ToLower(), typeof(string));

        //4. Populate the Data
        for (int i = 1; i < lines.GetLength(0); i++)
        {
            Fields = CSVParser.Split(lines[i]);
            // A row whose field count differs from the header's is skipped without notice, so it
            // produces no ticket.
            if (Fields.Length == FieldCount)
            {
                DataRow Row = dt.NewRow();
                // Every double quote is stripped from values, including doubled quotes inside a
                // quoted value.
                for (int f = 0; f < FieldCount; f++)
                    Row[f] = Fields[f].Replace("\"", "");

                dt.Rows.Add(Row);
            }
        }

        return dt;
    }

    protected void PopulateSiteNames()
    {
        List<string> siteList = SMSite.GetActiveSites();
        ddlSiteName.Items.Clear();
        foreach (string s in siteList)
        {
            // Each item shows the site's name and carries its Guid string as the value, which the
            // save step turns back into a Guid.
            ListItem li = new ListItem(SMSite.GetSiteName(new Guid(s)), s);
            ddlSiteName.Items.Add(li);
        }

        ddlSiteName.DataBind();
    }
}
