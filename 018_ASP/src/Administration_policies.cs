/*
 * Builds a page that lists CPP.Policy records as HTML, and imports customers and their policies
 * from an uploaded CSV file. Page_Load picks what to list from the query string: a subscriber's
 * policies, the policies holding one asset, or all policies. Import takes two postbacks.
 * btnImportPolicies_Click saves the upload under a unique name kept in ViewState["policiesFile"],
 * and GenerateTable shows one mapping row per CSV header. btnSaveImport_Click then reads the
 * posted mapping, reads the same file into a DataTable and saves one customer per data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Kent.Boogaart.KBCsv;
using System.IO;

public partial class Administration_policies : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, postbacks included, because there is no IsPostBack check. Each branch
    /// writes the same markup into litSubscriberPolicies: one list-group item per policy with its
    /// HTML-encoded id and title and a claim count, then three lines per asset id the policy holds.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //check url if refer to a subscribers policies
        if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
        {
            int subscriberid = -1;
            // A non-numeric id leaves subscriberid at -1, which is still passed to customer.Load
            // and stored in hdnSubscriberID.
            int.TryParse(Request.QueryString["subscriberid"], out subscriberid);

            //make a list of policies belonging to corresponding subscriber
            var customer = new CPP.Customer();
            customer.Load(subscriberid);

            hdnSubscriberID.Value = subscriberid.ToString();

            System.Text.StringBuilder htmlPolicies = new System.Text.StringBuilder();
            foreach (var policy in customer.policies)
            {
                htmlPolicies.Append("<a class='list-group-item' data-policyid='" + HttpUtility.HtmlEncode(policy.id) + "'>");
                htmlPolicies.Append("<h4 class='list-group-item-heading'>" + HttpUtility.HtmlEncode(policy.title) + "<span class='pull-right'>Claims: " + policy.claims.Count + "</span></h4>");

                // Each asset costs two calls: GetAssetInfo loads the raw asset by id, and
                // GetFormattedAssetInfo turns it into the name, serial number and classification
                // shown below.
                foreach (int assetid in policy.assets)
                {
                    SiteManagerAssets.Asset.RawAsset loadedbyDatabase = new SiteManagerAssets.Asset.RawAsset();
                    loadedbyDatabase = SiteManagerAssets.Asset.GetAssetInfo(assetid);
                    SiteManagerAssets.Asset.FormattedAsset loadedbyName = new SiteManagerAssets.Asset.FormattedAsset();
                    loadedbyName = SiteManagerAssets.Asset.GetFormattedAssetInfo(loadedbyDatabase);

                    htmlPolicies.Append("<p class='list-group-item-text'>Asset Name : " + HttpUtility.HtmlEncode(loadedbyName.MachineName) + "</p>");
                    htmlPolicies.Append("<p class='list-group-item-text'>Serial Number : " + HttpUtility.HtmlEncode(loadedbyName.SerialNumber) + "</p>");
                    htmlPolicies.Append("<p class='list-group-item-text'>Classification : " + HttpUtility.HtmlEncode(loadedbyName.Classification) + "</p>");
                }

                htmlPolicies.Append("</a>");
            }
            litSubscriberPolicies.Text = htmlPolicies.ToString();
        }
        else if (Request.QueryString["assetid"] != null && Request.QueryString["assetid"] != string.Empty)
        {
            // Unlike the subscriber branch, a non-numeric assetid makes Convert.ToInt32 throw a
            // FormatException here.
            int assetid = Convert.ToInt32(Request.QueryString["assetid"]);
            //List policies corresponding to that asset
            List<CPP.Policy> policies = new List<CPP.Policy>();
            policies.Load(assetid, CPP.LoadPolicyBy.AssetID);

            System.Text.StringBuilder htmlPolicies = new System.Text.StringBuilder();
            foreach (CPP.Policy policy in policies)
            {
                // Only policies whose asset list contains the requested id are rendered. For
                // assetid=7, a loaded policy with assets {3, 9} is skipped, while one with {7, 9}
                // is listed with both of its assets.
                if (policy.assets.Any(l => l == Convert.ToInt32(Request.QueryString["assetid"])))
                {
                    htmlPolicies.Append("<a class='list-group-item' data-policyid='" + HttpUtility.HtmlEncode(policy.id) + "'>");
                    htmlPolicies.Append("<h4 class='list-group-item-heading'>" + HttpUtility.HtmlEncode(policy.title) + "<span class='pull-right'>Claims: " + policy.claims.Count + "</span></h4>");

                    foreach (int assetidFound in policy.assets)
                    {
                        SiteManagerAssets.Asset.RawAsset loadedbyDatabase = new SiteManagerAssets.Asset.RawAsset();
                        loadedbyDatabase = SiteManagerAssets.Asset.GetAssetInfo(assetidFound);
                        SiteManagerAssets.Asset.FormattedAsset loadedbyName = new SiteManagerAssets.Asset.FormattedAsset();
                        loadedbyName = SiteManagerAssets.Asset.GetFormattedAssetInfo(loadedbyDatabase);

                        htmlPolicies.Append("<p class='list-group-item-text'>Asset Name : " + HttpUtility.HtmlEncode(loadedbyName.MachineName) + "</p>");
                        htmlPolicies.Append("<p class='list-group-item-text'>Serial Number : " + HttpUtility.HtmlEncode(loadedbyName.SerialNumber) + "</p>");
                        htmlPolicies.Append("<p class='list-group-item-text'>Classification : " + HttpUtility.HtmlEncode(loadedbyName.Classification) + "</p>");
                    }

                    htmlPolicies.Append("</a>");
                }
            }
            litSubscriberPolicies.Text = htmlPolicies.ToString();
        }
        else
        {
            //make a list of all policies
            List<CPP.Policy> policies = new List<CPP.Policy>();
            // With no usable query value, every policy is loaded and rendered.
            policies.Load();

            System.Text.StringBuilder htmlPolicies = new System.Text.StringBuilder();
            foreach (var policy in policies)
            {
                htmlPolicies.Append("<a class='list-group-item' data-policyid='" + HttpUtility.HtmlEncode(policy.id) + "'>");
                htmlPolicies.Append("<h4 class='list-group-item-heading'>" + HttpUtility.HtmlEncode(policy.title) + "<span class='pull-right'>Claims: " + policy.claims.Count + "</span></h4>");


                foreach (int assetid in policy.assets)
                {
                    SiteManagerAssets.Asset.RawAsset loadedbyDatabase = new SiteManagerAssets.Asset.RawAsset();
                    loadedbyDatabase = SiteManagerAssets.Asset.GetAssetInfo(assetid);
                    SiteManagerAssets.Asset.FormattedAsset loadedbyName = new SiteManagerAssets.Asset.FormattedAsset();
                    loadedbyName = SiteManagerAssets.Asset.GetFormattedAssetInfo(loadedbyDatabase);

                    htmlPolicies.Append("<p class='list-group-item-text'>Asset Name : " + HttpUtility.HtmlEncode(loadedbyName.MachineName) + "</p>");
                    htmlPolicies.Append("<p class='list-group-item-text'>Serial Number : " + HttpUtility.HtmlEncode(loadedbyName.SerialNumber) + "</p>");
                    htmlPolicies.Append("<p class='list-group-item-text'>Classification : " + HttpUtility.HtmlEncode(loadedbyName.Classification) + "</p>");
                }

                htmlPolicies.Append("</a>");
            }
            litSubscriberPolicies.Text = htmlPolicies.ToString();
        }
    }

    /// <summary>
    /// Updates the user's timeout length in their session.
    /// </summary>
    public static void UpdateTimer()
    {
        // The timeout length is added as minutes to the current time, so the session holds an
        // absolute expiry time under the key "<user name>-timeout", not a duration.
        int timeoutLength = UserDetails.GetTimeoutLength(UserDetails.GetCurrentUserName());

        System.Web.HttpContext.Current.Session[UserDetails.GetCurrentUserName() + "-timeout"] =
            DateTime.Now.AddMinutes(timeoutLength);
    }

    /// <summary>
    /// Loads the policies and binds the data to the grid.
    /// </summary>
    private void LoadPolicies()
    {
        List<CPP.Policy> policies = new List<CPP.Policy>();
        policies.Load();

        //Optimisation: Truncate policy descriptions
        policies.Where(w => w.description.Length >= 200).ToList().ForEach(s =>
            {
                // A description of 200 or more characters is cut to its first 196 characters plus
                // "...", which makes 199. A description of exactly 199 characters is left as it
                // is.
                s.description = s.description.Substring(0, 196) + "...";
            });

        grdPolicies.DataSource = policies;
        grdPolicies.DataBind();
    }

    #region Import
    /// <summary>
    /// Nothing happens when no file was chosen. The mapping modal opens only when uploadCSV stored
    /// a file name, because it sets ViewState["policiesFile"] back to null on every failure.
    /// </summary>
    protected void btnImportPolicies_Click(object sender, EventArgs e)
    {
        if (fuUploadPolicies.HasFile)
        {
            uploadCSV();

            if (this.ViewState["policiesFile"] != null)
            {
                GenerateTable(this.ViewState["policiesFile"].ToString());

                ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "openModal();", true);
            }

        }
    }

    /// <summary>
    /// Reads only the header record of the saved upload and builds a table with one row per CSV
    /// column. Each row holds the encoded header text, a dropdown of customer fields and a radio
    /// button that marks the key column. The table then replaces the upload panel on screen.
    /// </summary>
    private void GenerateTable(string filename)
    {
        List<string[]> headerRows = getUserColumnNames(filename);
        Table tbl = new Table();
        tbl.Attributes.Add("name", "tblMap");
        tbl.Attributes.Add("class", "table");

        string[] columns = headerRows[0];
        int i = 0;

        TableHeaderRow headerRow = new TableHeaderRow();
        headerRow.Attributes.Add("style", "background-color:#a0add0!important;color:white;font-weight:bold;padding:4px;font-size:1.2em;");
        TableHeaderCell cell = new TableHeaderCell();
        TableHeaderCell cell1 = new TableHeaderCell();
        TableHeaderCell cell2 = new TableHeaderCell();

        cell.Text = Resources.SMResources.Admin_Asset_CSV_Column_Names;
        cell1.Text = Resources.SMResources.Admin_Asset_Garlavo_Column_Names;
        cell2.Text = Resources.SMResources.Admin_Asset_Key_Columns;

        headerRow.Cells.Add(cell);
        headerRow.Cells.Add(cell1);
        headerRow.Cells.Add(cell2);

        tbl.Rows.Add(headerRow);

        bool isHostNameExists = false;

        foreach (string column in columns)
        {
            i++;
            TableRow row = new TableRow();

            TableCell columnName = new TableCell();
            TableCell columnDropDown = new TableCell();
            TableCell radioButton = new TableCell();
            DropDownList columnData = new DropDownList();
            // Control ids start with the 1-based column position, such as "1ddlSubscriberData" for
            // the first header. btnSaveImport_Click strips the suffix to get that position back.
            columnData.ID = i.ToString() + "ddlSubscriberData";


            columnData.Items.Add(new ListItem("--"));
            columnData.Items.Add(new ListItem("First Name", "firstname"));
            columnData.Items.Add(new ListItem("Middle Name", "middlename"));
            columnData.Items.Add(new ListItem("Last Name", "lastname"));
            columnData.Items.Add(new ListItem("Full Name", "fullname"));
            columnData.Items.Add(new ListItem("Title", "title"));
            columnData.Items.Add(new ListItem("Address 1", "address1"));
            columnData.Items.Add(new ListItem("Address 2", "address2"));
            columnData.Items.Add(new ListItem("City", "city"));
            columnData.Items.Add(new ListItem("State", "state"));
            columnData.Items.Add(new ListItem("ZipCode", "zipcode"));
            columnData.Items.Add(new ListItem("Telephone", "telephone"));
            columnData.Items.Add(new ListItem("Subscriber ID", "subscriberid"));
            columnData.Items.Add(new ListItem("Policy ID", "policyid"));
            columnData.Items.Add(new ListItem("Asset Tag", "assettag"));

            bool columns_mapped = false;
            bool isHostNameColumn = false;
            bool isSerialNoExists = false;
            bool isInventoryNoExists = false;


            foreach (ListItem item in columnData.Items)
            {
                // A header is preselected only when it exactly matches an item value, with case
                // counting. A header "city" selects City, but "City" leaves the dropdown on "--".
                if (column == item.Value)
                {
                    columns_mapped = true;

                    item.Selected = true;
                }
                item.Attributes.Add("title", item.Text);
            }

            columnData.Attributes.Add("onmouseover", "this.title=this.options[this.selectedIndex].title");

            if (columns_mapped)
            {
                if (columnData.SelectedValue == "MachineName")
                {
                    isHostNameExists = true;
                    isHostNameColumn = true;
                }
                else if (columnData.SelectedValue == "Inventory_Number")
                {
                    isInventoryNoExists = true;
                }
                else if (columnData.SelectedValue == "Serial_Number")
                {
                    isSerialNoExists = true;
                }
            }

            // The radio button id carries the same 1-based position as the dropdown
            // ("3rdoKeyColumn" for the third column), and btnSaveImport_Click finds the chosen key
            // column by that prefix.
            RadioButton groupData = new RadioButton();
            groupData.ID = i.ToString() + "rdoKeyColumn";
            groupData.Attributes["name"] = "rdoKeyColumn";

            bool isUniqueHostName = false;
            bool blank_exits = false;
            if (isHostNameColumn)
            {
                // The checks take i - 1 because they index the zero-based split fields of each
                // data line, while i counts columns from 1.
                blank_exits = CheckForEmptyValues(filename, i - 1);
            }

            if (isHostNameColumn || isSerialNoExists || isInventoryNoExists)
            {
                isUniqueHostName = CheckForUniqueValues(filename, i - 1);
            }

            columnName.Text = HttpUtility.HtmlEncode(column);

            columnDropDown.Controls.Add(columnData);
            radioButton.Controls.Add(groupData);
            columnData.Attributes.Add("style", "width:90%;");

            row.Cells.Add(columnName);
            row.Cells.Add(columnDropDown);
            row.Cells.Add(radioButton);

            tbl.Rows.Add(row);
            divDisplayAssets.Controls.Add(tbl);
            panelImport.Attributes.Add("class", "hide");
            panelMapping.Attributes.Add("class", "");
        }
    }

    /// <summary>
    /// Returns true only when every data line has a non-empty value at fieldIndex and no two values
    /// are equal. With values A, B, A there are 3 in total but only 2 distinct, so the result is
    /// false. With A, empty, B only 2 values are non-empty, so it is also false.
    /// </summary>
    private static bool CheckForUniqueValues(string filename, int fieldIndex)
    {
        bool isUnique = false;
        string filePath = HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + filename);

        TextReader reader = new StreamReader
            (filePath, true);

        string[] fileData =
                reader.ReadToEnd().Split('\n');
        reader.Close();

        // Blank lines are dropped before Skip(1) removes the header. Trim strips a trailing '\r'
        // left by the split on '\n'. Fields are split on every comma, with no handling of quotes.
        var columnData = from line in fileData.Where(x => x.Length > 0).Skip(1)
                         select line.Trim() into l
                         select l.Split(',') into l
                         select new { Field1 = l[fieldIndex] };

        int totalCount = (from c in columnData select c).Count();

        // Distinct works here because anonymous types compare by the values of their properties,
        // so two rows with the same Field1 count once.
        int uniquecount = (from c in columnData where c.Field1.Length > 0 select c).Distinct().Count();

        if (uniquecount == totalCount)
        {
            isUnique = true;
        }
        else
        {
            isUnique = false;
        }

        return isUnique;
    }

    /// <summary>
    /// Returns true as soon as at least one data line, header excluded, has an empty value at the
    /// zero-based fieldIndex. Lines are split the same way as in CheckForUniqueValues.
    /// </summary>
    private static bool CheckForEmptyValues(string filename, int fieldIndex)
    {
        bool blank_exists = false;
        string filePath = HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + filename);

        TextReader reader = new StreamReader
            (filePath, true);

        string[] fileData =
            reader.ReadToEnd().Split('\n');
        reader.Close();

        var columnData = from line in fileData.Where(x => x.Length > 0).Skip(1)
                         select line.Trim() into l
                         select l.Split(',') into l
                         select new { Field1 = l[fieldIndex] };

        int blankCount = (from c in columnData where c.Field1.Length == 0 select c).Count();

        if (blankCount > 0)
        {
            blank_exists = true;
        }
        else
        {
            blank_exists = false;
        }

        return blank_exists;

    }

    /// <summary>
    /// Returns a list holding only the header record of the file, read by the CSV reader.
    /// GenerateTable uses its first and only element.
    /// </summary>
    private static List<string[]> getUserColumnNames(string filename)
    {
        string filePath = HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + filename);

        var csv = new CsvReader(filePath);

        string[] headerRow = csv.ReadDataRecordAsStrings();

        List<string[]> allRows = new List<string[]>();
        allRows.Add(headerRow);
        csv.Close();
        return allRows;
    }

    /// <summary>
    /// Removes whitespace from a string
    /// </summary>
    /// <param name="input">String to remove whitespace from</param>
    /// <returns></returns>
    public static string RemoveWhitespace(string input)
    {
        // Drops every whitespace character, wherever it appears, so "my file.csv" becomes
        // "myfile.csv".
        return new string(input.ToCharArray()
            .Where(c => !char.IsWhiteSpace(c))
            .ToArray());
    }

    /// <summary>
    /// Uploads and validates the csv file
    /// </summary>
    private void uploadCSV()
    {
        // Whitespace is removed before the extension check. The check is case-sensitive, so a name
        // ending in ".CSV" is rejected.
        string strFile = RemoveWhitespace(fuUploadPolicies.FileName);
        string fileExtension = System.IO.Path.GetExtension(strFile);
        string aMessage = string.Empty;
        // The view state is cleared first so that a rejected or failed upload leaves no earlier
        // file name for btnImportPolicies_Click or btnSaveImport_Click to use.
        this.ViewState["policiesFile"] = null;
        if (fileExtension != ".csv")
        {
            aMessage = Resources.SMResources.Admin_Asset_InvalidFileFormat;
        }
        else
        {
            Boolean fileOk = false;
            try
            {
                // Each upload gets its own file, kept in the view state, which GenerateTable and
                // btnSaveImport both read.
                string importFile = "Policies_" + Guid.NewGuid().ToString("N") + ".csv";
                fuUploadPolicies.SaveAs(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + importFile));
                this.ViewState["policiesFile"] = importFile;
                fileOk = true;
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught. Its message becomes the alert text, and the file
                // name in the view state stays null.
                aMessage = ex.Message;
                fileOk = false;
            }

            fuUploadPolicies.Dispose();
            if (fileOk)
            {
                aMessage = Resources.SMResources.Admin_Asset_File_Uploaded;
            }
        }
        // The alert appears only when no file was stored. The message is HTML-encoded and then
        // JavaScript-string-encoded with quotes, so it can be passed straight to jQuery's html().
        if (this.ViewState["policiesFile"] == null)
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "$('#alertMessage').removeClass('hide'); $('#divAlertMsg').html(" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(aMessage), true) + ");", true);
    }

    /// <summary>
    /// The dropdowns and radio buttons made in GenerateTable are not rebuilt on this postback, so
    /// their choices are read from the raw posted form. Every form key and value is copied into
    /// optionTable, with a running id, so it can be filtered with DataTable.Select.
    /// </summary>
    protected void btnSaveImport_Click(object sender, EventArgs e)
    {
        DataTable optionTable = new DataTable();

        DataColumn newcolumn_id = new DataColumn("id");
        DataColumn newcolumn_key = new DataColumn("key");
        DataColumn newcolumn_value = new DataColumn("value");

        optionTable.Columns.Add(newcolumn_id);
        optionTable.Columns.Add(newcolumn_key);
        optionTable.Columns.Add(newcolumn_value);

        DataRow newoptionrow = null;
        int counter = 0;

        foreach (string x in Request.Form)
        {
            counter += 1;

            newoptionrow = optionTable.NewRow();
            newoptionrow["id"] = counter;
            newoptionrow["key"] = x;
            newoptionrow["value"] = Request.Form[x];

            optionTable.Rows.Add(newoptionrow);
        }

        // Posted keys containing "rdoKeyColumn" are sorted by key, and the loop keeps the last
        // one. Its number prefix becomes keyIndex, and keyIndex stays -1 if that prefix is not an
        // integer.
        string filter = "key LIKE '*rdoKeyColumn*'";
        DataRow[] keyColumn = optionTable.Select(filter, "Key ASC");
        string value = "";
        int keyIndex = -1;

        foreach (DataRow row in keyColumn)
        {
            newoptionrow = row;
            value = newoptionrow.ItemArray[1].ToString().Replace("rdoKeyColumn", "");
        }

        int parsedIndex;
        if (int.TryParse(value, out parsedIndex))
        {
            keyIndex = parsedIndex;
        }

        //subsetting a datatable with only required info
        DataTable requiredDt = new DataTable();

        DataColumn newcolumn_newID = new DataColumn("newID", typeof(System.Int32));
        DataColumn newcolumn_key_ = new DataColumn("key");
        DataColumn newcolumn_value_ = new DataColumn("value");

        requiredDt.Columns.Add(newcolumn_newID);
        requiredDt.Columns.Add(newcolumn_key_);
        requiredDt.Columns.Add(newcolumn_value_);

        // Dropdown entries are kept in posting order and renumbered from 1 into requiredDt as
        // (newID, key, value).
        string filter2 = "key LIKE '*ddlSubscriberData*'";
        DataRow[] keyColumn2 = optionTable.Select(filter2, "id ASC");

        int i = 0;
        foreach (DataRow row in keyColumn2)
        {
            newoptionrow = row;
            i += 1;
            requiredDt.Rows.Add(i, newoptionrow.ItemArray[1], newoptionrow.ItemArray[2]);
        }

        Dictionary<string, string> KVP = new Dictionary<string, string>();

        foreach (DataRow theRow in requiredDt.Rows)
        {
            // Columns left on "--" are not mapped.
            if (((System.Object)theRow[2]).Equals("--"))
            {
                continue;
            }

            // KVP maps a chosen field name, such as "city", to the column position taken from the
            // control id, such as "4". When two columns choose the same field, the first one
            // posted wins.
            if (!KVP.ContainsKey(theRow[2].ToString()))
                KVP.Add(theRow[2].ToString(), theRow[1].ToString().Replace("ddlSubscriberData", ""));
        }

        string key = "";
        if (keyIndex >= 0)
        {
            // Finds the field mapped to the key column. For example, when "3rdoKeyColumn" is
            // checked and "3ddlSubscriberData" is set to "subscriberid", key becomes
            // "subscriberid". If that column maps to nothing, key stays empty and no lookup is
            // made.
            key = KVP.Where(x => x.Value == keyIndex.ToString()).Select(x => x.Key).FirstOrDefault() ?? "";
        }

        DataTable dt = null;

        // Reads the same file that uploadCSV wrote and GenerateTable mapped, so the column
        // positions match the mapping.
        dt = GetDataTableFromCsv(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + this.ViewState["policiesFile"]), true);

        // Each data row gets a fresh customer object. Positions in KVP are 1-based, so each lookup
        // subtracts 1 to index the zero-based DataRow.
        foreach (DataRow row in dt.Rows)
        {
            var customer = new CPP.Customer();

            // The customer is looked up by the key field only when a key column was chosen and
            // mapped. Otherwise a new customer is filled from the row.
            if (KVP.ContainsKey(key)) customer.Load(key, row[Convert.ToInt32(KVP[key]) - 1].ToString());
            if (KVP.ContainsKey("subscriberid")) customer.subscriberID = row[Convert.ToInt32(KVP["subscriberid"]) - 1].ToString();

            if (KVP.ContainsKey("firstname")) customer.firstname = row[Convert.ToInt32(KVP["firstname"]) - 1].ToString();
            if (KVP.ContainsKey("middlename")) customer.middlename = row[Convert.ToInt32(KVP["middlename"]) - 1].ToString();
            if (KVP.ContainsKey("lastname")) customer.lastname = row[Convert.ToInt32(KVP["lastname"]) - 1].ToString();
            if (KVP.ContainsKey("fullname")) customer.fullname = row[Convert.ToInt32(KVP["fullname"]) - 1].ToString();
            if (KVP.ContainsKey("title")) customer.title = row[Convert.ToInt32(KVP["title"]) - 1].ToString();

            if (KVP.ContainsKey("city")) customer.city = row[Convert.ToInt32(KVP["city"]) - 1].ToString();
            if (KVP.ContainsKey("state")) customer.state = row[Convert.ToInt32(KVP["state"]) - 1].ToString();
            if (KVP.ContainsKey("zipcode")) customer.zipcode = row[Convert.ToInt32(KVP["zipcode"]) - 1].ToString();
            if (KVP.ContainsKey("telephone")) customer.telephone = row[Convert.ToInt32(KVP["telephone"]) - 1].ToString();
            if (KVP.ContainsKey("address1")) customer.address1 = row[Convert.ToInt32(KVP["address1"]) - 1].ToString();
            if (KVP.ContainsKey("address2")) customer.address2 = row[Convert.ToInt32(KVP["address2"]) - 1].ToString();

            // A policy is loaded by the id in the mapped column. An asset tag adds an asset only
            // when GetAssetID returns something other than -1. The policy is saved before it is
            // attached to the customer, and the customer is saved last.
            if (KVP.ContainsKey("policyid"))
            {
                var policy = new CPP.Policy();
                policy.Load(row[Convert.ToInt32(KVP["policyid"]) - 1].ToString());

                if (KVP.ContainsKey("assettag"))
                {
                    int assetid = CPPExtensions.GetAssetID(row[Convert.ToInt32(KVP["assettag"]) - 1].ToString());
                    
                    if (assetid != -1)
                        policy.assets.Add(assetid);
                }

                policy.Save();
                customer.policies.Add(policy);
            }

            customer.Save();
        }
    }

    /// <summary>
    /// Moves the named columns to the front of the table in the order given. A name that is not in
    /// the table makes the indexer return null, so SetOrdinal fails.
    /// </summary>
    private static void SetColumnsOrder(DataTable table, params String[] columnNames)
    {
        int columnIndex = 0;
        foreach (var columnName in columnNames)
        {
            table.Columns[columnName].SetOrdinal(columnIndex);
            columnIndex++;
        }
    }

    /// <summary>
    /// Every row is read as strings, so mapped values reach the customer as text.
    /// </summary>
    private static DataTable GetDataTableFromCsv(string path, bool isFirstRowHeader)
    {
        string header = isFirstRowHeader ? "Yes" : "No";

        // The file is read a record at a time. The first record becomes the column names, lowercased.
        var csv = new CsvReader(path);
        string[] headers = csv.ReadDataRecordAsStrings();
        int fields = headers.GetLength(0);

        DataTable dt = new DataTable();

        for (int i = 0; i < fields; i++)
            dt.Columns.Add(headers[i].ToLower(), typeof(string));

        string[] fieldData;
        while ((fieldData = csv.ReadDataRecordAsStrings()) != null)
        {
            // A record that is a single blank field, as a blank line yields, is skipped rather
            // than added as an empty row.
            if (fieldData.Length == 1 && fieldData[0].Trim().Length == 0) continue;
            DataRow row = dt.NewRow();

            // A data line with fewer fields than the header gets empty values for the missing
            // ones. Extra fields are ignored.
            for (int f = 0; f < fields; f++)
                row[f] = f < fieldData.Length ? fieldData[f] : string.Empty;

            dt.Rows.Add(row);
        }
        csv.Close();
        return dt;
    }
    #endregion
}
