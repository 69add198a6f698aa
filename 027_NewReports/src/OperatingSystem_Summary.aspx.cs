/*
 * Builds an operating-system summary report: a Telerik grid that counts managed systems grouped by
 * operating system, version and service pack. The user can widen the grid with columns dragged
 * from tree views, group by dropped columns, narrow it with a RadFilter, total integer columns in
 * the footer, and save, load or delete the layout as named rows of dbo.Save_Report. The SQL is
 * assembled as text from session-backed fragments: extra select columns, group columns, tree joins
 * and filter joins. Every handler in one session reads and changes the same fragments. filll runs
 * the unfiltered query, fillwhere the filtered one, condition chooses between them, and fillsave
 * replays a query stored with a saved report. Health columns are stored as numbers and translated
 * to and from localized resource texts, both when filtering and when rendering.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Globalization;
using System.Web.Profile;

public partial class OperatingSystem_Summary : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Group-column list, kept in session under a page-prefixed key and read as "" when the key is
    /// absent. AddColumnToGrid appends to it and RadGrid1_GroupsChanging cuts entries out of it. It
    /// is pasted both into the SELECT list and after the GROUP BY list of every generated query, so
    /// its entries carry a leading comma, for example ",Slots.SlotType".
    /// </summary>
    public static string strconca { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.strconca"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.strconca"] = value; } }
    /// <summary>
    /// Comma-prefixed list of Table.Column values for columns dragged from the tree, such as
    /// ",Tbl.ColA,Tbl.ColB". It is pasted verbatim after "count(*) as Total " and after the GROUP
    /// BY list, so the leading comma is what keeps both positions valid SQL. It is saved as
    /// Report_TreeString and split again by loadsavenode and the column-removal loops.
    /// </summary>
    public static string selectedColumnFields { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.selectedColumnFields"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.selectedColumnFields"] = value; } }
    /// <summary>
    /// Comma-prefixed header texts matching selectedColumnFields position for position, saved as
    /// Report_TreeText and used by loadsavenode as column headers. Unlike the neighbouring
    /// properties, its getter has no ?? fallback, so it returns null when the key was never
    /// written.
    /// </summary>
    public static string atext { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.atext"]; } set { HttpContext.Current.Session["OperatingSystem_Summary.atext"] = value; } }
    /// <summary>
    /// Join clauses collected for columns added from the tree. filll, fillwhere and the footer
    /// totals splice it after the FROM list. The handlers write it together with Session["join"],
    /// so that both copies hold the same clause text.
    /// </summary>
    public static string join { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.join"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.join"] = value; } }
    /// <summary>
    /// Join clauses needed only by tables that appear in the filter. The query builders copy it
    /// from Session["ffjoin"] before building a query, so it lags one step behind that key until a
    /// query is built.
    /// </summary>
    public static string filjoin { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.filjoin"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.filjoin"] = value; } }
    /// <summary>
    /// Query text read back from the query column of a saved report. The restore paths copy it into
    /// Session["sqlfrmdb"], which fillsave executes.
    /// </summary>
    public static string savedSqlQuery { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.savedSqlQuery"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.savedSqlQuery"] = value; } }
    /// <summary>
    /// Tree-join text read from the joins column of a saved report. The restore paths copy it into
    /// Session["joinsfrmsql"], Session["join"] and the join property.
    /// </summary>
    public static string savedJoinClause { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.savedJoinClause"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.savedJoinClause"] = value; } }
    /// <summary>
    /// Filter-join text read from the filterjoin column of a saved report. The restore paths copy
    /// it into Session["ffjoin"] so the next query includes those joins.
    /// </summary>
    public static string savedFilterJoinClause { get { return (string)HttpContext.Current.Session["OperatingSystem_Summary.savedFilterJoinClause"] ?? ""; } set { HttpContext.Current.Session["OperatingSystem_Summary.savedFilterJoinClause"] = value; } }
    /// <summary>
    /// Session-backed integer that reads as 0 when its key is absent.
    /// </summary>
    public static int GrpCount { get { return (int?)HttpContext.Current.Session["OperatingSystem_Summary.GrpCount"] ?? 0; } set { HttpContext.Current.Session["OperatingSystem_Summary.GrpCount"] = value; } }
    /// <summary>
    /// Data-access helper through which every query, lookup and insert/update/delete command of the
    /// page is run.
    /// </summary>
    ReportBal objbal = new ReportBal();
    ReportService obj1 = new ReportService();
    /// <summary>
    /// Connection created per page instance from the configured connection string. Most handlers
    /// close it in their finally block.
    /// </summary>
    SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
    /// <summary>
    /// Catalogue of join clauses, one per joinable table, rebuilt by Page_Load on every request
    /// because the field lives only as long as the page instance. Lookups search each entry for
    /// "TableName ON" as a substring, so a table can only be joined through the clause written
    /// here.
    /// </summary>
    ArrayList objlist = new ArrayList();
    /// <summary>
    /// Suffix for the IDs of the LinkButtons that the save paths create, giving "Restore
    /// Settings1".
    /// </summary>
    int count = 1;
    /// <summary>
    /// Browser language list captured in InitializeCulture, which runs before Page_Load, so
    /// Page_Load can branch on lan[0].
    /// </summary>
    private string[] lan;
    /// <summary>
    /// Set by RadGrid1_ItemCommand when a PDF export starts and read by RadGrid1_ItemCreated in the
    /// same request, so that only exported items get the compact PDF styling.
    /// </summary>
    private bool isPdfExport = false;


    /// <summary>
    /// Runs before view state is loaded. It resets the report fragments on a fresh visit, chooses a
    /// stylesheet and fills the RadFilter field list from the default XML definition.
    /// </summary>
    protected void Page_Init(object sender, System.EventArgs e)
    {
        String lnk = "<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />";

        // On the first GET, the shared fragments are cleared so the base query is built without
        // columns, groups or joins left over from an earlier visit in the same session.
        if (!IsPostBack)
        {
            selectedColumnFields = "";
            strconca = "";
            join = "";
            atext = "";
            Session["join"] = "";

            // Unchecked means the generated queries restrict results with Is_Managed = 1. The
            // saved showPreviousSystems flag can turn it on later.
            cbxShowPreviouslyManaged.Checked = false;
        }

        // Internet Explorer gets an extra stylesheet link rendered through the literal control.
        if (!string.IsNullOrEmpty(Request.Browser.Browser) && Request.Browser.Browser.ToLower() == "ie")
        {
            litCssLinkTag.Text = string.Format(lnk, "../SiteManagerStylesIE.css");
        }

        // These labels are shown only by an error path later in the same request.
        lblerror.Visible = false;
        lblnodval.Visible = false;
        string mypath;

        if (!IsPostBack)
        {
            // Default field definitions for the filter. The localized branches of Page_Load clear
            // these editors and load their own file.
            mypath = Server.MapPath("XmlFile\\XMLFile3.xml");

            try
            {

                // Any read or cast error in FillRadFilter lands in the catch below and is shown in
                // lblerror, so the page still renders without filter fields.
                FillRadFilter(mypath);

            }
            catch (Exception ex)
            {
                EventLog.logging.LogError(ex, "check Exception");

                lblerror.Text = ex.Message;
            }
            finally
            {
                Con.Close();
            }
        }

    }

    /// <summary>
    /// Reads the XML at the given path into a DataSet and turns each row of its first table into a
    /// RadFilter text-field editor. Each row supplies the DisplayName, FieldName and DataType
    /// columns. Editors are appended and never replaced, so a caller that reloads must clear
    /// FieldEditors first, as the localized branches of Page_Load do.
    /// </summary>
    private void FillRadFilter(string myypath)
    {



        DataSet DS = new DataSet();
        DataTable table = new DataTable();
        // ReadXml infers the schema from the file. A missing file or malformed XML throws, and the
        // caller's catch reports it.
        DS.ReadXml(myypath);
        table = DS.Tables[0];

        foreach (DataRow colum in table.Rows)
        {
            RadFilterTextFieldEditor radFilterColum = new RadFilterTextFieldEditor();



            RadFilter1.FieldEditors.Add(radFilterColum);
            // The (String) casts throw when a row lacks one of these columns, because the value is
            // then DBNull. That aborts the rest of the rows.
            radFilterColum.DisplayName = (String)colum["DisplayName"];
            radFilterColum.FieldName = (String)colum["FieldName"];
            string datatypess = (String)colum["DataType"];



            // DataType is matched as literal text. "typeof(datetime)", "typeof(string)",
            // "typeof(decimal)" and "typeof(bool)" map to those CLR types.
            if (datatypess == "typeof(datetime)")
            {
                radFilterColum.DataType = typeof(DateTime);
            }
            else if (datatypess == "typeof(string)")
            {

                radFilterColum.DataType = typeof(string);
            }
            else if (datatypess == "typeof(decimal)")
            {
                radFilterColum.DataType = typeof(decimal);
            }
            else if (datatypess == "typeof(bool)")
            {
                radFilterColum.DataType = typeof(bool);
            }
            else
            {
                // Any other text, including a different spelling or case, falls through to long.
                radFilterColum.DataType = typeof(long);
            }
        }
    }

    /// <summary>
    /// Runs on every request. It rebuilds the join catalogue, loads the language-specific tree and
    /// filter definitions on the first GET, lists saved reports under the tree nodes, binds the
    /// base query, and restores a report handed over in Session["node"].
    /// </summary>
    public void Page_Load(object sender, EventArgs e)
    {
        try
        {

            // The skin name is refreshed from the combo box only when one was stored earlier. The
            // first visit leaves Session["color"] null.
            if (Session["color"] != null)
            {
                Session["color"] = ((RadComboBoxItem)RadComboBox2.SelectedItem).Text.ToString();
            }

            lblerror.Text = "";
            // Catalogue entries are found by substring. AddColumnToGrid looks for "Slots ON",
            // which also matches the double-spaced "LEFT JOIN  Slots ON", and
            // RadFilter1_ApplyExpressions looks for " Slots ON" with a leading space, which both
            // spellings satisfy.
            objlist.Add("LEFT OUTER JOIN AmtClients ON ManagedSystems.ManagedSystem_ID = AmtClients.ManagedSystem_ID ");
            objlist.Add("LEFT OUTER JOIN  AmtFwModules ON ManagedSystems.ManagedSystem_ID = AmtFwModules.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            // The Asset* clauses reference the Assets table, which the base queries already join
            // with "LEFT JOIN Assets". These clauses therefore only resolve in queries that
            // contain that join.
            objlist.Add("LEFT JOIN AssetClassification ON Assets.Classification_ID = AssetClassification.Classification_ID");
            objlist.Add("LEFT JOIN AssetVendor ON Assets.Vendor_ID = AssetVendor.Vendor_ID");
            objlist.Add("LEFT JOIN AssetMachine_Model ON Assets.Machine_Model_ID = AssetMachine_Model.Machine_Model_ID");
            objlist.Add("LEFT JOIN AssetDepartment ON Assets.Department_ID = AssetDepartment.Department_ID");
            objlist.Add("LEFT JOIN  Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID");
            objlist.Add("LEFT JOIN HardwareSensors ON ManagedSystems.ManagedSystem_ID = HardwareSensors.ManagedSystem_ID ");
            objlist.Add("LEFT JOIN LogicalDisks ON ManagedSystems.ManagedSystem_ID = LogicalDisks.ManagedSystem_ID");
            objlist.Add("LEFT JOIN MemoryModules ON ManagedSystems.ManagedSystem_ID = MemoryModules.ManagedSystem_ID");
            objlist.Add("LEFT JOIN NetworkAdapters ON ManagedSystems.ManagedSystem_ID = NetworkAdapters.ManagedSystem_ID");
            objlist.Add("LEFT JOIN PhysicalDisks ON ManagedSystems.ManagedSystem_ID = PhysicalDisks.ManagedSystem_ID");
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
            // Unlike the other entries this is an INNER JOIN. Once added, systems without a
            // matching Sites row drop out of every count.
            objlist.Add("INNER JOIN Sites ON ManagedSystems.Site_ID = Sites.Site_ID");
            RadGrid1.ClientSettings.AllowColumnsReorder = true;

            RadGrid1.AllowSorting = true;
            // This text is saved as Page_Name. The tree click handlers compare Page_Name with
            // "OperatingSystem" to decide that a saved report opens on this page rather than being
            // redirected.
            lblforsave.Text = "OperatingSystem";

            // lan[0] is the value InitializeCulture left there. That method rewrites lan[0] to
            // "en-US" unless the first browser language is exactly "ru" or "ja".
            if (lan[0] == "de-de")
            {
                if (!IsPostBack)
                {


                    // On the first request the localized tree files replace the default ones.
                    // LOADCUSTOM then appends the saved report names beneath them.
                    RadTreeView1.LoadContentFile("germanXMLFiles\\germOperatingSystem.xml");
                    RadTreeView2.LoadContentFile("germanXMLFiles\\germtransactionreport.xml");
                    RadTreeView3.LoadContentFile("germanXMLFiles\\germOTHERS.xml");
                    string mypath = Server.MapPath("germanXMLFiles\\germXMLFile3.xml");
                    // The editors added in Page_Init from the default file are removed first, so
                    // that the localized definitions do not sit beside them.
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(mypath);
                    LOADCUSTOM();

                }

            }
            else if (lan[0] == "ru" || lan[0] == "ru-RU")
            {
                if (!IsPostBack)
                {


                    RadTreeView1.LoadContentFile("russianXMLFiles\\russionOperatingSystem.xml");
                    RadTreeView2.LoadContentFile("russianXMLFiles\\russiontransactionreport.xml");
                    RadTreeView3.LoadContentFile("russianXMLFiles\\russionOTHERS.xml");
                    string mypath = Server.MapPath("russianXMLFiles\\russionXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(mypath);
                    LOADCUSTOM();

                }
            }
            else if (lan[0] == "ja" || lan[0] == "ja-JP")
            {
                if (!IsPostBack)
                {


                    RadTreeView1.LoadContentFile("japanXMLFiles\\japanOperatingSystem.xml");
                    RadTreeView2.LoadContentFile("japanXMLFiles\\japantransactionreport.xml");
                    RadTreeView3.LoadContentFile("japanXMLFiles\\japanOTHERS.xml");
                    string mypath = Server.MapPath("japanXMLFiles\\japanXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(mypath);
                    LOADCUSTOM();

                }
            }


            else
            {
                if (!IsPostBack)
                {

                    // Default tree content. The saved-report listing below adds children at fixed
                    // child positions of these files.
                    RadTreeView1.LoadContentFile("XmlFile\\OperatingSystemSummary.xml");
                    RadTreeView2.LoadContentFile("XmlFile\\transactionreport.xml");
                    RadTreeView3.LoadContentFile("XmlFile\\OTHERS.xml");




                }
                // Every session key that the restore, save and filter paths read is reset, so a
                // fresh visit does not pick up queries, joins or filter state from a report opened
                // earlier in the same session.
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

                    DataTable dt = new DataTable();
                    DataTable dtrans = new DataTable();
                    DataTable dttick = new DataTable();
                    // Save_Report rows are split by Page_Name. Transaction and ticketing reports
                    // go to their own trees, and everything else, including OperatingSystem
                    // reports, is listed under RadTreeView1.
                    dt = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
                    dtrans = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
                    dttick = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");
                    RadTreeNode RadTreeNode = new RadTreeNode("CUSTOM REPORTS");
                    RadTreeNode.ForeColor = System.Drawing.Color.DarkBlue;
                    RadTreeNode.Font.Bold = true;
                    RadTreeNode RadTreeNode1 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
                    RadTreeNode1.ForeColor = System.Drawing.Color.DarkBlue;
                    RadTreeNode1.Font.Bold = true;
                    RadTreeNode RadTreeNode2 = new RadTreeNode("TICKETING CUSTOM REPORTS");
                    RadTreeNode2.ForeColor = System.Drawing.Color.DarkBlue;
                    RadTreeNode2.Font.Bold = true;

                    // Each saved report becomes a child of the sixth child (index 5) of the first
                    // root of RadTreeView1. The content file must therefore have at least six
                    // children there, or the indexer throws and the catch shows the message.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string spanelname = dt.Rows[i]["Report_Name"].ToString();
                        String spanelvalue = RadTreeView1.Nodes[0].Value;

                        RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(spanelname));
                        RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[3].Font.Bold = true;

                        RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
                        LinkButton LinkButton = new LinkButton();
                        // ItemArray[0] is Report_Name because the query selects it first. The
                        // hidden LinkButton therefore gets the report name as its ID and is wired
                        // to Restore.
                        LinkButton.ID = dt.Rows[i].ItemArray[0].ToString();
                        LinkButton.Attributes.Add("runat", "server");
                        LinkButton.Text = dt.Rows[i]["Report_Name"] + "<br/>";
                        LinkButton.Click += new System.EventHandler(Restore);
                        panel1.Controls.Add(LinkButton);
                        panel1.Visible = false;

                    }

                    // Transaction and ticketing report names go under the third child (index 2) of
                    // the first root of their trees, which carries the same shape requirement on
                    // those content files.
                    for (int i = 0; i < dtrans.Rows.Count; i++)
                    {
                        string sTransactionName = dtrans.Rows[i]["Report_Name"].ToString();

                        RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(sTransactionName));
                        RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    for (int i = 0; i < dttick.Rows.Count; i++)
                    {
                        string sTicketingName = dttick.Rows[i]["Report_Name"].ToString();

                        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(sTicketingName));
                        RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }

                    // Only second-level nodes of each tree are shrunk; deeper levels keep their
                    // default size.
                    foreach (RadTreeNode node in RadTreeView1.Nodes)
                    {
                        foreach (RadTreeNode subnode in node.Nodes)
                        {
                            subnode.Style["font-size"] = "xx-small";


                        }
                    }
                    foreach (RadTreeNode node in RadTreeView2.Nodes)
                    {
                        foreach (RadTreeNode subnode in node.Nodes)
                        {
                            subnode.Style["font-size"] = "xx-small";


                        }
                    }
                    foreach (RadTreeNode node in RadTreeView3.Nodes)
                    {
                        foreach (RadTreeNode subnode in node.Nodes)
                        {
                            subnode.Style["font-size"] = "xx-small";


                        }
                    }
                }

            }
            // These labels stay hidden, but their Text is still carried in view state between
            // postbacks. lblfilterexp, lblwhereexp and lblnodval act as the page's record of the
            // current filter and group node.
            lblfilterexp.Visible = false;
            lblwhereexp.Visible = false;
            lblnodevalue.Visible = false;
            lblnodetext.Visible = false;
            lblreporterror.Visible = false;
            lblreportname.Visible = false;
            lblforsave.Visible = false;
            btnsave.Visible = false;
            // The Save button appears only once a report name has been loaded into lblreportname,
            // which happens in Restore or RadTreeView1_NodeClick.
            if (lblreportname.Text != "")
            {
                btnsave.Visible = true;
            }
            if (!IsPostBack)
            {
                // The first request binds the unfiltered base query. Later requests rebind through
                // the individual event handlers and RadFilter1_PreRender.
                filll();
                styleee();
                RadGrid1.GroupingSettings.CaseSensitive = false;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;

            }
            // Session["node"] is set by another page or a tree handler before redirecting here.
            // Restore clears it after loading, so the restore happens once.
            if (Session["node"] != null)
            {
                selectedColumnFields = "";
                string Reportval = Session["node"].ToString();
                // The report name string is passed as sender. Restore ignores both arguments and
                // reads Session["node"] itself.
                Restore(Reportval, e);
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
    /// Runs before Page_Load and sets the request culture from the first browser language. Only an
    /// exact "ru" or "ja" selects Russian or Japanese. Every other value, including "ru-RU" or
    /// "de-de", is overwritten with "en-US" in lan[0]. Session["culture"] keeps the choice for
    /// RadFilter1_PreRender.
    /// </summary>
    protected override void InitializeCulture()
    {

        lan = Request.UserLanguages;


        if (lan[0] == "ru")
        {


            Session["culture"] = "ru-RU";
            UICulture = "ru-RU";
            Culture = "ru-RU";

            // CreateSpecificCulture drives number and date formatting on the thread, while
            // CurrentUICulture drives which resource texts, such as the health names, are
            // returned.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            base.InitializeCulture();
        }
        else if (lan[0] == "ja")
        {


            Session["culture"] = "ja-JP";
            UICulture = "ja-JP";
            Culture = "ja-JP";

            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja-JP");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            base.InitializeCulture();
        }
        else
        {
            // The array element itself is replaced, so Page_Load later sees "en-US" and takes its
            // default branch.
            lan[0] = "en-US";
            Session["culture"] = lan[0];
            UICulture = lan[0];
            Culture = lan[0];


            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(lan[0]);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(lan[0]);
            base.InitializeCulture();


        }

    }
    /// <summary>
    /// Rebuilds the saved-report listing after a save or on a localized first load. Only the
    /// RadTreeView1 custom-report node is cleared before refilling. The transaction and ticketing
    /// nodes are appended to as in Page_Load. A hidden Restore LinkButton is added to panel1 per
    /// OS-side report.
    /// </summary>
    public void LOADCUSTOM()
    {
        RadTreeView1.Nodes[0].Nodes[5].Nodes.Clear();
        DataTable dt = new DataTable();
        DataTable dtrans = new DataTable();
        DataTable dttick = new DataTable();
        dt = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
        dtrans = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
        dttick = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");
        RadTreeNode RadTreeNode = new RadTreeNode("CUSTOM REPORTS");
        RadTreeNode.ForeColor = System.Drawing.Color.DarkBlue;
        RadTreeNode.Font.Bold = true;
        RadTreeNode RadTreeNode1 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
        RadTreeNode1.ForeColor = System.Drawing.Color.DarkBlue;
        RadTreeNode1.Font.Bold = true;
        RadTreeNode RadTreeNode2 = new RadTreeNode("TICKETING CUSTOM REPORTS");
        RadTreeNode2.ForeColor = System.Drawing.Color.DarkBlue;
        RadTreeNode2.Font.Bold = true;

        for (int i = 0; i < dt.Rows.Count; i++)
        {

            string spanelname = dt.Rows[i]["Report_Name"].ToString();
            String spanelvalue = RadTreeView1.Nodes[0].Value;

            RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(spanelname));
            RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
            RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
            LinkButton LinkButton = new LinkButton();
            // The button ID is the report name, taken from the first selected column.
            LinkButton.ID = dt.Rows[i].ItemArray[0].ToString();
            LinkButton.Attributes.Add("runat", "server");
            LinkButton.Text = dt.Rows[i]["Report_Name"] + "<br/>";
            LinkButton.Click += new System.EventHandler(Restore);
            panel1.Controls.Add(LinkButton);
            panel1.Visible = false;

        }

        for (int i = 0; i < dtrans.Rows.Count; i++)
        {
            string sTransactionName = dtrans.Rows[i]["Report_Name"].ToString();

            RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(sTransactionName));
            RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
            RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
        }
        for (int i = 0; i < dttick.Rows.Count; i++)
        {
            string sTicketingName = dttick.Rows[i]["Report_Name"].ToString();

            RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(sTicketingName));
            RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
            RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
        }

    }

    /// <summary>
    /// Loads the saved report named in Session["node"] and does nothing when that key is null. It
    /// removes the previous report's extra columns, reads each stored field of the Save_Report row
    /// with its own query keyed on Report_Name, and copies them into the session properties and
    /// controls. It then restores skin, checkbox and filter state and lets loadsavenode rebuild the
    /// columns and run the stored query. Session["node"] is cleared in finally so that later
    /// requests do not restore again.
    /// </summary>
    public void Restore(object sender, EventArgs e)
    {

        if (Session["node"] != null)
        {
            string aggg = "";
            String savedagg = "";
            Boolean shouldManagedBeShowing = false;

            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";
            try
            {//Remove the grid columns of old saved report before loading new report
                //This is to fix the issue that left seleceted columns from previous report in the newely loaded report
                if (selectedColumnFields != "")
                {
                    //storing teh count of old columns in the session
                    String[] ss = selectedColumnFields.Split(new char[] { ',' });
                    // The leading comma makes the first split entry empty, so Count - 1 is the
                    // number of real columns. For example, ",A.x,B.y" splits into 3 parts and the
                    // loop removes two columns.
                    Session["OldCount"] = ss.Length;
                    int Count = Convert.ToInt32(Session["OldCount"].ToString());
                    // The removal index never changes, so each RemoveAt shifts the next column
                    // into position 4. Columns before that position are left untouched.
                    int i = 4;
                    //Remove the Oldly selectd columns
                    for (int j = 0; j < Count - 1; j++)
                    {
                        RadGrid1.MasterTableView.Columns.RemoveAt(i);
                        GridBoundColumn column = new GridBoundColumn();

                        column.DataField = "";
                        column.HeaderText = "";
                        column.UniqueName = "";
                    }
                }
                Session["OldCount"] = null;


                // Restore BackGround Slection To SavedAs
                btnsave.Visible = true;

                // Grouping from the previous report is cleared and the grid rebound before new
                // settings are loaded, so stale group headers do not survive.
                RadGrid1.MasterTableView.GroupByExpressions.Clear();
                RadGrid1.Rebind();

                string modulestr = "";
                RadFilter1.RootGroup.Expressions.Clear();
                // The report name has its quotes doubled once here and is then spliced into each
                // of the following lookups.
                string ss1 = EscapeSqlValue(Session["node"].ToString());
                string filterkey = "user";
                RadFilter1.RootGroup.Expressions.Clear();
                GridSettingsPersister a = new GridSettingsPersister(RadGrid1);
                // Report_String holds the grid settings text that
                // GridSettingsPersister.SaveSettings produced in btnsave_Click or saveas.
                // LoadSettings reapplies it to RadGrid1.
                savedagg = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + ss1 + "'");
                a.LoadSettings(savedagg);
                aggg = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + ss1 + "'");
                //Exclusitiy Checkbx status
                string showManSys = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + ss1 + "'");
                // The save paths write "True" or "False". Boolean.Parse accepts those in any case
                // but throws on anything else, and the catch then shows the message and stops the
                // restore.
                shouldManagedBeShowing = Boolean.Parse(showManSys);



                modulestr = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + ss1 + "'");


                selectedColumnFields = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + ss1 + "'");
                // Session copies of the column list and header texts are what loadsavenode reads,
                // so they must be set before it runs.
                Session["savedtreetogridcolumns"] = selectedColumnFields.ToString();

                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + ss1 + "'");

                Session["Savedtreetogridcolumnsheadertext"] = atext;


                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + ss1 + "'");
                //Report heading on report
                Label1.Text = lblreportname.Text;
                //if report is not OS summary then delete button is visible
                if (Label1.Text != "Operating System Summary Report")
                {
                    btndelete.Visible = true;
                }
                Session["fexp"] = modulestr;
                selectedColumnFields = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + ss1 + "'");
                // The stored query goes to Session["sqlfrmdb"], where fillsave executes it
                // verbatim when no filter is active.
                savedSqlQuery = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["sqlfrmdb"] = savedSqlQuery;
                savedJoinClause = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["joinsfrmsql"] = savedJoinClause;

                // The saved join text is written to Session["join"], Session["joinsfrmsql"] and
                // the join property, so later column additions find existing joins wherever they
                // look.
                Session["join"] = savedJoinClause;

                join = savedJoinClause;
                savedFilterJoinClause = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["ffjoin"] = savedFilterJoinClause;

                // Restoring groupstr into strconca makes filll and fillwhere include the saved
                // group columns in SELECT and GROUP BY.
                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + ss1 + "'");

                RadComboBox2.SelectedItem.Text = aggg;

                //Style for radgrid and radcombobox
                RadComboBox2.Skin = aggg;
                RadGrid1.Skin = aggg;
                RadFilter1.Skin = aggg;
                btnsave.Skin = aggg;
                btnsaveas.Skin = aggg;
                RadWindowManager1.Skin = aggg;
                txtreportname.Skin = aggg;
                RadComboBox2.Skin = aggg;
                Session["color"] = aggg;

                //Restore Show Previously Managed Systems Checkbox Status
                cbxShowPreviouslyManaged.Checked = shouldManagedBeShowing;

                // When a filter was saved, its view state is loaded back into the root group
                // through ExpressionPersister, whose Save is called in
                // RadFilter1_ApplyExpressions. RecreateControl then redraws the filter with those
                // expressions.
                if (modulestr != "")
                {
                    ExpressionPersister expers = new ExpressionPersister();

                    ((IStateManager)RadFilter1.RootGroup).LoadViewState(expers.Load());
                    RadFilter1.RecreateControl();

                }
                else
                {
                    RadFilter1.RecreateControl();
                }

                // loadsavenode runs on every path. It adds the saved columns and calls fillsave,
                // or fillwhere when lblfilterexp holds a condition.
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (selectedColumnFields != "")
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
                    if (selectedColumnFields != "")
                    {

                        loadsavenode();

                    }
                    else
                    {
                        loadsavenode();
                    }
                }
                savedagg = "";
                // Firing the apply command raises RadFilter1_ApplyExpressions. That handler
                // rebuilds the WHERE clause and filter joins from the restored expressions and
                // requeries the grid.
                if (modulestr != "")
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

                Session["node"] = null;
            }
        }



    }
    /// <summary>
    /// Builds and runs the unfiltered summary query from the session fragments, stores it in
    /// Session["fillquery"], binds the grid, and re-applies the filter if one is present. For
    /// example, with selectedColumnFields ",Tbl.ColA", strconca "" and the checkbox unchecked, the
    /// text ends "count(*) as Total ,Tbl.ColA  FROM ManagedSystems LEFT JOIN Assets ... WHERE
    /// Is_Managed = 1  GROUP BY ...OSServicePack,Tbl.ColA ".
    /// </summary>
    private void filll()
    {
        try
        {
            // The filter joins are copied in first so that columns referenced by the saved filter
            // still resolve. When the key is null, filjoin keeps its previous session value.
            if (Session["ffjoin"] != null)
            {
                filjoin = Session["ffjoin"].ToString();
            }
            // When the box is checked, the clause is dropped and systems no longer managed are
            // counted too. This query has no other WHERE, so the test starts with WHERE.
            String exclusivityWhereClause = " WHERE Is_Managed = 1 ";
            if (cbxShowPreviouslyManaged.Checked)
            {
                exclusivityWhereClause = "";
            }

            string query = "SELECT ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack " +
                ",count(*) as Total " + selectedColumnFields + " " + strconca + " FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID " + filjoin + " " +
                join + exclusivityWhereClause + " GROUP BY ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack" + selectedColumnFields +
                " " + strconca;
            // This text is what a later save stores as the query column when no filter is active.
            // AddColumnToGrid also searches it to detect columns already present.
            Session["fillquery"] = query.ToString();
            DataTable dt = new DataTable();
            dt = objbal.ExecuteQuery(query);
            RadGrid1.DataSource = dt;
            RadGrid1.GroupingEnabled = true;
            styleee();
            RadGrid1.DataBind();

            //Check if any filter are applied
            Boolean BFire = false;
            // Only expressions directly under the root that are not groups count. A root holding
            // only nested groups does not trigger the re-apply.
            foreach (RadFilterExpression expression in RadFilter1.RootGroup.Expressions)
            {
                if (!(expression is RadFilterGroupExpression))
                {
                    BFire = true;
                }
            }
            if (BFire)
            {
                // Applying the filter raises RadFilter1_ApplyExpressions, which calls fillwhere.
                // The grid therefore ends up bound to filtered rows even though this method bound
                // unfiltered ones first.
                RadFilter1.FireApplyCommand();
            }
        }
        catch (Exception ex)
        {
            Session["flag3"] = null;
            lblerror.Visible = true;

            lblerror.Text = ex.Message;
            // A message containing "invocation" is reported as a total overflow. Session["flag3"]
            // = "active" tells condition to show the matching alert.
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag3"] = "active";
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
    /// Runs the filtered summary query, using lblwhereexp as set by RadFilter1_ApplyExpressions ("
    /// WHERE &lt;condition&gt;"). Two variants differ only in whether Session["ffjoin"] is present.
    /// Each variant also builds a text without the Assets join or WHERE and stores it in
    /// Session["fillwherequery"], while the WHERE version is what gets executed. When lblwhereexp
    /// is empty, neither variant is built.
    /// </summary>
    private void fillwhere()
    {

        try
        {
            string filed = lblfilterexp.Text;
            string Rstr = filed;
            string[] rstr1;
            char[] del1 = { '(', '.', '[', '.' };
            rstr1 = Rstr.Split(del1);

            // Here the managed test follows the filter's WHERE, so it is joined with AND rather
            // than starting a clause.
            string exclusivityWhereClause = " AND Is_Managed = 1 ";
            if (cbxShowPreviouslyManaged.Checked)
            {
                exclusivityWhereClause = "";
            }

            string fillwhere = "";
            string fill = "";
            if (lblwhereexp.Text != "" && Session["ffjoin"] != null)
            {
                // The filter joins are refreshed before building, so tables named only in the
                // filter are joined.
                filjoin = Session["ffjoin"].ToString();
                fill = "SELECT ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack " +
                   ",count(*) as Total " + selectedColumnFields + " " + strconca + " FROM ManagedSystems " + filjoin + " " + join + "  GROUP BY ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack" + selectedColumnFields +
                   " " + strconca;
                // For example, with lblwhereexp " WHERE (Tbl.ColA = 'x')" and the box unchecked,
                // the text reads "... join  WHERE (Tbl.ColA = 'x') AND Is_Managed = 1  GROUP BY
                // ...".
                fillwhere = "SELECT ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack " +
                   ",count(*) as Total " + selectedColumnFields + " " + strconca + " FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID  " + filjoin + " " +
                join + " " + lblwhereexp.Text + exclusivityWhereClause + "  GROUP BY ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack" + selectedColumnFields +
                   " " + strconca;
                // The stored text is the one without WHERE. The save paths persist it as the query
                // column when a filter exists.
                Session["fillwherequery"] = fill.ToString();
            }


            if (lblwhereexp.Text != "" && Session["ffjoin"] == null)
            {
                // Same shape without filter joins, for when the filter touched no table that
                // needed one.
                fill = "SELECT ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack " + ",count(*) as Total " + selectedColumnFields + " " + strconca +
                    " FROM ManagedSystems " + join + "  GROUP BY ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack" + selectedColumnFields +
                   " " + strconca;
                fillwhere = "SELECT ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack " +
                   ",count(*) as Total " + selectedColumnFields + " " + strconca + " FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID  " +
                join + " " + lblwhereexp.Text + exclusivityWhereClause + "  GROUP BY ManagedSystems.OperatingSystem,ManagedSystems.OSVersion,ManagedSystems.OSServicePack" + selectedColumnFields +
                   " " + strconca;
                Session["fillwherequery"] = fill.ToString();
            }

            DataTable dt = new DataTable();

            // Executes the WHERE version. Binding happens before styleee here, the reverse of the
            // order in filll.
            dt = objbal.ExecuteQuery(fillwhere);
            RadGrid1.DataSource = dt;
            RadGrid1.DataBind();
            RadGrid1.GroupingEnabled = true;
            styleee();
        }

        catch (Exception ex)
        {

            Session["flag3"] = null;
            lblerror.Visible = true;


            lblerror.Text = ex.Message;
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag3"] = "active";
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
    /// Replays the query stored with a saved report (Session["sqlfrmdb"]) instead of rebuilding it,
    /// so the restored grid shows the data the report was saved with. An empty stored query leaves
    /// the grid as it is. A null key makes ToString throw, and the catch shows the message.
    /// </summary>
    public void fillsave()
    {
        try
        {
            String query = Session["sqlfrmdb"].ToString();


            if (query != "")
            {
                // The replayed text also becomes Session["fillquery"], so a later save of this
                // report stores it again.
                Session["fillquery"] = query.ToString();
                DataTable dt = new DataTable();


                dt = objbal.ExecuteQuery(query);
                RadGrid1.DataSource = dt;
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


    /// <summary>
    /// Requeries with whichever builder matches the current filter state: filll when lblfilterexp
    /// is empty, fillwhere otherwise. Sorting, paging, page size, the paging checkbox and the
    /// filter's PreRender all go through here.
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
            // A flag left by filll or fillwhere turns the raw error into the overflow alert that
            // tells the user to switch the aggregate to None. The flag is reset either way.
            if (Session["flag3"] == "active")
            {
                lblerror.Text = "Total Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select 'None' Option to Continue";


                RadWindowManager1.RadAlert("Total <br /><b>Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select Option - None - to Continue<br />", 500, 200, "Total Overflow", "callBackFn");


            }
            else
            {
                lblerror.Text = ex.Message;
            }
            Session["flag3"] = null;
            EventLog.logging.LogError(ex, "check Exception");
        }
        finally
        {
            Con.Close();
        }
    }

    /// <summary>
    /// Enables client-side column reorder with animations, grouping, the group panel and
    /// drag-to-group. Setting these repeatedly is harmless, so every rebind path calls it.
    /// </summary>
    public void styleee()
    {
        RadGrid1.ClientSettings.AllowColumnsReorder = true;
        RadGrid1.ClientSettings.ColumnsReorderMethod = GridClientSettings.GridColumnsReorderMethod.Reorder;
        RadGrid1.ClientSettings.Animation.AllowColumnReorderAnimation = true;
        RadGrid1.GroupingEnabled = true;
        RadGrid1.ShowGroupPanel = true;
        RadGrid1.ClientSettings.AllowDragToGroup = true;
        RadGrid1.ClientSettings.Animation.AllowColumnRevertAnimation = true;
    }
    /// <summary>
    /// Turns the filter tree into SQL and requeries. Health texts typed into direct equal-to and
    /// contains expressions are first rewritten to stored numbers, and the filter state is saved.
    /// The tree is converted to a condition with RadFilterSqlQueryProvider, the tables it names are
    /// worked out, and their catalogue joins go into Session["ffjoin"]. Finally lblwhereexp is set
    /// and the grid rebound. Expressions inside nested groups are not rewritten.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        try
        {
            foreach (RadFilterExpression element in e.ExpressionRoot.Expressions)
            {
                // Convert health texts to their stored values
                if (element is RadFilterEqualToFilterExpression<string>)
                {
                    RadFilterEqualToFilterExpression<string> filter = (element as RadFilterEqualToFilterExpression<string>);

                    String fieldName = filter.FieldName.Trim();
                    String value = filter.Value.Trim();
                    RadFilterFunction function = element.FilterFunction;

                    switch (filter.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":

                            // Matching is a case-insensitive substring test against each resource
                            // text, in this fixed order. A typed value found inside several texts
                            // takes the first match, and a value found in none is left unchanged
                            // and reaches SQL as text.
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (1).ToString();
                            }
                            else if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (12).ToString();
                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (9).ToString();
                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (6).ToString();
                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (0).ToString();
                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (2).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (3).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (15).ToString();
                            }

                            break;

                        default:

                            break;
                    }
                }
                else if (element is RadFilterContainsFilterExpression)
                {
                    RadFilterContainsFilterExpression filter = (element as RadFilterContainsFilterExpression);
                    String fieldName = filter.FieldName.Trim();
                    String value = filter.Value.Trim();
                    RadFilterFunction function = element.FilterFunction;

                    switch (filter.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":

                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (1).ToString();
                            }
                            else if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (12).ToString();
                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (9).ToString();
                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (6).ToString();
                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (0).ToString();
                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (2).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (3).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(value.ToUpper()))
                            {
                                filter.Value = (15).ToString();
                            }

                            break;

                        default:

                            break;
                    }
                }
            }

            // The filter state is saved after the rewrite, so the stored expressions hold numbers.
            // RadTreeView1_NodeClick maps those numbers back to texts after loading.
            ExpressionPersister hf1 = new ExpressionPersister();
            hf1.Save(((IStateManager)e.ExpressionRoot).SaveViewState());

            string nodeval = "," + lblnodval.Text;
            RadGrid1.GroupingEnabled = true;
            RadFilterSqlQueryProvider provider = new RadFilterSqlQueryProvider();
            provider.ProcessGroup(e.ExpressionRoot);

            // The provider's SQL condition goes into lblfilterexp and is scanned word by word
            // below to find table names.
            string filterexp = provider.Result;

            lblfilterexp.Text = filterexp;
            ArrayList ajoin = new ArrayList();
            ArrayList ajoin1 = new ArrayList();
            string result1 = "";
            string T = "";
            int P = 0;
            int Q = 0;


            // The condition is split on spaces. A word containing '(' and '.' is taken as opening
            // a field reference. For example, "([Slots.SlotType]" becomes " [Slots.SlotType]", the
            // part before the first dot is " [Slots", and stripping the brackets and spaces leaves
            // "Slots".
            for (Q = 0; Q < lblfilterexp.Text.Split(' ').Length; Q++)
            {
                // ajoin grows by one for each matching word, so p - 1 is always the index of the
                // word just added.
                int p = P + 1;

                if (lblfilterexp.Text.Split(' ')[Q].Contains('(') && lblfilterexp.Text.Split(' ')[Q].Contains('.'))
                {
                    // A negated field starts with "NOT(". Removing that prefix leaves the
                    // bracketed name for the same table extraction.
                    if (lblfilterexp.Text.Split(' ')[Q].Contains("NOT("))
                    {
                        T = (lblfilterexp.Text.Split(' ')[Q].Replace("NOT(", ""));
                    }
                    else
                    {

                        T = (lblfilterexp.Text.Split(' ')[Q].Replace('(', ' '));

                    }

                    ajoin.Add(T);
                    string[] bb = (string[])ajoin.ToArray(typeof(string));
                    string[] array1 = bb[p - 1].Split('.');
                    string source = array1[0].Replace('[', ' ').Trim();
                    result1 = source.Replace("]", "").Trim();
                    ajoin1.Add(result1);
                    P = p;
                }
                else if (lblfilterexp.Text.Split(' ')[Q].Contains(')') && lblfilterexp.Text.Split(' ')[Q].Contains('.'))
                {
                    if (lblfilterexp.Text.Split(' ')[Q].Contains("NOT("))
                    {
                        T = lblfilterexp.Text.Split(' ')[Q].Replace("NOT(", "");

                    }
                    else
                    {

                        T = lblfilterexp.Text.Split(' ')[Q].ToString();
                    }
                    ajoin.Add(T);
                    string[] bb = (string[])ajoin.ToArray(typeof(string));
                    string[] array1 = bb[p - 1].Split('.');
                    string source = array1[0].Replace('[', ' ').Trim();
                    result1 = source.Replace("]", "").Trim();

                    P = p;
                    ajoin1.Add(result1);


                }
            }


            string[] aa = (string[])ajoin1.ToArray(typeof(string));

            // Distinct means each table is considered once, however often the filter mentions it.
            string[] unique = aa.Distinct().ToArray();
            int count = unique.Count();
            // The filter-join accumulator is reset so that only joins for this filter are
            // collected.
            Session["Fjoin"] = null;
            for (Q = 0; Q < count; Q++)
            {
                string myString;
                String myString1;
                if (Session["join"] != null)
                {
                    myString = Session["join"].ToString();
                    myString1 = Session["join"].ToString();
                }
                ArrayList objlist = new ArrayList();
                objlist = this.objlist;
                for (int i = 0; i < objlist.Count; i++)
                {
                    string obl = objlist[i].ToString();
                    // A clause is taken when it contains " Table ON" with a leading space and the
                    // tree joins in join do not already cover that table. This avoids joining the
                    // same table twice.
                    if (obl.Contains(" " + unique[Q] + " ON") && (!(join.Contains(unique[Q] + " ON"))))
                    {
                        string po = objlist[i].ToString();

                        Session["Fjoin"] = Session["Fjoin"] + " " + po;
                    }
                }
                if (Session["Fjoin"] != null)
                {
                    string fils = Session["Fjoin"].ToString();

                    // Session["ffjoin"] receives the accumulated clauses and is read by fillwhere
                    // and the save paths. When no table needed a clause, Fjoin stays null and
                    // ffjoin keeps its previous value.
                    Session["ffjoin"] = fils;


                }


            }
            if (lblfilterexp.Text.Trim() != "")
            {
                // The reshaped condition becomes both the WHERE clause (with a leading space) and
                // the new lblfilterexp. It is also kept in Session["RadFilterExpressions"].
                string filed3 = ReportBal.FieldNamesInParentheses(lblfilterexp.Text);
                lblwhereexp.Text = " WHERE " + filed3.ToString().Trim();
                lblfilterexp.Text = filed3.ToString();
                Session["RadFilterExpressions"] = filed3.ToString();

                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                {

                    // Any non-empty filter or group node reruns the filtered query.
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
                SqlDataSource SqlDataSource1 = new SqlDataSource();

            }


            // With an empty filter, a saved report's query is replayed if there is one, otherwise
            // the base query is rebuilt.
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
    /// Only re-enables sorting. Data is supplied by the explicit DataSource assignments and
    /// DataBind calls in filll, fillwhere and fillsave, not by this event.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        RadGrid1.AllowSorting = true;

    }

    // after grouping criteria changed, rebuild the grid query for the new grouping
    protected void RadGrid1_GroupsChanging(object sender, GridGroupsChangingEventArgs e)
    {
        try
        {
            RadGrid1.AllowSorting = true;
            RadGrid1.GroupingEnabled = true;

            RadGrid1.DataBind();
            lblnodevalue.Text = "";
            lblnodetext.Text = "";
            string nodeval = "," + lblnodval.Text;

            RadGrid1.GroupingEnabled = true;
            RadGrid1.DataBind();
            string grc12;
            // The first space-separated word of the grouping expression is taken as the field
            // being ungrouped or changed.
            grc12 = e.Expression.Expression;


            string grcsn = grc12;

            string[] arrayvalue = { "" };
            arrayvalue[0] = grcsn.Split(' ')[0];



            string selectedmeasureitms3barvalue = "";
            // strconca is split on commas, and every entry containing that field is gathered with
            // a leading comma. For example, ",Slots.SlotType" with the field "SlotType" yields
            // ",Slots.SlotType".
            String[] subtable = strconca.Split(new char[] { ',' });
            for (int k = 0; k < subtable.Length; k++)
            {
                if (subtable[k].Contains(arrayvalue[0]))
                {
                    selectedmeasureitms3barvalue = selectedmeasureitms3barvalue + ',' + subtable[k].ToString();
                }
            }

            // Cutting at the first dot and then splitting on commas leaves ["", "Slots"].
            // misubtable2[1] is the table name. This is only read inside the branch below, which
            // requires a non-empty match.
            string[] grcss1 = selectedmeasureitms3barvalue.Split(new char[] { '.' });
            string sselected1 = grcss1[0];

            String[] misubtable2 = sselected1.Split(new char[] { ',' });




            // With Sql join
            if (strconca != "" && selectedmeasureitms3barvalue != "")
            {
                // The matched entries are removed, so the group columns leave SELECT and GROUP BY
                // on the next query.
                strconca = strconca.Replace(selectedmeasureitms3barvalue, "");

                if (selectedColumnFields != "")
                {

                    // The table's join is dropped only when neither the group list nor the tree
                    // columns still name the table. A join still needed by another column
                    // survives.
                    if (strconca.Contains(misubtable2[1]) == false && selectedColumnFields.Contains(misubtable2[1]) == false)
                    {
                        string joinl;
                        if (Session["join"] != null)
                        {
                            joinl = Session["join"].ToString();
                        }
                        else
                        {
                            // With no live join text, the saved report's joins are used as the
                            // starting point.
                            joinl = Session["joinsfrmsql"].ToString();
                            join = joinl;
                        }
                        ArrayList objlist = new ArrayList();
                        objlist = this.objlist;
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string obl = objlist[i].ToString();
                            if (obl.Contains(misubtable2[1] + " ON"))
                            {
                                string po = objlist[i].ToString();
                                // Removing the catalogue clause by exact substring only works when
                                // the join text holds it verbatim, which it does because every add
                                // path copies catalogue entries unchanged.
                                string countvalll = joinl.Replace(po, "");
                                Session["join"] = countvalll;
                                join = Session["join"].ToString();
                            }
                        }


                    }
                }

                if (selectedColumnFields == "")
                {
                    if (strconca.Contains(misubtable2[1]) == false)
                    {
                        string joinl;
                        if (Session["join"] != null)
                        {
                            joinl = Session["join"].ToString();
                        }
                        else
                        {
                            joinl = Session["joinsfrmsql"].ToString();
                            join = joinl;
                        }
                        ArrayList objlist = new ArrayList();
                        objlist = this.objlist;
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string obl = objlist[i].ToString();
                            if (obl.Contains(misubtable2[1] + " ON"))
                            {
                                string po = objlist[i].ToString();
                                string countvalll = joinl.Replace(po, "");
                                Session["join"] = countvalll;
                                join = Session["join"].ToString();
                            }
                        }
                    }
                }
            }



            // With an active filter, the WHERE label is rebuilt from lblfilterexp and the filtered
            // query rerun.
            if (lblwhereexp.Text.Trim() != "" && lblfilterexp.Text.Trim() != "")
            {
                lblwhereexp.Text = " " + "WHERE" + " " + lblfilterexp.Text.ToString().Trim();

                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                {

                    fillwhere();
                }
                SqlDataSource SqlDataSource1 = new SqlDataSource();


            }

            // A remaining group node or an empty filter reruns the base query, which re-applies
            // any filter itself.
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

    // Adds a tree node's text and value as a row and binds the grid to the table

    private void AddRowToGrid(DataTable dt, RadTreeNode node)
    {
        // header, value
        string[] x = { node.Text, node.Value };
        // The row is built from the node's text and value, so dt needs at least two columns. Each
        // call rebinds the grid to the whole table.
        dt.Rows.Add(x);
        RadGrid1.DataSource = dt;
        RadGrid1.DataBind();
    }

    /// <summary>
    /// Routes a tree drag. A drop on another tree node moves the dragged node or nodes within the
    /// tree. A drop on the group panel adds each dragged node as a group column through
    /// AddColumnToGrid. A drop on the grid body adds a column through addcolumn2grid, which takes
    /// its field from RadTreeView1.SelectedNode rather than from the dragged node.
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {
        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;
        RadTreeViewDropPosition dropPosition = e.DropPosition;



        //For single and multiple selection
        if (destNode != null)
        {
            // With one selected node or none, only the dragged node moves. With several selected,
            // each selected node is moved to the same target.
            if (sourceNode.TreeView.SelectedNodes.Count <= 1)
            {
                PerformDragAndDrop(dropPosition, sourceNode, destNode);
            }
            else if (sourceNode.TreeView.SelectedNodes.Count > 1)
            {

                foreach (RadTreeNode node in sourceNode.TreeView.SelectedNodes)
                {
                    PerformDragAndDrop(dropPosition, node, destNode);
                }
            }
        }
        //For grouping
        else if (e.HtmlElementID == RadGrid1.GroupPanel.ClientID)
        {
            DataTable dt = (DataTable)Session["DataTable"];
            foreach (RadTreeNode node in e.DraggedNodes)
            {

                // The grid is rebound before each node is added so that the group is applied to
                // current data.
                RadGrid1.Rebind();
                AddColumnToGrid(dt, node);

            }

        }


        else if (e.HtmlElementID == RadGrid1.ClientID)
        {
            DataTable dt = (DataTable)Session["DataTable"];
            foreach (RadTreeNode node in e.DraggedNodes)
            {

                addcolumn2grid();

            }

        }



    }
    /// <summary>
    /// Moves a tree node to a new place. Dropping a node on itself or on one of its own descendants
    /// is refused before anything changes. Otherwise the node is detached from its owner and
    /// inserted under, before or after the target according to the drop position.
    /// </summary>
    private static void PerformDragAndDrop(RadTreeViewDropPosition dropPosition, RadTreeNode sourceNode, RadTreeNode destNode)
    {
        if (sourceNode.Equals(destNode) || sourceNode.IsAncestorOf(destNode))    // check for recursion
        {
            return;
        }

        // remove source from original container
        sourceNode.Owner.Nodes.Remove(sourceNode);

        // traverse drop position possibilities
        switch (dropPosition)
        {
            case RadTreeViewDropPosition.Over:
                // add to the node's children collection
                if (!sourceNode.IsAncestorOf(destNode))
                    destNode.Nodes.Add(sourceNode);
                break;

            case RadTreeViewDropPosition.Above:
                destNode.InsertBefore(sourceNode);
                break;

            case RadTreeViewDropPosition.Below:
                destNode.InsertAfter(sourceNode);
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Adds the selected tree node as a grid column. A column with the same header that is already
    /// selected or visible triggers an alert. Otherwise the node's table join is added from the
    /// catalogue if missing, the value and text are appended to the shared lists, a bound column is
    /// created, and the grid is requeried with the matching builder.
    /// </summary>
    public void addcolumn2grid()
    {
        SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {
            string logic = "";
            string selected = RadTreeView1.SelectedNode.Text;
            string selected1 = RadTreeView1.SelectedNode.Text.ToString();


            //Check column alredy sected or not
            for (int i = 0; i < RadGrid1.Columns.Count; i++)
            {
                if (RadGrid1.Columns[i].HeaderText == selected)
                {
                    if (RadGrid1.Columns[i].HeaderText == selected)
                    {
                        if (selectedColumnFields.Contains(RadTreeView1.SelectedNode.Value))
                        {
                            logic = selected + " Already Exist";
                        }
                        if (logic == "")
                        {
                            if (RadGrid1.Columns.FindByUniqueName(selected1).Visible)
                            {
                                logic = selected + " Already Exist";
                            }

                        }
                    }
                    else
                    {
                        logic = "";
                    }
                }

            }
            if (logic != "")
            {
                RadWindowManager1.RadAlert(logic, 200, 100, "Column Exists", "callBackFn");
            }
            else
            {
                string column = "";
                // Node values must look like "Table.Column". strCols1[0] is the table used to find
                // a join, and strCols1[1] becomes the column's DataField. A value without a dot
                // throws, and the catch shows the message.
                string logi = RadTreeView1.SelectedNode.Value;
                string[] strCols1 = logi.Split('.');
                string oo0 = strCols1[1].ToString();

                // The join logic only runs for values not yet in the list, so re-adding a column
                // never stacks another join.
                if (selectedColumnFields.IndexOf(RadTreeView1.SelectedNode.Value) == -1)
                {
                    ArrayList objlist = new ArrayList();
                    objlist = this.objlist;
                    string filterJoin = "";
                    if (Session["ffjoin"] != null)
                    {
                        filterJoin = Session["ffjoin"].ToString();
                    }
                    else if (Session["ffjoin"] == null)
                    {

                        filterJoin = "";


                    }

                    if (Session["join"] == "")
                    {
                        Session["join"] = null;
                    }

                    if (Session["join"] != null)
                    {
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string ajoin = objlist[i].ToString();
                            string myString = Session["join"].ToString();

                            // A catalogue clause is taken when it names this table and neither the
                            // tree joins nor the filter joins already have it. The new clause is
                            // placed in front of the existing text, so "LEFT JOIN X ON ..." plus
                            // "LEFT JOIN Y ON ..." gives "LEFT JOIN Y ON ... LEFT JOIN X ON ...".
                            if (ajoin.Contains(strCols1[0] + " ON") && (!(myString.Contains(strCols1[0] + " ON"))) && (!(filterJoin.Contains(strCols1[0] + " ON"))))
                            {
                                join = ajoin;
                                join = join + " " + Session["join"];
                                column = join;
                            }
                        }
                        // When no clause matched, join keeps its previous value, and that value is
                        // written back here.
                        Session["join"] = join;
                    }
                    if (Session["join"] == null)
                    {
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string ajoin = objlist[i].ToString();

                            // With no existing join text, only the filter joins are checked for
                            // duplicates.
                            if (ajoin.Contains(strCols1[0] + " ON") && (!(filterJoin.Contains(strCols1[0] + " ON"))))
                            {
                                join = ajoin;
                                join = join + " " + Session["join"];
                                column = join;
                            }
                        }
                        Session["join"] = join;
                    }

                }

                // Header text and value are appended in the same step, each with a leading comma,
                // so loadsavenode can pair them by position later.
                atext = atext + "," + RadTreeView1.SelectedNode.Text;
                String colhdrtex = selectedColumnFields;
                string seletedt1 = RadTreeView1.SelectedNode.Value;
                selectedColumnFields = selectedColumnFields + "," + seletedt1;

                RadTreeView1.ShowLineImages = true;
                RadGrid1.MasterTableView.Width = Unit.Percentage(110);
                GridBoundColumn column11 = new GridBoundColumn();
                RadGrid1.MasterTableView.Columns.Add(column11);

                // DataField is the bare column name because the SQL selects "Table.Column" without
                // an alias, and the result column carries only the column part.
                column11.DataField = oo0;
                column11.UniqueName = RadTreeView1.SelectedNode.Text.ToString();
                column11.HeaderText = RadTreeView1.SelectedNode.Text.ToString();


                RadGrid1.GroupingEnabled = true;
                GridBoundColumn col11 = new GridBoundColumn();
                if (lblfilterexp.Text == "")
                {
                    // The requery includes the new column in SELECT and GROUP BY. A failure, such
                    // as an unknown column, is caught inside the builder.
                    filll();
                }
                else if (lblfilterexp.Text != "")
                {

                    fillwhere();

                }
                styleee();
                RadGrid1.DataBind();

                // Deselecting forces the user to select again before the next drop, since this
                // method always reads the selected node.
                RadTreeView1.SelectedNode.Selected = false;

                Con.Close();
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
    /// Rebuilds the saved report's tree columns from the session copies written by Restore or
    /// RadTreeView1_NodeClick, then binds the stored query through fillsave, or fillwhere when a
    /// filter is active. Index 0 is skipped because both lists start with a comma. For example,
    /// ",Tbl.ColA" with ",Col A" gives one column with DataField "ColA" and header "Col A".
    /// </summary>
    public void loadsavenode()
    {
        SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

        try
        {
            Session["OldCount"] = null;
            string savecol = (string)Session["savedtreetogridcolumns"];
            string headrtext = (string)Session["Savedtreetogridcolumnsheadertext"];
            string str = savecol;
            // The header list drives the loop, so the value list must have at least as many
            // entries. Otherwise strCols[i] throws, and the catch shows the message.
            string[] strCols = savecol.Split(new char[] { ',' });
            string[] strCols1 = headrtext.Split(new char[] { ',' });
            for (int i = 1; i < headrtext.Split(',').Length; i++)
            {
                Session["OldCount"] = strCols.Length;

                GridBoundColumn col = new GridBoundColumn();
                // Each column is added to the master table before its fields are set, in the same
                // order as in addcolumn2grid.
                RadGrid1.MasterTableView.Columns.Add(col);
                for (int j = 1; j < headrtext.Split(',').Length; j++)
                {
                    string o0 = strCols[i];
                    string[] strCols2 = o0.Split(new char[] { '.' });

                    col.DataField = strCols2[1].ToString();

                }
                col.HeaderText = strCols1[i].ToString();
                col.UniqueName = strCols1[i].ToString();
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



            Con.Close();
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
    /// Turns a tree node dropped on the group panel into a grid group. The node is added to
    /// strconca, its table's join is added if missing, and the grid is requeried. A
    /// GridGroupByExpression is then built with the node text as header and the column name as
    /// field. If the last query text already contains the selected value, the method only requeries
    /// and warns.
    /// </summary>
    public void AddColumnToGrid(DataTable dt, RadTreeNode node)
    {

        try
        {
            string s12 = RadTreeView1.SelectedNode.Value.ToString();


            string q1 = "";
            // Session["fillwherequery"] overrides Session["fillquery"] when both exist, so the
            // duplicate test uses the filtered variant whenever one was built.
            if (Session["fillquery"] != null)
            {
                q1 = Session["fillquery"].ToString();
            }
            if (Session["fillwherequery"] != null)
            {
                q1 = Session["fillwherequery"].ToString();
            }
            if (q1.Contains(s12) == false)
            {

                lblnodetext.Text = "";
                lblnodevalue.Text = "";


                string fil23 = "";
                if (Session["ffjoin"] != null)
                {
                    fil23 = Session["ffjoin"].ToString();
                }
                else if (Session["ffjoin"] == null)
                {

                    fil23 = "";


                }
                // strconca grows by the tree column list plus the node value. With both empty
                // beforehand and node "Slots.SlotType", it becomes ",Slots.SlotType".
                strconca = strconca + selectedColumnFields + "," + node.Value.ToString();
                string mystring1 = node.Value;
                string[] arr = mystring1.Split('.');
                string myVar34 = arr[1].ToString();

                string column = "";
                ArrayList objlist = new ArrayList();
                objlist = this.objlist;
                if (Session["join"] != null)
                {
                    for (int i = 0; i < objlist.Count; i++)
                    {
                        string ajoin = objlist[i].ToString();
                        string myString = Session["join"].ToString();

                        // The join rule is the same as in addcolumn2grid: the table's catalogue
                        // clause is added in front unless the tree joins or the filter joins
                        // already contain it.
                        if (ajoin.Contains(arr[0] + " ON") && (!(myString.Contains(arr[0] + " ON"))) && (!(fil23.Contains(arr[0] + " ON"))))
                        {
                            join = ajoin;
                            join = join + " " + Session["join"];
                            column = join;
                        }
                    }
                    Session["join"] = join;


                }
                else
                {
                    for (int i = 0; i < objlist.Count; i++)
                    {
                        string ajoin = objlist[i].ToString();

                        if (ajoin.Contains(arr[0] + " ON") && (!(fil23.Contains(arr[0] + " ON"))))
                        {
                            join = ajoin;
                            join = join + " " + Session["join"];
                            column = join;
                        }
                    }
                    Session["join"] = join;



                }
                // lblnodetext receives the Table.Column value and lblnodevalue the display text.
                // The group header below reads lblnodevalue, and lblnodval is set after binding so
                // that later handlers know a group node exists.
                lblnodetext.Text = node.Value.ToString();
                lblnodevalue.Text = node.Text.ToString();
                lblnodval.Text = "";

                RadGrid1.GroupingEnabled = true;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
                RadGrid1.ClientSettings.AllowColumnsReorder = true;


                SqlConnection conConsole = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
                if (lblfilterexp.Text == "")
                {
                    filll();
                }
                else
                {

                    fillwhere();

                }
                RadGrid1.GroupingEnabled = true;


                // The select field shows the node text, the separator and the value in each group
                // header. The group-by field groups on the bare column name, aliased to the full
                // Table.Column value.
                GridGroupByExpression expr = new GridGroupByExpression();
                GridGroupByField field = new GridGroupByField();

                field = new GridGroupByField();


                field.HeaderText = lblnodevalue.Text.ToString();
                field.FieldName = arr[1];
                field.HeaderValueSeparator = " for current group: ";
                expr.SelectFields.Add(field);
                field = new GridGroupByField();
                field.FieldName = arr[1];
                field.FieldAlias = node.Value.ToString();
                expr.GroupByFields.Add(field);

                RadGrid1.MasterTableView.GroupByExpressions.Add(expr);
                RadGrid1.DataBind();
                lblnodval.Text = node.Value.ToString();
                conConsole.Close();
            }
            else
            {
                // A column already in the query cannot be added again for grouping. The grid is
                // refreshed and the user is told to group from the table's own header instead.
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
    }
    protected void ChbMultipleSelect_CheckedChanged(object sender, EventArgs e)
    {
        // Flips multi-select on the tree. RadTreeView1_HandleDrop then moves all selected nodes at
        // once.
        RadTreeView1.MultipleSelect = !RadTreeView1.MultipleSelect;
    }

    protected void ChbBetweenNodes_CheckedChanged(object sender, EventArgs e)
    {
        // Flips whether nodes may be dropped between other nodes rather than only onto them.
        RadTreeView1.EnableDragAndDropBetweenNodes = !RadTreeView1.EnableDragAndDropBetweenNodes;
    }
    private void CustomizeExpression(GridGroupByExpression expression)
    {
    }
    /// <summary>
    /// Computes a footer total for the column whose unique name arrives as the AJAX argument. Only
    /// columns whose data type name contains "Int" are summed, using the same FROM, joins and
    /// managed test as the grid query but no grouping. Other columns get a "not allowed" alert. The
    /// grid must be showing a footer, because the first footer item is indexed directly.
    /// </summary>
    protected void RadAjaxManager1_AjaxRequest(object sender, Telerik.Web.UI.AjaxRequestEventArgs e)
    {

        try
        {
            GridColumn column = RadGrid1.MasterTableView.GetColumn(e.Argument);
            decimal c;
            long n;

            GridTableView masterTableView = RadGrid1.MasterTableView;

            GridFooterItem footerItem = masterTableView.GetItems(GridItemType.Footer)[0] as GridFooterItem;

            string bbb = column.DataType.ToString();
            if (bbb.Contains("Int"))
            {
                string fieldname = (((GridBoundColumn)column)).DataField.ToString();
                string sql = "";

                if (lblfilterexp.Text == "")
                {
                    // Without a filter, the managed test starts the WHERE. With a filter, it is
                    // appended with AND after lblwhereexp, which mirrors filll and fillwhere.
                    sql = " " + "FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID " + join + (cbxShowPreviouslyManaged.Checked ? "" : " WHERE Is_Managed = 1 ");
                }
                else
                {
                    sql = " " + "FROM ManagedSystems LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID " + filjoin + " " + join + " " + lblwhereexp.Text + (cbxShowPreviouslyManaged.Checked ? "" : " AND Is_Managed = 1 ");
                }



                // MaxBaud is divided by 1000 per row before summing. When the column is an integer
                // type, SQL Server truncates each quotient, so 9600 and 19200 add up to 9 + 19 =
                // 28.
                if (fieldname == "MaxBaud")
                {
                    c = Convert.ToInt64(objbal.ExecuteStringQuery("select sum(MaxBaud/1000) as " + fieldname + " " + sql + "  "));
                    footerItem[column.UniqueName].Text = "TOTAL MAX BAUD :" + c;
                }
                else
                {
                    // The sum comes back as text from the helper and is converted to long before
                    // display.
                    n = Convert.ToInt64(objbal.ExecuteStringQuery("select sum(" + fieldname + ") as " + fieldname + " " + sql + "  "));
                    footerItem[column.UniqueName].Text = "TOTAL :" + n;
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
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {

        // Any reorder reruns the base query, which re-applies an active filter itself.
        filll();
    }
    /// <summary>
    /// Re-pages the grid. For a loaded saved report other than the one with the literal name, the
    /// columns it added are removed first, so that loadsavenode can add them again without
    /// duplicates. The grid is then requeried: filtered when a filter or group node exists,
    /// replayed from the saved query when saved columns exist, otherwise rebuilt from scratch.
    /// </summary>
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {

        try
        {
            if (selectedColumnFields != "" && Label1.Text != "Operating System Summary Report" && Session["savedtreetogridcolumns"] != null)
            {
                // RemoveEmptyEntries drops the empty first entry, so each remaining entry is a
                // real column and no off-by-one adjustment is needed, unlike in Restore.
                String[] ss = selectedColumnFields.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Session["OldCount1"] = ss.Length;
                int Count = Convert.ToInt32(Session["OldCount1"].ToString());

                for (int i = 0; i < Count; i++)
                {
                    string colname = null;
                    if (ss[i].Contains('.'))
                    {
                        colname = ss[i].Split('.')[1];
                    }
                    else
                    {
                        colname = ss[i];
                    }
                    // Columns are found by DataField, which holds the part after the dot, matching
                    // how addcolumn2grid and loadsavenode set DataField.
                    RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(colname));
                }

            }
            int CPrevious = e.NewPageIndex;
            int CurrentPage = RadGrid1.CurrentPageIndex;

            if (lblnodval.Text != "" || lblfilterexp.Text != "")
            {

                fillwhere();
            }
            if (Session["savedtreetogridcolumns"] != null)
            {
                loadsavenode();
            }
            else if (lblfilterexp.Text == "")
            {
                filll();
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



    #region Grid: ItemDataBound, GroupHeaderItemDataBound
    // after health values are fetched from DB, update their display text for language change
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        // we need to replace health state numbers with health state text values
        if (e.Item is GridDataItem)
        {
            // Data rows store health values as numbers. Each health column that is present has its
            // cell text replaced with the localized state name returned by HealthStateConverter.
            GridDataItem item = (GridDataItem)e.Item;
            TableCell cell;

            // Update value in Hardware health field
            if (RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth") != null)
            {
                // The cell is located by the column's OrderIndex, so it follows the column if the
                // user reorders.
                cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth").OrderIndex];
                // Empty cells render as "&nbsp;" and are skipped. Any other non-numeric text would
                // make Convert.ToInt32 throw.
                if (cell.Text != ("&nbsp;"))
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }

            // Update value in Network health field
            if (RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth") != null)
            {
                cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth").OrderIndex];
                if (cell.Text != ("&nbsp;"))
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }

            // Update value in Software health field
            if (RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth") != null)
            {
                cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth").OrderIndex];
                if (cell.Text != ("&nbsp;"))
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }

            // Update value in Storage health field
            if (RadGrid1.Columns.FindByDataFieldSafe("StorageHealth") != null)
            {
                cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("StorageHealth").OrderIndex];
                if (cell.Text != ("&nbsp;"))
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }

            // Update value in System health field
            if (RadGrid1.Columns.FindByDataFieldSafe("SystemHealth") != null)
            {
                cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("SystemHealth").OrderIndex];
                if (cell.Text != ("&nbsp;"))
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }

            // Update value in Overall health field
            if (RadGrid1.Columns.FindByDataFieldSafe("OverallHealth") != null)
            {
                cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("OverallHealth").OrderIndex];
                if (cell.Text != ("&nbsp;"))
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
        }
        else if (e.Item is GridGroupHeaderItem)
        {
            // spinner in the group header shows raw values, not updated texts

            GridGroupHeaderItem item = (GridGroupHeaderItem)e.Item;

            String s = item.DataCell.Text;
            // The limit of 2 splits only at the first colon, so the value keeps any colons of its
            // own. For example, "Overall Health: 6" gives left "Overall Health" and right "6".
            String[] array = s.Split(new Char[] { ':' }, 2);        // Health State health: value

            string left = array[0].Trim();                          // Health State health
            string right = array[1].Trim();                         // value

            // The header is translated only when its left part equals the header text of a health
            // column found by unique name. Group headers of other columns keep their raw values.
            if (((RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth") != null) && (left == RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth").HeaderText)) ||
                ((RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth") != null) && (left == RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth").HeaderText)) ||
                ((RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth") != null) && (left == RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth").HeaderText)) ||
                ((RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth") != null) && (left == RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth").HeaderText)) ||
                ((RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth") != null) && (left == RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth").HeaderText)) ||
                ((RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth") != null) && (left == RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth").HeaderText)))
            {
                // Update text and full item text
                item.DataCell.Text = left + ": " + HealthStateConverter.getHealthStateText(Convert.ToInt32(right));
            }

        }
    }
    #endregion

    protected void RadGrid1_Load(object sender, EventArgs e)
    {

        // Sorting is re-enabled whenever the grid loads. The sort itself is carried out by the
        // requery in RadGrid1_SortCommand1.
        RadGrid1.AllowSorting = true;
    }
    protected void RestoreClick(object sender, EventArgs e)
    {
    }
    protected void RadGrid1_SortCommand1(object sender, GridSortCommandEventArgs e)
    {

        // Sorting requires a rebind with the current query, because the grid has no NeedDataSource
        // data of its own.
        condition();

    }

    protected void RadGrid1_PageSizeChanged(object sender, GridPageSizeChangedEventArgs e)
    {
        condition();
    }

    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {

        // Paging is switched to match the checkbox and the grid is requeried, so the new paging
        // mode applies at once.
        if (CheckBox1.Checked)
        {
            RadGrid1.AllowPaging = true;
            condition();
        }
        if (!CheckBox1.Checked)
        {
            RadGrid1.AllowPaging = false;
            condition();
        }
    }
    /// <summary>
    /// Deletes every Save_Report row whose name equals the current report heading. The page is then
    /// reloaded through a redirect, which starts a fresh GET and resets the session fragments.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {
        string s;
        s = "DELETE FROM Save_Report WHERE Report_Name ='" + EscapeSqlValue(Label1.Text) + "'";
        objbal.ExecuteNonQuery(s);
        Response.Redirect("OperatingSystem Summary.aspx");
    }
    /// <summary>
    /// Saves the current layout. With no typed name and no loaded report, a row named "Custom
    /// Report" plus the next id is inserted. With no typed name and a loaded report, that report's
    /// row is updated in place. With a typed name, saveas handles a save-as. Each path stores the
    /// grid settings, tree lists, skin, query, group list, joins and managed flag.
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {
        try
        {
            // Applying the filter first runs RadFilter1_ApplyExpressions, which refreshes
            // lblwhereexp, Session["ffjoin"] and Session["fillwherequery"] before they are written
            // below.
            RadFilter1.FireApplyCommand();
            string query = "";
            string ccc = RadComboBox2.SelectedItem.Text;
            string exclusivityStr = "False";
            if(cbxShowPreviouslyManaged.Checked)
            {
                exclusivityStr = "True";
            }


            if (txtreportname.Text == "" && lblreportname.Text == "")
            {


                string filterkey = "user";
                GridSettingsPersister a = new GridSettingsPersister(RadGrid1);
                string savedesc = RadFilter1.SaveSettings();
                // The serialized grid settings go through Session["user"] and are stored as
                // Report_String. Restore passes them back to GridSettingsPersister.LoadSettings.
                Session[filterkey] = a.SaveSettings();
                String abv = (string)Session[filterkey];
                LinkButton LinkButton = new LinkButton();
                LinkButton.ID = "Restore Settings" + count;
                LinkButton.Text = txtreportname.Text;
                /* check if the max name of the report is > 1 if so incremnet it */
                string ss = objbal.ExecuteStringQuery("select MAX(Report_Id) from dbo.Save_Report");
                string names8 = "";
                if (ss != "")
                {
                    names8 = ("Custom Report" + (Convert.ToInt32(ss) + 1));

                }
                else
                {
                    names8 = ("Custom Report" + 1);
                }
                LinkButton.Text = names8;
                /* If where condition is not null insert db with wherestr */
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
                    if (atext != "" && savedesc != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            query = Session["fillwherequery"].ToString();
                        }

                        string querystr = Session["ExpressionState"].ToString();
                        // User and session text has its quotes doubled by EscapeSqlValue. The
                        // generated name, the Page_Name label and the True/False flag come from
                        // this page and are inserted as they are.
                        String s = ("insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + names8 + "','" + EscapeSqlValue(selectedColumnFields) + "','" + EscapeSqlValue(querystr) + "', '" + EscapeSqlValue(atext) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(join) + "','" + EscapeSqlValue(filjoin1) + "', '" + exclusivityStr + "')");
                        objbal.ExecuteNonQuery(s);
                    }
                    /* no tree if no tree info is there */
                    if (atext == "" && savedesc != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            query = Session["fillwherequery"].ToString();
                        }

                        string querystr = Session["ExpressionState"].ToString();
                        String s = ("insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + names8 + "','" + EscapeSqlValue(querystr) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(join) + "','" + EscapeSqlValue(filjoin1) + "', '" + exclusivityStr + "' )");
                        objbal.ExecuteNonQuery(s);
                    }
                }
                /*If no where available then insert db with no where data */
                else
                {
                    string querystr = "";
                    if (Session["fillquery"] != null)
                    {
                        query = Session["fillquery"].ToString();
                    }
                    if (atext != "")
                    {
                        String s = ("insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + names8 + "','" + EscapeSqlValue(selectedColumnFields) + "','','" + EscapeSqlValue(atext) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(join) + "', '" + exclusivityStr + "')");
                        objbal.ExecuteNonQuery(s);
                    }
                    // if tree is not available then insert db without tree data */
                    if (atext == "")
                    {
                        String s = ("insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + names8 + "','" + EscapeSqlValue(selectedColumnFields) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(join) + "', '" + exclusivityStr + "')");
                        objbal.ExecuteNonQuery(s);
                    }
                }
                LinkButton.EnableViewState = true;
                LinkButton.Click += new EventHandler(RestoreClick);
                panel1.Controls.Add(LinkButton);
                txtreportname.Text = "";
                // The filter settings are kept in session and the filter is emptied after saving.
                // LOADCUSTOM then lists the new report in the tree.
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                RadFilter1.RootGroup.Expressions.Clear();
                Session["ExpressionState"] = "";
                LOADCUSTOM();
                savedesc = "";
            }
            // if report name is not enterd while  making changes into existing report then save to the existing report */

            if (txtreportname.Text == "" && lblreportname.Text != "")
            {


                string filterkey = "user";
                GridSettingsPersister a = new GridSettingsPersister(RadGrid1);
                string savedesc = RadFilter1.SaveSettings();
                Session[filterkey] = a.SaveSettings();
                String abv = (string)Session[filterkey];
                LinkButton LinkButton = new LinkButton();

                string filjoin1 = "";

                if (Session["ffjoin"] == null)
                {
                    filjoin1 = null;
                }
                else
                {
                    filjoin1 = Session["ffjoin"].ToString();
                }

                // Updating the loaded report follows the same filtered or unfiltered split as the
                // insert. The WHERE on Report_Name targets the row opened through Restore or
                // RadTreeView1_NodeClick.
                if (Session["ExpressionState"] != null)
                {
                    if (Session["fillwherequery"] != null)
                    {
                        query = Session["fillwherequery"].ToString();
                    }
                    if (atext != "")
                    {
                        // The first character of the header list is dropped and a comma put in its
                        // place, so a list such as ",Col A,Col B" is stored unchanged.
                        string atxt = "," + atext.Remove(0, 1);
                        string querystr = Session["ExpressionState"].ToString();

                        String s = (" update Save_Report set Report_String = '" + EscapeSqlValue(abv) + "',Report_filterstring='" + EscapeSqlValue(querystr) + "',Report_Name ='" + EscapeSqlValue(lblreportname.Text) + "',Report_TreeString = '" + EscapeSqlValue(selectedColumnFields) + "',Report_TreeText='" + EscapeSqlValue(atxt) + "',skin='" + EscapeSqlValue(ccc) + "',query='" + EscapeSqlValue(query) + "',groupstr='" + EscapeSqlValue(strconca) + "',joins='" + EscapeSqlValue(join) + "',filterjoin='" + EscapeSqlValue(filjoin1) + "', showPreviousSystems = '" + exclusivityStr + "'  where Report_Name='" + EscapeSqlValue(lblreportname.Text) + "'");
                        objbal.ExecuteNonQuery(s);
                    }/* no tree if no tree info is there */
                    else
                    {
                        String atxt = "";

                        string querystr = Session["ExpressionState"].ToString();
                        String s = (" update Save_Report set Report_String = '" + EscapeSqlValue(abv) + "',Report_filterstring='" + EscapeSqlValue(querystr) + "',Report_Name ='" + EscapeSqlValue(lblreportname.Text) + "',Report_TreeString = '" + EscapeSqlValue(selectedColumnFields) + "',Report_TreeText='" + atxt + "', skin='" + EscapeSqlValue(ccc) + "',query='" + EscapeSqlValue(query) + "',groupstr='" + EscapeSqlValue(strconca) + "',joins='" + EscapeSqlValue(join) + "',filterjoin='" + EscapeSqlValue(filjoin1) + "', showPreviousSystems = '" + exclusivityStr + "'  where Report_Name='" + EscapeSqlValue(lblreportname.Text) + "'");
                        objbal.ExecuteNonQuery(s);
                    }
                }
                else
                {
                    if (atext != "")
                    {
                        if (Session["fillquery"] != null)
                        {
                            query = Session["fillquery"].ToString();
                        }
                        string querystr = "";
                        string atxt = "," + atext.Remove(0, 1);
                        String s = (" update Save_Report set  Report_String = '" + EscapeSqlValue(abv) + "',Report_filterstring='" + querystr + "',Report_Name ='" + EscapeSqlValue(lblreportname.Text) + "',Report_TreeString ='" + EscapeSqlValue(selectedColumnFields) + "',Report_TreeText='" + EscapeSqlValue(atxt) + "', skin='" + EscapeSqlValue(ccc) + "',query='" + EscapeSqlValue(query) + "',groupstr='" + EscapeSqlValue(strconca) + "',joins='" + EscapeSqlValue(join) + "',filterjoin='" + EscapeSqlValue(filjoin1) + "', showPreviousSystems = '" + exclusivityStr + "'  where Report_Name='" + EscapeSqlValue(lblreportname.Text) + "'");
                        objbal.ExecuteNonQuery(s);

                    }/* no tree if no tree info is there is avail*/
                    else
                    {
                        if (atext == "")
                        {
                            if (Session["fillquery"] != null)
                            {
                                query = Session["fillquery"].ToString();
                            }
                            string querystr = "";
                            string atxt = "";
                            String s = (" update Save_Report set  Report_String = '" + EscapeSqlValue(abv) + "',Report_filterstring='" + querystr + "',Report_Name ='" + EscapeSqlValue(lblreportname.Text) + "',Report_TreeString ='" + EscapeSqlValue(selectedColumnFields) + "',Report_TreeText='" + atxt + "', skin='" + EscapeSqlValue(ccc) + "',query='" + EscapeSqlValue(query) + "',groupstr='" + EscapeSqlValue(strconca) + "',joins='" + EscapeSqlValue(join) + "',filterjoin='" + EscapeSqlValue(filjoin1) + "', showPreviousSystems = '" + exclusivityStr + "'  where Report_Name='" + EscapeSqlValue(lblreportname.Text) + "'");
                            objbal.ExecuteNonQuery(s);
                        }
                    }
                }
                panel1.Controls.Add(LinkButton);
                txtreportname.Text = "";
                LOADCUSTOM();
                // The tree is refreshed and the filter state kept before the confirmation alert is
                // shown.
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                Session["ExpressionState"] = "";
                RadWindowManager1.RadAlert("Report <br /><b>Saved</b>Succesfully.<br />", 200, 100, "Save Status", "callBackFn");
                savedesc = "";
            }
            /* if report name is enterd while  making changes into existing report then do save as */
            if (txtreportname.Text != "")
            {
                // A typed name always means save-as, even when a report is loaded. saveas
                // validates the name.
                saveas();

            }
            // The expression flag is reset after every save, so the next save starts from a fresh
            // state.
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
    /// Inserts the current layout under the typed name. It checks the name length and that no
    /// Save_Report row already uses the name, picks the filtered or unfiltered query text, writes a
    /// new row, refreshes the tree and confirms. Failures are reported through alerts and
    /// lblreporterror, and the name box is cleared in each case.
    /// </summary>
    public void saveas()
    {

        try
        {//Retriving ReportName from textbox

            string ccc = RadComboBox2.SelectedItem.Text;
            string exclusivityStr = "False";
            if (cbxShowPreviouslyManaged.Checked)
            {
                exclusivityStr = "True";
            }
            //To Resolve AmbigiousColumn Exception
            RadFilter1.FireApplyCommand();
            string query = "";
            string Join = null;
            if (Session["join"] != null)
            {
                Join = Session["join"].ToString();
            }
            // Any id found means the name is taken. An empty result is the only case that allows
            // an insert.
            string reportname1 = objbal.ExecuteStringQuery("select Report_Id from dbo.Save_Report where Report_Name='" + EscapeSqlValue(txtreportname.Text) + "'");
            /* If value is ther in textbox then inserts the report */
            if (txtreportname.Text != "")
            {
                // Names of 1 to 49 characters are accepted. Because & evaluates both sides, the
                // existence test is always evaluated too.
                if (((txtreportname.Text.Length > 0) && (txtreportname.Text.Length < 50)) & reportname1 == "")
                {
                    string filterkey = "user";
                    GridSettingsPersister a = new GridSettingsPersister(RadGrid1);
                    if (lblfilterexp.Text != "")
                    {
                        string savedesc = RadFilter1.SaveSettings();
                    }
                    Session[filterkey] = a.SaveSettings();
                    String abv = (string)Session[filterkey];
                    LinkButton LinkButton = new LinkButton();
                    LinkButton.ID = "Restore Settings" + count;
                    LinkButton.Text = txtreportname.Text;
                    /* If where condition is not null insert db with wherestr */


                    if ((Session["ExpressionState"] == null || lblfilterexp.Text==""))
                    {
                        // For a report heading equal to this exact uppercase text, the unfiltered
                        // query is stored with an empty filter string. This path uses the join
                        // property, while the other paths use the Session["join"] copy taken
                        // above.
                        if (Label1.Text == "OPERATING SYSTEM SUMMARY REPORT")
                        {
                            string filjoin = "";
                            if (Session["ffjoin"] == null)
                            {
                                filjoin = null;
                            }
                            else
                            {
                                filjoin = Session["ffjoin"].ToString();
                            }
                            if (Session["fillquery"] != null)
                            {
                                query = Session["fillquery"].ToString();
                            }
                            String s = ("insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + EscapeSqlValue(txtreportname.Text) + "','" + EscapeSqlValue(selectedColumnFields) + "','','" + EscapeSqlValue(atext) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(join) + "','" + EscapeSqlValue(filjoin) + "', '" + exclusivityStr + "')");
                            objbal.ExecuteNonQuery(s);
                            LinkButton.EnableViewState = true;
                            LinkButton.Click += new EventHandler(RestoreClick);
                            panel1.Controls.Add(LinkButton);
                            txtreportname.Text = "";
                            Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                            RadFilter1.RootGroup.Expressions.Clear();
                            LOADCUSTOM();
                            RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");
                        }
                        else
                        {
                            string filjoin = "";
                            if (Session["ffjoin"] == null)
                            {
                                filjoin = null;
                            }
                            else
                            {
                                filjoin = Session["ffjoin"].ToString();
                            }
                            // The filtered query variant is stored, together with the filter state
                            // when there is one, so that restoring reproduces the filtered grid.
                            if (Session["fillwherequery"] != null)
                            {
                                query = Session["fillwherequery"].ToString();
                            }

                            String querystr;
                            if (Session["ExpressionState"] != null)
                            {
                                querystr = Session["ExpressionState"].ToString();
                            }
                            else
                            {
                                querystr = "";
                            }
                            /* No Where exp as table is ther so insert into db with tree data and wth WhereStr */
                            String s = ("insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + EscapeSqlValue(txtreportname.Text) + "','" + EscapeSqlValue(selectedColumnFields) + "','" + EscapeSqlValue(querystr) + "', '" + EscapeSqlValue(atext) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(Join) + "','" + EscapeSqlValue(filjoin) + "', '" + exclusivityStr + "')");
                            objbal.ExecuteNonQuery(s);
                            LinkButton.EnableViewState = true;
                            LinkButton.Click += new EventHandler(RestoreClick);
                            panel1.Controls.Add(LinkButton);
                            txtreportname.Text = "";
                            Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                            Session["ExpressionState"] = "";
                            LOADCUSTOM();
                            RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");
                        }
                    }
                    else
                    {
                        string filjoin = "";
                        if (Session["ffjoin"] == null)
                        {
                            filjoin = null;
                        }
                        else
                        {
                            filjoin = Session["ffjoin"].ToString();
                        }
                        if (Session["fillwherequery"] != null)
                        {
                            query = Session["fillwherequery"].ToString();
                        }

                        string querystr = "";
                        if (Session["ExpressionState"] != null)
                        {
                            querystr = Session["ExpressionState"].ToString();
                        }
                        else
                        {
                            querystr = "";
                        }
                        /* No Where exp as table is avilable insert into db */
                        String s = ("insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSqlValue(abv) + "','" + EscapeSqlValue(txtreportname.Text) + "','" + EscapeSqlValue(selectedColumnFields) + "','" + EscapeSqlValue(querystr) + "', '" + EscapeSqlValue(atext) + "','" + lblforsave.Text + "','" + EscapeSqlValue(ccc) + "','" + EscapeSqlValue(query) + "','" + EscapeSqlValue(strconca) + "','" + EscapeSqlValue(Join) + "','" + EscapeSqlValue(filjoin) + "', '" + exclusivityStr + "')");
                        objbal.ExecuteNonQuery(s);
                        LinkButton.EnableViewState = true;
                        LinkButton.Click += new EventHandler(RestoreClick);
                        panel1.Controls.Add(LinkButton);
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        Session["ExpressionState"] = "";
                        LOADCUSTOM();
                        RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");
                    }
                    Session["ExpressionState"] = null;
                }
                // After a successful insert the name box is empty, so these checks are skipped.
                // They run only when the length test failed for an unused name, or when the name
                // already exists.
                if (txtreportname.Text != "" && reportname1 == "")
                {
                    RadWindowManager1.RadAlert("Report Name <br /><b>Should be </b>Less than 50 Characters<br />", 200, 100, "Enter Correctly", "callBackFn");
                    /* If enetered charecters are more th 50 then show error */
                    lblreporterror.Text = "Report Name Should be Less than 50 Characters";
                    lblreporterror.Visible = true;
                    txtreportname.Focus();
                    txtreportname.Text = "";
                }
                if (txtreportname.Text != "" && reportname1 != "")
                {
                    RadWindowManager1.RadAlert("Entered <br /><b>Report Name</b>Already Exists <br />", 200, 100, "Save AS Failed", "callBackFn");
                    /* If entered report name is alredy ther show error */
                    lblreporterror.Text = "Report Name Already Exists";
                    lblreporterror.Visible = true;
                    txtreportname.Text = "";
                    txtreportname.Focus();
                }
            }
            else
            {
                // An empty name field reaches this alert when saveas is called directly by the
                // Save As button.
                RadWindowManager1.RadAlert("Enter <br /><b>valid</b> Report Name<br />", 200, 100, "Save AS Failed", "callBackFn");
                /* If entered report name is emty show error */
                lblreporterror.Text = "Please Select Report Name";
                lblreporterror.Visible = true;
                txtreportname.Text = "";
                txtreportname.Focus();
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

    protected void btnsaveas_Click(object sender, EventArgs e)
    {

        // The Save As button skips btnsave_Click's branching and always validates and inserts
        // under the typed name.
        saveas();


    }


    protected void RadButton1_Click(object sender, EventArgs e)
    {

    }

    protected void RadTreeView1_Init(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Page method called from client script with session access. It clears the report fragments
    /// and filter-join keys and abandons the session. The session stays readable for the rest of
    /// this request, which is why the assignments after Abandon still run. All state is discarded
    /// once the request ends.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static void ClientNodeClicked()
    {
        selectedColumnFields = "";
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
    /// Applies the chosen skin name to each styled control and records it in Session["color"],
    /// which Page_Load refreshes on later requests.
    /// </summary>
    protected void RadComboBox2_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
    {
        Session["color"] = "";
        Session["color"] = RadComboBox2.SelectedItem.Text;

        RadGrid1.Skin = RadComboBox2.SelectedItem.Text;
        RadFilter1.Skin = RadComboBox2.SelectedItem.Text;
        btnsave.Skin = RadComboBox2.SelectedItem.Text;
        btnsaveas.Skin = RadComboBox2.SelectedItem.Text;
        RadWindowManager1.Skin = RadComboBox2.SelectedItem.Text;
        txtreportname.Skin = RadComboBox2.SelectedItem.Text;
        RadComboBox2.Skin = RadComboBox2.SelectedItem.Text;
    }
    /// <summary>
    /// Runs before the filter renders on every request. It lets the filter's context menu scroll at
    /// 250 pixels, clears any pending report hand-off, requeries the grid through condition, and
    /// applies the stored culture to the filter before recreating it.
    /// </summary>
    protected void RadFilter1_PreRender(object sender, EventArgs e)
    {

        try
        {
            // set Filter menu height
            RadContextMenu radContextMenu = this.RadFilter1.FindControl("rfContextMenu") as RadContextMenu;
            radContextMenu.EnableAutoScroll = true;
            radContextMenu.DefaultGroupSettings.Height = Unit.Pixel(250);

            Session["node"] = null;
            // Because this runs on each request, the grid is always rebound last with the query
            // that matches the current filter labels.
            condition();
            if (Session["culture"] != null)
            {
                RadFilter1.Culture = new CultureInfo(Session["culture"].ToString());
                RadFilter1.RecreateControl();


            }
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;


        }


    }



    /// <summary>
    /// Opens a saved report clicked in RadTreeView1. All page view state and every report session
    /// key are cleared first. The report's Page_Name is then looked up: "OperatingSystem" reports
    /// are restored here along the same lines as Restore, and reports of other known pages are
    /// handed over through Session["node"] and a redirect to their page.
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
        string node = RadTreeView1.SelectedNode.Text;
        string Reportval = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSqlValue(node) + "'");
       
        // The checkbox is reset so that the saved showPreviousSystems value applied below is the
        // only source of its state.
        cbxShowPreviouslyManaged.Checked = false;
        

        if (Reportval == "OperatingSystem" && Session["node"]==null)
        {
            Session["node"] = null;

            Session["join"] = "";

            string aggg = "";
            string savedagg = "";
            Boolean shouldManagedBeShowing = false;

            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";
            try
            {//Remove the grid columns of old saved report before loading new report
                //This is to fix the issue that left seleceted columns from previous report in the newely loaded report
                if (selectedColumnFields != "")
                {
                    //storing teh count of old columns in the session
                    String[] ss = selectedColumnFields.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Session["OldCount1"] = ss.Length;
                    int Count = Convert.ToInt32(Session["OldCount1"].ToString());
                    //Remove the Oldly selectd columns
                    for (int i = 0; i < Count; i++)
                    {
                        string colname = null;
                        if (ss[i].Contains('.'))
                        {
                            colname = ss[i].Split('.')[1];
                        }
                        else
                        {
                            colname = ss[i];
                        }
                        RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(colname));
                    }

                }
                Session["OldCount"] = null;


                // Restore BackGround Slection To SavedAs
                btnsave.Visible = true;

                RadGrid1.MasterTableView.GroupByExpressions.Clear();
                RadGrid1.Rebind();

                string modulestr = "";
                RadFilter1.RootGroup.Expressions.Clear();
                // The clicked node's text is the report name. Its quotes are doubled once here for
                // all the lookups that follow.
                string ss1 = EscapeSqlValue(RadTreeView1.SelectedNode.Text);
                string filterkey = "user";
                RadFilter1.RootGroup.Expressions.Clear();
                GridSettingsPersister a = new GridSettingsPersister(RadGrid1);
                savedagg = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + ss1 + "'");
                a.LoadSettings(savedagg);
                aggg = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + ss1 + "'");



                modulestr = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + ss1 + "'");


                selectedColumnFields = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["savedtreetogridcolumns"] = selectedColumnFields.ToString();

                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + ss1 + "'");

                Session["Savedtreetogridcolumnsheadertext"] = atext;


                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + ss1 + "'");
                //Report heading on report
                Label1.Text = lblreportname.Text;
                //if report is not OS summary then delete button is visible
                if (Label1.Text != "Operating System Summary Report")
                {
                    btndelete.Visible = true;
                }
                Session["fexp"] = modulestr;
                //Exclusitiy Checkbx status
                string showManSys = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + ss1 + "'");
                // Boolean.Parse throws on anything other than True or False, and the catch then
                // shows the message.
                shouldManagedBeShowing = Boolean.Parse(showManSys);
                selectedColumnFields = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + ss1 + "'");
                savedSqlQuery = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["sqlfrmdb"] = savedSqlQuery;
                savedJoinClause = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["joinsfrmsql"] = savedJoinClause;

                Session["join"] = savedJoinClause;

                join = savedJoinClause;
                savedFilterJoinClause = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + ss1 + "'");
                Session["ffjoin"] = savedFilterJoinClause;

                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + ss1 + "'");

                RadComboBox2.SelectedItem.Text = aggg;

                //Style for radgrid and radcombobox
                RadComboBox2.Skin = aggg;
                RadGrid1.Skin = aggg;
                RadFilter1.Skin = aggg;
                btnsave.Skin = aggg;
                btnsaveas.Skin = aggg;
                RadWindowManager1.Skin = aggg;
                txtreportname.Skin = aggg;
                RadComboBox2.Skin = aggg;
                Session["color"] = aggg;

                //Restore Show Previously Managed Systems Checkbox Status
                cbxShowPreviouslyManaged.Checked = shouldManagedBeShowing;


                if (modulestr != "")
                {
                    ExpressionPersister expers = new ExpressionPersister();

                    ((IStateManager)RadFilter1.RootGroup).LoadViewState(expers.Load());

                    // After loading, the stored health numbers are turned back into resource texts
                    // by exact string comparison, so the user sees the same words that
                    // RadFilter1_ApplyExpressions converted on save. For example, "12" becomes the
                    // critical health text.
                    foreach (RadFilterExpression element in RadFilter1.RootGroup.Expressions)
                    {
                        // Convert stored health values back to their texts
                        if (element is RadFilterEqualToFilterExpression<string>)
                        {
                            RadFilterEqualToFilterExpression<string> filter = (element as RadFilterEqualToFilterExpression<string>);

                            switch (filter.FieldName)
                            {
                                case "ManagedSystems.HardwareHealth":
                                case "ManagedSystems.NetworkHealth":
                                case "ManagedSystems.SoftwareHealth":
                                case "ManagedSystems.StorageHealth":
                                case "ManagedSystems.SystemHealth":
                                case "ManagedSystems.OverallHealth":

                                    if (filter.Value == (1).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthAgentStoppedText;
                                    }
                                    else if (filter.Value == (12).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthCriticalText;
                                    }
                                    else if (filter.Value == (9).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthDegradedText;
                                    }
                                    else if (filter.Value == (6).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthNormalText;
                                    }
                                    else if (filter.Value == (0).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthShutdownText;
                                    }
                                    else if (filter.Value == (2).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthSuspendedText;
                                    }
                                    else if (filter.Value == (3).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthUnknownText;
                                    }
                                    else if (filter.Value == (15).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthUnreachableText;
                                    }

                                    break;

                                default:

                                    break;
                            }
                        }
                        else if (element is RadFilterContainsFilterExpression)
                        {
                            RadFilterContainsFilterExpression filter = (element as RadFilterContainsFilterExpression);

                            switch (filter.FieldName)
                            {
                                
                                case "ManagedSystems.HardwareHealth":
                                case "ManagedSystems.NetworkHealth":
                                case "ManagedSystems.SoftwareHealth":
                                case "ManagedSystems.StorageHealth":
                                case "ManagedSystems.SystemHealth":
                                case "ManagedSystems.OverallHealth":

                                    if (filter.Value == (1).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthAgentStoppedText;
                                    }
                                    else if (filter.Value == (12).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthCriticalText;
                                    }
                                    else if (filter.Value == (9).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthDegradedText;
                                    }
                                    else if (filter.Value == (6).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthNormalText;
                                    }
                                    else if (filter.Value == (0).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthShutdownText;
                                    }
                                    else if (filter.Value == (2).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthSuspendedText;
                                    }
                                    else if (filter.Value == (3).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthUnknownText;
                                    }
                                    else if (filter.Value == (15).ToString())
                                    {
                                        filter.Value = Resources.SMResources.HealthUnreachableText;
                                    }

                                    break;

                                default:

                                    break;
                            }
                        }
                    }

                    // The filter is redrawn so that the translated values appear in its editors.
                    RadFilter1.RecreateControl();


                }
                else
                {


                    // Without a saved filter, the grid is rebound and the filter is redrawn empty.
                    RadGrid1.Rebind();
                    RadFilter1.RecreateControl();

                }
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (selectedColumnFields != "")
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
                    if (selectedColumnFields != "")
                    {

                        loadsavenode();

                    }
                    else
                    {
                        loadsavenode();
                    }
                }
                savedagg = "";
                if (modulestr != "")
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

            // Reports that belong to other pages are passed on by name in Session["node"]. That
            // page reads the key on load and restores the report itself.
            if (Reportval == "Assetlist")
            {
                Session["node"] = node;
                Response.Redirect("Assetlist.aspx");

            }
            if (Reportval == "ApplicationSummary")
            {
                Session["node"] = node;
                Response.Redirect("ApplicationSummary.aspx");

            }
            if (Reportval == "AssetSummary")
            {
                Session["node"] = node;
                Response.Redirect("AssetSummary.aspx");

            }

        
    }

    /// <summary>
    /// Opens transaction reports on their own page through the same Session["node"] hand-off. Names
    /// whose Page_Name differs are ignored.
    /// </summary>
    protected void RadTreeView2_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string node = RadTreeView2.SelectedNode.Text;
        string Reportval = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSqlValue(node) + "'");
        if (Reportval == "Transaction")
        {
            Session["node"] = node;
            Response.Redirect("TransactionReport.aspx");
        }




    }
    /// <summary>
    /// Opens ticketing reports on their own page through the same hand-off.
    /// </summary>
    protected void RadTreeView3_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string node = RadTreeView3.SelectedNode.Text;
        string Reportval = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSqlValue(node) + "'");
        if (Reportval == "TicketingSummary")
        {
            Session["node"] = node;
            Response.Redirect("Ticketing Summary.aspx");
        }




    }

    #region Export to Excel/Pdf
        /// <summary>
        /// Marks that this request is a PDF export, so the items the grid creates afterwards in the
        /// same request get compact styling.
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
    #endregion
    /// <summary>
    /// Styles grid items for PDF output: bold 8px Arial left-aligned headers, bold 7px group
    /// headers and footers, 7px data rows, and a hidden command row so that the toolbar does not
    /// appear in the document.
    /// </summary>
    protected void FormatGridItem(GridItem item)
    {
        if (item is GridHeaderItem)
        {
            // format header items
            foreach (TableCell cell in item.Cells)
            {
                cell.Style["font-weight"] = "bold";
                cell.Style["font-size"] = "8px";
                cell.Style["font-family"] = "Arial";
                cell.HorizontalAlign = HorizontalAlign.Left;
            }
        }
        else if (item is GridGroupHeaderItem || item is GridGroupFooterItem || item is GridFooterItem)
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

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL string literal, for
    /// example it's becomes it''s. A null value stays null.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

}
