using System;
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.Web.UI;
using System.Collections;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.Web.Services;
using System.Globalization;
using tel;
using System.Web.UI.WebControls.Expressions;



public partial class ApplicationSummary : System.Web.UI.Page
{
    /// <summary>
    /// Static only in syntax: the getter and setter go through HttpContext.Current.Session, so each
    /// user session has its own value. Holds the comma-prefixed list of column header texts added
    /// from the tree, such as ",Vendor,Slots", and unlike the properties below it returns null
    /// rather than an empty string when unset.
    /// </summary>
    public static string atext { get { return (string)HttpContext.Current.Session["ApplicationSummary.atext"]; } set { HttpContext.Current.Session["ApplicationSummary.atext"] = value; } }
    /// <summary>
    /// Browser language list filled by InitializeCulture, which ASP.NET calls before Page_Init and
    /// Page_Load; Page_Load reads only its first entry.
    /// </summary>
    private string[] lan;

    /// <summary>
    /// Data access helper; every SQL statement on this page is run through its ExecuteQuery,
    /// ExecuteStringQuery or ExecuteNonQuery methods.
    /// </summary>
    ReportBal objbal = new ReportBal();
    tel.garlavo obj1 = new tel.garlavo();
    /// <summary>
    /// Session-backed comma-prefixed grouping fields; filll and fillwhere paste it into both the
    /// SELECT list and the GROUP BY list, AddColumnToGrid grows it and RadGrid1_GroupsChanging
    /// removes entries from it.
    /// </summary>
    public static string strconca { get { return (string)HttpContext.Current.Session["ApplicationSummary.strconca"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.strconca"] = value; } }
    /// <summary>
    /// Session-backed comma-prefixed list of Table.Column values added from the tree, such as
    /// ",AssetVendor.Name". The leading comma lets it be pasted straight after "count(*) as total"
    /// and after the fixed GROUP BY fields without further separators.
    /// </summary>
    public static string aap { get { return (string)HttpContext.Current.Session["ApplicationSummary.aap"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.aap"] = value; } }
    /// <summary>
    /// Session-backed JOIN clauses needed by the fields in aap and strconca, taken from objlist
    /// entries; Session["join"] is kept in step with it and several methods read that key instead.
    /// </summary>
    public static string join { get { return (string)HttpContext.Current.Session["ApplicationSummary.join"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.join"] = value; } }
    /// <summary>
    /// Session-backed JOIN clauses needed only by the filter, copied from Session["ffjoin"] just
    /// before a query is built.
    /// </summary>
    public static string filjoin { get { return (string)HttpContext.Current.Session["ApplicationSummary.filjoin"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.filjoin"] = value; } }
    /// <summary>
    /// Query text read from a saved report row; Session["sqlfrmdb"] holds the same value for
    /// fillsave.
    /// </summary>
    public static string sqlfrmdb { get { return (string)HttpContext.Current.Session["ApplicationSummary.sqlfrmdb"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.sqlfrmdb"] = value; } }
    /// <summary>
    /// Joins and filter joins read from a saved report row; restoring a report copies them into
    /// Session["join"] and Session["ffjoin"].
    /// </summary>
    public static string joinsfrmsql { get { return (string)HttpContext.Current.Session["ApplicationSummary.joinsfrmsql"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.joinsfrmsql"] = value; } }
    public static string filjoinsfrmsql { get { return (string)HttpContext.Current.Session["ApplicationSummary.filjoinsfrmsql"] ?? ""; } set { HttpContext.Current.Session["ApplicationSummary.filjoinsfrmsql"] = value; } }
    /// <summary>
    /// Session-backed integer that reads as 0 when unset.
    /// </summary>
    public static int GrpCount { get { return (int?)HttpContext.Current.Session["ApplicationSummary.GrpCount"] ?? 0; } set { HttpContext.Current.Session["ApplicationSummary.GrpCount"] = value; } }

    /// <summary>
    /// Connection closed in the finally blocks of most handlers; all queries themselves go through
    /// objbal.
    /// </summary>
    SqlConnection Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
    /// <summary>
    /// Catalogue of JOIN clauses, rebuilt on every request by Page_Load. Methods find the clause
    /// for a table by searching these entries for the table name followed by " ON".
    /// </summary>
    ArrayList objlist = new ArrayList();
    /// <summary>
    /// Suffix used in the IDs of LinkButtons created when a report is saved.
    /// </summary>
    int count = 1;
    /// <summary>
    /// Per-request flag: RadGrid1_ItemCommand sets it on an ExportToPdf command and
    /// RadGrid1_ItemCreated then restyles each item for the PDF.
    /// </summary>
    bool isPdfExport = false;

    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Brien
    /// becomes O''Brien. null passes through as null, which later string concatenation renders as
    /// empty text.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }


    /// <summary>
    /// On the first GET this clears the session-backed report state and unticks the
    /// previously-managed checkbox. On every request it links the IE stylesheet when needed, and on
    /// the first GET it fills RadFilter1's field editors from the default XML field list. Errors
    /// are logged and shown in lblerror.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        string styleSheetTemplateText = "<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />";

        if (!IsPostBack)
        {
            aap = "";
            strconca = "";
            join = "";
            atext = "";
            Session["join"] = "";
            cbxShowPreviouslyManaged.Checked = false;
        }

        // Request.Browser.Browser is the detected browser name; only the name "ie", in any case,
        // gets the extra stylesheet link.
        if (!String.IsNullOrEmpty(Request.Browser.Browser))
        {
            if (Request.Browser.Browser.ToLower() == "ie")
            {
                this.litCssLinkTag.Text = string.Format(styleSheetTemplateText, "../SiteManagerStylesIE.css");
            }
        }

        try
        {
            if (!IsPostBack)
            {
                lblnodval.Visible = false;
                //Added to load the radfilter fieldeditor from XML file .
                string myypath = Server.MapPath("XmlFile\\XMLFile3.xml");

                // Server.MapPath resolves the file relative to this page; the localized branches
                // of Page_Load clear these editors and reload them from a translated file.
                FillRadFilter(myypath);
            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
        }
    }

    /// <summary>
    /// Runs on every request. It rebuilds objlist, loads the tree contents and saved-report nodes
    /// for the detected language on the first GET, hides the helper labels, binds the default
    /// summary on the first GET, and replays a report whose name is waiting in Session["node"].
    /// Errors are logged and shown in lblerror.
    /// </summary>
    public void Page_Load(object sender, EventArgs e)
    {
        try
        {

            // Session["color"] is only refreshed when already set, keeping the remembered skin
            // name in step with RadComboBox2.
            if (Session["color"] != null) { Session["color"] = ((RadComboBoxItem)RadComboBox2.SelectedItem).Text; }
            lblerror.Text = "";

            // Each entry names one table right before its ON keyword. addcolumn2grid,
            // AddColumnToGrid, RadFilter1_ApplyExpressions and RadGrid1_GroupsChanging all search
            // for that text to find a table's clause.
            objlist.Add("LEFT OUTER JOIN AmtClients ON ManagedSystems.ManagedSystem_ID = AmtClients.ManagedSystem_ID ");
            objlist.Add("LEFT OUTER JOIN  AmtFwModules ON ManagedSystems.ManagedSystem_ID = AmtFwModules.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("LEFT JOIN AssetClassification ON Assets.Classification_ID = AssetClassification.Classification_ID");
            objlist.Add("LEFT JOIN AssetVendor ON Assets.Vendor_ID = AssetVendor.Vendor_ID");
            objlist.Add("LEFT JOIN AssetMachine_Model ON Assets.Machine_Model_ID = AssetMachine_Model.Machine_Model_ID");
            objlist.Add("LEFT JOIN AssetDepartment ON Assets.Department_ID = AssetDepartment.Department_ID");
            objlist.Add("LEFT JOIN HardwareSensors ON ManagedSystems.ManagedSystem_ID = HardwareSensors.ManagedSystem_ID ");
            objlist.Add("LEFT JOIN LogicalDisks ON ManagedSystems.ManagedSystem_ID = LogicalDisks.ManagedSystem_ID");
            objlist.Add("LEFT JOIN MemoryModules ON ManagedSystems.ManagedSystem_ID = MemoryModules.ManagedSystem_ID");
            objlist.Add("LEFT JOIN NetworkAdapters ON ManagedSystems.ManagedSystem_ID = NetworkAdapters.ManagedSystem_ID");
            objlist.Add("LEFT JOIN physicaldisks ON ManagedSystems.ManagedSystem_ID = physicalDisks.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  RaidControllers ON ManagedSystems.ManagedSystem_ID = RaidControllers.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  RaidPhysicalDisks ON ManagedSystems.ManagedSystem_ID = RaidPhysicalDisks.ManagedSystem_ID");
            objlist.Add(" LEFT JOIN RaidSets ON (ManagedSystems.ManagedSystem_ID = RaidSets.ManagedSystem_ID)");
            objlist.Add("LEFT JOIN SerialPorts ON ManagedSystems.ManagedSystem_ID = SerialPorts.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  Slots ON ManagedSystems.ManagedSystem_ID = Slots.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID ");
            objlist.Add("LEFT OUTER JOIN AssetFunction ON Assets.AssetFunction_ID = AssetFunction.AssetFunction_ID ");
            objlist.Add("LEFT OUTER JOIN AssetManufacturer ON Assets.Manufacturer_ID = AssetManufacturer.Manufacturer_ID ");
            objlist.Add("LEFT OUTER JOIN AssetOwner ON Assets.Owner_ID = AssetOwner.Owner_ID ");
            objlist.Add("LEFT OUTER JOIN AssetFinancialGrant ON Assets.FinancialGrant_ID = AssetFinancialGrant.FinancialGrant_ID ");
            // Sites is the only INNER JOIN in the list, so adding it drops systems that have no
            // matching site row.
            objlist.Add("INNER JOIN Sites ON ManagedSystems.Site_ID = Sites.Site_ID");

            this.RadGrid1.ClientSettings.AllowColumnsReorder = true;
            this.RadGrid1.AllowSorting = true;
            lblforsave.Text = "ApplicationSummary";



            // lan[0] has already been set by InitializeCulture. Each localized branch loads
            // translated tree files and a translated filter field list on the first GET, then
            // calls LOADCUSTOM for the saved-report nodes.
            if ((lan[0] == "de-de") || (lan[0] == "de-DE"))
            {
                if (!IsPostBack)
                {
                    this.RadTreeView1.LoadContentFile("germanXMLFiles\\germApplicationSummary.xml");
                    this.RadTreeView2.LoadContentFile("germanXMLFiles\\germtransactionreport.xml");
                    this.RadTreeView3.LoadContentFile("germanXMLFiles\\germOTHERS.xml");

                    string myypath = Server.MapPath("germanXMLFiles\\germXMLFile3.xml");
                    // Clearing first keeps the editors added in Page_Init from being listed twice.
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else if ((lan[0] == "ru") || (lan[0] == "ru-RU"))
            {
                if (!IsPostBack)
                {
                    this.RadTreeView1.LoadContentFile("russianXMLFiles\\russionApplicationSummary.xml");
                    this.RadTreeView2.LoadContentFile("russianXMLFiles\\russiontransactionreport.xml");
                    this.RadTreeView3.LoadContentFile("russianXMLFiles\\russionOTHERS.xml");

                    string myypath = Server.MapPath("russianXMLFiles\\russionXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else if ((lan[0] == "ja") || (lan[0] == "ja-JP"))
            {
                if (!IsPostBack)
                {
                    this.RadTreeView1.LoadContentFile("japanXMLFiles\\japanApplicationSummary.xml");
                    this.RadTreeView2.LoadContentFile("japanXMLFiles\\japantransactionreport.xml");
                    this.RadTreeView3.LoadContentFile("japanXMLFiles\\japanOTHERS.xml");

                    string myypath = Server.MapPath("japanXMLFiles\\japanXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else
            {
                // Default branch, used for every language without its own branch above; only this
                // branch also resets session keys and builds the saved-report nodes inline.
                if (!IsPostBack)
                {
                    this.RadTreeView1.LoadContentFile("XmlFile\\ApplicationSummary.xml");
                    this.RadTreeView2.LoadContentFile("XmlFile\\transactionreport.xml");
                    this.RadTreeView3.LoadContentFile("XmlFile\\OTHERS.xml");
                }


                // Resets every session key that a restored or edited report leaves behind, so the
                // first view starts from the plain summary.
                if (!IsPostBack)
                {
                    Session["color"] = null;
                    Session["node"] = null;
                    Session["culture"] = null;
                    Session["OldCount1"] = null;
                    Session["savedtreetogridcolumns"] = null;
                    Session["Savedtreetogridcolumnsheadertext"] = null;
                    Session["fexp"] = null;
                    Session["sqlfrmdb"] = null;
                    Session["joinsfrmsql"] = null;
                    Session["join"] = null;
                    Session["ffjoin"] = null;
                    Session["ExpressionState"] = null;
                    Session["fillquery"] = null;
                    Session["flag1"] = null;
                    Session["fillwherequery"] = null;
                    Session["Fjoin"] = null;
                    Session["RadFilterExpressions"] = null;
                    Session["DataTable"] = null;


                    DataTable myTable;
                    // Saved reports are split by Page_Name. Everything except Transaction and
                    // TicketingSummary goes under tree 1, and those two go under trees 2 and 3.
                    myTable = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
                    DataTable TransTable;
                    TransTable = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
                    DataTable TicketingTable;
                    TicketingTable = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");

                    RadTreeNode rootNode1 = new RadTreeNode("CUSTOM REPORTS");
                    rootNode1.ForeColor = System.Drawing.Color.DarkBlue;
                    rootNode1.Font.Bold = true;
                    RadTreeNode rootNode2 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
                    rootNode2.ForeColor = System.Drawing.Color.DarkBlue;
                    rootNode2.Font.Bold = true;
                    RadTreeNode rootNode3 = new RadTreeNode("TICKETING CUSTOM REPORTS");
                    rootNode3.ForeColor = System.Drawing.Color.DarkBlue;
                    rootNode3.Font.Bold = true;

                    for (int i = 0; i < myTable.Rows.Count; i++)
                    {
                        string text = myTable.Rows[i]["Report_Name"].ToString();
                        string val = this.RadTreeView1.Nodes[0].Value;


                        // Child 5 under the first root of the loaded tree XML is the slot for
                        // custom reports, so that file must have at least six children under its
                        // first root or this indexing throws.
                        RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(text));

                        this.RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
                       this.RadTreeView1.Nodes[0].Nodes[1].Font.Bold = true;
                        this.RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;



                        LinkButton lnkbtn = new LinkButton();  //create a LinkButton for each 
                        // The button ID is the report name from column 0, and its Click goes to
                        // Restore. panel1 is hidden, so these buttons exist on the server but are
                        // not shown.
                        lnkbtn.ID = myTable.Rows[i].ItemArray[0].ToString();
                        lnkbtn.Attributes.Add("runat", "server");
                        lnkbtn.Text = myTable.Rows[i]["Report_Name"] + "<br/>";
                        lnkbtn.Click += new EventHandler(Restore);
                       this.panel1.Controls.Add(lnkbtn);
                        panel1.Visible = false;

                    }


                    for (int i = 0; i < TransTable.Rows.Count; i++)
                    {
                        string text2 = TransTable.Rows[i]["Report_Name"].ToString();

                        // Trees 2 and 3 keep their saved reports under child 2 of their first
                        // root.
                        RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(text2));
                        this.RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
                        this.RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }




                    for (int i = 0; i < TicketingTable.Rows.Count; i++)
                    {
                        string text3 = TicketingTable.Rows[i]["Report_Name"].ToString();

                        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(text3));
                        this.RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
                        this.RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;


                    }



                    // Shrinks the font of every second-level node in all three trees; deeper nodes
                    // keep their size.
                    foreach (RadTreeNode i in RadTreeView1.Nodes)
                    {
                        foreach (RadTreeNode j in i.Nodes)
                        {
                            j.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode i in RadTreeView2.Nodes)
                    {
                        foreach (RadTreeNode j in i.Nodes)
                        {
                            j.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode i in RadTreeView3.Nodes)
                    {
                        foreach (RadTreeNode j in i.Nodes)
                        {
                            j.Style["font-size"] = "xx-small";
                        }
                    }
                }
            }

            // The helper labels carry query state between postbacks and stay hidden. btnsave is
            // shown only once a report name has been loaded into lblreportname.
            lblfilterexp.Visible = false;
            lblwhereexp.Visible = false;
            lblnodevalue.Visible = false;
            lblnodetext.Visible = false;
            lblreporterror.Visible = false;
            lblreportname.Visible = false;
            lblforsave.Visible = false;
            btnsave.Visible = false;
            if (lblreportname.Text != "")
            {
                btnsave.Visible = true;
            }
            // The default summary is bound only on the first GET; later postbacks rebind from
            // RadFilter1_PreRender through condition.
            if (!IsPostBack)
            {
                filll();
                styleee();

                //This code is to have case sesitive false 
                RadGrid1.GroupingSettings.CaseSensitive = false;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
            }
            // A report name left in Session["node"] is replayed. aap is emptied first so Restore
            // skips removing columns that this new page does not have.
            if (Session["node"] != null)
            {
                aap = "";
                string nodeval = Session["node"].ToString();
                // The name string is passed as the sender; Restore ignores both arguments and
                // reads Session["node"] itself.
                Restore(nodeval, e);
            }

        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }

    /// <summary>
    /// Adds one text field editor to RadFilter1 for each row of the first table in the XML file and
    /// sets its type from the row's DataType text. Rows need DisplayName, FieldName and DataType
    /// values; the string casts throw if one is missing or DBNull.
    /// </summary>
    private void FillRadFilter(string myypath)
    {
        DataSet ds = new DataSet();
        DataTable myTable = new DataTable();


        // Read XML file into Dataset.
        ds.ReadXml(myypath);

        myTable = ds.Tables[0]; // Consider first Table

        foreach (DataRow dr in myTable.Rows)
        {
            RadFilterTextFieldEditor txtFieldEditor = new RadFilterTextFieldEditor();
            RadFilter1.FieldEditors.Add(txtFieldEditor);
            txtFieldEditor.DisplayName = (string)dr["DisplayName"];
            txtFieldEditor.FieldName = (string)dr["FieldName"];
            string dataType = (string)dr["DataType"];
            // Only these four exact spellings are recognized; any other text, such as
            // "typeof(int)", falls through to long.
            if (dataType == "typeof(datetime)")
            {
                txtFieldEditor.DataType = typeof(DateTime);
            }
            else
                if (dataType == "typeof(string)")
                {
                    txtFieldEditor.DataType = typeof(string); ;
                }
                else
                    if (dataType == "typeof(decimal)")
                    {
                        txtFieldEditor.DataType = typeof(decimal);
                    }
                    else
                        if (dataType == "typeof(bool)")
                        {
                            txtFieldEditor.DataType = typeof(bool);
                        }
                        else
                        {
                            txtFieldEditor.DataType = typeof(long);
                        }
        }

    }


    /// <summary>
    /// Picks the page culture from the first browser language. Only the exact values "ru" and "ja"
    /// get Russian or Japanese. Any other value, including "ru-RU" or "de-DE", is overwritten in
    /// lan with "en-US". The chosen name goes to Session["culture"], which RadFilter1_PreRender
    /// applies to the filter.
    /// </summary>
    protected override void InitializeCulture()
    {
        lan = HttpContext.Current.Request.UserLanguages;
        // A request without an Accept-Language header gives null here, so a default list is
        // substituted before lan[0] is read.
        if (lan == null || lan.Length == 0)
        {
            lan = new string[] { "en-US" };
        }
        if (lan[0] == "ru")
        {
            Session["culture"] = "ru-RU";
            this.UICulture = "ru-RU";
            this.Culture = "ru-RU";
            // The culture is set on the current thread as well as on the page.
            // CreateSpecificCulture provides the formatting culture, and a plain CultureInfo is
            // used for resource lookup.
            Thread.CurrentThread.CurrentCulture =
            CultureInfo.CreateSpecificCulture("ru-RU");
            Thread.CurrentThread.CurrentUICulture = new
            CultureInfo("ru-RU");
            base.InitializeCulture();
        }
        else if (lan[0] == "ja")
        {
            Session["culture"] = "ja-JP";
            UICulture = "ja-JP";
            Culture = "ja-JP";
            Thread.CurrentThread.CurrentCulture =
            CultureInfo.CreateSpecificCulture("ja-JP");
            Thread.CurrentThread.CurrentUICulture = new
            CultureInfo("ja-JP");
            base.InitializeCulture();
        }
        else
        {
            lan[0] = "en-US";
            Session["culture"] = lan[0];
            UICulture = lan[0];
            Culture = lan[0];
            Thread.CurrentThread.CurrentCulture =
            CultureInfo.CreateSpecificCulture(lan[0]);
            Thread.CurrentThread.CurrentUICulture = new
            CultureInfo(lan[0]);
            base.InitializeCulture();
        }
    }


        /// <summary>
        /// Refills the saved-report nodes of the three trees from Save_Report using the same
        /// Page_Name split as Page_Load, and adds a hidden LinkButton for each general report.
        /// btnsave_Click and saveas call it after writing so that a new name shows in the tree
        /// without a page reload.
        /// </summary>
        public void LOADCUSTOM()
        {
            RadTreeView1.Nodes[0].Nodes[5].Nodes.Clear();
            DataTable myTable;
            myTable = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
            DataTable TransTable;
            TransTable = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
            DataTable TicketingTable;
            TicketingTable = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");

            RadTreeNode rootNode1 = new RadTreeNode("CUSTOM REPORTS");
            rootNode1.ForeColor = System.Drawing.Color.DarkBlue;
            rootNode1.Font.Bold = true;
            RadTreeNode rootNode2 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
            rootNode2.ForeColor = System.Drawing.Color.DarkBlue;
            rootNode2.Font.Bold = true;
            RadTreeNode rootNode3 = new RadTreeNode("TICKETING CUSTOM REPORTS");
            rootNode3.ForeColor = System.Drawing.Color.DarkBlue;
            rootNode3.Font.Bold = true;

            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                string text = myTable.Rows[i]["Report_Name"].ToString();
                string val = this.RadTreeView1.Nodes[0].Value;


                RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(text));
                
                this.RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
                this.RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;



                LinkButton lnkbtn = new LinkButton();  //create a LinkButton for each 
                lnkbtn.ID = myTable.Rows[i].ItemArray[0].ToString();
                lnkbtn.Attributes.Add("runat", "server");
                lnkbtn.Text = myTable.Rows[i]["Report_Name"] + "<br/>";
                lnkbtn.Click += new EventHandler(Restore);
                this.panel1.Controls.Add(lnkbtn);
                panel1.Visible = false;

            }


            for (int i = 0; i < TransTable.Rows.Count; i++)
            {
                string text2 = TransTable.Rows[i]["Report_Name"].ToString();

                RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(text2));
                this.RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
       
                this.RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
            }




            for (int i = 0; i < TicketingTable.Rows.Count; i++)
            {
                string text3 = TicketingTable.Rows[i]["Report_Name"].ToString();

                RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(text3));
                this.RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
                   this.RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
            }


        }



    /// <summary>
    /// Loads the report named in Session["node"]. It removes the columns added for the previous
    /// layout, applies the saved grid settings, and reads each stored field of the Save_Report row
    /// into the session state used by filll, fillwhere and fillsave. It then restores the skin and
    /// the checkbox, reloads the filter, and rebuilds the grid through loadsavenode. Does nothing
    /// when Session["node"] is null.
    /// </summary>
    public void Restore(object sender, EventArgs e)
    {
        if (Session["node"] != null)
        {
            string TreeviewString = "";
            string gridviewstring = "";
            bool cbxchecked = false;
            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";

            try
            {
                if (aap != "")
                {
                    // The loop removes the column at index 4 once per added entry. With aap
                    // ",A.x,B.y", Split gives three parts with the first one empty, so two columns
                    // are removed.
                    string[] myary = aap.Split(',');
                    Session["OldCount1"] = myary.Length;
                    int oldcount = Convert.ToInt32(Session["OldCount1"].ToString());
                    int a = 4;
                    for (int i = 0; i < oldcount - 1; i++)
                    {
                        GridBoundColumn dc = new GridBoundColumn();
                        RadGrid1.MasterTableView.Columns.RemoveAt(a);
                        dc.DataField = "";
                        dc.UniqueName = "";
                        dc.HeaderText = "";
                    }
                }
                Session["OldCount1"] = null;
                btnsave.Visible = true;
                RadGrid1.MasterTableView.GroupByExpressions.Clear();

                RadGrid1.Rebind();
                string RadFilterExpression = "";
                RadFilter1.RootGroup.Expressions.Clear();
                // The name is passed through EscapeSql once; every lookup below selects one field
                // of the same Save_Report row by this name.
                string nodeval = EscapeSql(Session["node"].ToString());
                string val = "user";
                RadFilter1.RootGroup.Expressions.Clear();



                // Report_String holds the grid layout that btnsave_Click or saveas serialized with
                // GridSettingsPersister.
                GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                TreeviewString = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + nodeval + "'");
                persister.LoadSettings(TreeviewString);

                //Loads the skin and checkbox boolean too
                TreeviewString = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + nodeval + "'");
                // Saves write this field as the text True or False. Boolean.Parse throws on any
                // other text, and the catch then shows the message in lblerror.
                string loadshowpreviousstring = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + nodeval + "'");
                cbxchecked = Boolean.Parse(loadshowpreviousstring);

                RadFilterExpression = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + nodeval + "'");
                aap = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodeval + "'");
                // The saved column list and header list reach loadsavenode through these two
                // session keys.
                Session["savedtreetogridcolumns"] = aap.ToString();
                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["Savedtreetogridcolumnsheadertext"] = atext;

                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Label1.Text = lblreportname.Text;
                // The stock report keeps its delete button hidden; any other loaded report can be
                // deleted.
                if (Label1.Text != "Application Summary Report")
                {
                    btndelete.Visible = true;
                }
                Session["fexp"] = RadFilterExpression;
                // The query, joins, filter joins and grouping fields replace the current state
                // wholesale, so the next fill runs against the saved layout.
                aap = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodeval + "'");
                sqlfrmdb = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["sqlfrmdb"] = sqlfrmdb;
                joinsfrmsql = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["joinsfrmsql"] = joinsfrmsql;
                Session["join"] = joinsfrmsql;
                join = joinsfrmsql;
                filjoinsfrmsql = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["ffjoin"] = filjoinsfrmsql;
                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + nodeval + "'");

                //Loads the skin and checkbox boolean too
                (RadComboBox2.SelectedItem).Text = TreeviewString;
                // The saved skin name is applied to every styled control and remembered in
                // Session["color"].
                RadComboBox2.Skin = TreeviewString;
                RadGrid1.Skin = TreeviewString;
                RadFilter1.Skin = TreeviewString;
                btnsave.Skin = TreeviewString;
                btnsaveas.Skin = TreeviewString;
                RadWindowManager1.Skin = TreeviewString;
                txtreportname.Skin = TreeviewString;
                RadComboBox2.Skin = TreeviewString;
                Session["color"] = TreeviewString;
                cbxShowPreviouslyManaged.Checked = cbxchecked;

                // A non-empty saved filter string makes the filter tree load from
                // ExpressionPersister; RecreateControl rebuilds the filter UI in both cases.
                if (RadFilterExpression != "")
                {
                    ExpressionPersister persister2 = new ExpressionPersister();
                    RadFilter1.RootGroup.LoadViewState(persister2.Load());

                    RadFilter1.RecreateControl();

                }
                else
                {
                    RadFilter1.RecreateControl();

                }

                // Every branch here calls loadsavenode, which recreates the saved columns and
                // rebinds through fillsave or fillwhere.
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (aap != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }
                }

                else
                {
                    if (aap != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }
                }

                TreeviewString = "";
                // Applying the filter again raises RadFilter1_ApplyExpressions, which rebuilds the
                // WHERE text and the filter joins and then rebinds.
                if (RadFilterExpression != "")
                {
                    RadFilter1.FireApplyCommand();
                }

                Session["ExpressionState"] = null;
            }
            catch (Exception ex)
            {
                EventLog.logging.LogError(ex, "check Exception");
                lblerror.Text = ex.Message;
                lblerror.Visible = true;
            }
            finally
            {
                Con.Close();
            }
        }


    }

    /// <summary>
    /// Builds the summary query from the session state and binds it to RadGrid1. Assets is always
    /// LEFT JOINed and Applications INNER JOINed, so only systems with applications are counted.
    /// For example, with aap ",AssetVendor.Name" and join holding the AssetVendor clause, the
    /// SELECT ends with "count(*) as total ,AssetVendor.Name" and the GROUP BY ends with
    /// ",AssetVendor.Name". Errors go to lblerror.
    /// </summary>
    private void filll()
    {

        try
        {
            if (Session["ffjoin"] != null)
            {
                filjoin = Session["ffjoin"].ToString();
            }
            
            // Unless the checkbox is ticked, only currently managed systems are counted. The
            // clause comes after all joins, so it opens the WHERE.
            string showPreviousSystem = " WHERE Is_Managed = 1 ";
            if (cbxShowPreviouslyManaged.Checked == true)
            {
                showPreviousSystem = "";
            }

            string fillquery = "select Applications.Name,Applications.Vendor,Applications.Version,count(*) as total " + aap + " " + strconca + " from ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID " + filjoin + " " + join + showPreviousSystem + "  group by Applications.Name,Applications.Vendor,Applications.Version " + aap + " " + strconca;
            // The query text is kept for AddColumnToGrid's duplicate check and is written into the
            // query column when a report is saved without a filter.
            Session["fillquery"] = fillquery.ToString();
            DataTable myTable = objbal.ExecuteQuery(fillquery);

            RadGrid1.DataSource = myTable;
     
            RadGrid1.GroupingEnabled = true;
            
            styleee();
            RadGrid1.DataBind();

            // A non-group expression in the filter means a filter is set. Firing apply raises
            // RadFilter1_ApplyExpressions, which rebinds the grid with the WHERE clause over the
            // result bound above.
            bool impNodeFound = false;

            foreach (RadFilterExpression i in RadFilter1.RootGroup.Expressions)
            {
                if (!(i is RadFilterGroupExpression))
                {
                    impNodeFound = true;
                }
            }

            if (impNodeFound)
            {
                RadFilter1.FireApplyCommand();
            }
        }
        catch (Exception ex)
        {
            Session["flag"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            // Messages containing "invocation" are shown as a total overflow, and Session["flag"]
            // marks that case for the alert in condition.
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(ex, "check Exception");
        }
        finally
        {
            Con.Close();
        }


    }

    /// <summary>
    /// Builds the same summary as filll, with the WHERE text from lblwhereexp plus the
    /// managed-systems condition, and binds it. Filter joins from Session["ffjoin"] are inserted
    /// before the column joins when present. Session["fillwherequery"] receives a variant without
    /// the Assets join and without the WHERE. AddColumnToGrid searches that variant, and a filtered
    /// save stores it.
    /// </summary>
    private void fillwhere()
    {
        try
        {

            string exp1 = lblfilterexp.Text;
            string[] expar = exp1.Split('(', '.', '[', '.');
            string fillwherequery = "";


            // Starts with AND because lblwhereexp already begins with " WHERE ".
            string showPreviousSystem = " AND Is_Managed = 1 ";
            if (cbxShowPreviouslyManaged.Checked == true)
            {
                showPreviousSystem = "";
            }

            // The two branches differ only in whether the filter joins are inserted. With an empty
            // lblwhereexp neither branch runs and fillwherequery stays empty.
            if (lblwhereexp.Text != "" && Session["ffjoin"] != null)
            {
                filjoin = Session["ffjoin"].ToString();
                string groupquery = "SELECT Applications.Name, Applications.Vendor, Applications.Version,COUNT(*) as total " + aap + " " + strconca + " FROM ManagedSystems inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID   " + filjoin + " " + join + " group by Applications.Name, Applications.Vendor, Applications.Version " + aap + " " + strconca + " ";
                fillwherequery = "SELECT Applications.Name, Applications.Vendor, Applications.Version,COUNT(*) as total " + aap + " " + strconca + " FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID   " + filjoin + " " + join + " " + lblwhereexp.Text + "" + showPreviousSystem + "  group by Applications.Name, Applications.Vendor, Applications.Version " + aap + " " + strconca + " ";
                Session["fillwherequery"] = groupquery.ToString();
            }


            if (lblwhereexp.Text != "" && Session["ffjoin"] == null)
            {
                string groupquery = "SELECT Applications.Name, Applications.Vendor, Applications.Version,COUNT(*) as total " + aap + " " + strconca + " FROM ManagedSystems inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID   " + join + " group by Applications.Name, Applications.Vendor, Applications.Version " + aap + " " + strconca + " ";
                fillwherequery = "SELECT Applications.Name, Applications.Vendor, Applications.Version,COUNT(*) as total " + aap + " " + strconca + " FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID   " + join + " " + lblwhereexp.Text + "" + showPreviousSystem + "  group by Applications.Name, Applications.Vendor, Applications.Version " + aap + " " + strconca + " ";
                Session["fillwherequery"] = groupquery.ToString();
            }

            DataTable myTable = objbal.ExecuteQuery(fillwherequery);

            RadGrid1.DataSource = myTable;

            RadGrid1.DataBind();

            RadGrid1.GroupingEnabled = true;
            styleee();
        }
        catch (Exception ex)
        {
            Session["flag"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(ex, "check Exception");
        }
        finally
        {
            Con.Close();
        }

    }


    #region fillsave
    /// <summary>
    /// Runs the query stored with a restored report, taken from Session["sqlfrmdb"], and binds it.
    /// An empty string leaves the grid as it is, and a missing key makes ToString throw into the
    /// catch.
    /// </summary>
    public void fillsave()
    {


        try
        {

            string fillquery = Session["sqlfrmdb"].ToString();
            if (fillquery != "")
            {

                // Stored as the current query so that a later save or duplicate check sees the
                // restored text.
                Session["fillquery"] = fillquery.ToString();
                DataTable myTable = objbal.ExecuteQuery(fillquery);

                RadGrid1.DataSource = myTable;
                RadGrid1.GroupingEnabled = true;
                styleee();
                RadGrid1.DataBind();

            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }




    }
    #endregion




    /// <summary>
    /// Rebinds the grid with filll when lblfilterexp is empty and with fillwhere otherwise.
    /// Sorting, page size changes, the paging checkbox and every PreRender of the filter call it.
    /// </summary>
    private void condition()
    {
        try
        {
            if (lblfilterexp.Text == "")
            {
                filll();

            }
            else if (lblfilterexp.Text != "")
            {
                fillwhere();
            }
        }
        catch (Exception ex)
        {
            lblerror.Visible = true;
            if (Session["flag"] == "active")  // here flag is used for showing dialog box for invocation error
            {
                lblerror.Text = "Total Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select 'None' Option to Continue";
                RadWindowManager1.RadAlert("Total <br /><b>Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select Option - None - to Continue<br />", 500, 200, "Total Overflow", "callBackFn");
            }
            else
            {
                lblerror.Text = ex.Message;
            }
            Session["flag"] = null;
            EventLog.logging.LogError(ex, "check Exception");
        }
        finally
        {
            Con.Close();
        }
    }

    /// <summary>
    /// Turns on animated column reordering and drag-to-group on RadGrid1; the fill methods call it
    /// around each bind.
    /// </summary>
    public void styleee()
    {

        RadGrid1.ClientSettings.AllowColumnsReorder = true;
        RadGrid1.ClientSettings.ColumnsReorderMethod = GridClientSettings.GridColumnsReorderMethod.Reorder;
        RadGrid1.ClientSettings.Animation.AllowColumnReorderAnimation = true;

        // To enable grouping options
        RadGrid1.GroupingEnabled = true;
        RadGrid1.ShowGroupPanel = true;
        RadGrid1.ClientSettings.AllowDragToGroup = true;
        RadGrid1.ClientSettings.Animation.AllowColumnRevertAnimation = true;
    }

    /// <summary>
    /// Handles an applied filter. It maps health label text to stored numbers, saves the expression
    /// tree, turns the tree into a SQL predicate, and works out which tables the predicate names.
    /// It collects their JOIN clauses into Session["ffjoin"] and rebinds with fillwhere, or with
    /// fillsave or filll when the predicate is empty.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        try
        {
            foreach (RadFilterExpression i in e.ExpressionRoot.Expressions)
            {

                // Only equal-to and contains expressions on the six health fields are rewritten;
                // other operators and fields keep the value as typed.
                if (i is RadFilterEqualToFilterExpression<string>)
                {
                    RadFilterEqualToFilterExpression<string> x = (RadFilterEqualToFilterExpression<string>)i;
                    string columnName = x.FieldName.Trim();
                    string displayValue = x.Value.Trim();
                    RadFilterFunction cloneFilterFunction = x.FilterFunction;
                    switch (x.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            // Matching is by substring of the localized label in upper case, and
                            // the first label in this order wins. "crit" maps to the Critical
                            // number when HealthCriticalText contains CRIT. An empty value is
                            // contained in every label, so it maps to AgentStopped.
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.AgentStopped).ToString();
                                // continue leaves the switch and moves on to the next expression
                                // in the loop.
                                continue;
                            }

                            if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Critical).ToString();
                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Degraded).ToString();
                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Normal).ToString();
                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Shutdown).ToString();
                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Suspended).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Unknown).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Unreachable).ToString();
                            }
                            break;
                    }
                }
                else if (i is RadFilterContainsFilterExpression)
                {
                    RadFilterContainsFilterExpression x = (RadFilterContainsFilterExpression)i;
                    string columnName = x.FieldName.Trim();
                    string displayValue = x.Value.Trim();
                    RadFilterFunction cloneFilterFunction = x.FilterFunction;
                    switch (x.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.AgentStopped).ToString();
                                continue;
                            }

                            if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Critical).ToString();
                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Degraded).ToString();
                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Normal).ToString();
                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Shutdown).ToString();
                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Suspended).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Unknown).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(displayValue.ToUpper()))
                            {
                                x.Value = ((int)HealthStateConverter.MaxHealthInNumber.Unreachable).ToString();
                            }
                            break;
                    }
                }
            }
            // The tree is saved after the rewrite, so it holds numbers in place of labels. Restore
            // and RadTreeView1_NodeClick load it back through ExpressionPersister.
            new ExpressionPersister().Save(e.ExpressionRoot.SaveViewState());

            string enodval = "," + lblnodval.Text;

            RadGrid1.GroupingEnabled = true;

            // RadFilterSqlQueryProvider turns the expression tree into SQL predicate text, which
            // is kept in lblfilterexp for the parsing below.
            RadFilterSqlQueryProvider provider = new RadFilterSqlQueryProvider();
            provider.ProcessGroup(e.ExpressionRoot);
            string filterPredicate = provider.Result;
            lblfilterexp.Text = filterPredicate;

            ArrayList nodeval = new ArrayList();
            ArrayList nodeval2 = new ArrayList();
            string field = "";
            int prev = 0;
            // Scans the predicate word by word for table-qualified names. A token with '(' and '.'
            // has "NOT(" removed or '(' blanked, and a token with '.' and no ')' is taken as is.
            // The text before the first '.' with brackets removed is the table, so
            // "([Slots].[Count]" gives " [Slots].[Count]", then " [Slots]", then "Slots". nodeval
            // gains one entry per match, so nod[next - 1] is the token just added.
            for (int i = 0; i < lblfilterexp.Text.Split(' ').Length; i++)
            {
                int next = prev + 1;
                if (lblfilterexp.Text.Split(' ')[i].Contains('(') && lblfilterexp.Text.Split(' ')[i].Contains('.'))
                {
                    string a;
                    if (lblfilterexp.Text.Split(' ')[i].Contains("NOT("))
                    {
                        a = lblfilterexp.Text.Split(' ')[i].Replace("NOT(", "");
                    }
                    else
                    {
                        a = lblfilterexp.Text.Split(' ')[i].Replace('(', ' ');
                    }
                    nodeval.Add(a);
                    string[] nod = (string[])nodeval.ToArray(typeof(string));
                    string ore = nod[next - 1];
                    string ore1 = ore.Split('.')[0];
                    string ore2 = ore1.Replace("[", " ").Trim();
                    field = ore2.Replace("]", "").Trim();
                    nodeval2.Add(field);
                    prev = next;
                }
                else if (!lblfilterexp.Text.Split(' ')[i].Contains(')') && lblfilterexp.Text.Split(' ')[i].Contains('.'))
                {
                    string a;
                    if (lblfilterexp.Text.Split(' ')[i].Contains("NOT("))
                    {
                        a = lblfilterexp.Text.Split(' ')[i].Replace("NOT(", "");
                    }
                    else
                    {
                        a = lblfilterexp.Text.Split(' ')[i].ToString();
                    }
                    nodeval.Add(a);
                    string[] nod = (string[])nodeval.ToArray(typeof(string));
                    string ore = nod[next - 1];
                    string ore1 = ore.Split('.')[0];
                    string ore2 = ore1.Replace("[", " ").Trim();
                    field = ore2.Replace("]", "").Trim();
                    prev = next;
                    nodeval2.Add(field);

                }

            }

            string[] a2 = (string[])nodeval2.ToArray(typeof(string));
            // Distinct keeps each table once, so a table that is filtered twice contributes its
            // join once.
            string[] b = a2.Distinct().ToArray();

            int g1 = b.Count();
            // Session["Fjoin"] accumulates across all tables, and appending to null gives the
            // clause after a leading space. A clause is taken when it contains " Table ON" and
            // join does not already hold that table's clause. Table BMCs picks the BMCs entry
            // unless a column has already added it, and tables without an entry, such as Assets,
            // add nothing.
            Session["Fjoin"] = null;
            for (int i = 0; i < g1; i++)
            {
                ArrayList lax = objlist;

                for (int i1 = 0; i1 < lax.Count; i1++)
                {
                    string newjoinexp = lax[i1].ToString();

                    if (newjoinexp.Contains(" " + b[i] + " ON") && !(join.Contains(b[i] + " ON")))
                    {
                        string newjoinexp2 = lax[i1].ToString();
                        Session["Fjoin"] = Session["Fjoin"] + " " + newjoinexp2;


                    }

                }


                // Session["ffjoin"] takes the running total after each table; if no table matched,
                // it keeps its previous value.
                if (Session["Fjoin"] != null)
                {

                    string New = Session["Fjoin"].ToString();
                    Session["ffjoin"] = New;

                }
            }
            if (lblfilterexp.Text.Trim() != "")
            {

                // ReportBal.FieldNamesInParentheses rewrites the predicate. Its result becomes the
                // WHERE text and the new lblfilterexp, and is also kept in
                // Session["RadFilterExpressions"].
                string k = ReportBal.FieldNamesInParentheses(lblfilterexp.Text);
                lblwhereexp.Text = " WHERE " + k.ToString().Trim();
                lblfilterexp.Text = k.ToString();

                Session["RadFilterExpressions"] = k.ToString();

                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                {
                    fillwhere();
                }
                if (Session["sqlfrmdb"] != null && lblfilterexp.Text == "")
                {
                    fillsave();
                }
                else if (lblfilterexp.Text == "")
                {
                    filll();
                }

                SqlDataSource ds5 = new SqlDataSource();
            }

            // Runs when the filter is cleared. A restored report rebinds from its saved query
            // through fillsave, and otherwise the plain summary is rebuilt; an empty saved query
            // leaves the grid as bound.
            if (Session["sqlfrmdb"] != null && lblfilterexp.Text == "")
            {
                fillsave();
            }
            else if (lblfilterexp.Text == "")
            {
                filll();
            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;


        }
        finally
        {
            Con.Close();
        }
    }


    /// <summary>
    /// Binding is done explicitly by the fill methods, so this handler assigns no data source and
    /// only keeps sorting on.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        
        RadGrid1.AllowSorting = true;
    }


    /// <summary>
    /// Runs when grid grouping changes. It drops the matching fields from strconca and, when their
    /// table is no longer used by any column or grouping, removes that table's JOIN clause. It then
    /// rebinds with fillwhere and/or filll. Errors are logged and lblerror is shown.
    /// </summary>
    protected void RadGrid1_GroupsChanging(object sender, GridGroupsChangingEventArgs e)
    {
        try
        {
            RadGrid1.AllowSorting = true;
            RadGrid1.GroupingEnabled = true;

            RadGrid1.DataBind();

            lblnodevalue.Text = "";
            lblnodetext.Text = "";

            string enodval = "," + lblnodval.Text;
            RadGrid1.GroupingEnabled = true;

            RadGrid1.DataBind();

            //Grouping value not in strconca propert handling for dynamic label when grouping the columns
            string exp1 = e.Expression.Expression;
            // The first word of the group expression is the field name searched for in strconca.
            string[] expar = exp1.Split(' ');

            string extragrpcol = "";

            // Collects every strconca entry containing that word. If strconca is ",Slots.Count"
            // and the word is Count, extragrpcol becomes ",Slots.Count". Splitting on '.' and then
            // ',' gives mygp {"", "Slots"}, so mygp[1] is the table.
            foreach (string gpl in strconca.Split(','))
            {

                if (gpl.Contains(expar[0]))
                {
                    extragrpcol = extragrpcol + "," + gpl.ToString();
                }

            }


            string[] extragrpcoltab = extragrpcol.Split('.');

            string mystr = extragrpcoltab[0];
            string[] mygp = mystr.Split(',');


            // Both conditions guard mygp[1], which exists only when an entry was found.
            if (strconca != "" && extragrpcol != "")
            {
                strconca = strconca.Replace(extragrpcol, "");

                // When tree columns exist, the join is kept if strconca or aap still mentions the
                // table; without tree columns only strconca is checked.
                if (aap != "")
                {
                    //----Checking in grouping columns
                    if (!((strconca.Contains(mygp[1])) || (aap.Contains(mygp[1]))))
                    {
                        //Reduction of duplicate join string & handling additional cases for SqlException
                        string joinStr;
                        // Session["join"] is preferred, and the saved joins of a restored report
                        // are the fallback.
                        if (Session["join"] != null)
                        {
                            joinStr = Session["join"].ToString();
                        }
                        else
                        {
                            joinStr = Session["joinsfrmsql"].ToString();
                            join = joinStr;
                        }
                        ArrayList lax1 = objlist;
                        //For loop for deleting last group element .if wrong join it shows error
                        for (int i1 = 0; i1 < lax1.Count; i1++)
                        {
                            string newjoinexp1 = lax1[i1].ToString();

                            // Each objlist clause containing "Table ON" is cut out of the join
                            // text, and join and Session["join"] both take the result.
                            if (newjoinexp1.Contains(mygp[1] + " ON"))
                            {
                                string newjoinexp3 = lax1[i1].ToString();
                                string aew = joinStr.Replace(newjoinexp3, "");
                                Session["join"] = aew;
                                join = aew;
                            }


                        }

                    }
                }

                if (aap == "")
                {
                    if (!strconca.Contains(mygp[1]))
                    {
                        //Reduction of duplicate join string & handling additional cases for SqlException
                        string joinStr;
                        if (Session["join"] != null)
                        {
                            joinStr = Session["join"].ToString();
                        }
                        else
                        {
                            joinStr = Session["joinsfrmsql"].ToString();
                            join = joinStr;
                        }
                        ArrayList lax1 = objlist;
                        //For loop for deleting last group element .if wrong join it shows error
                        for (int i1 = 0; i1 < lax1.Count; i1++)
                        {
                            string newjoinexp1 = lax1[i1].ToString();

                            if (newjoinexp1.Contains(mygp[1] + " ON"))
                            {
                                string newjoinexp3 = lax1[i1].ToString();
                                string aew = joinStr.Replace(newjoinexp3, "");
                                Session["join"] = aew;
                                join = aew;
                            }


                        }


                    }
                }

            }

            // With an active filter, the WHERE text is rebuilt from lblfilterexp and fillwhere
            // rebinds. Without a filter, or after grouping by a tree field (lblnodval set), filll
            // rebinds as well.
            if (lblwhereexp.Text.Trim() != "" && lblfilterexp.Text.Trim() != "")
            {
                lblwhereexp.Text = " WHERE " + lblfilterexp.Text.ToString().Trim();

                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                {
                    fillwhere();
                }
                SqlDataSource ds5 = new SqlDataSource();
            }

            if (lblnodval.Text != "" || lblfilterexp.Text == "")
            {
                filll();
            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Visible = true;

        }
        finally
        {
            Con.Close();
        }
    }


    //---------------------------------------Treeview to radgrid-------------------------------------------

    private void AddRowToGrid(DataTable dt, RadTreeNode node)
    {
        // Appends the node's text and value as a two-column row and binds that table straight to
        // RadGrid1 in place of a query result.
        string[] dr = { node.Text, node.Value };
        dt.Rows.Add(dr);
        RadGrid1.DataSource = dt;
        RadGrid1.DataBind();
    }


    /// <summary>
    /// Dispatches a drop from RadTreeView1 by its target. Dropping on another tree node moves the
    /// dragged nodes within the tree. Dropping on the grid's group panel groups by each dragged
    /// field through AddColumnToGrid, and dropping on the grid body adds a column through
    /// addcolumn2grid.
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {

        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;
        RadTreeViewDropPosition dropPosition = e.DropPosition;
        DataTable dt;

        if (destNode != null)
        {

            // With several selected nodes, each one is moved to the same target; the target is
            // then expanded and the selection cleared.
            if (sourceNode.TreeView.SelectedNodes.Count <= 1)
            {
                PerformDragAndDrop(dropPosition, sourceNode, destNode);

            }
            else
            {
                foreach (RadTreeNode node in sourceNode.TreeView.SelectedNodes)
                {
                    PerformDragAndDrop(dropPosition, node, destNode);
                }
                destNode.Expanded = true;
                sourceNode.TreeView.UnselectAllNodes();
            }

        }
        else if (e.HtmlElementID == RadGrid1.GroupPanel.ClientID)
        {
            // AddColumnToGrid takes its field from the dragged node and from RadTreeView1's
            // selected node.
            dt = (DataTable)Session["DataTable"];
            foreach (RadTreeNode node in e.DraggedNodes)
            {
                RadGrid1.Rebind();
                AddColumnToGrid(dt, node);

            }
        }
        else if (e.HtmlElementID == RadGrid1.ClientID)
        {
            dt = (DataTable)Session["DataTable"];
            foreach (RadTreeNode node in e.DraggedNodes)
            {
                // addcolumn2grid takes its field from RadTreeView1.SelectedNode.
                addcolumn2grid();

            }
        }
    }

    /// <summary>
    /// Moves one tree node relative to another: into it for Over, before it for Above, after it for
    /// Below.
    /// </summary>
    private static void PerformDragAndDrop(RadTreeViewDropPosition dropPosition, RadTreeNode sourceNode, RadTreeNode destNode)
    {
        // to prevent the trasferring the node into itself or any of its children 
        if (sourceNode.Equals(destNode) || sourceNode.IsAncestorOf(destNode))
        {
            return;
        }

        // remove the node from its original position in the tree. it will be added later in its new position 
        sourceNode.Owner.Nodes.Remove(sourceNode);
        // Reinserts the detached node according to the drop position.
        switch (dropPosition)
        {
            case RadTreeViewDropPosition.Over:
                {
                    if (!sourceNode.IsAncestorOf(destNode))
                    {
                        destNode.Nodes.Add(sourceNode);
                    }
                    break;
                }
            case RadTreeViewDropPosition.Above:
                {
                    destNode.InsertBefore(sourceNode);
                    break;
                }
            case RadTreeViewDropPosition.Below:
                {
                    destNode.InsertAfter(sourceNode);
                    break;
                }
        }
    }

    //Fix for allowing group by expression with joins    
    public void addcolumn2grid()
    {
        // Adds the field of the selected RadTreeView1 node as a grid column. A duplicate is
        // refused with an alert. Otherwise the method finds the JOIN clause for the field's table
        // in objlist, appends the value and text to aap and atext, adds a GridBoundColumn bound to
        // the part after the dot, and rebinds through filll or fillwhere. Errors go to lblerror.
        SqlConnection myConnection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {

            string warnmsg = "";
            string cwtext = ((ControlItem)RadTreeView1.SelectedNode).Text;
            string cwtext2 = ((ControlItem)RadTreeView1.SelectedNode).Text.ToString();
            //This is for restricting duplicate column into Grid
            for (int abcd = 0; abcd < RadGrid1.Columns.Count; abcd++)
            {
                // A header match counts as a duplicate when aap already holds the node value or
                // the column with that unique name is visible; a hidden column of the same name
                // can be added again.
                if (RadGrid1.Columns[abcd].HeaderText == cwtext)
                {
                    if (RadGrid1.Columns[abcd].HeaderText == cwtext)
                    {
                        if (aap.Contains(((ControlItem)RadTreeView1.SelectedNode).Value))
                        {
                            warnmsg = cwtext + " Already Exist";
                        }
                        if (warnmsg == "")
                        {
                            if (RadGrid1.Columns.FindByUniqueName(cwtext2).Visible)
                            {
                                warnmsg = cwtext + " Already Exist";
                            }
                        }

                    }
                    else
                    {
                        warnmsg = "";
                    }
                }
            }

            if (warnmsg != "")
            {
                RadWindowManager1.RadAlert(warnmsg, 200, 100, "Column Exists", "callBackFn");
            }
            else
            {

                string multijoinexp = "";
                string selectedjointext = ((ControlItem)RadTreeView1.SelectedNode).Value;
                // Node values have the form Table.Column, such as AssetVendor.Name: the table
                // selects the join and the column becomes the DataField. A value without a dot
                // makes splitjoin[1] throw into the catch.
                string[] splitjoin = selectedjointext.Split('.');

                //text for filterstring starts here
                string columnName = splitjoin[1].ToString();
                //text for filterstring ends here
                if (aap.IndexOf(((ControlItem)RadTreeView1.SelectedNode).Value) == -1)
                {
                    // Joins are looked up only when the value is not yet in aap.
                    ArrayList lax = objlist;
                    string ax = "";
                    if (Session["ffjoin"] != null)
                    {
                        ax = Session["ffjoin"].ToString();
                    }
                    else
                    {
                        if (Session["ffjoin"] == null)
                        {
                            ax = "";
                        }
                    }

                    if (Session["join"] == "")
                    {
                        Session["join"] = null;
                    }

                    // When joins already exist, a clause is taken if it names "Table ON" and
                    // Session["join"] lacks it, or if the filter joins name the table. The match
                    // goes in front of the existing text, so existing joins J plus table
                    // AssetVendor give "LEFT JOIN AssetVendor ON Assets.Vendor_ID =
                    // AssetVendor.Vendor_ID J".
                    if (Session["join"] != null)
                    {

                        for (int i = 0; i < lax.Count; i++)
                        {
                            string newjoinexp = lax[i].ToString();
                            string newjoinexp2 = Session["join"].ToString();

                            if ((newjoinexp.Contains(splitjoin[0] + " ON") && !(newjoinexp2.Contains(splitjoin[0] + " ON"))) || (ax.Contains(splitjoin[0] + " ON")))
                            {
                                join = newjoinexp;
                                join = join + " " + Session["join"];
                                multijoinexp = join;
                            }
                        }
                        Session["join"] = join;
                    }

                    // When there are no joins yet, Session["join"] is null and adds nothing, so
                    // the matching clause is followed only by a space.
                    if (Session["join"] == null)
                    {
                        for (int i = 0; i < lax.Count; i++)
                        {
                            string newjoinexp = lax[i].ToString();

                            if ((newjoinexp.Contains(splitjoin[0] + " ON")) || (ax.Contains(splitjoin[0] + " ON")))
                            {
                                join = newjoinexp;
                                join = join + " " + Session["join"];
                                multijoinexp = join;

                            }
                        }
                        Session["join"] = join;
                    }
                }

                // aap and atext grow together by one comma-prefixed entry each, so loadsavenode
                // can pair values with headers by position.
                atext = atext + "," + ((ControlItem)RadTreeView1.SelectedNode).Text;
                string gridcolsel = aap;
                string emp = ((ControlItem)RadTreeView1.SelectedNode).Value;
                aap = aap + "," + emp;
                RadTreeView1.ShowLineImages = true;

                RadGrid1.MasterTableView.Width = Unit.Percentage(110);
                GridBoundColumn dc = new GridBoundColumn();
                // Columns created in code are added to the grid's collection before their
                // properties are set, so that Telerik tracks those values in view state.
                RadGrid1.MasterTableView.Columns.Add(dc);
                dc.DataField = columnName;
                dc.UniqueName = ((ControlItem)RadTreeView1.SelectedNode).Text.ToString();
                dc.HeaderText = ((ControlItem)RadTreeView1.SelectedNode).Text.ToString();
                RadGrid1.GroupingEnabled = true;
                string lox1 = RadTreeView1.SelectedNode.LongDesc;

                dc = new GridBoundColumn();

                // To load column header when filter is fired
                if (lblfilterexp.Text == "")
                {
                    filll();
                }
                else if (lblfilterexp.Text != "")
                {

                    fillwhere();
                }


                styleee();

                RadGrid1.DataBind();

                // unselect the current TreeView1 Node
                RadTreeView1.SelectedNode.Selected = false;
                myConnection.Close();
            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            myConnection.Close();
        }
    }

    ////---------------------------------------load value from tabel to grid-------------------------------------------

    public void loadsavenode()
    {
        // Recreates the grid columns of a restored report from the session copies of aap and
        // atext, then rebinds with fillsave, or with fillwhere when a filter is set. Both lists
        // start with a comma, so entry 0 is empty and the loop starts at 1.
        // ",AssetVendor.Name,Slots.Count" with ",Vendor,Slots" gives a column Name headed Vendor
        // and a column Count headed Slots. The header list sets the count, and the value list
        // needs at least as many entries.
        SqlConnection myConnection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {
            Session["OldCount"] = null;
            string loadvalue = (string)Session["savedtreetogridcolumns"];
            string loadvalue1 = (string)Session["Savedtreetogridcolumnsheadertext"];
            string loadvalue2 = loadvalue;

            //Creating Grid column for saved grid columns
            string[] gridval = loadvalue2.Split(',');
            string[] gridval2 = loadvalue1.Split(',');
            for (int odd = 1; odd < loadvalue1.Split(',').Length; odd++)
            {
                Session["OldCount"] = gridval.Length;

                GridBoundColumn dcol = new GridBoundColumn();
                RadGrid1.MasterTableView.Columns.Add(dcol);

                for (int zed = 1; zed < loadvalue1.Split(',').Length; zed++)
                {
                    string[] Arr = gridval[odd].Split('.');
                    dcol.DataField = Arr[1].ToString();
                }
                dcol.HeaderText = gridval2[odd].ToString();
                dcol.UniqueName = gridval2[odd].ToString();
            }


            RadTreeView1.ShowLineImages = true;

            RadGrid1.MasterTableView.Width = Unit.Percentage(110);
            RadGrid1.GroupingEnabled = true;
            if (lblfilterexp.Text == "")
            {
                fillsave();
            }
            else if (lblfilterexp.Text != "")
            {

                fillwhere();
            }
            styleee();
            myConnection.Close();
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            myConnection.Close();
        }
    }

    /// <summary>
    /// Groups the grid by a field dropped on the group panel. If the current query already contains
    /// the selected node's field, the method only rebinds through condition and shows an alert.
    /// Otherwise it adds the field to strconca, finds its table's JOIN the same way addcolumn2grid
    /// does, rebinds, and adds a GridGroupByExpression for it.
    /// </summary>
    public void AddColumnToGrid(DataTable dt, RadTreeNode node)
    {

        try
        {

            string currentColumn = ((ControlItem)RadTreeView1.SelectedNode).Value.ToString();

            string allfillquery = "";

            // When both keys are set, the filtered variant overrides the plain query for the
            // duplicate check.
            if (Session["fillquery"] != null)
            {
                allfillquery = Session["fillquery"].ToString();
            }

            if (Session["fillwherequery"] != null)
            {
                allfillquery = Session["fillwherequery"].ToString();
            }

            if (!allfillquery.Contains(currentColumn))
            {
                lblnodetext.Text = "";
                lblnodevalue.Text = "";
                string ay = "";

                if (Session["ffjoin"] != null)
                {
                    ay = Session["ffjoin"].ToString();
                }

                else
                {
                    if (Session["ffjoin"] == null)
                    {
                        ay = "";
                    }
                }

                //Grouping value added to strconca
                strconca = strconca + aap + "," + ((ControlItem)node).Value.ToString();


                // strconca has just received aap as well as the new value. With empty strconca,
                // aap ",Slots.Count" and node "AssetVendor.Name", it becomes
                // ",Slots.Count,AssetVendor.Name", so the tree columns are grouped too.
                string selectedjointext = ((ControlItem)node).Value;
                string[] splitjoin = selectedjointext.Split('.');

                //text for filterstring starts here
                string columnName = splitjoin[1].ToString();
                //text for filterstring ends here

                string multijoinexp = "";
                ArrayList lax = objlist;
                if (Session["join"] != null)
                {
                    for (int i = 0; i < lax.Count; i++)
                    {
                        string newjoinexp = lax[i].ToString();
                        string newjoinexp2 = Session["join"].ToString();

                        if ((newjoinexp.Contains(splitjoin[0] + " ON") && !(newjoinexp2.Contains(splitjoin[0] + " ON"))) || (ay.Contains(splitjoin[0] + " ON")))
                        {
                            join = newjoinexp;
                            join = join + " " + Session["join"];
                            multijoinexp = join;
                        }
                    }

                    Session["join"] = join;
                }
                else
                {
                    for (int i = 0; i < lax.Count; i++)
                    {
                        string newjoinexp = lax[i].ToString();

                        if (((newjoinexp.Contains(splitjoin[0] + " ON"))) || ((ay.Contains(splitjoin[0] + " ON"))))
                        {
                            join = newjoinexp;
                            join = join + " " + Session["join"];
                            multijoinexp = join;

                        }
                    }
                    Session["join"] = join;

                }


               

                // lblnodetext gets the node value and lblnodevalue gets its text. lblnodevalue
                // supplies the group header below, and lblnodval, cleared here, is set again once
                // the grouping is added.
                lblnodetext.Text = ((ControlItem)node).Value.ToString();
                lblnodevalue.Text = ((ControlItem)node).Text.ToString();
                lblnodval.Text = "";
                RadGrid1.GroupingEnabled = true;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
                RadGrid1.ClientSettings.AllowColumnsReorder = true;


                SqlConnection myConnection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

                // To load column header when filter is fired
                if (lblfilterexp.Text == "")
                {
                    filll();
                }

                else
                {
                    fillwhere();
                }

                RadGrid1.GroupingEnabled = true;
                // The select field shows the node text as header, with " for current group: "
                // between header and value. The group-by field is aliased with the full
                // Table.Column value. Both refer to the bare column name that the summary query
                // returns.
                GridGroupByExpression g = new GridGroupByExpression();
                GridGroupByField gf = new GridGroupByField();
                gf = new GridGroupByField();
                gf.HeaderText = lblnodevalue.Text.ToString();
                gf.FieldName = splitjoin[1];
                gf.HeaderValueSeparator = " for current group: ";
                g.SelectFields.Add(gf); // now the original field name (eg. OrderDate) will be added 
                gf = new GridGroupByField();
                gf.FieldName = splitjoin[1];
                gf.FieldAlias = ((ControlItem)node).Value.ToString();
                g.GroupByFields.Add(gf); RadGrid1.MasterTableView.GroupByExpressions.Add(g);
                RadGrid1.DataBind();
                lblnodval.Text = ((ControlItem)node).Value.ToString();

                myConnection.Close();

            }
            else
            {
                // Grouping by a field that is already shown is refused; condition rebinds the grid
                // before the alert appears.
                condition();
                RadWindowManager1.RadAlert("Column <br /><b> Already</b>Exists in Report.You Can Group the Column From Table Only<br />", 300, 100, "Column Already Exists", "callBackFn");
            }
        }


        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }

    }


    /// <summary>
    /// Each change of the checkbox flips multiple selection on the tree.
    /// </summary>
    protected void ChbMultipleSelect_CheckedChanged(object sender, EventArgs e)
    {
        RadTreeView1.MultipleSelect = !RadTreeView1.MultipleSelect;
    }

    protected void ChbBetweenNodes_CheckedChanged(object sender, EventArgs e)
    {
        RadTreeView1.EnableDragAndDropBetweenNodes = !RadTreeView1.EnableDragAndDropBetweenNodes;
    }

    private void CustomizeExpression(GridGroupByExpression expression)
    {


    }


    /// <summary>
    /// Rebinds through filll after the columns are reordered.
    /// </summary>
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {

        filll();
    }

    /// <summary>
    /// Before rebinding for the new page, removes the columns that aap added, found by the part
    /// after the dot, except on the stock report. fillwhere then runs when a filter or grouping is
    /// active. After that, loadsavenode re-adds the columns of a restored report, or filll rebinds
    /// the plain summary.
    /// </summary>
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {
        try
        {

            if (aap != "" && Label1.Text != "Application Summary Report")
            {
                // RemoveEmptyEntries drops the leading empty entry, so ",Slots.Count" gives one
                // field, Count.
                string[] myary = aap.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Session["OldCount1"] = myary.Length;
                int oldcount = Convert.ToInt32(Session["OldCount1"].ToString());

                for (int i = 0; i <= oldcount - 1; i++)
                {
                    string varDataFieldText = null;
                    if (myary[i].Contains('.'))
                        varDataFieldText = myary[i].Split('.')[1];
                    else
                        varDataFieldText = myary[i];

                    RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(varDataFieldText));
                }
            }


            int newPageIndex = e.NewPageIndex;
            int index = RadGrid1.CurrentPageIndex;
            if (lblnodval.Text != "" || lblfilterexp.Text != "")
            {
                fillwhere();
            }
            if (Session["sqlfrmdb"] != null)
            {
                loadsavenode();

            }
            else
            {

                if (lblfilterexp.Text == "")
                {
                    filll();
                }
            }


            RadGrid1.DataBind();
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }




    /// <summary>
    /// Replaces numeric health codes with display text from
    /// HealthStateConverter.getHealthStateText. This applies to data cells in any of the six health
    /// columns and to group headers grouped by one of them.
    /// </summary>
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        if (e.Item is GridDataItem)
        {
            GridDataItem item = (GridDataItem)e.Item;

            // FindByDataFieldSafe returns null when no column is bound to the field, so absent
            // health columns are skipped; the cell is located by the column's OrderIndex.
            if (RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth") != null)
            {
                TableCell hardwareHealthCell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth").OrderIndex];
                // "&nbsp;" is the text of a cell with no value and is left alone; any other text
                // must be an integer for Convert.ToInt32.
                if (hardwareHealthCell.Text != "&nbsp;")
                {
                    hardwareHealthCell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(hardwareHealthCell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth") != null)
            {
                TableCell networkHealthCell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth").OrderIndex];
                if (networkHealthCell.Text != "&nbsp;")
                {
                    networkHealthCell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(networkHealthCell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth") != null)
            {
                TableCell softwareHealthCell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth").OrderIndex];
                if (softwareHealthCell.Text != "&nbsp;")
                {
                    softwareHealthCell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(softwareHealthCell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("StorageHealth") != null)
            {
                TableCell storageHealthCell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("StorageHealth").OrderIndex];
                if (storageHealthCell.Text != "&nbsp;")
                {
                    storageHealthCell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(storageHealthCell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("SystemHealth") != null)
            {
                TableCell systemHealthCell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("SystemHealth").OrderIndex];
                if (systemHealthCell.Text != "&nbsp;")
                {
                    systemHealthCell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(systemHealthCell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("OverallHealth") != null)
            {
                TableCell overallHealthCell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("OverallHealth").OrderIndex];
                if (overallHealthCell.Text != "&nbsp;")
                {
                    overallHealthCell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(overallHealthCell.Text));
                }
            }

        }
        //For Group grid Value using Dataitembund event
        if (e.Item is GridGroupHeaderItem)
        {

            GridGroupHeaderItem grpItem = (GridGroupHeaderItem)e.Item;

            //replace the value of HealthState field (eg. 0 or 1)
            //with a more recognizable one (eg. AGENT OFFLINE or OK)
            string[] cells = grpItem.DataCell.Text.Split(new char[] { ':' }, 2);
            // The header text has the form "Field: value". Splitting at the first colon only keeps
            // colons inside the value, and a header without a colon makes cells[1] throw.
            string fieldName = cells[0].Trim();
            string fieldValue = cells[1].Trim();

            // Group headers show the column's HeaderText, so the field name is compared with the
            // header of each health column found by unique name.
            if (RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth") != null && fieldName == RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth").HeaderText
             || RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth") != null && fieldName == RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth").HeaderText
             || RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth") != null && fieldName == RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth").HeaderText
             || RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth") != null && fieldName == RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth").HeaderText
             || RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth") != null && fieldName == RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth").HeaderText
             || RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth") != null && fieldName == RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth").HeaderText)
            {
                grpItem.DataCell.Text = fieldName + ": " + HealthStateConverter.getHealthStateText(Convert.ToInt32(fieldValue));
            }

        }

    }

    protected void RadGrid1_Load(object sender, EventArgs e)
    {
        RadGrid1.AllowSorting = true;

    }
    protected void RestoreClick(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// Sorting and page size changes rebind through condition, so the current filter stays in the
    /// query.
    /// </summary>
    protected void RadGrid1_SortCommand1(object sender, GridSortCommandEventArgs e)
    {
        condition();
    }


    protected void RadGrid1_PageSizeChanged(object sender, GridPageSizeChangedEventArgs e)
    {
        condition();
    }

    /// <summary>
    /// Turns paging on or off to match the checkbox and rebinds.
    /// </summary>
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (CheckBox1.Checked == true)
        {
            RadGrid1.AllowPaging = true;
            condition();
        }
        if (CheckBox1.Checked != true)
        {
            RadGrid1.AllowPaging = false;
            condition();
        }
    }



    /// <summary>
    /// Deletes the report named in Label1 and redirects to this page, so the first-GET path
    /// rebuilds the trees without that report.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {


        string saveinpanel = "DELETE FROM Save_Report WHERE Report_Name ='" + EscapeSql(Label1.Text) + "'";
        objbal.ExecuteNonQuery(saveinpanel);



        Response.Redirect("ApplicationSummary.aspx");

    }






    //Savereport function
    protected void btnsave_Click(object sender, EventArgs e)
    {
        // Three cases are decided by the name fields. With no typed name and no loaded report, a
        // new row is inserted under a generated name. With a loaded report and no typed name, that
        // row is updated. A typed name goes to saveas. Rows store the grid settings, filter state,
        // tree columns and headers, skin, current query, grouping fields, joins and the
        // previously-managed flag.
        try
        {
                string queryval = "";
                string skin = (RadComboBox2.SelectedItem).Text;
                string showpreviousvalue = "False";
                // Stored as the text True or False, which Restore and RadTreeView1_NodeClick read
                // back with Boolean.Parse.
                if (cbxShowPreviouslyManaged.Checked == true)
                {
                    showpreviousvalue = "True";
                }
                if (txtreportname.Text == "" && lblreportname.Text == "")
                {
                    string val = "user";
                    // The grid layout is serialized through GridSettingsPersister and kept in
                    // Session["user"] before it is written.
                    GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                    string filter = RadFilter1.SaveSettings();
                    Session[val] = persister.SaveSettings();

                    string value = (string)Session[val];

                    LinkButton lnkbtn = new LinkButton();  //create a LinkButton for each report

                    lnkbtn.ID = "Restore Settings" + count;


                    lnkbtn.Text = txtreportname.Text;
                    // The generated name follows the highest Report_Id: a MAX of 7 gives "Custom
                    // Report8", and an empty result gives "Custom Report1".
                    string chkval = objbal.ExecuteStringQuery("select MAX(Report_Id) from dbo.Save_Report");
                    string bva = "";
                    if (chkval != "")
                    {
                        bva = "Custom Report" + (Convert.ToInt32(chkval) + 1);
                    }
                    else
                    {
                        bva = "Custom Report" + 1;
                    }
                    lnkbtn.Text = bva;

                    // With expression state present, the filtered query and the filter joins are
                    // saved; without it, the plain query is saved and filterjoin is left out.
                    if (Session["ExpressionState"] != null)
                    {
                        string filjoin1 = "";
                        if (Session["ffjoin"] == null)
                        {
                            filjoin1 = null;
                        }
                        else
                        {
                            filjoin1 = Session["ffjoin"].ToString();
                        }
                        // Rows with tree columns also store aap and atext in their own columns.
                        if (atext != "" && (object)filter != null)
                        {

                            if (Session["fillwherequery"] != null)
                            {
                                queryval = Session["fillwherequery"].ToString();

                            }

                            string expvalue = Session["ExpressionState"].ToString();

                            string insertquery = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(value) + "','" + bva + "','" + EscapeSql(aap) + "','" + EscapeSql(expvalue) + "', '" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(queryval) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(filjoin1) + "', '" + showpreviousvalue + "')";
                            objbal.ExecuteNonQuery(insertquery);

                        }
                        if (atext == "" && filter != null)
                        {
                            if (Session["fillwherequery"] != null)
                            {
                                queryval = Session["fillwherequery"].ToString();

                            }

                            string expvalue = Session["ExpressionState"].ToString();
                            string insertquery = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(value) + "','" + bva + "','" + EscapeSql(expvalue) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(queryval) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(filjoin1) + "', '" + showpreviousvalue + "' )";

                            objbal.ExecuteNonQuery(insertquery);


                        }
                    }

                    else
                    {
                        string expvalue = "";
                        if (Session["fillquery"] != null)
                        {
                            queryval = Session["fillquery"].ToString();
                        }
                        if (atext != "")
                        {

                            string insertquery = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,showPreviousSystems) values ('" + EscapeSql(value) + "','" + bva + "','" + EscapeSql(aap) + "','','" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(queryval) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "', '" + showpreviousvalue + "')";
                            objbal.ExecuteNonQuery(insertquery);
                        }
                        if (atext == "")
                        {
                            string insertquery = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,showPreviousSystems) values ('" + EscapeSql(value) + "','" + bva + "','" + EscapeSql(aap) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(queryval) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "', '" + showpreviousvalue + "')";
                            objbal.ExecuteNonQuery(insertquery);


                        }



                    }

                    // The new LinkButton goes into the hidden panel1, and its clicks go to
                    // RestoreClick.
                    lnkbtn.EnableViewState = true;
                    lnkbtn.Click += new EventHandler(RestoreClick);
                    this.panel1.Controls.Add(lnkbtn);
                    txtreportname.Text = "";
                    // The filter settings are kept in session, then the filter is cleared and the
                    // expression state emptied before the next report is built.
                    Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                    RadFilter1.RootGroup.Expressions.Clear();
                    Session["ExpressionState"] = "";

                    filter = "";

                }


                if (txtreportname.Text == "" && lblreportname.Text != "")
                {

                    string val = "user";
                    GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                    string filter = RadFilter1.SaveSettings();
                    Session[val] = persister.SaveSettings();

                    string value = (string)Session[val];

                    LinkButton lnkbtn = new LinkButton();
                    // The loaded name both sets Report_Name and selects the row, so the update
                    // keeps the name.
                    string reportname = EscapeSql(lblreportname.Text);

                    string filjoin1 = "";
                    if (Session["ffjoin"] == null)
                    {
                        filjoin1 = null;
                    }
                    else
                    {
                        filjoin1 = Session["ffjoin"].ToString();
                    }

                    if (Session["ExpressionState"] != null)
                    {


                        if (Session["fillwherequery"] != null)
                        {
                            queryval = Session["fillwherequery"].ToString();

                        }

                        if (atext != "")
                        {

                            // Replaces the first character of atext with a comma, so ",Vendor"
                            // stays ",Vendor" and the stored header list always starts with one.
                            string newatext22 = "," + atext.Remove(0, 1);
                            string expvalue = Session["ExpressionState"].ToString();
                            string insertquery = " update Save_Report set Report_String = '" + EscapeSql(value) + "',Report_filterstring='" + EscapeSql(expvalue) + "',Report_Name ='" + reportname + "',Report_TreeString = '" + EscapeSql(aap) + "',Report_TreeText='" + EscapeSql(newatext22) + "',skin='" + EscapeSql(skin) + "',query='" + EscapeSql(queryval) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(filjoin1) + "', showPreviousSystems = '" + showpreviousvalue + "'  where Report_Name='" + reportname + "'";
                            objbal.ExecuteNonQuery(insertquery);

                        }
                        else
                        {
                            string newatext22 = "";
                            string expvalue = Session["ExpressionState"].ToString();
                            string insertquery = " update Save_Report set Report_String = '" + EscapeSql(value) + "',Report_filterstring='" + EscapeSql(expvalue) + "',Report_Name ='" + reportname + "',Report_TreeString = '" + EscapeSql(aap) + "',Report_TreeText='" + EscapeSql(newatext22) + "', skin='" + EscapeSql(skin) + "',query='" + EscapeSql(queryval) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(filjoin1) + "', showPreviousSystems = '" + showpreviousvalue + "'  where Report_Name='" + reportname + "'";
                            objbal.ExecuteNonQuery(insertquery);

                        }




                    }
                    else
                    {

                        if (atext != "")
                        {
                            if (Session["fillquery"] != null)
                            {
                                queryval = Session["fillquery"].ToString();

                            }

                            string expvalue = "";
                            string newatext22 = "," + atext.Remove(0, 1);
                            string insertquery = " update Save_Report set  Report_String = '" + EscapeSql(value) + "',Report_filterstring='" + EscapeSql(expvalue) + "',Report_Name ='" + reportname + "',Report_TreeString ='" + EscapeSql(aap) + "',Report_TreeText='" + EscapeSql(newatext22) + "', skin='" + EscapeSql(skin) + "',query='" + EscapeSql(queryval) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(filjoin1) + "', showPreviousSystems = '" + showpreviousvalue + "'  where Report_Name='" + reportname + "'";
                            objbal.ExecuteNonQuery(insertquery);
                        }
                        else
                        {
                            if (atext == "")
                            {
                                if (Session["fillquery"] != null)
                                {
                                    queryval = Session["fillquery"].ToString();

                                }

                                string expvalue = "";
                                string newatext22 = "";
                                string insertquery = " update Save_Report set  Report_String = '" + EscapeSql(value) + "',Report_filterstring='" + EscapeSql(expvalue) + "',Report_Name ='" + reportname + "',Report_TreeString ='" + EscapeSql(aap) + "',Report_TreeText='" + EscapeSql(newatext22) + "', skin='" + EscapeSql(skin) + "',query='" + EscapeSql(queryval) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(filjoin1) + "', showPreviousSystems = '" + showpreviousvalue + "'  where Report_Name='" + reportname + "'";
                                objbal.ExecuteNonQuery(insertquery);
                            }

                        }

                    }

                    txtreportname.Text = "";

                    Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                    Session["ExpressionState"] = "";
                    RadWindowManager1.RadAlert("Report <br /><b>Saved</b>Succesfully.<br />", 200, 100, "Save Status", "callBackFn");
                    filter = "";

                    // Refreshes the saved-report nodes after the update and shows the success
                    // alert above.
                    LOADCUSTOM();

                }
                // A typed name means neither branch above ran, and saveas handles it.
                if (txtreportname.Text != "")
                {
                    saveas();
                }
                Session["ExpressionState"] = "";
            
        }

        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }

    }

    /// <summary>
    /// Saves the current layout as a new Save_Report row under the name in txtreportname. The
    /// filter is applied first so that lblfilterexp, the WHERE text and the stored queries are
    /// current. The name must be 1 to 49 characters long and not yet used; otherwise an alert and
    /// lblreporterror explain why. The saved-report tree is reloaded at the end in every case.
    /// </summary>
    public void saveas()
    {
        try
        {

            RadFilter1.FireApplyCommand();

            

                string queryval = "";
                string skin = (RadComboBox2.SelectedItem).Text;

                string showpreviousvalue = "False";
                if (cbxShowPreviouslyManaged.Checked == true)
                {
                    showpreviousvalue = "True";
                }

                // joinval comes from Session["join"] and fills the joins column in the filtered
                // branch; the other branch stores the join property.
                string joinval = null;
                if (Session["join"] != null)
                {
                    joinval = Session["join"].ToString();
                }

                // An empty result means no report has this name yet.
                string count5 = objbal.ExecuteStringQuery("select Report_Id from dbo.Save_Report where Report_Name='" + EscapeSql(txtreportname.Text) + "'");
                if (txtreportname.Text != "")
                {
                    // & on two bools evaluates both sides but gives the same result as &&.
                    if ((txtreportname.Text.Length > 0 && txtreportname.Text.Length < 50) & (count5 == ""))
                    {


                        string val = "user";
                        GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                        if (lblfilterexp.Text != "")
                        {
                            string filter = RadFilter1.SaveSettings();
                        }
                        Session[val] = persister.SaveSettings();

                        string value = (string)Session[val];

                        LinkButton lnkbtn = new LinkButton();  //create a LinkButton for each report

                        lnkbtn.ID = "Restore Settings" + count;


                        lnkbtn.Text = txtreportname.Text;

                        // Without a filter, and with Label1 showing that exact upper-case title,
                        // the plain query and an empty filter string are saved. Otherwise the
                        // filtered query and any expression state are saved.
                        if ((Session["ExpressionState"] == null || lblfilterexp.Text == "") && (Label1.Text == "APPLICATION SUMMARY REPORT"))
                        {
                            string filjoin1 = "";

                            if (Session["ffjoin"] == null)
                            {
                                filjoin1 = null;
                            }
                            else
                            {
                                filjoin1 = Session["ffjoin"].ToString();
                            }
                            // Session["fillquery"] must exist here; a missing key makes ToString
                            // throw into the catch.
                            queryval = Session["fillquery"].ToString();

                            string insertquery = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(value) + "','" + EscapeSql(txtreportname.Text) + "','" + EscapeSql(aap) + "','','" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(queryval) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(filjoin1) + "', '" + showpreviousvalue + "')";
                            objbal.ExecuteNonQuery(insertquery);

                            lnkbtn.EnableViewState = true;
                            lnkbtn.Click += new EventHandler(RestoreClick);
                            this.panel1.Controls.Add(lnkbtn);
                            txtreportname.Text = "";
                            Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                            RadFilter1.RootGroup.Expressions.Clear();
                            RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");
                        }
                        
                        else
                        {
                            // to include join in filterstring
                            string filjoin1 = "";

                            if (Session["ffjoin"] == null)
                            {
                                filjoin1 = null;
                            }
                            else
                            {
                                filjoin1 = Session["ffjoin"].ToString();
                            }

                            if (Session["fillwherequery"] != null)
                            {
                                queryval = Session["fillwherequery"].ToString();
                            }

                            string expvalue="";
                            if (Session["ExpressionState"] != null)
                            {
                                expvalue = Session["ExpressionState"].ToString();
                            }
                            else
                            {
                                expvalue = "";
                            }

                            string insertquery = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(value) + "','" + EscapeSql(txtreportname.Text) + "','" + EscapeSql(aap) + "','" + EscapeSql(expvalue) + "', '" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(queryval) + "','" + EscapeSql(strconca) + "','" + EscapeSql(joinval) + "','" + EscapeSql(filjoin1) + "', '" + showpreviousvalue + "')";
                            objbal.ExecuteNonQuery(insertquery);

                            lnkbtn.EnableViewState = true;
                            lnkbtn.Click += new EventHandler(RestoreClick);
                            this.panel1.Controls.Add(lnkbtn);
                            txtreportname.Text = "";
                            Session["RadFilterExpressions"] = RadFilter1.SaveSettings();

                            Session["ExpressionState"] = "";

                            RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");

                        }
                        Session["ExpressionState"] = null;

                    }

                    // A successful save clears txtreportname, so these checks report only when the
                    // save block was skipped. If no report has that name, the cause is the length,
                    // for example a 60-character name; if one exists, the name is taken.
                    if (txtreportname.Text != "" && count5 == "")
                    {
                        RadWindowManager1.RadAlert("Report Name <br /><b>Should be </b>Less than 50 Characters<br />", 200, 100, "Enter Correctly", "callBackFn");
                        lblreporterror.Text = "Report Name Should be Less than 50 Characters";
                        lblreporterror.Visible = true;
                        txtreportname.Focus();
                        txtreportname.Text = "";
                    }

                    if (txtreportname.Text != "" && count5 != "")
                    {
                        RadWindowManager1.RadAlert("Entered <br /><b>Report Name</b>Already Exists <br />", 200, 100, "Save AS Failed", "callBackFn");
                        lblreporterror.Text = "Report Name Already Exists";
                        lblreporterror.Visible = true;
                        txtreportname.Text = "";
                        txtreportname.Focus();

                    }
                }
                else
                {
                    // Reached only when txtreportname is empty.
                    RadWindowManager1.RadAlert("Enter <br /><b>valid</b> Report Name<br />", 200, 100, "Save AS Failed", "callBackFn");
                    lblreporterror.Text = "Please Select Report Name";
                    lblreporterror.Visible = true;

                    txtreportname.Text = "";
                    txtreportname.Focus();
                }

                LOADCUSTOM();


        }

        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }

    }

    //Save report as function
    protected void btnsaveas_Click(object sender, EventArgs e)
    {
        saveas();
    }



    protected void RadButton1_Click(object sender, EventArgs e)
    {

    }

    //Initialize the tree node
    protected void RadTreeView1_Init(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Page method that client script can call with session access. Being static, it reaches the
    /// session-backed properties through HttpContext.Current. It empties the report state and
    /// abandons the session, which ASP.NET ends after this request, so the keys below are cleared
    /// on the session object still in use.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static void ClientNodeClicked()
    {
        aap = "";
        atext = "";
        strconca = "";
        join = "";

        HttpContext.Current.Session.Abandon();
        HttpContext.Current.Session["ffjoin"] = null;
        HttpContext.Current.Session["joinsfrmsql"] = null;
        HttpContext.Current.Session["join"] = null;
        HttpContext.Current.Session["OldCount"] = null;
        HttpContext.Current.Session["query"] = null;
        HttpContext.Current.Session["querywhere"] = null;
        HttpContext.Current.Session["fillwherequery"] = null;
        HttpContext.Current.Session["fillquery"] = null;


    }


    /// <summary>
    /// Applies the selected skin name to the grid, filter, buttons, window manager, name box and
    /// the combo box itself, and remembers it in Session["color"].
    /// </summary>
    protected void RadComboBox2_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
    {
        Session["color"] = "";
        Session["color"] = ((ControlItem)RadComboBox2.SelectedItem).Text;
        RadGrid1.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;
       
        RadFilter1.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;
        btnsave.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;
        btnsaveas.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;
        RadWindowManager1.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;
        txtreportname.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;
        RadComboBox2.Skin = ((ControlItem)RadComboBox2.SelectedItem).Text;

    }
    /// <summary>
    /// Runs before the filter renders on every request. It gives the filter's context menu
    /// scrolling with 250-pixel groups and clears Session["node"] so a restored report is not
    /// replayed on the next postback. It also rebinds the grid through condition and applies the
    /// stored culture to the filter.
    /// </summary>
    protected void RadFilter1_PreRender(object sender, EventArgs e)
    {
        try
        {
            // The as cast yields null when no such child exists, and the next line then throws
            // into the catch.
            RadContextMenu expressionContext = (RadFilter1.FindControl("rfContextMenu") as RadContextMenu);
            expressionContext.EnableAutoScroll = true;
            expressionContext.DefaultGroupSettings.Height = Unit.Pixel(250);

            Session["node"] = null;
            condition();

            if (Session["culture"] != null)
            {
                RadFilter1.Culture = new CultureInfo((Session["culture"]).ToString());
                RadFilter1.RecreateControl();
            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }


    /// <summary>
    /// Handles a click on a RadTreeView1 node. All report state is cleared first, then the node
    /// text is looked up as a report name. An ApplicationSummary report is loaded in place as in
    /// Restore, with stored health numbers turned back into labels for the filter. A report from
    /// another page has its name put in Session["node"] and the browser is redirected to that page.
    /// Other nodes only reset the state.
    /// </summary>
    protected void RadTreeView1_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        this.ViewState.Clear();
        Session["color"] = null;
        Session["node"] = null;
        Session["culture"] = null;
        Session["OldCount1"] = null;
        Session["savedtreetogridcolumns"] = null;
        Session["Savedtreetogridcolumnsheadertext"] = null;
        Session["fexp"] = null;
        Session["sqlfrmdb"] = null;
        Session["joinsfrmsql"] = null;
        Session["join"] = null;
        Session["ffjoin"] = null;
        Session["ExpressionState"] = null;
        Session["fillquery"] = null;
        Session["flag1"] = null;
        Session["fillwherequery"] = null;
        Session["Fjoin"] = null;
        Session["RadFilterExpressions"] = null;
        Session["DataTable"] = null;
        atext = "";


        // Page_Name tells which page owns a saved report; an empty result means the node is not a
        // saved report.
        string str = ((ControlItem)RadTreeView1.SelectedNode).Text;
        string Nod = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(str) + "'");
        cbxShowPreviouslyManaged.Checked = false;
        if (Nod == "ApplicationSummary" && Session["node"] == null)
        {
            Session["node"] = null;
            Session["join"] = "";
            string TreeviewString = "";
            string gridviewstring = "";
            bool cbxchecked = false;
            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";

            try
            {
                if (aap != "")
                {
                    // Columns added for the previous layout are removed by data field, which is
                    // the part after the dot of each aap entry.
                    string[] myary = aap.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Session["OldCount1"] = myary.Length;
                    int oldcount = Convert.ToInt32(Session["OldCount1"].ToString());
                    for(int i=0;i<=oldcount-1;i++)
                    {
                        string varDataFieldText = null;
                        if (myary[i].Contains('.'))
                            varDataFieldText = myary[i].Split('.')[1];
                        else
                            varDataFieldText = myary[i];

                        RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(varDataFieldText));
                    }
                }
                Session["OldCount1"] = null;
                btnsave.Visible = true;
                RadGrid1.MasterTableView.GroupByExpressions.Clear();

                RadGrid1.Rebind();
                string RadFilterExpression = "";
                RadFilter1.RootGroup.Expressions.Clear();
                string nodeval = EscapeSql(((ControlItem)RadTreeView1.SelectedNode).Text);
                string val = "user";
                RadFilter1.RootGroup.Expressions.Clear();


                GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                TreeviewString = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + nodeval + "'");
                persister.LoadSettings(TreeviewString);



                //Loads the skin and checkbox boolean too
                TreeviewString = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + nodeval + "'");

                RadFilterExpression = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + nodeval + "'");




                aap = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["savedtreetogridcolumns"] = aap.ToString();
                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["Savedtreetogridcolumnsheadertext"] = atext;

                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + nodeval + "'");

                Label1.Text = lblreportname.Text;
                if (Label1.Text != "Application Summary Report")
                {
                    btndelete.Visible = true;
                }
                Session["fexp"] = RadFilterExpression;

                string loadshowpreviousstring = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + nodeval + "'");
                cbxchecked = Boolean.Parse(loadshowpreviousstring);

                aap = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodeval + "'");
                sqlfrmdb = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["sqlfrmdb"] = sqlfrmdb;
                joinsfrmsql = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["joinsfrmsql"] = joinsfrmsql;
                Session["join"] = joinsfrmsql;
                join = joinsfrmsql;

                filjoinsfrmsql = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + nodeval + "'");
                Session["ffjoin"] = filjoinsfrmsql;


                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + nodeval + "'");

                //Loads the skin and checkbox boolean too
                (RadComboBox2.SelectedItem).Text = TreeviewString;
                RadComboBox2.Skin = TreeviewString;
                RadGrid1.Skin = TreeviewString;
                RadFilter1.Skin = TreeviewString;
                btnsave.Skin = TreeviewString;
                btnsaveas.Skin = TreeviewString;
                RadWindowManager1.Skin = TreeviewString;
                txtreportname.Skin = TreeviewString;
                RadComboBox2.Skin = TreeviewString;

                Session["color"] = TreeviewString;
                cbxShowPreviouslyManaged.Checked = cbxchecked;

                if (RadFilterExpression != "")
                {
                    ExpressionPersister persister2 = new ExpressionPersister();
                    RadFilter1.RootGroup.LoadViewState(persister2.Load());
                    foreach (Telerik.Web.UI.RadFilterExpression i in RadFilter1.RootGroup.Expressions)
                    {

                        // Inverse of the mapping in RadFilter1_ApplyExpressions: exact numeric
                        // values become localized labels so the filter shows text. AgentStopped is
                        // tested first, and continue moves on to the next expression.
                        if (i is RadFilterEqualToFilterExpression<string>)
                        {
                            RadFilterEqualToFilterExpression<string> x = (RadFilterEqualToFilterExpression<string>)i;
                            switch (x.FieldName)
                            {
                                case "ManagedSystems.HardwareHealth":
                                case "ManagedSystems.NetworkHealth":
                                case "ManagedSystems.SoftwareHealth":
                                case "ManagedSystems.StorageHealth":
                                case "ManagedSystems.SystemHealth":
                                case "ManagedSystems.OverallHealth":
                                    if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.AgentStopped).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthAgentStoppedText;
                                        continue;
                                    }

                                    if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Critical).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthCriticalText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Degraded).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthDegradedText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Normal).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthNormalText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Shutdown).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthShutdownText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Suspended).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthSuspendedText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Unknown).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthUnknownText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Unreachable).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthUnreachableText;
                                    }
                                    break;
                            }
                        }
                        else if (i is RadFilterContainsFilterExpression)
                        {
                            RadFilterContainsFilterExpression x = (RadFilterContainsFilterExpression)i;
                            switch (x.FieldName)
                            {
                                case "ManagedSystems.HardwareHealth":
                                case "ManagedSystems.NetworkHealth":
                                case "ManagedSystems.SoftwareHealth":
                                case "ManagedSystems.StorageHealth":
                                case "ManagedSystems.SystemHealth":
                                case "ManagedSystems.OverallHealth":
                                    if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.AgentStopped).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthAgentStoppedText;
                                        continue;
                                    }

                                    if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Critical).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthCriticalText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Degraded).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthDegradedText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Normal).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthNormalText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Shutdown).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthShutdownText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Suspended).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthSuspendedText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Unknown).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthUnknownText;
                                    }
                                    else if (x.Value == ((int)HealthStateConverter.MaxHealthInNumber.Unreachable).ToString())
                                    {
                                        x.Value = Resources.SMResources.HealthUnreachableText;
                                    }
                                    break;
                            }
                        }

                    }
                    RadFilter1.RecreateControl();

                }
                else
                {

                    // to handle empty filterstring
                    RadGrid1.Rebind();


                    RadFilter1.RecreateControl();

                }

                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (aap != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }
                }

                else
                {
                    if (aap != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }
                }

                TreeviewString = "";
                if (RadFilterExpression != "")
                {
                    RadFilter1.FireApplyCommand();
                }


                Session["ExpressionState"] = null;


            }

            catch (Exception ex)
            {
                EventLog.logging.LogError(ex, "check Exception");
                lblerror.Text = ex.Message;
                lblerror.Visible = true;
            }
            finally
            {
                Con.Close();
            }
        }



        // Response.Redirect ends the request by default, so at most one of these redirects runs.
        if (Nod == "OperatingSystem")
        {
            Session["node"] = str;

            Response.Redirect("OperatingSystem Summary.aspx");

        }
        if (Nod == "Assetlist")
        {
            Session["node"] = str;
            Response.Redirect("Assetlist.aspx");

        }
        if (Nod == "AssetSummary")
        {
            Session["node"] = str;
            Response.Redirect("AssetSummary.aspx");

        }


    }


    /// <summary>
    /// Trees 2 and 3 only forward: a report belonging to the matching page has its name stored in
    /// Session["node"] before the redirect.
    /// </summary>
    protected void RadTreeView2_NodeClick(object sender, RadTreeNodeEventArgs e)
    {


        string str = ((ControlItem)RadTreeView2.SelectedNode).Text;

        string Nod = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(str) + "'");

        if (Nod == "Transaction")
        {

            Session["node"] = str;
            Response.Redirect("TransactionReport.aspx");

        }
    }


    protected void RadTreeView3_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string str = ((ControlItem)RadTreeView3.SelectedNode).Text;
        string Nod = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(str) + "'");
        if (Nod == "TicketingSummary")
        {
            Session["node"] = str;
            Response.Redirect("Ticketing Summary.aspx");

        }
    }
    /// <summary>
    /// Computes a footer total for the column whose unique name arrives as the AJAX argument. Only
    /// columns whose data type name contains Int are summed, over the same joins and WHERE text as
    /// the grid; other columns get an alert. Errors go to lblerror.
    /// </summary>
    protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
    {


        try
        {
            GridColumn col = RadGrid1.MasterTableView.GetColumn(e.Argument);
            // Takes the first footer item; the grid must render a footer or this index throws into
            // the catch.
            GridFooterItem footer = RadGrid1.MasterTableView.GetItems(GridItemType.Footer)[0] as GridFooterItem;
            string type = col.DataType.ToString();

            if (type.Contains("Int"))
            {
                string colrename = ((GridBoundColumn)col).DataField.ToString();
                string fillwherequery = "";
                if (lblfilterexp.Text == "")
                {
                    fillwherequery = " from ManagedSystems inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID " + join;
                }
                else
                {
                    fillwherequery = " FROM ManagedSystems inner join Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID   " + filjoin + " " + join + " " + lblwhereexp.Text;
                }

                if (colrename == "MaxBaud")
                {
                    // MaxBaud is summed in thousands. Values 115200 and 9600 give 115 + 9 = 124
                    // with integer division, shown as "TOTAL MAX BAUD :124".
                    decimal a = (Convert.ToInt64(objbal.ExecuteStringQuery("select sum(MaxBaud/1000) as " + colrename + " " + fillwherequery + "  ")));
                    footer[col.UniqueName].Text = "TOTAL MAX BAUD :" + a.ToString();
                }
                else
                {
                    // The sum comes back as text and is parsed with Convert.ToInt64 before
                    // display.
                    decimal a = (Convert.ToInt64(objbal.ExecuteStringQuery("select sum(" + colrename + ") as " + colrename + " " + fillwherequery + "  ")));
                    footer[col.UniqueName].Text = "TOTAL :" + a.ToString();
                }


            }
            else
            {
                RadWindowManager1.RadAlert("Total <br /><b> NOT ALLOWED for this Field <br />", 200, 100, "Total Fail", "callBackFn");
            }


        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }

    }

    /// <summary>
    /// Marks an export so that RadGrid1_ItemCreated restyles the items rebuilt for the PDF during
    /// this request.
    /// </summary>
    protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
    {
        if (e.CommandName == "ExportToPdf")
        {
            isPdfExport = true;
        }

    }

    protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
    {
        if (isPdfExport)
        {
            FormatGridItem(e.Item);
            
        }
    }

    /// <summary>
    /// Compacts items for the PDF. Header cells become bold, 8px, Arial and left-aligned, group
    /// headers and footers bold 7px Arial, and data rows 7px. The command item is hidden so its
    /// buttons do not appear in the document.
    /// </summary>
    protected void FormatGridItem(GridItem item)
    {
        if (item is GridHeaderItem)
        {
            

                foreach (TableCell c in item.Cells)
                {
                    c.Style["font-weight"] = "bold";
                    c.Style["font-size"] = "8px";
                    c.Style["font-family"] = "Arial";
                    c.HorizontalAlign = HorizontalAlign.Left;

                }
            

        }
        if (item is GridGroupHeaderItem || item is GridGroupFooterItem || item is GridFooterItem)
        {
            item.Style["font-size"] = "7px";
            item.Style["font-weight"] = "bold";
            item.Style["font-family"] = "Arial";
        }

        if (item is GridDataItem)
        {
            item.Style["font-size"] = "7px";
        }


        if (item is GridCommandItem)
        {
            item.Visible = false;
        }
    }
}
