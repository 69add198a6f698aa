/*
 * Builds an ad-hoc asset report on Telerik controls: users drag fields from tree views into a
 * RadGrid or its group panel and add conditions in a RadFilter. The code then assembles a grouped
 * SQL SELECT over Assets, ManagedSystems and Sites, plus whatever joins the chosen fields need,
 * runs it through ReportBal and binds the result. The report being built lives in session-backed
 * static properties and Session keys, so it survives postbacks: column values, header texts,
 * grouped columns, column joins and filter joins. filll binds the unfiltered query and fillwhere
 * binds the query with the WHERE text produced by RadFilter1_ApplyExpressions; condition picks
 * between the two on sort, paging and PreRender, and fillsave replays a query stored with a saved
 * report. Saved reports are rows of Save_Report that btnsave_Click and saveas write, and that
 * Restore and RadTreeView1_NodeClick read back before rebuilding the extra columns through
 * loadsavenode.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using System.Data;
using System.Web;
using System.Collections;
using System.Web.Services;
using Telerik.Web.UI;
using System.Globalization;

using System.Resources;


public partial class NewReports_Assetlist : System.Web.UI.Page   
{
    /// <summary>
    /// Comma-prefixed list of Table.Column values used as grouped columns. It is spliced into both
    /// the SELECT list and the GROUP BY list of every built query. AddColumnToGrid appends to it
    /// and RadGrid1_GroupsChanging removes entries. Although the property is static, each read and
    /// write goes through HttpContext.Current.Session under a page-specific key, so every browser
    /// session keeps its own value. An unset key reads as an empty string.
    /// </summary>
    public static string strconca { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.strconca"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.strconca"] = value; } }
    /// <summary>
    /// Comma-prefixed list of the Table.Column values taken from tree nodes dropped onto the grid,
    /// such as ",Table1.ColA,Table2.ColB". The leading comma lets the list follow the fixed SELECT
    /// and GROUP BY columns with no extra separator. Splitting it on commas therefore always yields
    /// an empty first entry, which the removal and rebuild loops allow for.
    /// </summary>
    public static string SelectedColumnValues { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.SelectedColumnValues"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.SelectedColumnValues"] = value; } }
    /// <summary>
    /// Accumulated JOIN clauses, copied from objlist entries, that the selected columns need. Query
    /// builders place this text right after the fixed FROM clause and after filjoin. The code keeps
    /// it mirrored in Session["join"], and the join-building loops test that Session value for
    /// null.
    /// </summary>
    public static string join { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.join"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.join"] = value; } }
    /// <summary>
    /// Query text read from a saved report's query column. Restore and RadTreeView1_NodeClick copy
    /// it into Session["sqlfrmdb"], which is the value fillsave runs.
    /// </summary>
    public static string SavedSqlQuery { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.SavedSqlQuery"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.SavedSqlQuery"] = value; } }
    /// <summary>
    /// Join text read from a saved report's joins column. The restore paths copy it into join,
    /// Session["join"] and Session["joinsfrmsql"], so later column drops extend the saved joins
    /// instead of starting over.
    /// </summary>
    public static string SavedJoins { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.SavedJoins"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.SavedJoins"] = value; } }
    /// <summary>
    /// Filter-only join text read from a saved report's filterjoin column and copied into
    /// Session["ffjoin"], where the query builders and the join-deduplication checks look for it.
    /// </summary>
    public static string SavedFilterJoins { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.SavedFilterJoins"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.SavedFilterJoins"] = value; } }
    /// <summary>
    /// Joins needed only by tables referenced in filter expressions. filll and the IPAddress branch
    /// of fillwhere refresh it from Session["ffjoin"] when that key is set. Otherwise it keeps its
    /// previous session value, and it is placed in the FROM clause before join.
    /// </summary>
    public static string filjoin { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.filjoin"] ?? ""; } set { HttpContext.Current.Session["NewReports_Assetlist.filjoin"] = value; } }
    /// <summary>
    /// Session-backed integer. The int? cast with ?? 0 makes an unset key read as 0 instead of
    /// throwing on unboxing.
    /// </summary>
    public static int GrpCount { get { return (int?)HttpContext.Current.Session["NewReports_Assetlist.GrpCount"] ?? 0; } set { HttpContext.Current.Session["NewReports_Assetlist.GrpCount"] = value; } }

    /// <summary>
    /// Comma-prefixed header texts that run parallel to SelectedColumnValues, so entry k of one
    /// names entry k of the other. Unlike the other string properties it has no ?? "" fallback and
    /// reads null when the key is unset, which is why Page_Init and the reset paths assign ""
    /// explicitly.
    /// </summary>
    public static string atext { get { return (string)HttpContext.Current.Session["NewReports_Assetlist.atext"]; } set { HttpContext.Current.Session["NewReports_Assetlist.atext"] = value; } }
   
    /// <summary>
    /// Browser language list captured in InitializeCulture. That method runs before Page_Load,
    /// which is why Page_Load can read lan[0] to choose the localized tree and filter files.
    /// InitializeCulture may overwrite lan[0] with "en-US".
    /// </summary>
    String[] lan;
    /// <summary>
    /// Every database access on the page goes through this object. ExecuteQuery returns a DataTable
    /// for grid binding, ExecuteStringQuery returns one value as a string, and ExecuteNonQuery runs
    /// inserts, updates and deletes.
    /// </summary>
    ReportBal objbal = new ReportBal();

    ReportService obj1 = new ReportService();

    /// <summary>
    /// Set by RadGrid1_ItemCommand when the PDF export command arrives and read by
    /// RadGrid1_ItemCreated. As an instance field it starts false on every request, so export
    /// styling never carries over to a later postback.
    /// </summary>
    bool isPdfExport = false;
    
    /// <summary>
    /// Connection built from the syamdbConnectionString entry. Most handlers close it in their
    /// finally blocks; the shown queries themselves run through objbal.
    /// </summary>
    SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
    /// <summary>
    /// Catalogue of JOIN clauses that a column or filter may need. Page_Load refills it on every
    /// request because instance fields are not kept between requests. Lookups search for " " +
    /// table name + " ON", a pattern all 22 entries contain, including those with double spaces or
    /// a leading space. RadGrid1_GroupsChanging removes joins by exact entry text, so editing an
    /// entry stops it from matching join strings that were already saved.
    /// </summary>
    ArrayList objlist = new ArrayList();
   
   
    /// <summary>
    /// Appended to generated LinkButton IDs. Nothing shown changes it, so it stays 1.
    /// </summary>
    int count = 1;

    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example it's
    /// becomes it''s. A null input returns null, and concatenating null into the statement adds
    /// nothing, which leaves an empty '' literal.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Runs before Page_Load. On the first request it resets the session-backed report state. On
    /// every request it adds the IE stylesheet link when needed and hides the error labels. On the
    /// first request it also loads the default filter field editors.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        // {0} receives the stylesheet path in the string.Format call below.
        string optionalCssTemplate = "<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />"; 
        // Reset only on the first GET, so the columns, joins and header texts built up across
        // postbacks are kept.
        if (!IsPostBack)
        {
            SelectedColumnValues = "";
            strconca = "";
            join = "";
            atext = ""; 
            // Also clears the Session["join"] mirror. The join builders treat an empty value
            // differently from null, and addcolumn2grid turns "" back into null.
            Session["join"] = "";
            cbxShowPreviouslyManaged.Checked = false;
        }
        // The browser name is lowered before comparison, so any casing of "ie" matches. Other
        // browsers get no extra stylesheet and litCssLinkTag keeps its markup text.
        if (!String.IsNullOrEmpty(Request.Browser.Browser) && Request.Browser.Browser.ToLower() == "ie")
        {
            litCssLinkTag.Text = string.Format(optionalCssTemplate, "../SiteManagerStylesIE.css");
        }




        lblerror.Visible = false;
        lblnodval.Visible = false;
             

       
     
       if (!IsPostBack)
       {
            // The default filter field editors come from this XML file during Init. For German,
            // Russian and Japanese, Page_Load clears them and loads the localized file instead.
            string i = Server.MapPath("XmlFile\\XMLFile3.xml");
            try
            {
                FillRadFilter(i);

            }
            catch (Exception ex)
            {
                // A failure here is logged and its message put in lblerror; page processing
                // continues with whatever editors were added before the failure.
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
    /// Turns each row of the first table in an XML file into a text field editor on RadFilter1. The
    /// row's DisplayName, FieldName and DataType set the editor's label, the SQL field name and the
    /// value type. DataType must match one of the listed strings exactly, including case; anything
    /// else, such as "typeof(int)", falls through to long.
    /// </summary>
    private void FillRadFilter(string myypath)
    {
        DataSet mydds = new DataSet();
        DataTable dt = new DataTable();
       
        // ReadXml infers a schema, so Tables[0] holds the rows of the first repeated element. A
        // row missing DisplayName, FieldName or DataType yields DBNull, and the string cast then
        // throws, leaving the editors added so far in place.
        mydds.ReadXml(myypath);
        dt = mydds.Tables[0];
        foreach (DataRow dr in dt.Rows)
        {
           RadFilterTextFieldEditor txtHostName = new RadFilterTextFieldEditor();
            RadFilter1.FieldEditors.Add(txtHostName);

            txtHostName.DisplayName = (string)dr["DisplayName"];
            txtHostName.FieldName = (string)dr["FieldName"];
            string dtyp = (string)dr["DataType"];

            // Maps the literal text stored in the XML to a CLR type. For example "typeof(decimal)"
            // gives decimal and an unrecognized string gives long.
            if (dtyp == "typeof(datetime)")
                txtHostName.DataType = typeof(DateTime); 
            else if (dtyp == "typeof(string)")
                txtHostName.DataType = typeof(String);
            else if (dtyp == "typeof(decimal)")
                txtHostName.DataType = typeof(decimal);
            else if (dtyp == "typeof(bool)")
                txtHostName.DataType = typeof(bool); 
            else 
                txtHostName.DataType = typeof(long); 
        }
    }

   

    /// <summary>
    /// Runs on every request and sets up the page. It fills the join catalogue, sets grid options
    /// and chooses localized tree and filter content. On the first request it also clears session
    /// keys, loads the saved-report names, binds the default query and sets up grouping. Finally,
    /// if another request left a report name in Session["node"], it restores that report.
    /// </summary>
    public void Page_Load(object sender, EventArgs e)
    {
     
        try
        {
                   

            // A non-null Session["color"] means a skin was chosen earlier; it is refreshed from
            // the combo box's current item so later saves store the visible skin.
            if (Session["color"] != null)
            {
                Session["color"] = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text.ToString();
            }
            RadGrid1.EnableHeaderContextAggregatesMenu = true;
            lblerror.Text = "";

            // Order matters: join builders prepend each matching entry in catalogue order, and the
            // resulting text is what gets saved with a report.
            objlist.Add("LEFT OUTER JOIN AmtClients ON ManagedSystems.ManagedSystem_ID = AmtClients.ManagedSystem_ID ");
            objlist.Add("LEFT OUTER JOIN  AmtFwModules ON ManagedSystems.ManagedSystem_ID = AmtFwModules.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("LEFT JOIN AssetClassification ON Assets.Classification_ID = AssetClassification.Classification_ID");
            objlist.Add("LEFT JOIN AssetVendor ON Assets.Vendor_ID = AssetVendor.Vendor_ID");
            objlist.Add("LEFT JOIN AssetMachine_Model ON Assets.Machine_Model_ID = AssetMachine_Model.Machine_Model_ID");
            objlist.Add("LEFT JOIN AssetDepartment ON Assets.Department_ID = AssetDepartment.Department_ID");
            objlist.Add("LEFT JOIN  Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID");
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
            objlist.Add("LEFT OUTER JOIN AssetFunction ON Assets.AssetFunction_ID = AssetFunction.AssetFunction_ID ");
            objlist.Add("LEFT OUTER JOIN AssetManufacturer ON Assets.Manufacturer_ID = AssetManufacturer.Manufacturer_ID ");
            objlist.Add("LEFT OUTER JOIN AssetOwner ON Assets.Owner_ID = AssetOwner.Owner_ID ");
            objlist.Add("LEFT OUTER JOIN AssetFinancialGrant ON Assets.FinancialGrant_ID = AssetFinancialGrant.FinancialGrant_ID ");

            RadGrid1.ClientSettings.AllowColumnsReorder = true;
            RadGrid1.AllowSorting = true;

            // Saved under Page_Name, and RadTreeView1_NodeClick restores a report in place only
            // when its Page_Name equals this exact text.
            lblforsave.Text = "Assetlist";
           
            // Chooses localized tree and filter XML from lan[0] as InitializeCulture left it. Only
            // the default branch below also resets the report session keys and fills the trees
            // inline; the localized branches fill saved-report nodes through LOADCUSTOM.
            if ((lan[0] == "de-de") || (lan[0] == "de-DE"))
            {
                if (!IsPostBack)
                {
                    RadTreeView1.LoadContentFile("germanXMLFiles\\germAssetList.xml");
                    RadTreeView2.LoadContentFile("germanXMLFiles\\germtransactionreport.xml");
                    RadTreeView3.LoadContentFile("germanXMLFiles\\germOTHERS.xml");

                    string germanxsd = Server.MapPath("germanXMLFiles\\germXMLFile3.xml");
                    // Drops the default editors added in Page_Init so the localized ones do not
                    // appear twice.
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(germanxsd);
                    LOADCUSTOM();
                }
            }
            else if (lan[0] == "ru" || lan[0] == "ru-RU")
            {
                if (!IsPostBack)
                {
                    RadTreeView1.LoadContentFile("russianXMLFiles\\russionAssetList.xml");
                    RadTreeView2.LoadContentFile("russianXMLFiles\\russiontransactionreport.xml");
                    RadTreeView3.LoadContentFile("russianXMLFiles\\russionOTHERS.xml");
                    string russinxsd = Server.MapPath("russianXMLFiles\\russionXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(russinxsd);
                    LOADCUSTOM();
                }
            }
            else if (lan[0] == "ja" || lan[0] == "ja-JP")
            {
                if (!IsPostBack)
                {
                    RadTreeView1.LoadContentFile("japanXMLFiles\\japanAssetList.xml");
                    RadTreeView2.LoadContentFile("japanXMLFiles\\japantransactionreport.xml");
                    RadTreeView3.LoadContentFile("japanXMLFiles\\japanOTHERS.xml");
                    
                    string japanxsd = Server.MapPath("japanXMLFiles\\japanXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(japanxsd);
                    LOADCUSTOM();
                }
            }
            else
            {
                if (!IsPostBack)
                {
                
                    // Default tree content. The saved-report folders are addressed by position
                    // below, so these files must keep that folder as the sixth child of the first
                    // root in the asset tree and as the third child in the other two trees.
                    RadTreeView1.LoadContentFile("XmlFile\\AsssetList.xml");
                    RadTreeView2.LoadContentFile("XmlFile\\transactionreport.xml");
                    RadTreeView3.LoadContentFile("XmlFile\\OTHERS.xml");

               
                }
              

                if (!IsPostBack)
                {
                    // Clears every key a previous report may have left behind, the same set
                    // RadTreeView1_NodeClick clears. A fresh visit therefore starts with no saved
                    // query, joins, filter state or extra columns.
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
                    

                    // Splits Save_Report by Page_Name into three trees: all pages except
                    // Transaction and TicketingSummary go to the asset tree, Transaction rows to
                    // the second tree and TicketingSummary rows to the third.
                    DataTable dt = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
                    DataTable dt1 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
                    DataTable dt2 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");
                    // Nodes[0].Nodes[5] is the saved-report folder. Turning off drops on it keeps
                    // fields from being dragged into it.
                    RadTreeView1.Nodes[0].Nodes[5].AllowDrop = false;
                    for (int q = 0; q < dt.Rows.Count; q++)
                    {
                        String columnName = dt.Rows[q]["Report_Name"].ToString();
                        String vall = ((Telerik.Web.UI.ControlItem)(RadTreeView1.Nodes[0])).Value;
                        // Each saved report becomes a child node labeled with its name.
                        // RadTreeView1_NodeClick later looks up the row by that label, so report
                        // names act as keys.
                        RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(columnName));
                        RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[0].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
                        // Also adds a hidden LinkButton per report to panel1, wired to Restore.
                        // Its ID is the first selected column, Report_Name.
                        LinkButton lb = new LinkButton();
                        lb.ID = dt.Rows[q].ItemArray[0].ToString();
                        lb.Attributes.Add("runat", "server");
                        lb.Text = dt.Rows[q]["Report_Name"] + "<br/>";
                        lb.Click += new System.EventHandler(this.Restore);
                        panel1.Controls.Add(lb);
                        panel1.Visible = false;
                    }
                    for (int q = 0; q < dt1.Rows.Count; q++)
                    {
                        String columnName = dt1.Rows[q]["Report_Name"].ToString();
                        RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(columnName));
                        RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    for (int q = 0; q < dt2.Rows.Count; q++)
                    {
                        String columnName = dt2.Rows[q]["Report_Name"].ToString();
                        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(columnName));
                        RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }

                    // Shrinks the font of second-level nodes in all three trees; deeper levels
                    // keep their size.
                    foreach (RadTreeNode node in RadTreeView1.Nodes)
                    {
                        foreach (RadTreeNode node1 in node.Nodes)
                        {
                            node1.Style["font-size"] = "xx-small";

                        }

                    }
                    foreach (RadTreeNode node in RadTreeView2.Nodes)
                    {
                        foreach (RadTreeNode node1 in node.Nodes)
                        {
                            node1.Style["font-size"] = "xx-small";

                        }

                    }
                    foreach (RadTreeNode node in RadTreeView3.Nodes)
                    {
                        foreach (RadTreeNode node1 in node.Nodes)
                        {
                            node1.Style["font-size"] = "xx-small";

                        }
                    }
                }
            }


            // These labels are never shown but carry state between postbacks through their Text
            // values: the raw filter SQL, the WHERE clause, the dragged node and the loaded report
            // name. Invisible controls still keep view state.
            lblfilterexp.Visible = false;
            lblwhereexp.Visible = false;
            lblnodevalue.Visible = false;
            lblnodetext.Visible = false;
            lblreporterror.Visible = false;
            lblreportname.Visible = false;
            lblforsave.Visible = false;
            btnsave.Visible = false;

            // lblreportname is filled only when a saved report has been loaded, so Save appears
            // only for a report that can be updated.
            if (lblreportname.Text != "")
            {
                btnsave.Visible = true;
            }
       
            if (!IsPostBack)
            {
              
                // On the first request this binds the base query. The state was just reset, so
                // only the fixed columns are returned.
                filll();
                styleee();

                // Grouping starts case-insensitive, with a visible group panel that accepts
                // dragged column headers.
                RadGrid1.GroupingSettings.CaseSensitive = false;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
            }

           

            // A report name waiting in Session["node"] is restored. SelectedColumnValues is
            // cleared first so Restore does not remove columns that this request never added.
            if (Session["node"] != null)
            {
               SelectedColumnValues = "";
                String test = Session["node"].ToString();

                // Restore ignores its sender argument and reads the name from Session["node"]
                // itself.
                Restore(test,e);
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
    /// Runs before Init and sets the thread and page cultures from the first browser language. Only
    /// the exact values "ru" and "ja" get Russian or Japanese; everything else, for example "ja-JP"
    /// or "de-DE", takes the else branch. There lan[0] is overwritten with "en-US".
    /// Session["culture"] is later applied to RadFilter1 in its PreRender handler.
    /// </summary>
    protected override void InitializeCulture()
    {
        // Request.UserLanguages lists the Accept-Language entries in header order; only the first
        // is examined.
        lan = Request.UserLanguages;
        if (lan[0] == "ru")
        {
            Session["culture"] = "ru-RU";
            this.UICulture = "ru-RU";
            this.Culture = "ru-RU";
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru-RU");


            base.InitializeCulture();


        }



        else if (lan[0] == "ja")
        {
            Session["culture"] = "ja-JP";
            this.UICulture = "ja-JP";
            this.Culture = "ja-JP";
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja-JP");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ja-JP");


            base.InitializeCulture();

        }
        else
        {
            // Writing back into lan changes what Page_Load sees: after this branch lan[0] reads
            // "en-US".
            lan[0] = "en-US";
            Session["culture"] = lan[0];
            this.UICulture = lan[0];
            this.Culture = lan[0];
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(lan[0]);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lan[0]);
            base.InitializeCulture();
        }
    }

    /// <summary>
    /// Rebuilds the saved-report nodes after a save or on a localized first load. It clears the
    /// asset tree's folder and refills it from Save_Report with the same three Page_Name queries
    /// Page_Load uses. Rows for the other two trees are appended to their existing children.
    /// </summary>
    public void LOADCUSTOM()
{
    RadTreeView1.Nodes[0].Nodes[5].Nodes.Clear();
    DataTable dt = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
    DataTable dt1 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
    DataTable dt2 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");

   
    for (int q = 0; q < dt.Rows.Count; q++)
    {
        String columnName = dt.Rows[q]["Report_Name"].ToString();
        String vall = ((Telerik.Web.UI.ControlItem)(RadTreeView1.Nodes[0])).Value;
        RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(columnName));
        RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
        RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
        // Each report node refuses drops, so fields cannot be dragged onto it. Index q lines up
        // because the folder was emptied above and one node is added per row.
        RadTreeView1.Nodes[0].Nodes[5].Nodes[q].AllowDrop = false;

        // Same hidden panel1 LinkButton per report as in Page_Load, with the report name as ID and
        // Restore as click handler.
        LinkButton lb = new LinkButton();
        
        lb.ID = dt.Rows[q].ItemArray[0].ToString();
        lb.Attributes.Add("runat", "server");
        lb.Text = dt.Rows[q]["Report_Name"] + "<br/>";
        lb.Click += new System.EventHandler(this.Restore);
        panel1.Controls.Add(lb);
        panel1.Visible = false;
  
    }
    for(int q = 0; q < dt1.Rows.Count; q++)
    {
        String columnName = dt1.Rows[q]["Report_Name"].ToString();
        RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(columnName));
        RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
        RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
    }
    for(int q = 0; q < dt2.Rows.Count; q++)
    {
        String columnName = dt2.Rows[q]["Report_Name"].ToString();
        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(columnName));
        RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
        RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
    }
}
    /// <summary>
    /// Restores the saved report whose name is in Session["node"]. It removes the columns added
    /// earlier, clears grouping and filter expressions, then loads every stored part of the
    /// Save_Report row: grid settings, skin, the previously-managed flag, filter text, column and
    /// header strings, query, joins and group string. It applies the skin, reloads the filter
    /// state, rebuilds columns through loadsavenode and reapplies the filter. The finally block
    /// clears Session["node"] so the restore runs once.
    /// </summary>
    public void Restore(Object sender, EventArgs e)
    {
        
        if (Session["node"] != null )
        {
           
                string colorr = "";

                bool ShowPreviouslyManagedClicked = false;

                lblerror.Text = "";
                lblwhereexp.Text = "";
                lblfilterexp.Text = "";

                try
                {


                    if (SelectedColumnValues != "")
                    {
                        // Columns added from the tree sit at index 5 onward. Because
                        // SelectedColumnValues starts with a comma, Split yields one empty entry
                        // first, so aCount - 1 columns are removed. For example ",A.x,B.y" splits
                        // into 3 parts and index 5 is removed twice.
                        string[] atextarray = SelectedColumnValues.Split(new char[] { ',' });
                        Session["OldCount1"] = atextarray.Length;
                        int aCount = Convert.ToInt32(Session["OldCount1"].ToString());
                        int firstSavedColumnIndex = 5;
                        for (int i = 0; i < aCount - 1; i++)
                        {
                            RadGrid1.MasterTableView.Columns.RemoveAt(firstSavedColumnIndex); 

                        }

                    }

                    // Cleared so loadsavenode and the page-change handler start with no count from
                    // this removal.
                    Session["OldCount1"] = null;
                    btnsave.Visible = true;
                    RadGrid1.MasterTableView.GroupByExpressions.Clear(); 
                    RadGrid1.Rebind();
                    string expr = "";
                    RadFilter1.RootGroup.Expressions.Clear(); 
                    // The report name is escaped once and reused in every lookup below.
                    string son = SqlText(Session["node"].ToString());
                    string fileName1 = @"user";

                    RadFilter1.RootGroup.Expressions.Clear(); 
                    GridSettingsPersister mypersister = new GridSettingsPersister(RadGrid1);
                   

                    string RestoredSettings = ""; 

                    RestoredSettings = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + son + "'");
                    // Applies the serialized grid state stored in Report_String to RadGrid1, which
                    // restores its layout before the columns are rebuilt.
                    mypersister.LoadSettings(RestoredSettings);
                    colorr = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + son + "'");
                  
                    String query = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + son + "'");
                    // bool.Parse accepts only "True" or "False" in any case, which is what the
                    // save methods write. Any other stored text, including the empty result for a
                    // missing row, throws into the catch below.
                    ShowPreviouslyManagedClicked = bool.Parse(query);

                    expr = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + son + "'"); 

                    SelectedColumnValues = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + son + "'");
                    // loadsavenode reads the column values and header texts from these two Session
                    // keys, not from the properties.
                    Session["savedtreetogridcolumns"] = SelectedColumnValues.ToString();

                    atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["Savedtreetogridcolumnsheadertext"] = atext;




                    lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + son + "'");
                    Label1.Text = lblreportname.Text;
                    // The built-in report named "Asset List Report" never shows the delete button;
                    // every other loaded report does.
                    if (Label1.Text != "Asset List Report")
                    {
                        btndelete.Visible = true;
                    }
                    Session["fexp"] = expr;

                    SelectedColumnValues = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + son + "'");
                    SavedSqlQuery = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + son + "'");
                    // fillsave runs this stored SQL unchanged whenever no filter text is present.
                    Session["sqlfrmdb"] = SavedSqlQuery;
                    SavedJoins = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["joinsfrmsql"] = SavedJoins;
                    // The saved joins are written to the property and both Session keys so later
                    // column drops extend them instead of starting from nothing.
                    Session["join"] = SavedJoins; 
                    join = SavedJoins; 
                    SavedFilterJoins = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["ffjoin"] = SavedFilterJoins; 

                    // Restores the grouped-column list that feeds SELECT and GROUP BY.
                    strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + son + "'"); 
                    // The stored skin name is applied to every themed control and remembered in
                    // Session["color"] for later saves.
                    RadComboBox2.SelectedItem.Text = colorr;
                    RadComboBox2.Skin = colorr;
                    RadGrid1.Skin = colorr;
                    RadFilter1.Skin = colorr;
                    btnsave.Skin = colorr;
                    btnsaveas.Skin = colorr;
                    RadWindowManager1.Skin = colorr;
                    txtreportname.Skin = colorr;
                    RadComboBox2.Skin = colorr;
                    Session["color"] = colorr;

                    cbxShowPreviouslyManaged.Checked = ShowPreviouslyManagedClicked;
                   
                    if (expr != "")
                    { 
                        // A non-empty stored filter string only triggers the reload; the
                        // expression tree itself comes from ExpressionPersister.Load, which
                        // returns the state RadFilter1_ApplyExpressions saved.
                        ExpressionPersister mypersister1 = new ExpressionPersister();
                        ((System.Web.UI.IStateManager)RadFilter1.RootGroup).LoadViewState(mypersister1.Load());

                        // RecreateControl rebuilds the filter UI from the expressions now in the
                        // root group; the else branch does the same for an empty group.
                        RadFilter1.RecreateControl();

                    }


                    else
                    {
                        RadFilter1.RecreateControl();
                    }

                    // Every path here ends in loadsavenode, which re-adds the saved columns and
                    // binds either the stored query or the filtered one.
                    if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                    {

                        if (SelectedColumnValues != "")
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
                        if (SelectedColumnValues != "")
                        {
                            loadsavenode();


                        }
                        else
                        {

                            loadsavenode();

                        }
                    }

                    RestoredSettings = "";
                    if (expr != "")
                    {
                        // Firing apply raises RadFilter1_ApplyExpressions, which regenerates the
                        // WHERE clause and filter joins from the restored expressions and rebinds
                        // through fillwhere.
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
                // Clearing the key in finally, even after a failure, stops Page_Load from
                // attempting the same restore on every later postback.
                Session["node"] = null;
                Con.Close();
            }
        }


       
    }

    /// <summary>
    /// Builds and binds the unfiltered report query. It returns the fixed columns (site, machine
    /// name, IP address, numeric IP, operating system, location), then SelectedColumnValues and
    /// strconca. The FROM clause holds the fixed joins, filjoin and join, followed by the
    /// managed-only condition and a GROUP BY that repeats every extra column. The text is kept in
    /// Session["fillquery"] for saves and duplicate checks. After binding, a filter holding real
    /// expressions is reapplied so the grid ends up filtered.
    /// </summary>
    private void filll()
    {
     
        
        try
        {
            // filjoin keeps its earlier session value when Session["ffjoin"] is null.
            if(Session["ffjoin"]!=null)
            {
                filjoin = Session["ffjoin"].ToString();

            }

            // Unless the checkbox is ticked, only rows where Is_Managed = 1 and the site is
            // managed are returned; ticking it drops the WHERE clause entirely.
            String NothingPreviouslyManagedQuery = " WHERE Is_Managed = 1 AND Sites.isManaged = 1";
            if (cbxShowPreviouslyManaged.Checked)
            {
                NothingPreviouslyManagedQuery = "";
            }

            string str = "SELECT Sites.Name AS Site_Name,COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc " + SelectedColumnValues + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + NothingPreviouslyManagedQuery + " Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location,AssetLocation.Location " + SelectedColumnValues + " " + strconca + " ";
            // Kept for btnsave_Click and saveas, which store it as the report's query, and for
            // AddColumnToGrid's already-present check.
            Session["fillquery"] = str.ToString();
            
        
            DataTable dt = objbal.ExecuteQuery(str);

           
           
            RadGrid1.DataSource = dt;
            // The DataSource is set directly before DataBind; RadGrid1_NeedDataSource supplies no
            // data.
            RadGrid1.GroupingEnabled = true;
            styleee();
            RadGrid1.DataBind();
            
            // since the apply command is for the filter itself, it means that the ApplyExpressions event will be raised upon the firing of the command:
            bool filterHasSavedSettings = false;
           // Only a top-level expression that is not itself a group counts, so a filter containing
           // only empty groups does not trigger a reapply.
           foreach(RadFilterExpression itemm in RadFilter1.RootGroup.Expressions)
           {
               if(!(itemm is RadFilterGroupExpression))
               {
                    filterHasSavedSettings = true;

                }
           }
            if(filterHasSavedSettings)
            {
                RadFilter1.FireApplyCommand();
  
            }
           
        }
       
        
        catch (Exception ex)
        {
            // The flag is cleared first and set to "active" only for errors whose message contains
            // "invocation", which are reported as a totals overflow. condition reads this flag to
            // choose its alert.
            Session["flag1"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            if(lblerror.Text.Contains("invocation"))
            {
                Session["flag1"] = "active";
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
    /// Builds and binds the filtered query, using lblwhereexp (" WHERE ...") made by
    /// RadFilter1_ApplyExpressions. It has three cases. When the filter text mentions IPAddress,
    /// filter joins come from filjoin and rows are ordered by the numeric IP. Otherwise, with a
    /// WHERE clause, it uses Session["ffjoin"] as the filter joins when that is set, or no filter
    /// joins when it is null. Each case also stores a query string in Session["fillwherequery"],
    /// which saves persist.
    /// </summary>
    private void fillwhere()
    { 
        try
        {
            string[] ffneww = lblfilterexp.Text.Split(new char[] { '(', '.', '[', '.' }); 

            string needthisss = "";
            // The condition starts with AND because it follows lblwhereexp. For example " WHERE
            // (x)" becomes " WHERE (x) AND Is_Managed = 1 AND Sites.isManaged = 1 ".
            String NothingPreviouslyManagedQuery = " AND Is_Managed = 1 AND Sites.isManaged = 1 ";
            if (cbxShowPreviouslyManaged.Checked)
            {
                NothingPreviouslyManagedQuery = "";
            }
            if (lblfilterexp.Text.Contains("IPAddress"))
            {
                if (Session["ffjoin"] != null)
                {
                    filjoin = Session["ffjoin"].ToString();

                }
                String fillwherequerynewnewnew = "SELECT Sites.Name AS Site_Name, COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc " + SelectedColumnValues + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + "  Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location, AssetLocation.Location    " + SelectedColumnValues + " " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END";

                String needthissnewnewnewt = "SELECT Sites.Name AS Site_Name, COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc  " + SelectedColumnValues + " " + strconca + "  FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID)  " + filjoin + " " + join + " " + lblwhereexp.Text + NothingPreviouslyManagedQuery + "    Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location, AssetLocation.Location " + SelectedColumnValues + " " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END";

                needthisss = needthissnewnewnewt;
                String filneww = needthissnewnewnewt;
                Session["fillwherequery"] = filneww.ToString();
                

            }

           
            
                // Applies when Session["ffjoin"] exists: its joins are inserted before join so
                // filter-only tables are available to the WHERE clause.
                if (lblwhereexp.Text != "" && Session["ffjoin"] != null && !lblfilterexp.Text.Contains("IPAddress"))
                {
                    String fiiljoin = Session["ffjoin"].ToString();
                    string needwhere = "SELECT Sites.Name AS Site_Name, COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc " + SelectedColumnValues + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + fiiljoin + " " + join + " Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location, AssetLocation.Location " + SelectedColumnValues + " " + strconca + " ";

                    String needthisss1 = "SELECT Sites.Name AS Site_Name, COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc " + SelectedColumnValues + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID)  " + fiiljoin + " " + join + " " + lblwhereexp.Text + NothingPreviouslyManagedQuery + "  Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location, AssetLocation.Location " + SelectedColumnValues + " " + strconca + " ";

                    needthisss = needthisss1;
                    String filneww = needwhere;
                    Session["fillwherequery"] = filneww.ToString();
                }

                // Applies when there are no filter joins: only the column joins in join are used.
                if (lblwhereexp.Text != "" && Session["ffjoin"] == null && !lblfilterexp.Text.Contains("IPAddress"))
                {
                    string fillstr4neww = "SELECT  Sites.Name AS Site_Name,COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc " + SelectedColumnValues + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + join + " Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location, AssetLocation.Location " + SelectedColumnValues + " " + strconca + " ";

                 
                    string strneww = "SELECT Sites.Name AS Site_Name , COALESCE(Assets.MachineName, ManagedSystems.Name)AS MName,managedsystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(managedsystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(managedsystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(managedsystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(managedsystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(managedsystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(managedsystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,Managedsystems.OperatingSystem,COALESCE(Managedsystems.Location, AssetLocation.Location) as loc " + SelectedColumnValues + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID)  " + join + " " + lblwhereexp.Text + NothingPreviouslyManagedQuery + "  Group By Assets.MachineName,ManagedSystems.Name, Sites.Name,managedsystems.IPAddress ,Managedsystems.OperatingSystem,managedsystems.Location, AssetLocation.Location " + SelectedColumnValues + " " + strconca + " ";

                    needthisss = strneww;
                    String filneww = fillstr4neww;
                    Session["fillwherequery"] = filneww.ToString();


                
               
                }


            // Runs whichever query the matching branch chose and rebinds the grid.
            DataTable dt = objbal.ExecuteQuery(needthisss);


            RadGrid1.DataSource = dt;
            RadGrid1.DataBind();
            RadGrid1.GroupingEnabled = true;
            styleee();
            
           
        }
        catch (Exception ex)
        {
            // Same overflow detection as in filll: a message containing "invocation" sets
            // Session["flag1"] and replaces the error text.
            Session["flag1"] = null;

            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag1"] = "active";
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
    /// Rebinds the grid from the SQL stored with a loaded report (Session["sqlfrmdb"], set by
    /// Restore and RadTreeView1_NodeClick) without rebuilding it. An empty stored query leaves the
    /// grid as it is. The query is also copied into Session["fillquery"], so saving again stores
    /// the same text.
    /// </summary>
    public void fillsave()
    {


     

        try
        {

            string _sqlfrmdb = Session["sqlfrmdb"].ToString();
            if (_sqlfrmdb != "")
            {
                DataTable dt = objbal.ExecuteQuery(_sqlfrmdb);
                Session["fillquery"] = _sqlfrmdb.ToString();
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
    /// Central rebind used by sort, page size, paging toggle, PreRender and duplicate drops: no
    /// filter text means filll, otherwise fillwhere.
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
            // When filll or fillwhere flagged an overflow, the user gets the longer message and a
            // RadAlert pointing to the aggregate menu; the flag is then cleared so the next
            // failure is judged afresh.
            if (Session["flag1"] == "active")
            {
                lblerror.Text = "Total Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select 'None' Option to Continue";
                RadWindowManager1.RadAlert("Total <br />" + "<b>Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select Option - None - to Continue" + "<br />", 500, 200, "Total Overflow", "callBackFn");


            }
            else
                lblerror.Text = ex.Message;

            Session["flag1"] = null;

            EventLog.logging.LogError(ex, "check Exception");

        }
        finally
        {
            Con.Close();
        }
    }

    /// <summary>
    /// Reapplies the grid's client options for column reordering with animation, grouping and the
    /// group panel. It is called after each rebind and has no other effect, so extra calls are
    /// harmless.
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
    /// Turns the RadFilter expression tree into SQL. It swaps typed health texts for numeric codes
    /// and saves the expression state. It then generates SQL text, finds the tables the filter
    /// references and collects their joins into Session["ffjoin"], and rewrites field names through
    /// ReportBal.FieldNamesInParentheses. Finally it builds lblwhereexp and rebinds with fillwhere.
    /// With an empty filter it falls back to the stored query or the base query.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        try
        {

            foreach (RadFilterExpression myExpression in e.ExpressionRoot.Expressions)
            {
                // Only top-level expressions are examined, so health values inside nested groups
                // keep the typed text.
                if (myExpression is RadFilterEqualToFilterExpression<string>)
                {
                    RadFilterEqualToFilterExpression<string> myEqualToFilterExpression = (RadFilterEqualToFilterExpression<string>)myExpression;
                    string fieldname = myEqualToFilterExpression.FieldName.Trim();
                    string value = myEqualToFilterExpression.Value.Trim();
                    var filterfunction = myExpression.FilterFunction;
                    switch (myEqualToFilterExpression.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            // The typed value is matched case-insensitively as a substring of each
                            // localized state text, and the first hit in this order wins; "crit",
                            // for example, matches whichever state text contains CRIT first. An
                            // empty value matches the first state, because every string contains
                            // the empty string. A value that matches nothing stays as typed.
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthAgentStopped).ToString();

                            }
                            else if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthCritical).ToString();

                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthDegraded).ToString();

                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthNormal).ToString();

                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthShutdown).ToString();

                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthSuspended).ToString();

                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthUnknown).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthUnreachable).ToString();
                            }
                            break;
                        default:
                            break;
                    };
                }
                else if (myExpression is RadFilterContainsFilterExpression)
                {
                    // The same health-text translation for Contains conditions, so the generated
                    // SQL searches the stored numeric code instead of the display word.
                    RadFilterContainsFilterExpression myEqualToFilterExpression = (RadFilterContainsFilterExpression)myExpression;
                    string fieldname = myEqualToFilterExpression.FieldName.Trim();
                    string value = myEqualToFilterExpression.Value.Trim();
                    var filterfunction = myExpression.FilterFunction;
                    switch (myEqualToFilterExpression.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthAgentStopped).ToString();
                            }
                            else if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthCritical).ToString();

                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthDegraded).ToString();

                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthNormal).ToString();

                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthShutdown).ToString();

                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthSuspended).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthUnknown).ToString();

                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(value.ToUpper()))
                            {
                                myEqualToFilterExpression.Value = ((int)GarlavoConstants.DSLS.HealthStates.HealthUnreachable).ToString();
                            }
                            break;
                        default:
                            break;
                    };
                }
                
            }
            // State is saved after translation, so the saved filter holds numeric codes.
            // RadTreeView1_NodeClick converts them back to text when it restores a report.
            ExpressionPersister expressionpersister = new ExpressionPersister();
            expressionpersister.Save(((System.Web.UI.IStateManager)e.ExpressionRoot).SaveViewState());
            string needthis = "," + lblnodval.Text;


            RadGrid1.GroupingEnabled = true;
            // The provider renders the whole expression tree as SQL text. lblfilterexp keeps that
            // raw text until FieldNamesInParentheses rewrites it below.
            RadFilterSqlQueryProvider provider = new RadFilterSqlQueryProvider();
            provider.ProcessGroup(e.ExpressionRoot);
            string mystring1 = provider.Result;
         
            lblfilterexp.Text = mystring1;

            ArrayList replacedefaultnameintodb = new ArrayList();

            ArrayList objedj1 = new ArrayList();
            string tablenam = "";
            // Walks the space-separated tokens of the filter SQL. Each token that contains a dot
            // and a parenthesis is treated as a field reference, and its table part is collected.
            // cur grows by one per match, so objj[cur - 1] is always the token just added.
            int prevClosingCount = 0; int count1 = 0;
            while(count1< lblfilterexp.Text.Split(' ').Length)
            {  
                int cur = prevClosingCount+1;
                // Tracing a token such as "([AssetVendor.Name]": the '(' becomes a space, the dot
                // split gives " [AssetVendor", and removing the brackets and trimming leaves
                // "AssetVendor". A "NOT(" prefix is stripped the same way.
                if (lblfilterexp.Text.Split(' ')[count1].Contains('(') && lblfilterexp.Text.Split(' ')[count1].Contains('.'))
                {
                    String filterexpwithdisplay;
                    if(lblfilterexp.Text.Split(' ')[count1].Contains("NOT("))
                        filterexpwithdisplay = lblfilterexp.Text.Split(' ')[count1].Replace("NOT(", "");
                    else
                    filterexpwithdisplay = lblfilterexp.Text.Split(' ')[count1].Replace('(', ' ');


                    objedj1.Add(filterexpwithdisplay);
                    string[] objj = (string[])objedj1.ToArray(typeof(string));
                    string getdisayname = objj[cur - 1];
                    string[] ar2dddd = getdisayname.Split('.');
                    string champ1n = ar2dddd[0].Replace("[", " ").Trim();

                    tablenam = champ1n.Replace("]","").Trim();

                    replacedefaultnameintodb.Add(tablenam);
                    prevClosingCount = cur;


                }
                else if (lblfilterexp.Text.Split(' ')[count1].Contains(')') && lblfilterexp.Text.Split(' ')[count1].Contains('.'))
                {
                    String filterexpwithdisplay;
                    if (lblfilterexp.Text.Split(' ')[count1].Contains("NOT("))
                        filterexpwithdisplay = lblfilterexp.Text.Split(' ')[count1].Replace("NOT(", "");
                    else
                        filterexpwithdisplay = lblfilterexp.Text.Split(' ')[count1].ToString();

                    objedj1.Add(filterexpwithdisplay);
                    string[] objj = (string[])objedj1.ToArray(typeof(string));
                    string getdisayname = objj[cur - 1];
                    string[] ar2dddd = getdisayname.Split('.');
                    string champ1n = ar2dddd[0].Replace("[", " ").Trim();

                    tablenam = champ1n.Replace("]", "").Trim();
                    prevClosingCount = cur;
                    replacedefaultnameintodb.Add(tablenam);
                }
               count1++;
            }
           

            string[] replacedfirsttablenames = (string[])replacedefaultnameintodb.ToArray(typeof(string));
            
            // Duplicates are removed, so a table referenced by several conditions gets its join
            // only once.
            string[] replacedd1 = replacedfirsttablenames.Distinct().ToArray();
            
            int d = replacedd1.Count();

            // Rebuilds the filter joins from nothing. For each referenced table, catalogue entries
            // containing " Table ON" are added unless join already holds that table, so no table
            // is joined twice. If no table was found the loop never runs and Session["ffjoin"]
            // keeps its earlier value.
            Session["Fjoin"] = null;
            for (int ik = 0; ik < d; ik++)
            {
                if (Session["join"] != null)
                {
                    string fillterexpquerysession = Session["join"].ToString();



                }
              ArrayList objlist = this.objlist; 
                for (int i = 0; i < objlist.Count; i++)
                {
                    string objlistname = objlist[i].ToString();
                    if (objlistname.Contains(" " + replacedd1[ik] + " ON") && !join.Contains(replacedd1[ik] + " ON"))
                    {
                      

                        string joinrrr = objlist[i].ToString();
                        // Session["Fjoin"] starts null, and concatenating null with a string just
                        // yields the string, so the first entry needs no special case.
                        Session["Fjoin"] = Session["Fjoin"] + " " + joinrrr;
                    }

                }
                   
                if (Session["Fjoin"] != null)
                {
                    String abc = Session["Fjoin"].ToString();
                    Session["ffjoin"] = abc;
                }
                

            }


          
          
                    if (lblfilterexp.Text.Trim() != "")
                    {
                        // The rewritten text becomes both the WHERE body and the new lblfilterexp,
                        // and it is kept in Session["RadFilterExpressions"].
                        string lblfilterexptrans1 = ReportBal.FieldNamesInParentheses(lblfilterexp.Text);
                        lblwhereexp.Text = " WHERE " + lblfilterexptrans1.ToString().Trim();


                        lblfilterexp.Text = lblfilterexptrans1.ToString();
                        Session["RadFilterExpressions"] = lblfilterexptrans1.ToString();
                        if (lblnodval.Text != "" || lblfilterexp.Text != "")
                        {
                            // With non-empty filter text this always rebinds through fillwhere,
                            // which reads the WHERE clause set just above.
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
                      
                        SqlDataSource ds = new SqlDataSource();
                        
                    }
         
            // An empty filter goes back to the loaded report's stored SQL when one exists,
            // otherwise to the unfiltered base query.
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
    /// Supplies no data; every binding on the page assigns DataSource explicitly before DataBind.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        RadGrid1.AllowSorting = true;
    }
    /// <summary>
    /// Handles a change to the grid's grouping, such as ungrouping a column. It rebinds the grid,
    /// removes strconca entries that contain the first word of the group expression and, when the
    /// table is no longer used by any grouped or selected column, removes its join. It then rebinds
    /// with the filter, or without it when there is no filter text or a group column is tracked.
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
            string needthis = "," + lblnodval.Text;
            RadGrid1.GroupingEnabled = true;
            RadGrid1.DataBind();
            string savexpression = e.Expression.Expression;
            // The first space-separated word of the group expression is used as the field name to
            // look for.
            string champ = savexpression.Split(' ')[0];
            String toalter11 = "";
            string[] array = strconca.Split(',');


            // Collects every strconca entry containing that field name, each with a leading comma.
            // For strconca ",AssetVendor.Name" and field "Name", toalter11 becomes
            // ",AssetVendor.Name".
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i].Contains(champ))
                {
                    toalter11 = toalter11 + "," + array[i].ToString();
                }

            }
            
            
            // Extracts the table name: ",AssetVendor.Name" split on '.' gives ",AssetVendor", and
            // splitting that on ',' gives an empty entry then "AssetVendor", so ar2dd1[1] is the
            // table. The outer check below skips this use when nothing matched.
            string[] ar2dd = toalter11.Split('.');
            string[] ar2dd1 = ar2dd[0].Split(',');
            
            if (strconca != "" && toalter11 != "")
            {
                strconca = strconca.Replace(toalter11, "");

                if (SelectedColumnValues != "")
                {
                    // The join is dropped only when neither the remaining grouped columns nor the
                    // selected columns still mention the table.
                    if (!strconca.Contains(ar2dd1[1]) && !SelectedColumnValues.Contains(ar2dd1[1]))
                    {

                        string fillterexpquerysession;
                        if (Session["join"] != null)
                        {
                            fillterexpquerysession = Session["join"].ToString();
                        }
                        else
                        {
                            // With no live join list, the joins saved with the loaded report are
                            // used as the starting text.
                            fillterexpquerysession = Session["joinsfrmsql"].ToString();
                            join = fillterexpquerysession;

                        }

                        ArrayList objlist = this.objlist;
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string objlistname = objlist[i].ToString();
                            if (objlistname.Contains(" " + ar2dd1[1] + " ON"))
                            {
                                string joinrrr = objlist[i].ToString();

                                // Removes the exact catalogue text from the join string and stores
                                // the result in both the Session mirror and the property.
                                string joinrrrr = fillterexpquerysession.Replace(joinrrr, "");



                                Session["join"] = joinrrrr;

                                join = joinrrrr;

                            }

                        }
                    }
                }
                if (SelectedColumnValues == "")
                {
                    if (!strconca.Contains(ar2dd1[1]))
                    {

                        string fillterexpquerysession;
                        if (Session["join"] != null)
                        {
                            fillterexpquerysession = Session["join"].ToString();
                        }
                        else
                        {
                            fillterexpquerysession = Session["joinsfrmsql"].ToString();
                            join = fillterexpquerysession;

                        }

                        ArrayList objlist = this.objlist;
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string objlistname = objlist[i].ToString();
                            if (objlistname.Contains(" " + ar2dd1[1] + " ON"))
                            {
                                string joinrrr = objlist[i].ToString();

                                string joinrrrr = fillterexpquerysession.Replace(joinrrr, "");



                                Session["join"] = joinrrrr;

                                join = joinrrrr;

                            }

                        }
                    }
                }
            }
       
   
              // An existing filter is rebuilt into lblwhereexp from the current filter text and
              // rebound, so the new grouping keeps the filter.
              if (lblwhereexp.Text.Trim() != "" && lblfilterexp.Text.Trim() != "")
              {
                  lblwhereexp.Text = " WHERE " + lblfilterexp.Text.ToString().Trim();

                  if (lblnodval.Text != "" || lblfilterexp.Text != "")
                  {
                      fillwhere();
                  }
                  SqlDataSource ds1 = new SqlDataSource();
              }
           
            // A tracked group column (lblnodval) or an empty filter leads to the unfiltered
            // rebind; when both conditions hold, both binds run.
            if (lblnodval.Text != "" || lblfilterexp.Text == "")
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
    /// Adds one row holding the node's text and value to dt and rebinds the grid with it, so dt
    /// must have two columns that accept strings.
    /// </summary>
    void AddRowToGrid(DataTable dt, RadTreeNode node)
    {

        string[] newRow = { node.Text, node.Value };
        dt.Rows.Add(newRow);
        RadGrid1.DataSource = dt;
        RadGrid1.DataBind();
    }


    /// <summary>
    /// Routes a tree drag by its target. A drop on another tree node moves the node or nodes. A
    /// drop on the grid's group panel adds the field as a grouped column through AddColumnToGrid. A
    /// drop on the grid body adds it as a plain column through addcolumn2grid.
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {
        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;
        RadTreeViewDropPosition dropPosition = e.DropPosition;

        if (destNode != null)
        {
            // With one selected node only the dragged node moves; with several, each selected node
            // is moved in turn to the same target.
            if (!(sourceNode.TreeView.SelectedNodes.Count > 1))
            {
                PerformDragAndDrop(dropPosition, sourceNode, destNode);
            }
            else if (sourceNode.TreeView.SelectedNodes.Count > 1)
            {
                foreach (RadTreeNode item in sourceNode.TreeView.SelectedNodes)
                {
                    RadTreeNode mynodesss = item;
                    PerformDragAndDrop(dropPosition, mynodesss, destNode);
                }
            }
            else
            {
                if (!(sourceNode.TreeView.SelectedNodes.Count > 1))
                {
                    if (!sourceNode.IsAncestorOf(destNode))
                    {
                        sourceNode.Owner.Nodes.Remove(sourceNode);
                        destNode.Nodes.Add(sourceNode);
                    }
                }
                else if (sourceNode.TreeView.SelectedNodes.Count > 1)
                {
                    foreach (RadTreeNode item in RadTreeView1.SelectedNodes)
                    {
                        RadTreeNode mynodess = item;
                        if (!mynodess.IsAncestorOf(destNode))
                        {
                            mynodess.Owner.Nodes.Remove(mynodess);
                            destNode.Nodes.Add(mynodess);
                        }
                    }
                }

                destNode.Expanded = true;

                sourceNode.TreeView.UnselectAllNodes();
            }
        }
        else if (e.HtmlElementID == RadGrid1.GroupPanel.ClientID)
        {
            DataTable dt = (DataTable)Session["DataTable"];

            foreach (RadTreeNode item in e.DraggedNodes)
            {
                RadTreeNode mynodeee = item;
                // The grid is rebound before each dragged node is added, so the duplicate check in
                // AddColumnToGrid sees the current query.
                RadGrid1.Rebind();

                AddColumnToGrid(dt, mynodeee);
            }
        }
        else if (e.HtmlElementID == RadGrid1.ClientID)
        {
            DataTable dt = (DataTable)Session["DataTable"];

            foreach (RadTreeNode item in e.DraggedNodes)
            {
                RadTreeNode mynodeee = item;
                // addcolumn2grid reads RadTreeView1.SelectedNode rather than the loop item, so
                // every iteration acts on the selected node.
                addcolumn2grid();
            }
        }
    }
    /// <summary>
    /// Moves a tree node relative to a target. A drop onto itself or one of its own descendants is
    /// ignored, because that would detach the node from the tree. Otherwise the node leaves its
    /// parent and is placed under, before or after the target according to the drop position.
    /// </summary>
    private static void PerformDragAndDrop(RadTreeViewDropPosition dropPosition, RadTreeNode sourceNode, RadTreeNode destNode)
    {
        if (sourceNode.Equals(destNode) || sourceNode.IsAncestorOf(destNode))
        {
            return;
        }
        sourceNode.Owner.Nodes.Remove(sourceNode);
        switch (dropPosition)
        {
            case RadTreeViewDropPosition.Over:
                if (!(sourceNode.IsAncestorOf(destNode)))
                {
                    destNode.Nodes.Add(sourceNode);
                }
                break;
            case RadTreeViewDropPosition.Above:
                destNode.InsertBefore(sourceNode); 
                break;
            case RadTreeViewDropPosition.Below:
                destNode.InsertAfter(sourceNode);
                break;
        }
    }



    /// <summary>
    /// Adds the selected tree field as a plain grid column. It first looks for an existing column
    /// with the same header. If none exists, or it is hidden and its value is not already selected,
    /// it adds the table's catalogue join when no earlier join or filter join covers it and appends
    /// the header and value to atext and SelectedColumnValues. It then adds a bound column and
    /// rebinds with or without the filter.
    /// </summary>
    public void addcolumn2grid()
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {
            string mybindvalue = ""; 
            string s = RadTreeView1.SelectedNode.Text;
            string columnname = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Text.ToString();
            int count = 0;
            // The for loop has no braces; its whole body is the if statement that follows.
            for (; count < RadGrid1.Columns.Count; count++)
                if (RadGrid1.Columns[count].HeaderText == s)
                {
                    if (RadGrid1.Columns[count].HeaderText == s)
                    {
                        // An existing column counts as a duplicate when its value is already in
                        // SelectedColumnValues or when the column is visible; a hidden column that
                        // was never selected can be added again.
                        if (SelectedColumnValues.Contains(((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Value))
                        {
                            mybindvalue = s + " Already Exist";
                        }
                        if (mybindvalue == "")
                        {
                              if (RadGrid1.Columns.FindByUniqueName(columnname).Visible)
                                mybindvalue = s + " Already Exist";
                        }
                    }
                    else
                    {
                        mybindvalue = "";
                    }

                }
            if (mybindvalue != "")
            {
                RadWindowManager1.RadAlert(mybindvalue, 200, 100, "Column Exists", "callBackFn");
            }
            else
            {
                string needjoin = "";
                string selvalue = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Value;
                // Node values must have the form Table.Column. The table part picks the join and
                // the column part becomes the DataField; a value without a dot makes sq[1] throw
                // into the catch.
                string[] sq = selvalue.Split('.');
                String alternew = sq[1].ToString();

                if (SelectedColumnValues.IndexOf(RadTreeView1.SelectedNode.Value) == -1)
                {

                    ArrayList objlist = this.objlist;
                    string nt = "";
                    if (Session["ffjoin"] != null)
                    {
                      nt = Session["ffjoin"].ToString();

                    }
                    else if (Session["ffjoin"] == null)
                    {
                        nt = "";
                    }
                    // An empty Session["join"] is turned into null so the second loop below, which
                    // treats "no join yet" as its case, handles it.
                    if (Session["join"]=="")
                    {
                        Session["join"] = null;

                    }

                    if (Session["join"] != null)
                    {
                        for (int i = 0; i < objlist.Count; i++)
                        {

                            // Session["join"] is resynced with join on every pass, so a join added
                            // earlier in the loop counts as already present and is not added
                            // twice.
                            Session["join"] = join;
                            string objlistname = objlist[i].ToString();
                            string joinrrrr = Session["join"].ToString();
                            if (objlistname.Contains(sq[0] + " ON") && !joinrrrr.Contains(sq[0] + " ON") && !nt.Contains(sq[0] + " ON") )
                            {


                                join = objlistname;

                                // A new join is placed before the existing ones: the catalogue
                                // entry, a space, then the previous join text.
                                join = join + " " + Session["join"];
                                needjoin = join;

                            }

                        }

                        Session["join"] = join;

                    }

                    if (Session["join"] == null)
                    {
                        for (int i = 0; i < objlist.Count; i++)
                        {
                            string objlistname = objlist[i].ToString();
                            if (objlistname.Contains(sq[0]  + " ON") && !nt.Contains(sq[0] + " ON"))
                            {


                                join = objlistname;

                                join = join + " " + Session["join"];
                                needjoin = join;

                            }

                        }

                        Session["join"] = join;

                    }

                }

                // Whichever branch ran, Session["join"] ends equal to join, which the query
                // builders read.
                Session["join"] = join;


                // Header text and value are appended with leading commas in step. Entry k of atext
                // always names entry k of SelectedColumnValues, which loadsavenode relies on when
                // rebuilding columns.
                atext = atext + "," + ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Text;
                String alter = SelectedColumnValues;
                String m = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Value;
                SelectedColumnValues = SelectedColumnValues + "," + m;


                RadTreeView1.ShowLineImages = true;
                RadGrid1.MasterTableView.Width = Unit.Percentage(100);
                GridBoundColumn tc = new GridBoundColumn();
                RadGrid1.MasterTableView.Columns.Add(tc);
                // The SELECT lists Table.Column, so the result column is named by the column part
                // alone, which is the name the bound column uses.
                tc.DataField = alternew;
                // The header text is also the unique name, which is what FindByUniqueName and the
                // duplicate check above search for.
                tc.UniqueName = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Text.ToString();
                tc.HeaderText = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Text.ToString();
                RadGrid1.GroupingEnabled = true;
                tc = new GridBoundColumn();

               // The rebind picks up the new column because SelectedColumnValues now includes it
               // in both SELECT and GROUP BY.
               if (lblfilterexp.Text == "")
                {
                    filll();

                }
                else
                {
                    if (lblfilterexp.Text != "")
                    {

                        fillwhere();
                    }
                }
                styleee();
                RadGrid1.DataBind();
                RadTreeView1.SelectedNode.Selected = false;

               
                con.Close();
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
            con.Close();
        }
    }




    /// <summary>
    /// Rebuilds the extra grid columns of a saved report from Session["savedtreetogridcolumns"]
    /// (values) and Session["Savedtreetogridcolumnsheadertext"] (headers). Both must be set
    /// beforehand, as Restore and RadTreeView1_NodeClick do. It then binds the stored query when
    /// there is no filter text, or the filtered query otherwise.
    /// </summary>
    public void loadsavenode()
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {
            Session["OldCount1"] = null;
            string _strconca = (string)Session["savedtreetogridcolumns"];
            string _atext = (string)Session["Savedtreetogridcolumnsheadertext"];
            string savedtreeviewvalues = _strconca;
            string[] savedvalues = _strconca.Split(new char[] { ',' });
            string[] savedtextvalues = _atext.Split(new char[] { ',' });
            // Starts at k = 1 to skip the empty entry created by the leading comma. For values
            // ",A.x,B.y" and headers ",X,Y", two columns are added: DataField x with header X,
            // then y with header Y. The header list sets the count, so the value list needs at
            // least as many entries.
            for (int k = 1; k < _atext.Split(new char[] { ',' }).Length; k++)  
            {
                Session["OldCount1"] = savedvalues.Length;
                GridBoundColumn nonabond = new GridBoundColumn();

                String needingg = savedvalues[k];

                RadGrid1.MasterTableView.Columns.Add(nonabond);
                for (int o = 1; o < _atext.Split(new char[] { ',' }).Length; o++)
                {
                    nonabond.DataField = needingg.Split('.')[1].ToString();
                }
                
               
                nonabond.HeaderText = savedtextvalues[k].ToString();
                // The header text doubles as the unique name, matching what addcolumn2grid sets
                // for columns added by dragging.
                nonabond.UniqueName =  savedtextvalues[k].ToString();
      
                }
            RadTreeView1.ShowLineImages = true;
            RadGrid1.MasterTableView.Width = Unit.Percentage(100);
            RadGrid1.GroupingEnabled = true;
        
                    if (lblfilterexp.Text == "")
                    {   
                        // Without a filter the report's stored SQL is run unchanged; with one the
                        // query is rebuilt with the WHERE clause.
                        fillsave(); 
                    }
                    else if (lblfilterexp.Text != "")
                    {
                      
                            fillwhere();
             
                    }
               
            
            styleee();
            con.Close();
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            con.Close();
        }
    }



    /// <summary>
    /// Handles a field dropped on the group panel. If the last built query does not already contain
    /// the field's Table.Column text, the field is added to strconca and its join is added when
    /// nothing covers it yet. The grid is then rebound with or without the filter, and a group-by
    /// expression on the column is added. If the query already contains the field, the grid is
    /// rebound and an alert says to group from the table.
    /// </summary>
    public void AddColumnToGrid(DataTable dt, RadTreeNode node)
    {
        try
        {
            string selvalue = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Value.ToString();
           
            string fillquerypreset = "";
            if (Session["fillquery"] != null)
            {
                fillquerypreset = Session["fillquery"].ToString(); 
                 
            }

            // The filtered query, when one was built, replaces the unfiltered one for the
            // duplicate check.
            if (Session["fillwherequery"] != null)
            {
                fillquerypreset = Session["fillwherequery"].ToString();
                
            }

            // The check is a plain substring test on the SQL text, so the field counts as present
            // wherever its Table.Column text appears in the query.
            if (!fillquerypreset.Contains(selvalue))
            {
                lblnodetext.Text = "";
                lblnodevalue.Text = "";

                string nt= "";
                if(Session["ffjoin"]!=null)
                {
                     nt= Session["ffjoin"].ToString();

                }
               else if(Session["ffjoin"]==null)
                {
                    nt= "";
                }

                strconca = strconca+SelectedColumnValues +"," +((Telerik.Web.UI.ControlItem)(node)).Value.ToString();


                string selvalue1 = ((Telerik.Web.UI.ControlItem)(node)).Value;


                string[] sq = selvalue1.Split('.');
                String alternew = sq[1].ToString();


                string mypname = "";

                ArrayList objlist = this.objlist;
                if (Session["join"] != null)
                {
                    for (int i = 0; i < objlist.Count; i++)
                    {


                        string objlistname = objlist[i].ToString();
                        string joinrrrr = Session["join"].ToString();
                        // As in addcolumn2grid, a catalogue entry is prepended only when neither
                        // the column joins nor the filter joins already cover the table.
                        if (objlistname.Contains(sq[0] + " ON") && !joinrrrr.Contains(sq[0] + " ON") && !nt.Contains(sq[0] + " ON"))
                        {


                            join = objlistname; 

                            join = join + " " + Session["join"];
                            mypname = join; 

                        }

                    }

                    Session["join"] = join;

                }
                else
                {
                    for (int i = 0; i < objlist.Count; i++)
                    {

                        string objlistname = objlist[i].ToString(); 
                        if (objlistname.Contains(sq[0] + " ON") && !nt.Contains(sq[0] + " ON"))
                        {

                            join = objlistname; 
                            join = join + " " + Session["join"];
                            mypname = join;

                        }

                    }

                    Session["join"] = join;

                }


                lblnodetext.Text = ((Telerik.Web.UI.ControlItem)(node)).Value.ToString();
                lblnodevalue.Text = ((Telerik.Web.UI.ControlItem)(node)).Text.ToString();
                // Cleared before the rebind so the query builders run without a tracked group
                // column; it is set again once the group has been added.
                lblnodval.Text = ""; 
                RadGrid1.GroupingEnabled = true;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
                RadGrid1.ClientSettings.AllowColumnsReorder = true;
                
                SqlConnection coon = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

                if (lblfilterexp.Text == "")
                {
                    filll();

                }
                else
                {
                  
                    fillwhere();
                }
                RadGrid1.GroupingEnabled = true; 
                // The group shows the node's text as header, separated from the value by " for
                // current group: ", and groups on the column part with the full Table.Column value
                // as alias.
                GridGroupByExpression group = new GridGroupByExpression(); 
                GridGroupByField group1 = new GridGroupByField(); 
                group1 = new GridGroupByField();
                group1.HeaderText = lblnodevalue.Text.ToString();
                group1.FieldName = sq[1];
                group1.HeaderValueSeparator = " for current group: ";
                group.SelectFields.Add(group1);
                group1 = new GridGroupByField(); 
                group1.FieldName = sq[1];
                group1.FieldAlias = ((Telerik.Web.UI.ControlItem)(node)).Value.ToString(); 
                group.GroupByFields.Add(group1);
                RadGrid1.MasterTableView.GroupByExpressions.Add(group); 

                RadGrid1.DataBind();
                // Remembering the grouped field here makes later handlers treat the grid as
                // grouped when choosing between fillwhere and filll.
                lblnodval.Text = ((Telerik.Web.UI.ControlItem)(node)).Value.ToString();
                coon.Close();
            }
            else
            {
                condition();
                // condition rebinds the current state before the alert, so the grid is not left
                // unbound.
                RadWindowManager1.RadAlert("Column <br />" + "<b> Already" + "</b>Exists in Report." + "You Can Group the Column From Table Only" + "<br />", 300, 100, "Column Already Exists", "callBackFn");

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
    /// Each AJAX request grows the page size by 10, for example 10 to 20 to 30, and rebinds.
    /// </summary>
    protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
    {
        try
        {
            RadGrid1.PageSize = 10 + RadGrid1.PageSize;
            RadGrid1.Rebind();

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
    /// Reordering columns rebinds through the unfiltered query.
    /// </summary>
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {

        filll();
    }

    /// <summary>
    /// On a page change of a loaded custom report, the columns rebuilt from its saved values are
    /// removed first, because loadsavenode below adds them again. It then rebinds with the filter,
    /// the stored query or the base query. The final DataBind shows the new page.
    /// </summary>
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {
        try
        {
          
            if (SelectedColumnValues != "" && Label1.Text!="Asset List Report" && Session["savedtreetogridcolumns"] != null)
            {
               
                // RemoveEmptyEntries drops the empty entry from the leading comma, so every
                // remaining entry matches a real column. Entries without a dot are used whole as
                // the data field.
                string[] atextarray = SelectedColumnValues.Split(new char[] { ',' },StringSplitOptions.RemoveEmptyEntries);
                Session["OldCount1"] = atextarray.Length;
                int aCount = Convert.ToInt32(Session["OldCount1"].ToString());
                for (int i = 0; i < aCount; i++)
                {
                    string columnName = null;
                    if (atextarray[i].Contains('.'))
                    {
                        columnName = atextarray[i].Split(new char[]{'.'})[1];
                    }
                    else
                    {
                        columnName = atextarray[i]; 
                    }
				    
                    RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(columnName));
                        
                }

            }
          
            int newIndex = e.NewPageIndex;
            int pageoffet = RadGrid1.CurrentPageIndex; 
          
           
            
          
            // Rebinds with the WHERE clause when a filter or a tracked group column exists; when a
            // saved report is loaded, loadsavenode below runs and binds as well.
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
        catch(Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
    }

    /// <summary>
    /// Turns numeric health codes into display text for the six health columns, in each data row
    /// and in group headers. The cells are found by the OrderIndex of the column whose data field
    /// matches. Cells that render as "&amp;nbsp;" are empty and are skipped so Convert.ToInt32
    /// never sees them.
    /// </summary>
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
       
       if (e.Item is GridDataItem)
        {
            GridDataItem item = (GridDataItem)e.Item;
            

            if (RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth") != null)
            {
                TableCell cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth").OrderIndex];

                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));

                }   

            }
                       
               
            if (RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth") != null)
            {
                TableCell cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth").OrderIndex];

                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));

                }

            }
            
            if (RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth") != null)
            {
                TableCell cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth").OrderIndex];

                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));

                }

            }
            
            if (RadGrid1.Columns.FindByDataFieldSafe("StorageHealth") != null)
            {
                TableCell cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("StorageHealth").OrderIndex];

                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));

                }
            }
			
			if (RadGrid1.Columns.FindByDataFieldSafe("SystemHealth") != null)
            {
                TableCell cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("SystemHealth").OrderIndex];

                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));

                }
            }
            
            if (RadGrid1.Columns.FindByDataFieldSafe("OverallHealth") != null)
            {
                TableCell cell = item.Cells[RadGrid1.Columns.FindByDataFieldSafe("OverallHealth").OrderIndex];

                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));

                }
            }
            
        }
        else if (e.Item is GridGroupHeaderItem)
        {
            GridGroupHeaderItem item = (GridGroupHeaderItem)e.Item;
            String header = item.DataCell.Text;
            // The limit of 2 splits only at the first colon, so a group value that itself contains
            // ':' stays whole in words[1].
            String[] words = header.Split(new Char[] { ':' }, 2);
            String column = words[0].Trim();
            String value = words[1].Trim();

            // Only group headers whose column label equals the header text of a health column get
            // their value converted.
            if (RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth") != null && column == RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth").HeaderText
                || RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth") != null && column == RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth").HeaderText
                || RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth") != null && column == RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth").HeaderText
                || RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth") != null && column == RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth").HeaderText
				|| RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth") != null && column == RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth").HeaderText
                || RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth") != null && column == RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth").HeaderText)
            {
                item.DataCell.Text = column + ": " + HealthStateConverter.getHealthStateText(Convert.ToInt32(value));
            }
        }
    }

    protected void RadGrid1_Load(object sender, EventArgs e)
    {
        RadGrid1.AllowSorting = true;
    }
    protected void RestoreClick(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Sorting rebinds through condition so the current filter is kept.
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
    /// Turns paging on or off to match the checkbox and rebinds with the current filter in either
    /// case.
    /// </summary>
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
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
    /// Deletes the saved report named by Label1 and redirects to AssetList.aspx, which reloads the
    /// page without the deleted report.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {
        string del = "DELETE FROM Save_Report WHERE Report_Name ='" + SqlText(Label1.Text) + "'";
        objbal.ExecuteNonQuery(del);
        Response.Redirect("AssetList.aspx");
    }
    /// <summary>
    /// Saves the report. When no new name is typed and no report is loaded, it inserts a row named
    /// "Custom Report" plus the next id. When a report is loaded and no new name is typed, it
    /// updates that row by name. A typed name is handed to saveas. In the first two cases the
    /// stored columns depend on whether filter state exists (Session["ExpressionState"]) and on
    /// whether extra columns exist (atext).
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {
        try
        {
            String saveflskin = RadComboBox2.SelectedItem.Text;
            // The filter is applied first, so ApplyExpressions refreshes the filter SQL, joins and
            // stored queries before they are saved.
            RadFilter1.FireApplyCommand(); 
            String fillquery = "";
            
            string saveflag = "False";
            if (cbxShowPreviouslyManaged.Checked)
            {
                saveflag = "True";
            }
            if (txtreportname.Text == "" && lblreportname.Text=="")
            {

                string fileName1 = @"user";

                GridSettingsPersister mypersister = new GridSettingsPersister(RadGrid1);
                // The filter's serialized settings are used only as a non-null guard below; the
                // stored filter string comes from Session["ExpressionState"].
                string expr = RadFilter1.SaveSettings(); 


                // The grid layout is serialized and becomes Report_String, which Restore and
                // RadTreeView1_NodeClick load back through GridSettingsPersister.
                Session[fileName1] = mypersister.SaveSettings();
                string sonofafileName1 = (string)Session[fileName1]; 
                LinkButton lb = new LinkButton(); 
                lb.ID = "Restore Settings" + count;
                lb.Text = txtreportname.Text;

                String max = objbal.ExecuteStringQuery("select MAX(Report_Id) from dbo.Save_Report");

                string vali = "";
                // The new name uses the highest Report_Id plus one: a maximum of 41 gives "Custom
                // Report42", and an empty result gives "Custom Report1".
                if (max!="")
                 vali =  "Custom Report" + (Convert.ToInt32(max) + 1);
                else
                    vali = "Custom Report" + 1;
                lb.Text = vali;
                if (Session["ExpressionState"] != null)
                {
                    String fillswithexpr = "";
                    if (Session["ffjoin"] == null)
                    {
                        fillswithexpr=null;

                    }
                    else
                    {
                        fillswithexpr = Session["ffjoin"].ToString();
                    }
                    if (atext != "" && expr != null)
                    {  
                        if (Session["fillwherequery"] != null)
                        {
                            fillquery = Session["fillwherequery"].ToString();
                        }
                        string expr1 = Session["ExpressionState"].ToString();
                        // A null filter-join value passes through SqlText as null and concatenates
                        // as nothing, so filterjoin is stored as an empty string.
                        String regiondetails = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin, showPreviousSystems) values ('" + SqlText(sonofafileName1) + "','" + vali + "','" + SqlText(SelectedColumnValues) + "','" + SqlText(expr1) + "', '" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(saveflskin) + "','" + SqlText(fillquery) + "','" + SqlText(strconca) + "','" + SqlText(join) + "','" + SqlText(fillswithexpr) + "', '" + saveflag + "')";
                        objbal.ExecuteNonQuery(regiondetails);
                    }
                    if (atext == "" && expr != null)
                    {
                        

                        if (Session["fillwherequery"] != null)
                        {
                            fillquery = Session["fillwherequery"].ToString();
                        }
                        string expr1 = Session["ExpressionState"].ToString();
                        String regiondetails = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,filterjoin, showPreviousSystems) values ('" + SqlText(sonofafileName1) + "','" + vali + "','" + SqlText(expr1) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(saveflskin) + "','" + SqlText(fillquery) + "','" + SqlText(strconca) + "','" + SqlText(join) + "','" + SqlText(fillswithexpr) + "', '" + saveflag + "' )";
                        objbal.ExecuteNonQuery(regiondetails);
                    }

                }
                else
                {
                    string expr1 = "";
                    if (Session["fillquery"] != null)
                    {
                        fillquery = Session["fillquery"].ToString();
                    }
                    
                    if (atext != "")
                    {
                        // Without filter state the unfiltered query from Session["fillquery"] is
                        // stored, with an empty filter string.
                        String regiondetails = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins, showPreviousSystems) values ('" + SqlText(sonofafileName1) + "','" + vali + "','" + SqlText(SelectedColumnValues) + "','','" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(saveflskin) + "','" + SqlText(fillquery) + "','" + SqlText(strconca) + "','" + SqlText(join) + "', '" + saveflag + "')";
                        objbal.ExecuteNonQuery(regiondetails);
                    }
                    if (atext == "" )
                    {
                        String regiondetails = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins, showPreviousSystems) values ('" + SqlText(sonofafileName1) + "','" + vali + "','" + SqlText(SelectedColumnValues) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(saveflskin) + "','" + SqlText(fillquery) + "','" + SqlText(strconca) + "','" + SqlText(join) + "', '" + saveflag + "')";
                        objbal.ExecuteNonQuery(regiondetails);
                    }
                }
                // The new LinkButton exists only for this response; LOADCUSTOM below also
                // refreshes the tree so the new report appears there.
                lb.EnableViewState = true;


                lb.Click += new System.EventHandler(this.RestoreClick);



                panel1.Controls.Add(lb);


                txtreportname.Text = "";
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                // Clearing the root group and Session["ExpressionState"] after the insert means
                // the next save does not reuse this filter.
                RadFilter1.RootGroup.Expressions.Clear();
                Session["ExpressionState"] = "";

                LOADCUSTOM();
                expr = ""; 



            }


            // A loaded report is overwritten in place; the row is found by its current name and
            // Report_Name is rewritten with the same value.
            if (txtreportname.Text == "" && lblreportname.Text != "")
            {
                string fileName1 = @"user";

                GridSettingsPersister mypersister = new GridSettingsPersister(RadGrid1);
                string expr = RadFilter1.SaveSettings(); 

                Session[fileName1] = mypersister.SaveSettings();
                string sonofafileName1 = (string)Session[fileName1]; 
                LinkButton lb = new LinkButton();
                string fillswithexpr = ""; 
                  if (Session["ffjoin"] == null)
                    {
                        fillswithexpr=null;

                    }
                    else
                    {
                        fillswithexpr = Session["ffjoin"].ToString();
                    }
                if (Session["ExpressionState"] != null)
                {
                   
                  
                    if (Session["fillwherequery"] != null)
                    {
                        fillquery = Session["fillwherequery"].ToString();
                    }

                    if (atext != "")
                    {
                        // Remove(0, 1) drops the first character and a comma is put back, so a
                        // comma-prefixed value stays the same: ",X,Y" saves as ",X,Y".
                        string saveatext = "," + atext.Remove(0, 1);

                        string expr1 = Session["ExpressionState"].ToString();
                        String regiondetails = " update Save_Report set Report_String = '" + SqlText(sonofafileName1) + "',Report_filterstring='" + SqlText(expr1) + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString = '" + SqlText(SelectedColumnValues) + "',Report_TreeText='" + SqlText(saveatext) + "',skin='" + SqlText(saveflskin) + "',query='" + SqlText(fillquery) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(fillswithexpr) + "', showPreviousSystems = '" + saveflag + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(regiondetails);

                    }
                    else
                    {

                        string saveatext = "";

                        string expr1 = Session["ExpressionState"].ToString();
                        String regiondetails = " update Save_Report set Report_String = '" + SqlText(sonofafileName1) + "',Report_filterstring='" + SqlText(expr1) + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString = '" + SqlText(SelectedColumnValues) + "',Report_TreeText='" + saveatext + "', skin='" + SqlText(saveflskin) + "',query='" + SqlText(fillquery) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(fillswithexpr) + "', showPreviousSystems = '" + saveflag + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(regiondetails);
                    }


                }


                else
                {
                    if (atext != "")
                    {
                        if (Session["fillquery"] != null)
                        {
                            fillquery = Session["fillquery"].ToString();
                        }
                        string expr1 = "";
                        string saveatext = "," + atext.Remove(0, 1);
                        String regiondetails = " update Save_Report set  Report_String = '" + SqlText(sonofafileName1) + "',Report_filterstring='" + expr1 + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString ='" + SqlText(SelectedColumnValues) + "',Report_TreeText='" + SqlText(saveatext) + "', skin='" + SqlText(saveflskin) + "',query='" + SqlText(fillquery) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(fillswithexpr) + "', showPreviousSystems = '" + saveflag + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(regiondetails);

                    }
                    if (atext == "")
                    {

                         string expr1 = "";
                        string saveatext = "";
                        if (Session["fillquery"] != null)
                        {
                            fillquery = Session["fillquery"].ToString();
                        }
                        String regiondetails = " update Save_Report set  Report_String = '" + SqlText(sonofafileName1) + "',Report_filterstring='" + expr1 + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString ='" + SqlText(SelectedColumnValues) + "',Report_TreeText='" + saveatext + "', skin='" + SqlText(saveflskin) + "',query='" + SqlText(fillquery) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(fillswithexpr) + "', showPreviousSystems = '" + saveflag + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(regiondetails); 

                    }
                }
                panel1.Controls.Add(lb);


                txtreportname.Text = "";
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                Session["ExpressionState"] = "";
                RadWindowManager1.RadAlert("Report <br />" + "<b>Saved" + "</b>Succesfully." + "<br />", 200, 100, "Save Status", "callBackFn");
                expr = "";
                LOADCUSTOM();
            }

            // A typed name always goes to saveas, which validates it and inserts a new row.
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
    /// Saves the current report under the name in txtreportname as a new row. The name must be
    /// shorter than 50 characters and not already used. When there is no filter state or no filter
    /// text and Label1 reads "ASSET LIST REPORT", the first insert stores an empty filter string
    /// with the property join. Any other case stores the filter state and the Session["join"] text.
    /// The tree is then refreshed.
    /// </summary>
    public void saveas()
    {
        try
        {
            


            // Applying the filter first refreshes the filter SQL and Session["ExpressionState"]
            // before they are stored.
            RadFilter1.FireApplyCommand(); 
            String fillquery = "";
            String saveflskin = RadComboBox2.SelectedItem.Text;
            string flag = "False";
            if (cbxShowPreviouslyManaged.Checked)
            {
                flag = "True";
            }
            string join1 = null;
            if (Session["join"] != null)
            {
                join1 = (Session["join"]).ToString();
            }



            // A non-empty result means a report with this name already exists; it feeds the checks
            // below.
            string txtt = objbal.ExecuteStringQuery("select Report_Id from dbo.Save_Report where Report_Name='" + SqlText(txtreportname.Text) + "'");
            if (txtreportname.Text != "")
            {
                if (txtreportname.Text.Length > 0 && txtreportname.Text.Length < 50 & txtt == "")  
                {
                    string fileName1 = @"user";

                    GridSettingsPersister mypersister = new GridSettingsPersister(RadGrid1);
                  
                    string expr;
                    if (lblfilterexp.Text != "")
                    {
                        expr = RadFilter1.SaveSettings();
                    }

                    
                    Session[fileName1] = mypersister.SaveSettings();
                    string sonofafileName1 = (string)Session[fileName1];
                    LinkButton lb = new LinkButton(); 
                    lb.ID = "Restore Settings" + count;
                    lb.Text = txtreportname.Text;

                    if ((Session["ExpressionState"] == null || lblfilterexp.Text == "") && Label1.Text == "ASSET LIST REPORT")
                    {
                        String fillswithexpr = "";
                        if (Session["ffjoin"] == null)
                        {
                            fillswithexpr=null;

                        }
                        else
                        {
                            fillswithexpr = Session["ffjoin"].ToString();
                        }
                        if (Session["fillquery"] != null)
                        {
                            fillquery = Session["fillquery"].ToString();
                        }
                        // Saves grid layout, columns, headers, skin, query, group string, joins
                        // and the previously-managed flag under the typed name.
                        String regiondetails = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin, showPreviousSystems) values ('" + SqlText(sonofafileName1) + "','" + SqlText(txtreportname.Text) + "','" + SqlText(SelectedColumnValues) + "','','" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(saveflskin) + "','" + SqlText(fillquery) + "','" + SqlText(strconca) + "','" + SqlText(join) + "','" + SqlText(fillswithexpr) + "', '" + flag + "')";
                        objbal.ExecuteNonQuery(regiondetails);
                        lb.EnableViewState = true;

                        lb.Click += new System.EventHandler(this.RestoreClick);

                        panel1.Controls.Add(lb);
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        RadFilter1.RootGroup.Expressions.Clear();

                        RadWindowManager1.RadAlert("Report <br />" + "<b>Saved " + "</b>Successfully!." + "<br />", 200, 100, "Save As Status", "callBackFn");
                    }
                    else 
                    {
                     
                        String fillswithexpr = "";
                        if(Session["ffjoin"]==null)
                        {
                            fillswithexpr=null;

                        }
                        else
                        {
                            fillswithexpr = Session["ffjoin"].ToString();
                        }
                        if (Session["fillwherequery"] != null)
                        {
                            fillquery = Session["fillwherequery"].ToString();
                        }
                        string expr1 = "";

                        if (Session["ExpressionState"] != null)
                        {
                            expr1 = Session["ExpressionState"].ToString();
                        }
                        else
                        {
                            expr1 = "";
                        }
                        
                        // join1 comes from Session["join"] instead of the property; a null value
                        // is stored as an empty string.
                        String regiondetails = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin, showPreviousSystems) values ('" + SqlText(sonofafileName1) + "','" + SqlText(txtreportname.Text) + "','" + SqlText(SelectedColumnValues) + "','" + SqlText(expr1) + "', '" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(saveflskin) + "','" + SqlText(fillquery) + "','" + SqlText(strconca) + "','" + SqlText(join1) + "','" + SqlText(fillswithexpr) + "', '" + flag + "')";

                        objbal.ExecuteNonQuery(regiondetails);
                        lb.EnableViewState = true;
                        

                        lb.Click += new System.EventHandler(this.RestoreClick);

                        

                        panel1.Controls.Add(lb);
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        Session["ExpressionState"] = "";
                        RadWindowManager1.RadAlert("Report <br />" + "<b>Saved " + "</b>Successfully!." + "<br />", 200, 100, "Save As Status", "callBackFn");
                    }


                    Session["ExpressionState"] = null;
                }



                // A successful insert clears txtreportname, so this check and the next one only
                // fire when the insert branch was skipped. A new name of 50 or more characters
                // reaches this alert, and an existing name reaches the next one.
                if (txtreportname.Text != "" && txtt == "")   
                {


                    RadWindowManager1.RadAlert("Report Name <br />" + "<b>Should be " + "</b>Less than 50 Characters" + "<br />", 200, 100, "Enter Correctly", "callBackFn");
                    lblreporterror.Text = "Report Name Should be Less than 50 Characters";
                    lblreporterror.Visible = true;
                    txtreportname.Focus();
                    txtreportname.Text = "";
                }

                if (txtreportname.Text != "" && txtt != "") 
                {

                    RadWindowManager1.RadAlert("Entered <br />" + "<b>Report Name" + "</b>Already Exists <br />", 200, 100, "Save AS Failed", "callBackFn");
                    lblreporterror.Text = "Report Name Already Exists";
                    lblreporterror.Visible = true;
                    txtreportname.Text = "";
                    txtreportname.Focus();
                }
            }
            else
            {

                RadWindowManager1.RadAlert("Enter <br />" + "<b>valid" + "</b> Report Name" + "<br />", 200, 100, "Save AS Failed", "callBackFn");
                lblreporterror.Text = "Please Select Report Name";
                lblreporterror.Visible = true;
                txtreportname.Text = "";
                txtreportname.Focus();
            }
           
            // The tree is refreshed whatever happened, so a new report appears immediately.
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



    protected void btnsaveas_Click(object sender, EventArgs e)
    {
        saveas();
    }
    protected void RadButton1_Click(object sender, EventArgs e)
    {
     
    }
    protected void RadTreeView1_Init(object sender, EventArgs e)
    {
  
    }
    /// <summary>
    /// Page method called from client script with session access. It clears the session-backed
    /// report state and abandons the session, which the server ends after the request, so the next
    /// request starts a new session. The keys are also cleared for the rest of this request.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static void ClientNodeClicked()
    {

        SelectedColumnValues = "";
        atext = "";
        strconca = "";
        join = "";
        filjoin = "";

        HttpContext.Current.Session.Abandon();
        HttpContext.Current.Session["ffjoin"] = null; 
        HttpContext.Current.Session["joinsfrmsql"] = null; 
        HttpContext.Current.Session["join"] = null; 
        HttpContext.Current.Session["OldCount1"] = null; 
        HttpContext.Current.Session["query"] = null; 
        HttpContext.Current.Session["querywhere"] = null; 
        HttpContext.Current.Session["fillwherequery"] = null;
        HttpContext.Current.Session["fillquery"] = null;

    }

    /// <summary>
    /// A skin change is applied to every themed control and remembered in Session["color"], which
    /// Page_Load refreshes and the save methods store.
    /// </summary>
    protected void RadComboBox2_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
    {
        Session["color"] = "";
        Session["color"] = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text.ToString();
        RadGrid1.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
        RadFilter1.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
        btnsave.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
        btnsaveas.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
        RadWindowManager1.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
        txtreportname.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
        RadComboBox2.Skin = ((Telerik.Web.UI.ControlItem)(RadComboBox2.SelectedItem)).Text;
    }

    /// <summary>
    /// Runs late in every request. It enables scrolling on the filter's context menu, found by the
    /// ID "rfContextMenu", and clears Session["node"]. It then rebinds through condition, so each
    /// response ends with data matching the current filter. Finally it gives the filter the culture
    /// chosen in InitializeCulture.
    /// </summary>
    protected void RadFilter1_PreRender(object sender, EventArgs e)
    {
        try
        {
            RadContextMenu test = RadFilter1.FindControl("rfContextMenu") as RadContextMenu;
            test.EnableAutoScroll = true;
            test.DefaultGroupSettings.Height = new Unit(250);
            Session["node"] = null;

           
            
            condition();
            if (Session["culture"] != null)
            {
                // Recreating the filter after setting its culture rebuilds its controls with the
                // new formatting.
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
        finally
        {
            Con.Close();
        }

    }

    /// <summary>
    /// Opens the clicked saved report. It clears view state and every report session key, then
    /// looks up the report's Page_Name. An "Assetlist" report is restored in place just as Restore
    /// does, and its numeric health codes are turned back into display text for the filter. Other
    /// page names store the report name in Session["node"] and redirect to the page that owns the
    /// report.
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
        string mynodes = ((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Text;
        string query =objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + SqlText(mynodes) + "'");
        cbxShowPreviouslyManaged.Checked = false;
        if (query == "Assetlist")
        {
            Session["node"] = null; 
            Session["join"] = "";
            string joinselect = "";
            string ColumnString = "";
            bool ShowPreviouslyManagedClicked = false;

            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";

            try
            {


                
                    
                    // The columns of the previous report are removed by data field before the new
                    // one is loaded; RemoveEmptyEntries drops the leading empty entry.
                    if (SelectedColumnValues != "")
                    {
                        string[] atextarray = SelectedColumnValues.Split(new char[] { ',' },StringSplitOptions.RemoveEmptyEntries);
                        Session["OldCount1"] = atextarray.Length;
                        int aCount = Convert.ToInt32(Session["OldCount1"].ToString());
                        for(int i=0; i<aCount; i++)
                        {
                            string columnName = null;
                if (atextarray[i].Contains('.'))
                {
                    columnName = atextarray[i].Split(new char[] { '.' })[1];
                }
                else
                {
                    columnName = atextarray[i];
                }
				
                            RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(columnName)); 

                        }

                    }
                

                    Session["OldCount1"] = null;
                    btnsave.Visible = true;
                    RadGrid1.MasterTableView.GroupByExpressions.Clear(); 
                    RadGrid1.Rebind();
                    string expr = "";
                    RadFilter1.RootGroup.Expressions.Clear(); 
                    string son = SqlText(((Telerik.Web.UI.ControlItem)(RadTreeView1.SelectedNode)).Text);
                    string fileName1 = @"user";
                  
                    RadFilter1.RootGroup.Expressions.Clear();
                    GridSettingsPersister mypersister = new GridSettingsPersister(RadGrid1);

                    // The stored grid layout is applied before the columns are rebuilt, as in
                    // Restore.
                    ColumnString = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + son + "'");
                    mypersister.LoadSettings(ColumnString);
                    joinselect = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + son + "'");
                   
                    expr = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + son + "'");
                    String query1 = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + son + "'");
                    // As in Restore, only "True" or "False" parse; anything else throws into the
                    // catch.
                    ShowPreviouslyManagedClicked = bool.Parse(query1);
                    SelectedColumnValues = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["savedtreetogridcolumns"] = SelectedColumnValues.ToString(); 
                   
                    atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["Savedtreetogridcolumnsheadertext"] = atext;


                    
                  
                    lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + son + "'");
                    Label1.Text = lblreportname.Text;
                    if (Label1.Text != "Asset List Report")
                    {
                        btndelete.Visible = true;
                    }
                    Session["fexp"] = expr; 


                    
                    SelectedColumnValues = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + son + "'");
                    SavedSqlQuery = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["sqlfrmdb"] = SavedSqlQuery; 
                    SavedJoins = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["joinsfrmsql"] = SavedJoins; 
                    // The saved joins become the live joins, so columns dropped later extend them.
                    Session["join"] = SavedJoins; 
                    join = SavedJoins; 
                    SavedFilterJoins = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + son + "'");
                    Session["ffjoin"] = SavedFilterJoins; 
                  
                    strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + son + "'"); 
                
               
                    RadComboBox2.SelectedItem.Text = joinselect;
                    RadComboBox2.Skin = joinselect;
                    RadGrid1.Skin = joinselect;
                    RadFilter1.Skin = joinselect;
                    btnsave.Skin = joinselect;
                    btnsaveas.Skin = joinselect;
                    RadWindowManager1.Skin = joinselect;
                    txtreportname.Skin = joinselect;
                    RadComboBox2.Skin = joinselect;
                    Session["color"] = joinselect;
                    cbxShowPreviouslyManaged.Checked = ShowPreviouslyManagedClicked;

                     

                    if (expr != "")
                    {
                          
                        ExpressionPersister mypersister1 = new ExpressionPersister();
                        

                        ((System.Web.UI.IStateManager)RadFilter1.RootGroup).LoadViewState(mypersister1.Load());
                        
                       
                            // Reverses the translation done in RadFilter1_ApplyExpressions:
                            // top-level health conditions holding a numeric code get the localized
                            // state text again, so the filter UI shows words.
                            if (RadFilter1.RootGroup.Expressions.Count > 0)
                            {

                                foreach (RadFilterExpression expression in RadFilter1.RootGroup.Expressions)
                                {
                                    if (expression is RadFilterEqualToFilterExpression<string>)
                                    {
                                        RadFilterEqualToFilterExpression<string> equalToFilterExpression = (RadFilterEqualToFilterExpression<string>)expression;
                                        switch (equalToFilterExpression.FieldName)
                                        {
                                            case "ManagedSystems.HardwareHealth":
                                            case "ManagedSystems.NetworkHealth":
                                            case "ManagedSystems.SoftwareHealth":
                                            case "ManagedSystems.StorageHealth":
                                            case "ManagedSystems.SystemHealth":
                                            case "ManagedSystems.OverallHealth":
                                                if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthAgentStopped).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthAgentStoppedText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthCritical).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthCriticalText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthDegraded).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthDegradedText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthNormal).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthNormalText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthShutdown).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthShutdownText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthSuspended).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthSuspendedText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthUnknown).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthUnknownText;

                                                }
                                                else if (equalToFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthUnreachable).ToString())
                                                {
                                                    equalToFilterExpression.Value = Resources.SMResources.HealthUnreachableText;

                                                }
                                                break;
                                        };

                                    }

                                    else if (expression is RadFilterContainsFilterExpression)
                                    {
                                      RadFilterContainsFilterExpression containsFilterExpression = (RadFilterContainsFilterExpression)expression;
                                    
                                        switch (containsFilterExpression.FieldName)
                                        {
                                            case "ManagedSystems.HardwareHealth":
                                            case "ManagedSystems.NetworkHealth":
                                            case "ManagedSystems.SoftwareHealth":
                                            case "ManagedSystems.StorageHealth":
                                            case "ManagedSystems.SystemHealth":
                                            case "ManagedSystems.OverallHealth":
                                                if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthAgentStopped).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthAgentStoppedText;
                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthCritical).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthCriticalText;

                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthDegraded).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthDegradedText;

                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthNormal).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthNormalText;

                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthShutdown).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthShutdownText;

                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthSuspended).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthSuspendedText;
                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthUnknown).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthUnknownText;

                                                }
                                                else if (containsFilterExpression.Value == ((int)GarlavoConstants.DSLS.HealthStates.HealthUnreachable).ToString())
                                                {
                                                    containsFilterExpression.Value = Resources.SMResources.HealthUnreachableText;
                                                }
                                                break;
                                        };

                                        
                                    }

                                    
                                }

                            }

                            // Rebuilds the filter UI from the translated expressions.
                            RadFilter1.RecreateControl();

                    }
                  
                    
                    else
                    {
                        RadGrid1.Rebind();
                        RadFilter1.RecreateControl();
                    }


                    if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                    {

                        if (SelectedColumnValues != "")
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
                        if (SelectedColumnValues != "")
                        {
                            loadsavenode();


                        }
                        else
                        {

                            loadsavenode();

                        }
                    }

                    ColumnString = "";
                    // The restored filter is applied so the WHERE clause and filter joins are
                    // regenerated and the grid is rebound filtered.
                    if (expr != "")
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

        // Each Page_Name is served by its own page; the report name travels in Session["node"].
        // Response.Redirect ends the request, so at most one of these redirects runs.
        if (query == "OperatingSystem")
        {
            Session["node"] = mynodes;
            Response.Redirect("OperatingSystem Summary.aspx");
        }

        if (query == "ApplicationSummary")
        {
            Session["node"] = mynodes;
            Response.Redirect("ApplicationSummary.aspx");
        }


        if (query == "AssetSummary")
        {
            Session["node"] = mynodes;
            Response.Redirect("AssetSummary.aspx");
        }
    }



    /// <summary>
    /// Transaction reports in the second tree open on their own page, with the name passed in
    /// Session["node"].
    /// </summary>
    protected void RadTreeView2_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string mynodes = ((Telerik.Web.UI.ControlItem)(RadTreeView2.SelectedNode)).Text;
        string query = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + SqlText(mynodes) + "'");
        if(query=="Transaction")
        {
            Session["node"] = mynodes; 
            Response.Redirect("TransactionReport.aspx");
        }
        

    }
    /// <summary>
    /// Ticketing summary reports in the third tree open on their own page, with the name passed in
    /// Session["node"].
    /// </summary>
    protected void RadTreeView3_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
         string mynodes = ((Telerik.Web.UI.ControlItem)(RadTreeView3.SelectedNode)).Text;
        string query = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + SqlText(mynodes) + "'");
        if(query=="TicketingSummary")
        {
           Session["node"] = mynodes;
           Response.Redirect("Ticketing Summary.aspx");
           
            
         }
        
    }
    /// <summary>
    /// Marks the rest of this request as a PDF export, so RadGrid1_ItemCreated styles the items
    /// created afterwards.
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
    /// Compacts grid items for PDF output. Header cells are bold, 8px Arial and left-aligned. Group
    /// headers, group footers and the footer are bold 7px Arial, and data rows are 7px. The command
    /// item is hidden so the toolbar does not appear in the export.
    /// </summary>
    protected void FormatGridItem(GridItem item)
    {
        if (item is GridHeaderItem)
        {

            foreach (TableCell cell in item.Cells)
            {
                cell.Style["font-weight"] = "bold";
                cell.Style["font-size"] = "8px";
                cell.Style["font-family"] = "Arial";
                cell.HorizontalAlign = HorizontalAlign.Left;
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
