/*
 * Builds an ad hoc report over the SMTransactions table in a Telerik RadGrid, where users add
 * columns or group-by fields by dragging nodes from tree views and narrow rows with a RadFilter.
 * Every change rebuilds one SQL SELECT by concatenating session-held column lists (atrans,
 * strconca) and, when a filter exists, a WHERE clause produced from the filter, then rebinds the
 * grid. Report definitions are written to and read back from the Save_Report table: grid layout,
 * column lists, joins, filter state and skin. Saved reports are listed as nodes in the three
 * trees. The fill methods read state that earlier handlers left in session and in hidden labels,
 * so the order of events matters: the culture is chosen first, then the trees and the base report
 * are loaded, and then column, group, filter and save actions run.
 */
using System;
using System.Data;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Threading;
using System.Data.SqlClient;
using Telerik.Web.UI;
using EventLog;

/// <summary>
/// Implements IRequiresSessionState because the report state lives in the session. The static
/// properties below read and write through HttpContext.Current.Session, so each user still gets
/// separate values even though the members are static.
/// </summary>
public class TransactionReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Group-by column list that AddColumnToGrid builds from the current atrans plus the dragged
    /// node value. It is pasted into both the select list and the GROUP BY of every fill query.
    /// Reads as "" when the key is missing.
    /// </summary>
    public static string strconca { get { return (string)HttpContext.Current.Session["TransactionReport.strconca"] ?? ""; } set { HttpContext.Current.Session["TransactionReport.strconca"] = value; } }
    /// <summary>
    /// Comma-led list of Table.Column values taken from tree nodes added as grid columns, such as
    /// ",Table.Column". The leading comma lets the fill methods append it directly after
    /// "SMTransactions.Details" in both SELECT and GROUP BY.
    /// </summary>
    public static string atrans { get { return (string)HttpContext.Current.Session["TransactionReport.atrans"] ?? ""; } set { HttpContext.Current.Session["TransactionReport.atrans"] = value; } }
    /// <summary>
    /// Join clauses chosen for the current columns. It is kept in step with Session["join"] and
    /// written to the joins column when a report is saved.
    /// </summary>
    public static string join { get { return (string)HttpContext.Current.Session["TransactionReport.join"] ?? ""; } set { HttpContext.Current.Session["TransactionReport.join"] = value; } }
    /// <summary>
    /// Copies of the query, joins and filter joins read from a saved report in Restore and
    /// RadTreeView1_NodeClick. Each reads as "" when unset.
    /// </summary>
    public static string SavedQuery { get { return (string)HttpContext.Current.Session["TransactionReport.SavedQuery"] ?? ""; } set { HttpContext.Current.Session["TransactionReport.SavedQuery"] = value; } }
    public static string SavedJoins { get { return (string)HttpContext.Current.Session["TransactionReport.SavedJoins"] ?? ""; } set { HttpContext.Current.Session["TransactionReport.SavedJoins"] = value; } }
    public static string SavedFilterJoins { get { return (string)HttpContext.Current.Session["TransactionReport.SavedFilterJoins"] ?? ""; } set { HttpContext.Current.Session["TransactionReport.SavedFilterJoins"] = value; } }
    /// <summary>
    /// Header texts of the added columns, comma-led and parallel to atrans. Unlike the other string
    /// properties, it has no "" fallback and returns null when unset, so Page_Init sets it to "" on
    /// the first request.
    /// </summary>
    public static string atext { get { return (string)HttpContext.Current.Session["TransactionReport.atext"]; } set { HttpContext.Current.Session["TransactionReport.atext"] = value; } }
    /// <summary>
    /// Session-backed counter that reads as 0 when the key is missing.
    /// </summary>
    public static int GrpCount { get { return (int?)HttpContext.Current.Session["TransactionReport.GrpCount"] ?? 0; } set { HttpContext.Current.Session["TransactionReport.GrpCount"] = value; } }
    /// <summary>
    /// Join chain from ManagedSystems through Sites to the ticket and comment tables. It is
    /// reassigned on every Page_Load.
    /// </summary>
    public static string tickets { get { return (string)HttpContext.Current.Session["TransactionReport.tickets"]; } set { HttpContext.Current.Session["TransactionReport.tickets"] = value; } }
    /// <summary>
    /// Data access helper through which every query, scalar read and non-query in this page runs.
    /// </summary>
    ReportBal objbal = new ReportBal();
    ReportService obj1 = new ReportService();
    /// <summary>
    /// Set by RadGrid1_ItemCommand when a PDF export starts and read by RadGrid1_ItemCreated within
    /// the same request.
    /// </summary>
    bool isPdfExport = false;
    /// <summary>
    /// Connection field that is closed in almost every finally block. The queries themselves go
    /// through objbal.
    /// </summary>
    SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
    /// <summary>
    /// List of known join clauses, rebuilt on every Page_Load because each request gets a new page
    /// instance. The join-building loops search it for "Table ON". When several entries match, the
    /// last one wins, because each match overwrites join.
    /// </summary>
    ArrayList objlist = new ArrayList();
    /// <summary>
    /// First element of Request.UserLanguages, normalised by InitializeCulture before Page_Load
    /// reads it.
    /// </summary>
    string[] lan;
    /// <summary>
    /// Suffix for the IDs of the dynamic "Restore Settings" link buttons.
    /// </summary>
    int count = 1;

    /// <summary>
    /// Controls declared in the markup and bound by ID.
    /// </summary>
    protected Literal litCssLinkTag;
    protected RadScriptBlock RadScriptBlock2;
    protected Label Label1;
    protected Label lblerror;
    protected RadFilter RadFilter1;
    protected RadComboBox RadComboBox2;
    protected Label Label2;
    protected RadTreeView RadTreeView2;
    protected RadTreeView RadTreeView1;
    protected RadTreeView RadTreeView3;
    protected RadPane RadPane1;
    protected RadSplitter RadSplitter1;
    protected Panel panel1;
    protected RadGrid RadGrid1;
    protected CheckBox CheckBox1;
    protected RadButton btnsaveas;
    protected RadButton btnsave;
    protected RadTextBox txtreportname;
    protected Label lblreporterror;
    protected RadButton btndelete;
    protected RadAjaxManager RadAjaxManager1;
    protected RadStyleSheetManager RadStyleSheetManager1;
    protected RadInputManager RadInputManager1;
    protected RadWindowManager RadWindowManager1;
    protected Label lblforsave;
    protected Label lblnodval;
    protected Label lblwhereexp;
    protected Label lblfilterexp;
    protected Label lblnodevalue;
    protected Label lblnodetext;
    protected Label lblreportname;
    protected Label lblHidecol;
    protected RadContextMenu RadContextMenu1;

    /// <summary>
    /// Runs before Page_Load. On a fresh request it clears the session-backed report state, picks
    /// an IE-specific stylesheet, and loads the default English field editors into RadFilter1.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        
        string cssLink = @"<link href=""{0}"" rel=""stylesheet"" type=""text/css"" />";        
        
        // A fresh visit must not inherit the columns, groups or joins of an earlier visit in the
        // same session, so the state is cleared only when the request is not a postback.
        if (!(IsPostBack))
        {
            atrans="";
            strconca = "";
            join = "";
            atext = "";
            Session["join"] = "";

        }
        // Request.Browser.Browser is matched case-insensitively against "ie". Other browsers keep
        // the stylesheet given in the markup.
        if (!(string.IsNullOrEmpty(Request.Browser.Browser)) && Request.Browser.Browser.ToLower() == ("ie"))
        {
            litCssLinkTag.Text = String.Format(cssLink, "../SiteManagerStylesIE.css");
        }
        lblerror.Visible = false;
        lblnodval.Visible = false;
        if (!IsPostBack)
        {
            // Resolves the English filter definition relative to this page. Page_Load later clears
            // and reloads the editors for the ru and ja cultures.
            string myhpath = Server.MapPath("XmlFile\\transactionfilter.xml");
            try
            {
                FillRadFilter(myhpath);
            }
            catch (Exception eve)
            {
                // A missing or malformed XML file is logged and its message is shown, and the page
                // keeps rendering without filter fields.
                EventLog.logging.LogError(eve, "check Exception");
                lblerror.Text = eve.Message;
            }
            finally
            {
                Con.Close();
            }
        }
    }

    /// <summary>
    /// Fills the radfilter control by using the .xml file already created
    /// </summary>
    /// <param name="myypath">Path of the XML file holding the filter fields</param>

    private void FillRadFilter(string myypath)
    {
        DataSet dset = new DataSet();
        DataTable otble = new DataTable();
        dset.ReadXml(myypath);
        otble = dset.Tables[0];
        foreach (DataRow dr in otble.Rows)
        {
            RadFilterTextFieldEditor Column1 = new RadFilterTextFieldEditor();
            RadFilter1.FieldEditors.Add(Column1);
            Column1.DisplayName = (string)dr["DisplayName"];
            Column1.FieldName = (string)dr["FieldName"];
            String myatype = (string)dr["DataType"];
            if (myatype == "typeof(datetime)")
                Column1.DataType = typeof(DateTime);
            else if (myatype == "typeof(string)")
                Column1.DataType = typeof(string);
            else if (myatype == "typeof(decimal)")
                Column1.DataType = typeof(decimal);
            else if (myatype == "typeof(bool)")
                Column1.DataType = typeof(bool);
            else
                Column1.DataType = typeof(long);

        }
    }
    /// <summary>
    /// Rebuilds the join list, loads the language-specific trees and saved report names on the
    /// first request, hides the helper labels, binds the base report, and restores a report named
    /// in Session["node"].
    /// </summary>
    public void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Session["color"] is only refreshed from the combo box once some handler has created
            // the key, so the first visit leaves it unset.
            if (Session["color"] != null)
            {
                Session["color"] = RadComboBox2.SelectedItem.Text.ToString();
            }
            lblerror.Text = "";
            #region tableliat for join
            // Each entry holds the table name followed by " ON". The join loops in
            // RadFilter1_ApplyExpressions, addcolumn2grid, AddColumnToGrid and
            // RadGrid1_GroupsChanging find entries by that text, so a new table only needs an
            // entry here in the same form.
            objlist.Add("LEFT OUTER JOIN AmtClients ON ManagedSystems.ManagedSystem_ID = AmtClients.ManagedSystem_ID ");
            objlist.Add("LEFT OUTER JOIN  AmtFwModules ON ManagedSystems.ManagedSystem_ID = AmtFwModules.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("LEFT OUTER JOIN BMCs ON ManagedSystems.ManagedSystem_ID = BMCs.ManagedSystem_ID");
            objlist.Add("INNER JOIN  Applications ON ManagedSystems.ManagedSystem_ID = Applications.ManagedSystem_ID");
            objlist.Add("INNER JOIN HardwareSensors ON ManagedSystems.ManagedSystem_ID = HardwareSensors.ManagedSystem_ID ");
            objlist.Add("INNER JOIN LogicalDisks ON ManagedSystems.ManagedSystem_ID = LogicalDisks.ManagedSystem_ID");
            objlist.Add("INNER JOIN MemoryModules ON ManagedSystems.ManagedSystem_ID = MemoryModules.ManagedSystem_ID");
            objlist.Add("INNER JOIN NetworkAdapters ON ManagedSystems.ManagedSystem_ID = NetworkAdapters.ManagedSystem_ID");
            objlist.Add("INNER JOIN PhysicalDisks ON ManagedSystems.ManagedSystem_ID = PhysicalDisks.ManagedSystem_ID");
            objlist.Add("INNER JOIN  RaidControllers ON ManagedSystems.ManagedSystem_ID = RaidControllers.ManagedSystem_ID");
            objlist.Add("INNER JOIN  RaidPhysicalDisks ON ManagedSystems.ManagedSystem_ID = RaidPhysicalDisks.ManagedSystem_ID");
            objlist.Add("INNER JOIN RaidControllers.RaidController_ID = RaidPhysicalDisks.RaidController_ID) INNER JOIN RaidSets ON (ManagedSystems.ManagedSystem_ID = RaidSets.ManagedSystem_ID AND  RaidControllers.RaidController_ID = RaidSets.RaidController_ID) ");
            objlist.Add("INNER JOIN SerialPorts ON ManagedSystems.ManagedSystem_ID = SerialPorts.ManagedSystem_ID");
            objlist.Add("INNER JOIN  Slots ON ManagedSystems.ManagedSystem_ID = Slots.ManagedSystem_ID");
            objlist.Add("INNER JOIN Sites ON ManagedSystems.Site_ID = Sites.Site_ID");
            tickets = "INNER JOIN Sites ON ManagedSystems.Site_ID = Sites.Site_ID INNER JOIN SMTickets ON Sites.Site_ID = SMTickets.Site_ID INNER JOIN SMTicket_Comments ON SMTickets.Pk_Ticket = SMTicket_Comments.Pk_Ticket AND SMTickets.Pk_Ticket = SMTicket_Comments.Pk_Ticket";
            #endregion

            // Reapplied on every request because these grid settings are set in code rather than
            // in the markup.
            RadGrid1.ClientSettings.AllowColumnsReorder = true;
            RadGrid1.AllowSorting = true;
            
            // Page_Name value stored with reports saved from this page. The tree loaders and
            // node-click handlers query Save_Report for the same "Transaction" value.
            lblforsave.Text = "Transaction";
            // After InitializeCulture, lan[0] is "ru", "ja" or "en-US". This chain picks the
            // localized tree and filter XML files from that value.
            if (lan[0] == "de-de" || lan[0] == "de-DE")
            {
                if (!Page.IsPostBack)
                {
                    // The tree files must load before LOADCUSTOM, which indexes Nodes[0].Nodes[2]
                    // and Nodes[0].Nodes[5] of these trees.
                    RadTreeView3.LoadContentFile("germanXMLFiles\\germOTHERS.xml");
                    RadTreeView1.LoadContentFile("germanXMLFiles\\germTRANSACTION.xml");
                    RadTreeView2.LoadContentFile("germanXMLFiles\\germtransANdTicket.xml");
                    string myhpath = Server.MapPath("germanXMLFiles\\germtransactionfilter.xml");
                    // Clearing first replaces the English editors that Page_Init added instead of
                    // adding a second set.
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myhpath);
                    if (Session["node"] != null)
                    {

                        RadTreeNode htreefav1 = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
                        htreefav1.Expanded = true;

                    }
                    LOADCUSTOM();

                }

            }
            else if (lan[0] == "ru" || lan[0] == "ru-RU")
            {
                if (!Page.IsPostBack)
                {

                    RadTreeView3.LoadContentFile("russianXMLFiles\\russionOTHERS.xml");
                    RadTreeView1.LoadContentFile("russianXMLFiles\\russionTRANSACTION.xml");
                    RadTreeView2.LoadContentFile("russianXMLFiles\\russiontransANdTicket.xml");
                    string myhpath = Server.MapPath("russianXMLFiles\\russiontransactionfilter.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myhpath);
                    LOADCUSTOM();

                }

            }
            else if (lan[0] == "ja" || lan[0] == "ja-JP")
            {
                if (!Page.IsPostBack)
                {
                    RadTreeView3.LoadContentFile("japanXMLFiles\\japanOTHERS.xml");
                    RadTreeView1.LoadContentFile("japanXMLFiles\\japanTRANSACTION.xml");
                    RadTreeView2.LoadContentFile("japanXMLFiles\\japantransANdTicket.xml");
                    string myhpath = Server.MapPath("japanXMLFiles\\japantransactionfilter.xml");
                    RadFilter1.FieldEditors.Clear();
                    FillRadFilter(myhpath);
                    LOADCUSTOM();

                }
            }
            else
            {
                if (!Page.IsPostBack)
                {
                    // The English branch loads the trees and then fills the saved-report nodes
                    // inline, like LOADCUSTOM but without clearing the transaction node first.
                    RadTreeView3.LoadContentFile("XmlFile\\OTHERS.xml");
                    RadTreeView1.LoadContentFile("XmlFile\\TRANSACTION.xml");
                    
                    RadTreeView2.LoadContentFile("XmlFile\\transANDticket.xml");
                    // Saved reports are split by Page_Name: reports of other pages go under
                    // RadTreeView2's sixth child, "Transaction" reports under RadTreeView1's third
                    // child, and "TicketingSummary" reports under RadTreeView3's third child. A
                    // tree file with fewer children throws ArgumentOutOfRangeException, which the
                    // catch below shows.
                    DataTable ttec = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
                    DataTable tds = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
                    DataTable tds2 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");
                    RadTreeNode htreefav = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
                    htreefav.ForeColor = System.Drawing.Color.DarkBlue;
                    htreefav.Font.Bold = true;
                    RadTreeNode htreefav2 = new RadTreeNode("TICKETING CUSTOM REPORTS");
                    htreefav2.ForeColor = System.Drawing.Color.DarkBlue;
                    htreefav2.Font.Bold = true;
                    if (Session["node"] != null)
                    {
                        htreefav.Expanded = true;

                    }
                    for (int ettyi = 0; ettyi < ttec.Rows.Count; ettyi++)
                    {
                        String afav = ttec.Rows[ettyi]["Report_Name"].ToString();

                        RadTreeView2.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(afav));
                        RadTreeView2.Nodes[0].Nodes[5].Font.Bold = true;
                        RadTreeView2.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
                        // Each report of another page also gets a hidden link button whose ID is
                        // the report name and whose click runs Restore.
                        LinkButton dynamicLink = new LinkButton();
                        dynamicLink.ID = ttec.Rows[ettyi].ItemArray[0].ToString();
                        dynamicLink.Attributes.Add("runat", "server");
                        dynamicLink.Text = ttec.Rows[ettyi]["Report_Name"] + "<br/>";
                        dynamicLink.Click += new EventHandler(Restore);
                        panel1.Controls.Add(dynamicLink);
                        panel1.Visible = false;
                    }
                    for (int ettyi = 0; ettyi < tds.Rows.Count; ettyi++)
                    {
                        String reportName = tds.Rows[ettyi]["Report_Name"].ToString();

                        RadTreeView1.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(reportName));

                        RadTreeView1.Nodes[0].Nodes[2].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[0].Font.Bold = true;
                        RadTreeView1.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    for (int ettyi = 0; ettyi < tds2.Rows.Count; ettyi++)
                    {
                        String reportName = tds2.Rows[ettyi]["Report_Name"].ToString();

                        RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(reportName));

                        RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;

                        RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    // Makes second-level nodes xx-small in all three trees. Deeper saved-report
                    // nodes keep the default size.
                    foreach (RadTreeNode t1 in RadTreeView1.Nodes)
                    {
                        foreach (RadTreeNode t2 in t1.Nodes)
                        {
                            t2.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode t1 in RadTreeView2.Nodes)
                    {
                        foreach (RadTreeNode t2 in t1.Nodes)
                        {
                            t2.Style["font-size"] = "xx-small";
                        }
                    }
                    foreach (RadTreeNode t1 in RadTreeView3.Nodes)
                    {
                        foreach (RadTreeNode t2 in t1.Nodes)
                        {
                            t2.Style["font-size"] = "xx-small";
                        }
                    }
                }
            }
            // These labels hold state between postbacks through view state and are never shown to
            // the user. Hiding them does not clear their Text.
            lblfilterexp.Visible = false;
            lblwhereexp.Visible = false;
            lblnodevalue.Visible = false;
            lblnodetext.Visible = false;
            lblreporterror.Visible = false;
            lblreportname.Visible = false;
            lblforsave.Visible = false;

            btnsave.Visible = false;
            // The Save button is shown only when lblreportname carries the name of a loaded saved
            // report.
            if (lblreportname.Text != "")
            {
                btnsave.Visible = true;
            }
            if (!IsPostBack)
            {

                // The first request binds the base report with no added columns or filter. Later
                // requests rebind from the event handlers and from RadFilter1_PreRender.
                filll();

                styleee();
                RadGrid1.GroupingSettings.CaseSensitive = false;
                RadGrid1.ShowGroupPanel = true;
                RadGrid1.ClientSettings.AllowDragToGroup = true;
            }
            // Session["node"] holds the name of a report picked on another page before it
            // redirected here. atrans is cleared first so that Restore does not try to remove
            // columns the new page instance never added. The name string is passed as sender, but
            // Restore reads Session["node"] itself.
            if (Session["node"] != null)
            {
                atrans = "";
                string smyval;
                smyval = Session["node"].ToString();
                Restore(smyval, e);
            }
        }

        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }

        finally
        {
            // The connection is closed even when loading failed. The error message has already
            // been put on lblerror.
            Con.Close();
        }
    }
  
    #region Functionality Start
    /// <summary>
    /// For multi culture
    /// </summary>
  
    protected override void InitializeCulture()
    {
        lan = Request.UserLanguages;
        
            if (lan[0] == "ru")
            {

                Session["culture"] = "ru-RU";
                UICulture = "ru-RU";
                Culture = "ru-RU";
                // CreateSpecificCulture drives number and date formatting, and the neutral-capable
                // constructor drives resource lookup.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru-RU");
                base.InitializeCulture();
            }
           
            else if (lan[0] == "ja")
            {

                Session["culture"] = "ja-JP";
                UICulture = "ja-JP";
                Culture = "ja-JP";
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja-JP");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ja-JP");
                base.InitializeCulture();

            }

            else
            {
                lan[0] = "en-US";
                Session["culture"] = lan[0];
                UICulture = lan[0];
                Culture = lan[0];
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(lan[0]);
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lan[0]);
                base.InitializeCulture();

            }
        

    }
    /// <summary>
    /// To load custom reports in tree view
    /// </summary>
    public void LOADCUSTOM()
    {
        RadTreeView1.Nodes[0].Nodes[2].Nodes.Clear();
        DataTable ttec = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name<>'Transaction' and Page_Name<>'TicketingSummary'");
        DataTable tds = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='Transaction'");
        DataTable tds2 = objbal.ExecuteQuery("select Report_Name,Report_String from dbo.Save_Report where Page_Name='TicketingSummary'");
        RadTreeNode htreefav = new RadTreeNode("TRANSACTION CUSTOM REPORTS");
        htreefav.ForeColor = System.Drawing.Color.DarkBlue;
        htreefav.Font.Bold = true;
        RadTreeNode htreefav2 = new RadTreeNode("TICKETING CUSTOM REPORTS");
        htreefav2.ForeColor = System.Drawing.Color.DarkBlue;
        htreefav2.Font.Bold = true;
        if (Session["node"] != null)
        {
            htreefav.Expanded = true;

        }
        for (int ettyi = 0; ettyi < ttec.Rows.Count; ettyi++)
        {
            String afav = ttec.Rows[ettyi]["Report_Name"].ToString();

            RadTreeView2.Nodes[0].Nodes[5].Nodes.Add(new RadTreeNode(afav));
            RadTreeView2.Nodes[0].Nodes[5].Font.Bold = true;
            RadTreeView2.Nodes[0].Nodes[5].ForeColor = System.Drawing.Color.DarkBlue;
            LinkButton dynamicLink = new LinkButton();
            dynamicLink.ID = ttec.Rows[ettyi].ItemArray[0].ToString();
            dynamicLink.Attributes.Add("runat", "server");
            dynamicLink.Text = ttec.Rows[ettyi]["Report_Name"] + "<br/>"; ;
            dynamicLink.Click += new EventHandler(Restore);
            panel1.Controls.Add(dynamicLink);
            panel1.Visible = false;
        }
        for (int ettyi = 0; ettyi < tds.Rows.Count; ettyi++)
        {
            // This local atrans hides the session-backed property inside the loop, so the property
            // is left unchanged.
            String atrans = tds.Rows[ettyi]["Report_Name"].ToString();

            RadTreeView1.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(atrans));

            RadTreeView1.Nodes[0].Nodes[2].Font.Bold = true;

            RadTreeView1.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
        }
        for (int ettyi = 0; ettyi < tds2.Rows.Count; ettyi++)
        {
            String atrans = tds2.Rows[ettyi]["Report_Name"].ToString();

            RadTreeView3.Nodes[0].Nodes[2].Nodes.Add(new RadTreeNode(atrans));

            RadTreeView3.Nodes[0].Nodes[2].Font.Bold = true;

            RadTreeView3.Nodes[0].Nodes[2].ForeColor = System.Drawing.Color.DarkBlue;
        }
    }
    /// <summary>
    /// To Restore the custom report
    /// </summary>
    public void Restore(object sender, EventArgs e)
    {
        if (Session["node"] != null)
        {
            string skin = "";
            string reportstring = "";
            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";
            try
            {
                #region Concat to Restore

                // atrans starts with a comma, so Split gives one empty entry followed by one entry
                // per added column. The loop therefore removes length minus one columns, always at
                // index 2, so the first two columns (date and details) stay. For example,
                // ",A.x,B.y" gives 3 parts and removes 2 columns.
                if (atrans != "")
                {
                    string[] strarray;

                    strarray = atrans.Split(',');
                    {
                        Session["OldCount"] = strarray.Length;
                        int intValue = Convert.ToInt32(Session["OldCount"].ToString());
                        GridBoundColumn Column = new GridBoundColumn();
                        int y = 2;
                        for (int i = 0; i < (intValue - 1); i++)
                        {
                            RadGrid1.MasterTableView.Columns.RemoveAt(y);
                            Column.DataField = "";
                            Column.HeaderText = "";
                            Column.UniqueName = "";
                        }
                    }
                }

                #endregion
                // Resets the count recorded above so that later handlers do not use a value from
                // this report.
                Session["OldCount"] = null;
               
                btnsave.Visible = true;
                // Grouping and filter expressions from the previous report are cleared before the
                // saved layout is loaded, so they cannot mix with the restored ones.
                RadGrid1.MasterTableView.GroupByExpressions.Clear();
                RadGrid1.Rebind();
                string restrst = "";
                RadFilter1.RootGroup.Expressions.Clear();
                string nodereportname1 = Session["node"].ToString();
              
                RadFilter1.RootGroup.Expressions.Clear();
                GridSettingsPersister persister1 = new GridSettingsPersister(RadGrid1);

                // The report name is escaped before it is placed in the literal. A name such as
                // "Q1's" becomes 'Q1''s' in the SQL.
                reportstring = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");

                // GridSettingsPersister applies the saved layout string to RadGrid1 before
                // loadsavenode re-adds the bound columns.
                persister1.LoadSettings(reportstring);

                skin = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");



                restrst = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");


                atrans = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");
                // loadsavenode reads these two session copies rather than atrans and atext, so
                // they must be set before it runs.
                Session["savedtreetogridcolumns"] = atrans.ToString();
                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");
                Session["Savedtreetogridcolumnsheadertext"] = atext;

                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");
                Label1.Text = lblreportname.Text;
                // The base "Transaction Report" title keeps the Delete button hidden. Any other
                // loaded report name shows it.
                if (Label1.Text != "Transaction Report")
                {
                    btndelete.Visible = true;

                }
                // Raw saved filter text. Whether it is empty decides below whether filter state is
                // loaded and re-applied.
                Session["fexp"] = restrst;


                atrans = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");

                SavedQuery = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");
                // A non-null Session["sqlfrmdb"] marks a saved report as loaded.
                // RadFilter1_ApplyExpressions and RadGrid1_PageIndexChanged then choose fillsave
                // or loadsavenode instead of filll.
                Session["sqlfrmdb"] = SavedQuery;

                SavedJoins = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");
                Session["joinsfrmsql"] = SavedJoins;
                // Saved joins seed all three join holders, so later column additions extend them
                // instead of starting over.
                Session["join"] = SavedJoins;
                join = SavedJoins;

                SavedFilterJoins = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");


                // Joins added for filter tables are kept apart, so that addcolumn2grid and
                // AddColumnToGrid do not add the same table's join twice.
                Session["ffjoin"] = SavedFilterJoins;
                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname1) + "'");



                // The saved skin name is applied to each styled control and kept in
                // Session["color"] for later requests.
                RadComboBox2.SelectedItem.Text = skin;
                RadComboBox2.Skin = skin;
                RadGrid1.Skin = skin;
                RadFilter1.Skin = skin;
                btnsave.Skin = skin;
                btnsaveas.Skin = skin;
                RadWindowManager1.Skin = skin;
                txtreportname.Skin = skin;
                RadComboBox2.Skin = skin;
                Session["color"] = skin;

                // The filter tree is rebuilt from ExpressionPersister.Load, not from restrst.
                // restrst only decides whether that happens.
                if (restrst != "")
                {

                    ExpressionPersister expressionPersister = new ExpressionPersister();
                    ((IStateManager)RadFilter1.RootGroup).LoadViewState(expressionPersister.Load());
                    RadFilter1.RecreateControl();

                }

                else
                {

                    RadFilter1.RecreateControl();

                }

                // All four branches call loadsavenode, so the column rebuild runs whatever the
                // label and atrans values are.
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (atrans != "")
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
                    if (atrans != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }

                }

                // Firing the apply command raises RadFilter1_ApplyExpressions, which turns the
                // restored filter into a WHERE clause and rebinds. With no saved filter, the
                // rebind comes from loadsavenode.
                if (restrst != "")
                {
                    RadFilter1.FireApplyCommand();
                }
                
                Session["ExpressionState"] = null;
            }


            catch (Exception evt)
            {
                // A failed restore abandons the session, which drops all the session-held report
                // state for the next request.
                Session.Abandon();
                EventLog.logging.LogError(evt, "check Exception");
                lblerror.Text = evt.Message;
                lblerror.Visible = true;
            }

            finally
            {
                Con.Close();
            }
        }
    }
    /// <summary>
    /// To load the initial report before any selection and values
    /// </summary>
    private void filll()
    {
        try
        {
            // The select text is split in the middle of the second SUBSTRING call. query1 starts
            // at "SMTransactions.Log_Date, 109)…", and only that tail is stored in
            // Session["fillquery"].
            string querystring1 = "SELECT DATENAME (weekday, SMTransactions.Log_Date) + ', ' + SUBSTRING(CONVERT(VARCHAR(26), SMTransactions.Log_Date, 109), 1, 20) + ' '+ SUBSTRING(CONVERT(VARCHAR(26),";
            // With atrans and strconca both empty, the query selects only date and Details and
            // groups by Log_Date and Details. Each list starts with a comma, so it attaches to the
            // preceding column in both clauses.
            string query1 = "SMTransactions.Log_Date, 109), 25,26) as date, SMTransactions.Details " + atrans + "  " + strconca + "  FROM SMTransactions GROUP BY SMTransactions.Log_Date,SMTransactions.Details  " + atrans + " " + strconca;
            // AddColumnToGrid searches this stored tail to see whether a node value is already
            // part of the query, and the save methods store it in the query column.
            Session["fillquery"] = query1.ToString();
            DataTable table1 = objbal.ExecuteQuery(querystring1 + query1);

            RadGrid1.DataSource = table1;
            RadGrid1.GroupingEnabled = true;
            styleee();
            RadGrid1.DataBind();
            
            bool hasFilter = false;
            // Only leaf expressions count. An empty nested group alone does not trigger
            // re-applying the filter.
            foreach (RadFilterExpression expression in RadFilter1.RootGroup.Expressions)
            {
                if (!(expression is RadFilterGroupExpression))
                    hasFilter = true;
            }
            if (hasFilter)
            {
                RadFilter1.FireApplyCommand();
            }
        }
        catch (Exception evt)
        {
            Session["flag5"] = null;
            lblerror.Visible = true;
            lblerror.Text = evt.Message;
            // An exception message containing "invocation" is replaced by the total-overflow text,
            // and Session["flag5"] is set to "active" for condition to read. Other messages are
            // shown as they are.
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag5"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(evt, "check Exception");
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// To load the report after selecting Where and values 
    /// </summary>
    private void fillwhere()
    {
        try
        {
            string query = "";
            
            if (lblwhereexp.Text != "" && Session["ffjoin"] != null)
            {
                string ffjoin = Session["ffjoin"].ToString();
                string querystring = "SMTransactions.Log_Date, 109), 25,26) as date, SMTransactions.Details " + atrans + " " + strconca + " FROM SMTransactions GROUP BY SMTransactions.Log_Date,SMTransactions.Details  " + atrans + "  " + strconca + " ";
                query = "SELECT DATENAME (weekday, SMTransactions.Log_Date) + ', ' + SUBSTRING(CONVERT(VARCHAR(26), SMTransactions.Log_Date, 109), 1, 20) + ' '+ SUBSTRING(CONVERT(VARCHAR(26), SMTransactions.Log_Date, 109), 25,26) as date, SMTransactions.Details  " + atrans + " " + strconca + " FROM SMTransactions " + lblwhereexp.Text + "GROUP BY SMTransactions.Log_Date,SMTransactions.Details  " + atrans + " " + strconca + " ";
                Session["fillwherequery"] = querystring.ToString();

            }
            if (lblwhereexp.Text != "" && Session["ffjoin"] == null)
            {
                string querystring = "SMTransactions.Log_Date, 109), 25,26) as date, SMTransactions.Details " + atrans + " " + strconca + " FROM SMTransactions GROUP BY SMTransactions.Log_Date,SMTransactions.Details  " + atrans + "  " + strconca + " ";
                query = "SELECT DATENAME (weekday, SMTransactions.Log_Date) + ', ' + SUBSTRING(CONVERT(VARCHAR(26), SMTransactions.Log_Date, 109), 1, 20) + ' '+ SUBSTRING(CONVERT(VARCHAR(26), SMTransactions.Log_Date, 109), 25,26) as date, SMTransactions.Details  " + atrans + " " + strconca + " FROM SMTransactions " + lblwhereexp.Text + "GROUP BY SMTransactions.Log_Date,SMTransactions.Details  " + atrans + "  " + strconca + " ";
                Session["fillwherequery"] = querystring.ToString();

            }

            // The grid is bound before grouping is enabled and styleee runs. In filll and
            // fillsave, those steps come before DataBind.
            DataTable table1 = objbal.ExecuteQuery(query);

            RadGrid1.DataSource = table1;

            RadGrid1.DataBind();

            RadGrid1.GroupingEnabled = true;
            styleee();
        }
        catch (Exception evt)
        {
            Session["flag5"] = null;
            lblerror.Visible = true;
            lblerror.Text = evt.Message;
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag5"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(evt, "check Exception");
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// To load report after opening the saved report
    /// </summary>

    public void fillsave()
    {
        try
        {
            string query = "SELECT DATENAME (weekday, SMTransactions.Log_Date) + ', ' + SUBSTRING(CONVERT(VARCHAR(26), SMTransactions.Log_Date, 109), 1, 20) + ' '+ SUBSTRING(CONVERT(VARCHAR(26),SMTransactions.Log_Date, 109), 25,26) as date, SMTransactions.Details ";
            query = query + atrans + "  " + strconca + " FROM SMTransactions GROUP BY SMTransactions.Log_Date,SMTransactions.Details " + atrans + "  " + strconca;
            DataTable table1 = objbal.ExecuteQuery(query);


            RadGrid1.DataSource = table1;
            RadGrid1.GroupingEnabled = true;
            styleee();
            RadGrid1.DataBind();
        }
        catch (Exception evt)
        {
            Session["flag5"] = null;
            lblerror.Visible = true;
            lblerror.Text = evt.Message;
            if (lblerror.Text.Contains("invocation"))
            {
                Session["flag5"] = "active";
                lblerror.Text = "Total Not Possible for this Column because Total Value Exceeding the Limit (2100000000)";
            }
            EventLog.logging.LogError(evt, "check Exception");
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// It will decide which load to be executed whether fill() or fillwhere()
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
        catch (Exception evt)
        {
            lblerror.Visible = true;
            // When Session["flag5"] is "active", the overflow advice is shown both on the label
            // and as a RadAlert pointing to the aggregate menu. The flag is cleared afterwards
            // either way.
            if (Session["flag5"] == "active")
            {
                lblerror.Text = "Total Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select 'None' Option to Continue";
                RadWindowManager1.RadAlert("Total <br /><b>Not Possible for this column because Total Value Exceeding The Limit (2100000000). Go to AggregateContext Menu and Select Option - None - to Continue<br />", 500, 200, "Total Overflow", "callBackFn");
            }
            else
            {
                lblerror.Text = evt.Message;
            }
            Session["flag5"] = null;
            EventLog.logging.LogError(evt, "check Exception");
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// To provide styles to radgrid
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
    /// Doubles single quotes so a value can stand inside a SQL string literal
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    #endregion
    #region Events

    /// <summary>
    /// Raised when the filter is applied. It turns the expression tree into SQL text, works out
    /// which tables that text mentions, and collects the join clauses those tables need that join
    /// does not already have. It then builds the WHERE label and rebinds through fillwhere,
    /// fillsave or filll. On a first request with a saved report title in Label1, it first reloads
    /// that report through RadTreeView1_NodeClick.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        try
        {
            if (!this.Page.IsPostBack)
            {
                if (Label1.Text != "Transaction Report")
                {
                    // Session["node"] is cleared so that RadTreeView1_NodeClick, which only acts
                    // when the key is null, will load the report. FindNodeByText throws when no
                    // node has that text, and the catch below shows the message.
                    Session["node"] = null;

                    RadTreeView1.UnselectAllNodes();
                    RadTreeView1.FindNodeByText(Label1.Text).Selected = true;
                    RadTreeView1_NodeClick(sender, null);
                }
            }
            // Only a first expression that is a string single-value filter on
            // SMTransactions.Fk_User is converted, from the user name the user typed to the user
            // key stored in the table. RadTreeView1_NodeClick does the reverse when it loads a
            // saved filter.
            if (e.ExpressionRoot.Expressions.Count > 0 && e.ExpressionRoot.Expressions[0] is RadFilterSingleValueExpression<string>)
            {
                if (((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).FieldName == "SMTransactions.Fk_User")
                {
                    ((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).Value = UserDetails.GetUserPkFromUserName(((RadFilterSingleValueExpression<string>)e.ExpressionRoot.Expressions[0]).Value);
                }
            }
            // The filter state is saved after the Fk_User conversion, so the stored state holds
            // the key rather than the name.
            new ExpressionPersister().Save(((IStateManager)e.ExpressionRoot).SaveViewState());
            RadGrid1.GroupingEnabled = true;
            RadFilterSqlQueryProvider provider = new RadFilterSqlQueryProvider();
            provider.ProcessGroup(e.ExpressionRoot);
            string filterResult = provider.Result;
            lblfilterexp.Text = filterResult;
            System.Collections.ArrayList tokens = new System.Collections.ArrayList();
            System.Collections.ArrayList tableNames = new System.Collections.ArrayList();
            string tableName = "";
            int tokenCount = 0;
            int tokenIndex = 0;
            // Scans the SQL text word by word for column references. A word with "(" and "." such
            // as "([SMTransactions].[Details]" has "NOT(" or "(" removed, is split at the first
            // ".", and has its brackets removed, which gives "SMTransactions". A word with "." but
            // no ")" is handled the same way without removing "(". tokenIndex follows loopIndex,
            // and tokenCount indexes the token just added.
            for (int loopIndex = 0; loopIndex < lblfilterexp.Text.Split(' ').Length; loopIndex++)
            {
                int nextCount = tokenCount + 1;
                string token = null;

                if (lblfilterexp.Text.Split(' ')[tokenIndex].Contains('(') && lblfilterexp.Text.Split(' ')[tokenIndex].Contains('.'))
                {
                    if (lblfilterexp.Text.Split(' ')[tokenIndex].Contains("NOT("))
                    {
                        token = lblfilterexp.Text.Split(' ')[tokenIndex].Replace("NOT(", "");
                    }
                    else
                    {
                        token = lblfilterexp.Text.Split(' ')[tokenIndex].Replace('(', ' ');
                    }
                    tokens.Add(token);
                    string[] tokenArray = (string[])tokens.ToArray(typeof(string));

                    string[] nameParts = tokenArray[tokenCount].Split('.');
                    string trimmedName = nameParts[0].Replace("[", " ").Trim();
                    tableName = trimmedName.Replace("]", "").Trim();
                    tableNames.Add(tableName);
                    tokenCount = nextCount;
                }
                else if (!lblfilterexp.Text.Split(' ')[tokenIndex].Contains(')') && lblfilterexp.Text.Split(' ')[tokenIndex].Contains('.'))
                {
                    if (lblfilterexp.Text.Split(' ')[tokenIndex].Contains("NOT("))
                    {
                        token = lblfilterexp.Text.Split(' ')[tokenIndex].Replace("NOT(", "");
                    }
                    else
                    {
                        token = lblfilterexp.Text.Split(' ')[tokenIndex].ToString();
                    }
                    tokens.Add(token);
                    string[] tokenArray = (string[])tokens.ToArray(typeof(string));

                    string[] nameParts = tokenArray[tokenCount].Split('.');
                    string trimmedName = nameParts[0].Replace("[", " ").Trim();
                    tableName = trimmedName.Replace("]", "").Trim();
                    tokenCount = nextCount;
                    tableNames.Add(tableName);
                }
                tokenIndex++;
            }

            string[] tableArray = (string[])tableNames.ToArray(typeof(string));
            // Each table is looked up once, however many conditions mention it.
            string[] distinctTables = tableArray.Distinct().ToArray<string>();
            int columncount = distinctTables.Count();
            Session["Fjoin"] = null;
            // Session["Fjoin"] starts as null each time. Concatenating null with a string gives
            // "", so the first match stores " " plus the clause.
            for (int tableIndex = 0; tableIndex < columncount; tableIndex++)
            {
                ArrayList joinList = objlist;
                for (int joinIndex = 0; joinIndex < joinList.Count; joinIndex++)
                {
                    string joinEntry = joinList[joinIndex].ToString();

                    // A clause is added only when it contains " Table ON" and join does not yet
                    // hold that table's join. This keeps the filter joins and the column joins
                    // from repeating each other.
                    if ((joinEntry.Contains(" " + distinctTables[tableIndex] + " ON")) && !(join.Contains(distinctTables[tableIndex] + " ON")))
                    {
                        string matchedJoin = joinList[joinIndex].ToString();
                        Session["Fjoin"] = Session["Fjoin"] + " " + matchedJoin;
                    }

                }
                // The running value is copied to Session["ffjoin"] after each table, which
                // fillwhere checks and the save methods store as filterjoin.
                if (Session["Fjoin"] != null)
                {
                    string filterJoins = Session["Fjoin"].ToString();

                    Session["ffjoin"] = filterJoins;
                }
            }

            if (lblfilterexp.Text.Trim() != "")
            {
                // ReportBal.FieldNamesInParentheses rewrites the filter text. Its result becomes
                // the stored filter text and, prefixed with " WHERE ", the clause fillwhere
                // inserts.
                string whereText = ReportBal.FieldNamesInParentheses(lblfilterexp.Text);
                lblwhereexp.Text = " WHERE " + whereText.ToString().Trim();
                lblfilterexp.Text = whereText.ToString();
                Session["RadFilterExpressions"] = whereText.ToString();

                // lblfilterexp was just set, so fillwhere runs here whenever the rewritten text is
                // non-empty.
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
            }

            // When the filter is empty, a loaded saved report is rebound with fillsave and the
            // base report with filll.
            if (Session["sqlfrmdb"] != null && lblfilterexp.Text == "")
            {
                fillsave();
            }
            else if (lblfilterexp.Text == "")
            {
                filll();
            }

        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// Data is bound explicitly by the fill methods. This handler only keeps sorting enabled.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        RadGrid1.AllowSorting = true;
        
    }
    /// <summary>
    /// Runs when grid grouping changes. It takes the column name from the first word of the group
    /// expression, removes each strconca entry that contains that name, and, when the table is no
    /// longer used, removes its join from join. For example, with strconca ",Sites.Name" and a
    /// column name of "Name", matchedGroups is ",Sites.Name" and tableParts[1] is "Sites". The
    /// match is a substring test, so "Name" also matches an entry such as "HostName".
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
            RadGrid1.GroupingEnabled = true;
            RadGrid1.DataBind();
            string groupExpression = e.Expression.Expression;
            string[] expressionParts = groupExpression.Split(' ');// Extracting name of the column to be sort the grid
            string columnName = expressionParts[0];// COnverting it into string
            string matchedGroups = "";
            #region for converting string into string arrary
            string groupString = strconca;
            string[] groupParts = groupString.Split(',');
            for (int i = 0; i < groupParts.Length; i++)
            {
                if (groupParts[i].Contains(columnName))
                {
                    matchedGroups = matchedGroups + "," + groupParts[i].ToString();
                }
            }
            string matchedCopy = matchedGroups;
            string[] dotParts = matchedCopy.Split('.');
            string tablePart = dotParts[0];
            string[] tableParts = tablePart.Split(',');

            #endregion
            // When nothing matches, matchedGroups is "" and tableParts has a single element, so
            // this guard keeps tableParts[1] from being read.
            if (strconca != "" && matchedGroups != "")
            {

                // Replace removes the collected matches as one string, so it only takes effect
                // when they sit next to each other in strconca.
                strconca = strconca.Replace(matchedGroups, "");
                if (atrans != "")
                {
                    // The join is kept while another column of the same table is still in strconca
                    // or atrans.
                    if (!strconca.Contains(tableParts[1]) && !atrans.Contains(tableParts[1]))
                    {
                        string joinText;
                        if (Session["join"] != null)
                        {
                            joinText = Session["join"].ToString();
                        }
                        else
                        {
                            // Falls back to the joins read from the saved report. If that key is
                            // also null, ToString throws and the catch logs it.
                            joinText = Session["joinsfrmsql"].ToString();
                            join = joinText;
                        }
                        System.Collections.ArrayList joinList = objlist;
                        for (int joinIndex = 0; joinIndex < joinList.Count; joinIndex++)
                        {
                            string joinEntry = joinList[joinIndex].ToString();
                            if ((joinEntry.Contains(tableParts[1] + " ON")))
                            {
                                string matchedJoin = joinList[joinIndex].ToString();
                                string remainingJoins = joinText.Replace(matchedJoin, "");
                                Session["join"] = remainingJoins;
                                join = remainingJoins;
                            }
                        }
                    }
                }

                if (atrans == "")
                {
                    if (!(strconca.Contains(tableParts[1])))
                    {
                        string joinText;
                        if (Session["join"] != null)
                        {
                            joinText = Session["join"].ToString();
                        }
                        else
                        {
                            joinText = Session["joinsfrmsql"].ToString();
                            join = joinText;
                        }
                        System.Collections.ArrayList joinList = objlist;
                        for (int joinIndex = 0; joinIndex < joinList.Count; joinIndex++)
                        {
                            string joinEntry = joinList[joinIndex].ToString();
                            if ((joinEntry.Contains(tableParts[1] + " ON")))
                            {
                                string matchedJoin = joinList[joinIndex].ToString();
                                string remainingJoins = joinText.Replace(matchedJoin, "");
                                Session["join"] = remainingJoins;
                                join = remainingJoins;
                            }

                        }
                    }
                }
            }
            // The WHERE label is rebuilt from the stored filter text before fillwhere runs.
            if (lblwhereexp.Text.Trim() != "" && lblfilterexp.Text.Trim() != "")
            {

                lblwhereexp.Text = " WHERE " + lblfilterexp.Text.ToString().Trim();
                if (lblnodval.Text != "" || lblfilterexp.Text != "")
                {
                    fillwhere();
                }
            }

            // filll also runs when a group node value exists, so both fills can run in one call
            // when a filter is active.
            if (lblnodval.Text != "" || lblfilterexp.Text == "")
            {
                filll();
            }
        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }

    }
    /// <summary>
    /// Adds one row made of the node's text and value to the first two columns of dt, then rebinds
    /// the grid to that table.
    /// </summary>
    private void AddRowToGrid(DataTable dt, RadTreeNode node)
    {
        string[] s1 = { node.Text, node.Value };
        dt.Rows.Add(s1);
        RadGrid1.DataSource = dt;
        RadGrid1.DataBind();
    }
    /// <summary>
    ///  Treeview with drag drop abilities
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {
        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;
        RadTreeViewDropPosition dropPosition = e.DropPosition;
        if (destNode != null)
        {
            if (!(sourceNode.TreeView.SelectedNodes.Count > 1))
            {
                PerformDragAndDrop(dropPosition, sourceNode, destNode);
            }

            else if (sourceNode.TreeView.SelectedNodes.Count > 1)
            {


                // With multi-select on, each selected node is moved separately to the same
                // destination and position.
                foreach (RadTreeNode selectedNode in sourceNode.TreeView.SelectedNodes)
                {
                    RadTreeNode movedNode = selectedNode;

                    PerformDragAndDrop(dropPosition, movedNode, destNode);
                }

            }
        }
        else if (e.HtmlElementID == RadGrid1.GroupPanel.ClientID)
        {

            System.Data.DataTable dt = (System.Data.DataTable)(Session["DataTable"]);
            foreach (RadTreeNode node in e.DraggedNodes)
            {
                sourceNode = node;

                // The grid is rebound before each group field is added, so the change starts from
                // the current data.
                RadGrid1.Rebind();
                AddColumnToGrid(dt, sourceNode);

            }
        }
        else if (e.HtmlElementID == RadGrid1.ClientID)
        {
            DataTable dt = (DataTable)(Session["DataTable"]);
            foreach (RadTreeNode node in e.DraggedNodes)
            {
                sourceNode = node;
                addcolumn2grid();
            }
        }
    }

    /// <summary>
    /// Moves a node inside the tree. Dropping a node onto itself or onto one of its descendants is
    /// ignored, because that would create a cycle. Otherwise the node is detached and then inserted
    /// as a child, before or after the destination.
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
                if (!sourceNode.IsAncestorOf(destNode))
                {
                    destNode.Nodes.Add(sourceNode);
                }
                return;
            case RadTreeViewDropPosition.Above:
                destNode.InsertBefore(sourceNode);
                return;
            case RadTreeViewDropPosition.Below:
                destNode.InsertAfter(sourceNode);
                return;


        }
    }
    /// <summary>
    /// Adds the selected tree node as a grid column. If a column with the same header already
    /// exists and either its value is in atrans or the column is visible, it shows an alert and
    /// stops. Otherwise it adds the needed join, appends the header to atext and the value to
    /// atrans, adds a bound column with a Count footer, and rebinds. For example, the value
    /// "Sites.Name" adds the join containing "Sites ON" and gives DataField "Name".
    /// </summary>
    public void addcolumn2grid()
    {
        SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {
            string emsg = "";
            string strheader = RadTreeView1.SelectedNode.Text;
            string selectedText = RadTreeView1.SelectedNode.Text.ToString();
            for (int columnIndex = 0; columnIndex < RadGrid1.Columns.Count; columnIndex++)
                if (RadGrid1.Columns[columnIndex].HeaderText == strheader)
                {
                    if (RadGrid1.Columns[columnIndex].HeaderText == strheader)
                    {
                        if (atrans.Contains(RadTreeView1.SelectedNode.Value))
                        {
                            emsg = strheader + " Already Exist";
                        }
                        if (emsg == "")
                        {
                            if (RadGrid1.Columns.FindByUniqueName(selectedText).Visible)
                            {
                                emsg = strheader + " Already Exist";
                            }
                        }

                    }
                    else
                    {
                        emsg = "";
                    }

                }

            if (emsg != "")
            {
                RadWindowManager1.RadAlert(emsg, 200, 100, "Column Exists", "callBackFn");
                return;
            }

            // Node values must have the form Table.Column. A value without a dot makes a1[1]
            // throw, and the catch shows the message.
            string atrans1 = RadTreeView1.SelectedNode.Value;
            string[] a1 = atrans1.Split('.');
            string astring = a1[1].ToString();
            // Joins are considered only when the value is not already in atrans.
            if (atrans.IndexOf(RadTreeView1.SelectedNode.Value) == -1)
            {
                System.Collections.ArrayList joinList = objlist;
                string ffj = "";
                if (Session["ffjoin"] != null)
                {
                    ffj = Session["ffjoin"].ToString();
                }
                else if (Session["ffjoin"] == null)
                {
                    ffj = "";
                }

                if (Session["join"] == "")
                {
                    Session["join"] = null;

                }
                if (Session["join"] != null)
                {
                    for (int i = 0; i < joinList.Count; i++)
                    {
                        string joinEntry = joinList[i].ToString();
                        string currentJoin = Session["join"].ToString();
                        // A clause is taken when it belongs to the node's table and neither the
                        // current joins nor the filter joins already hold it. Each match rebuilds
                        // join as that clause followed by the existing Session["join"], so with
                        // several matches only the last one is kept.
                        if (joinEntry.Contains(a1[0] + " ON") && !currentJoin.Contains(a1[0] + " ON") && !ffj.Contains(a1[0] + " ON"))
                        {
                            join = joinEntry;
                            join = join + " " + Session["join"];
                        }
                    }
                    Session["join"] = join;
                }

                if (Session["join"] == null)
                {
                    for (int i = 0; i < joinList.Count; i++)
                    {
                        string joinEntry = joinList[i].ToString();
                        if (joinEntry.Contains(a1[0] + " ON") && !ffj.Contains(a1[0] + " ON"))
                        {
                            join = joinEntry;
                            join = join + " " + Session["join"];
                        }
                    }
                    Session["join"] = join;
                }

            }
            // atext and atrans grow together with a leading comma each time. loadsavenode depends
            // on this when it pairs headers with values by index.
            atext = atext + "," + RadTreeView1.SelectedNode.Text;
            string stran1 = RadTreeView1.SelectedNode.Value;
            atrans = atrans + "," + stran1;
            RadTreeView1.ShowLineImages = true;
            // A width above 100% leaves room for the added columns.
            RadGrid1.MasterTableView.Width = Unit.Percentage(110);
            GridBoundColumn Column = new GridBoundColumn();
            RadGrid1.MasterTableView.Columns.Add(Column);

            Column.DataField = astring;
            Column.UniqueName = RadTreeView1.SelectedNode.Text.ToString();
            Column.HeaderText = RadTreeView1.SelectedNode.Text.ToString();
            // Every added column shows a Count aggregate in the footer, labelled with the node
            // text.
            Column.Aggregate = GridAggregateFunction.Count;
            Column.FooterAggregateFormatString = RadTreeView1.SelectedNode.Text.ToString() + " Count: {0}";
            RadGrid1.GroupingEnabled = true;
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
            Con.Close();

        }

        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();

        }
    }
    /// <summary>
    /// To load report after selecting columns from tree view and resotring the saved report
    /// </summary>
    public void loadsavenode()
    {


        SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        try
        {
            Session["OldCount"] = null;
            // If either session key is missing, ToString throws and the error is shown on
            // lblerror.
            string strConcatenated1 = Session["savedtreetogridcolumns"].ToString();
            string strConcatenatedheader1 = Session["Savedtreetogridcolumnsheadertext"].ToString();
            string atranst1 = strConcatenated1;
            string[] a11;
            string[] int1;
            int1 = strConcatenatedheader1.Split(',');
            a11 = atranst1.Split(new char[] { ',' });
            GridBoundColumn Column;
            int va = 1;
            for (int x1 = 1; x1 < (strConcatenatedheader1.Split(new char[] { ',' }).Length); x1++)
            {
                Session["OldCount"] = a11.Length;
                Column = new GridBoundColumn();
                RadGrid1.MasterTableView.Columns.Add(Column);
                string[] att1;
                // The inner loop assigns the same DataField on every pass. Only a11[va] is used.
                for (int ay = 1; ay < (strConcatenatedheader1.Split(new char[] { ',' }).Length); ay++)
                {
                    att1 = a11[va].Split(new char[] { '.' });
                    Column.DataField = att1[1].ToString();
                }
                Column.HeaderText = int1[va].ToString();
                Column.UniqueName = int1[va].ToString();
                va++;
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
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }


    }
    /// <summary>
    /// Treeview with drag and drop to columns in radgrid
    /// </summary>
    public void AddColumnToGrid(DataTable dt, RadTreeNode node)
    {
        try
        {
            string selectedValue = RadTreeView1.SelectedNode.Value.ToString();
            string previousQuery = "";
            #region fillquery
            // The filtered tail stored by fillwhere, when present, replaces the unfiltered one
            // stored by filll.
            if (Session["fillquery"] != null)
            {
                previousQuery = Session["fillquery"].ToString();

            }
            #endregion
            #region fillwherequery
            if (Session["fillwherequery"] != null)
            {
                previousQuery = Session["fillwherequery"].ToString();
            }
            #endregion

            if (!(previousQuery.Contains(selectedValue)))
            {
                lblnodetext.Text = "";
                lblnodevalue.Text = "";
                string filterJoins = "";
                if (Session["ffjoin"] != null)
                {
                    filterJoins = Session["ffjoin"].ToString();
                }
                else if (Session["ffjoin"] == null)
                {
                    filterJoins = "";
                }
                // strconca takes the whole current atrans plus the new value. For example, atrans
                // ",A.x" and node "B.y" add ",A.x,B.y". All of these go into SELECT and GROUP BY.
                strconca = strconca + atrans + "," + node.Value.ToString();

                string nodeValue = node.Value;// Global variable which stores the name of the columns dragged from treeview
                string[] a1 = nodeValue.Split('.');

                #region tableliat for join
                System.Collections.ArrayList joinList = objlist;
                if (Session["join"] != null)
                {
                    for (int i = 0; i < joinList.Count; i++)
                    {
                        string joinEntry = joinList[i].ToString();
                        string currentJoin = Session["join"].ToString();
                        // Same rule as in addcolumn2grid: the table's clause is added unless the
                        // column joins or the filter joins already hold it, and with several
                        // matches the last one is kept.
                        if (joinEntry.Contains(a1[0] + " ON") && (!currentJoin.Contains(a1[0] + " ON")) && !filterJoins.Contains(a1[0] + " ON"))
                        {
                            join = joinEntry;
                            join = join + " " + Session["join"];
                        }
                    }
                    Session["join"] = join;
                }
                else
                {
                    for (int i = 0; i < joinList.Count; i++)
                    {
                        string joinEntry = joinList[i].ToString();
                        if (joinEntry.Contains(a1[0] + " ON") && !filterJoins.Contains(a1[0] + " ON"))
                        {
                            join = joinEntry;
                            join = join + " " + Session["join"];
                        }
                    }
                    Session["join"] = join;
                }
                #endregion

                // The two labels hold the value and the text the other way round from their names.
                // The group header below reads lblnodevalue as the node text.
                lblnodetext.Text = node.Value.ToString();
                lblnodevalue.Text = node.Text.ToString();
                lblnodval.Text = "";
                RadGrid1.GroupingEnabled = true;
                RadGrid1.ShowGroupPanel = true;

                RadGrid1.ClientSettings.AllowDragToGroup = true;
                RadGrid1.ClientSettings.AllowColumnsReorder = true;
                SqlConnection Con = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

                #region After combining columns to table

                if (lblfilterexp.Text == "")
                {
                    filll();
                }
                else
                {
                    fillwhere();
                }

                RadGrid1.GroupingEnabled = true;
                // The select field shows the node text before " for current group: ". The group-by
                // field groups on the column name and uses the full Table.Column value as its
                // alias.
                GridGroupByExpression expression = new GridGroupByExpression();


                GridGroupByField groupByField = new GridGroupByField();

                groupByField = new GridGroupByField();

                groupByField.HeaderText = lblnodevalue.Text.ToString();

                groupByField.FieldName = a1[1];

                groupByField.HeaderValueSeparator = " for current group: ";

                expression.SelectFields.Add(groupByField);

                groupByField = new GridGroupByField();

                groupByField.FieldName = a1[1];

                groupByField.FieldAlias = node.Value.ToString();

                expression.GroupByFields.Add(groupByField);

                RadGrid1.MasterTableView.GroupByExpressions.Add(expression);

                RadGrid1.DataBind();



                // A non-empty lblnodval makes later handlers such as RadGrid1_GroupsChanging and
                // RadGrid1_PageIndexChanged take their rebind paths.
                lblnodval.Text = node.Value.ToString();
                #endregion

                Con.Close();
            }
            else
            {
                // The column is already in the query, so the grid is rebound unchanged and the
                // user is told to group from the grid instead.
                condition();
                RadWindowManager1.RadAlert("Column <br /><b> Already</b>Exists in Report.You Can Group the Column From Table Only<br />", 300, 100, "Column Already Exists", "callBackFn");
            }
        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }

    }
    /// <summary>
    /// Each change flips the current setting rather than reading the checkbox.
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
    /// To Show Totals
    /// </summary>
    protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
    {
        try
        {
            GridColumn column = RadGrid1.MasterTableView.GetColumn(e.Argument);
            GridFooterItem footer = RadGrid1.MasterTableView.GetItems(GridItemType.Footer)[0] as GridFooterItem;
            #region Check data type
            string typee = column.DataType.ToString();
            if (typee.Contains("Int"))
            {
                string FieldName = ((GridBoundColumn)column).DataField.ToString();

                string a2 = "";
                if (lblfilterexp.Text == "")
                {
                    a2 = " FROM SMTransactions ";
                }
                else
                {

                    a2 = " FROM SMTransactions " + lblwhereexp.Text;
                }
                long totall = Convert.ToInt64(objbal.ExecuteStringQuery("select sum(" + FieldName + ") as " + FieldName + " " + a2 + "  "));
                footer[column.UniqueName].Text = "TOTAL :" + (totall.ToString());
            }
            else
            {
                RadWindowManager1.RadAlert("Total <br /><b> NOT ALLOWED for this Field <br />", 200, 100, "Total Fail", "callBackFn");
            }

            #endregion

        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// After columns are reordered, the grid is rebound with the unfiltered query.
    /// </summary>
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {
        filll();
    }
    /// <summary>
    /// Rebinds for a new page. When a saved report is loaded, it first removes the columns whose
    /// DataField matches each atrans entry, taking the part after the dot, because loadsavenode
    /// adds them again. With both a filter and a saved report, fillwhere runs first and
    /// loadsavenode then binds a second time.
    /// </summary>
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {
        try
        {
            #region Concatenation to page  change
            string sels1;
            if (atrans != "" && Session["sqlfrmdb"] != null)
            {
                string[] strarray;
                // RemoveEmptyEntries drops the empty entry before the leading comma, so every
                // remaining entry names a real column.
                strarray = atrans.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                {
                    Session["OldCount1"] = strarray.Length;
                    int intValue = Convert.ToInt32(Session["OldCount1"].ToString());
                    for (int i = 0; i < intValue; i++)
                    {
                        sels1 = null;
                        if (strarray[i].Contains('.'))
                        {
                            sels1 = strarray[i].Split('.')[1];
                        }
                        else
                        {
                            sels1 = strarray[i];
                        }
                        RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(sels1));
                    }
                }
            }
            #endregion

            #region after concatenation conditions
            if (lblnodval.Text != "" || lblfilterexp.Text != "")
            {
                fillwhere();
            }
            if (Session["sqlfrmdb"] != null)
            {
                loadsavenode();
            }
            else if (lblfilterexp.Text == "")
            {
                filll();
            }
            #endregion

            RadGrid1.DataBind();

        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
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
    /// Sorting rebinds through condition so that the current filter is kept.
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
    /// Turns grid paging on or off to match the checkbox and rebinds in either case.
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
    /// Deletes the saved report named by Label1 and reloads the page. Response.Redirect ends the
    /// current response.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {
        string cmdstre = "DELETE FROM Save_Report WHERE Report_Name ='" + EscapeSql(Label1.Text) + "'";
        objbal.ExecuteNonQuery(cmdstre);
        Response.Redirect("TransactionReport.aspx");
    }
    /// <summary>
    /// Saves the report in one of three ways. With no typed name and no loaded report, it inserts a
    /// new row named "Custom Report" plus MAX(Report_Id)+1 (MAX 7 gives "Custom Report8", and an
    /// empty table gives "Custom Report1"). With no typed name but a loaded report, it updates that
    /// row. With a typed name, it hands over to saveas. Firing the filter first brings the WHERE
    /// state and the stored queries up to date.
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {

        try
        {
            RadFilter1.FireApplyCommand();
            string av = "";
            string skin = RadComboBox2.SelectedItem.Text;

            if (txtreportname.Text == "" && lblreportname.Text == "")
            {
                string user = "user";
                GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                string filterstr;
                // The filter settings are saved only so the inserts below can check them for null.
                filterstr = RadFilter1.SaveSettings();
                Session[user] = persister.SaveSettings();
                string settings;
                settings = (string)Session[user];
                LinkButton dynamicLink = new LinkButton();
                dynamicLink.ID = "Restore Settings" + count;
                dynamicLink.Text = txtreportname.Text;
                // The scalar comes back as "" when the table has no rows, which the check below
                // handles.
                string countt = objbal.ExecuteStringQuery("select MAX(Report_Id) from dbo.Save_Report");
                string countt2 = "";
                if (countt != "")
                {
                    countt2 = "Custom Report" + (Convert.ToInt32(countt) + 1);
                }
                else
                {
                    countt2 = "Custom Report" + 1;
                }

                dynamicLink.Text = countt2;
                // A non-null Session["ExpressionState"] marks a filter as present. The filtered
                // query tail and the filter joins are then stored with it, while the unfiltered
                // branch stores the fillquery tail.
                if (Session["ExpressionState"] != null)
                {

                    string ma = "";
                    if (Session["ffjoin"] == null)
                    {
                        ma = null;
                    }
                    else
                    {
                        ma = Session["ffjoin"].ToString();
                    }
                    // A non-empty atext means columns were added, so the tree string and header
                    // text are stored too.
                    if (atext != "" && filterstr != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            av = Session["fillwherequery"].ToString();
                        }

                        string strviewState = Session["ExpressionState"].ToString();
                        string cmdstrr = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin, showPreviousSystems) values ('" + EscapeSql(settings) + "','" + countt2 + "','" + EscapeSql(atrans) + "','" + EscapeSql(strviewState) + "', '" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(av) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(ma) + "','False')";
                        objbal.ExecuteNonQuery(cmdstrr);
                    }
                    if (atext == "" && filterstr != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            av = Session["fillwherequery"].ToString();
                        }

                        string strviewState = Session["ExpressionState"].ToString();

                        string cmdstrr = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins,filterjoin, showPreviousSystems) values ('" + EscapeSql(settings) + "','" + countt2 + "','" + EscapeSql(strviewState) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(av) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(ma) + "','False' )";
                        objbal.ExecuteNonQuery(cmdstrr);
                    }
                }

                else
                {
                    if (Session["fillquery"] != null)
                    {
                        av = Session["fillquery"].ToString();
                    }
                    if (atext != "")
                    {
                        string cmdstrr = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins, showPreviousSystems) values ('" + EscapeSql(settings) + "','" + countt2 + "','" + EscapeSql(atrans) + "','','" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(av) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','False')";
                        objbal.ExecuteNonQuery(cmdstrr);
                    }
                    if (atext == "")
                    {
                        string cmdstrr = "insert into Save_Report (Report_String,Report_Name,Report_filterstring,Page_Name,skin,query,groupstr,joins, showPreviousSystems) values ('" + EscapeSql(settings) + "','" + countt2 + "','" + EscapeSql(atrans) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(av) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','False')";
                        objbal.ExecuteNonQuery(cmdstrr);
                    }
                }
                dynamicLink.EnableViewState = true;
                dynamicLink.Click += new EventHandler(RestoreClick);
                panel1.Controls.Add(dynamicLink);
                txtreportname.Text = "";

                // After an insert the filter is cleared and the tree list is reloaded, so the new
                // report appears under the transaction node.
                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                RadFilter1.RootGroup.Expressions.Clear();
                Session["ExpressionState"] = "";
                LOADCUSTOM();
            }
            // Updates the row named by lblreportname with the current layout, columns, joins,
            // query, skin and filter state.
            if (txtreportname.Text == "" && lblreportname.Text != "")
            {
                string user = "user";
                GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                string filterstr;
                filterstr = RadFilter1.SaveSettings();
                Session[user] = persister.SaveSettings();
                string settings;
                settings = (string)Session[user];
                LinkButton dynamicLink = new LinkButton();
                string ma = "";
                if (Session["ffjoin"] == null)
                {
                    ma = null;
                }
                else
                {
                    ma = Session["ffjoin"].ToString();
                }
                {
                    if (Session["ExpressionState"] != null)
                    {
                        if (Session["fillwherequery"] != null)
                        {
                            av = Session["fillwherequery"].ToString();
                        }

                        if (atext != "")
                        {
                            // Replaces the first character of atext with a comma. For example,
                            // ",A,B" stays ",A,B", while "xA" becomes ",A". loadsavenode expects
                            // the leading comma because it skips index 0.
                            string stext = "," + atext.Remove(0, 1);

                            string strviewState = Session["ExpressionState"].ToString();
                            string cmdstrr = " update Save_Report set Report_String = '" + EscapeSql(settings) + "',Report_filterstring='" + EscapeSql(strviewState) + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString = '" + EscapeSql(atrans) + "',Report_TreeText='" + EscapeSql(stext) + "',skin='" + EscapeSql(skin) + "',query='" + EscapeSql(av) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(ma) + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cmdstrr);
                        }
                        else
                        {
                            string stext = "";

                            string strviewState = Session["ExpressionState"].ToString();
                            string cmdstrr = " update Save_Report set Report_String = '" + EscapeSql(settings) + "',Report_filterstring='" + EscapeSql(strviewState) + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString = '" + EscapeSql(atrans) + "',Report_TreeText='" + EscapeSql(stext) + "', skin='" + EscapeSql(skin) + "',query='" + EscapeSql(av) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(ma) + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cmdstrr);
                        }
                    }
                    else
                    {
                        if (atext != "")
                        {
                            if (Session["fillquery"] != null)
                            {
                                av = Session["fillquery"].ToString();
                            }
                            string strviewState = "";
                            string stext = "," + atext.Remove(0, 1);
                            string cmdstrr = " update Save_Report set  Report_String = '" + EscapeSql(settings) + "',Report_filterstring='" + EscapeSql(strviewState) + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString ='" + EscapeSql(atrans) + "',Report_TreeText='" + EscapeSql(stext) + "', skin='" + EscapeSql(skin) + "',query='" + EscapeSql(av) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(ma) + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cmdstrr);
                        }
                        else if (atext == "")
                        {
                            if (Session["fillquery"] != null)
                            {
                                av = Session["fillquery"].ToString();
                            }
                            string strviewState = "";
                            string stext = "";
                            string cmdstrr = " update Save_Report set  Report_String = '" + EscapeSql(settings) + "',Report_filterstring='" + EscapeSql(strviewState) + "',Report_Name ='" + EscapeSql(lblreportname.Text) + "',Report_TreeString ='" + EscapeSql(atrans) + "',Report_TreeText='" + EscapeSql(stext) + "', skin='" + EscapeSql(skin) + "',query='" + EscapeSql(av) + "',groupstr='" + EscapeSql(strconca) + "',joins='" + EscapeSql(join) + "',filterjoin='" + EscapeSql(ma) + "'  where Report_Name='" + EscapeSql(lblreportname.Text) + "'";
                            objbal.ExecuteNonQuery(cmdstrr);
                        }

                    }
                }
                panel1.Controls.Add(dynamicLink);
                txtreportname.Text = "";

                Session["RadFilterExpressions"] = RadFilter1.SaveSettings();
                Session["ExpressionState"] = "";
                LOADCUSTOM();
                // The success alert is shown only for updates. New rows saved above get no alert.
                RadWindowManager1.RadAlert("Report <br /><b>Saved</b>Succesfully.<br />", 200, 100, "Save Status", "callBackFn");
            }
            // A typed name always goes through saveas, which checks the name and inserts a new
            // row.
            if (txtreportname.Text != "")
            {
                saveas();
            }

            Session["ExpressionState"] = "";
        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
    }
    /// <summary>
    /// It will perform the 'save as' function of custom report
    /// </summary>
    public void saveas()
    {
        
        try
        {
            string skin = RadComboBox2.SelectedItem.Text;
            
            RadFilter1.FireApplyCommand();
            string av = "";
            string ma = null;
            if (Session["join"] != null)
            {
                ma = Session["join"].ToString();
            }
            // cav is "" when no row has this name, which is the only case in which a new row is
            // inserted.
            string cav = objbal.ExecuteStringQuery("select Report_Id from dbo.Save_Report where Report_Name='" + EscapeSql(txtreportname.Text) + "'");
            if (txtreportname.Text != "")
            {
                if ((txtreportname.Text.Length > 0 && txtreportname.Text.Length < 50) & (cav == ""))
                {
                    string user = "user";
                    GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                    string filterstr;
                    if (lblfilterexp.Text != "")
                    {
                        filterstr = RadFilter1.SaveSettings();
                    }
                    Session[user] = persister.SaveSettings();
                    string settings;
                    settings = (string)Session[user];
                    LinkButton dynamicLink = new LinkButton();
                    dynamicLink.ID = "Restore Settings" + count;
                    dynamicLink.Text = txtreportname.Text;

                    // The comparison with "TRANSACTION REPORT" is case-sensitive.
                    if ((Session["ExpressionState"] == null || lblfilterexp.Text == "") && Label1.Text == "TRANSACTION REPORT")
                    {
                        string ma1 = "";
                        if (Session["ffjoin"] == null)
                        {
                            ma1 = null;
                        }
                        else
                        {
                            ma1 = Session["ffjoin"].ToString();
                        }
                        
                        if (Session["fillquery"] != null)
                        {
                            av = Session["fillquery"].ToString();
                        }
                        string cmdstr = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(settings) + "','" + EscapeSql(txtreportname.Text) + "','" + EscapeSql(atrans) + "','','" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(av) + "','" + EscapeSql(strconca) + "','" + EscapeSql(join) + "','" + EscapeSql(ma1) + "','False')";
                        objbal.ExecuteNonQuery(cmdstr);
                        dynamicLink.EnableViewState = true;
                        dynamicLink.Click += new EventHandler(RestoreClick);
                        panel1.Controls.Add(dynamicLink);

                        txtreportname.Text = "";

                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();

                        RadFilter1.RootGroup.Expressions.Clear();
                        RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");

                    }
                    else
                    {
                        string ma1 = "";
                        if (Session["ffjoin"] == null)
                        {
                            ma1 = null;
                        }
                        else
                        {
                            ma1 = Session["ffjoin"].ToString();
                        }
                        if (Session["fillwherequery"] != null)
                        {
                            av = Session["fillwherequery"].ToString();
                        }
                        string strviewState = "";
                        if (Session["ExpressionState"] != null)
                        {
                            strviewState = Session["ExpressionState"].ToString();
                        }
                        else
                        {
                            strviewState = "";
                        }
                        string cmdstr = "insert into Save_Report (Report_String,Report_Name,Report_TreeString,Report_filterstring,Report_TreeText,Page_Name,skin,query,groupstr,joins,filterjoin,showPreviousSystems) values ('" + EscapeSql(settings) + "','" + EscapeSql(txtreportname.Text) + "','" + EscapeSql(atrans) + "','" + EscapeSql(strviewState) + "', '" + EscapeSql(atext) + "','" + EscapeSql(lblforsave.Text) + "','" + EscapeSql(skin) + "','" + EscapeSql(av) + "','" + EscapeSql(strconca) + "','" + EscapeSql(ma) + "','" + EscapeSql(ma1) + "','False')";
                        objbal.ExecuteNonQuery(cmdstr);
                        dynamicLink.EnableViewState = true;
                        dynamicLink.Click += new EventHandler(RestoreClick);
                        panel1.Controls.Add(dynamicLink);

                        txtreportname.Text = "";

                        Session["RadFilterExpressions"] = RadFilter1.SaveSettings();

                        Session["ExpressionState"] = "";
                        RadWindowManager1.RadAlert("Report <br /><b>Saved </b>Successfully!.<br />", 200, 100, "Save As Status", "callBackFn");

                    }
                    // Clearing the expression state keeps the next save from treating the filter
                    // as still present.
                    Session["ExpressionState"] = null;

                }
                // txtreportname is cleared after a successful insert, so these checks only fire
                // when the insert did not run. If the name is unused, its length was out of range.
                // If it is in use, it is a duplicate.
                if (txtreportname.Text != "" && cav == "")
                {
                    RadWindowManager1.RadAlert("Report Name <br /><b>Should be </b>Less than 50 Characters<br />", 200, 100, "Enter Correctly", "callBackFn");
                    lblreporterror.Text = "Report Name Should be Less than 50 Characters";
                    lblreporterror.Visible = true;
                    txtreportname.Focus();
                    txtreportname.Text = "";
                }
                if (txtreportname.Text != "" && cav != "")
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
            LOADCUSTOM();
        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// To Save as Report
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
    /// Page method called from client script with session enabled. It clears the session-backed
    /// report state and abandons the session. Abandon takes effect at the end of the request, so
    /// the keys nulled after it still apply to the session object in use now.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static void ClientNodeClicked()
    {
        #region null all session variables
        atrans = "";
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
        #endregion
    }
    /// <summary>
    /// Applies the chosen skin to each styled control and keeps it in Session["color"] for later
    /// requests and for saves.
    /// </summary>
    protected void RadComboBox2_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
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
    /// Runs on every render. It makes the filter's context menu scroll at 250 pixels, clears
    /// Session["node"] so that a report handed over by another page is restored only once, rebinds
    /// the grid through condition, and applies the session culture to the filter.
    /// </summary>
    protected void RadFilter1_PreRender(object sender, EventArgs e)
    {
        try
        {
            RadContextMenu contextMenu = this.RadFilter1.FindControl("rfContextMenu") as RadContextMenu;
            contextMenu.EnableAutoScroll = true;
            contextMenu.DefaultGroupSettings.Height = Unit.Pixel(250);
            Session["node"] = null;
            condition();
            if (Session["culture"] != null)
            {
                RadFilter1.Culture = new CultureInfo(Session["culture"].ToString());
                RadFilter1.RecreateControl();
            }
        }
        catch (Exception evt)
        {
            EventLog.logging.LogError(evt, "check Exception");
            lblerror.Text = evt.Message;
            lblerror.Visible = true;
        }
        finally
        {
            Con.Close();
        }
    }
    /// <summary>
    /// Opens a saved report of another page. The report's Page_Name picks the target page, and the
    /// name is left in Session["node"] so that page can restore it. Only Assetlist,
    /// TicketingSummary, AssetSummary and OperatingSystem lead to a redirect.
    /// </summary>
    protected void RadTreeView2_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string htreevw2 = RadTreeView2.SelectedNode.Text;
        string pageName = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(htreevw2) + "'");
        if ((pageName != "TicketingSummary" || pageName != "Transaction") && (Session["node"] == null))
        {
            if (pageName == "Assetlist")
            {
                Session["node"] = htreevw2;
                Response.Redirect("Assetlist.aspx");
            }
            if (pageName == "TicketingSummary")
            {
                Session["node"] = htreevw2;
                Response.Redirect("Ticketing Summary.aspx");
            }
            if (pageName == "AssetSummary")
            {
                Session["node"] = htreevw2;
                Response.Redirect("AssetSummary.aspx");
            }
            if (pageName == "OperatingSystem")
            {
                Session["node"] = htreevw2;
                Response.Redirect("OperatingSystem Summary.aspx");
            }

        }
    }
    /// <summary>
    /// Redirects to the ticketing summary page with the report name in Session["node"], but only
    /// for TicketingSummary reports and when no report name is already waiting.
    /// </summary>
    protected void RadTreeView3_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        string htreevw4 = RadTreeView3.SelectedNode.Text;
        string pageName = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(htreevw4) + "'");
        if (pageName == "TicketingSummary" && Session["node"] == null)
        {
            Session["node"] = htreevw4;
            Response.Redirect("Ticketing Summary.aspx");
        }
    }
    /// <summary>
    /// Loads a saved Transaction report on this page without a redirect, in the same way as
    /// Restore. It runs only when the clicked report is not the one already shown and no report
    /// name is waiting in session. Unlike Restore, it removes the old columns by DataField,
    /// converts the Fk_User filter value back to a user name, and applies the filter only on
    /// postbacks.
    /// </summary>
    protected void RadTreeView1_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        // Clearing view state drops control state from the previous report before the new one is
        // loaded.
        this.ViewState.Clear();
        string skin = "";
        atext = "";
        string htreevw = RadTreeView1.SelectedNode.Text;
        string pageName = objbal.ExecuteStringQuery("select Page_Name from dbo.Save_Report where Report_Name='" + EscapeSql(htreevw) + "'");
        if (pageName == "Transaction" && (htreevw != Label1.Text) && (Session["node"] == null))
        {
            Session["node"] = null;
            string reportstring = "";
            string skin1 = "";
            lblerror.Text = "";
            lblwhereexp.Text = "";
            lblfilterexp.Text = "";
            try
            {
                #region Concat to Restore
                if (atrans != "")
                {
                    string[] strarray;
                    // RemoveEmptyEntries drops the empty entry before the leading comma. Each
                    // remaining entry's column part identifies the column to remove.
                    strarray = atrans.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    {
                        Session["OldCount1"] = strarray.Length;
                        int intValue = Convert.ToInt32(Session["OldCount1"].ToString());
                        for (int i = 0; i < intValue; i++)
                        {
                            string sels1 = null;
                            if (strarray[i].Contains('.'))
                            {
                                sels1 = strarray[i].Split('.')[1];
                            }
                            else
                            {
                                sels1 = strarray[i];
                            }
                            RadGrid1.MasterTableView.Columns.Remove(RadGrid1.MasterTableView.Columns.FindByDataField(sels1));
                        }
                    }
                }
                #endregion
                Session["OldCount1"] = null;
                btnsave.Visible = true;
                RadGrid1.MasterTableView.GroupByExpressions.Clear();
                RadGrid1.Rebind();
                RadFilter1.RootGroup.Expressions.Clear();
                string nodereportname = RadTreeView1.SelectedNode.Text;
                RadFilter1.RootGroup.Expressions.Clear();
                GridSettingsPersister persister = new GridSettingsPersister(RadGrid1);
                skin1 = objbal.ExecuteStringQuery("select Report_String from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                persister.LoadSettings(skin1);
                skin = objbal.ExecuteStringQuery("select skin from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                reportstring = objbal.ExecuteStringQuery("select Report_filterstring from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                atrans = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                Session["savedtreetogridcolumns"] = atrans.ToString();
                atext = objbal.ExecuteStringQuery("select Report_TreeText from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                Session["Savedtreetogridcolumnsheadertext"] = atext;
                lblreportname.Text = objbal.ExecuteStringQuery("select Report_Name from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                Label1.Text = lblreportname.Text;
                if (Label1.Text != "Transaction Report")
                {
                    btndelete.Visible = true;

                }
                Session["fexp"] = reportstring;


                atrans = objbal.ExecuteStringQuery("select  Report_TreeString from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");

                SavedQuery = objbal.ExecuteStringQuery("select  query from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                Session["sqlfrmdb"] = SavedQuery;

                SavedJoins = objbal.ExecuteStringQuery("select joins from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");
                Session["joinsfrmsql"] = SavedJoins;
                Session["join"] = SavedJoins;
                join = SavedJoins;

                SavedFilterJoins = objbal.ExecuteStringQuery("select filterjoin from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");

                Session["ffjoin"] = SavedFilterJoins;

                strconca = objbal.ExecuteStringQuery("select  groupstr from dbo.Save_Report where Report_Name='" + EscapeSql(nodereportname) + "'");

                RadComboBox2.SelectedItem.Text = skin;
                RadComboBox2.Skin = skin;
                RadGrid1.Skin = skin;
                RadFilter1.Skin = skin;
                btnsave.Skin = skin;
                btnsaveas.Skin = skin;
                RadWindowManager1.Skin = skin;
                txtreportname.Skin = skin;
                RadComboBox2.Skin = skin;
                Session["color"] = skin;

                if (reportstring != "")
                {
                    ExpressionPersister expressionPersister = new ExpressionPersister();
                    ((IStateManager)RadFilter1.RootGroup).LoadViewState(expressionPersister.Load());
                    // Reverses the name-to-key conversion done in RadFilter1_ApplyExpressions, so
                    // the filter shows a user name again.
                    if (RadFilter1.RootGroup.Expressions.Count > 0 && RadFilter1.RootGroup.Expressions[0] is RadFilterSingleValueExpression<string> && ((RadFilterSingleValueExpression<string>)RadFilter1.RootGroup.Expressions[0]).FieldName == "SMTransactions.Fk_User")
                    {
                        ((RadFilterSingleValueExpression<string>)RadFilter1.RootGroup.Expressions[0]).Value = UserDetails.GetUserNameFromUserPk(((RadFilterSingleValueExpression<string>)RadFilter1.RootGroup.Expressions[0]).Value);
                    }
                    RadFilter1.RecreateControl();
                }

                else
                {
                    RadGrid1.Rebind();
                    RadFilter1.RecreateControl();

                }

                // All four branches call loadsavenode, whatever the label and atrans values are.
                if (lblnodval.Text != "" || lblwhereexp.Text.Trim() != "")
                {
                    if (atrans != "")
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
                    if (atrans != "")
                    {
                        loadsavenode();
                    }
                    else
                    {
                        loadsavenode();
                    }

                }

                // On a first request, this method is called from RadFilter1_ApplyExpressions, so
                // firing the apply command there would raise that handler again. The IsPostBack
                // check skips it in that case.
                if (reportstring != "" && this.Page.IsPostBack)
                {
                    RadFilter1.FireApplyCommand();
                }
                Session["ExpressionState"] = null;
            }
            catch (Exception evt)
            {
                // A failed load clears atrans, so the next load does not try to remove columns
                // that were never added.
                atrans = "";
                EventLog.logging.LogError(evt, "check Exception");
                lblerror.Text = evt.Message;
                lblerror.Visible = true;
            }
            finally
            {
                Con.Close();
            }
        }
    }
    /// <summary>
    /// Formats grid rows and group headers. For data rows, the details text (which is "&amp;nbsp;"
    /// when empty) is rendered through Transaction.GetTextTransactionLogEntry. If the raw text has
    /// no "@@@", the Date cell, converted with Convert.ToDateTime, is appended after it. When a row
    /// has more than four cells, the user key is replaced by the user name.
    /// </summary>
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        if (e.Item is GridDataItem)
        {
            GridDataItem dataItem = (GridDataItem)e.Item as GridDataItem;
            string tranMessage = dataItem["Transactions Details"].Text;
            if (tranMessage != "&nbsp;")
            {
                bool isMsgHasData = false;
                if (!tranMessage.Contains("@@@"))
                {
                    isMsgHasData = true;
                }
                dataItem["Transactions Details"].Text = Transaction.GetTextTransactionLogEntry(tranMessage);
                if (isMsgHasData)
                {
                    dataItem["Transactions Details"].Text = (dataItem["Transactions Details"].Text) + (" ") + (Convert.ToDateTime(dataItem["Date"].Text));
                }
            }
            if (dataItem.Cells.Count > 4)
            {
                dataItem["user"].Text = UserDetails.GetUserNameFromUserPk(dataItem["user"].Text);
            }
        }
        else if (e.Item is GridGroupHeaderItem)
        {
            GridGroupHeaderItem item = (GridGroupHeaderItem)e.Item;
            String cellCont1 = item.DataCell.Text;
            String[] cellContentColNameAndValue;
            // Splits at the first colon only, so a value that contains a colon stays whole. For
            // example, "User: 12" gives the name "User" and the value "12". A header without a
            // colon throws when index 1 is read.
            cellContentColNameAndValue = cellCont1.Split(new Char[] { ':' }, 2);
            string columName, columValue;
            columName = cellContentColNameAndValue[0].Trim();
            columValue = cellContentColNameAndValue[1].Trim();
            if (columName == RadGrid1.Columns.FindByUniqueName("Transactions Details").HeaderText)
            {
                if (columValue != "&nbsp;")
                {
                    item.DataCell.Text = columName + ": " + Transaction.GetTextTransactionLogEntry(columValue);
                }
            }
            else if (RadGrid1.Columns.FindByUniqueNameSafe("user") != null && columName == RadGrid1.Columns.FindByUniqueName("user").HeaderText)
            {
                item.DataCell.Text = columName + ": " + UserDetails.GetUserNameFromUserPk(columValue);
            }
        }
    }

    /// <summary>
    /// Sets the export flag before items are created again for the PDF, so that ItemCreated applies
    /// the print formatting.
    /// </summary>
    protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
    {
        if (e.CommandName == "ExportToPdf") isPdfExport = true;
    }
    protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
    {
        if (isPdfExport)
        {
            FormatGridItem(e.Item);
        }
    }
    /// <summary>
    /// Print formatting for PDF export: header cells are bold 8px Arial and left-aligned, group
    /// header, group footer and footer rows are bold 7px Arial, data rows are 7px, and the command
    /// bar is hidden so it does not appear in the document.
    /// </summary>
    protected void FormatGridItem(GridItem item)
    {
        if (item is GridHeaderItem)
        {
            foreach (TableCell headerCell in item.Cells)
            {
                headerCell.Style.Add("font-weight", "bold");
                headerCell.Style.Add("font-size", "8px");
                headerCell.Style.Add("font-family", "Arial");
                headerCell.HorizontalAlign = HorizontalAlign.Left;
            }
        }
        else if (item is GridGroupHeaderItem || item is GridGroupFooterItem || item is GridFooterItem)
        {
            item.Style.Add("font-size", "7px");
            item.Style.Add("font-weight", "bold");
            item.Style.Add("font-family", "Arial");
        }
        else if (item is GridDataItem)
        {
            item.Style.Add("font-size", "7px");
        }
        else if (item is GridCommandItem)
        {
            item.Visible = false;
        }
    }
    #endregion
}
