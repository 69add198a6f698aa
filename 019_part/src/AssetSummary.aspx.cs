/*
 * Serves an ad-hoc asset report: an ASP.NET page whose Telerik grid is filled from one SQL
 * statement built by string concatenation from session-held pieces, namely extra select columns
 * (aastsum), grouping columns (strconca), LEFT JOIN clauses (join, filjoin) and a WHERE clause
 * produced from the RadFilter. Dragging tree nodes onto the grid or its group panel extends those
 * pieces, and filter changes arrive through RadFilter1_ApplyExpressions. filll, fillwhere or
 * fillsave then rebuild the statement and rebind the grid. Save, save-as, restore and delete keep
 * each report's pieces and grid settings in Save_Report rows. Because the pieces live in Session,
 * any handler that changes one must then run a fill method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Threading;
using System.Globalization;


public partial class AssetSummary : System.Web.UI.Page
{
    /// <summary>
    /// Every query on this page goes through this helper: ExecuteQuery returns grid tables,
    /// ExecuteStringQuery returns single values read from Save_Report, and ExecuteNonQuery runs the
    /// inserts, updates and the delete.
    /// </summary>
    ReportBal objbal = new ReportBal();
    tel.garlavo obj1 = new tel.garlavo();
    /// <summary>
    /// Shared connection that the finally blocks of most handlers close. The report queries
    /// themselves run through objbal, not through this object.
    /// </summary>
    SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
    /// <summary>
    /// Grouping column list, kept in the user's Session behind a static accessor, so each user has
    /// a separate value; a read gives an empty string when the key is unset. It is comma-prefixed,
    /// for example ',T1.A', because the fill methods paste it directly after other select-list and
    /// GROUP BY items.
    /// </summary>
    public static string strconca { get { return (string)HttpContext.Current.Session["AssetSummary.strconca"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.strconca"] = value; } }
    /// <summary>
    /// Extra columns added from the tree, as comma-prefixed Table.Column values, for example
    /// ',T1.A,T2.B'. filll and fillwhere append it to both the select list and GROUP BY. Restore
    /// derives from it how many dynamic columns to remove, and the save methods store it as
    /// Report_TreeString.
    /// </summary>
    public static string aastsum { get { return (string)HttpContext.Current.Session["AssetSummary.aastsum"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.aastsum"] = value; } }
    /// <summary>
    /// Accumulated LEFT JOIN clauses taken from objlist for the tables that added columns need; a
    /// new clause is put in front of the existing text. It is inserted after the fixed FROM part of
    /// every built query.
    /// </summary>
    public static string join { get { return (string)HttpContext.Current.Session["AssetSummary.join"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.join"] = value; } }
    /// <summary>
    /// JOIN text the current filter needs, copied from Session["ffjoin"] before a query is built,
    /// so filtered tables are joined even when none of their columns is displayed.
    /// </summary>
    public static string filjoin { get { return (string)HttpContext.Current.Session["AssetSummary.filjoin"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.filjoin"] = value; } }
    /// <summary>
    /// Text of the query column of a restored report; fillsave runs it through Session["sqlfrmdb"].
    /// </summary>
    public static string sqlfrmdb { get { return (string)HttpContext.Current.Session["AssetSummary.sqlfrmdb"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.sqlfrmdb"] = value; } }
    /// <summary>
    /// The joins column of a restored report. It is copied into join and Session["join"] so that
    /// columns added after the restore extend it.
    /// </summary>
    public static string joinsfrmsql { get { return (string)HttpContext.Current.Session["AssetSummary.joinsfrmsql"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.joinsfrmsql"] = value; } }
    /// <summary>
    /// The filterjoin column of a restored report, kept in Session["ffjoin"] for fillwhere and
    /// filll.
    /// </summary>
    public static string filjoinsfrmsql { get { return (string)HttpContext.Current.Session["AssetSummary.filjoinsfrmsql"] ?? ""; } set { HttpContext.Current.Session["AssetSummary.filjoinsfrmsql"] = value; } }
    /// <summary>
    /// Catalog of the LEFT JOIN clauses that a column or a filter can require. It is an instance
    /// field, so it starts empty on every request, and Page_Load refills it before any postback
    /// event handler that searches it runs. Lookups pick an entry by the substring 'Table ON'.
    /// </summary>
    ArrayList objlist = new ArrayList();
    public static int GrpCount { get { return (int?)HttpContext.Current.Session["AssetSummary.GrpCount"] ?? 0; } set { HttpContext.Current.Session["AssetSummary.GrpCount"] = value; } }
    private int count = 1;
    /// <summary>
    /// Set by RadGrid1_ItemCommand when a PDF export starts and read by RadGrid1_ItemCreated. Being
    /// an instance field, it lasts only for that one request.
    /// </summary>
    private bool isPdfExport = false;
    /// <summary>
    /// Header texts matching aastsum, comma-prefixed and in the same order, for example
    /// ',Alpha,Beta'. Unlike the other accessors, it returns null rather than an empty string when
    /// the session key is unset.
    /// </summary>
    public static string atext { get { return (string)HttpContext.Current.Session["AssetSummary.atext"]; } set { HttpContext.Current.Session["AssetSummary.atext"] = value; } }
    /// <summary>
    /// Browser languages set in InitializeCulture, which ASP.NET calls before Page_Init and
    /// Page_Load, so lan[0] is always filled when Page_Load branches on it.
    /// </summary>
    private string[] lan;

    /// <summary>
    /// Doubles each single quote so a value can sit inside a '...' SQL literal: O'Brien becomes
    /// O''Brien. null comes back as null, and null concatenates as an empty string, so the literal
    /// becomes ''.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    //Method to set theme to theme page
    protected void Page_Init(object sender, EventArgs e)
    {
        // {0} is replaced by the stylesheet path to form the browser-specific link tag.
        string cssLinkFormat = "<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />";

        // A first (non-postback) request resets the session-backed builder pieces, so the page
        // opens on the default report rather than on columns left from an earlier visit in the
        // same session.
        if (!IsPostBack)
        {
            aastsum = "";
            strconca = "";
            join = "";
            atext = "";
            Session["join"] = "";
            // While this box is unchecked, the fill methods keep the Is_Managed = 1 and
            // Sites.isManaged = 1 conditions.
            cbxShowPreviouslyManaged.Checked = false;
        }

        // Request.Browser.Browser reports 'IE' for Internet Explorer, and only then is the IE
        // stylesheet link written into the literal.
        if (!string.IsNullOrEmpty(Request.Browser.Browser) && Request.Browser.Browser.ToLower() == "ie")
        {
            litCssLinkTag.Text = string.Format(cssLinkFormat, "../SiteManagerStylesIE.css");
        }
        lblnodval.Visible = false;
        if (!IsPostBack)
        {
            // Default field definitions for the filter. The localized branches in Page_Load clear
            // these editors and load their own file instead.
            string myypath = Server.MapPath("XmlFile\\" + "XMLFile3.xml");
            try
            {
                // A missing or malformed file shows up as the text of lblerror rather than as an
                // error page.
                FillRadFilter(myypath);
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
    /// Adds one filter field editor per row of the first table read from the XML file. Each row
    /// needs DisplayName, FieldName and DataType, and the string casts throw if a value is missing.
    /// FieldName is the Table.Column text that later appears in the generated WHERE clause, which
    /// is how RadFilter1_ApplyExpressions recovers table names from it.
    /// </summary>
    private void FillRadFilter(string myypath)
    {

        DataSet ds = new DataSet();
        DataTable dt = new DataTable();
        ds.ReadXml(myypath);
        dt = ds.Tables[0];
        foreach (DataRow row in dt.Rows)
        {
            RadFilterTextFieldEditor stringFieldEditor = new RadFilterTextFieldEditor();
            // The editor is added to the collection before its properties are set; the later
            // assignments still apply because they change the same object.
            RadFilter1.FieldEditors.Add(stringFieldEditor);
            stringFieldEditor.DisplayName = (string)(row["DisplayName"]);
            stringFieldEditor.FieldName = (string)(row["FieldName"]);
            // DataType is matched as literal text such as 'typeof(datetime)', not parsed.
            string datatyp = (string)row["DataType"];
            if (datatyp == "typeof(datetime)")
            {
                stringFieldEditor.DataType = typeof(System.DateTime);
            }
            else if (datatyp == "typeof(string)")
            {
                stringFieldEditor.DataType = typeof(System.String);
            }
            else if (datatyp == "typeof(decimal)")
            {
                stringFieldEditor.DataType = typeof(System.Decimal);
            }
            else if (datatyp == "typeof(bool)")
            {
                stringFieldEditor.DataType = typeof(System.Boolean);
            }
            else
            {
                // Any other text, for instance 'typeof(int)', falls back to Int64.
                stringFieldEditor.DataType = typeof(System.Int64);
            }
        }
    }

    //Method executed while page is loading
    public void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Refreshes the remembered skin name only when one was stored before; the new value is
            // the combo box's current item text.
            if (Session["color"] != null)
            {
                Session["color"] = (((ControlItem)(RadComboBox2.SelectedItem)).Text);
            }
            lblerror.Text = "";

            // The clauses are added on every request because objlist belongs to the page instance.
            // Order matters for lookups that keep the last matching entry. Every clause joins on
            // ManagedSystems or Assets, which the base FROM part of each built query already
            // includes.
            objlist.Add("LEFT OUTER JOIN AmtClients ON ManagedSystems.ManagedSystem_ID = AmtClients.ManagedSystem_ID ");
            objlist.Add("LEFT OUTER JOIN  AmtFwModules ON ManagedSystems.ManagedSystem_ID = AmtFwModules.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("LEFT JOIN AssetClassification ON Assets.Classification_ID = AssetClassification.Classification_ID");
            objlist.Add("LEFT JOIN AssetVendor ON Assets.Vendor_ID = AssetVendor.Vendor_ID");
            objlist.Add("LEFT JOIN AssetMachine_Model ON Assets.Machine_Model_ID = AssetMachine_Model.Machine_Model_ID");
            objlist.Add("LEFT JOIN AssetDepartment ON Assets.Department_ID = AssetDepartment.Department_ID");
            objlist.Add("LEFT JOIN  Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID");
            objlist.Add("LEFT JOIN HardwareSensors ON ManagedSystems.ManagedSystem_ID = HardwareSensors.ManagedSystem_ID ");
            objlist.Add("LEFT JOIN MemoryModules ON ManagedSystems.ManagedSystem_ID = MemoryModules.ManagedSystem_ID");
            objlist.Add("LEFT JOIN NetworkAdapters ON ManagedSystems.ManagedSystem_ID = NetworkAdapters.ManagedSystem_ID");
            objlist.Add("LEFT JOIN PhysicalDisks ON ManagedSystems.ManagedSystem_ID = PhysicalDisks.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  RaidControllers ON ManagedSystems.ManagedSystem_ID = RaidControllers.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  RaidPhysicalDisks ON (ManagedSystems.ManagedSystem_ID = RaidPhysicalDisks.ManagedSystem_ID)");
            objlist.Add(" LEFT JOIN RaidSets ON (ManagedSystems.ManagedSystem_ID = RaidSets.ManagedSystem_ID)");
            objlist.Add("LEFT JOIN SerialPorts ON ManagedSystems.ManagedSystem_ID = SerialPorts.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  Slots ON ManagedSystems.ManagedSystem_ID = Slots.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID ");
            objlist.Add("LEFT OUTER JOIN AssetFunction ON Assets.AssetFunction_ID = AssetFunction.AssetFunction_ID ");
            objlist.Add("LEFT OUTER JOIN AssetManufacturer ON Assets.Manufacturer_ID = AssetManufacturer.Manufacturer_ID ");
            objlist.Add("LEFT OUTER JOIN AssetOwner ON Assets.Owner_ID = AssetOwner.Owner_ID ");
            objlist.Add("LEFT OUTER JOIN AssetFinancialGrant ON Assets.FinancialGrant_ID = AssetFinancialGrant.FinancialGrant_ID ");

            // Set on every request, postbacks included, before any handler rebinds the grid.
            RadGrid1.ClientSettings.AllowColumnsReorder = true;
            RadGrid1.AllowSorting = true;

            // This text is written as Page_Name in each saved row. RadTreeView1_NodeClick compares
            // it with 'AssetSummary' to decide whether a report is restored here or on another
            // page.
            lblforsave.Text = "AssetSummary";
            // Chooses localized tree and filter definition files by lan[0]. Each localized branch
            // reloads the filter editors and the custom report lists, on the first request only.
            if (lan[0] == "de-de")
            {
                if (!IsPostBack)
                {
                    RadTreeView1.LoadContentFile("germanXMLFiles\\germAssetsSummary.xml");
                    RadTreeView2.LoadContentFile("germanXMLFiles\\germtransactionreport.xml");
                    RadTreeView3.LoadContentFile("germanXMLFiles\\germOTHERS.xml");
                    string myypath = Server.MapPath("germanXMLFiles\\" + "germXMLFile3.xml");
                    // Page_Init has already added the default editors, so they are removed before
                    // the localized ones are added; otherwise every field would appear twice.
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else if (lan[0] == "ru" || lan[0] == "ru-RU")
            {
                if (!IsPostBack)
                {
                    RadTreeView1.LoadContentFile("russianXMLFiles\\russionAssetsSummary.xml");
                    RadTreeView2.LoadContentFile("russianXMLFiles\\russiontransactionreport.xml");
                    RadTreeView3.LoadContentFile("russianXMLFiles\\russionOTHERS.xml");                   
                    string myypath = Server.MapPath("russianXMLFiles\\" + "russionXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else if (lan[0] == "ja" || lan[0] == "ja-JP")
            {
                if (!IsPostBack)
                {
                    RadTreeView1.LoadContentFile("japanXMLFiles\\japanAssetsSummary.xml");
                    RadTreeView2.LoadContentFile("japanXMLFiles\\japantransactionreport.xml");
                    RadTreeView3.LoadContentFile("japanXMLFiles\\japanOTHERS.xml");
                    string myypath = Server.MapPath("japanXMLFiles\\" + "japanXMLFile3.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();                
                }
            }
            else
            {
                if (!IsPostBack)
                {
                    // The loops below index Nodes[0].Nodes[5] of the first tree and
                    // Nodes[0].Nodes[2] of the other two. These files must therefore give the
                    // first root at least six children and the other roots at least three, or an
                    // index exception sends control to the catch block.
                    RadTreeView1.LoadContentFile("XmlFile\\AssetSummary.xml");
                    RadTreeView2.LoadContentFile("XmlFile\\transactionreport.xml");
                    RadTreeView3.LoadContentFile("XmlFile\\OTHERS.xml");
                }
                if (!IsPostBack)
                {
                    // Clears every session key that the restore and save paths use, so a first
                    // visit does not inherit a report, filter or query text from earlier requests.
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
                    // Saved reports are split by Page_Name into asset-style pages, transaction
                    // reports and ticketing reports, and each group is listed in its own tree.
                    DataTable m = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");

                    DataTable n = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
                    DataTable t = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");

                    RadTreeNode rootnode = new RadTreeNode("CUSTOM REPORTS");
                    rootnode.ForeColor = System.Drawing.Color.DarkBlue;
                    rootnode.Font.Bold = true;

                    RadTreeNode rootnode2 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
                    rootnode2.ForeColor = System.Drawing.Color.DarkBlue;
                    rootnode2.Font.Bold = true;

                    RadTreeNode rootnode3 = new RadTreeNode("TICKETING CUSTOM REPORTS");
                    rootnode3.ForeColor = System.Drawing.Color.DarkBlue;
                    rootnode3.Font.Bold = true;

                    // Each saved report gets a child node under the sixth node of the first root.
                    // It also gets a LinkButton in panel1 whose ID is the report name (the first
                    // selected column) and whose Click runs Restore.
                    for (int i = 0; i < m.Rows.Count; i++)
                    {

                        string rName = m.Rows[i]["Report_Name"].ToString();
                        string rid = RadTreeView1.Nodes[0].Value;
                        RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(rName));
                        RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
                        LinkButton lbtnDelete = new LinkButton();
                        lbtnDelete.ID = (m.Rows[i].ItemArray[0]).ToString();
                        lbtnDelete.Attributes.Add("runat", "server");
                        lbtnDelete.Text = m.Rows[i]["Report_Name"] + "<br/>";
                        lbtnDelete.Click += new EventHandler(this.Restore);
                        panel1.Controls.Add(lbtnDelete);
                        // panel1 stays hidden, so these buttons are not shown to the user.
                        panel1.Visible = false;
                    }
                    for (int i = 0; i < n.Rows.Count; i++)
                    {
                        string rName = n.Rows[i]["Report_Name"].ToString();
                        RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(rName));
                        RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    for (int i = 0; i < t.Rows.Count; i++)
                    {
                        string rName = t.Rows[i]["Report_Name"].ToString();
                        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(rName));
                        RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    // Only second-level nodes, the direct children of each root, get the smaller
                    // font. Deeper nodes, including the saved report names, keep theirs.
                    foreach (RadTreeNode rn in RadTreeView1.Nodes)
                    {
                        foreach (RadTreeNode nd in rn.Nodes)
                        {
                            nd.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode rn in RadTreeView2.Nodes)
                    {
                        foreach (RadTreeNode nd in rn.Nodes)
                        {
                            nd.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode rn in RadTreeView3.Nodes)
                    {
                        foreach (RadTreeNode nd in rn.Nodes)
                        {
                            nd.Style["font-size"] = "xx-small";
                        }
                    }
                }
            }
             // These labels are hidden, but their Text survives postbacks through view state.
             // lblfilterexp and lblwhereexp carry the current filter SQL from one request to the
             // next.
             lblfilterexp.Visible = false;
            lblwhereexp.Visible = false;
            lblnodevalue.Visible = false;
            lblnodetext.Visible = false;
            lblreporterror.Visible = false;
             lblreportname.Visible = false;
            lblforsave.Visible = false;
            btnsave.Visible = false;
            // lblreportname is set only when a saved report is loaded, so at load time the Save
            // button shows only for a loaded report.
            if (lblreportname.Text != "")
            {
                btnsave.Visible = true;
            }
            if (!IsPostBack)
            { 
                // On the first request the default query is built and bound. On postbacks the grid
                // is rebound by whichever handler runs, and by RadFilter1_PreRender.
                filll();
                styleee();
                RadGrid1.GroupingSettings.CaseSensitive = false;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
            }
            // A report name left in Session["node"] triggers a restore. aastsum is emptied first
            // so that Restore does not remove dynamic columns this fresh page never added. Restore
            // reads the name from the session, not from the string passed as sender.
            if (Session["node"] != null)
            {
                aastsum = "";
                string nodedd = Session["node"].ToString();
                Restore(nodedd, e);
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
    /// Runs before Page_Init, so the culture and lan are set before any control or query code runs.
    /// A missing or empty language list is treated as en-US.
    /// </summary>
    protected override void InitializeCulture()
    {
        lan = Request.UserLanguages;
        if (lan == null || lan.Length == 0)
        {
            lan = new string[] { "en-US" };
        }
        // Only the exact tags 'ru' and 'ja' switch the culture. Any other tag, for example 'de-DE'
        // or 'ja-JP', takes the else branch, where lan[0] is rewritten to 'en-US', and Page_Load
        // branches on that value.
        if (lan[0] == "ru")
        {
            // Session["culture"] is read again in RadFilter1_PreRender to give the filter the same
            // culture.
            Session["culture"] = "ru-RU";
            UICulture = "ru-RU";
            Culture = "ru-RU";
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("ru-RU");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            base.InitializeCulture();
        }
        else if (lan[0] == "ja")
        {
            Session["culture"] = "ja-JP";
            UICulture = "ja-JP";
            Culture = "ja-JP";
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("ja-JP");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            base.InitializeCulture();
        }
        else
        {
            lan[0] = "en-US";
            Session["culture"] = lan[0];
            UICulture = lan[0];
            Culture = lan[0];
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(lan[0]);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lan[0]);
            base.InitializeCulture();
        }
    }
    /// <summary>
    /// Rebuilds the saved-report lists after a save, and in the localized branches on first load.
    /// Only the first tree's custom list is cleared first; new nodes in the other two trees are
    /// appended to what is already there.
    /// </summary>
    public void LOADCUSTOM()
    {
        RadTreeView1.Nodes[0].Nodes[5].Nodes.Clear();
        // These are the same three queries, and the same node and button construction, as in the
        // default branch of Page_Load.
        DataTable m = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");

        DataTable n = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
        DataTable t = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");

        RadTreeNode rootnode = new RadTreeNode("CUSTOM REPORTS");
        rootnode.ForeColor = System.Drawing.Color.DarkBlue;
        rootnode.Font.Bold = true;

        RadTreeNode rootnode2 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
        rootnode2.ForeColor = System.Drawing.Color.DarkBlue;
        rootnode2.Font.Bold = true;

        RadTreeNode rootnode3 = new RadTreeNode("TICKETING CUSTOM REPORTS");
        rootnode3.ForeColor = System.Drawing.Color.DarkBlue;
        rootnode3.Font.Bold = true;

        for (int i = 0; i < m.Rows.Count; i++)
        {

            string rName = m.Rows[i]["Report_Name"].ToString();
            string rid = RadTreeView1.Nodes[0].Value;
            RadTreeView1.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(rName));
            RadTreeView1.Nodes[0].Nodes[5].Font.Bold = true;
            RadTreeView1.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
            LinkButton lbtnDelete = new LinkButton();
            lbtnDelete.ID = (m.Rows[i].ItemArray[0]).ToString();
            lbtnDelete.Attributes.Add("runat", "server");
            lbtnDelete.Text = m.Rows[i]["Report_Name"] + "<br/>";
            lbtnDelete.Click += new EventHandler(this.Restore);
            panel1.Controls.Add(lbtnDelete);
            panel1.Visible = false;
        }
        for (int i = 0; i < n.Rows.Count; i++)
        {
            string rName = n.Rows[i]["Report_Name"].ToString();
            RadTreeView2.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(rName));
            RadTreeView2.Nodes[0].Nodes[2].Font.Bold = true;
            RadTreeView2.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
        }
        for (int i = 0; i < t.Rows.Count; i++)
        {
            string rName = t.Rows[i]["Report_Name"].ToString();
            RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(rName));
            RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
            RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
        }
    }
    /// <summary>
    /// Loads the saved report whose name is in Session["node"]. It removes the previous report's
    /// dynamic columns and reads every stored piece of the Save_Report row into the session-backed
    /// fields. It then reapplies grid settings, skin and filter, and lets loadsavenode rebuild the
    /// columns and bind. sender is not used, so the LinkButton click and the call from Page_Load
    /// behave alike.
    /// </summary>
    public void Restore(Object sender, EventArgs e)
    {
        string nod = "";
        string ss = "";

        bool othersub = false;
        lblerror.Text = "";
        lblwhereexp.Text = "";
        lblfilterexp.Text = "";
        try
        {

            if (aastsum != "")
            {
                // aastsum starts with a comma, so Split yields a leading empty entry and the
                // column count is one less than Length: ',T1.A,T2.B' gives three parts and two
                // removals.
                string[] list = aastsum.Split(',');
                Session["OldCount"] = list.Length;
                int count1 = Convert.ToInt32(Session["OldCount"].ToString());
                for (int i = 0; i < count1 - 1; i++)
                {
                    GridBoundColumn column1 = new GridBoundColumn();
                    // Each removal at index 19 shifts the next column into that slot, so count1 -
                    // 1 passes remove that many consecutive columns starting at position 19.
                    RadGrid1.MasterTableView.Columns.RemoveAt(19);
                    column1.DataField = "";
                    column1.HeaderText = "";
                    column1.UniqueName = "";
                }
            }
            Session["OldCount"] = null;
            btnsave.Visible = true;
            // Grouping and filter expressions of the previous report are cleared before the saved
            // ones are loaded.
            RadGrid1.MasterTableView.GroupByExpressions.Clear();
            RadGrid1.Rebind();
            string ssfilterexp = "";
            RadFilter1.RootGroup.Expressions.Clear();
            // The report name comes from Session["node"] with its quotes doubled. If that key is
            // null, ToString throws and the catch block shows the message.
            string nodedd = EscapeSql(Session["node"].ToString());
            string setting_name = "user";
            RadFilter1.RootGroup.Expressions.Clear();
            // GridSettingsPersister applies the serialized grid settings stored in Report_String
            // to RadGrid1.
            GridSettingsPersister persisterr = new GridSettingsPersister(this.RadGrid1);
            // Each stored column of the same Save_Report row is fetched by its own single-value
            // query keyed on Report_Name.
            ss = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + nodedd + "'");
            persisterr.LoadSettings(ss);
            nod = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + nodedd + "'");
            string otherse = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + nodedd + "'");
            // bool.Parse accepts 'True' or 'False' in any letter case, which is what the save
            // methods write. Any other text throws, and the catch block ends the restore at this
            // point.
            othersub = bool.Parse(otherse);
            ssfilterexp = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + nodedd + "'");
            aastsum = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodedd + "'");
            // loadsavenode reads the column values and header texts from these two session keys,
            // not from the fields.
            Session["savedtreetogridcolumns"] = aastsum.ToString();
            atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + nodedd + "'");
            Session["Savedtreetogridcolumnsheadertext"] = atext;
            lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + nodedd + "'");
            Label1.Text = lblreportname.Text;
            // The delete button is shown for every report except the one named 'Asset Summary
            // Report'; this code never sets it back to hidden.
            if (Label1.Text != "Asset Summary Report")
            {
                btndelete.Visible = true;
            }
            Session["fexp"] = ssfilterexp;
            aastsum = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodedd + "'");
            // The stored query text is what fillsave later runs unchanged.
            sqlfrmdb = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + nodedd + "'");
            Session["sqlfrmdb"] = sqlfrmdb;
            joinsfrmsql = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + nodedd + "'");
            Session["joinsfrmsql"] = joinsfrmsql;
            // join, Session["join"] and Session["joinsfrmsql"] all start from the stored joins, so
            // columns added after the restore extend them.
            Session["join"] = joinsfrmsql;
            join = joinsfrmsql;
            filjoinsfrmsql = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + nodedd + "'");
            Session["ffjoin"] = filjoinsfrmsql;
            strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + nodedd + "'");
            // The stored skin name is applied to every Telerik control and remembered in
            // Session["color"].
            RadComboBox2.SelectedItem.Text = nod;
            RadComboBox2.Skin = nod;
            RadGrid1.Skin = nod;
            RadFilter1.Skin = nod;
            btnsave.Skin = nod;
            btnsaveas.Skin = nod;
            RadWindowManager1.Skin = nod;
            txtreportname.Skin = nod;
            RadComboBox2.Skin = nod;
            Session["color"] = nod;
            cbxShowPreviouslyManaged.Checked = othersub;


            // A stored filter is reloaded from ExpressionPersister into the root group, and
            // RecreateControl rebuilds the filter's editors from the restored expressions.
            if (ssfilterexp != "")
            {
                ExpressionPersister persister = new ExpressionPersister();
                RadFilter1.RootGroup.LoadViewState(persister.Load());
                RadFilter1.RecreateControl();
            }
            else
            {
                RadFilter1.RecreateControl();
            }
            // Every branch here ends in loadsavenode, which re-adds the saved columns and binds
            // through fillsave or fillwhere.
            if ((lblnodval.Text != "") || (lblwhereexp.Text.Trim() != ""))
            {
                if (aastsum != "")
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
                if (aastsum != "")
                {
                    loadsavenode();
                }
                else
                {
                    loadsavenode();
                }
            }
            ss = "";
            // Applying the restored filter runs RadFilter1_ApplyExpressions, which rebuilds the
            // WHERE text and filter joins and calls fillwhere.
            if (ssfilterexp != "")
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


    /// <summary>
    /// Builds the unfiltered report query and binds the grid. The query is made of the fixed
    /// columns plus aastsum and strconca, the FROM part with filjoin and join, and the managed-only
    /// condition. The text is kept in Session["fillquery"] for saving and for the duplicate check
    /// in AddColumnToGrid.
    /// </summary>
    private void filll()
    {
        try
        {
            // Takes the filter joins recorded by RadFilter1_ApplyExpressions; if none were
            // recorded, filjoin keeps its earlier value.
            if (Session["ffjoin"] != null)
            {
                filjoin = Session["ffjoin"].ToString();
            }
            // Starts with WHERE because no filter clause comes before it. Checking the
            // show-previously-managed box removes the condition, so systems and sites that are no
            // longer managed appear too.
            string st = " WHERE Is_Managed = 1 AND Sites.isManaged = 1 ";
            if (cbxShowPreviouslyManaged.Checked == true)
            {
                st = "";
            }
            string TIMETAKING = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + st + "" + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location,AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END";

            // Stored before execution, so the session holds this text even if the query then
            // fails.
            Session["fillquery"] = TIMETAKING.ToString();
            DataTable dt = objbal.ExecuteQuery(TIMETAKING);
            RadGrid1.DataSource = dt;
            RadGrid1.GroupingEnabled = true;
            styleee();
            RadGrid1.DataBind();
            bool flag = false;
            // Only top-level conditions count; a root holding nothing but nested groups does not
            // trigger a re-apply.
            foreach (RadFilterExpression expression in RadFilter1.RootGroup.Expressions)
            {
                if (!(expression is RadFilterGroupExpression))
                {
                    flag = true;
                }
            }
            if (flag == true)
            {
                // Re-applying runs RadFilter1_ApplyExpressions, which binds the filtered result
                // from fillwhere over the unfiltered one just bound.
                RadFilter1.FireApplyCommand();
            }

        }
        catch (Exception ex)
        {
            Session["flag2"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            // A message containing 'invocation' is treated as a total overflow: Session["flag2"]
            // is set to "active" and the fixed overflow text replaces the message.
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag2"] = "active";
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
    /// Builds the filtered query from the same fixed parts plus lblwhereexp, and runs it. There are
    /// three cases: the filter mentions IPAddress; a WHERE text exists and filter joins are
    /// recorded; or a WHERE text exists without filter joins. The last case leaves out filjoin and
    /// the ORDER BY. Only st2 carries the WHERE text, while the TIMETAKING text kept in
    /// Session["fillwherequery"] is built without it.
    /// </summary>
    private void fillwhere()
    {
        try
        {
            string s = lblfilterexp.Text;

            string[] st1 = s.Split('(', '.', '[', '.');
            string st2 = "";
            // Begins with AND because it follows lblwhereexp, which already starts with WHERE.
            string st = " AND Is_Managed = 1 AND Sites.isManaged = 1 ";
            if (cbxShowPreviouslyManaged.Checked == true)
            {
                st = "";
            }

            // Any filter text mentioning IPAddress takes this branch, whatever the other two
            // conditions say. filjoin is reset, then refilled from Session["ffjoin"] when that key
            // is present.
            if (lblfilterexp.Text.Contains("IPAddress"))
            {
                filjoin = "";
                if (Session["ffjoin"] != null)
                {
                    filjoin = Session["ffjoin"].ToString();
                }
                string TIMETAKING = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location, AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END";

                st2 = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + " " + lblwhereexp.Text + "" + st + "" + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location, AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END";



                Session["fillwherequery"] = TIMETAKING.ToString();

            }
            // Non-IP filter with recorded filter joins: the same query as the IP branch, with
            // filjoin included.
            if ((lblwhereexp.Text != "")&& (Session["ffjoin"] != null)&& (!lblfilterexp.Text.Contains("IPAddress")))
            {

                filjoin = Session["ffjoin"].ToString();
                string TIMETAKING = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location, AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END";
                st2 = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID) " + filjoin + " " + join + " " + lblwhereexp.Text + "" + st + "" + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location, AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + "  ORDER BY CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END";
                Session["fillwherequery"] = TIMETAKING.ToString();
            }
            // Non-IP filter without recorded filter joins: filjoin is left out of the FROM part.
            if ((lblwhereexp.Text != "") && (Session["ffjoin"] == null) && (!lblfilterexp.Text.Contains("IPAddress")))
            {
                string TIMETAKING = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID)  " + join + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location, AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + " ";



                st2 = "SELECT Sites.Name AS SiteName,COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.IPAddress,CASE WHEN ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,4)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,3)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,2)) = 1 AND ISNUMERIC(PARSENAME(ManagedSystems.IPAddress,1)) = 1 THEN (CAST(PARSENAME(ManagedSystems.IPAddress,4) AS bigint) * 16777216) + (CAST(PARSENAME(ManagedSystems.IPAddress,3) AS bigint) * 65536) + (CAST(PARSENAME(ManagedSystems.IPAddress,2) AS bigint) * 256) + CAST(PARSENAME(ManagedSystems.IPAddress,1) AS bigint) ELSE NULL END AS numericip,ManagedSystems.OperatingSystem, ManagedSystems.OSServicePack,COALESCE(Managedsystems.Location, AssetLocation.Location) AS Location, COALESCE(ManagedSystems.SysFunction,(select AssetFunction.AssetFunction from AssetFunction WHERE AssetFunction.AssetFunction_ID = Assets.AssetFunction_ID)) AS AssetFunction, Assets.AssetNumber,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize, (SELECT SUM(LogicalDisks.FreeSpace) / 1024 FROM LogicalDisks WHERE LogicalDisks.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS TotalDiskCapacityAvailable, (SELECT COUNT(Applications.Application_ID) FROM Applications WHERE Applications.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID) AS InstalledApplication " + aastsum + " " + strconca + " FROM Assets LEFT JOIN AssetLocation ON Assets.Location_ID = AssetLocation.Location_ID LEFT JOIN ManagedSystems ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID JOIN Sites ON (Assets.Site_ID = Sites.Site_ID)  " + join + " " + lblwhereexp.Text + "" + st + "" + " GROUP BY Sites.Name,ManagedSystems.ManagedSystem_ID,Assets.MachineName,ManagedSystems.Name,ManagedSystems.IPAddress,ManagedSystems.OperatingSystem, ManagedSystems.OSVersion, ManagedSystems.OSServicePack,ManagedSystems.Location, AssetLocation.Location, ManagedSystems.SysFunction,Assets.AssetNumber,ManagedSystems.AssetValue,Assets. Asset_Value, Assets.AssetDate_Installed,ManagedSystems.Owner,ManagedSystems.Model, ManagedSystems.Manufacturer,ManagedSystems.NumProcessors,ManagedSystems.ProcessorModel, ManagedSystems.MemorySlots,ManagedSystems.PhysicalMemorySize,ManagedSystems.VirtualMemorySize    ,Assets.AssetFunction_ID " + aastsum + "  " + strconca + "  ";
                Session["fillwherequery"] = TIMETAKING.ToString();
            }

            // st2 is set only by the three branches above.
            DataTable dt = objbal.ExecuteQuery(st2);
            RadGrid1.DataSource = dt;

            RadGrid1.DataBind();
            RadGrid1.GroupingEnabled = true;
            styleee();
        }
        catch (Exception ex)
        {
            Session["flag2"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            // Same overflow detection as in filll.
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag2"] = "active";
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
    /// Re-runs the query text stored with a restored report (Session["sqlfrmdb"]) without
    /// rebuilding it, so columns, joins and conditions all come from the saved text. An empty text
    /// binds nothing, and a null session key throws on ToString so the catch shows the message.
    /// </summary>
    public void fillsave()
    {

        try
        {

            string TIMETAKING = Session["sqlfrmdb"].ToString();
            if (TIMETAKING != "")
            {
                // Kept as the current unfiltered query, so a later save or duplicate check sees
                // the restored text.
                Session["fillquery"] = TIMETAKING.ToString();
                DataTable dt = objbal.ExecuteQuery(TIMETAKING);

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
    /// Picks the fill method by whether a filter is in effect: an empty lblfilterexp means filll,
    /// anything else means fillwhere. Sorting, page-size changes, the paging toggle and
    /// RadFilter1_PreRender all rebind through here.
    /// </summary>
    private void condition()

    {
        try
        {
            if (lblfilterexp.Text == "")
            {
                filll();
            }
            else
                if (lblfilterexp.Text != "")
                {
                    fillwhere();
                }
        }

        catch (Exception ex)
        {
            lblerror.Visible = true;
            // A flag2 value of "active" selects the overflow message and alert; the flag is
            // cleared after either message.
            if (Session["flag2"] == "active")
            {
                lblerror.Text = "Total Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select 'None' Option to Continue";
                RadWindowManager1.RadAlert("Total <br />" + "<b>Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select Option - None - to Continue" + "<br />", 500, 200, "Total Overflow", "callBackFn");
            }
            else
            {
                lblerror.Text = ex.Message;
            }
            Session["flag2"] = null;
            EventLog.logging.LogError(ex, "check Exception");
        }
        finally
        {
            Con.Close();
        }

    }
    /// <summary>
    /// Sets client-side column reordering, drag-to-group and their animations. It is called after
    /// each bind path so these settings hold for the rendered grid.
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
    /// Turns the filter's expressions into SQL in five steps. Typed health texts are replaced by
    /// numeric health values, and the expressions are persisted. RadFilterSqlQueryProvider then
    /// builds the condition text, and the table names in it select the extra LEFT JOINs stored in
    /// Session["ffjoin"]. Finally the grid is refilled through fillwhere, fillsave or filll.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        try
        {
            // Only direct children of the root are inspected; conditions inside nested groups keep
            // their typed text.
            foreach (RadFilterExpression expression in e.ExpressionRoot.Expressions)
            {
                // Health fields hold numbers in the database. For an 'equal to' condition on one
                // of the six health fields, the typed text is replaced by the number of the first
                // health label that contains it, ignoring case.
                if (expression is RadFilterEqualToFilterExpression<string>)
                {
                    RadFilterEqualToFilterExpression<string> equalToExpression = (RadFilterEqualToFilterExpression<string>)expression;
                    string fieldName = equalToExpression.FieldName.Trim();
                    string fieldValue = equalToExpression.Value.Trim();
                    RadFilterFunction fieldFun = equalToExpression.FilterFunction;
                    switch (equalToExpression.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            // Labels are tried in a fixed order, and the first label containing
                            // the typed text wins. For example, if 'crit' is typed and only the
                            // critical label contains 'CRIT', that label's enum value is used. An
                            // empty value is contained in every label, so it maps to the
                            // agent-stopped value, and text that matches no label is left as
                            // typed.
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.AgentStopped).ToString();
                                // This break leaves the switch at once. The other branches reach
                                // the break after the if chain, with the same effect.
                                break;
                            }
                            else if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Critical).ToString();
                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Degraded).ToString();
                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Normal).ToString();
                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Shutdown).ToString();
                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Suspended).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Unknown).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Unreachable).ToString();
                            }
                            break;
                        default:
                            break;
                    }

                }
                else if (expression is RadFilterContainsFilterExpression)
                {
                    RadFilterContainsFilterExpression equalToExpression = (RadFilterContainsFilterExpression)expression;
                    string fieldName = equalToExpression.FieldName.Trim();
                    string fieldValue = equalToExpression.Value.Trim();
                    RadFilterFunction fieldFun = equalToExpression.FilterFunction;
                    switch (equalToExpression.FieldName)
                    {
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            if (Resources.SMResources.HealthAgentStoppedText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.AgentStopped).ToString();
                                break;
                            }
                            else if (Resources.SMResources.HealthCriticalText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Critical).ToString();
                            }
                            else if (Resources.SMResources.HealthDegradedText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Degraded).ToString();
                            }
                            else if (Resources.SMResources.HealthNormalText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Normal).ToString();
                            }
                            else if (Resources.SMResources.HealthShutdownText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Shutdown).ToString();
                            }
                            else if (Resources.SMResources.HealthSuspendedText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Suspended).ToString();
                            }
                            else if (Resources.SMResources.HealthUnknownText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Unknown).ToString();
                            }
                            else if (Resources.SMResources.HealthUnreachableText.ToUpper().Contains(fieldValue.ToUpper()))
                            {
                                equalToExpression.Value = ((int)HealthState.Unreachable).ToString();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // The expression state is persisted through ExpressionPersister; Restore and
            // RadTreeView1_NodeClick load it back with persister.Load().
            ExpressionPersister persister = new ExpressionPersister();
            persister.Save(e.ExpressionRoot.SaveViewState());
            string join1 = "," + this.lblnodval.Text;
            RadGrid1.GroupingEnabled = true;
            RadFilterSqlQueryProvider sqlProvider = new RadFilterSqlQueryProvider();
            // The provider walks the root group, and its Result is the SQL condition text, written
            // into lblfilterexp for the table scan below.
            sqlProvider.ProcessGroup(e.ExpressionRoot);
            string projection = sqlProvider.Result;
            lblfilterexp.Text = projection;
            ArrayList list1 = new ArrayList();
            ArrayList list2 = new ArrayList();
            string sa = "";
            int SecIndex = 0;
            // Scans the space-separated tokens of the condition for field references: a token with
            // '(' and '.', or with '.' and no ')', counts as a field. For example, '([T1.A]' loses
            // its '(', is cut at the first '.' to ' [T1', and after the brackets are removed gives
            // the table name 'T1', which goes into list2.
            for (int i = 0; i < lblfilterexp.Text.Split(' ').Length; i++)
            {
                int second = SecIndex + 1;
                if ((lblfilterexp.Text.Split(' ')[i]).Contains('(') && (lblfilterexp.Text.Split(' ')[i]).Contains('.'))
                {
                    string namee1;
                    // A token containing 'NOT(' has that whole prefix removed, not just the
                    // parenthesis.
                    if (!lblfilterexp.Text.Split(' ')[i].Contains("NOT("))
                    {
                        namee1 = lblfilterexp.Text.Split(' ')[i].Replace('(', ' ');
                    }
                    else
                    {
                        namee1 = lblfilterexp.Text.Split(' ')[i].Replace("NOT(", "");
                    }                   
                    list1.Add(namee1);
                    string[] nameofarray1 = (string[])list1.ToArray(typeof(string));
                    // second - 1 is the index of the entry just added to list1, so bb is always
                    // the current token.
                    string bb = nameofarray1[second - 1];
                    string[] ttt = bb.Split('.');
                    string vv = ttt[0].Replace("[", " ").Trim();
                    sa = vv.Replace("]", "").Trim();
                    list2.Add(sa);
                    SecIndex = second;
                }
                else if (!(lblfilterexp.Text.Split(' ')[i]).Contains(')') && (lblfilterexp.Text.Split(' ')[i]).Contains('.'))
                {
                    string namee1;
                    if (!lblfilterexp.Text.Split(' ')[i].Contains("NOT("))
                    {
                        namee1 = lblfilterexp.Text.Split(' ')[i].ToString();
                    }
                    else
                    {
                        namee1 = lblfilterexp.Text.Split(' ')[i].Replace("NOT(", "");
                    }
                   
                    list1.Add(namee1);
                    string[] nameofarray1 = (string[])list1.ToArray(typeof(string));
                    string bb = nameofarray1[second - 1];
                    string[] ttt = bb.Split('.');
                    string vv = ttt[0].Replace("[", " ").Trim();
                    sa = vv.Replace("]", "").Trim();
                    SecIndex = second;
                    list2.Add(sa);
                }
            }
            string[] nameofarray2 = (string[])list2.ToArray(typeof(string));
            // Each table is looked up once, however often the condition names it.
            string[] tables = nameofarray2.Distinct().ToArray();
            int count = tables.Count();
            Session["Fjoin"] = null;
            for (int j = 0; j < count; j++)
            {
                foreach (var a in objlist)
                {
                    string lk = a.ToString();
                    // The leading space in ' Table ON' stops a table from matching a longer name
                    // that ends in it, for example PhysicalDisks against RaidPhysicalDisks. Tables
                    // whose clause is already in join are skipped, so the same LEFT JOIN is not
                    // added twice. Assets, ManagedSystems and Sites have no objlist entry, so they
                    // add nothing; the base FROM part already covers them.
                    if ((lk.Contains(" " + tables[j] + " ON")) && (!join.Contains(tables[j] + " ON")))
                    {
                        string l = a.ToString();
                        // Session["Fjoin"] starts null here, and null concatenates as empty, so
                        // the first clause gives ' clause'.
                        Session["Fjoin"] = Session["Fjoin"] + " " + l;
                    }
                }
                // Session["ffjoin"] is overwritten only when some clause matched; otherwise the
                // previous filter joins stay.
                if (Session["Fjoin"] != null)
                {
                    string fjoin = (Session["Fjoin"]).ToString();
                    Session["ffjoin"] = fjoin;
                }
            }
            if (lblfilterexp.Text.Trim() != "")
            {
                // ReportBal.FieldNamesInParentheses reworks the condition text. Its result becomes
                // both the WHERE clause that fillwhere uses and the new lblfilterexp.
                string e1 = ReportBal.FieldNamesInParentheses(lblfilterexp.Text);
                lblwhereexp.Text = " WHERE " + e1.ToString().Trim();
                lblfilterexp.Text = e1.ToString();
                Session["RadFilterExpressions"] = e1.ToString();
                if ((lblnodval.Text != "") || (lblfilterexp.Text != ""))
                {

                    // With a filter present, the grid is refilled through fillwhere.
                    fillwhere();
                }
                if ((Session["sqlfrmdb"] != null) && (lblfilterexp.Text == ""))
                {
                    fillsave();
                }
                else if (lblfilterexp.Text == "")
                {
                    filll();
                }
                System.Web.UI.WebControls.SqlDataSource sql = new System.Web.UI.WebControls.SqlDataSource();
            }
            // An empty condition means no filter. A restored report's saved query is re-run if one
            // is stored; otherwise the default query is rebuilt.
            if ((Session["sqlfrmdb"] != null) && (lblfilterexp.Text == ""))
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
    /// Data are bound explicitly by the fill methods, so this handler supplies no DataSource; it
    /// only keeps sorting on.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        RadGrid1.AllowSorting = true;
    }
    /// <summary>
    /// When grouping changes, this removes the grouped column from strconca. If nothing left in
    /// strconca or aastsum refers to that column's table, it also removes the table's LEFT JOIN
    /// from join, and then it refills the grid.
    /// </summary>
    protected void RadGrid1_GroupsChanging(object sender, Telerik.Web.UI.GridGroupsChangingEventArgs e)
    {
        try
        {
            RadGrid1.AllowSorting = true;
            RadGrid1.GroupingEnabled = true;
            RadGrid1.DataBind();
            lblnodevalue.Text = "";
            lblnodetext.Text = "";
            string join1 = "," + this.lblnodval.Text;
            RadGrid1.GroupingEnabled = true;
            RadGrid1.DataBind();
            GridGroupByExpression expression = e.Expression;

            // Only the first space-separated word of the group expression is used to find matching
            // strconca entries.
            string cu1 = ((expression.Expression)).Split(' ')[0];
            string us = "";
            // Each comma-separated entry containing that word is collected into us with a leading
            // comma, for example ',T1.A'. For that value, val[0] is ',T1' and spli is ['', 'T1'],
            // so spli[1] is the table name.
            string[] li = strconca.Split(',');
            for (int i = 0; i < li.Length; i++)
            {
                if (li[i].Contains(cu1))
                {
                    us = us + "," + li[i].ToString();
                }
            }
            string aastsum1 = us;

            string[] val = aastsum1.Split('.');
            string[] spli = val[0].Split(',');

            // spli[1] is read only inside this block, where us is non-empty and so has the table
            // name after its comma.
            if ((strconca != "") && (us != ""))
            {

                // Removes the collected text from strconca: ',T1.A,T2.B' minus ',T1.A' leaves
                // ',T2.B'.
                strconca = strconca.Replace(us, "");
                if (aastsum != "")
                {
                    // The JOIN is removed only when no remaining grouping column or added column
                    // refers to the table.
                    if ((!strconca.Contains(spli[1])) && (!aastsum.Contains(spli[1])))
                    {
                        string DU;
                        // Prefers the current Session["join"]. Otherwise the joins of a restored
                        // report are used and copied into join.
                        if (Session["join"] != null)
                        {
                            DU = (Session["join"]).ToString();
                        }
                        else
                        {
                            DU = Session["joinsfrmsql"].ToString();
                            join = DU;
                        }

                        foreach (var a in objlist)
                        {
                            string lk = a.ToString();
                            if (lk.Contains(spli[1] + " ON"))
                            {
                                string l = a.ToString();
                                // The clause is cut out of the join string by exact text
                                // replacement.
                                string df = DU.Replace(l, "");
                                Session["join"] = df;
                                join = df;
                            }
                        }
                    }
                }
                // Same removal when no columns were added from the tree, this time checking
                // strconca alone.
                if (aastsum == "")
                {
                    if (!strconca.Contains(spli[1]))
                    {
                        string DU;
                        if (Session["join"] != null)
                        {
                            DU = (Session["join"]).ToString();
                        }
                        else
                        {
                            DU = Session["joinsfrmsql"].ToString();
                            join = DU;
                        }

                        foreach (var a in objlist)
                        {
                            string lk = a.ToString();
                            if (lk.Contains(spli[1] + " ON"))
                            {
                                string l = a.ToString();
                                string df = DU.Replace(l, "");
                                Session["join"] = df;
                                join = df;
                            }
                        }
                    }
                }
            }
            // Rebuilds the WHERE clause from the current filter text and refills through
            // fillwhere.
            if (lblwhereexp.Text.Trim() != "" && lblfilterexp.Text.Trim() != "")
            {
                lblwhereexp.Text = " WHERE " + lblfilterexp.Text.ToString().Trim();
                if ((lblnodval.Text != "") || (lblfilterexp.Text != ""))
                {
                    fillwhere();
                }
                System.Web.UI.WebControls.SqlDataSource sql = new System.Web.UI.WebControls.SqlDataSource();
            }

            // filll can run after fillwhere here; whichever binds last decides which rows are
            // shown.
            if ((lblnodval.Text != "") || (lblfilterexp.Text == ""))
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
    /// <summary>
    /// Appends a row holding the node's text and value to dt, then rebinds the grid to it. dt needs
    /// at least two columns to take the two values.
    /// </summary>
    private void AddRowToGrid(DataTable dt, RadTreeNode node)
    {
        string[] row = new string[] { node.Text, node.Value };
        dt.Rows.Add(row);
        RadGrid1.DataSource = dt;
        RadGrid1.DataBind();
    }
    /// <summary>
    /// Handles drops from the first tree. A drop on another tree node moves nodes within the tree.
    /// A drop on the grid's group panel groups by each dragged column through AddColumnToGrid, and
    /// a drop on the grid body adds a column through addcolumn2grid.
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {
        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;

        RadTreeViewDropPosition dropPosition = e.DropPosition;
        if (destNode != null)
        {
            // With several nodes selected, each one is moved. PerformDragAndDrop skips any node
            // that is the target itself or one of the target's ancestors.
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
            else
            {
                if (sourceNode.TreeView.SelectedNodes.Count <= 1)
                {
                    if (!sourceNode.IsAncestorOf(destNode))
                    {
                        sourceNode.Owner.Nodes.Remove(sourceNode);
                        destNode.Nodes.Add(sourceNode);
                    }
                }
                else if (sourceNode.TreeView.SelectedNodes.Count > 1)
                {
                    foreach (RadTreeNode node in RadTreeView1.SelectedNodes)
                    {
                        if (!node.IsAncestorOf(destNode))
                        {
                            node.Owner.Nodes.Remove(node);
                            destNode.Nodes.Add(node);
                        }

                    }
                }
                destNode.Expanded = true;
                sourceNode.TreeView.UnselectAllNodes();

            }
        }
        else
        {
            // destNode is null when the drop lands on an HTML element, and that element's client
            // ID tells the group panel apart from the grid itself.
            if (e.HtmlElementID == RadGrid1.GroupPanel.ClientID)
            {
                DataTable Dtable = (DataTable)Session["DataTable"];

                foreach (RadTreeNode node in e.DraggedNodes)
                {
                    // The grid is rebound before each grouping column is added.
                    RadGrid1.Rebind();
                    AddColumnToGrid(Dtable, node);
                }
            }
            else if (e.HtmlElementID == RadGrid1.ClientID)
            {
                DataTable Dtable = (DataTable)Session["DataTable"];
                foreach (RadTreeNode node in e.DraggedNodes)
                {
                    // addcolumn2grid reads the tree's selected node, not the loop's node, so every
                    // pass works on that selected node.
                    addcolumn2grid();
                }
            }
        }
    }
    /// <summary>
    /// Moves sourceNode relative to destNode. A drop on the node itself or on one of its own
    /// descendants is ignored, since detaching the node would take the target with it.
    /// </summary>
    private static void PerformDragAndDrop(RadTreeViewDropPosition dropPosition, RadTreeNode sourceNode, RadTreeNode destNode)
    {
        //check if the destination node is the souce node or a child of it
        if (sourceNode.Equals(destNode) || sourceNode.IsAncestorOf(destNode))
        {
            return;
        }
        // remove the source node from the tree
        sourceNode.Owner.Nodes.Remove(sourceNode);

        // The node is detached first and then inserted. Over makes it the last child of destNode;
        // Above and Below make it the sibling just before or just after.
        switch (dropPosition)
        {
            case RadTreeViewDropPosition.Over:
                {
                    if (!sourceNode.IsAncestorOf(destNode))
                    {
                        destNode.Nodes.Add(sourceNode);
                    }
                }
                break;

            case RadTreeViewDropPosition.Above:
                {
                    destNode.InsertBefore(sourceNode);
                }
                break;

            case RadTreeViewDropPosition.Below:
                {
                    destNode.InsertAfter(sourceNode);
                }
                break;
        }

    }
    /// <summary>
    /// Adds the selected tree node, whose value is 'Table.Column', as a grid column. The add is
    /// refused with an alert if a column with the same header exists and either the value is
    /// already in aastsum or a visible column has that unique name. Otherwise the table's LEFT JOIN
    /// is added when needed, the value and header are appended to aastsum and atext, a bound column
    /// is created and the query is rebuilt.
    /// </summary>
    public void addcolumn2grid()
    {

        SqlConnection MyConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {

            string fg = "";
            string hmm = ((ControlItem)(RadTreeView1.SelectedNode)).Text;


            string selctednode = ((ControlItem)(RadTreeView1.SelectedNode)).Text.ToString();
            {

                // Compares every grid column's header text with the node text; fg collects the
                // refusal message.
                for (int n = 0; n < RadGrid1.Columns.Count; n++)
                {
                    if (RadGrid1.Columns[n].HeaderText == hmm)
                    {
                        if (RadGrid1.Columns[n].HeaderText == hmm)
                        {
                            if (aastsum.Contains(((ControlItem)(RadTreeView1.SelectedNode)).Value))
                            {
                                fg = hmm + " Already Exist";
                            }
                            if (fg == "")
                            {
                                // Reached when the header matches but the value is not in aastsum;
                                // a visible column whose unique name is the node text still blocks
                                // the add.
                                if (RadGrid1.Columns.FindByUniqueName(selctednode).Visible)
                                {
                                    fg = hmm + " " + "Already Exist";
                                }

                            }
                        }
                        else
                        {
                            fg = "";
                        }
                    }
                }

                if (fg != "")
                {
                    RadWindowManager1.RadAlert(fg, 200, 100, "Column Exists", "callBackFn");
                }

                else
                {
                    string joinaf = "";
                    // sstt[0] is the table and sstt[1] the column. The column name becomes the
                    // grid column's DataField, so it must match a column name the query returns.
                    string dDD = ((ControlItem)(RadTreeView1.SelectedNode)).Value;
                    string[] sstt = dDD.Split('.');
                    string sex = sstt[1].ToString();


                    // JOIN handling runs only for a value not yet in aastsum.
                    if (aastsum.IndexOf(((ControlItem)(RadTreeView1.SelectedNode)).Value) == -1)
                    {
                        ArrayList ss = objlist;
                        string ar = "";
                        // ar holds the filter joins, so a table already joined for the filter is
                        // still matched below.
                        if (Session["ffjoin"] != null)
                        {
                            ar = Session["ffjoin"].ToString();
                        }
                        else if (Session["ffjoin"] == null)
                        {
                            ar = "";
                        }
                        if (Session["join"] == "")
                        {
                            Session["join"] = null;
                        }
                        if (Session["join"] != null)
                        {
                            for (int i = 0; i < ss.Count; i++)
                            {
                                string sa = ss[i].ToString();
                                string sa1 = (Session["join"]).ToString();
                                // A clause is taken when it joins the table and Session["join"]
                                // lacks it, or when the filter joins mention the table. The chosen
                                // clause is put before the current joins, and if several entries
                                // qualify, the last one in objlist wins. When none qualifies, join
                                // keeps its value, as for a ManagedSystems column, which the base
                                // FROM part already covers.
                                if (((sa.Contains(sstt[0] + " " + "ON")) && (!(sa1).Contains(sstt[0] + " " + "ON"))) || (ar.Contains(sstt[0] + " " + "ON")))
                                {
                                    join = sa;
                                    join = join + " " + Session["join"];
                                    joinaf = join;
                                }
                            }
                            Session["join"] = join;
                        }
                        // Without earlier joins, the same search runs without the already-present
                        // test. Session["join"] is null here, so the clause is followed by an
                        // empty string.
                        if (Session["join"] == null)
                        {
                            for (int i = 0; i < ss.Count; i++)
                            {
                                string sa = ss[i].ToString();
                                if ((sa.Contains(sstt[0] + " " + "ON")) || (ar.Contains(sstt[0] + " " + "ON")))
                                {
                                    join = sa;
                                    join = join + " " + Session["join"];
                                    joinaf = join;
                                }
                            }
                            Session["join"] = join;
                        }
                    }
                    // atext and aastsum grow together, keeping header texts and values at the same
                    // positions for loadsavenode.
                    atext = atext + "," + ((ControlItem)(RadTreeView1.SelectedNode)).Text;
                    string AO = aastsum;
                    string ON = ((ControlItem)(RadTreeView1.SelectedNode)).Value;
                    aastsum = aastsum + "," + ON;
                    RadTreeView1.ShowLineImages = true;
                    // Widens the table to 110% of its container to make room for the added
                    // columns.
                    RadGrid1.MasterTableView.Width = Unit.Percentage(110);
                    GridBoundColumn column = new GridBoundColumn();
                    // The column is added to the collection before its properties are set.
                    // UniqueName and HeaderText both take the node text, which the duplicate check
                    // above compares against.
                    RadGrid1.MasterTableView.Columns.Add(column);
                    column.DataField = sex;
                    column.UniqueName = ((ControlItem)(RadTreeView1.SelectedNode)).Text.ToString();
                    column.HeaderText = ((ControlItem)(RadTreeView1.SelectedNode)).Text.ToString();
                    RadGrid1.GroupingEnabled = true;
                    column = new GridBoundColumn();
                    // The data come from a rebuilt query rather than the existing data, so the new
                    // column receives its values.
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
                    RadTreeView1.SelectedNode.Selected = false;
                    MyConnection.Close();
                }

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
            MyConnection.Close();
        }
    }
    /// <summary>
    /// Recreates a restored report's dynamic columns from Session["savedtreetogridcolumns"]
    /// (values) and Session["Savedtreetogridcolumnsheadertext"] (headers), then binds through
    /// fillsave or fillwhere. Both lists are comma-prefixed, so index 0 is empty and the loop
    /// starts at 1. For example, ',T1.A,T2.B' and ',Alpha,Beta' give columns bound to A and B with
    /// headers Alpha and Beta.
    /// </summary>
    public void loadsavenode()
    {
        SqlConnection MyConnection1 = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {

            Session["OldCount"] = null;
            String SelectedNodeVal = (String)Session["savedtreetogridcolumns"];
            String SelectedNodeValtext = (String)Session["Savedtreetogridcolumnsheadertext"];
            String path = SelectedNodeVal;
            string[] lists = SelectedNodeVal.Split(',');
            string[] lists2 = SelectedNodeValtext.Split(',');
            // The header list sets the count. The value list needs at least as many entries, or
            // lists[i] throws and the catch shows the message.
            for (int i = 1; i < SelectedNodeValtext.Split(',').Length; i++)
            {
                Session["OldCount"] = lists.Length;
                GridBoundColumn column = new GridBoundColumn();
                RadGrid1.MasterTableView.Columns.Add(column);
                // The inner loop sets the same DataField on every pass.
                for (int j = 1; j < SelectedNodeValtext.Split(',').Length; j++)
                {
                    string[] sss = (lists[i]).Split('.');
                    column.DataField = sss[1].ToString();
                }
                column.HeaderText = lists2[i].ToString();
                column.UniqueName = lists2[i].ToString();
            }
            RadTreeView1.ShowLineImages = true;
            RadGrid1.MasterTableView.Width = Unit.Percentage(110);
            RadGrid1.GroupingEnabled = true;
            // Without a filter, the stored query is re-run by fillsave; with one, the query is
            // rebuilt by fillwhere.
            if (lblfilterexp.Text == "")
            {

                fillsave();
            }
            else if (lblfilterexp.Text != "")
            {
                fillwhere();
            }

            styleee();

            MyConnection1.Close();

        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            MyConnection1.Close();
        }
    }
    /// <summary>
    /// Groups the grid by the dropped column. If the current query text already contains the
    /// selected node's value, the grid is refreshed through condition and an alert tells the user
    /// to group from the table instead. Otherwise the value is added to strconca and the table's
    /// JOIN is added. The query is then rebuilt and a GridGroupByExpression on that column is
    /// added.
    /// </summary>
    public void AddColumnToGrid(DataTable dt, RadTreeNode node)
    {
        try
        {
            // The duplicate check uses the tree's selected node, while everything after it uses
            // the dropped node.
            string SelectedNodeVal = ((ControlItem)(RadTreeView1.SelectedNode)).Value.ToString();
            string hd = "";

            if (Session["fillquery"] != null)
            {
                hd = Session["fillquery"].ToString();
            }
            // When stored, the filtered query text takes precedence over the unfiltered one for
            // the duplicate check.
            if (Session["fillwherequery"] != null)
            {
                hd = Session["fillwherequery"].ToString();
            }
            if (hd.Contains(SelectedNodeVal) == false)
            {
                lblnodetext.Text = "";
                lblnodevalue.Text = "";
                string jj = "";
                if (Session["ffjoin"] != null)
                {
                    jj = Session["ffjoin"].ToString();
                }
                else if (Session["ffjoin"] == null)
                {
                    jj = "";
                }
                // strconca grows by the current aastsum text plus the new value. With strconca
                // empty, aastsum ',T1.A' and node 'T2.B', it becomes ',T1.A,T2.B'.
                strconca = strconca + aastsum + "," + ((ControlItem)node).Value.ToString();
                string[] x = ((node.Value)).Split('.');
                string jsb = x[1].ToString();
                string de = "";
                ArrayList ss = objlist;
                // Same JOIN selection as in addcolumn2grid, with jj holding the filter joins.
                if (Session["join"] != null)
                {
                    for (int i = 0; i < ss.Count; i++)
                    {
                        string lk = ss[i].ToString();
                        string lk1 = Session["join"].ToString();
                        if (((lk.Contains(x[0] + " " + "ON")) && (!lk1.Contains(x[0] + " " + "ON"))) || (jj.Contains(x[0] + " " + "ON")))
                        {
                            join = lk;
                            join = join + " " + Session["join"];
                            de = join;
                        }
                    }
                    Session["join"] = join;
                }
                else
                {
                    for (int i = 0; i < ss.Count; i++)
                    {
                        string lk = ss[i].ToString();

                        if ((lk.Contains(x[0] + " " + "ON")) || (jj.Contains(x[0] + " " + "ON")))
                        {
                            join = lk;
                            join = join + " " + Session["join"];
                            de = join;
                        }
                    }
                    Session["join"] = join;
                }

                // lblnodetext receives the value and lblnodevalue the text; field3 below reads its
                // header from lblnodevalue.
                lblnodetext.Text = ((ControlItem)(node)).Value.ToString();
                lblnodevalue.Text = ((ControlItem)(node)).Text.ToString();
                // Cleared before the fill and set to the node value again after binding. Other
                // handlers test lblnodval to see whether a grouping was added.
                lblnodval.Text = "";
                RadGrid1.GroupingEnabled = true;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
                RadGrid1.ClientSettings.AllowColumnsReorder = true;
                SqlConnection MyConnection1 = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
                if (lblfilterexp.Text == "")
                {
                    filll();

                }
                else
                {
                    fillwhere();
                }

                RadGrid1.GroupingEnabled = true;
                // field3 shows the column in the group header, labelled with the node text and
                // with ' for current group: ' between label and value. field2 groups on the column
                // name, using the full Table.Column value as its alias.
                GridGroupByExpression expression2 = new GridGroupByExpression();
                GridGroupByField field2 = new GridGroupByField();
                GridGroupByField field3 = new GridGroupByField();
                field3.HeaderText = lblnodevalue.Text.ToString();
                field3.FieldName = x[1];
                field3.HeaderValueSeparator = " for current group: ";
                expression2.SelectFields.Add(field3);
                field2.FieldName = x[1];
                field2.FieldAlias = ((ControlItem)(node)).Value.ToString();
                expression2.GroupByFields.Add(field2);
                RadGrid1.MasterTableView.GroupByExpressions.Add(expression2);
                RadGrid1.DataBind();
                lblnodval.Text = ((ControlItem)(node)).Value.ToString();

                MyConnection1.Close();

            }
            else
            {
                // Refreshes the data with the current filter state before showing the alert.
                condition();
                RadWindowManager1.RadAlert("Column <br />" + "<b> Already</b>" + "Exists in Report" + "." + "You Can Group the Column From Table Only" + "<br />", 300, 100, "Column Already Exists", "callBackFn");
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
    /// Toggles multiple selection, which decides whether RadTreeView1_HandleDrop moves one node or
    /// each selected node.
    /// </summary>
    protected void ChbMultipleSelect_CheckedChanged(object sender, EventArgs e)
    {
        RadTreeView1.MultipleSelect = !RadTreeView1.MultipleSelect;
    }

    /// <summary>
    /// Toggles dropping between nodes, which lets a drop land above or below a node instead of only
    /// over it.
    /// </summary>
    protected void ChbBetweenNodes_CheckedChanged(object sender, EventArgs e)
    {
        RadTreeView1.EnableDragAndDropBetweenNodes = !RadTreeView1.EnableDragAndDropBetweenNodes;
    }
    private void CustomizeExpression(GridGroupByExpression expression)
    {

    }
    protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
    {

    }

    /// <summary>
    /// Rebuilds the unfiltered query; filll itself re-applies the filter when the filter holds a
    /// top-level condition.
    /// </summary>
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {
        filll();
    }
    /// <summary>
    /// On a page change with a restored report loaded, the saved dynamic columns are removed by
    /// data field, because loadsavenode adds them again. The data are then refilled and bound.
    /// </summary>
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {
        try
        {
            if (aastsum != "" && Label1.Text != "Asset Summary Report" && Session["savedtreetogridcolumns"] != null)
            {
                // RemoveEmptyEntries drops the leading empty entry, so ',T1.A,T2.B' gives two
                // entries. The part after '.' (A, then B) is the DataField searched for.
                string[] list = aastsum.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Session["OldCount1"] = list.Length;
                int count1 = Convert.ToInt32(Session["OldCount1"].ToString());
                for (int i = 0; i < count1; i++)
                {
                    string stt = null;
                    if (list[i].Contains('.'))
                    {
                        stt = (list[i].Split('.'))[1];
                    }
                    else
                    {
                        stt = list[i];
                    }
                    RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(stt));
                }
            }
            int sd = e.NewPageIndex;
            int indd = RadGrid1.CurrentPageIndex;
            // Grouped or filtered data go through fillwhere first. With saved columns,
            // loadsavenode then rebinds; otherwise filll runs when no filter is set.
            if ((lblnodval.Text != "") || (lblfilterexp.Text != ""))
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
    /// <summary>
    /// Health columns hold numeric health values, and each data cell and group header of those
    /// columns is shown as text from HealthStateConverter.getHealthStateText.
    /// </summary>
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        if (e.Item is GridDataItem)
        {
            GridDataItem dataItem = (GridDataItem)e.Item;
            if (RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth") != null)
            {
                // The cell is picked by the column's OrderIndex. '&nbsp;' is what an empty cell
                // holds, so such cells stay blank. Any other non-numeric text makes
                // Convert.ToInt32 throw, and this handler does not catch it.
                TableCell cell = dataItem.Cells[RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth") != null)
            {
                TableCell cell = dataItem.Cells[RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth") != null)
            {
                TableCell cell = dataItem.Cells[RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("StorageHealth") != null)
            {
                TableCell cell = dataItem.Cells[RadGrid1.Columns.FindByDataFieldSafe("StorageHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("SystemHealth") != null)
            {
                TableCell cell = dataItem.Cells[RadGrid1.Columns.FindByDataFieldSafe("SystemHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("OverallHealth") != null)
            {
                TableCell cell = dataItem.Cells[RadGrid1.Columns.FindByDataFieldSafe("OverallHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                {
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
                }
            }
        }
        else if (e.Item is GridGroupHeaderItem)
        {
            GridGroupHeaderItem item = (GridGroupHeaderItem)e.Item;
            // A group header reads 'label: value', and splitting at the first colon only keeps any
            // later colons inside the value. A header without a colon has no second part, so
            // indexing it throws.
            string[] nameAndValue = item.DataCell.Text.Split(new char[] { ':' }, 2);
            string name = nameAndValue[0].Trim();
            string value = nameAndValue[1].Trim();
            // The label is compared with the header text of the health column of that unique name,
            // so only headers of health columns are converted.
            if ((RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth") != null && name == RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth").HeaderText) ||
              (RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth") != null && name == RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth").HeaderText) ||
              (RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth") != null && name == RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth").HeaderText) ||
              (RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth") != null && name == RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth").HeaderText) ||
              (RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth") != null && name == RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth").HeaderText) ||
              (RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth") != null && name == RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth").HeaderText))
            {
                item.DataCell.Text = name + ": " + HealthStateConverter.getHealthStateText(Convert.ToInt32(value));
            }
        }
    }
    protected void RadGrid1_Load(object sender, EventArgs e)
    {
        RadGrid1.AllowSorting = true;
    }

    /// <summary>
    /// Click target of the LinkButtons created when saving; it has an empty body.
    /// </summary>
    protected void RestoreClick(Object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Sorting and page-size changes rebuild and rebind the data through condition.
    /// </summary>
    protected void RadGrid1_SortCommand1(object sender, Telerik.Web.UI.GridSortCommandEventArgs e)
    {
        condition();
    }
    protected void RadGrid1_PageSizeChanged(object sender, GridPageSizeChangedEventArgs e)
    {
        condition();
    }
    /// <summary>
    /// Paging is switched to match the checkbox, and the data are rebound.
    /// </summary>
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        if ((CheckBox1.Checked) == true)
        {
            RadGrid1.AllowPaging = true;
            condition();
        }
        if ((CheckBox1.Checked) == false)
        {
            RadGrid1.AllowPaging = false;
            condition();

        }
    }

    /// <summary>
    /// Deletes the Save_Report row named by Label1, then reloads the page with a fresh GET so the
    /// first-request resets in Page_Init and Page_Load apply.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {
        string query = "DELETE FROM Save_Report WHERE Report_Name ='" + EscapeSql(Label1.Text) + "'";
        objbal.ExecuteNonQuery(query);
        Response.Redirect("AssetSummary.aspx");
    }

    /// <summary>
    /// Saves the current report in one of three ways. With no name typed and no report loaded, a
    /// new row named 'Custom Report' plus the next id is inserted. With a report loaded and no name
    /// typed, that row is updated in place, and with a name typed, saveas does the work. The stored
    /// pieces are grid settings, column values and headers, filter state, skin, query text, groups,
    /// joins, filter joins and the previously-managed flag.
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {
        try
        {
            // Applying the filter first runs RadFilter1_ApplyExpressions, so lblfilterexp,
            // Session["ffjoin"] and the stored query text reflect the current filter before they
            // are saved.
            RadFilter1.FireApplyCommand();

            string dstr = "";
            string AM = "False";
            // Stored as 'True' or 'False', the texts that bool.Parse reads back on restore.
            if (cbxShowPreviouslyManaged.Checked == true)
            {
                AM = "True";
            }
            // The combo box text is stored as the report's skin and reapplied to every control on
            // restore.
            var text = ((ControlItem)(RadComboBox2.SelectedItem)).Text;

            if (((txtreportname.Text == "") && (lblreportname.Text == "")))
            {
                string ss6 = "user";
                // GridSettingsPersister serializes the grid settings, and the result passes
                // through Session["user"] into Report_String.
                GridSettingsPersister persisterr = new GridSettingsPersister(RadGrid1);

                string filterexp = RadFilter1.SaveSettings();

                Session[ss6] = persisterr.SaveSettings();
                string hyt = (string)Session[ss6];

                LinkButton button = new LinkButton();
                button.ID = "Restore Settings" + count;
                button.Text = txtreportname.Text;
                // MAX(Report_Id) + 1 names the report: a maximum of 7 gives 'Custom Report8', with
                // no space before the number, and an empty result gives 'Custom Report1'.
                string Col_Id = objbal.ExecuteStringQuery("select MAX(Report_Id) from dbo.Save_Report");
                string sample = "";
                if (Col_Id != "")
                {
                    sample = "Custom Report" + (Convert.ToInt32(Col_Id) + 1);
                }
                else
                {
                    sample = "Custom Report" + 1;
                }
                button.Text = sample;

                // A stored expression state means a filter was applied, so the filtered query text
                // and the filter joins are saved along with it.
                if (Session["ExpressionState"] != null)
                {
                    string aFJ = "";
                    if (Session["ffjoin"] != null)
                    {
                        aFJ = (Session["ffjoin"]).ToString();
                    }
                    else
                    {
                        aFJ = null;
                    }
                    // A non-empty atext means columns were added from the tree, so
                    // Report_TreeString and Report_TreeText are stored as well.
                    if ((atext != "") && (filterexp != null))
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            dstr = Session["fillwherequery"].ToString();
                        }
                        string exp = Session["ExpressionState"].ToString();
                        string cvb = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(hyt) + "','" + sample + "','" + EscapeSql(aastsum) + "','" + EscapeSql(exp) + "', '" + EscapeSql(atext) + "','" + lblforsave.Text + "','" + EscapeSql(text) + "','" + EscapeSql(dstr) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(aFJ) + "', '" + AM + "')";
                        objbal.ExecuteNonQuery(cvb);
                    }
                    if ((atext == "") && (filterexp != null))
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            dstr = Session["fillwherequery"].ToString();
                        }
                        string exp = Session["ExpressionState"].ToString();
                        string cvb = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(hyt) + "','" + sample + "','" + EscapeSql(exp) + "','" + lblforsave.Text + "','" + EscapeSql(text) + "','" + EscapeSql(dstr) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(aFJ) + "', '" + AM + "')";
                        objbal.ExecuteNonQuery(cvb);
                    }
                }
                else
                {
                    // Without a filter, the unfiltered query text from Session["fillquery"] is
                    // saved and no filter joins are written.
                    string kk = "";
                    if (Session["fillquery"] != null)
                    {
                        dstr = Session["fillquery"].ToString();
                    }
                    if (atext != "")
                    {
                        string cvb = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,showPreviousSystems) values ('" + EscapeSql(hyt) + "','" + sample + "','" + EscapeSql(aastsum) + "','','" + EscapeSql(atext) + "','" + lblforsave.Text + "','" + EscapeSql(text) + "','" + EscapeSql(dstr) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "', '" + AM + "')";
                        objbal.ExecuteNonQuery(cvb);
                    }
                    if ((atext == ""))
                    {
                        string cvb = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,showPreviousSystems) values ('" + EscapeSql(hyt) + "','" + sample + "','" + EscapeSql(aastsum) + "','" + lblforsave.Text + "','" + EscapeSql(text) + "','" + EscapeSql(dstr) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "', '" + AM + "')";
                        objbal.ExecuteNonQuery(cvb);
                    }
                }
                button.EnableViewState = true;
                button.Click += new EventHandler(this.RestoreClick);
                panel1.Controls.Add(button);
                txtreportname.Text = "";
                // After the insert, the filter is cleared and the custom report list is rebuilt,
                // so the new name appears in the tree.
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                RadFilter1.RootGroup.Expressions.Clear();
                Session["ExpressionState"] = "";
                LOADCUSTOM();
                filterexp = "";
            }
            else
                if (((txtreportname.Text == "") && (lblreportname.Text != "")))
                {

                    // Updates the loaded report's row in place, keyed by lblreportname;
                    // Report_Name is set to that same name.
                    string ss6 = "user";
                    GridSettingsPersister persisterr = new GridSettingsPersister(RadGrid1);
                    string filterexp = RadFilter1.SaveSettings();
                    Session[ss6] = persisterr.SaveSettings();
                    string hyt = (string)Session[ss6];
                    LinkButton button = new LinkButton();
                    string aFJ = "";
                    if (Session["ffjoin"] != null)
                    {
                        aFJ = (Session["ffjoin"]).ToString();
                    }
                    else
                    {
                        aFJ = null;
                    }

                    // With a filter, the filtered query and the expression state are saved;
                    // without one, the unfiltered query and an empty filter string are saved.
                    if (Session["ExpressionState"] != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            dstr = Session["fillwherequery"].ToString();
                        }

                        if (atext != "")
                        {
                            string canval = "";
                            // Remove(0, 1) drops the first character and a comma is put back in
                            // its place, so ',Alpha,Beta' is stored unchanged.
                            canval = "," + atext.Remove(0, 1);

                            string exp = Session["ExpressionState"].ToString();
                            string cvb = @" update Save_Report set Report_String = '" + EscapeSql(hyt) + "',Report_filterstring='" + EscapeSql(exp) + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString = '" + EscapeSql(aastsum) + "',Report_TreeText='" + EscapeSql(canval) + "',skin='" + EscapeSql(text) + "',query='" + EscapeSql(dstr) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(aFJ) + "', showPreviousSystems = '" + AM + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cvb);

                        }
                        else
                        {
                            string canval = "";
                            string exp = Session["ExpressionState"].ToString();

                            string cvb = @" update Save_Report set Report_String = '" + EscapeSql(hyt) + "',Report_filterstring='" + EscapeSql(exp) + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString = '" + EscapeSql(aastsum) + "',Report_TreeText='" + canval + "', skin='" + EscapeSql(text) + "',query='" + EscapeSql(dstr) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(aFJ) + "', showPreviousSystems = '" + AM + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cvb);
                        }
                    }
                    else
                    {
                        if (atext != "")
                        {
                            if (Session["fillquery"] != null)
                            {
                                dstr = Session["fillquery"].ToString();
                            }
                            string exp = "";
                            string canval = ",";
                            canval = "," + atext.Remove(0, 1);
                            string cvb = @" update Save_Report set  Report_String = '" + EscapeSql(hyt) + "',Report_filterstring='" + exp + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString ='" + EscapeSql(aastsum) + "',Report_TreeText='" + EscapeSql(canval) + "', skin='" + EscapeSql(text) + "',query='" + EscapeSql(dstr) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(aFJ) + "', showPreviousSystems = '" + AM + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cvb);
                        }
                        else
                        {
                            if (Session["fillquery"] != null)
                            {
                                dstr = Session["fillquery"].ToString();
                            }
                            if (atext == "")
                            {
                                string exp = "";
                                string canval = "";
                                string cvb = @" update Save_Report set  Report_String = '" + EscapeSql(hyt) + "',Report_filterstring='" + exp + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString ='" + EscapeSql(aastsum) + "',Report_TreeText='" + canval + "', skin='" + EscapeSql(text) + "',query='" + EscapeSql(dstr) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(aFJ) + "', showPreviousSystems = '" + AM + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                                objbal.ExecuteNonQuery(cvb);
                            }
                        }
                    }
                    panel1.Controls.Add(button);
                    txtreportname.Text = "";
                    Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                    Session["ExpressionState"] = "";
                    // A confirmation appears only after an update; the insert branch above
                    // rebuilds the list without an alert.
                    RadWindowManager1.RadAlert("Report <br />" + "<b>Saved" + "</b>" + "Succesfully." + "<br />", 200, 100, "Save Status", "callBackFn");
                    LOADCUSTOM();
                    filterexp = "";
                }
                else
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
    /// Inserts the current report as a new row under the name typed in txtreportname. The name must
    /// be shorter than 50 characters and not yet used. Otherwise an alert explains the problem, an
    /// error label is shown and the text box is cleared.
    /// </summary>
    public void saveas()
    {
        try
        {

            // As in btnsave_Click, applying the filter first refreshes the filter text, joins and
            // query text that get stored.
            RadFilter1.FireApplyCommand();
            string dstr = "";
            string text = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
            string AM = "False";
            if (cbxShowPreviouslyManaged.Checked == true)
            {
                AM = "True";
            }
            string str_sub = null;
            // A snapshot of Session["join"], saved as the joins of the filtered variant below.
            if (Session["join"] != null)
            {
                str_sub = Session["join"].ToString();
            }
            // An empty result means no report has that name yet.
            string mm = objbal.ExecuteStringQuery("select Report_Id from dbo.Save_Report where Report_Name='" + EscapeSql(txtreportname.Text) + "'");
            if (txtreportname.Text != "")
            {
                // & evaluates both sides. The name is accepted when it has 1 to 49 characters and
                // is unused.
                if (((txtreportname.Text.Length > 0 && txtreportname.Text.Length < 50) & mm == ""))
                {
                    string ss6 = "user";
                    GridSettingsPersister persisterr = new GridSettingsPersister(RadGrid1);
                    if (lblfilterexp.Text != "")
                    {
                        string or = RadFilter1.SaveSettings();
                    }
                    Session[ss6] = persisterr.SaveSettings();
                    string hyt = (string)Session[ss6];

                    LinkButton button = new LinkButton();
                    button.ID = "Restore Settings" + count;
                    button.Text = txtreportname.Text;

                    // The report is saved without a filter when no expression state is stored or
                    // the filter text is empty, and only while Label1 reads 'ASSET SUMMARY REPORT'
                    // in capitals. Every other case takes the filtered insert below.
                    if ((Session["ExpressionState"] == null || lblfilterexp.Text == "") && Label1.Text == "ASSET SUMMARY REPORT")
                    {

                        string aFJ = "";
                        if (Session["ffjoin"] != null)
                        {
                            aFJ = (Session["ffjoin"]).ToString();
                        }
                        else
                        {
                            aFJ = null;
                        }
                        if (Session["fillquery"] != null)
                        {
                            dstr = Session["fillquery"].ToString();
                        }
                        // The unfiltered insert stores join and an empty Report_filterstring.
                        string cvb = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(hyt) + "','" + EscapeSql(txtreportname.Text) + "','" + EscapeSql(aastsum) + "','','" + EscapeSql(atext) + "','" + lblforsave.Text + "','" + EscapeSql(text) + "','" + EscapeSql(dstr) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(aFJ) + "', '" + AM + "')";
                        objbal.ExecuteNonQuery(cvb);

                        button.EnableViewState = true;
                        button.Click += new EventHandler(this.RestoreClick);
                        panel1.Controls.Add(button);
                        // Clearing the name here stops the two checks after this block from
                        // reporting an error after a successful save.
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        RadFilter1.RootGroup.Expressions.Clear();
                        LOADCUSTOM();
                        RadWindowManager1.RadAlert("Report <br />" + "<b>Saved </b>" + "Successfully!." + "<br />", 200, 100, "Save As Status", "callBackFn");
                    }
                    else
                    {
                        string aFJ = "";
                        if (Session["ffjoin"] != null)
                        {
                            aFJ = (Session["ffjoin"]).ToString();
                        }
                        else
                        {
                            aFJ = null;
                        }
                        string exp = "";
                        if (Session["ExpressionState"] != null)
                        {
                            exp = Session["ExpressionState"].ToString();
                        }
                        else
                        {
                            exp = "";
                        }
                        if (Session["fillwherequery"] != null)
                        {
                            dstr = Session["fillwherequery"].ToString();
                        }
                        string cvb = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(hyt) + "','" + EscapeSql(txtreportname.Text) + "','" + EscapeSql(aastsum) + "','" + EscapeSql(exp) + "', '" + EscapeSql(atext) + "','" + lblforsave.Text + "','" + EscapeSql(text) + "','" + EscapeSql(dstr) + "','" + EscapeSql(strconca) + "','" + EscapeSql(str_sub) + "','" + EscapeSql(aFJ) + "', '" + AM + "')";
                        objbal.ExecuteNonQuery(cvb);


                        button.EnableViewState = true;
                        button.Click += new EventHandler(this.RestoreClick);
                        panel1.Controls.Add(button);
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        Session["ExpressionState"] = "";
                        LOADCUSTOM();
                        RadWindowManager1.RadAlert("Report <br />" + "<b>Saved </b>" + "Successfully!." + "<br />", 200, 100, "Save As Status", "callBackFn");

                    }


                    Session["ExpressionState"] = null;

                }
                // With a non-empty name, this is reached only when the save above did not run;
                // with an unused name, that means the length check failed.
                if ((txtreportname.Text != "") & (mm == ""))
                {
                    RadWindowManager1.RadAlert("Report Name <br />" + "<b>Should be " + "</b>" + "Less than 50 Characters" + "<br />", 200, 100, "Enter Correctly", "callBackFn");
                    lblreporterror.Text = "Report Name Should be Less than 50 Characters";
                    lblreporterror.Visible = true;
                    txtreportname.Focus();
                    txtreportname.Text = "";

                }
                // A non-empty result from the name lookup means the name is already taken.
                if ((txtreportname.Text != "") & (mm != ""))
                {
                    RadWindowManager1.RadAlert("Entered <br />" + "<b>Report Name" + "</b>" + "Already Exists " + "<br />", 200, 100, "Save AS Failed", "callBackFn");
                    lblreporterror.Text = "Report Name Already Exists";
                    lblreporterror.Visible = true;
                    txtreportname.Text = "";
                    txtreportname.Focus();
                }
            }
            else
            {
                // A blank name: the alert asks for a valid one.
                RadWindowManager1.RadAlert("Enter <br />" + "<b>valid" + "</b>" + " Report Name" + "<br />", 200, 100, "Save AS Failed", "callBackFn");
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
    /// <summary>
    /// The Save As button calls saveas directly; btnsave_Click also calls it when a name is typed.
    /// </summary>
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
    /// Page method called from client script, with session access. It empties the builder pieces
    /// and ends the session. Session.Abandon takes effect after the current request, so the
    /// assignments that follow still run on the current session, and the next request starts a new
    /// one.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static void ClientNodeClicked()
    {
        aastsum = "";
        atext = "";
        strconca = "";
        join = "";
        filjoin = "";
        System.Web.HttpContext.Current.Session.Abandon();
        System.Web.HttpContext.Current.Session["ffjoin"] = null;
        System.Web.HttpContext.Current.Session["joinsfrmsql"] = null;
        System.Web.HttpContext.Current.Session["join"] = null;
        System.Web.HttpContext.Current.Session["OldCount"] = null;
        System.Web.HttpContext.Current.Session["query"] = null;
        System.Web.HttpContext.Current.Session["querywhere"] = null;
        System.Web.HttpContext.Current.Session["fillwherequery"] = null;
        System.Web.HttpContext.Current.Session["fillquery"] = null;
    }

    /// <summary>
    /// Applies the chosen skin to the grid, filter, buttons, window manager, text box and combo
    /// box, and keeps its name in Session["color"]. The save methods store the combo box text as
    /// the report's skin.
    /// </summary>
    protected void RadComboBox2_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
    {
        Session["color"] = "";
        Session["color"] = (((ControlItem)(RadComboBox2.SelectedItem)).Text);
        RadGrid1.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
        RadFilter1.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
        btnsave.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
        btnsaveas.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
        RadWindowManager1.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
        txtreportname.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;
        RadComboBox2.Skin = ((ControlItem)(RadComboBox2.SelectedItem)).Text;

    }
    /// <summary>
    /// Runs before each render of the filter. It makes the filter's context menu scroll at 250
    /// pixels high and clears Session["node"], so a restored report is not restored again on the
    /// next load. It then rebinds the grid through condition and gives the filter the culture
    /// chosen in InitializeCulture.
    /// </summary>
    protected void RadFilter1_PreRender(object sender, EventArgs e)

    {
        try
        {
            // FindControl returns null if the filter has no child control with that ID; the next
            // line then throws and the catch shows the message.
            RadContextMenu contextMenu = this.RadFilter1.FindControl("rfContextMenu") as RadContextMenu;
            contextMenu.EnableAutoScroll = true;
            contextMenu.DefaultGroupSettings.Height = new Unit(250);
                
            Session["node"] = null;

            // Because this runs on every request that renders the filter, the report query is
            // executed on each such request.
            condition();

            if (Session["culture"] != null)
            {
                RadFilter1.Culture = new System.Globalization.CultureInfo(Session["culture"].ToString());
                // RecreateControl rebuilds the filter's controls so the new culture takes effect.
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
    /// Opens a saved report picked in the first tree. The builder's session keys are cleared and
    /// the node text is looked up in Save_Report. For Page_Name 'AssetSummary' the report is
    /// restored here. For 'Assetlist', 'OperatingSystem' or 'ApplicationSummary', the name goes
    /// into Session["node"] and the browser is sent to that page, and any other Page_Name leaves
    /// the page as cleared.
    /// </summary>
    protected void RadTreeView1_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
       
        this.ViewState.Clear();
        
        // These are the same session keys that a first request clears in Page_Load.
        Session["color"] = null;
        Session["node"] = null;
        // With Session["culture"] cleared, RadFilter1_PreRender leaves the filter's culture as it
        // is until InitializeCulture sets the key again on a later request.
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
        {


            // atext is cleared, but aastsum still holds the previous report's columns, which are
            // used below to remove them.
            atext = "";
            string nn = ((ControlItem)(RadTreeView1.SelectedNode)).Text;
            string ty = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(nn) + "'");
            cbxShowPreviouslyManaged.Checked = false;
            // Session["node"] was cleared above, so only Page_Name decides this branch.
            if ((ty == "AssetSummary") && (Session["node"] == null))
            {

                Session["node"] = null;
                Session["join"] = "";
                string s = "";
                string ss = "";
                bool othersub = false;
                lblerror.Text = "";
                lblwhereexp.Text = "";
                lblfilterexp.Text = "";
                try
                {

                    // Removes the previous report's dynamic columns by data field, the part after
                    // '.'; for example, ',T1.A' removes the column bound to A.
                    if (aastsum != "")
                    {
                        string[] list = aastsum.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        Session["OldCount1"] = list.Length;
                        int count1 = Convert.ToInt32(Session["OldCount1"].ToString());
                        for (int i = 0; i < count1; i++)
                        {
                            string stt = null;
                            if (list[i].Contains('.'))
                            {
                                stt = (list[i].Split('.'))[1];
                            }
                            else
                            {
                                stt = list[i];
                            }
                            RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(stt));
                        }
                    }
                    Session["OldCount1"] = null;
                    btnsave.Visible = true;
                    RadGrid1.MasterTableView.GroupByExpressions.Clear();
                    RadGrid1.Rebind();
                    string ssfilterexp = "";

                    RadFilter1.RootGroup.Expressions.Clear();
                    // The restore below mirrors Restore but takes the name from the selected node
                    // instead of from Session["node"].
                    string nodedd = EscapeSql(((ControlItem)(RadTreeView1.SelectedNode)).Text);
                    string setting_name = "user";
                    RadFilter1.RootGroup.Expressions.Clear();
                    GridSettingsPersister persisterr = new GridSettingsPersister(this.RadGrid1);
                    ss = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    persisterr.LoadSettings(ss);
                    s = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    ssfilterexp = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    aastsum = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    Session["savedtreetogridcolumns"] = aastsum.ToString();
                    atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    Session["Savedtreetogridcolumnsheadertext"] = atext;
                    lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    Label1.Text = lblreportname.Text;
                    if (Label1.Text != "Asset Summary Report")
                    {
                        btndelete.Visible = true;
                    }
                    Session["fexp"] = ssfilterexp;
                    string otherse = objbal.ExecuteStringQuery("select showPreviousSystems from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    othersub = bool.Parse(otherse);

                    aastsum = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    sqlfrmdb = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    Session["sqlfrmdb"] = sqlfrmdb;

                    joinsfrmsql = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    Session["joinsfrmsql"] = joinsfrmsql;
                    Session["join"] = joinsfrmsql;
                    join = joinsfrmsql;
                    filjoinsfrmsql = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    Session["ffjoin"] = filjoinsfrmsql;

                    strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + nodedd + "'");
                    RadComboBox2.SelectedItem.Text = s;
                    RadComboBox2.Skin = s;
                    RadGrid1.Skin = s;
                    RadFilter1.Skin = s;
                    btnsave.Skin = s;
                    btnsaveas.Skin = s;
                    RadWindowManager1.Skin = s;
                    txtreportname.Skin = s;
                    RadComboBox2.Skin = s;
                    Session["color"] = s;
                    cbxShowPreviouslyManaged.Checked = othersub;


                    if (ssfilterexp != "")
                    {
                        ExpressionPersister persister = new ExpressionPersister();
                        RadFilter1.RootGroup.LoadViewState(persister.Load());
                        // Reverses the mapping in RadFilter1_ApplyExpressions. A stored health
                        // value that exactly equals a HealthState number is shown as its localized
                        // label, so the editor displays readable text, and applying the filter
                        // below maps it back to the number.
                        foreach(RadFilterExpression expression in RadFilter1.RootGroup.Expressions)
                            {
                                if (expression is RadFilterEqualToFilterExpression<string>)
                                    {
                                        RadFilterEqualToFilterExpression<string> equalToExpression = (RadFilterEqualToFilterExpression<string>)expression;
                                        switch (equalToExpression.FieldName)
                                        {
                                            case "ManagedSystems.HardwareHealth":
                                            case "ManagedSystems.NetworkHealth":
                                            case "ManagedSystems.SoftwareHealth":
                                            case "ManagedSystems.StorageHealth":
                                            case "ManagedSystems.SystemHealth":
                                            case "ManagedSystems.OverallHealth":
                                                if (equalToExpression.Value == ((int)HealthState.AgentStopped).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthAgentStoppedText;
                                                    break;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Critical).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthCriticalText;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Degraded).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthDegradedText;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Normal).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthNormalText;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Shutdown).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthShutdownText;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Suspended).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthSuspendedText;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Unknown).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthUnknownText;
                                                }
                                                else if (equalToExpression.Value == ((int)HealthState.Unreachable).ToString())
                                                {
                                                    equalToExpression.Value = Resources.SMResources.HealthUnreachableText;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                else if (expression is RadFilterContainsFilterExpression)
                                    {
                                        RadFilterContainsFilterExpression containsExpression = (RadFilterContainsFilterExpression)expression;
                                        switch (containsExpression.FieldName)
                                        {
                                            case "ManagedSystems.HardwareHealth":
                                            case "ManagedSystems.NetworkHealth":
                                            case "ManagedSystems.SoftwareHealth":
                                            case "ManagedSystems.StorageHealth":
                                            case "ManagedSystems.SystemHealth":
                                            case "ManagedSystems.OverallHealth":
                                                if (containsExpression.Value == ((int)HealthState.AgentStopped).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthAgentStoppedText;
                                                    break;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Critical).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthCriticalText;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Degraded).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthDegradedText;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Normal).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthNormalText;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Shutdown).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthShutdownText;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Suspended).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthSuspendedText;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Unknown).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthUnknownText;
                                                }
                                                else if (containsExpression.Value == ((int)HealthState.Unreachable).ToString())
                                                {
                                                    containsExpression.Value = Resources.SMResources.HealthUnreachableText;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                            }
                        // RecreateControl redraws the filter with the converted values.
                        RadFilter1.RecreateControl();
                    }
                    else
                    {
                        RadGrid1.Rebind();
                        RadFilter1.RecreateControl();
                    }
                    if ((lblnodval.Text != "") || (lblwhereexp.Text.Trim() != ""))
                    {
                        if (aastsum != "")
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
                        if (aastsum != "")
                        {
                            loadsavenode();
                        }
                        else
                        {
                            loadsavenode();
                        }
                    }
                    ss = "";
                    if (ssfilterexp != "")
                    {
                        // Applying the restored filter runs RadFilter1_ApplyExpressions, which
                        // maps labels back to numbers, rebuilds the WHERE text and refills the
                        // grid.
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
            // Reports of other pages are opened there, with Session["node"] carrying the report
            // name to that page. Response.Redirect ends this response.
            if (ty == "Assetlist")
            {
                Session["node"] = nn;
                Response.Redirect("Assetlist.aspx");
            }
            if (ty == "OperatingSystem")
            {
                Session["node"] = nn;
                Response.Redirect("OperatingSystem Summary.aspx");
            }
            if (ty == "ApplicationSummary")
            {
                Session["node"] = nn;
                Response.Redirect("ApplicationSummary.aspx");
            }


        }
    }
    /// <summary>
    /// Opens a transaction report: only a Page_Name of 'Transaction' redirects, carrying the name
    /// in Session["node"].
    /// </summary>
    protected void RadTreeView2_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        string nn = ((ControlItem)(RadTreeView2.SelectedNode)).Text;
        string ty = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(nn) + "'");
        if (ty == "Transaction")
        {
            Session["node"] = nn;
            Response.Redirect("TransactionReport.aspx");
        }
    }
    /// <summary>
    /// Opens a ticketing report: only a Page_Name of 'TicketingSummary' redirects, carrying the
    /// name in Session["node"].
    /// </summary>
    protected void RadTreeView3_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        string nn = ((ControlItem)(RadTreeView3.SelectedNode)).Text;
        string ty = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(nn) + "'");
        if (ty == "TicketingSummary")
        {
            Session["node"] = nn;
            Response.Redirect("Ticketing Summary.aspx");
        }
    }

    /// <summary>
    /// Marks the request as a PDF export, so ItemCreated formats the items created afterwards in
    /// this request.
    /// </summary>
    protected void RadGrid1_ItemCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
    {
        if (e.CommandName == RadGrid.ExportToPdfCommandName)
            isPdfExport = true;
    }

    protected void RadGrid1_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        if (isPdfExport)
        {
            this.FormatGridItem(e.Item);
        }
    }
    /// <summary>
    /// Shrinks and bolds the text for the PDF. Header cells get 8px bold Arial, left-aligned; group
    /// headers, group footers and the footer get 7px bold Arial; and data rows get 7px. The command
    /// item is hidden, so the toolbar does not appear in the document.
    /// </summary>
    protected void FormatGridItem(GridItem item)
    {
       
        if (item is GridHeaderItem)
            foreach (TableCell cell in item.Cells)
            {
                cell.Style["font-weight"] = "bold";
                cell.Style["font-size"] = "8px";
                cell.Style["font-family"] = "Arial";
                cell.HorizontalAlign = HorizontalAlign.Left;
            }

        if (item is GridGroupHeaderItem || item is GridGroupFooterItem || item is GridFooterItem)
        {
            item.Style["font-size"] = "7px";
            item.Style["font-weight"] = "bold";

            item.Style["font-family"] = "Arial";
        }
        if (item is GridDataItem)        
                    item.Style["font-size"] = "7px";
               
            // Despite its indentation, this check stands on its own rather than inside the
            // data-item condition.
            if (item is GridCommandItem)
                item.Visible = false;        
    }
}
