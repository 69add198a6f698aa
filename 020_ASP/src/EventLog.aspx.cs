/*
 * Builds an event-log report page: it fills a site list box on the first request and, on a
 * postback, writes a report chosen by the hidden SubCMD form field. Both report handlers store the
 * chosen dates, filters and sites in cookies, ensure a reports/temp folder exists, and call
 * generateXmlReport. That method runs the proc_GetSqlEventLogPivot stored procedure through
 * GetELogRecords and RunSqlQuery_EventLogPivot, turns each row into XML nodes with readable event
 * names from GetEventType, and writes the XML to a file. The report file name goes into a cookie
 * and the request is handed to report.aspx.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.DataVisualization.Charting;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using System.Net;
using System.Linq;
using System.Security.Principal;
using System.DirectoryServices;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Collections.Generic;
using Path = System.IO.Path;


public partial class SMEventLog : System.Web.UI.Page
{
	protected string userName;
	/// <summary>
	/// Read from the "connectionString" entry of the configuration on every load, before any query
	/// runs.
	/// </summary>
	String ConnectionString;
	
	
	/// <summary>
	/// Hooks Page_Load to the Load event by hand, so Page_Load runs once per request after
	/// initialisation.
	/// </summary>
	override protected void OnInit(EventArgs e)
	{
		base.OnInit(e);
		this.Load += new EventHandler(this.Page_Load);
	}
	
	
	private void Page_Load(object sender, System.EventArgs e)
	{
		// The session must hold a CustomPrincipal under "customInfo"; a missing entry makes this
		// cast-and-dereference throw NullReferenceException before anything else runs.
		userName = ((CustomPrincipal)this.Page.Session["customInfo"]).UserName;
		
		// set connection string for SQL queries
		ConnectionString = ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString;
		
	    // The site list is bound only on the first request; on postbacks its items and selections
	    // come back from view state.
	    if(!IsPostBack) {
			
			populateDDLSiteList();
		}
		else {
			// The client-side script picks the report kind through this hidden field. "gen-xml"
			// runs the XML and Excel path, "gen-html" the XML path with the PDF flag, and any
			// other value renders the page without a report.
			String sExists = Request.Form["SubCMD"];
			if (sExists == "gen-xml") {
				xmlBtn_Click(sender, e);
			}
			else if (sExists == "gen-html") {
				htmlBtn_Click(sender, e);
			}
		}
	}
	
	#region datasource population
	/// <summary>
	/// Binds the site list box to the rows of proc_GetNodeGroupForProfile for the current user,
	/// filtered on "Site View". Binding raises DDLSiteList_OnDataBound, which then puts the default
	/// entry on top.
	/// </summary>
	protected void populateDDLSiteList() {
	
        using (SqlConnection con = new SqlConnection(ConnectionString))
        {   
			String GroupFilterCmd= "proc_GetNodeGroupForProfile";	
            using(SqlCommand cmd = new SqlCommand(GroupFilterCmd, con))
            {
               cmd.CommandType = CommandType.StoredProcedure;
	           cmd.CommandTimeout = 180;
	           // The group name is a fixed placeholder value sent to the procedure.
	           cmd.Parameters.Add("@GroupName", SqlDbType.VarChar, 128).Value = "__DummyGroup__";
			   cmd.Parameters.Add("@GroupType", SqlDbType.Int).Value= "1";
			   cmd.Parameters.Add("@GroupFilter", SqlDbType.VarChar, 128).Value= "Site View";
			   cmd.Parameters.Add("@AccountName", SqlDbType.VarChar, 128).Value= userName;
					
				// The connection was just created, so it is closed here; in this method the
				// @DBUser parameter is therefore added and the connection opened every time.
				if (cmd.Connection.State != ConnectionState.Open)
			    {
					cmd.Parameters.Add("@DBUser", SqlDbType.VarChar, 128).Value = "Redirector";
					cmd.Connection.Open();	
				}
				
	           // The list box reads the rows straight from the open reader during DataBind, so the
	           // connection has to stay open until DataBind returns.
	           SqlDataReader dr = cmd.ExecuteReader();
               DDLSiteList.DataSource = dr;
	           DDLSiteList.DataBind(); 
			}
		}
	}
	#endregion
	
	
	/// <summary>
	/// Runs after the list box is bound, so "Default Site View" goes in front of the rows from the
	/// database and becomes the one selected item.
	/// </summary>
	protected void DDLSiteList_OnDataBound(object sender, EventArgs e)
   {
        DDLSiteList.Items.Insert(0, new ListItem("Default Site View", "Default Site View"));
        DDLSiteList.SelectedIndex = 0;
   }

   protected void DDLSiteList_OnSelectedIndexChanged(object sender, EventArgs e)
   {	
   		string selitemtxt="";
			
   		// Walks the items from last to first, so selected values come out in reverse list order,
   		// each followed by a comma. With A and C selected the text is "C,A,".
   		for (int i=DDLSiteList.Items.Count-1;i>=0; i--)
  			{
  				if (DDLSiteList.Items[i].Selected == true) 
  				{
					selitemtxt+= DDLSiteList.Items[i].Value +',' ;
				}					
   			}
   }
   
   
   /// <summary>
   /// Writes the error text as an ErrOut element at the writer's current position, which inside the
   /// node loop puts it inside the node being written.
   /// </summary>
   protected void WM_Xml_ExceptionHandler(System.Xml.XmlTextWriter wr, string thisErr, int level)
   {
       wr.Formatting = System.Xml.Formatting.Indented;
       // Indentation is a setting of the whole writer, so after this call the rest of the document
       // is indented by this level instead of by 4.
       wr.Indentation = level;
	   
	   wr.WriteStartElement("ErrOut");
	   wr.WriteString(thisErr);
	   wr.WriteEndElement();
   }
   
	// For Undefined Dates when displaying report using Filters
	protected DateTime GetSDate(int choice, DateTime dtNow)
	{
		// Choice 0, 1 and 2 give the current time minus 24 hours, 7 days and 30 days. Any other
		// choice, such as 99, returns dtNow unchanged. The three cases read DateTime.Now again
		// instead of dtNow, so they can differ from dtNow by the time passed since it was taken.
		DateTime ret = dtNow;
		switch (choice)
		{
            case 0:
				ret = DateTime.Now.Subtract(new TimeSpan(24, 0, 0));
				break;
            case 1:
				ret = DateTime.Now.Subtract(new TimeSpan(7, 0, 0, 0));
				break;
            case 2:
				ret = DateTime.Now.Subtract(new TimeSpan(30, 0, 0, 0));
				break;
		}
		return ret;
	}

	protected DateTime GetEDate(int choice, DateTime dtNow)
	{
		// Choice 0, 1 and 2 all end at DateTime.Now read again here; any other value returns
		// dtNow.
		DateTime ret = dtNow;
		switch (choice)
		{
            case 0:
				ret = DateTime.Now;
				break;
            case 1:
				ret = DateTime.Now;
				break;
            case 2:
				ret = DateTime.Now;
				break;
		}
		return ret;
	}
   
	#region chart methods
	
	// EventLog Query
	protected DataTable GetELogRecords(DateTime dtStart, DateTime dtEnd, int filter, int filter2type, String ftext2type, DateTime dtNow, String selitemtxt, string agentType, string sortkey, string order) {
		
		// The table is replaced by the one from the stored procedure, so its name "SMEventLog"
		// does not reach the caller.
		DataTable retVal = new DataTable("SMEventLog");

		if (selitemtxt.EndsWith(",")) {
			// Drops a trailing comma, so "A,B," becomes "A,B". Text without one is left as it is.
			selitemtxt = selitemtxt.Remove(selitemtxt.LastIndexOf(","), 1);
		}
		
		// The reportOn form field chooses the query shape: "1" runs the single-site variant, and
		// any other value, including a missing field, runs the group variant.
		if ( Request.Form["reportOn"] != "1" ) {
				eventlog_LinkSqlGroup(ref retVal, dtStart, dtEnd, filter, filter2type, ftext2type, dtNow, selitemtxt, agentType, sortkey, order);
		}
		else {
			eventlog_LinkSqlSingle(ref retVal, dtStart, dtEnd, filter, filter2type, ftext2type, dtNow, selitemtxt, agentType, sortkey, order);
		}
		return retVal;
	}
	
	/// <summary>
	/// Group variant: asks for the pivot with includeip false, group type 1 and groupfilter 1, and
	/// puts the result into pdttable through the ref parameter.
	/// </summary>
	public void eventlog_LinkSqlGroup(ref DataTable pdttable, DateTime dtStart, DateTime dtEnd, int filter, int filter2type, String ftext2type, DateTime dtNow, String selitemtxt, string agentType, string sortkey, string order)
	{	
		int groupfilter = 1;
		
		// Calling proc_GetSqlEventLogPivot for returning records
		pdttable = RunSqlQuery_EventLogPivot(dtStart, dtEnd, filter, filter2type, ftext2type, false, 1, "", groupfilter, false, selitemtxt, agentType, sortkey, order);
		
	}
	
	/// <summary>
	/// Single-site variant: the selected site text is passed on as it is, with includeip true,
	/// group type 5 and groupfilter 0.
	/// </summary>
	public void eventlog_LinkSqlSingle(ref DataTable pdttable, DateTime dtStart, DateTime dtEnd, int filter, int filter2type, String ftext2type, DateTime dtNow, String selitemtxt, string agentType, string sortkey, string order)
	{	
		int groupfilter = 0;
		String sITSName  = selitemtxt;
		
		// Calling proc_GetSqlEventLogPivot for returning records
		pdttable = RunSqlQuery_EventLogPivot(dtStart, dtEnd, filter, filter2type, ftext2type, true, 5, "", groupfilter, false, sITSName, agentType, sortkey, order);
		
	}
	
	/// <summary>
	/// Opens its own connection, runs proc_GetSqlEventLogPivot and loads all rows into a new
	/// DataTable. Of its arguments, only the dates, filter2type, ftext2type, agentType, sortkey,
	/// order and the page's userName are sent as procedure parameters.
	/// </summary>
	protected DataTable RunSqlQuery_EventLogPivot(DateTime dtStart, DateTime dtEnd, int filter, int filter2type, String ftext2type, bool includeip, int grouptype, string groupname, int device, bool isfailing, String selitemtxt, string agentType, string sortkey, string order) 
	{
	    DataTable retValue = new DataTable();
		
		SqlConnection conn = new SqlConnection(ConnectionString);
		conn.Open();
		
		// Calling proc_GetSqlEventLogPivot for returning records;
		SqlCommand cmd = new SqlCommand("proc_GetSqlEventLogPivot", conn);
		// The pivot query may run up to 420 seconds before SqlCommand times out and throws.
		cmd.CommandTimeout = 420;
		cmd.CommandType = CommandType.StoredProcedure;

		// Dates go to the procedure as text without the time of day, formatted with the current
		// culture's month abbreviation. 5 March 2024 14:30 is sent as "05 Mar 2024".
		cmd.Parameters.Add("@SDate", SqlDbType.VarChar, 15).Value = dtStart.ToString("dd MMM yyyy");
		cmd.Parameters.Add("@EDate", SqlDbType.VarChar, 15).Value = dtEnd.ToString("dd MMM yyyy");
		cmd.Parameters.Add("@Filter2Type", SqlDbType.Int).Value = filter2type;
		cmd.Parameters.Add("@Filter2TypeStr", SqlDbType.VarChar, 15).Value = ftext2type;
		cmd.Parameters.Add("@AgentType", SqlDbType.VarChar, 15).Value = agentType;
		cmd.Parameters.Add("@AccountName", SqlDbType.VarChar, 128).Value = userName;
		cmd.Parameters.Add("@SortKey", SqlDbType.VarChar, 15).Value = sortkey;
		cmd.Parameters.Add("@SortOrder", SqlDbType.VarChar, 15).Value = order;
		
		// DataTable.Load reads every row before the reader and connection are released below.
		SqlDataReader dr = cmd.ExecuteReader();		
		retValue.Load(dr);
		cmd.Dispose();
		
		conn.Close();
		conn.Dispose();
	
		return retValue;	
	}
	
	#endregion
	
	/// <summary>
	/// Drops the first character, so "xabc" becomes "abc"; an empty string makes Remove throw
	/// ArgumentOutOfRangeException.
	/// </summary>
	protected String RemoveFirstChar(String inStr)
	{
		String retValue = "";
		retValue = inStr.Remove(0, 1);
		return retValue;
	}

	#region converters
	
	protected String DayOfWeekStr(int dow)
	{
		String retValue = "";

		// The number is read as a DayOfWeek, where 0 is Sunday and 6 is Saturday; any value
		// outside 0 to 6 returns an empty string.
		switch ((DayOfWeek)dow) {
			case DayOfWeek.Sunday: 
				retValue = Resources.SMResources.DaySunday;
				break;
			case DayOfWeek.Monday: 
				retValue = Resources.SMResources.DayMonday;
				break;
			case DayOfWeek.Tuesday: 
				retValue = Resources.SMResources.DayTuesday;
				break;
			case DayOfWeek.Wednesday: 
				retValue = Resources.SMResources.DayWednesday;
				break;
			case DayOfWeek.Thursday: 
				retValue = Resources.SMResources.DayThursday;
				break;
			case DayOfWeek.Friday: 
				retValue = Resources.SMResources.DayFriday;
				break;
			case DayOfWeek.Saturday: 
				retValue = Resources.SMResources.DaySaturday;
				break;
		}
		return retValue;
	}
	
	/// <summary>
	/// Maps month 1 to 12 to its localised name from the resource file; any other number returns an
	/// empty string.
	/// </summary>
	protected string MonthNameStr(int month)
    {
        string retValue = "";
        switch (month)
        {
	        case 1:
		        retValue = Resources.SMResources.MonthJanuary;
		        break;
	        case 2:
		        retValue = Resources.SMResources.MonthFebruary;
		        break;
	        case 3:
		        retValue = Resources.SMResources.MonthMarch;
		        break;
	        case 4:
		        retValue = Resources.SMResources.MonthApril;
		        break;
	        case 5:
		        retValue = Resources.SMResources.MonthMay;
		        break;
	        case 6:
		        retValue = Resources.SMResources.MonthJune;
		        break;
	        case 7:
		        retValue = Resources.SMResources.MonthJuly;
		        break;
	        case 8:
		        retValue = Resources.SMResources.MonthAugust;
		        break;
	        case 9:
		        retValue = Resources.SMResources.MonthSeptember;
		        break;
	        case 10:
		        retValue = Resources.SMResources.MonthOctober;
		        break;
	        case 11:
		        retValue = Resources.SMResources.MonthNovember;
		        break;
	        case 12:
		        retValue = Resources.SMResources.MonthDecember;
		        break;
        }
        return retValue;
    }
    
	/// <summary>
	/// Maps the qtime form value to the text shown as the report range: "0", "1", "2" and "99" are
	/// matched, and anything else, including null, returns an empty string.
	/// </summary>
	protected string QueryTimeText(string qtimeValue)
    {
        string retValue = "";
        switch (qtimeValue)
        {
	        case "0":
		        retValue = Resources.SMResources.EventTimeLast24Hrs;
		        break;
	        case "1":
		        retValue = Resources.SMResources.EventTimeLast7Days;
		        break;
	        case "2":
		        retValue = Resources.SMResources.EventTimeLast30Days;
		        break;
	        case "99":
		        retValue = Resources.SMResources.AllText;
		        break;
        }
        return retValue;
    }
    
	/// <summary>
	/// Maps report type 0 to 9 to a localised title; other numbers return an empty string.
	/// </summary>
	protected string ReportTitleText(int type)
    {
        String retValue = "";
        switch (type)
        {
	        case 0:
		        retValue = Resources.SMResources.LogicalDiskUtilitizationText;
		        break;
	        case 1:
		        retValue = Resources.SMResources.PlatformEventTrapsText;
		        break;
	        case 2:
		        retValue = Resources.SMResources.AssetMonitoringEventsText;
		        break;
	        case 3:
		        retValue = Resources.SMResources.NetworkEventsText;
		        break;
	        case 4:
		        retValue = Resources.SMResources.StorageEventsText;
		        break;
	        case 5:
		        retValue = Resources.SMResources.PerformanceUtilizationEventsText;
		        break;
	        case 6:
		        retValue = Resources.SMResources.PowerEventsText;
		        break;
	        case 7:
		        retValue = Resources.SMResources.SystemAbsentText;
		        break;
	        case 8:
		        retValue = Resources.SMResources.OperatorEventsText;
		        break;
	        case 9:
		        retValue = Resources.SMResources.HardwareEventsText;
		        break;
        }
        return retValue;
    }
	
	/// <summary>
	/// Turns the event-type column into a readable name. The number after the first three
	/// characters picks a resource text or a fixed English text; numbers not listed, and text whose
	/// remainder is not a whole number, come back unchanged.
	/// </summary>
	protected String GetEventType (String inText) {
		String retStr = "";
		// Skips the first three characters: "abc4100" gives "4100", which maps to
		// SystemRebootText. Text shorter than three characters makes Substring throw; text of
		// exactly three gives an empty remainder, which fails the parse below.
		String etype = inText.Substring(3);//event type starts from 3rd position
		
		int etypeval;
		// A remainder with a sign or surrounding spaces, such as "abc 4100", still parses under
		// int.TryParse's default number style.
		if( int.TryParse(etype, out etypeval) ){ //inText type is valid number event type
		
			switch (etypeval) {
			
				// NoSpace
				case 20922:
				case 20929:
				case 20937:
				case 20938:
				case 20912:	// 'Disk drive alert'
				case 20913: // 'HDD SMART failure predictive alert'
				case 20914: // 'Bad block detected'
				case 20915: // 'Disk type specified E2'
				case 20916: // 'Disk capacity mismatch'
					retStr = Resources.SMResources.BootDriveUsageText;
					break;
				
				// HarwareError
				case 12141:
				case 2725701:
				case 2725702:
				case 2725703:
				case 2725704:
				case 2725706:
				case 20905:
				case 1637:
				case 1636:		
				case 20933: // Windows memory dumps 1, 2 or 5
					retStr = Resources.SMResources.HardwareErrorText;
					break;
				
				// SystemReboot
				case 4100:
				case 4152:
					retStr = Resources.SMResources.SystemRebootText;
					break;
					
				// IncreaseParityCount
				case 2725772:
					retStr = Resources.SMResources.IncreaseParityCountText;
					break;
				
				// DownSpeed
				case 10110:
				case 10120:
				case 10111:
				case 10012:
				case 10122:
				case 10002:
				case 10112:
				case 10100:
				case 10121:
					retStr = Resources.SMResources.DownSpeedText;
					break;
				
				// UnableToDiscover
				case 150812:
				case 151102:
				case 151512:
				case 151502:
				case 152002:
				case 152502:
				case 152902:
				case 153502:
				case 151802:
				case 2700906:
				case 152402:
				case 2700912:
				case 152702:
				case 152802:
				case 21601:
				case 21602:
				case 30002:
				case 151302:
				case 151702:
				case 152602:
				case 150202:
				case 150302:
				case 150502:
				case 150802:
				case 150902:
				case 151002:
				case 151202:
				case 151902:
				case 152202:
				case 153002:
				case 153102:
				case 2251101:
				case 2251102:
				case 2251201:
				case 2251401:
				case 2251701:
				case 2251702:
				case 2251802:
				case 2251902:
				case 2252002:
				case 2252101:
				case 20910: // Controller PCI mismatch
					retStr = Resources.SMResources.UnableToDiscoverText;
					break;
				
				// InstallFailed
				case 2253202:
				case 2401302:
				case 2401203:
				case 2401202:
				case 2401201:
				case 2401303:
				case 4203202:
				case 2401304:
				case 4203203:
				case 2000101:
					retStr = Resources.SMResources.InstallFailedText;
					break;
				
				// PendingFactoryDefaultSettings
				case 2253204:
				case 22533:
					retStr = Resources.SMResources.PendingFactoryDefaultSettingsText;
					break;
				
				// EccFailureDetected
				case 2000303:
				case 2253405:
				case 2301302:
				case 2301201:
				case 2301306:
				case 2301203:
					retStr = Resources.SMResources.EccFailureDetectedText;
					break;
				
				// EccFailure
				case 2301305:
				case 20936: // Uncorrectable memory error
					retStr = Resources.SMResources.EccFailureText;
					break;
				
				// SoftwareErrorCorrected
				case 2000305:
				case 2502902:
				case 2000304:
				case 2301402:
				case 2301401:
				case 2502801:
				case 2502802:
				case 2502901:
				case 20401: // Failed to install VMWARE ESX Server
					retStr = Resources.SMResources.SoftwareErrorCorrectedText;
					break;
				
				//NdriverTempFailure
				case 2502706:
				case 12180:
					retStr = "Network Driver Overtemperature Failure";
					break;
				
				//NdriverTempWarning
				case 2502703:
				case 12200:
					retStr = Resources.SMResources.NetDriverTempWarnText;
					break;
				
				//UncorrectableNonMem
				case 2502705:
				case 2502704:
				case 20948: // Corrected PCI bus errors // Monitored component has experienced an uncorrectable error ECC Error
				case 20947: // Fatal PCI bus errors Monitored component is not functional ECC Error
				case 20949: // Uncorrectable PCI bus errors Monitored component is not functional ECC Error
					retStr = "Non-memory module uncorrectable hardware error";
					break;
				
				//UserRequestedReconstruction
				case 2002102:
				case 2503001:
					retStr = Resources.SMResources.UserRequestedReconstructionText;
					break;
				
				//RecoverableERCfailure
				case 4802202:
				case 8102202:
					retStr = Resources.SMResources.RecoverableERCFailureText;
					break;
				
				//UnknownEvent
				case 12061:
				case 12062:
				case 2503003:
				case 2503101:
					retStr = Resources.SMResources.UnknownEventText;
					break;
				
				case 8802302:
				case 9202302:
				case 9202304:
					retStr = Resources.SMResources.CheckVolumeDriveSpaceInformation;
					break;
				
				case 8802303:
				case 9202303:
					retStr = Resources.SMResources.CheckDriveUsageInformation;
					break;
					
				case 20931: // BIOS / SEL Major
				case 20932: // BIOS / SEL Minor
				case 20930: // OOB BIOS event	
					retStr = "BIOS Event";
					break;
					
				// A number with no case returns the whole input text, including its first three
				// characters.
				default:
					retStr = inText;
					break;
					
			}
		}else{
			// Non-numeric remainders keep the original text, so readable names already stored in
			// the column pass through.
			retStr = inText;
		}
				
		return retStr;
	}
	
	
	//Cookie Values are cleared when new report is generated
	protected void RemoveCookies()
	{
		// Set replaces each named cookie in this request's incoming collection with an empty one
		// of the same name, so later reads during this request see no value.
		Request.Cookies.Set(new HttpCookie("qtime"));
		Request.Cookies.Set(new HttpCookie("sday"));
		Request.Cookies.Set(new HttpCookie("smth"));
		Request.Cookies.Set(new HttpCookie("syr"));
		Request.Cookies.Set(new HttpCookie("eday"));
		Request.Cookies.Set(new HttpCookie("emth"));
		Request.Cookies.Set(new HttpCookie("eyr"));
		Request.Cookies.Set(new HttpCookie("filter2type"));
		Request.Cookies.Set(new HttpCookie("grouptype2"));
		Request.Cookies.Set(new HttpCookie("ftext2type"));
		Request.Cookies.Set(new HttpCookie("attributes"));
		Request.Cookies.Set(new HttpCookie("selitemtxt"));
	}
	#endregion
	
	#region button events
	/// <summary>
	/// Leaves this page for the site summary page.
	/// </summary>
	protected void btnSiteSummary_OnClick(object sender, EventArgs e)
	{	
	    Response.Redirect("SiteView.aspx");
	}
	
	/// <summary>
	/// Stores the report settings in response cookies, writes the XML report and the Excel export,
	/// then hands the request to report.aspx.
	/// </summary>
	protected void xmlBtn_Click(object sender, EventArgs e)
	{	
		
	  	// datetype "0" means a relative range from qtime. Response.Cookies[name] adds a cookie
	  	// when none exists, so the six date cookies go out with an empty value and a one-day
	  	// expiry while only qtime carries a value.
	  	if (Request.Form["datetype"] == "0") {
	  		Response.Cookies["qtime"].Value = Request.Form["qtime"];
	  		Response.Cookies["qtime"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["sday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["smth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["syr"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["emth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eyr"].Expires = DateTime.Now.AddDays(1);
		}
		else {
	  		// Absolute range: the six date text boxes are stored as typed, each for one day.
	  		Response.Cookies["sday"].Value = sday.Text;
	  		Response.Cookies["sday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["smth"].Value = smth.Text;
	  		Response.Cookies["smth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["syr"].Value = syr.Text;
	  		Response.Cookies["syr"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eday"].Value = eday.Text;
	  		Response.Cookies["eday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["emth"].Value = emth.Text;
	  		Response.Cookies["emth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eyr"].Value = eyr.Text;
	  		Response.Cookies["eyr"].Expires = DateTime.Now.AddDays(1);
		}
		
        // Cleared first so a previous "1" does not carry over. It is set to "1" only for a group
        // report whose filter2 field was posted; a checkbox that is not ticked posts no field.
        Response.Cookies["filter2type"].Value = "";
		
		if (Request.Form["reportOn"] != "1") {
			if (Request.Form["filter2"] != null) {
		  	Response.Cookies["filter2type"].Value = "1";
			}
		}
		
		// set cookies for nodegroup selection
        string selitemtxt="";
  		// Collects the selected site values in reverse list order and drops the last comma: with A
  		// and C selected, "C,A," becomes "C,A". With nothing selected the text stays empty.
  		for (int i=DDLSiteList.Items.Count-1;i>=0; i--) {
  			if (DDLSiteList.Items[i].Selected == true) {
				selitemtxt+= DDLSiteList.Items[i].Value +',' ;
			}					
   		}
   		
   		if (selitemtxt.Length>0) {
			selitemtxt = selitemtxt.Remove(selitemtxt.LastIndexOf(","), 1);
		}
		
	    // The site selection is kept for 30 days, longer than the one-day settings cookies.
	    Response.Cookies["selitemtxt"].Value = selitemtxt;
	    Response.Cookies["selitemtxt"].Expires = DateTime.Now.AddDays(30);
	    
		// A relative path resolves against the process's current directory, the same base used for
		// the report file written in generateXmlReport.
		Boolean oTempDir = System.IO.Directory.Exists("reports/temp");
		if( oTempDir == false ){
			System.IO.Directory.CreateDirectory("reports/temp");
		}
			
		// generateXmlReport returns only the file name, not its folder, and that name is what goes
		// into the reportfile cookie.
		Response.Cookies["reportfile"].Value = generateXmlReport();
		Response.Cookies["reportfile"].Expires = DateTime.Now.AddDays(1);
		
		//export all records to excel
		generateExportToExcelReport();

		// Server.Transfer runs report.aspx within the same request, with the same form fields, and
		// ends this page's processing.
		Server.Transfer("report.aspx");
	}
	
	/// <summary>
	/// Gives the current request to the exporter, which does all of the Excel work through run().
	/// </summary>
	private void generateExportToExcelReport() {
			EventLog_ExportToExcel exporter = new EventLog_ExportToExcel(this.Context.Request);
			exporter.run(); //all logic are encapsulated in this class
	}
	
	/// <summary>
	/// Builds the report XML: a DataSet root carrying the range text, an optional default data
	/// element, xaxis and yaxis date elements, one node per record and a DataList of event names.
	/// It writes the XML to a file under reports/temp and returns that file's name.
	/// </summary>
	protected String generateXmlReport() {
		SmSqlGlobal the_global_dtstart = new SmSqlGlobal();
		SmSqlGlobal the_global_dtend = new SmSqlGlobal();
		
		
		// Start and end come from the qtime form field; a missing qtime converts to 0, the
		// last-24-hours range, and non-numeric text throws FormatException.
		DateTime dtNow = DateTime.Now;
		DateTime dtStart = GetSDate(Convert.ToInt32(Request.Form["qtime"]), dtNow);
		DateTime dtEnd = GetEDate(Convert.ToInt32(Request.Form["qtime"]), dtNow);
		
		String outFileName = "";
		
		the_global_dtstart.sYear = dtStart.Year;
		the_global_dtstart.sMonth = dtStart.Month;
		the_global_dtstart.sDay = dtStart.Day;
		
		the_global_dtend.sYear = dtEnd.Year;
		the_global_dtend.sMonth = dtEnd.Month;
		the_global_dtend.sDay = dtEnd.Day;
		
		// For an absolute range the year, month and day fields are replaced with the text-box
		// values; non-numeric text throws FormatException.
		if (Request.Form["datetype"] != "0") {
			int startYear = Convert.ToInt32(syr.Text);
			int startMonth = Convert.ToInt32(smth.Text);
			int startDay = Convert.ToInt32(sday.Text);
			int endYear = Convert.ToInt32(eyr.Text);
			int endMonth = Convert.ToInt32(emth.Text);
			int endDay = Convert.ToInt32(eday.Text);
			
			the_global_dtstart.sYear = startYear;
			the_global_dtstart.sMonth = startMonth;
			the_global_dtstart.sDay = startDay;
			
			the_global_dtend.sYear = endYear;
			the_global_dtend.sMonth = endMonth;
			the_global_dtend.sDay = endDay;
		}

		// Set date range string
		String dBRng = sday.Text +"-";
		dBRng = dBRng + MonthNameStr(the_global_dtstart.sMonth)+"-";
		dBRng = dBRng + the_global_dtstart.sYear +"-";
		dBRng = dBRng + dtStart.ToString("h:mm:ss tt")+"-";
		dBRng = dBRng + eday.Text +"-";
		dBRng = dBRng + MonthNameStr(the_global_dtend.sMonth)+"-";
		dBRng = dBRng + the_global_dtend.sYear+"-";
		dBRng = dBRng + dtEnd.ToString("h:mm:ss tt");
		// For a relative range the assembled text is replaced by the localised range name, such as
		// the last-7-days text for qtime "1".
		if (Request.Form["datetype"] == "0") {
			dBRng = QueryTimeText(Request.Form["qtime"]);
		}
		
		// A missing eventCategory field converts to 0.
		int filter=Convert.ToInt32(Request.Form["eventCategory"]);
		
		int filter2type=0;
		
		// filter2type is 1 when the filter2 checkbox was posted, whatever the reportOn value; only
		// the cookie in the click handlers also checks reportOn.
		if (Request.Form["filter2"] != null) {
		  filter2type = 1;
		}
		
		// Both are sent to the procedure as empty strings.
		String ftext2type="";
		string agentType = string.Empty;

		string sortkey = Request.Form["sortkey"];
		string order = Request.Form["order"];
		
		DataTable dtRecs = new DataTable();
		
		
		// default event log queries cover 12 months from the current date
		dtRecs = GetELogRecords(DateTime.Now.AddMonths(-12), dtEnd, filter, filter2type, ftext2type, dtNow, Request.Cookies["selitemtxt"].Value, agentType, sortkey, order);
		
		System.Text.StringBuilder outStr_B;
		outStr_B  = new System.Text.StringBuilder();
		// The XML goes into the StringBuilder first, so the later text replace and the file write
		// work on the whole document.
		using (System.Xml.XmlTextWriter xml_wr = new System.Xml.XmlTextWriter(new StringWriter(outStr_B)))
		{	
			xml_wr.Formatting = System.Xml.Formatting.Indented;
			xml_wr.Indentation = 4;

			xml_wr.WriteStartElement("DataSet");
			xml_wr.WriteAttributeString("RngText", dBRng);

			// The caught exception is ignored and writing goes on with the axes.
			try{
				// When there are no rows, a data element is written as the first child of DataSet.
				if( dtRecs.Rows.Count < 1 ){
					xml_wr.WriteStartElement("data");
					xml_wr.WriteStartElement("default_params");
					xml_wr.WriteAttributeString("fromdate", DateTime.Now.AddDays(-90).ToShortDateString());
					xml_wr.WriteAttributeString("todate", DateTime.Now.ToShortDateString());
					xml_wr.WriteEndElement();
					xml_wr.WriteEndElement();
				}
			}catch (Exception inner_e) {}

			// For Undefined Dates when displaying report using Filters
			if (Request.Form["datetype"] != "0")
			{
			    // The dates are worked out again from qtime, so the xaxis and yaxis below carry
			    // the qtime range in every case; the text-box values only reach the RngText
			    // attribute.
			    dtStart = GetSDate(Convert.ToInt32(Request.Form["qtime"]), dtNow);
			    dtEnd = GetEDate(Convert.ToInt32(Request.Form["qtime"]), dtNow);

			    the_global_dtstart.sYear = dtStart.Year;
			    the_global_dtstart.sMonth = dtStart.Month;
			    the_global_dtstart.sDay = dtStart.Day;

			    the_global_dtend.sYear = dtEnd.Year;
			    the_global_dtend.sMonth = dtEnd.Month;
			    the_global_dtend.sDay = dtEnd.Day;
			}

			// xaxis holds the start of the range and yaxis its end, each as day, localised month
			// name, month number, weekday name and year.
			xml_wr.WriteStartElement("xaxis");
			xml_wr.WriteAttributeString("day", the_global_dtstart.sDay.ToString());
			xml_wr.WriteAttributeString("month", MonthNameStr(the_global_dtstart.sMonth));
			xml_wr.WriteAttributeString("monthno", the_global_dtstart.sMonth.ToString());
			// The weekday is taken from the stored year, month and day, so it matches the day
			// attribute.
			xml_wr.WriteAttributeString("daylabel", DayOfWeekStr((int)(new DateTime(the_global_dtstart.sYear, the_global_dtstart.sMonth, the_global_dtstart.sDay).DayOfWeek)));
			xml_wr.WriteAttributeString("year", the_global_dtstart.sYear.ToString());
			// Subtracting the day count and the hours, minutes and seconds gives midnight of the
			// last day of the previous month: 15 Mar 2024 10:20:30 becomes 29 Feb 2024, written in
			// the current culture's short date form.
			xml_wr.WriteAttributeString("timestamp", dtStart.Subtract(new TimeSpan(dtStart.Day, dtStart.Hour, dtStart.Minute, dtStart.Second)).ToShortDateString());
			xml_wr.WriteAttributeString("dtrxday", dtStart.Day.ToString());
			xml_wr.WriteAttributeString("dtrxmth", dtStart.Month.ToString());
			xml_wr.WriteAttributeString("dtrxyear", dtStart.Year.ToString());
			
			xml_wr.WriteEndElement();
			xml_wr.WriteStartElement("yaxis");
			xml_wr.WriteAttributeString("day", the_global_dtend.sDay.ToString());
			xml_wr.WriteAttributeString("month", MonthNameStr(the_global_dtend.sMonth));
			xml_wr.WriteAttributeString("monthno", the_global_dtend.sMonth.ToString());
			xml_wr.WriteAttributeString("daylabel", DayOfWeekStr((int)(new DateTime(the_global_dtend.sYear, the_global_dtend.sMonth, the_global_dtend.sDay).DayOfWeek)));
			xml_wr.WriteAttributeString("year", the_global_dtend.sYear.ToString());
			xml_wr.WriteAttributeString("timestamp", dtEnd.Subtract(new TimeSpan(dtEnd.Day, dtEnd.Hour, dtEnd.Minute, dtEnd.Second)).ToShortDateString());
			xml_wr.WriteEndElement();

			// etCount ends as the sum of column 47 over all rows minus one, and becomes both the
			// DataList count and the colour index.
			int etCount = 0;

			int sumAll = 0;

			// Start Pivot data iteration
			etCount = 0;
			try
			{
			    // Each row becomes one node element whose attributes are read from fixed column
			    // positions, so the procedure's column order must stay as this code expects.
			    foreach (DataRow row in dtRecs.Rows)
			    {
			        xml_wr.WriteStartElement("node");
			        try
			        {
			            //Ip address
			            xml_wr.WriteAttributeString("ip", row.ItemArray[1].ToString());
			            //EventType (Not in use anymore)
			            xml_wr.WriteAttributeString("event", row.ItemArray[2].ToString());
			            //EntryTime
			            xml_wr.WriteAttributeString("entrytime", row.ItemArray[3].ToString());
			            //TID
			            xml_wr.WriteAttributeString("eventlogclass", row.ItemArray[5].ToString());
			            //EventCategory
			            xml_wr.WriteAttributeString("eventcategory", row.ItemArray[6].ToString());
			            //Hostname
			            xml_wr.WriteAttributeString("hostname", row.ItemArray[7].ToString());
			            //AgentName
			            xml_wr.WriteAttributeString("agentname", row.ItemArray[10].ToString());
			            //Architecture
			            xml_wr.WriteAttributeString("architecture", row.ItemArray[11].ToString());
			            //CPUType
			            xml_wr.WriteAttributeString("cputype", row.ItemArray[12].ToString());
			            //Model
			            xml_wr.WriteAttributeString("model", row.ItemArray[13].ToString());
			            //CPUName
			            xml_wr.WriteAttributeString("cpuname", row.ItemArray[14].ToString());
			            //CPUSpeed
			            xml_wr.WriteAttributeString("cpuspeed", row.ItemArray[15].ToString());
			            //ProcessName
			            xml_wr.WriteAttributeString("processname", row.ItemArray[16].ToString());
			            //WindowTitle
			            xml_wr.WriteAttributeString("windowtitle", row.ItemArray[17].ToString());
			            //Producidcode
			            xml_wr.WriteAttributeString("productidcode", row.ItemArray[19].ToString());
			            //SM-Monitor system time
			            xml_wr.WriteAttributeString("systime", row.ItemArray[20].ToString());
			            //Action
			            xml_wr.WriteAttributeString("action", row.ItemArray[21].ToString());
			            //CallId (Not in use anymore)
			            xml_wr.WriteAttributeString("callid", row.ItemArray[22].ToString());
			            //ComponentIndex (Not in use anymore)
			            xml_wr.WriteAttributeString("componentindex", row.ItemArray[23].ToString());
			            //Controller
			            xml_wr.WriteAttributeString("controller", row.ItemArray[25].ToString());
			            //DeviceName
			            xml_wr.WriteAttributeString("devicename", row.ItemArray[27].ToString());
			            //DrvNum
			            xml_wr.WriteAttributeString("drvnum", row.ItemArray[28].ToString());
			            //ErrName
			            xml_wr.WriteAttributeString("errname", row.ItemArray[30].ToString());
			            //LabelName
			            xml_wr.WriteAttributeString("labelname", row.ItemArray[31].ToString());
			            //location
			            xml_wr.WriteAttributeString("location", row.ItemArray[33].ToString());
			            //os
			            xml_wr.WriteAttributeString("os", row.ItemArray[34].ToString());
			            //Owner
			            xml_wr.WriteAttributeString("owner", row.ItemArray[35].ToString());
			            //PerfBaseline
			            xml_wr.WriteAttributeString("perfbaseline", row.ItemArray[36].ToString());
			            //perfMonitor
			            xml_wr.WriteAttributeString("perfmonitor", row.ItemArray[37].ToString());
			            //PhysicalId
			            xml_wr.WriteAttributeString("physicalid", row.ItemArray[39].ToString());
			            //PhysMemCapacity
			            xml_wr.WriteAttributeString("physmemcapacity", row.ItemArray[40].ToString());
			            //PrimaryComponent
			            xml_wr.WriteAttributeString("primarycomponent", row.ItemArray[41].ToString());
			            //RedundantState
			            xml_wr.WriteAttributeString("redundantstate", row.ItemArray[43].ToString());
			            //ReExamining
			            xml_wr.WriteAttributeString("reexamining", row.ItemArray[44].ToString());
			            //Device
			            xml_wr.WriteAttributeString("device", row.ItemArray[45].ToString());
			            //ReExaminingDrive
			            xml_wr.WriteAttributeString("reExamining", row.ItemArray[46].ToString());
			            // Column 47 must hold a whole number; anything else throws into the inner
			            // catch, and that row's count is not added.
			            sumAll += Convert.ToInt32(row.ItemArray[47].ToString());

			            // Running total minus one: counts of 3 and 2 give sumAll 5 and etCount 4.
			            etCount = sumAll - 1;

			            // && binds tighter than ||, so this is true in two cases: column 4 is
			            // "EvenType" with qtime "0" and either datetype "0" or a start of
			            // yesterday, or it is "EventType" with qtime "0" and either datetype other
			            // than "0" or a start of yesterday. Both write a zeroed time_period.
			            if ((row.ItemArray[4].ToString() == "EvenType" && (Request.Form["datetype"] == "0" || dtStart.Date == DateTime.Now.AddDays(-1).Date) && Request.Form["qtime"] == "0" || (row.ItemArray[4].ToString() == "EventType" && (Request.Form["datetype"] != "0" || dtStart.Date == DateTime.Now.AddDays(-1).Date) && Request.Form["qtime"] == "0"))){
                            xml_wr.WriteStartElement("time_period");
                            xml_wr.WriteAttributeString("usage", "0");
                            xml_wr.WriteAttributeString("up", "0");
                            xml_wr.WriteAttributeString("running", "0");
                            xml_wr.WriteEndElement();
                        }else if (row.ItemArray[4].ToString() != "EvenType") {

                            // Rows whose column 4 is "EvenType" but fail the test above get no
                            // time_period at all.
                            xml_wr.WriteStartElement("time_period");
                            //timeperiod int value doesn't seem to be used
                            xml_wr.WriteAttributeString("timeperiod", "0");
                            String eventType;
                            String eventTyperaw = row.ItemArray[4].ToString();
                            eventType = GetEventType(row.ItemArray[4].ToString());
                            //If error message is too long, modify the text
                            if (eventType.Length > 280)
                                eventType = eventType.Remove(eventType.Length - 240);

                            xml_wr.WriteAttributeString("eventname", eventType);
                            // A missing reporttype cookie throws here, and the catch below adds an
                            // ErrOut element to this node.
                            if (Request.Cookies["reporttype"].Value == "1") {
                                // For report type "1", a BIOS event with a real value in column 29
                                // gets it added, for example "BIOS Event  Error ID 7".
                                if (eventType.Contains("BIOS Event") && row.ItemArray[29].ToString().Length > 0 && row.ItemArray[29].ToString() != "{NoParameter}") {
                                    xml_wr.WriteAttributeString("usage", String.Format("{0}{1}", eventType, "  Error ID " + row.ItemArray[29]));
                                }
                                else {
                                    xml_wr.WriteAttributeString("usage", eventType);
                                }
                            }
                            else {
                                xml_wr.WriteAttributeString("usage", eventType);
                            }

                            // Report type "4" adds a TextInfo attribute only for the two listed
                            // codes, which are compared against the raw column text, not the
                            // number GetEventType reads after the first three characters.
                            if (Request.Cookies["reporttype"].Value == "4") {
                                String numText;
                                String runText;
                                String installedText;
                                String haltText;

                                if (eventTyperaw == "20922" || eventTyperaw == "1089501") {
                                    numText = row.ItemArray[24].ToString();
                                    runText = row.ItemArray[18].ToString();
                                    installedText = row.ItemArray[29].ToString();
                                    haltText = row.ItemArray[3].ToString();
                                    xml_wr.WriteAttributeString("TextInfo", String.Format("{0}{1}{2}{3}{4}{5}",
                                        "Physical drive number = " + numText + "  ",
                                        "Se file is running " + runText + "  ",
                                        "Se file is installed " + installedText + "  ",
                                        "Se file halted at " + haltText,
                                        " : Physical drive number from MonitorLog.log",". Se file means Monitor's File System")
                                     );
                                }
                            }

                            //DrvLetter
                            if (row.ItemArray[4].ToString().Contains("UnableToDiscover")) {
                                // For rows marked UnableToDiscover the drive letter and label come
                                // from columns 38 and 9, otherwise from columns 26 and 8.
                                if (String.IsNullOrEmpty(row.ItemArray[38].ToString())) {
                                    xml_wr.WriteAttributeString("driveLetter", "");
                                }else{
                                    xml_wr.WriteAttributeString("driveLetter", row.ItemArray[38].ToString());
                                }
                            }else{
                                xml_wr.WriteAttributeString("driveLetter", row.ItemArray[26].ToString());
                            }
                            //Drivelabel
                            if (row.ItemArray[4].ToString().Contains("UnableToDiscover")) {
                                if (String.IsNullOrEmpty(row.ItemArray[9].ToString())) {
                                    xml_wr.WriteAttributeString("driveLabel", "");
                                } else {
                                    xml_wr.WriteAttributeString("driveLabel", row.ItemArray[9].ToString());
                                }
                            }else{
                                xml_wr.WriteAttributeString("driveLabel", row.ItemArray[8].ToString());
                            }
                        }
			        }
			        catch (Exception inner_e)
			        {
			            // Attributes already written for this node stay; the error element is
			            // added inside the node before it is closed.
			            WM_Xml_ExceptionHandler(xml_wr, "RX_GENERROR",1);
			        }
			        xml_wr.WriteEndElement();
			    }
			}catch(Exception myEx){}


			// EventCount holds etCount, which is -1 when the only row has a count of 0, and 0 when
			// there are no rows.
			xml_wr.WriteStartElement("DataList");
			xml_wr.WriteAttributeString("EventCount", etCount.ToString());
			
			//Write the rest of the tags as before
    		//Add in each event type where event type is an index used to link back to node 
    		//entries where records exist containing that event type
			{
			    // Adds one SMEvent per row whose column 4 is not "EventType", so a name that
			    // appears in several rows is listed more than once.
			    foreach (DataRow row in dtRecs.Rows)
			    {
                    if (row.ItemArray[4].ToString() != "EventType")
                    {
                        String eventType = GetEventType(row.ItemArray[4].ToString());
                        // Remove(Length - 240) keeps the first Length - 240 characters: a
                        // 300-character name keeps 60. Names of 280 characters or fewer are kept
                        // whole.
                        if (eventType.Length > 280)
                            eventType = eventType.Remove(eventType.Length - 240);
                        xml_wr.WriteStartElement("SMEvent");
                        xml_wr.WriteAttributeString("draw", "alpha");
                        // Every SMEvent gets the same colour, from etCount read as an
                        // ASData.EventColour; a value with no named member prints as its number.
                        xml_wr.WriteAttributeString("color", ((ASData.EventColour)(etCount)).ToString());
                        // An empty event name is written as "__Unknown__" in both attributes.
                        xml_wr.WriteAttributeString("eventname", (eventType == "") ? "__Unknown__" : eventType);
                        xml_wr.WriteAttributeString("label", (eventType == "") ? "__Unknown__" : eventType);
                        xml_wr.WriteEndElement();
                    }
			    }
			}
			// Closes DataList.
			xml_wr.WriteEndElement();

			// Closes the DataSet root, so the document is complete before the text replace below.
			xml_wr.WriteEndElement();

			// Escapes every ampersand after writing. Entities the writer had already escaped get
			// escaped a second time, for example "&lt;" becomes "&amp;lt;".
			outStr_B.Replace("&", "&amp;");
			// The file is made from the fixed name "eventlog_PORT_ALIAS.xml" in reports/temp
			// through NextFreePathName.
			String outFile_L = RXSpace.RX_String.NextFreePathName("reports/temp/eventlog_PORT_ALIAS.xml");
			RXSpace.RX_File.WriteString(outFile_L, outStr_B.ToString());
			// Only the file name is returned; report.aspx gets it from the reportfile cookie.
			outFileName = Path.GetFileName(outFile_L);
		}

		return outFileName;	
	}

	
	
	/// <summary>
	/// Does the same as xmlBtn_Click except for the Excel export, and also sets a generatepdf
	/// cookie to "1" before handing over to report.aspx.
	/// </summary>
	protected void htmlBtn_Click(object sender, EventArgs e)
	{	
		if (Request.Form["datetype"] == "0") {
	  		Response.Cookies["qtime"].Value = Request.Form["qtime"];
	  		Response.Cookies["qtime"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["sday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["smth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["syr"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["emth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eyr"].Expires = DateTime.Now.AddDays(1);
		}
		else {
	  		Response.Cookies["sday"].Value = sday.Text;
	  		Response.Cookies["sday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["smth"].Value = smth.Text;
	  		Response.Cookies["smth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["syr"].Value = syr.Text;
	  		Response.Cookies["syr"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eday"].Value = eday.Text;
	  		Response.Cookies["eday"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["emth"].Value = emth.Text;
	  		Response.Cookies["emth"].Expires = DateTime.Now.AddDays(1);
	  		Response.Cookies["eyr"].Value = eyr.Text;
	  		Response.Cookies["eyr"].Expires = DateTime.Now.AddDays(1);
		}
		
        Response.Cookies["filter2type"].Value = "";
		
		if (Request.Form["reportOn"] != "1") {
			if (Request.Form["filter2"] != null) {
		  	Response.Cookies["filter2type"].Value = "1";
			}
		}
		
		// set cookies for nodegroup selection
        string selitemtxt="";
  		for (int i=DDLSiteList.Items.Count-1;i>=0; i--) {
  			if (DDLSiteList.Items[i].Selected == true) {
				selitemtxt+= DDLSiteList.Items[i].Value +',' ;
			}						
   		}
   		
   		if (selitemtxt.Length>0) {
			selitemtxt = selitemtxt.Remove(selitemtxt.LastIndexOf(","), 1);
		}
		
	    Response.Cookies["selitemtxt"].Value = selitemtxt;
	    Response.Cookies["selitemtxt"].Expires = DateTime.Now.AddDays(30);
	    
		Boolean oTempDir = System.IO.Directory.Exists("reports/temp");
		if( oTempDir == false ){
			System.IO.Directory.CreateDirectory("reports/temp");
		}
		
		Response.Cookies["reportfile"].Value = generateXmlReport();
		Response.Cookies["reportfile"].Expires = DateTime.Now.AddDays(1);
		
		// The generatepdf cookie set to "1" is what sets this path apart from the XML path for
		// report.aspx.
		Response.Cookies["generatepdf"].Value = "1";
		Response.Cookies["generatepdf"].Expires = DateTime.Now.AddDays(1);
		Server.Transfer("report.aspx");
	}
	
	#endregion
}
