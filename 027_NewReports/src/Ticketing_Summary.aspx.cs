/*
 * Drives a ticket summary report page: it builds one SQL SELECT over tickets, sites, systems,
 * events and comments, binds the result to RadGrid1, and saves and reloads report layouts in
 * dbo.Save_Report. The query is put together from text fragments kept in session-backed static
 * properties: extra columns (aticket, with header texts in atext), group columns (strconca), joins
 * for added columns (join), and joins needed by filter fields (filjoin). Filter conditions are
 * kept as text in the hidden labels lblfilterexp and lblwhereexp, so they survive postbacks in
 * view state. A request runs InitializeCulture, then Page_Init (filter field editors), then
 * Page_Load (trees, saved report names, first bind). After that, tree drops, filter apply, paging,
 * sorting and grouping events each edit the fragments and rebind through filll, fillwhere or
 * fillsave. Saving writes the fragments and grid settings to Save_Report, and restoring reads them
 * back and rebuilds the added columns with loadsavenode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Configuration;
using Resources;

public partial class Ticketing_Summary : System.Web.UI.Page
{
    /// <summary>
    /// Runs every SQL statement on the page. ExecuteQuery fills a DataTable, ExecuteStringQuery
    /// returns one value as a string, and ExecuteNonQuery runs inserts, updates and deletes.
    /// Callers treat an empty string from ExecuteStringQuery as "no row", for example when checking
    /// whether a report name already exists.
    /// </summary>
    private ReportBal objbal = new ReportBal();
    private ReportService obj1 = new ReportService();
    /// <summary>
    /// Comma-led list of the Table.Column references the user added as extra columns, for example
    /// ",ManagedSystems.OverallHealth". It is appended to both the SELECT list and the GROUP BY,
    /// because the query aggregates comments with COUNT. Like its siblings below, it is a static
    /// property, but the value lives in the current user's session under a page-prefixed key, so
    /// users don't share it. Reading an unset key gives "".
    /// </summary>
    public static string aticket { get { return (string)HttpContext.Current.Session["Ticketing_Summary.aticket"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.aticket"] = value; } }
    /// <summary>
    /// Header texts for the columns in aticket, in the same order and also led by a comma.
    /// loadsavenode pairs item i of this list with item i of aticket when it rebuilds columns, so
    /// the two lists must keep equal lengths.
    /// </summary>
    public static string atext { get { return (string)HttpContext.Current.Session["Ticketing_Summary.atext"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.atext"] = value; } }
    /// <summary>
    /// Group-by column list, built by AddColumnToGrid as strconca + aticket + "," + node value. In
    /// every query it is appended right after aticket in both the SELECT and the GROUP BY.
    /// RadGrid1_GroupsChanging cuts entries back out of it when a group is removed.
    /// </summary>
    public static string strconca { get { return (string)HttpContext.Current.Session["Ticketing_Summary.strconca"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.strconca"] = value; } }
    /// <summary>
    /// Extra JOIN clauses taken from objlist for added or grouped columns. The same text is usually
    /// mirrored in Session["join"], which the add-column methods test before adding a clause so
    /// that a table is not joined twice.
    /// </summary>
    public static string join { get { return (string)HttpContext.Current.Session["Ticketing_Summary.join"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.join"] = value; } }
    /// <summary>
    /// JOIN clauses that the current filter needs. It is copied from Session["ffjoin"], which
    /// RadFilter1_ApplyExpressions fills, and it is placed before join in the FROM part of the
    /// query.
    /// </summary>
    public static string filjoin { get { return (string)HttpContext.Current.Session["Ticketing_Summary.filjoin"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.filjoin"] = value; } }
    /// <summary>
    /// The query column of the saved report last opened. Its mirror Session["sqlfrmdb"] being
    /// non-null is what steers rebinds to fillsave instead of filll.
    /// </summary>
    public static string sqlfrmdb { get { return (string)HttpContext.Current.Session["Ticketing_Summary.sqlfrmdb"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.sqlfrmdb"] = value; } }
    /// <summary>
    /// The joins column of the saved report last opened. It is also copied into Session["join"] and
    /// into join, so a reopened report starts with its saved joins.
    /// </summary>
    public static string joinsfrmsql { get { return (string)HttpContext.Current.Session["Ticketing_Summary.joinsfrmsql"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.joinsfrmsql"] = value; } }
    /// <summary>
    /// The filterjoin column of the saved report last opened, copied into Session["ffjoin"] for the
    /// next filtered query.
    /// </summary>
    public static string filjoinsfrmsql { get { return (string)HttpContext.Current.Session["Ticketing_Summary.filjoinsfrmsql"] ?? ""; } set { HttpContext.Current.Session["Ticketing_Summary.filjoinsfrmsql"] = value; } }
    /// <summary>
    /// Browser languages for this request, set in InitializeCulture before Page_Load reads lan[0].
    /// Any first language other than "ru" or "ja" is rewritten to "en-US" there, and Page_Load
    /// chooses its XML file set by comparing against this value.
    /// </summary>
    private string[] lan;
    /// <summary>
    /// Catalogue of JOIN clauses, refilled on every Page_Load because a plain instance field is not
    /// kept between requests. Callers look up a table by testing whether an entry contains
    /// "&lt;Table&gt; ON", so each entry must name its table followed by a single space and ON. The
    /// AssetLocation entry joins on SMTickets rather than ManagedSystems.
    /// </summary>
    private System.Collections.ArrayList objlist = new System.Collections.ArrayList();
    public static int GrpCount { get { return (int?)HttpContext.Current.Session["Ticketing_Summary.GrpCount"] ?? 0; } set { HttpContext.Current.Session["Ticketing_Summary.GrpCount"] = value; } }
    /// <summary>
    /// Used only to suffix the IDs of LinkButtons created when a report is saved. The count
    /// variables inside methods are separate locals that hide it.
    /// </summary>
    private int count = 1;
    /// <summary>
    /// Set by RadGrid1_ItemCommand when the PDF export command arrives, and read by
    /// RadGrid1_ItemCreated. It starts false on every request, so export styling only applies in
    /// the request that exports.
    /// </summary>
    private bool isPdfExport = false;

    /// <summary>
    /// Sets the thread culture and UI culture from the first browser language before any controls
    /// are built. Only the exact values "ru" and "ja" are matched; a header like "ru-RU" falls
    /// through to English. The chosen name is also stored in Session["culture"], which
    /// RadFilter1_PreRender applies to the filter control.
    /// </summary>
    protected override void InitializeCulture()
    {
        // UserLanguages is null when the request has no Accept-Language header, so a one-item
        // English array stands in and lan[0] is always readable afterwards.
        lan = Request.UserLanguages ?? new string[] { "en-US" };

        if (lan[0] == "ru")
        {
            Session["culture"] = "ru-RU";
            UICulture = "ru-RU";
            Culture = "ru-RU";
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            base.InitializeCulture();
        }
        else if (lan[0] == "ja")
        {
            Session["culture"] = "ja-JP";
            UICulture = "ja-JP";
            Culture = "ja-JP";
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("ja-JP");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            base.InitializeCulture();
        }
        else
        {
            // The first entry is overwritten so that lan[0] holds the culture actually used,
            // rather than whatever the browser sent.
            lan[0] = "en-US";
            Session["culture"] = (lan[0]);
            UICulture = (lan[0]);
            Culture = (lan[0]);
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(lan[0]);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(lan[0]);
            base.InitializeCulture();
        }
    }

    /// <summary>
    /// On the first GET it empties the session-backed query fragments, so a fresh visit starts from
    /// the bare base query even if the session held another report. On every request it adds an
    /// IE-only stylesheet and hides the error labels. On first load it also fills the filter's
    /// field editors from the English XML list.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        // Link tag template. {0} is replaced with the stylesheet path only when the browser
        // reports itself as "ie".
        string IE_CSS_LINK = @"<link href=""{0}"" rel=""stylesheet"" type=""text/css"" />";

        if (!IsPostBack)
        {
            aticket = "";
            strconca = "";
            join = "";
            atext = "";

            // Session["join"] is a separate key from the join property (stored as
            // "Ticketing_Summary.join"), so both are cleared here.
            Session["join"] = "";
        }

        if (!String.IsNullOrEmpty(Request.Browser.Browser))
        {
            if (Request.Browser.Browser.ToLower() == "ie")
            {
                litCssLinkTag.Text = String.Format(IE_CSS_LINK, "../SiteManagerStylesIE.css");
            }
        }
        lblerror.Visible = false;
        lblnodval.Visible = false;
        //file paths
        if (!IsPostBack)
        {
            // English field list for the filter. For de, ru and ja, Page_Load clears these editors
            // and loads a translated list instead.
            string myypath = Server.MapPath("XmlFile\\ticketsummary.xml");
            try
            {
                // Any failure while reading the XML is logged and its message shown, so the page
                // still loads with no filter fields.
                FillRadFilter(myypath);
            }
            catch (Exception ex)
            {
                EventLog.logging.LogError(ex, "check Exception");
                lblerror.Text = ex.Message;
            }

        }
    }

    /// <summary>
    /// Turns each row of the first table in an XML field list into one text field editor on
    /// RadFilter1, taking the DisplayName, FieldName and DataType columns. DataType is matched as
    /// an exact string: "typeof(datetime)", "typeof(string)", "typeof(decimal)" and "typeof(bool)"
    /// map to those types, and any other text maps to long. For example, a row with DataType
    /// "typeof(decimal)" gives a decimal editor. Editors are appended, so callers clear
    /// FieldEditors first when they replace a list.
    /// </summary>
    private void FillRadFilter(string myypath)
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable();
        // ReadXml infers the tables from the file. A file with no rows element leaves Tables
        // empty, and the index below then throws to the caller's catch.
        ds.ReadXml(myypath);
        dt = ds.Tables[0];
        RadFilterTextFieldEditor editor;

        foreach (DataRow dr in dt.Rows)
        {
            editor = new RadFilterTextFieldEditor();
            RadFilter1.FieldEditors.Add(editor);
            editor.DisplayName = (string)dr["DisplayName"];
            editor.FieldName = (string)dr["FieldName"];
            string dtype = (string)dr["DataType"];
            if (dtype == "typeof(datetime)")
                editor.DataType = typeof(DateTime);
            else if (dtype == "typeof(string)")
                editor.DataType = typeof(string);
            else if (dtype == "typeof(decimal)")
            {
                editor.DataType = typeof(decimal);
            }
            else if (dtype == "typeof(bool)")
            {
                editor.DataType = typeof(bool);
            }
            else
                editor.DataType = typeof(long);
        }
    }

    /// <summary>
    /// Runs on every request. It rebuilds objlist, loads the language-specific tree and filter
    /// files on the first GET, lists saved reports in the three trees, hides the helper labels,
    /// binds the base query on first load, and reopens a saved report when another page has put its
    /// name in Session["node"]. Any exception is logged and shown in lblerror rather than ending
    /// the request.
    /// </summary>
    public void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Session["color"] is non-null only after a skin has been chosen or restored. Once it
            // is set, the current combo text is copied back into it on each request.
            if (Session["color"] != null)
            {
                Session["color"] = RadComboBox2.SelectedItem.Text.ToString();
            }
            lblerror.Text = "";
            // The order of entries matters to the add-column methods: they loop over the whole
            // list and keep the last entry that matches a table, placing it in front of the joins
            // already chosen.
            objlist.Add("LEFT OUTER JOIN AmtClients ON ManagedSystems.ManagedSystem_ID = AmtClients.ManagedSystem_ID ");
            objlist.Add("LEFT OUTER JOIN  AmtFwModules ON ManagedSystems.ManagedSystem_ID = AmtFwModules.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("LEFT JOIN Assets ON ManagedSystems.ManagedSystem_ID = Assets.ManagedSystem_ID ");
            objlist.Add("LEFT JOIN HardwareSensors ON ManagedSystems.ManagedSystem_ID = HardwareSensors.ManagedSystem_ID ");
            objlist.Add("LEFT JOIN LogicalDisks ON ManagedSystems.ManagedSystem_ID = LogicalDisks.ManagedSystem_ID");
            objlist.Add("LEFT JOIN MemoryModules ON ManagedSystems.ManagedSystem_ID = MemoryModules.ManagedSystem_ID");
            objlist.Add("LEFT JOIN NetworkAdapters ON ManagedSystems.ManagedSystem_ID = NetworkAdapters.ManagedSystem_ID");
            objlist.Add("LEFT JOIN PhysicalDisks ON ManagedSystems.ManagedSystem_ID = PhysicalDisks.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  RaidControllers ON ManagedSystems.ManagedSystem_ID = RaidControllers.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  RaidPhysicalDisks ON (ManagedSystems.ManagedSystem_ID = RaidPhysicalDisks.ManagedSystem_ID AND RaidControllers.RaidController_ID = RaidPhysicalDisks.RaidController_ID)");
            objlist.Add("LEFT JOIN RaidControllers.RaidController_ID = RaidPhysicalDisks.RaidController_ID) INNER JOIN RaidSets ON (ManagedSystems.ManagedSystem_ID = RaidSets.ManagedSystem_ID AND  RaidControllers.RaidController_ID = RaidSets.RaidController_ID) ");
            objlist.Add("LEFT JOIN SerialPorts ON ManagedSystems.ManagedSystem_ID = SerialPorts.ManagedSystem_ID");
            objlist.Add("LEFT JOIN  Slots ON ManagedSystems.ManagedSystem_ID = Slots.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN AssetLocation ON SMTickets.Suggested_Location = AssetLocation.Location_ID ");

            RadGrid1.ClientSettings.AllowColumnsReorder = true;
            RadGrid1.AllowSorting = true;

            // Page_Name under which this page's reports are saved and listed. The tree queries
            // below filter on this same value.
            lblforsave.Text = "TicketingSummary";
            // The de, ru and ja branches load translated trees and filter fields, and then call
            // LOADCUSTOM to list saved reports. Only the English branch below also resets the
            // session keys on first load.
            if (lan[0] == "de-de")
            {
                if (!IsPostBack)
                {
                    //file paths
                    RadTreeView1.LoadContentFile("germanXMLFiles\\germTICKETING.xml");
                    RadTreeView3.LoadContentFile("germanXMLFiles\\germtransactionreport.xml");
                    RadTreeView2.LoadContentFile("germanXMLFiles\\germtransANdTicket.xml");
                    string myypath = Server.MapPath("germanXMLFiles\\germTicketsummary.xml");
                    // Clears the English editors that Page_Init added, so the translated list
                    // replaces them instead of appearing beside them.
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else if (lan[0] == "ru" || lan[0] == "ru-RU")
            {
                if (!IsPostBack)
                {
                    //file paths
                    RadTreeView1.LoadContentFile("russianXMLFiles\\russionTICKETING.xml");
                    RadTreeView3.LoadContentFile("russianXMLFiles\\russiontransactionreport.xml");
                    RadTreeView2.LoadContentFile("russianXMLFiles\\russiontransANdTicket.xml");
                    string myypath = Server.MapPath("russianXMLFiles\\russionTicketsummary.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else if (lan[0] == "ja" || lan[0] == "ja-JP")
            {
                if (!IsPostBack)
                {
                    //file paths
                    RadTreeView1.LoadContentFile("japanXMLFiles\\japanTICKETING.xml");
                    RadTreeView3.LoadContentFile("japanXMLFiles\\japantransactionreport.xml");
                    RadTreeView2.LoadContentFile("japanXMLFiles\\japantransANdTicket.xml");
                    string myypath = Server.MapPath("japanXMLFiles\\japanTicketsummary.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myypath);
                    LOADCUSTOM();
                }
            }
            else
            {
                if (!IsPostBack)
                {
                    //file paths
                    RadTreeView1.LoadContentFile("XmlFile\\TICKETING.xml");
                    RadTreeView3.LoadContentFile("XmlFile\\transactionreport.xml");
                    RadTreeView2.LoadContentFile("XmlFile\\transANDticket.xml");
                }
                // On the first GET it drops every session key that a previously opened report may
                // have set: queries, joins, filter state, saved columns and skin. The first bind
                // then reflects the bare report.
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
                    // Save_Report rows are split three ways by Page_Name: reports of other pages,
                    // Transaction reports, and this page's reports. Each group is listed in a
                    // different tree.
                    DataTable dtgr = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
                    DataTable dtgr1 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
                    DataTable dtgr2 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");
                    RadTreeNode rnode = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
                    rnode.ForeColor = Color.DarkBlue;
                    rnode.Font.Bold = true;
                    for (int i = 0; i < dtgr.Rows.Count; i++)
                    {
                        string name = dtgr.Rows[i]["Report_Name"].ToString();

                        // Nodes[0].Nodes[5] is a fixed position in the tree loaded from the XML
                        // file. If the file lacks that child, the indexer throws and the outer
                        // catch shows the message.
                        RadTreeView2.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(name));
                        RadTreeView2.Nodes[0].Nodes[5].Font.Bold = true;
                        RadTreeView2.Nodes[0].Nodes[5].ForeColor = Color.DarkBlue;

                        // Adds one hidden LinkButton per report to panel1, wired to Restore. Its
                        // ID is the first selected column, Report_Name.
                        System.Web.UI.WebControls.LinkButton btn = new System.Web.UI.WebControls.LinkButton();
                        btn.ID = dtgr.Rows[i].ItemArray[0].ToString();
                        btn.Attributes.Add("runat", "server");
                        btn.Text = dtgr.Rows[i]["Report_Name"] + "<br/>";
                        btn.Click += new EventHandler(Restore);
                        panel1.Controls.Add(btn);
                        panel1.Visible = false;
                    }
                    for (int i = 0; i < dtgr1.Rows.Count; i++)
                    {
                        string name = dtgr1.Rows[i]["Report_Name"].ToString();
                        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(name));
                        RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView3.Nodes[0].Nodes[2].ForeColor = Color.DarkBlue;
                    }

                    for (int i = 0; i < dtgr2.Rows.Count; i++)
                    {
                        string name = dtgr2.Rows[i]["Report_Name"].ToString();
                        // This page's own saved reports go under RadTreeView1's third child node.
                        // RadTreeView1_NodeClick opens them from there.
                        RadTreeView1.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(name));
                        RadTreeView1.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[0].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[2].ForeColor = Color.DarkBlue;
                    }
                    // Sets the font size of the second-level nodes in each tree. Deeper nodes keep
                    // their default size.
                    foreach (RadTreeNode item1 in RadTreeView1.Nodes)
                    {
                        foreach (RadTreeNode node in item1.Nodes)
                        {
                            node.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode item1 in RadTreeView2.Nodes)
                    {
                        foreach (RadTreeNode node in item1.Nodes)
                        {
                            node.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode item1 in RadTreeView3.Nodes)
                    {
                        foreach (RadTreeNode node in item1.Nodes)
                        {
                            node.Style["font-size"] = "xx-small";
                        }
                    }
                }
            }
            // These labels double as hidden storage. lblfilterexp, lblwhereexp, lblnodval and
            // lblreportname carry filter text, the WHERE clause, the last grouped node and the
            // open report name between postbacks through view state, so they are hidden rather
            // than cleared.
            lblfilterexp.Visible = false;
            lblwhereexp.Visible = false;
            lblnodevalue.Visible = false;
            lblnodetext.Visible = false;
            lblreporterror.Visible = false;
            lblreportname.Visible = false;
            lblforsave.Visible = false;
            btnsave.Visible = false;
            // The Save button appears only once a report name has been loaded by Restore or
            // RadTreeView1_NodeClick.
            if (lblreportname.Text != "")
            {
                btnsave.Visible = true;
            }
            if (!IsPostBack)
            {
                // The first bind uses the base query plus whatever fragments the session holds,
                // which on a fresh visit are empty.
                filll();
                styleee();
                RadGrid1.GroupingSettings.CaseSensitive = false;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
            }
            // Another page sets Session["node"] to a report name before redirecting here. aticket
            // is emptied first so that Restore does not try to remove columns that were never
            // added on this page.
            if (Session["node"] != null)
            {
                aticket = "";
                string names = Session["node"].ToString();
                Restore(names, e);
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
    /// Refills the saved-report branches of the three trees from Save_Report. The same three
    /// queries are used as on first load. Only RadTreeView1's branch is cleared first; the branches
    /// of the other two trees are appended to as they stand. It is called after saving so a new or
    /// renamed report shows up at once.
    /// </summary>
    public void LOADCUSTOM()
    {
        RadTreeView1.Nodes[0].Nodes[2].Nodes.Clear();
        DataTable dtgr = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
        DataTable dtgr1 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
        DataTable dtgr2 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");

        RadTreeNode rnode = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
        rnode.ForeColor = Color.DarkBlue;
        rnode.Font.Bold = true;
        for (int i = 0; i < dtgr.Rows.Count; i++)
        {
            string name = dtgr.Rows[i]["Report_Name"].ToString();

            RadTreeView2.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(name));
            RadTreeView2.Nodes[0].Nodes[5].Font.Bold = true;
            RadTreeView2.Nodes[0].Nodes[5].ForeColor = Color.DarkBlue;
            System.Web.UI.WebControls.LinkButton btn = new System.Web.UI.WebControls.LinkButton();
            btn.ID = dtgr.Rows[i].ItemArray[0].ToString();
            btn.Attributes.Add("runat", "server");
            btn.Text = dtgr.Rows[i]["Report_Name"] + "<br/>";
            btn.Click += new EventHandler(Restore);
            panel1.Controls.Add(btn);
            panel1.Visible = false;
        }
        for (int i = 0; i < dtgr1.Rows.Count; i++)
        {
            string name = dtgr1.Rows[i]["Report_Name"].ToString();
            RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(name));
            RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;
            RadTreeView3.Nodes[0].Nodes[2].ForeColor = Color.DarkBlue;
        }

        for (int i = 0; i < dtgr2.Rows.Count; i++)
        {
            string name = dtgr2.Rows[i]["Report_Name"].ToString();
            RadTreeView1.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(name));
            RadTreeView1.Nodes[0].Nodes[2].Font.Bold = true;
            RadTreeView1.Nodes[0].Nodes[2].ForeColor = Color.DarkBlue;
        }
    }

    /// <summary>
    /// Opens the saved report named in Session["node"]. The sender argument is not read, which lets
    /// Page_Load call it with the name as sender. It reads each stored part of the report by name:
    /// grid settings, skin, filter state, added columns and headers, query, joins, filter joins and
    /// group columns. It then applies the skin, restores the filter, rebuilds the added columns
    /// through loadsavenode and, when the report has a saved filter, applies it. Nothing happens
    /// when Session["node"] is null.
    /// </summary>
    public void Restore(object sender, EventArgs e)
    {
        if (Session["node"] != null)
        {
            String ea = "";
            String r = "";
            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";
            try
            {

                if (aticket != "")
                {
                    // Takes out previously added columns before loading new ones. aticket starts
                    // with a comma, so Split gives one empty part more than there are columns. For
                    // example, ",A.x,B.y" splits into 3 parts, and the loop removes the column at
                    // position 16 twice.
                    string[] splitcol = aticket.Split(new char[] { ',' });
                    Session["OldCount"] = splitcol.Length;
                    int count = Convert.ToInt32(Session["OldCount"].ToString());
                    int index = 16;
                    for (int i = 0; i < count - 1; i++)
                    {

                        GridBoundColumn boundColumn = new GridBoundColumn();
                        RadGrid1.MasterTableView.Columns.RemoveAt(index);
                        boundColumn.DataField = "";
                        boundColumn.HeaderText = "";
                        boundColumn.UniqueName = "";
                    }
                }
                Session["OldCount"] = null;
                btnsave.Visible = true;
                // Grouping and data are reset before the saved layout is applied, so groups from
                // the previous report do not carry over.
                RadGrid1.MasterTableView.GroupByExpressions.Clear();
                RadGrid1.Rebind();
                String a = "";
                RadFilter1.RootGroup.Expressions.Clear();
                String name = Session["node"].ToString();
                string filterExpProp = "user";
                RadFilter1.RootGroup.Expressions.Clear();
                // GridSettingsPersister loads the grid layout string saved in Report_String into
                // RadGrid1.
                GridSettingsPersister gk = new GridSettingsPersister(RadGrid1);
                // Every lookup here matches on Report_Name, so report names act as the key of
                // Save_Report. SqlText doubles any apostrophe in the name before it is placed
                // inside the quoted literal.
                r = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                gk.LoadSettings(r);
                ea = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                a = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                aticket = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                Session["savedtreetogridcolumns"] = aticket.ToString();
                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                Session["Savedtreetogridcolumnsheadertext"] = atext;
                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                Label1.Text = lblreportname.Text;
                // "Ticketing Summary Report" is the built-in report name. Any other name is a
                // custom report, which may be deleted.
                if (Label1.Text != "Ticketing Summary Report")
                {
                    btndelete.Visible = true;
                }
                Session["fexp"] = a;

                aticket = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                // The saved query is kept in Session["sqlfrmdb"], and later rebinds with no filter
                // go through fillsave while it is set.
                sqlfrmdb = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                Session["sqlfrmdb"] = sqlfrmdb;
                joinsfrmsql = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                Session["joinsfrmsql"] = joinsfrmsql;
                // The saved joins are written to three places, because different methods read
                // Session["joinsfrmsql"], Session["join"] or the join property.
                Session["join"] = joinsfrmsql;
                join = joinsfrmsql;
                filjoinsfrmsql = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                Session["ffjoin"] = filjoinsfrmsql;
                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + SqlText(name) + "'");
                // The saved skin is applied to each styled control and recorded in
                // Session["color"], the same way RadComboBox2_SelectedIndexChanged does it.
                RadComboBox2.SelectedItem.Text = ea;
                RadComboBox2.Skin = ea;
                RadGrid1.Skin = ea;
                RadFilter1.Skin = ea;
                btnsave.Skin = ea;
                btnsaveas.Skin = ea;
                RadWindowManager1.Skin = ea;
                txtreportname.Skin = ea;
                RadComboBox2.Skin = ea;
                Session["color"] = ea;
                // When the report has saved filter text, ExpressionPersister supplies the saved
                // expression state, which is loaded into the filter's root group. RecreateControl
                // then rebuilds the filter UI from it.
                if (a != "")
                {
                    ExpressionPersister ep = new ExpressionPersister();
                    ((IStateManager)RadFilter1.RootGroup).LoadViewState(ep.Load());
                    RadFilter1.RecreateControl();
                }
                else
                {
                    RadFilter1.RecreateControl();
                }
                // Every branch below calls loadsavenode, which re-adds the saved columns and binds
                // the grid.
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (aticket != "")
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
                    if (aticket != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }
                }

                r = "";
                // FireApplyCommand raises RadFilter1_ApplyExpressions, which turns the restored
                // expressions into a WHERE clause and rebinds through fillwhere.
                if (a != "")
                {
                    RadFilter1.FireApplyCommand();
                }

                // Clears the flag the save methods test to decide whether filter state goes into
                // Report_filterstring.
                Session["ExpressionState"] = null;

            }
            catch (Exception ex)
            {
                EventLog.logging.LogError(ex, "check Exception");
                lblerror.Text = ex.Message;
                lblerror.Visible = true;
            }
        }
    }

    /// <summary>
    /// Binds the grid with the query that has no WHERE clause. The SELECT is the fixed ticket
    /// columns plus aticket and strconca. The FROM is the fixed joins plus filjoin and join.
    /// Because COUNT of comments is an aggregate, the same aticket and strconca text is also
    /// appended to the GROUP BY. For example, with aticket ",ManagedSystems.OverallHealth" the
    /// query selects and groups by that extra column. If the filter holds a plain condition at top
    /// level, the filter is applied again afterwards, which rebinds with a WHERE clause.
    /// </summary>
    private void filll()
    {
        try
        {
            // filjoin is refreshed only when Session["ffjoin"] is set; otherwise it keeps its
            // earlier session value.
            if (Session["ffjoin"] != null)
            {
                filjoin = Session["ffjoin"].ToString();
            }
            string begin = "SELECT SMTickets.Ticket_ID,SMTickets.Gen_Type ";
            string newdd = "as Generated,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee,SMTickets.Priority_ID, SMTickets.Summary, SMTickets.RoomNumber, SMTickets.IP_Address,CASE WHEN ISNUMERIC(PARSENAME(SMTickets.IP_Address,4)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,3)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,2)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,1)) = 1 THEN (CAST(PARSENAME(SMTickets.IP_Address,4) AS bigint) * 16777216) + (CAST(PARSENAME(SMTickets.IP_Address,3) AS bigint) * 65536) + (CAST(PARSENAME(SMTickets.IP_Address,2) AS bigint) * 256) + CAST(PARSENAME(SMTickets.IP_Address,1) AS bigint) ELSE NULL END AS numericip,SMTickets.System_Name AS Machine_Name, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent, SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,COUNT (SMTicket_Comments.Pk_Comment) AS Comments  " + aticket + " " + strconca + " FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID LEFT JOIN ManagedSystems ON SMTickets.System_Name = ManagedSystems.Name LEFT JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket LEFT JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID  " + filjoin + " " + join + " GROUP BY SMTickets.Ticket_ID,SMTickets.Gen_Type,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee, SMTickets.Priority_ID,SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent,SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,SMTickets.System_Name " + aticket + " " + strconca;
            // Stores the query without its "SELECT Ticket_ID, Gen_Type " prefix. AddColumnToGrid
            // adds that prefix back before searching it, and the save methods write this text to
            // the query column.
            Session["fillquery"] = newdd.ToString();
            DataTable myDataTable = objbal.ExecuteQuery(begin + newdd);
            RadGrid1.DataSource = myDataTable;
            RadGrid1.GroupingEnabled = true;
            styleee();
            RadGrid1.DataBind();
            // Only non-group expressions at the top level count as an applied filter; an empty
            // group alone does not refire the filter.
            bool filterApplied = false;
            foreach (RadFilterExpression exp in RadFilter1.RootGroup.Expressions)
            {
                if (!(exp is RadFilterGroupExpression))
                    filterApplied = true;
            }
            if (filterApplied)
            {
                RadFilter1.FireApplyCommand();
            }
        }
        catch (Exception ex)
        {
            Session["flag4"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            // An exception message containing "invocation" is replaced by the total-limit message,
            // and Session["flag4"] is set to "active". Other messages are shown as they are.
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag4"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(ex, "check Exception");
        }
    }

    /// <summary>
    /// Binds the grid with the filtered query: the text in lblwhereexp goes between the joins and
    /// the GROUP BY. Filter joins from Session["ffjoin"] are included only when that key is set,
    /// which gives the two branches. Each branch also stores the same query without the WHERE
    /// clause in Session["fillwherequery"], which the save methods write to Save_Report. If
    /// lblwhereexp is empty, neither branch runs and newdddd stays empty.
    /// </summary>
    private void fillwhere()
    {
        try
        {
            string fillquerywhere = "";
            string fillwherequeryy = lblfilterexp.Text;
            string[] au = fillwherequeryy.Split(new char[] { '(', '.', '[', '.' });
            string newdddd = "";
            bool whereOnly = true;

            // whereOnly becomes false when the WHERE text is exactly the assignee-split condition
            // with nothing before IN. The comparison ignores case. That WHERE text is then blanked
            // below, so the query runs without a condition.
            if (lblwhereexp.Text.Equals(" WHERE ( IN (SELECT * FROM dbo.fnSplit((SMTickets.Assignee), ',')))", StringComparison.CurrentCultureIgnoreCase))
            {
                whereOnly = false;
            }

            if (lblwhereexp.Text != "" && Session["ffjoin"] != null)
            {
                if (!whereOnly)
                    lblwhereexp.Text = "";
                filjoin = Session["ffjoin"].ToString();
                fillquerywhere = "as Generated,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee,SMTickets.Priority_ID, SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address,CASE WHEN ISNUMERIC(PARSENAME(SMTickets.IP_Address,4)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,3)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,2)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,1)) = 1 THEN (CAST(PARSENAME(SMTickets.IP_Address,4) AS bigint) * 16777216) + (CAST(PARSENAME(SMTickets.IP_Address,3) AS bigint) * 65536) + (CAST(PARSENAME(SMTickets.IP_Address,2) AS bigint) * 256) + CAST(PARSENAME(SMTickets.IP_Address,1) AS bigint) ELSE NULL END AS numericip,SMTickets.System_Name AS Machine_Name, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent, SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,COUNT (SMTicket_Comments.Pk_Comment) AS Comments  " + aticket + " " + strconca + "  FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID LEFT JOIN ManagedSystems ON SMTickets.System_Name = ManagedSystems.Name LEFT JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket LEFT JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID  " + filjoin + " " + join + "  GROUP BY SMTickets.Ticket_ID,SMTickets.Gen_Type,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee, SMTickets.Priority_ID,SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent,SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,SMTickets.System_Name " + aticket + " " + strconca;
                newdddd = "SELECT SMTickets.Ticket_ID,SMTickets.Gen_Type as Generated,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee,SMTickets.Priority_ID, SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address,CASE WHEN ISNUMERIC(PARSENAME(SMTickets.IP_Address,4)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,3)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,2)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,1)) = 1 THEN (CAST(PARSENAME(SMTickets.IP_Address,4) AS bigint) * 16777216) + (CAST(PARSENAME(SMTickets.IP_Address,3) AS bigint) * 65536) + (CAST(PARSENAME(SMTickets.IP_Address,2) AS bigint) * 256) + CAST(PARSENAME(SMTickets.IP_Address,1) AS bigint) ELSE NULL END AS numericip,SMTickets.System_Name AS Machine_Name, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent, SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,COUNT (SMTicket_Comments.Pk_Comment) AS Comments  " + aticket + " " + strconca + "  FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID LEFT JOIN ManagedSystems ON SMTickets.System_Name = ManagedSystems.Name LEFT JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket LEFT JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID  " + filjoin + " " + join + "   " + lblwhereexp.Text + "  GROUP BY SMTickets.Ticket_ID,SMTickets.Gen_Type,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee, SMTickets.Priority_ID,SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent,SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,SMTickets.System_Name " + aticket + " " + strconca;
                // The query kept here starts at "as Generated" and has no WHERE clause, so it
                // matches the form of Session["fillquery"].
                Session["fillwherequery"] = fillquerywhere.ToString();
            }
            // Same as the branch above, but filjoin is left out of the FROM part, because no
            // filter joins are recorded.
            if (lblwhereexp.Text != "" && Session["ffjoin"] == null)
            {
                if (!whereOnly)
                    lblwhereexp.Text = "";
                fillquerywhere = " as Generated,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee,SMTickets.Priority_ID, SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address,CASE WHEN ISNUMERIC(PARSENAME(SMTickets.IP_Address,4)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,3)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,2)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,1)) = 1 THEN (CAST(PARSENAME(SMTickets.IP_Address,4) AS bigint) * 16777216) + (CAST(PARSENAME(SMTickets.IP_Address,3) AS bigint) * 65536) + (CAST(PARSENAME(SMTickets.IP_Address,2) AS bigint) * 256) + CAST(PARSENAME(SMTickets.IP_Address,1) AS bigint) ELSE NULL END AS numericip,SMTickets.System_Name AS Machine_Name, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent, SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,COUNT (SMTicket_Comments.Pk_Comment) AS Comments  " + aticket + " " + strconca + "  FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID LEFT JOIN ManagedSystems ON SMTickets.System_Name = ManagedSystems.Name LEFT JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket LEFT JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID " + join + "  GROUP BY SMTickets.Ticket_ID,SMTickets.Gen_Type,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee, SMTickets.Priority_ID,SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent,SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,SMTickets.System_Name " + aticket + " " + strconca;
                newdddd = "SELECT SMTickets.Ticket_ID,SMTickets.Gen_Type as Generated,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee,SMTickets.Priority_ID, SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address,CASE WHEN ISNUMERIC(PARSENAME(SMTickets.IP_Address,4)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,3)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,2)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,1)) = 1 THEN (CAST(PARSENAME(SMTickets.IP_Address,4) AS bigint) * 16777216) + (CAST(PARSENAME(SMTickets.IP_Address,3) AS bigint) * 65536) + (CAST(PARSENAME(SMTickets.IP_Address,2) AS bigint) * 256) + CAST(PARSENAME(SMTickets.IP_Address,1) AS bigint) ELSE NULL END AS numericip,SMTickets.System_Name AS Machine_Name, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent, SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,COUNT (SMTicket_Comments.Pk_Comment) AS Comments  " + aticket + " " + strconca + "  FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID LEFT JOIN ManagedSystems ON SMTickets.System_Name = ManagedSystems.Name LEFT JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket LEFT JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID " + join + "   " + lblwhereexp.Text + "  GROUP BY SMTickets.Ticket_ID,SMTickets.Gen_Type,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee, SMTickets.Priority_ID,SMTickets.Summary, SMTickets.RoomNumber, SMTickets.IP_Address, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent,SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,SMTickets.System_Name " + aticket + " " + strconca;
                Session["fillwherequery"] = fillquerywhere.ToString();
            }

            DataTable myDataTable = objbal.ExecuteQuery(newdddd);
            RadGrid1.DataSource = myDataTable;
            RadGrid1.DataBind();
            RadGrid1.GroupingEnabled = true;
            styleee();
        }
        catch (Exception ex)
        {
            Session["flag4"] = null;
            lblerror.Visible = true;
            lblerror.Text = ex.Message;
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag4"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(ex, "check Exception");
        }
    }

    /// <summary>
    /// Rebinds an opened saved report. It builds the same query as fillwhere's first branch, with
    /// filjoin, join and lblwhereexp, and copies the saved query into Session["fillquery"] so a
    /// later save writes it back. If Session["sqlfrmdb"] is null, ToString throws before the bind,
    /// and the catch shows the message.
    /// </summary>
    public void fillsave()
    {
        try
        {
            string newdddd = "SELECT SMTickets.Ticket_ID,SMTickets.Gen_Type as Generated,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee,SMTickets.Priority_ID, SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address,CASE WHEN ISNUMERIC(PARSENAME(SMTickets.IP_Address,4)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,3)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,2)) = 1 AND ISNUMERIC(PARSENAME(SMTickets.IP_Address,1)) = 1 THEN (CAST(PARSENAME(SMTickets.IP_Address,4) AS bigint) * 16777216) + (CAST(PARSENAME(SMTickets.IP_Address,3) AS bigint) * 65536) + (CAST(PARSENAME(SMTickets.IP_Address,2) AS bigint) * 256) + CAST(PARSENAME(SMTickets.IP_Address,1) AS bigint) ELSE NULL END AS numericip,SMTickets.System_Name AS Machine_Name, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent, SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,COUNT (SMTicket_Comments.Pk_Comment) AS Comments  " + aticket + " " + strconca + "  FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID LEFT JOIN ManagedSystems ON SMTickets.System_Name = ManagedSystems.Name LEFT JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket LEFT JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID  " + filjoin + " " + join + "   " + lblwhereexp.Text + "  GROUP BY SMTickets.Ticket_ID,SMTickets.Gen_Type,Sites.Name,SMTickets.Opened_DT,SMTickets.Assignee, SMTickets.Priority_ID,SMTickets.Summary,SMTickets.RoomNumber, SMTickets.IP_Address, SMTickets.Status_ID,SMEvents.Event_Name,SMTickets.Total_Hours_Spent,SMTickets.Estimated_Hours, SMTickets.Closed_DT,SMTickets.Modified_DT,SMTickets.System_Name " + aticket + " " + strconca;

            if (newdddd != "")
            {
                Session["fillquery"] = Session["sqlfrmdb"].ToString();
                DataTable myDataTable = objbal.ExecuteQuery(newdddd);
                RadGrid1.DataSource = myDataTable;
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
    }

    /// <summary>
    /// Chooses the rebind path for sorting, paging, page size and each PreRender. With no filter
    /// text it calls filll. With filter text and a WHERE clause it calls fillwhere. With filter
    /// text but no WHERE clause it does nothing.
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
            {
                if (lblfilterexp.Text != "" && lblwhereexp.Text != "")
                {
                    fillwhere();
                }
            }
        }
        catch (Exception ex)
        {
            lblerror.Visible = true;
            // When flag4 is "active", a total-limit alert window appears with the message text.
            // Otherwise the raw exception message is shown. The flag is reset either way.
            if (Session["flag4"] == "active")
            {
                lblerror.Text = "Total Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select 'None' Option to Continue";
                RadWindowManager1.RadAlert("Total <br /><b>Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select Option - None - to Continue<br />", 500, 200, "Total Overflow", "callBackFn");
            }
            else
            {
                lblerror.Text = ex.Message;
            }
            Session["flag4"] = null;
            EventLog.logging.LogError(ex, "check Exception");
        }
    }

    /// <summary>
    /// Turns on column reordering with animation, grouping, the group panel and drag-to-group. It
    /// is called after each rebind path so that these settings are set again every time.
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
    /// Applies the filter. On a first load with a custom report it replays RadTreeView1_NodeClick
    /// for that report. It then replaces the readable text in each top-level equal-to or contains
    /// condition with the code stored in the database, and saves the expression state. It converts
    /// the expressions to SQL text, with special forms for one Assignee or Event condition. From
    /// the field names in that text it collects the tables to join, sets lblwhereexp, and rebinds
    /// through fillwhere, fillsave or filll.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        try
        {
            if (!this.Page.IsPostBack)
            {
                // Do these actions so when the page is loaded via clicking on the favorite report,
                // the report is ready for filtering. There often are column without headers, etc.
                if (Label1.Text != "Ticketing Summary Report")
                {
                    Session["node"] = null;
                    RadTreeView1.UnselectAllNodes();
                    RadTreeView1.FindNodeByText(Label1.Text).Selected = true;
                    RadTreeView1_NodeClick(null, null);
                }
            }

            // Only conditions at the top level are translated; conditions inside nested groups
            // keep the text the user typed.
            foreach (RadFilterExpression item in e.ExpressionRoot.Expressions)
            {
                if (item is RadFilterEqualToFilterExpression<string>)
                {
                    RadFilterEqualToFilterExpression<string> item1 = (RadFilterEqualToFilterExpression<string>)item;
                    String ff = ((RadFilterNonGroupExpression)item1).FieldName.Trim();
                    String rt = ((RadFilterSingleValueExpression<string>)item1).Value.Trim();
                    RadFilterFunction func = item1.FilterFunction;
                    switch (item1.FieldName)
                    {
                        case "SMTickets.Gen_Type":
                            // Text matches when the resource label contains it, ignoring case, and
                            // the first label tested wins. For example, if the typed text is
                            // contained in the manual label, the value becomes "M". Empty text is
                            // contained in every label, so it always maps to the first choice.
                            if (SMResources.TicketingManualTicketType.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "M";
                            else if (SMResources.TicketingAutomaticTicketType.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "A";
                            break;
                        // Assignee values become user keys. With a comma, only the name before the
                        // first comma is looked up. With the Contains function, Globals.Users is
                        // scanned for display names containing the text. Once a match is recorded,
                        // matchingUserName equals rt, so the length test fails for later users and
                        // the first containing user is kept. Empty text never passes the length
                        // test (0 > 0), so it yields "-1".
                        case "SMTickets.Assignee":
                            string matchedPk = "";
                            if (rt.Contains(","))
                            {
                                matchedPk = UserDetails.GetUserPkFromUserName(rt.Split(',')[0]);
                            }
                            else
                            {
                                if (func == RadFilterFunction.Contains)
                                {
                                    string matchingUserName = "";
                                    string matchingPk = "";
                                    foreach (var user in Globals.Users)
                                    {
                                        if (user.Value.ToUpper().Contains(rt.ToUpper()))
                                        {
                                            if (rt.Length > matchingUserName.Length)
                                            {
                                                matchingUserName = rt;
                                                matchingPk = user.Key;
                                            }
                                        }
                                        else if (user.Value.ToUpper() == rt.ToUpper())
                                        {
                                            matchingPk = user.Key;
                                            break;
                                        }
                                    }

                                    // KEY hack to prevent the string.Empty in listoption in ...ctl02_ctl00_AssetVisibilityMasterPage_rfDatavalue_11 from throwing error
                                    if (matchingPk == "")
                                    {
                                        matchingPk = "-1";
                                    }

                                    matchedPk = matchingPk;
                                }
                                else
                                {
                                    // Functions other than Contains need the whole name, so the
                                    // exact lookup in UserDetails is used.
                                    matchedPk = UserDetails.GetUserPkFromUserName(rt);
                                }
                            }
                            item1.Value = matchedPk;
                            break;
                        // Priority labels map to the codes stored in Priority_ID: high is "9",
                        // medium "5" and low "1". RadGrid1_ItemDataBound and
                        // RadTreeView1_NodeClick map these same codes back to labels.
                        case "SMTickets.Priority_ID":
                            if (SMResources.PriorityHigh.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "9";
                            else if (SMResources.PriorityMedium.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "5";
                            else if (SMResources.PriorityLow.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "1";
                            break;
                        // Status labels map to the stored letters "O" and "C".
                        case "SMTickets.Status_ID":
                            if (SMResources.TicketingOpen.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "O";
                            else if (SMResources.TicketingClosed.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "C";
                            break;
                        // Event names become event IDs. Contains scans Globals.GetEvents() and
                        // keeps the first event whose name contains the text, leaving "" when none
                        // does. Other functions ask SMEvent for the ID of the exact name.
                        case "SMTickets.Event_ID":
                            string matchedEventID = "";
                            if (func == RadFilterFunction.Contains)
                            {
                                string matchingEventName = "";
                                string matchingEventID = "";
                                foreach (var eventType in Globals.GetEvents())
                                {
                                    if (eventType.Value.ToUpper().Contains(rt.ToUpper()))
                                    {
                                        if (rt.Length > matchingEventName.Length)
                                        {
                                            matchingEventName = rt;
                                            matchingEventID = eventType.Key;
                                        }
                                    }
                                    else if (eventType.Value.ToUpper() == rt.ToUpper())
                                    {
                                        matchingEventID = eventType.Key;
                                        break;
                                    }
                                }
                                matchedEventID = matchingEventID;
                            }
                            else
                            {
                                int eventID = SMEvent.GetEventIDForEventWithName(rt);
                                matchedEventID = eventID.ToString();
                            }
                            item1.Value = matchedEventID;
                            break;
                        // All six health fields share one mapping from label to stored code; for
                        // example, the degraded text becomes "9". RadTreeView1_NodeClick holds the
                        // reverse mapping, so a change here must be made there too.
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            if (SMResources.HealthAgentStoppedText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "1";
                            }
                            else if (SMResources.HealthCriticalText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "12";
                            }
                            else if (SMResources.HealthDegradedText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "9";
                            }
                            else if (SMResources.HealthNormalText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "6";
                            }
                            else if (SMResources.HealthShutdownText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "0";
                            }
                            else if (SMResources.HealthSuspendedText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "2";
                            }
                            else if (SMResources.HealthUnknownText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "3";
                            }
                            else if (SMResources.HealthUnreachableText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "15";
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (item is RadFilterContainsFilterExpression)
                {
                    RadFilterContainsFilterExpression item1 = (RadFilterContainsFilterExpression)item;
                    String ff = ((RadFilterNonGroupExpression)item1).FieldName.Trim();
                    String rt = ((RadFilterSingleValueExpression<string>)item1).Value.Trim();
                    RadFilterFunction func = item1.FilterFunction;
                    switch (item1.FieldName)
                    {
                        case "SMTickets.Gen_Type":
                            if (SMResources.TicketingManualTicketType.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "M";
                            else if (SMResources.TicketingAutomaticTicketType.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "A";
                            break;
                        case "SMTickets.Assignee":
                            string matchedPk = "";
                            if (rt.Contains(","))
                            {
                                matchedPk = UserDetails.GetUserPkFromUserName(rt.Split(',')[0]);
                            }
                            else
                            {
                                if (func == RadFilterFunction.Contains)
                                {
                                    string matchingUserName = "";
                                    string matchingPk = "";
                                    foreach (var user in Globals.Users)
                                    {
                                        if (user.Value.ToUpper().Contains(rt.ToUpper()))
                                        {
                                            if (rt.Length > matchingUserName.Length)
                                            {
                                                matchingUserName = rt;
                                                matchingPk = user.Key;
                                            }
                                        }
                                        else if (user.Value.ToUpper() == rt.ToUpper())
                                        {
                                            matchingPk = user.Key;
                                            break;
                                        }
                                    }

                                    // KEY hack to prevent the string.Empty in listoption in ...ctl02_ctl00_AssetVisibilityMasterPage_rfDatavalue_11 from throwing error
                                    if (matchingPk == "")
                                    {
                                        matchingPk = "-1";
                                    }

                                    matchedPk = matchingPk;
                                }
                                else
                                {
                                    matchedPk = UserDetails.GetUserPkFromUserName(rt);
                                }
                            }
                            item1.Value = matchedPk;
                            break;
                        case "SMTickets.Priority_ID":
                            if (SMResources.PriorityHigh.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "9";
                            else if (SMResources.PriorityMedium.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "5";
                            else if (SMResources.PriorityLow.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "1";
                            break;
                        case "SMTickets.Status_ID":
                            if (SMResources.TicketingOpen.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "O";
                            else if (SMResources.TicketingClosed.ToUpper().Contains(rt.ToUpper()))
                                item1.Value = "C";
                            break;
                        case "SMTickets.Event_ID":
                            string matchedEventID = "";
                            if (func == RadFilterFunction.Contains)
                            {
                                string matchingEventName = "";
                                string matchingEventID = "";
                                foreach (var eventType in Globals.GetEvents())
                                {
                                    if (eventType.Value.ToUpper().Contains(rt.ToUpper()))
                                    {
                                        if (rt.Length > matchingEventName.Length)
                                        {
                                            matchingEventName = rt;
                                            matchingEventID = eventType.Key;
                                        }
                                    }
                                    else if (eventType.Value.ToUpper() == rt.ToUpper())
                                    {
                                        matchingEventID = eventType.Key;
                                        break;
                                    }
                                }
                                matchedEventID = matchingEventID;
                            }
                            else
                            {
                                int eventID = SMEvent.GetEventIDForEventWithName(rt);
                                matchedEventID = eventID.ToString();
                            }
                            item1.Value = matchedEventID;
                            break;
                        case "ManagedSystems.HardwareHealth":
                        case "ManagedSystems.NetworkHealth":
                        case "ManagedSystems.SoftwareHealth":
                        case "ManagedSystems.StorageHealth":
                        case "ManagedSystems.SystemHealth":
                        case "ManagedSystems.OverallHealth":
                            if (SMResources.HealthAgentStoppedText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "1";
                            }
                            else if (SMResources.HealthCriticalText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "12";
                            }
                            else if (SMResources.HealthDegradedText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "9";
                            }
                            else if (SMResources.HealthNormalText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "6";
                            }
                            else if (SMResources.HealthShutdownText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "0";
                            }
                            else if (SMResources.HealthSuspendedText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "2";
                            }
                            else if (SMResources.HealthUnknownText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "3";
                            }
                            else if (SMResources.HealthUnreachableText.ToUpper().Contains(rt.ToUpper()))
                            {
                                item1.Value = "15";
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // Saves the translated expression state through ExpressionPersister, from which
            // Restore and RadTreeView1_NodeClick later reload it.
            ExpressionPersister ep = new ExpressionPersister();
            ep.Save(((IStateManager)e.ExpressionRoot).SaveViewState());
            String whereee = "," + lblnodval.Text;
            RadGrid1.GroupingEnabled = true;
            // RadFilterSqlQueryProvider writes the expression tree as SQL condition text, which
            // becomes the filter text used for joins and the WHERE clause below.
            RadFilterSqlQueryProvider pesx = new RadFilterSqlQueryProvider();
            pesx.ProcessGroup(e.ExpressionRoot);
            string result = pesx.Result;
            lblfilterexp.Text = result;
            // With exactly one condition, two cases get hand-written SQL. Assignee with Contains
            // becomes an IN over dbo.fnSplit of the Assignee column, since that column holds
            // comma-separated user keys. Event with Contains becomes an equality on the translated
            // ID. For example, key 7 gives "(7 IN (SELECT * FROM dbo.fnSplit([SMTickets.Assignee],
            // ',')))", with the key written unquoted.
            if (e.ExpressionRoot.Expressions.Count == 1)
            {
                RadFilterExpression otem = e.ExpressionRoot.Expressions[0];
                if (otem is RadFilterEqualToFilterExpression<string>)
                {
                    RadFilterEqualToFilterExpression<string> item1 = (RadFilterEqualToFilterExpression<string>)otem;
                    String ff = ((RadFilterNonGroupExpression)item1).FieldName.Trim();
                    String rt = ((RadFilterSingleValueExpression<string>)item1).Value.Trim();
                    RadFilterFunction func = item1.FilterFunction;
                    if (ff == "SMTickets.Assignee" && func == RadFilterFunction.Contains)
                    {
                        lblfilterexp.Text = string.Format("({0} IN (SELECT * FROM dbo.fnSplit([SMTickets.Assignee], ',')))",
                                               ((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).Value);
                    }
                    else if (ff == "SMTickets.Event_ID" && func == RadFilterFunction.Contains)
                    {
                        lblfilterexp.Text = "([" + ff + "] = " + ((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).Value + ")";
                    }
                }
                else if (otem is RadFilterContainsFilterExpression)
                {
                    RadFilterContainsFilterExpression item1 = (RadFilterContainsFilterExpression)otem;
                    String ff = ((RadFilterNonGroupExpression)item1).FieldName.Trim();
                    String rt = ((RadFilterSingleValueExpression<string>)item1).Value.Trim();
                    RadFilterFunction func = item1.FilterFunction;
                    if (ff == "SMTickets.Assignee" && func == RadFilterFunction.Contains)
                    {
                        lblfilterexp.Text = string.Format("({0} IN (SELECT * FROM dbo.fnSplit([SMTickets.Assignee], ',')))",
                                               ((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).Value);
                    }
                    else if (ff == "SMTickets.Event_ID" && func == RadFilterFunction.Contains)
                    {
                        lblfilterexp.Text = "([" + ff + "] = " + ((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).Value + ")";
                    }
                }
            }
            // The loop below finds the tables named in the filter text. It splits the text on
            // spaces and treats each token containing '(' or ')' together with a '.' as a field
            // reference. It strips "NOT(" or the bracket, keeps the part before the first '.', and
            // removes '[' and ']'. For example, "([Assets.Name]" becomes "Assets".
            var matches = new ArrayList();
            var matches1 = new ArrayList();
            string hello = "";
            int first = 0;
            int asx = 0;

            for (int i = 0; i < lblfilterexp.Text.Split(' ').Length; i++)
            {
                int oleds = first + 1;

                // A token with an opening bracket: the bracket is replaced by a space, or "NOT("
                // is removed, before the table name is cut out.
                if (lblfilterexp.Text.Split(' ')[i].Contains('(') && lblfilterexp.Text.Split(' ')[i].Contains('.'))
                {
                    if (lblfilterexp.Text.Split(' ')[i].Contains("NOT("))
                    {
                        hello = lblfilterexp.Text.Split(' ')[i].Replace("NOT(", "");
                    }
                    else
                    {
                        hello = lblfilterexp.Text.Split(' ')[i].Replace('(', ' ');
                    }
                    matches.Add(hello);

                    // first grows by one each time a token is added, so matches[oleds - 1] is
                    // always the token just added.
                    string items = ((string[])matches.ToArray(typeof(string)))[oleds - 1];
                    var values = items.Split('.');
                    string valuesskk = values[0].Replace("[", " ").Trim();
                    hello = valuesskk.Replace("]", "").Trim();
                    matches1.Add(hello);
                    first = oleds;
                }
                else if (lblfilterexp.Text.Split(' ')[i].Contains(')') && lblfilterexp.Text.Split(' ')[i].Contains('.'))
                {
                    // A token with a closing bracket, such as a value ending the condition. Quoted
                    // values that contain a dot also land here, and their fragments give names
                    // that match no objlist entry.
                    if (lblfilterexp.Text.Split(' ')[i].Contains("NOT("))
                    {
                        hello = lblfilterexp.Text.Split(' ')[i].Replace("NOT(", "");
                    }
                    else
                    {
                        hello = lblfilterexp.Text.Split(' ')[i].ToString();
                    }
                    matches.Add(hello);

                    string items = ((string[])matches.ToArray(typeof(string)))[oleds - 1];
                    var values = items.Split('.');
                    string valuesskk = values[0].Replace("[", " ").Trim();
                    hello = valuesskk.Replace("]", "").Trim();
                    first = oleds;
                    matches1.Add(hello);
                }
            }

            // Each distinct table is looked up in objlist. Each entry containing " <Table> ON"
            // that is not already in join is appended to Session["Fjoin"], which was reset first
            // so joins for an old filter are dropped. ManagedSystems never appears before ON in
            // objlist, so filtering on it adds no join; it is already in the base query.
            string[] q = ((string[])matches1.ToArray(typeof(string))).Distinct().ToArray();
            int count = q.Count();
            Session["Fjoin"] = null;
            for (int i = 0; i < count; i++)
            {
                if (Session["join"] != null)
                {
                    hello = Session["join"].ToString();
                }
                ArrayList list = objlist;
                for (int k = 0; k < list.Count; k++)
                {
                    string aa = list[k].ToString();
                    if (aa.Contains(" " + q[i] + " ON") && !join.Contains(q[i] + " ON"))
                    {
                        string newss = list[k].ToString();
                        var aaa = list[k].ToString();
                        Session["Fjoin"] = Session["Fjoin"] + " " + newss;
                    }
                }

                // Session["ffjoin"] is updated only when some join was found. A filter needing no
                // extra join leaves the previous value in place.
                if (Session["Fjoin"] != null)
                {
                    string new77 = Session["Fjoin"].ToString();
                    Session["ffjoin"] = new77;
                }
            }
            // For non-empty filter text, the output of ReportBal.FieldNamesInParentheses becomes
            // both the filter text and the body of " WHERE ". It is also kept in
            // Session["RadFilterExpressions"], and the grid is rebound through fillwhere.
            if (lblfilterexp.Text.Trim() != "")
            {
                string questionstrsql1 = ReportBal.FieldNamesInParentheses(lblfilterexp.Text);
                lblwhereexp.Text = " WHERE " + questionstrsql1.ToString().Trim();
                lblfilterexp.Text = questionstrsql1.ToString();
                Session["RadFilterExpressions"] = questionstrsql1.ToString();
                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                    fillwhere();
                if (Session["sqlfrmdb"] != null && lblfilterexp.Text == "")
                {
                    fillsave();
                }
                else if (lblfilterexp.Text == "")
                {
                    filll();
                }
                SqlDataSource fjjf = new SqlDataSource();
            }
            // With no filter text left, the grid is rebound without a WHERE clause: through
            // fillsave when a saved report is open, otherwise through filll.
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
    }

    /// <summary>
    /// No data source is supplied here. The page binds by setting DataSource and calling DataBind
    /// itself in filll, fillwhere and fillsave.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        this.RadGrid1.AllowSorting = true;
    }

    /// <summary>
    /// Runs when grouping changes in the grid. The first word of the group expression is taken as
    /// the field name. Every strconca entry containing that word is cut out of strconca. If the
    /// table of the cut field is no longer named in strconca (or aticket), its objlist clause is
    /// removed from the joins. The grid is then rebound with or without the filter.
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
            String whereeeee = "," + lblnodval.Text;
            RadGrid1.GroupingEnabled = true;
            RadGrid1.DataBind();

            string newString = e.Expression.Expression;
            String getNodeValuee = newString.Split(' ')[0];
            string getNodeValuee1 = "";
            string[] newss = strconca.Split(new char[] { ',' });
            for (int i = 0; i < newss.Length; i++)
            {
                // This is a substring test, so any strconca entry that contains the field name as
                // part of a longer name is removed too.
                if (newss[i].Contains(getNodeValuee))
                {
                    getNodeValuee1 = getNodeValuee1 + "," + newss[i].ToString();
                }
            }
            // Traced example: strconca ",ManagedSystems.OverallHealth" and field "OverallHealth"
            // give getNodeValuee1 ",ManagedSystems.OverallHealth", st[0] ",ManagedSystems", and
            // valuesgr[1] "ManagedSystems". When nothing matched, getNodeValuee1 is "" and the
            // block below is skipped, so valuesgr[1] is never read.
            string[] st = getNodeValuee1.Split('.');
            string[] valuesgr = st[0].Split(',');
            if (strconca != "" && getNodeValuee1 != "")
            {
                strconca = strconca.Replace(getNodeValuee1, "");
                if (aticket != "")
                {
                    // The join is kept while any remaining added column or group column still
                    // names the table.
                    if (!strconca.Contains(valuesgr[1]) && !aticket.Contains(valuesgr[1]))
                    {

                        string oldnew = "";
                        if (Session["join"] != null)
                        {
                            oldnew = Session["join"].ToString();
                        }
                        else
                        {
                            // With Session["join"] unset, the saved report's joins are the
                            // starting point. If both keys are null, ToString throws and the catch
                            // logs it.
                            oldnew = Session["joinsfrmsql"].ToString();
                            join = oldnew;
                        }
                        ArrayList list = objlist;
                        for (int k = 0; k < list.Count; k++)
                        {
                            string aa = list[k].ToString();
                            if (aa.Contains(valuesgr[1] + " ON"))
                            {
                                string newleft = list[k].ToString();
                                // The clause is removed by exact text replacement. This works
                                // because join text is always built from whole objlist entries.
                                string newjoin = oldnew.Replace(newleft, "");
                                Session["join"] = newjoin;
                                join = newjoin;
                            }
                        }
                    }
                }
                if (aticket == "")
                {
                    if (!strconca.Contains(valuesgr[1]))
                    {
                        string oldnew = "";
                        if (Session["join"] != null)
                        {
                            oldnew = Session["join"].ToString();
                        }
                        else
                        {
                            oldnew = Session["joinsfrmsql"].ToString();
                            join = oldnew;
                        }
                        ArrayList list = objlist;
                        for (int k = 0; k < list.Count; k++)
                        {
                            string aa = list[k].ToString();
                            if (aa.Contains(valuesgr[1] + " ON"))
                            {
                                string newleft = list[k].ToString();
                                string newjoin = oldnew.Replace(newleft, "");
                                Session["join"] = newjoin;
                                join = newjoin;
                            }
                        }
                    }
                }
            }
            // When a filter is active, the WHERE clause is rebuilt from the filter text and the
            // grid is rebound with it.
            if (lblwhereexp.Text.Trim() != "" && lblfilterexp.Text.Trim() != "")
            {
                lblwhereexp.Text = " WHERE " + lblfilterexp.Text.ToString().Trim();
                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                    fillwhere();
                SqlDataSource fjjf = new SqlDataSource();
            }
            // Without filter text, or after a group has been added (lblnodval set), the grid is
            // also rebound through filll.
            if (lblnodval.Text != "" || lblfilterexp.Text == "")
                filll();
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Visible = true;
        }
    }

    private void AddRowToGrid(DataTable dt, RadTreeNode node)
    {
        string[] strRow = { node.Text, node.Value };
        dt.Rows.Add(strRow);
        RadGrid1.DataSource = dt;
        RadGrid1.DataBind();
    }

    /// <summary>
    /// Handles a drop from RadTreeView1. Dropping onto another node moves the node, or each
    /// selected node when several are selected. Dropping onto the grid's group panel calls
    /// AddColumnToGrid for each dragged node, which adds the column as a group. Dropping onto the
    /// grid body calls addcolumn2grid for each dragged node. addcolumn2grid takes its column from
    /// RadTreeView1.SelectedNode; the loop node is not passed to it.
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {
        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;
        RadTreeViewDropPosition dropPosition = e.DropPosition;

        if (destNode != null)
        {
            if (sourceNode.TreeView.SelectedNodes.Count <= 1)
                PerformDragAndDrop(dropPosition, sourceNode, destNode);
            else if (sourceNode.TreeView.SelectedNodes.Count > 1)
                foreach (RadTreeNode node in sourceNode.TreeView.SelectedNodes)
                {
                    RadTreeNode destinationNode = node;
                    PerformDragAndDrop(dropPosition, destinationNode, destNode);
                }
        }
        else if (e.HtmlElementID == RadGrid1.GroupPanel.ClientID)
        {
            DataTable dt = (DataTable)Session["DataTable"];
            foreach (RadTreeNode node in e.DraggedNodes)
            {
                RadTreeNode destinationNode = node;
                RadGrid1.Rebind();
                AddColumnToGrid(dt, destinationNode);
            }
        }
        else if (e.HtmlElementID == RadGrid1.ClientID)
        {
            DataTable dt = (DataTable)Session["DataTable"];
            foreach (RadTreeNode node in e.DraggedNodes)
            {
                RadTreeNode destinationNode = node;
                addcolumn2grid();
            }
        }
    }

    /// <summary>
    /// Moves a tree node. Dropping a node onto itself or into its own subtree does nothing.
    /// Otherwise the node is detached from its parent first, then added as a child (Over) or as a
    /// sibling before or after the target (Above, Below).
    /// </summary>
    private static void PerformDragAndDrop(RadTreeViewDropPosition dropPosition, RadTreeNode sourceNode,
                                          RadTreeNode destNode)
    {
        if (sourceNode.Equals(destNode) || sourceNode.IsAncestorOf(destNode)) return;

        sourceNode.Owner.Nodes.Remove(sourceNode);

        switch (dropPosition)
        {
            case RadTreeViewDropPosition.Over:
                if (!sourceNode.IsAncestorOf(destNode))
                    destNode.Nodes.Add(sourceNode);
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
    /// Adds the selected tree node as a new grid column. A node whose text is already a header is
    /// refused with an alert if its value is already in aticket or the column with that unique name
    /// is visible. Otherwise the node's table joins through objlist unless already joined. The
    /// value and text are appended to aticket and atext, a bound column is added, and the grid is
    /// rebound. The node value must look like Table.Column: the table picks the join and the column
    /// becomes DataField.
    /// </summary>
    public void addcolumn2grid()
    {
        SqlConnection objCon = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

        try
        {
            string re = "";
            string text1 = RadTreeView1.SelectedNode.Text.Trim();
            for (int i = 0; i < RadGrid1.Columns.Count; i++)
            {
                if (RadGrid1.Columns[i].HeaderText == text1)
                {
                    if (RadGrid1.Columns[i].HeaderText == text1)
                    {
                        if (aticket.Contains(RadTreeView1.SelectedNode.Value))
                        {
                            re = text1 + " Already Exist";
                        }
                        if (re == "")
                        {
                            // A matching header on a hidden column does not count as already
                            // present, so the column can be added again.
                            if (RadGrid1.Columns.FindByUniqueName(text1).Visible)
                            {
                                re = text1 + " Already Exist";
                            }
                        }
                    }
                    else
                    {
                        re = "";
                    }
                }
            }
            if (re != "")
            {
                RadWindowManager1.RadAlert(re, 200, 100, "Column Exists", "callBackFn");
            }
            else
            {
                string join0 = "";
                string newValue1 = RadTreeView1.SelectedNode.Value;
                var newValue01 = newValue1;
                string[] hjk = newValue01.Split(new char[] { '.' });
                // A node value without a dot leaves hjk with one part. This line then throws, and
                // the catch shows the message.
                string valuesofnewValue = hjk[1].ToString();
                if (aticket.IndexOf(RadTreeView1.SelectedNode.Value) == -1)
                {
                    ArrayList list = objlist;
                    string oldnew = "";
                    if (Session["ffjoin"] != null)
                    {
                        oldnew = Session["ffjoin"].ToString();
                    }
                    else if (Session["ffjoin"] == null)
                    {
                        oldnew = "";
                    }
                    if (Session["join"] == "")
                        Session["join"] = null;
                    // Adds the objlist clause for the node's table unless Session["join"] or the
                    // filter joins already contain "<Table> ON". The new clause is placed in front
                    // of the existing joins. For example, adding an Assets column to joins holding
                    // the Slots clause gives the Assets clause, a space, then the Slots clause.
                    if (Session["join"] != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            string aa = list[i].ToString();
                            string newleft = Session["join"].ToString();
                            if (aa.Contains(hjk[0] + " ON") && !newleft.Contains(hjk[0] + " ON") && !oldnew.Contains(hjk[0] + " ON"))
                            {
                                join = aa;
                                join = join + " " + Session["join"];
                                join0 = join;
                            }
                        }
                        Session["join"] = join;
                    }
                    // Runs only when no joins are recorded yet. Here only the filter joins are
                    // checked for an existing clause.
                    if (Session["join"] == null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            string aa = list[i].ToString();

                            if (aa.Contains(hjk[0] + " ON") && !oldnew.Contains(hjk[0] + " ON"))
                            {
                                join = aa;
                                join = join + " " + Session["join"];
                                join0 = join;
                            }
                        }
                        Session["join"] = join;
                    }



                }
                atext = atext + "," + RadTreeView1.SelectedNode.Text;
                string grid = aticket;
                string st = RadTreeView1.SelectedNode.Value;
                // Both lists grow with a leading comma, so they keep the ",a,b" form that
                // loadsavenode and the save code expect.
                aticket = aticket + "," + st;
                RadTreeView1.ShowLineImages = true;
                RadGrid1.MasterTableView.Width = Unit.Percentage(110);
                GridBoundColumn boundColumn = new GridBoundColumn();
                // The column joins the collection before its fields are set, the same order used
                // in loadsavenode.
                RadGrid1.MasterTableView.Columns.Add(boundColumn);
                boundColumn.DataField = valuesofnewValue;
                boundColumn.UniqueName = RadTreeView1.SelectedNode.Text.ToString();
                boundColumn.HeaderText = RadTreeView1.SelectedNode.Text.ToString();

                RadGrid1.GroupingEnabled = true;
                boundColumn = new GridBoundColumn();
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
                objCon.Close();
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
            objCon.Close();
        }
    }

    /// <summary>
    /// Rebuilds the added columns of an opened saved report. The saved column list and header list
    /// are split on commas, and index 0 is skipped because both lists start with a comma. For
    /// example, ",ManagedSystems.OverallHealth" with ",Overall Health" gives one column: DataField
    /// "OverallHealth", header and unique name "Overall Health". The header list sets the count, so
    /// a shorter column list makes values1[i] throw into the catch. It then binds through fillsave
    /// without a filter, or fillwhere with one.
    /// </summary>
    public void loadsavenode()
    {
        SqlConnection objCon = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

        try
        {
            Session["OldCount"] = null;

            // These session keys are set by Restore and RadTreeView1_NodeClick. If they are null,
            // Split throws and the error is shown.
            string oldadded = (string)Session["savedtreetogridcolumns"];
            string oldaddedheader = (string)Session["Savedtreetogridcolumnsheadertext"];
            string oldadded1 = oldadded;
            var newvalue = oldadded;
            string[] values1 = oldadded1.Split(new char[] { ',' });
            string[] text1 = oldaddedheader.Split(new char[] { ',' });
            for (int i = 1; i < text1.Length; i++)
            {
                Session["OldCount"] = values1.Length;
                GridBoundColumn boundColumn = new GridBoundColumn();
                RadGrid1.MasterTableView.Columns.Add(boundColumn);
                for (int j = 1; j < oldaddedheader.Split(new char[] { ',' }).Length; j++)
                {
                    string newValueee = values1[i];
                    string[] hjk = newValueee.Split(new char[] { '.' });
                    boundColumn.DataField = hjk[1].ToString();
                }
                boundColumn.HeaderText = text1[i].ToString();
                boundColumn.UniqueName = text1[i].ToString();
            }
            RadTreeView1.ShowLineImages = true;
            RadGrid1.MasterTableView.Width = Unit.Percentage(110);
            RadGrid1.GroupingEnabled = true;
            if (lblfilterexp.Text == "")

                fillsave();
            else if (lblfilterexp.Text != "")
                fillwhere();
            styleee();
            objCon.Close();
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
        finally
        {
            objCon.Close();
        }
    }

    /// <summary>
    /// Adds the dropped node as a group. If its value is not already in the current query, it is
    /// folded into strconca, its table is joined, and the grid is rebound. A GridGroupByExpression
    /// on the column is then added. If the value is already in the query, the grid is rebound
    /// through condition and an alert explains that the column can be grouped from the table.
    /// </summary>
    public void AddColumnToGrid(DataTable dt, RadTreeNode node)
    {
        try
        {
            string begin = "SELECT SMTickets.Ticket_ID,SMTickets.Gen_Type ";
            string newValue = RadTreeView1.SelectedNode.Value.ToString();
            string newquery = "";
            // Prefers the filtered query when both are stored. With neither stored, newquery is ""
            // and the test below always takes the add path.
            if (Session["fillquery"] != null)
            {
                newquery = begin + Session["fillquery"].ToString();
            }
            if (Session["fillwherequery"] != null)
            {
                newquery = begin + Session["fillwherequery"].ToString();
            }

            if (!newquery.Contains(newValue))
            {
                lblnodetext.Text = "";
                lblnodevalue.Text = "";
                string oldnew = "";
                if (Session["ffjoin"] != null)
                {
                    oldnew = Session["ffjoin"].ToString();
                }
                else if (Session["ffjoin"] == null)
                {
                    oldnew = "";
                }
                // The current aticket is folded in as well. For example, with strconca and aticket
                // both empty and node "Slots.X", strconca becomes ",Slots.X".
                strconca = strconca + aticket + "," + node.Value.ToString();

                string newValue1 = node.Value;
                var newValue01 = newValue1;
                string[] hjk = newValue01.Split(new char[] { '.' });
                string valuesofnewValue = hjk[1].ToString();

                string join0 = "";
                ArrayList list = objlist;
                // Same join choice as in addcolumn2grid: the last matching objlist clause is put
                // in front of the recorded joins, unless the table is already joined there or in
                // the filter joins.
                if (Session["join"] != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        string temp = list[i].ToString();
                        string leftjoin = Session["join"].ToString();
                        if (temp.Contains(hjk[0] + " ON") && !leftjoin.Contains(hjk[0] + " ON") && !oldnew.Contains(hjk[0] + " ON"))
                        {
                            join = temp;
                            join = join + " " + Session["join"];
                            join0 = join;
                        }
                    }
                    Session["join"] = join;
                }
                else
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        string aa = list[i].ToString();

                        if (aa.Contains(hjk[0] + " ON") && !oldnew.Contains(hjk[0] + " ON"))
                        {
                            join = aa;
                            join = join + " " + Session["join"];
                            join0 = join;
                        }
                    }
                    Session["join"] = join;
                }

                lblnodetext.Text = (node.Value.ToString());
                lblnodevalue.Text = (node.Text.ToString());
                lblnodval.Text = "";
                RadGrid1.GroupingEnabled = true;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
                RadGrid1.ClientSettings.AllowColumnsReorder = true;
                SqlConnection objCon = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
                if (lblfilterexp.Text == "")
                {
                    filll();
                }
                else
                {
                    fillwhere();
                }
                RadGrid1.GroupingEnabled = true;
                // The select field shows the header text and the value separated by " for current
                // group: ". The group-by field groups on the column name, with the node value as
                // its alias.
                GridGroupByExpression expression = new GridGroupByExpression();
                GridGroupByField groupField = new GridGroupByField();
                groupField = new GridGroupByField();
                groupField.HeaderText = lblnodevalue.Text.ToString();
                groupField.FieldName = hjk[1];
                groupField.HeaderValueSeparator = " for current group: ";
                expression.SelectFields.Add(groupField);
                groupField = new GridGroupByField();
                groupField.FieldName = hjk[1];
                groupField.FieldAlias = node.Value.ToString();
                expression.GroupByFields.Add(groupField);
                RadGrid1.MasterTableView.GroupByExpressions.Add(expression);
                RadGrid1.DataBind();
                // A non-empty lblnodval tells later rebind code that a group was added through the
                // tree.
                lblnodval.Text = node.Value.ToString();
                objCon.Close();
            }
            else
            {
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
    /// Handles an AJAX request whose argument is a column unique name. For a column whose data type
    /// name contains "Int", it runs SUM over the column's DataField and writes "TOTAL :" plus the
    /// sum into that column's footer cell. Its FROM clause joins through Assets with inner joins
    /// rather than the grid's LEFT JOINs, and it adds lblwhereexp when a filter is active. Other
    /// types get a "not allowed" alert. The footer lookup takes item [0], so a footer row must
    /// exist.
    /// </summary>
    protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
    {

        try
        {
            GridColumn col = RadGrid1.MasterTableView.GetColumn(e.Argument);

            GridFooterItem item = RadGrid1.MasterTableView.GetItems(GridItemType.Footer)[0] as GridFooterItem;
            string data = col.DataType.ToString();
            if (data.Contains("Int"))
            {
                string val = ((GridBoundColumn)col).DataField.ToString();
                string query = "";
                if (lblfilterexp.Text == "")
                {
                    query = " FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID JOIN Assets ON Sites.Site_ID = Assets.Site_ID JOIN ManagedSystems ON Assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID   " + join;
                }
                else
                {
                    query = " FROM SMTickets JOIN Sites ON SMTickets.Site_ID = Sites.Site_ID JOIN Assets ON Sites.Site_ID = Assets.Site_ID JOIN ManagedSystems ON Assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID JOIN SMTicket_Comments ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket JOIN SMEvents ON SMEvents.Event_ID = SMTickets.Event_ID " + join + " " + filjoin + " " + lblwhereexp.Text;
                }
                long firstCellValue = System.Convert.ToInt64(objbal.ExecuteStringQuery("select sum(" + val + ") as " + val + " " + query + "  "));

                item[col.UniqueName].Text = "TOTAL :" + firstCellValue.ToString();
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
    }

    /// <summary>
    /// After columns are reordered, the grid is rebound with the base query.
    /// </summary>
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {
        filll();
    }

    /// <summary>
    /// Handles a page change. For an opened custom report, the columns named in aticket are removed
    /// first, so loadsavenode can add them again without duplicates. For example,
    /// ",ManagedSystems.OverallHealth" with empty entries dropped removes the column whose
    /// DataField is "OverallHealth". It then binds through fillwhere when filtered, loadsavenode
    /// when saved columns exist, or filll otherwise.
    /// </summary>
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {
        try
        {
            if (aticket != "" && Label1.Text != "Ticketing Summary Report" && Session["savedtreetogridcolumns"] != null)
            {
                string[] splitcol = aticket.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Session["OldCount1"] = splitcol.Length;
                int count = Convert.ToInt32(Session["OldCount1"].ToString());
                for (int i = 0; i < count; i++)
                {
                    // remove table name for now if exist
                    string fieldname = null;
                    if (splitcol[i].Contains("."))
                        fieldname = splitcol[i].Split('.')[1];
                    else
                        fieldname = splitcol[i];
                    RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(fieldname));
                }
            }
            int newPageIndex = e.NewPageIndex;
            int currentPageIndex = RadGrid1.CurrentPageIndex;
            if (lblnodval.Text != "" || lblfilterexp.Text != "")
            {
                fillwhere();
            }
            if (Session["savedtreetogridcolumns"] != null)
            {
                loadsavenode();
            }
            else if (lblfilterexp.Text == "")
                filll();

            RadGrid1.DataBind();
        }
        catch (Exception ex)
        {
            EventLog.logging.LogError(ex, "check Exception");
            lblerror.Text = ex.Message;
            lblerror.Visible = true;
        }
    }

    /// <summary>
    /// Replaces stored codes with readable text as rows bind. Generated "A" becomes automatic and
    /// anything else manual. Priority "5" and "9" become medium and high, and anything else low.
    /// Assigned To becomes user names, Status "O"/"C" becomes open/closed, Event Type is
    /// translated, and health codes become text. Group headers arrive as "Header: value" and get
    /// the same mapping for the matching column. The indexers look columns up by unique name, so
    /// those columns must exist in the grid.
    /// </summary>
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        if (e.Item is GridDataItem)
        {

            GridDataItem item = (GridDataItem)e.Item;

            switch (item["Generated"].Text)
            {
                case "A":
                    item["Generated"].Text = SMResources.TicketingAutomaticTicketType;
                    break;
                default:
                    item["Generated"].Text = SMResources.TicketingManualTicketType;
                    break;
            }

            switch (item["Priority Level"].Text)
            {
                case "5":
                    item["Priority Level"].Text = SMResources.PriorityMedium;
                    break;
                case "9":
                    item["Priority Level"].Text = SMResources.PriorityHigh;
                    break;
                default:
                    item["Priority Level"].Text = SMResources.PriorityLow;
                    break;
            }

            StringBuilder sb = new StringBuilder();
            // Assigned To holds comma-separated user keys. Empty parts are skipped, each key is
            // looked up in Globals.Users, and the trailing ", " is trimmed. For example, "3,7"
            // gives "<name of 3>, <name of 7>".
            foreach (var item1 in item["Assigned To"].Text.Split(','))
            {
                if (!string.IsNullOrEmpty(item1))
                {
                    sb.Append(Globals.Users[item1]);
                    sb.Append(", ");
                }
            }
            item["Assigned To"].Text = sb.ToString().TrimEnd(' ', ',');

            switch (item["Status"].Text)
            {
                case "O":
                    item["Status"].Text = SMResources.TicketStatusOpen;
                    break;
                case "C":
                    item["Status"].Text = SMResources.TicketStatusClosed;
                    break;
            }

            item["Event Type"].Text = SMEvent.GetTranslatedTypeName(item["Event Type"].Text);

            TableCell cell;
            // Health columns are optional, so they are looked up with the Safe finders, and the
            // cell is addressed by the column's OrderIndex. Empty cells render as "&nbsp;" and are
            // left alone.
            if (RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth") != null)
            {
                cell = ((TableRow)item).Cells[RadGrid1.Columns.FindByDataFieldSafe("HardwareHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth") != null)
            {
                cell = ((TableRow)item).Cells[RadGrid1.Columns.FindByDataFieldSafe("NetworkHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth") != null)
            {
                cell = ((TableRow)item).Cells[RadGrid1.Columns.FindByDataFieldSafe("SoftwareHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("StorageHealth") != null)
            {
                cell = ((TableRow)item).Cells[RadGrid1.Columns.FindByDataFieldSafe("StorageHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("SystemHealth") != null)
            {
                cell = ((TableRow)item).Cells[RadGrid1.Columns.FindByDataFieldSafe("SystemHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
            }
            if (RadGrid1.Columns.FindByDataFieldSafe("OverallHealth") != null)
            {
                cell = ((TableRow)item).Cells[RadGrid1.Columns.FindByDataFieldSafe("OverallHealth").OrderIndex];
                if (cell.Text != "&nbsp;")
                    cell.Text = HealthStateConverter.getHealthStateText(Convert.ToInt32(cell.Text));
            }
        }
        else if (e.Item is GridGroupHeaderItem)
        {
            GridGroupHeaderItem item = (GridGroupHeaderItem)e.Item;
            // The split stops at the first ':', so a value containing colons stays whole. A header
            // with no ':' leaves one part, and the next-but-one line throws.
            string[] catnameandcatvalue = item.DataCell.Text.Split(new char[] { ':' }, 2);
            string catname = catnameandcatvalue[0].Trim();
            string catvalue = catnameandcatvalue[1].Trim();
            if (catname == RadGrid1.Columns.FindByUniqueName("Generated").HeaderText)
            {
                switch (catvalue)
                {
                    case "A":
                        item.DataCell.Text = catname + ": " + SMResources.TicketingAutomaticTicketType;
                        break;
                    default:
                        item.DataCell.Text = catname + ": " + SMResources.TicketingManualTicketType;
                        break;
                }
            }
            else if (catname == RadGrid1.Columns.FindByUniqueName("Assigned To").HeaderText)
            {
                StringBuilder sb = new StringBuilder();
                // Group values are split on commas with empty parts removed and each key trimmed
                // before the user lookup, so "3, 7" works too.
                foreach (string s in catvalue.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string uname = s.Trim();
                    if (!string.IsNullOrEmpty(uname))
                    {
                        sb.Append(Globals.Users[uname]);
                        sb.Append(", ");
                    }
                }
                item.DataCell.Text = catname + ": " + sb.ToString().TrimEnd(' ', ',');
            }
            else if (catname == RadGrid1.Columns.FindByUniqueName("Priority Level").HeaderText)
            {
                switch (catvalue)
                {
                    case "5":
                        item.DataCell.Text = catname + ": " + SMResources.PriorityMedium;
                        break;
                    case "9":
                        item.DataCell.Text = catname + ": " + SMResources.PriorityHigh;
                        break;
                    default:
                        item.DataCell.Text = catname + ": " + SMResources.PriorityLow;
                        break;
                }
            }
            else if (catname == RadGrid1.Columns.FindByUniqueName("Status").HeaderText)
            {
                switch (catvalue)
                {
                    case "O":
                        item.DataCell.Text = catname + ": " + SMResources.TicketStatusOpen;
                        break;
                    case "C":
                        item.DataCell.Text = catname + ": " + SMResources.TicketStatusClosed;
                        break;
                }
            }
            else if (catname == RadGrid1.Columns.FindByUniqueName("Event Type").HeaderText)
            {
                item.DataCell.Text = catname + ": " + SMEvent.GetTranslatedTypeName(catvalue);
            }
            else if (catname == RadGrid1.Columns.FindByUniqueNameSafe("HardwareHealth")?.HeaderText ||
                     catname == RadGrid1.Columns.FindByUniqueNameSafe("NetworkHealth")?.HeaderText ||
                     catname == RadGrid1.Columns.FindByUniqueNameSafe("SoftwareHealth")?.HeaderText ||
                     catname == RadGrid1.Columns.FindByUniqueNameSafe("StorageHealth")?.HeaderText ||
                     catname == RadGrid1.Columns.FindByUniqueNameSafe("SystemHealth")?.HeaderText ||
                     catname == RadGrid1.Columns.FindByUniqueNameSafe("OverallHealth")?.HeaderText)
            {
                // Health group values are converted to an integer before they are turned into
                // text; a non-numeric value throws.
                item.DataCell.Text = catname + ": " + HealthStateConverter.getHealthStateText(Convert.ToInt32(catvalue));
            }
        }
    }

    protected void RadGrid1_Load(object sender, EventArgs e)
    {
        this.RadGrid1.AllowSorting = true;
    }

    protected void RestoreClick(object sender, EventArgs e)
    {
    }

    protected void RadGrid1_SortCommand1(object sender, GridSortCommandEventArgs e)
    {
        condition();
    }

    protected void RadGrid1_PageSizeChanged(object sender, GridPageSizeChangedEventArgs e)
    {
        condition();
    }

    /// <summary>
    /// Paging is switched on or off with the checkbox, and the grid is rebound through condition
    /// either way.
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
    /// Deletes the row for the report whose name is in Label1, then redirects to a fresh GET of the
    /// page.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {
        String stringqueries = "DELETE FROM Save_Report WHERE Report_Name ='" + SqlText(Label1.Text) + "'";
        objbal.ExecuteNonQuery(stringqueries);
        Response.Redirect("Ticketing Summary.aspx");
    }

    /// <summary>
    /// Saves the current layout. The filter is applied first, so the session queries and joins are
    /// current. With no name typed and no report open, it inserts a new row named "Custom Report"
    /// plus one more than the highest Report_Id. With a report open and no name typed, it updates
    /// that report's row. With a name typed, it calls saveas. Each stored fragment passes through
    /// SqlText before it goes into the statement.
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {
        String begin = "SELECT SMTickets.Ticket_ID,SMTickets.Gen_Type ";
        try
        {
            RadFilter1.FireApplyCommand();
            string fillsfromdb = "";
            string skinvalue = RadComboBox2.SelectedItem.Text;
            if (txtreportname.Text == "" && lblreportname.Text == "")
            {
                string filterExpProp = "user";
                GridSettingsPersister gk = new GridSettingsPersister(RadGrid1);
                string filterExpSz;
                filterExpSz = RadFilter1.SaveSettings();
                Session[filterExpProp] = gk.SaveSettings();
                string settings = (string)Session[filterExpProp];
                LinkButton btn = new LinkButton();
                btn.ID = "Restore Settings" + count;
                btn.Text = txtreportname.Text;
                // Empty when Save_Report has no rows, which gives "Custom Report1". A highest ID
                // of 41 gives "Custom Report42", with no space before the number.
                string xxx = objbal.ExecuteStringQuery("select MAX(Report_Id) from dbo.Save_Report");
                string newwww = "";
                if (xxx != "")
                {
                    newwww = "Custom Report" + (Convert.ToInt32(xxx) + 1);
                }
                else
                {
                    newwww = "Custom Report" + 1;
                }
                btn.Text = newwww;
                if (Session["ExpressionState"] != null)
                {
                    string st = "";
                    // st stays null when there are no filter joins. SqlText passes null through,
                    // and C# concatenates null as empty text, so the column gets ''.
                    if (Session["ffjoin"] == null)
                        st = null;
                    else
                        st = Session["ffjoin"].ToString();

                    // When added columns exist, their values and header texts are stored as well;
                    // otherwise those columns are left out of the insert.
                    if (atext != "" && filterExpSz != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            fillsfromdb = Session["fillwherequery"].ToString();
                        }

                        String xx = Session["ExpressionState"].ToString();
                        string queryone = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin) values ('" + SqlText(settings) + "','" + SqlText(newwww) + "','" + SqlText(aticket) + "','" + SqlText(xx) + "', '" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(skinvalue) + "','" + SqlText(fillsfromdb) + "','" + SqlText(strconca) + "','" + SqlText(join) + "','" + SqlText(st) + "')";
                        objbal.ExecuteNonQuery(queryone);
                    }
                    if (atext == "" && filterExpSz != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            fillsfromdb = Session["fillwherequery"].ToString();
                        }

                        String xx = Session["ExpressionState"].ToString();
                        string queryone = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,filterjoin) values ('" + SqlText(settings) + "','" + SqlText(newwww) + "','" + SqlText(xx) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(skinvalue) + "','" + SqlText(fillsfromdb) + "','" + SqlText(strconca) + "','" + SqlText(join) + "','" + SqlText(st) + "' )";
                        objbal.ExecuteNonQuery(queryone);
                    }
                }
                else
                {
                    String xx = "";
                    // Without filter state, the unfiltered query from Session["fillquery"] is
                    // stored as the report query.
                    if (Session["fillquery"] != null)
                    {
                        fillsfromdb = Session["fillquery"].ToString();
                    }
                    if (atext != "")
                    {
                        string queryone = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins) values ('" + SqlText(settings) + "','" + SqlText(newwww) + "','" + SqlText(aticket) + "','" + SqlText(xx) + "','" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(skinvalue) + "','" + SqlText(fillsfromdb) + "','" + SqlText(strconca) + "','" + SqlText(join) + "')";
                        objbal.ExecuteNonQuery(queryone);
                    }
                    if (atext == "")
                    {
                        string queryone = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins) values ('" + SqlText(settings) + "','" + SqlText(newwww) + "','" + SqlText(aticket) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(skinvalue) + "','" + SqlText(fillsfromdb) + "','" + SqlText(strconca) + "','" + SqlText(join) + "')";
                        objbal.ExecuteNonQuery(queryone);
                    }
                }

                btn.EnableViewState = true;
                btn.Click += new EventHandler(RestoreClick);
                panel1.Controls.Add(btn);
                txtreportname.Text = "";
                // After saving, the filter is emptied and the trees are refilled, so the new
                // report appears at once.
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                RadFilter1.RootGroup.Expressions.Clear();
                Session["ExpressionState"] = "";
                LOADCUSTOM();
                filterExpSz = "";
            }
            if (txtreportname.Text == "" && lblreportname.Text != "")
            {
                String xx = "";
                string filterExpProp = "user";
                GridSettingsPersister gk = new GridSettingsPersister(RadGrid1);
                string filterExpSz;

                filterExpSz = RadFilter1.SaveSettings();
                Session[filterExpProp] = gk.SaveSettings();
                string settings = (string)Session[filterExpProp];
                LinkButton btn = new LinkButton();
                string st = "";
                if (Session["ffjoin"] == null)
                    st = null;
                else
                    st = Session["ffjoin"].ToString();
                if (Session["ExpressionState"] != null)
                {
                    if (Session["fillwherequery"] != null)
                    {
                        fillsfromdb = Session["fillwherequery"].ToString();
                    }
                    if (atext != "")
                    {
                        // Replaces the first character of atext with a comma. For a normal value
                        // such as ",Overall Health", the text stays the same.
                        string atextss = "," + atext.Remove(0, 1);
                        xx = Session["ExpressionState"].ToString();
                        // The row is matched by the open report's name. Report_Name is set to that
                        // same name, so the key does not change.
                        string queryeight = "" + " update Save_Report set Report_String = '" + SqlText(settings) + "',Report_filterstring='" + SqlText(xx) + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString = '" + SqlText(aticket) + "',Report_TreeText='" + SqlText(atextss) + "',skin='" + SqlText(skinvalue) + "',query='" + SqlText(fillsfromdb) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(st) + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(queryeight);
                    }
                    else
                    {
                        string atextss = "";
                        xx = Session["ExpressionState"].ToString();
                        string queryeight = "" + " update Save_Report set Report_String = '" + SqlText(settings) + "',Report_filterstring='" + SqlText(xx) + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString = '" + SqlText(aticket) + "',Report_TreeText='" + SqlText(atextss) + "', skin='" + SqlText(skinvalue) + "',query='" + SqlText(fillsfromdb) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(st) + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(queryeight);
                    }

                }
                else
                {
                    if (atext != "")
                    {
                        if (Session["fillquery"] != null)
                        {
                            fillsfromdb = Session["fillquery"].ToString();
                        }

                        string atextss1 = "";
                        string atextss = "," + atext.Remove(0, 1);
                        String updateQuery = " update Save_Report set  Report_String = '" + SqlText(settings) + "',Report_filterstring='" + SqlText(atextss1) + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString ='" + SqlText(aticket) + "',Report_TreeText='" + SqlText(atextss) + "', skin='" + SqlText(skinvalue) + "',query='" + SqlText(fillsfromdb) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(st) + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                        objbal.ExecuteNonQuery(updateQuery);
                    }
                    else
                    {
                        if (atext == "")
                        {
                            if (Session["fillquery"] != null)
                            {
                                fillsfromdb = Session["fillquery"].ToString();
                            }

                            string atextss1 = "";
                            string atextss = "";
                            String updateQuery = " update Save_Report set  Report_String = '" + SqlText(settings) + "',Report_filterstring='" + SqlText(atextss1) + "',Report_Name ='" + SqlText(lblreportname.Text) + "',Report_TreeString ='" + SqlText(aticket) + "',Report_TreeText='" + SqlText(atextss) + "', skin='" + SqlText(skinvalue) + "',query='" + SqlText(fillsfromdb) + "',groupstr='" + SqlText(strconca) + "',joins='" + SqlText(join) + "',filterjoin='" + SqlText(st) + "'  where Report_Name='" + SqlText(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(updateQuery);
                        }
                    }
                }
                panel1.Controls.Add(btn);
                txtreportname.Text = "";
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                Session["ExpressionState"] = "";
                LOADCUSTOM();
                RadWindowManager1.RadAlert("Report <br /><b>Saved</b>Succesfully.<br />", 200, 100, "Save Status", "callBackFn");
                filterExpSz = "";
            }
            // Only one of the three save paths runs: the two above require an empty name box, and
            // this one requires a name.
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
    }

    /// <summary>
    /// Saves the layout under the name typed in txtreportname. It inserts only when the name is 1
    /// to 49 characters long and no row has that name yet. The default report saved without filter
    /// state stores an empty filter and the unfiltered query. Otherwise it stores the filter state,
    /// the filtered query and the joins from Session["join"]. Other cases show an alert and clear
    /// the box.
    /// </summary>
    public void saveas()
    {
        try
        {
            string skinvalue = RadComboBox2.SelectedItem.Text;
            RadFilter1.FireApplyCommand();
            string fillsfromdb = "";
            String xx = "";
            string g = null;

            if (Session["join"] != null)
            {
                g = Session["join"].ToString();
            }

            // An empty result means no report has this name yet.
            string check = objbal.ExecuteStringQuery("select Report_Id from dbo.Save_Report where Report_Name='" + SqlText(txtreportname.Text) + "'");
            if (txtreportname.Text != "")
            {
                // The single & evaluates both sides; with bool operands the result is the same as
                // &&.
                if ((txtreportname.Text.Length > 0 && txtreportname.Text.Length < 50) & check == "")
                {
                    string filterExpProp = "user";
                    GridSettingsPersister gk = new GridSettingsPersister(RadGrid1);
                    string filterExpSz;
                    if (lblfilterexp.Text != "")
                    {
                        filterExpSz = RadFilter1.SaveSettings();
                    }
                    Session[filterExpProp] = gk.SaveSettings();
                    string settings = (string)Session[filterExpProp];
                    LinkButton btn = new LinkButton();
                    btn.ID = "Restore Settings" + count;
                    btn.Text = txtreportname.Text;
                    if ((Session["ExpressionState"] == null || lblfilterexp.Text == "") && Label1.Text == "TICKETING SUMMARY REPORT")
                    {
                        string st = "";
                        if (Session["ffjoin"] == null)
                            st = null;
                        else
                            st = Session["ffjoin"].ToString();
                        if (Session["fillquery"] != null)
                        {
                            fillsfromdb = Session["fillquery"].ToString();
                        }
                        // showPreviousSystems is always stored as 'False' by this page.
                        string queryone = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + SqlText(settings) + "','" + SqlText(txtreportname.Text) + "','" + SqlText(aticket) + "','','" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(skinvalue) + "','" + SqlText(fillsfromdb) + "','" + SqlText(strconca) + "','" + SqlText(join) + "','" + SqlText(st) + "','False')";
                        objbal.ExecuteNonQuery(queryone);
                        btn.EnableViewState = true;
                        btn.Click += new EventHandler(RestoreClick);
                        panel1.Controls.Add(btn);
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        RadFilter1.RootGroup.Expressions.Clear();
                        LOADCUSTOM();
                        RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");
                    }
                    else
                    {
                        string st = "";
                        if (Session["ffjoin"] == null)
                            st = null;
                        else
                            st = Session["ffjoin"].ToString();
                        if (Session["fillwherequery"] != null)
                        {
                            fillsfromdb = Session["fillwherequery"].ToString();
                        }

                        if (Session["ExpressionState"] != null)
                        {
                            xx = Session["ExpressionState"].ToString();
                        }
                        else
                        {
                            xx = "";
                        }

                        string queryone = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + SqlText(settings) + "','" + SqlText(txtreportname.Text) + "','" + SqlText(aticket) + "','" + SqlText(xx) + "', '" + SqlText(atext) + "','" + SqlText(lblforsave.Text) + "','" + SqlText(skinvalue) + "','" + SqlText(fillsfromdb) + "','" + SqlText(strconca) + "','" + SqlText(g) + "','" + SqlText(st) + "','False')";
                        objbal.ExecuteNonQuery(queryone);
                        btn.EnableViewState = true;
                        btn.Click += new EventHandler(RestoreClick);
                        panel1.Controls.Add(btn);
                        txtreportname.Text = "";
                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                        Session["ExpressionState"] = "";
                        RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");
                        LOADCUSTOM();
                    }

                    Session["ExpressionState"] = null;
                }
                // A successful insert has already emptied the name box. A name still present with
                // no existing row therefore means the length test failed, that is, 50 or more
                // characters.
                if (txtreportname.Text != "" && check == "")
                {
                    RadWindowManager1.RadAlert("Report Name <br /><b>Should be </b>Less than 50 Characters<br />", 200, 100, "Enter Correctly", "callBackFn");
                    lblreporterror.Text = "Report Name Should be Less than 50 Characters";
                    lblreporterror.Visible = true;
                    txtreportname.Focus();
                    txtreportname.Text = "";
                }
                // A name that already exists is refused, and the box is cleared for another try.
                if (txtreportname.Text != "" && check != "")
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
                RadWindowManager1.RadAlert("Enter <br /><b>valid</b> Report Name<br />", 200, 100, "Save AS Failed", "callBackFn");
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
    /// Page method called from client script, with session access turned on. Page methods must be
    /// static. It empties the session-backed query fragments and the cached queries and joins, then
    /// abandons the session. Abandon ends the session once the request finishes, so the writes in
    /// this call still go to the current session.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static void ClientNodeClicked()
    {
        aticket = "";
        atext = "";
        strconca = "";
        join = "";
        filjoin = "";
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
    /// Applies the chosen skin to each styled control and records it in Session["color"]. Page_Load
    /// reads it back on each request, and it is also stored with a saved report.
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
    /// Runs before every render of the filter. It limits the filter's context menu to 250 pixels
    /// with scrolling, clears Session["node"] so that a report passed from another page is opened
    /// only once, and rebinds through condition. It also applies the culture chosen in
    /// InitializeCulture to the filter.
    /// </summary>
    protected void RadFilter1_PreRender(object sender, EventArgs e)
    {
        try
        {
            // Fix so context menus don't passed edges of page
            RadContextMenu menu = RadFilter1.FindControl("rfContextMenu") as RadContextMenu;
            menu.EnableAutoScroll = true;
            menu.DefaultGroupSettings.Height = System.Web.UI.WebControls.Unit.Pixel(250);
            Session["node"] = null;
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
    /// Opens one of this page's saved reports from RadTreeView1. It clears view state and every
    /// session key a previous report could have set, looks up the Page_Name of the clicked name,
    /// and continues only for "TicketingSummary". aticket still holds the previous report's columns
    /// at this point, so they can be removed before the new layout loads. The loading steps match
    /// Restore, and stored filter codes are turned back into readable text so the filter shows what
    /// the user typed.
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
        string names = RadTreeView1.SelectedNode.Text;
        string savenodes = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + SqlText(names) + "'");
        if (savenodes == "TicketingSummary" && Session["node"] == null)
        {
            Session["node"] = null;
            Session["join"] = "";
            String ea = "";
            String r = "";
            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";
            try
            {
                if (aticket != "")
                {
                    // Columns are found by DataField, the part after the dot. For example,
                    // ",Assets.Name" removes the column whose DataField is "Name".
                    string[] splitcol = aticket.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Session["OldCount1"] = splitcol.Length;
                    int count = Convert.ToInt32(Session["OldCount1"].ToString());
                    for (int i = 0; i < count; i++)
                    {
                        // remove table name for now if exist
                        string fieldname = null;
                        if (splitcol[i].Contains("."))
                            fieldname = splitcol[i].Split('.')[1];
                        else
                            fieldname = splitcol[i];

                        RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(fieldname));
                    }
                }
                Session["OldCount1"] = null;
                btnsave.Visible = true;
                RadGrid1.MasterTableView.GroupByExpressions.Clear();
                RadGrid1.Rebind();
                String a = "";
                RadFilter1.RootGroup.Expressions.Clear();
                String name = RadTreeView1.SelectedNode.Text;
                string qs = RadTreeView1.SelectedNode.Text;
                string filterExpProp = "user";
                RadFilter1.RootGroup.Expressions.Clear();

                GridSettingsPersister gk = new GridSettingsPersister(RadGrid1);
                r = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                gk.LoadSettings(r);
                ea = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                a = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                aticket = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                Session["savedtreetogridcolumns"] = aticket.ToString();
                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                Session["Savedtreetogridcolumnsheadertext"] = atext;
                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                Label1.Text = lblreportname.Text;
                if (Label1.Text != "Ticketing Summary Report")
                {
                    btndelete.Visible = true;
                }
                Session["fexp"] = a;
                aticket = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                sqlfrmdb = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                Session["sqlfrmdb"] = sqlfrmdb;
                joinsfrmsql = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                Session["joinsfrmsql"] = joinsfrmsql;
                Session["join"] = joinsfrmsql;
                join = joinsfrmsql;
                filjoinsfrmsql = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                Session["ffjoin"] = filjoinsfrmsql;
                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + SqlText(qs) + "'");
                RadComboBox2.SelectedItem.Text = ea;
                RadComboBox2.Skin = ea;
                RadGrid1.Skin = ea;
                RadFilter1.Skin = ea;
                btnsave.Skin = ea;
                btnsaveas.Skin = ea;
                RadWindowManager1.Skin = ea;
                txtreportname.Skin = ea;
                RadComboBox2.Skin = ea;
                Session["color"] = ea;
                if (a != "")
                {
                    ExpressionPersister ep = new ExpressionPersister();
                    ((IStateManager)RadFilter1.RootGroup).LoadViewState(ep.Load());
                    RadFilter1.RecreateControl();


                    // Reverse of the translation in RadFilter1_ApplyExpressions. For priority, "1"
                    // and "5" become low and medium and any other code becomes high. For status,
                    // anything but "O" becomes closed. For type, anything but "A" becomes manual.
                    foreach (RadFilterExpression item in RadFilter1.RootGroup.Expressions)
                    {
                        if (item is RadFilterEqualToFilterExpression<string>)
                        {
                            RadFilterEqualToFilterExpression<string> item1 = (RadFilterEqualToFilterExpression<string>)item;
                            switch (item1.FieldName)
                            {
                                case "SMTickets.Gen_Type":
                                    if (item1.Value == "A")
                                        item1.Value = SMResources.TicketingAutomaticTicketType;
                                    else
                                        item1.Value = SMResources.TicketingManualTicketType;
                                    break;
                                case "SMTickets.Assignee":
                                    item1.Value = (UserDetails.GetUserNameFromUserPk(item1.Value));
                                    break;
                                case "SMTickets.Priority_ID":
                                    if (item1.Value == "1")
                                        item1.Value = SMResources.PriorityLow;
                                    else if (item1.Value == "5")
                                        item1.Value = SMResources.PriorityMedium;
                                    else
                                        item1.Value = SMResources.PriorityHigh;
                                    break;
                                case "SMTickets.Status_ID":
                                    if (item1.Value == "O")
                                        item1.Value = SMResources.TicketingOpen;
                                    else
                                        item1.Value = SMResources.TicketingClosed;
                                    break;
                                case "SMTickets.Event_ID":
                                    item1.Value = SMEvent.GetTranslatedTypeName(item1.Value);
                                    break;
                                case "ManagedSystems.HardwareHealth":
                                case "ManagedSystems.NetworkHealth":
                                case "ManagedSystems.SoftwareHealth":
                                case "ManagedSystems.StorageHealth":
                                case "ManagedSystems.SystemHealth":
                                case "ManagedSystems.OverallHealth":
                                    if (item1.Value == "1")
                                    {
                                        item1.Value = SMResources.HealthAgentStoppedText;
                                    }
                                    else if (item1.Value == "12")
                                    {
                                        item1.Value = SMResources.HealthCriticalText;
                                    }
                                    else if (item1.Value == "9")
                                    {
                                        item1.Value = SMResources.HealthDegradedText;
                                    }
                                    else if (item1.Value == "6")
                                    {
                                        item1.Value = SMResources.HealthNormalText;
                                    }
                                    else if (item1.Value == "0")
                                    {
                                        item1.Value = SMResources.HealthShutdownText;
                                    }
                                    else if (item1.Value == "2")
                                    {
                                        item1.Value = SMResources.HealthSuspendedText;
                                    }
                                    else if (item1.Value == "3")
                                    {
                                        item1.Value = SMResources.HealthUnknownText;
                                    }
                                    else if (item1.Value == "15")
                                    {
                                        item1.Value = SMResources.HealthUnreachableText;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (item is RadFilterContainsFilterExpression)
                        {
                            RadFilterContainsFilterExpression item1 = (RadFilterContainsFilterExpression)item;
                            switch (item1.FieldName)
                            {
                                case "SMTickets.Gen_Type":
                                    if (item1.Value == "A")
                                        item1.Value = SMResources.TicketingAutomaticTicketType;
                                    else
                                        item1.Value = SMResources.TicketingManualTicketType;
                                    break;
                                case "SMTickets.Assignee":
                                    item1.Value = (UserDetails.GetUserNameFromUserPk(item1.Value));
                                    break;
                                case "SMTickets.Priority_ID":
                                    if (item1.Value == "1")
                                        item1.Value = SMResources.PriorityLow;
                                    else if (item1.Value == "5")
                                        item1.Value = SMResources.PriorityMedium;
                                    else
                                        item1.Value = SMResources.PriorityHigh;
                                    break;
                                case "SMTickets.Status_ID":
                                    if (item1.Value == "O")
                                        item1.Value = SMResources.TicketingOpen;
                                    else
                                        item1.Value = SMResources.TicketingClosed;
                                    break;
                                case "SMTickets.Event_ID":
                                    // The contains branch converts the event value to an integer
                                    // before translating it; a non-numeric value throws and is
                                    // shown by the catch below.
                                    item1.Value = SMEvent.GetTranslatedTypeName(Convert.ToInt32(item1.Value));
                                    break;
                                case "ManagedSystems.HardwareHealth":
                                case "ManagedSystems.NetworkHealth":
                                case "ManagedSystems.SoftwareHealth":
                                case "ManagedSystems.StorageHealth":
                                case "ManagedSystems.SystemHealth":
                                case "ManagedSystems.OverallHealth":
                                    if (item1.Value == "1")
                                    {
                                        item1.Value = SMResources.HealthAgentStoppedText;
                                    }
                                    else if (item1.Value == "12")
                                    {
                                        item1.Value = SMResources.HealthCriticalText;
                                    }
                                    else if (item1.Value == "9")
                                    {
                                        item1.Value = SMResources.HealthDegradedText;
                                    }
                                    else if (item1.Value == "6")
                                    {
                                        item1.Value = SMResources.HealthNormalText;
                                    }
                                    else if (item1.Value == "0")
                                    {
                                        item1.Value = SMResources.HealthShutdownText;
                                    }
                                    else if (item1.Value == "2")
                                    {
                                        item1.Value = SMResources.HealthSuspendedText;
                                    }
                                    else if (item1.Value == "3")
                                    {
                                        item1.Value = SMResources.HealthUnknownText;
                                    }
                                    else if (item1.Value == "15")
                                    {
                                        item1.Value = SMResources.HealthUnreachableText;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    RadGrid1.Rebind();
                    RadFilter1.RecreateControl();
                }
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (aticket != "")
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
                    if (aticket != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }
                }

                r = "";
                // On a first load this method is reached from RadFilter1_ApplyExpressions itself,
                // so the filter is fired again only on postbacks.
                if (a != "" && this.Page.IsPostBack)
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

        }
    }

    /// <summary>
    /// Opens a saved report from RadTreeView2 on the page that owns it. The report's Page_Name
    /// chooses the target page, and the report name is put in Session["node"], where the target's
    /// load picks it up; on this page, Page_Load calls Restore. Response.Redirect ends the request,
    /// so at most one redirect runs.
    /// </summary>
    protected void RadTreeView2_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string names = RadTreeView2.SelectedNode.Text;
        string savenodes = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + SqlText(names) + "'");
        if ((savenodes != "TicketingSummary" || savenodes != "Transaction") && Session["node"] == null)
        {
            if (savenodes == "Assetlist")
            {
                Session["node"] = names;
                Response.Redirect("Assetlist.aspx");
            }
            if (savenodes == "TicketingSummary")
            {
                Session["node"] = names;
                Response.Redirect("Ticketing Summary.aspx");
            }
            if (savenodes == "AssetSummary")
            {
                Session["node"] = names;
                Response.Redirect("AssetSummary.aspx");
            }
            if (savenodes == "OperatingSystem")
            {
                Session["node"] = names;
                Response.Redirect("OperatingSystem Summary.aspx");
            }
        }
    }

    /// <summary>
    /// Opens a saved Transaction report the same way, by putting the name in Session["node"] and
    /// redirecting to the transaction page.
    /// </summary>
    protected void RadTreeView3_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string names = RadTreeView3.SelectedNode.Text;
        string savenodes = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + SqlText(names) + "'");
        if (savenodes == "Transaction" && Session["node"] == null)
        {
            Session["node"] = names;
            Response.Redirect("TransactionReport.aspx");
        }
    }

    protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
    {
        if (e.CommandName == RadGrid.ExportToPdfCommandName)
        {
            isPdfExport = true;
        }
    }

    /// <summary>
    /// Formats items only in a request where RadGrid1_ItemCommand has set the export flag.
    /// </summary>
    protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
    {
        if (isPdfExport)
        {
            FormatGridItem(e.Item);
        }
    }

    /// <summary>
    /// Styles the grid for PDF export: header cells bold, 8px Arial, left-aligned; group headers,
    /// group footers and the footer 7px bold Arial; data rows 7px. The command item is hidden so it
    /// does not appear in the file.
    /// </summary>
    protected void FormatGridItem(GridItem item)
    {
        if (item is GridHeaderItem)
        {
            foreach (TableCell cell in (item as GridHeaderItem).Cells)
            {
                cell.Style["font-weight"] = "bold";
                cell.Style["font-size"] = "8px";
                cell.Style["font-family"] = "Arial";
                cell.HorizontalAlign = HorizontalAlign.Left;
            }
        }
        if (
          item is GridGroupHeaderItem
          || item is GridGroupFooterItem
          || item is GridFooterItem
        )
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
    /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal; for
    /// example, it's becomes it''s. Null is returned as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
}
