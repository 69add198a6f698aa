/*
 * Builds report requests from query-string and cookie values, then renders each one in the
 * background as an HTML, PDF or XML file in the reportresults folder. When SubCMD is present,
 * Page_Load puts a new GUID into hdnReportGuid, parses dates, filters and the output format into a
 * ReportGenerator held in _rg, and picks a Save method by report type. That method runs on a new
 * thread given the request's culture. It writes reportresults/<guid>.<ext>, then records the GUID
 * and extension in Globals.ReportResult. HTML output is the report DataSet's XML with a block of
 * localized labels spliced in after the root tag, run through an XSL stylesheet. Any exception on
 * the worker thread replaces the output with an HTML agent error page under the same GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Web.Profile;
using System.Threading;
using System.Data;
using ReportsLib;

public partial class reportresults : System.Web.UI.Page
{
    protected Literal Literal1;
    /// <summary>
    /// Holds the GUID made for each report request. It names the output file and keys the
    /// Globals.ReportResult entry, and the worker thread reads it whenever it builds a file path.
    /// </summary>
    protected HiddenField hdnReportGuid;
    protected Panel PanelWait;
    protected UpdatePanel updatePanelReports;
    protected HtmlForm form1;

    /// <summary>
    /// Typed view of the request's profile. The cast throws if Context.Profile is not a
    /// DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Hides the base ApplicationInstance with the application's generated global_asax type, so
    /// members declared there can be used without a cast at each call site.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Set up by Page_Load and then read by whichever Save method runs on the worker thread.
    /// Nothing in this class assigns it once that thread has started.
    /// </summary>
    private ReportGenerator _rg;
    /// <summary>
    /// Format key the Save methods switch on. In the general branch it is "html", "pdf" or "xml".
    /// For report type 10 it is the raw SubCMD value, except that "gen-xml" becomes "xml". A value
    /// no Save switch knows, null included, produces no file.
    /// </summary>
    private string _saveReportFormat;

    /// <summary>
    /// Unless SubCMD is in the query string, this only registers the cookie-clearing script. With
    /// SubCMD it configures _rg and starts at most one worker thread for the request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Registered on every load, so the client function clearReportCookies() runs whether or
        // not a report is requested.
        ClientScript.RegisterClientScriptBlock(typeof(Page), "_kClearCookies", "clearReportCookies();", true);

        if (Request.QueryString.AllKeys.Contains("SubCMD"))
        {
            // A fresh GUID per request keeps concurrent reports from sharing an output file name
            // or a Globals.ReportResult key.
            hdnReportGuid.Value = Guid.NewGuid().ToString();
            // Refreshes the update panel so the new hidden GUID reaches the browser during a
            // partial postback.
            updatePanelReports.Update();
            // Schedules the client function DoPostBackCheck() to run 2500 ms after this script
            // runs.
            ClientScript.RegisterClientScriptBlock(typeof(Page), "postbackcheck", "setTimeout('DoPostBackCheck()', 2500);", true);
            // The -1 defaults below last only until parsing. Int32.TryParse sets its out argument
            // to 0 whenever a value is missing or not numeric, so a missing parameter that is
            // parsed ends up as 0, not -1. Values that are never parsed keep -1.
            var reportType = -1;
            var subGroup = "";
            var subGroup_txt = "";
            var ip = "";
            var userQueryReportGroupPk = -1;
            var filter1Code = -1;
            var criteria1Type = -1;
            var criteria2Type = -1;
            var filter1Operator = -1;
            var sortKey = -1;
            var group = -1;
            var filter1Rank = -1;
            var filter2Rank = -1;
            var filter2Selection = -1;
            var filter2Operator = -1;
            var filter2AndOr = -1;
            var subGroup2 = "";
            var subGroup2_txt = "";
            var doFilter2 = false;
            var startDate = (long)-1;
            var endDate = (long)-1;
            int startDayInt = 0;
            int endDayInt = 0;
            int startMonthInt = 0;
            int startYearInt = 0;
            int endMonthInt = 0;
            int endYearInt = 0;
            var useOldSystems = false;
            var updateBaseLine = -1;
            var updateVer = -1;

            // datetype chooses the time-frame mode. 0 is a relative window taken from qtime, and 1
            // is explicit day, month and year fields. A missing datetype parses to 0 and so
            // selects the relative window.
            Int32.TryParse(Request.QueryString["datetype"], out updateBaseLine);
            // Convert.ToInt32 returns 0 for a missing (null) parameter but throws on non-numeric
            // text, which ends Page_Load before any thread starts.
            reportType = Convert.ToInt32(Request.QueryString["reportType"]);
            string CMD = Request.QueryString["SubCMD"];
            // Type 10 takes its own path. It sets only the Trans* properties and skips the date,
            // filter, site and format parsing used by every other type.
            if (reportType == 10)
            {
                _rg = new ReportGenerator();
                // The current user's key is looked up from the login name, which ties the
                // transaction report to whoever made the request.
                _rg.TransUserPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
                // Convert.ToBoolean returns false for a missing value. It throws for any text
                // other than true or false in any letter case.
                _rg.TransIncludeGeneric = Convert.ToBoolean(Request.QueryString["includeGeneric"]);
                _rg.TransIncludeAllUsers = Convert.ToBoolean(Request.QueryString["includeAllUsers"]);
                _rg.TransTypes = Request.QueryString["transTypes"];
                _rg.TransDoFilter1 = Convert.ToBoolean(Request.QueryString["doFilter1"]);
                _rg.TransSortOrder = Request.QueryString["sortOrder"];
                
              
                // The negation flag and filter text are read only when doFilter1 is true.
                // Otherwise the generator keeps whatever values it already has for them.
                if (Convert.ToBoolean(Request.QueryString["doFilter1"]))
                {
                    _rg.TransFilter1Not = Convert.ToBoolean(Request.QueryString["filter1Not"]);
                    _rg.TransFilterTxt = Request.QueryString["filterTxt"];
                }
                // Only "gen-xml" is translated. Any other SubCMD becomes the format unchanged and
                // is compared case-sensitively later, so "pdf" and "html" work but "PDF" matches
                // no Save case.
                if (CMD == "gen-xml")
                {
                    _saveReportFormat = "xml";
                }
                else
                {
                    _saveReportFormat = CMD;
                }
            }
            else
            {
                // A missing ip parameter gives null here. The null check further down keeps it
                // from reaching the generator.
                try { ip = Request.QueryString["ip"]; } catch { }
               
                if (updateBaseLine == 0)
                {
                    // qtime sets the window length. Only this branch parses qtime, so in
                    // explicit-date mode updateVer stays -1.
                    Int32.TryParse(Request.QueryString["qtime"], out updateVer);
                    var tempDT = DateTime.UtcNow;
                   
                    switch (updateVer)
                    {
                        case 0:
                            // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds
                            // since DateTime.MinValue. Case 0 is now minus 86,400,000 ms, measured
                            // in UTC. For qtime 99 or any unlisted value, startDate stays -1.
                            startDate = tempDT.AddHours(-24).Ticks / 10000;
                            break;
                        case 1:
                            startDate = tempDT.AddDays(-7).Ticks / 10000;
                            break;
                        case 2:
                            startDate = tempDT.AddDays(-30).Ticks / 10000;
                            break;
                        case 99:
                            break;
                    }

                }
                else if (updateBaseLine == 1)
                {
                    // Each field parses to 0 when absent or not numeric. DateTime's constructor
                    // rejects a day, month or year of 0 with ArgumentOutOfRangeException, which
                    // ends Page_Load before any thread starts.
                    Int32.TryParse(Request.QueryString["sday"], out startDayInt);
                    Int32.TryParse(Request.QueryString["smth"], out startMonthInt);
                    Int32.TryParse(Request.QueryString["syr"], out startYearInt);
                    Int32.TryParse(Request.QueryString["eday"], out endDayInt);
                    Int32.TryParse(Request.QueryString["emth"], out endMonthInt);
                    Int32.TryParse(Request.QueryString["eyr"], out endYearInt);
                    // The range covers whole days, from 00:00:00 on the start day to 23:59:59 on
                    // the end day. Both values are unspecified-kind local dates, unlike the UTC
                    // relative window above.
                    var startDT = new DateTime(startYearInt, startMonthInt, startDayInt, 0, 0, 0);
                    var endDT = new DateTime(endYearInt, endMonthInt, endDayInt, 23, 59, 59);
                    // Same millisecond conversion as the relative window. These values reach the
                    // generator only for report type 5.
                    startDate = startDT.Ticks / 10000;
                    endDate = endDT.Ticks / 10000;
                    
                }
                // A reportOn of 0, which a missing value also produces, means the filter
                // parameters and cookies below are read. Any other value leaves all of them at
                // their -1 or empty defaults.
                Int32.TryParse(Request.QueryString["reportOn"], out userQueryReportGroupPk);
                Int32.TryParse(Request.QueryString["sortkey"], out sortKey);
                if (userQueryReportGroupPk == 0)
                {
                    try
                    {
                        // Only the exact text f2enabled turns on the second filter. A missing
                        // parameter throws on ToString, and the empty catch leaves doFilter2
                        // false.
                        if (Request.QueryString["filter2"].ToString().Equals("f2enabled"))
                        {
                            doFilter2 = true;
                        }
                    }
                    catch { }

                    // grouptype becomes filter1Code. Further down it decides whether any filter
                    // settings are passed to the generator at all.
                    Int32.TryParse(Request.QueryString["grouptype"], out filter1Code);
                    Int32.TryParse(Request.QueryString["grouptype1"], out criteria1Type);
                    Int32.TryParse(Request.QueryString["grouptype2"], out criteria2Type);
                    Int32.TryParse(Request.QueryString["group"], out group);
                    if (doFilter2)
                    {
                        // group2 is read only with filter 2 enabled. Otherwise filter2Selection
                        // keeps -1.
                        Int32.TryParse(Request.QueryString["group2"], out filter2Selection);
                    }

                    try
                    {
                        // Sub-group values come from cookies rather than the query string. Each is
                        // URL-decoded with Encoding.Default, and any failure reading the cookie
                        // leaves the empty default in place.
                        subGroup = HttpUtility.UrlDecode(Request.Cookies.Get("subGroup").Value, System.Text.Encoding.Default);
                        // Removal affects only this request's cookie collection, so later reads in
                        // the same request no longer see the value.
                        Request.Cookies.Remove("subGroup");
                    }
                    catch { }
                    // The second filter's sub-group and text cookies are read only when filter 2
                    // is enabled.
                    if (doFilter2)
                    {
                        try
                        {
                            subGroup2 = HttpUtility.UrlDecode(Request.Cookies.Get("f2_subGroup").Value, System.Text.Encoding.Default);
                            Request.Cookies.Remove("f2_subGroup");
                        }
                        catch { }
                    }
                    try
                    {
                        subGroup_txt = HttpUtility.UrlDecode(Request.Cookies.Get("subGroup_txt").Value, System.Text.Encoding.Default);
                        Request.Cookies.Remove("subGroup_txt");
                    }
                    catch { }
                    if (doFilter2)
                    {
                        try
                        {
                            subGroup2_txt = HttpUtility.UrlDecode(Request.Cookies.Get("subGroup2_txt").Value, System.Text.Encoding.Default);
                            Request.Cookies.Remove("subGroup2_txt");
                        }
                        catch { }
                    }
                    // Filter 2's operator and rank are parsed only with filter 2 enabled. f2_andor
                    // is parsed either way but is used only inside the doFilter2 block below.
                    Int32.TryParse(Request.QueryString["f1_operator"], out filter1Operator);
                    if (doFilter2)
                    {
                        Int32.TryParse(Request.QueryString["f2_operator"], out filter2Operator);
                    }
                    Int32.TryParse(Request.QueryString["f1_r"], out filter1Rank);
                    if (doFilter2)
                    {
                        Int32.TryParse(Request.QueryString["f2_r"], out filter2Rank);
                    }
                    Int32.TryParse(Request.QueryString["f2_andor"], out filter2AndOr);
                }
                try
                {
                    // The comparison is case-sensitive, so only "true" sets the flag. "True", a
                    // missing parameter or any other text leaves it false.
                    if (Request.QueryString["useOldSystems"].ToString().Equals("true"))
                    {
                        useOldSystems = true;
                    }
                }
                catch { }

                // Every type except 10 gets its generator here. Properties not assigned below keep
                // the generator's own defaults.
                _rg = new ReportGenerator();

                switch (reportType)
                {
                    // The ticket summary (type 6) copies its assignee, status, event, sort and
                    // comparison parameters straight from the query string. Only priority is
                    // parsed, and it becomes 0 for a missing or non-numeric value.
                    case 6:
                        {
                            _rg.Assignees = Request.QueryString["assignees"];
                            var priority = 0;
                            Int32.TryParse(Request.QueryString["priority"], out priority);
                            _rg.Priority = priority;
                            _rg.Status = Request.QueryString["status"];
                            _rg.EventTypes = Request.QueryString["eventlist"];
                            _rg.TicketSortKey = Request.QueryString["ticketsortkey"];
                            _rg.CmpOprEstimate = Request.QueryString["cmpopr"];
                            _rg.CmpOprHoursSpent = Request.QueryString["cmphrsopr"];
                            _rg.CmpValEstimate = Request.QueryString["cmpval"];
                            _rg.CmpValHoursSpent = Request.QueryString["cmphrsval"];
                            _rg.CmpBoolOpr = Request.QueryString["cmpboolopr"];
                            break;
                        }
                }

                // Report type, site list and the old-systems flag are set for every type except
                // 10.
                _rg.TypeOfReport = reportType;
                _rg.SiteIDs = Request.QueryString["siteid"];
                _rg.UseOldSystems = useOldSystems;

                // The millisecond start and end values go to the generator only for type 5.
                if (reportType == 5)
                {
                    _rg.StartDate = startDate;
                    _rg.EndDate = endDate;
                }

                // set time frame for ticket summary reports
                if (reportType == 6)
                {
                    // Explicit dates are rebuilt as DateTime values for the ticket report, not as
                    // milliseconds. The same rule that a 0 field throws applies.
                    if (updateBaseLine.Equals(1))
                    {
                        _rg.TicketStartDate = new DateTime(startYearInt, startMonthInt, startDayInt, 0, 0, 0);
                        _rg.TicketEndDate = new DateTime(endYearInt, endMonthInt, endDayInt, 23, 59, 59);
                    }
                    else
                    {

                        // In any other mode the window uses local time (DateTime.Now), not UTC,
                        // and TicketEndDate is never set. updateVer is -1 unless datetype was 0,
                        // so in any mode other than 0 or 1 no case matches and TicketStartDate is
                        // not set either.
                        switch (updateVer)
                        {
                            case 0:
                                _rg.TicketStartDate = DateTime.Now.AddDays(-1);
                                break;
                            case 1:
                                _rg.TicketStartDate = DateTime.Now.AddDays(-7);
                                break;
                            case 2:
                                _rg.TicketStartDate = DateTime.Now.AddDays(-30);
                                break;
                            case 99:
                                break;
                        }
                    }

                }

                // SubCMD is matched case-insensitively here. Each known format sets both the Save
                // switch key and the generator's numeric ReportFormat: xml 3, pdf 4, html 2. An
                // unknown value leaves both unset.
                if (CMD.ToLower().Equals("gen-xml"))
                {
                    _saveReportFormat = "xml";
                    _rg.ReportFormat = 3;
                }
                else if (CMD.ToLower().Equals("pdf"))
                {
                    _saveReportFormat = "pdf";
                    _rg.ReportFormat = 4;
                }
                else if (CMD.ToLower().Equals("html"))
                {
                    _saveReportFormat = "html";
                    _rg.ReportFormat = 2;
                }
                // Only a non-null, non-empty ip reaches the generator.
                if (ip != null)
                {
                    if (ip.Length > 0)
                    {
                        _rg.IP = ip;
                    }
                }

                // The sort key and first criteria type are set whatever reportOn is. When reportOn
                // is not 0 they carry 0 (sortkey parsed but missing) and -1 (criteria never
                // parsed).
                _rg.SortKey = sortKey;
                _rg.Criteria1Type = criteria1Type;

                // filter1Code is parsed only when reportOn is 0. Otherwise it keeps -1, passes
                // this test, and filter 1 is set from unparsed defaults: group -1, empty sub-group
                // and text, operator -1. A grouptype of 0, including a missing one, skips every
                // filter setting, filter 2 included.
                if (filter1Code != 0)
                {
                    _rg.Filter1Selection = group;

                    // For selections 0, 1 and 2 with rank 0, the operator is forced to 2 whatever
                    // f1_operator said. For example, group=1, f1_r=0 and f1_operator=5 send 2.
                    if ((group == 0 ||
                        group == 1 ||
                        group == 2)
                        && filter1Rank == 0)
                    {
                        filter1Operator = 2;
                    }

                    _rg.Filter1SubSelection = subGroup;
                    _rg.Filter1Text = subGroup_txt;
                    _rg.Filter1Operator = filter1Operator;
                    if (doFilter2)
                    {
                        _rg.Criteria2Type = criteria2Type;
                        _rg.Filter2AndOr = filter2AndOr;
                        _rg.Filter2Selection = filter2Selection;
                        // Filter 2 gets the same override: selection 0, 1 or 2 with rank 0 forces
                        // operator 2.
                        if ((filter2Selection == 0 ||
                            filter2Selection == 1 ||
                            filter2Selection == 2)
                            && filter2Rank == 0)
                        {
                            filter2Operator = 2;
                        }
                        _rg.Filter2SubSelection = subGroup2;
                        _rg.Filter2Text = subGroup2_txt;
                        _rg.Filter2Operator = filter2Operator;
                    }
                }
            }

            // Maps each report type to its Save method: 0 asset summary, 1 asset detail, 2
            // application summary, 3 OS summary, 4 asset list, 6 ticket summary, 10 transactions.
            // Any other type, 5 included, leaves ts null, so no thread starts and no file is
            // written.
            ThreadStart ts = null;
            switch (reportType)
            {
                case 1:
                    ts = new ThreadStart(SaveAssetDetailReport);
                    break;
                case 0:
                    ts = new ThreadStart(SaveAssetSummaryReport);
                    break;
                case 2:
                    ts = new ThreadStart(SaveAppSummaryReport);
                    break;
                case 4:
                    ts = new ThreadStart(SaveAssetListReport);
                    break;
                case 3:
                    ts = new ThreadStart(SaveOSSummaryReport);
                    break;
                case 6:
                    ts = new ThreadStart(SaveTicketSummaryReport);
                    break;
                case 10:
                    ts = new ThreadStart(SaveTransactionReport);
                    break;
            }


            if (ts != null)
            {
                // The report runs on its own thread so the request can finish without waiting.
                // Completion shows only through the written file and the Globals.ReportResult
                // entry.
                Thread t = new Thread(() =>
                {
                    try
                    {
                        ts();
                    }
                    catch (Exception)
                    {
                        // Any exception from the Save method replaces the output with the agent
                        // error text as HTML under the same GUID, so the GUID still gets a result.
                        // This includes a null report from a failed 'as' cast being dereferenced.
                        // A failure while writing this fallback is swallowed and leaves no entry.
                        try
                        {
                            if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                            {
                                System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                            }
                            File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), Resources.SMResources.ReportResults_AgentError);
                            Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
                        }
                        catch (Exception) { }
                    }
                });
                // A new thread does not take the culture of the thread that creates it, so both
                // cultures are copied. Resource lookups and date formatting in the worker then
                // follow the request's language.
                t.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;

                t.Start();
            }
        }

    }

    /// <summary>
    /// Dispatches on _saveReportFormat. HTML and XML go to their own generators, while PDF is built
    /// here from the DetailedReport and written as bytes. Each branch adds the GUID to
    /// Globals.ReportResult only after its file write has returned.
    /// </summary>
    private void SaveAssetDetailReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateAssetDetailHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateAssetDetailPdf(_rg.GenerateReport() as DetailedReport);

                // The folder check comes before each write because the worker may be the first
                // code to use reportresults.
                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                // The entry is added after WriteAllBytes returns, so the file is already on disk
                // when its GUID is listed.
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                GenerateAssetDetailXml();
                break;
        }

    }


    /// <summary>
    /// Same three-way dispatch for the asset summary report. Its XML branch removes empty sites in
    /// GenerateAssetSummaryXml.
    /// </summary>
    private void SaveAssetSummaryReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateAssetSummaryHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateAssetSummaryPdf(_rg.GenerateReport() as AssetSummaryReport);

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                GenerateAssetSummaryXml();
                break;
        }
    }


    /// <summary>
    /// For the application summary, the XML branch writes the DataSet's XML as it is, without
    /// pruning any sites.
    /// </summary>
    private void SaveAppSummaryReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateApplicationSummaryHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateApplicationSummaryPdf(_rg.GenerateReport() as AppSummaryReport);

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                // 'as' gives null if the report is another type. The GetXml call below then
                // throws, and the thread wrapper writes the agent error page.
                AppSummaryReport resultds = _rg.GenerateReport() as AppSummaryReport;

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), (resultds).GetXml());
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
                break;
        }
    }

    /// <summary>
    /// The asset list follows the same pattern as the application summary, with HTML made by
    /// GenerateAssetListHtml.
    /// </summary>
    private void SaveAssetListReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateAssetListHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateAssetListPdf(_rg.GenerateReport() as AssetListReport);

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                AssetListReport resultds = _rg.GenerateReport() as AssetListReport;

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), (resultds).GetXml());
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
                break;
        }
    }

    /// <summary>
    /// The OS summary follows the same pattern, with HTML made by GenerateOSSummaryHtml.
    /// </summary>
    private void SaveOSSummaryReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateOSSummaryHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateOSSummaryPdf(_rg.GenerateReport() as OSSummaryReport);

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                OSSummaryReport resultds = _rg.GenerateReport() as OSSummaryReport;

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), (resultds).GetXml());
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
                break;
        }
    }

    /// <summary>
    /// For the ticket summary, the XML branch passes the report through FormatTicketXMLReport
    /// first. That rewrites codes into display text and renames two columns before the DataSet is
    /// serialized.
    /// </summary>
    private void SaveTicketSummaryReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateTicketSummaryHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateTicketSummaryPdf(_rg.GenerateReport() as TicketSummaryReport);

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                TicketSummaryReport resultds = _rg.GenerateReport() as TicketSummaryReport;

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), (FormatTicketXMLReport(resultds)).GetXml());
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
                break;
        }
    }

    /// <summary>
    /// Transactions come from buildTransactionData as a plain DataSet instead of GenerateReport,
    /// and the PDF is built straight from that DataSet.
    /// </summary>
    private void SaveTransactionReport()
    {
        switch (_saveReportFormat)
        {
            case "html":
                GenerateTransactionHtml();
                break;
            case "pdf":
                byte[] pdfData = ReportPDFGenerator.GenerateTransactionSummaryPdf(
                    _rg.buildTransactionData());

                if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
                }

                File.WriteAllBytes(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".pdf"), pdfData);
                Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "pdf");
                break;
            case "xml":
                GenerateTransactionXml();
                break;
        }
    }

    /// <summary>
    /// Renders the ticket summary to HTML. A null or empty result writes the agent error text
    /// instead of running the stylesheet. Rows are rewritten in place before serializing, so the
    /// XML carries display text rather than codes.
    /// </summary>
    private void GenerateTicketSummaryHtml()
    {
        // A direct cast throws InvalidCastException for any other report type. A null result
        // passes through to the check below, where the null test comes before Tickets is read.
        TicketSummaryReport resultds = (TicketSummaryReport)_rg.GenerateReport();
        if (resultds == null || resultds.Tickets.Count.Equals(0))
        {
            if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
            {
                System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
            }
            File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), Resources.SMResources.ReportResults_AgentError);
            Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
        }
        else
        {
            // Ticket IDs seen so far. Several rows can share one ticket ID, and only the first
            // keeps the ticket columns.
            List<string> dsPK = new List<string>();
            foreach (TicketSummaryReport.TicketsRow item in resultds.Tickets.Rows)
            {

                // Priority codes become localized text: "5" medium, "9" high, and "1" or any other
                // value, empty included, low.
                switch (item.Priority)
                {
                    case "1":
                    default:
                        item.Priority = Resources.SMResources.PriorityLow; break;
                    case "5":
                        item.Priority = Resources.SMResources.PriorityMedium; break;
                    case "9":
                        item.Priority = Resources.SMResources.PriorityHigh; break;
                }

                // A repeated ticket ID blanks every ticket column listed here. Columns not listed,
                // such as Pk_User, keep their values. For example, with three rows for ticket 42,
                // the first keeps everything and the other two keep only the unlisted columns.
                if (dsPK.Contains(item.Ticket_ID.ToString()))
                {
                    // Priority was already converted above, so on a repeated row it ends up empty.
                    // An empty Assignee makes the loop below produce an empty string.
                    item.Ticket_ID = string.Empty;
                    item.Gen_Type = string.Empty;
                    item.Name = string.Empty;
                    item.Opened_DT = string.Empty;
                    item.Assignee = string.Empty;
                    item.Priority = string.Empty;
                    item.Summary = string.Empty;
                    item.IP_Address = string.Empty;
                    item.System_Name = string.Empty;
                    item.Status_ID = string.Empty;
                    item.Event = string.Empty;
                    item.Closed_DT = string.Empty;
                    item.Estimated_Hours = string.Empty;
                    item.Total_Hours_Spent = string.Empty;
                }
                else
                {
                    dsPK.Add(item.Ticket_ID.ToString());
                }

                StringBuilder sbAssignedTo = new StringBuilder();

                // Assignee is a comma-separated list of user keys. Each non-empty key is replaced
                // by its Globals.Users entry and the names are rejoined. For example, "3,7,"
                // yields the names for 3 and 7 joined by a comma, with the trailing comma trimmed.
                foreach (string ul in item.Assignee.Split(','))
                {
                    if (!string.IsNullOrEmpty(ul))
                    {
                        sbAssignedTo.Append(Globals.Users[ul]);
                        sbAssignedTo.Append(",");
                    }
                }
                // Pk_User is mapped the same way when it is not empty. An empty value stays as it
                // is.
                if (!string.IsNullOrEmpty(item.Pk_User)) item.Pk_User = Globals.Users[item.Pk_User];
                item.Assignee = sbAssignedTo.ToString().TrimEnd(',');

                // Status codes O and C become localized open and closed text. Any other code is
                // left unchanged.
                switch (item.Status_ID)
                {
                    case "O":
                        item.Status_ID = Resources.SMResources.TicketStatusOpen; break;
                    case "C":
                        item.Status_ID = Resources.SMResources.TicketStatusClosed; break;
                }

                // Underscores become spaces and every "Text" substring is removed, then the result
                // is trimmed. For example, "Disk_Full_Text" becomes "Disk Full Text", then "Disk
                // Full ", then "Disk Full".
                item.Event = item.Event.Replace('_', ' ').Replace("Text", "").Trim();

            }
            string strDS = resultds.GetXml();
            // The root's namespace declaration is replaced by a bare tag, so the opening tag is
            // exactly <TicketSummaryReport> and the fixed insertion offset below stays correct.
            strDS = strDS.Replace("<TicketSummaryReport xmlns=\"http://tempuri.org/TicketSummaryReport.xsd\">", "<TicketSummaryReport>");

            StringReader strrXML = new StringReader(strDS);
            StringBuilder cXML = new StringBuilder(strrXML.ReadToEnd());

            // Offset 21 is the length of "<TicketSummaryReport>", so the Labels block lands as the
            // first child of the root. If the replacement above does not match, the insertion
            // falls inside the root tag instead.
            cXML.Insert(21, AddTicketLabelsToXml());


            XslCompiledTransform myXslTrans = new XslCompiledTransform();
            string fileName = Server.MapPath("xsl/xml2html_ticket.xsl");
            myXslTrans.Load(fileName);
            StringBuilder c2 = new StringBuilder();
            // Cloning the stylesheet's own output settings applies its declared output method and
            // formatting to the writer.
            XmlWriterSettings newsettings = myXslTrans.OutputSettings.Clone();

            StringReader strrXML2 = new StringReader(cXML.ToString());
            XPathDocument reportXML = new XPathDocument(XmlReader.Create(strrXML2));
            // Unlike the application, list, OS and transaction generators, this transform is not
            // wrapped in a catch. Malformed XML reaches the thread wrapper, which writes the agent
            // error page instead.
            myXslTrans.Transform(reportXML, null, XmlWriter.Create(c2, newsettings));

            if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
            {
                System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
            }


            File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
            Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
        }
    }

    /// <summary>
    /// Prepares the ticket report for XML export. It does the same priority, user, status and event
    /// rewriting as the HTML path, but without blanking repeated tickets. The same DataSet instance
    /// is changed and returned.
    /// </summary>
    private TicketSummaryReport FormatTicketXMLReport(TicketSummaryReport resultds)
    {
        foreach (TicketSummaryReport.TicketsRow item in resultds.Tickets.Rows)
        {

            switch (item.Priority)
            {
                case "1":
                default:
                    item.Priority = Resources.SMResources.PriorityLow; break;
                case "5":
                    item.Priority = Resources.SMResources.PriorityMedium; break;
                case "9":
                    item.Priority = Resources.SMResources.PriorityHigh; break;
            }

            StringBuilder sbAssignedTo = new StringBuilder();

            foreach (string ul in item.Assignee.Split(','))
            {
                if (!string.IsNullOrEmpty(ul))
                {
                    sbAssignedTo.Append(Globals.Users[ul]);
                    sbAssignedTo.Append(",");
                }
            }
            if (!string.IsNullOrEmpty(item.Pk_User)) item.Pk_User = Globals.Users[item.Pk_User];
            item.Assignee = sbAssignedTo.ToString().TrimEnd(',');

            switch (item.Status_ID)
            {
                case "O":
                    item.Status_ID = Resources.SMResources.TicketStatusOpen; break;
                case "C":
                    item.Status_ID = Resources.SMResources.TicketStatusClosed; break;
            }

            item.Event = item.Event.Replace('_', ' ').Replace("Text", "").Trim();
        }

        // Renaming Expr1 to Comment_Date and Name to Site_Name changes those element names in the
        // GetXml output. If either column is absent, the indexer returns null and the assignment
        // throws. The HTML path keeps the original names.
        resultds.Tables["Tickets"].Columns["Expr1"].ColumnName = "Comment_Date";
        resultds.Tables["Tickets"].Columns["Name"].ColumnName = "Site_Name";
        return resultds;
    }

    /// <summary>
    /// Renders the asset summary. A State text column is filled from each row's numeric
    /// OverallHealth, then the XML gets labels and runs through xml2html_summ.xsl. A null report
    /// makes the first loop throw, and the thread wrapper handles it.
    /// </summary>
    private void GenerateAssetSummaryHtml()
    {
        AssetSummaryReport resultds = _rg.GenerateReport() as AssetSummaryReport;
        foreach (AssetSummaryReport.AssetSummaryRow item in resultds.Tables["AssetSummary"].Rows)
        {
            // OverallHealth must convert to Int32. A DBNull value makes Convert.ToInt32 throw.
            item["State"] = HealthStateConverter.getHealthStateText(Convert.ToInt32(item["OverallHealth"]));
        }
        string strDS = resultds.GetXml();

        StringReader strrXML = new StringReader(strDS);
        StringBuilder cXML = new StringBuilder(strrXML.ReadToEnd());

        string labels = AddLabelsToXml();
        // Output with no ManagedSystem_ID anywhere is treated as empty and replaced by a bare
        // root, so the stylesheet sees only labels. This also drops any Sites rows.
        if (!cXML.ToString().Contains("ManagedSystem_ID"))
        {
            cXML = new StringBuilder("<AssetSummaryReport></AssetSummaryReport>");
        }

        // Offset 20 is the length of "<AssetSummaryReport>", which places Labels as the first
        // child of the root. This depends on GetXml writing that exact bare opening tag first.
        cXML.Insert(20, labels);
        XslCompiledTransform myXslTrans = new XslCompiledTransform();
        string fileName = Server.MapPath("xsl/xml2html_summ.xsl");
        myXslTrans.Load(fileName);
        StringBuilder c2 = new StringBuilder();
        XmlWriterSettings newsettings = myXslTrans.OutputSettings.Clone();

        StringReader strrXML2 = new StringReader(cXML.ToString());
        XPathDocument reportXML = new XPathDocument(XmlReader.Create(strrXML2));
        myXslTrans.Transform(reportXML, null, XmlWriter.Create(c2, newsettings));

        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
        Globals.ReportResult.Add(new Guid(hdnReportGuid.Value), "html");
    }


    /// <summary>
    /// Writes the asset summary XML after dropping every Sites row that no AssetSummary row refers
    /// to by Site_ID, so sites with no assets are left out.
    /// </summary>
    private void GenerateAssetSummaryXml()
    {
        AssetSummaryReport resultds = _rg.GenerateReport() as AssetSummaryReport;

        // Rows are collected first and removed afterwards, because removing from Rows while
        // enumerating it invalidates the enumerator.
        List<DataRow> siteRowsToDelete = new List<DataRow>();

        foreach (DataRow item in resultds.Tables["Sites"].Rows)
        {
            // The filter compares Site_ID as quoted text. For example, site 12 with no summary
            // rows returns an empty array, so it is marked for removal.
            if (resultds.Tables["AssetSummary"].Select("Site_ID = '" + item["Site_ID"].ToString() + "'").Length == 0)
            {
                siteRowsToDelete.Add(item);
            }
        }

        foreach (DataRow item in siteRowsToDelete)
        {
            resultds.Tables["Sites"].Rows.Remove(item);
        }

        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), (resultds).GetXml());
        Globals.ReportResult.Add(new Guid(hdnReportGuid.Value), "xml");
    }


    /// <summary>
    /// Application summary HTML. The DataSet XML gets labels right after its root tag and then runs
    /// through xml2html_app.xsl.
    /// </summary>
    private void GenerateApplicationSummaryHtml()
    {
        AppSummaryReport resultds = _rg.GenerateReport() as AppSummaryReport;
        string strDS = resultds.GetXml();

        StringReader strrXML = new StringReader(strDS);
        StringBuilder cXML = new StringBuilder(strrXML.ReadToEnd());

        string labels = AddLabelsToXml();

        // An empty DataSet serializes as a self-closing root, which is expanded into separate open
        // and close tags. In "<AppSummaryReport />", offset 18 falls just before "/>", so
        // inserting there would split the tag.
        if (cXML.ToString().Equals("<AppSummaryReport />"))
        {
            cXML = new StringBuilder("<AppSummaryReport></AppSummaryReport>");
        }

        // 18 is the length of "<AppSummaryReport>".
        cXML.Insert(18, labels);

        XslCompiledTransform myXslTrans = new XslCompiledTransform();
        string fileName = Server.MapPath("xsl/xml2html_app.xsl");
        myXslTrans.Load(fileName);
        StringBuilder c2 = new StringBuilder();
        XmlWriterSettings newsettings = myXslTrans.OutputSettings.Clone();
        StringReader strrXML2 = new StringReader(cXML.ToString());
        // An XmlException while parsing or transforming is swallowed. Whatever c2 holds at that
        // point, possibly nothing, is still written and registered as the HTML result.
        try
        {
            XPathDocument reportXML = new XPathDocument(XmlReader.Create(strrXML2));
            myXslTrans.Transform(reportXML, null, XmlWriter.Create(c2, newsettings));
        }
        catch (XmlException)
        {
        }

        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
        Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
    }

    /// <summary>
    /// Asset list HTML uses the same steps as the application summary, with root AssetListReport
    /// and xml2html_list.xsl.
    /// </summary>
    private void GenerateAssetListHtml()
    {
        AssetListReport resultds = _rg.GenerateReport() as AssetListReport;
        string strDS = resultds.GetXml();

        StringReader strrXML = new StringReader(strDS);
        StringBuilder cXML = new StringBuilder(strrXML.ReadToEnd());

        string labels = AddLabelsToXml();

        if (cXML.ToString().Equals("<AssetListReport />"))
        {
            cXML = new StringBuilder("<AssetListReport></AssetListReport>");
        }

        // 17 is the length of "<AssetListReport>".
        cXML.Insert(17, labels);

        XslCompiledTransform myXslTrans = new XslCompiledTransform();
        string fileName = Server.MapPath("xsl/xml2html_list.xsl");
        myXslTrans.Load(fileName);
        StringBuilder c2 = new StringBuilder();
        XmlWriterSettings newsettings = myXslTrans.OutputSettings.Clone();
        StringReader strrXML2 = new StringReader(cXML.ToString());
        try
        {
            XPathDocument reportXML = new XPathDocument(XmlReader.Create(strrXML2));
            myXslTrans.Transform(reportXML, null, XmlWriter.Create(c2, newsettings));
        }
        catch (XmlException)
        {
        }

        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
        Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
    }

    /// <summary>
    /// OS summary HTML uses the same steps, with root OSSummaryReport and xml2html_ossummary.xsl.
    /// </summary>
    private void GenerateOSSummaryHtml()
    {
        OSSummaryReport resultds = _rg.GenerateReport() as OSSummaryReport;
        string strDS = resultds.GetXml();

        StringReader strrXML = new StringReader(strDS);
        StringBuilder cXML = new StringBuilder(strrXML.ReadToEnd());

        string labels = AddLabelsToXml();

        if (cXML.ToString().Equals("<OSSummaryReport />"))
        {
            cXML = new StringBuilder("<OSSummaryReport></OSSummaryReport>");
        }

        // 17 is the length of "<OSSummaryReport>".
        cXML.Insert(17, labels);

        XslCompiledTransform myXslTrans = new XslCompiledTransform();
        string fileName = Server.MapPath("xsl/xml2html_ossummary.xsl");
        myXslTrans.Load(fileName);
        StringBuilder c2 = new StringBuilder();
        XmlWriterSettings newsettings = myXslTrans.OutputSettings.Clone();
        StringReader strrXML2 = new StringReader(cXML.ToString());
        try
        {
            XPathDocument reportXML = new XPathDocument(XmlReader.Create(strrXML2));
            myXslTrans.Transform(reportXML, null, XmlWriter.Create(c2, newsettings));
        }
        catch (XmlException)
        {
        }

        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
        Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
    }


    /// <summary>
    /// Asset detail HTML takes two XSL passes. xmlconvert.xsl reshapes the DataSet XML into an
    /// intermediate document, labels are spliced into that text, and xml2html_det.xsl turns it into
    /// the final page.
    /// </summary>
    private void GenerateAssetDetailHtml()
    {
        DetailedReport resultds = _rg.GenerateReport() as DetailedReport;

        StringReader strr = new StringReader(resultds.GetXml());

        XPathDocument xmlIn = new XPathDocument(XmlReader.Create(strr));

        //use the xmlconvert.xsl file to convert the xml into xhtml which can be transformed using the xml2html_det.xsl file.
        string xslFile = Server.MapPath("xsl/xmlconvert.xsl");

        XslCompiledTransform xmlTransform = new XslCompiledTransform();
        xmlTransform.Load(xslFile);
        XmlWriterSettings newsettings = xmlTransform.OutputSettings.Clone();
        StringBuilder xmlIntermediate = new StringBuilder();
        xmlTransform.Transform(xmlIn, null, XmlWriter.Create(xmlIntermediate, newsettings));


        string labels = AddLabelsToXml();

        // 46 is a fixed position in the intermediate text. It holds only while the text before the
        // insertion point stays exactly 46 characters long.
        if (xmlIntermediate.ToString().Contains("ManagedSystem_ID"))
        {
            xmlIntermediate.Insert(46, labels);
        }
        else
        {
            // With no ManagedSystem_ID, the intermediate is replaced by an empty Sites root. 7 is
            // the length of "<Sites>".
            xmlIntermediate = new StringBuilder("<Sites></Sites>");
            xmlIntermediate.Insert(7, labels);
        }

        XslCompiledTransform myXslTrans = new XslCompiledTransform();
        xslFile = Server.MapPath("xsl/xml2html_det.xsl");
        myXslTrans.Load(xslFile);
        StringBuilder c2 = new StringBuilder();
        newsettings = myXslTrans.OutputSettings.Clone();

        StringReader reportXML = new StringReader(xmlIntermediate.ToString());
        XPathDocument report = new XPathDocument(XmlReader.Create(reportXML));
        // Not wrapped in a try, so malformed intermediate XML reaches the thread wrapper, which
        // writes the agent error page instead.
        myXslTrans.Transform(report, null, XmlWriter.Create(c2, newsettings));


        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
        Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
    }

    /// <summary>
    /// Asset detail XML drops Sites rows that have no ManagedSystems row with the same Site_ID. It
    /// uses the same collect-then-remove steps as the asset summary export.
    /// </summary>
    private void GenerateAssetDetailXml()
    {
        DetailedReport resultds = _rg.GenerateReport() as DetailedReport;

        List<DataRow> siteRowsToDelete = new List<DataRow>();
        foreach (DataRow item in resultds.Tables["Sites"].Rows)
        {
            if (resultds.Tables["ManagedSystems"].Select("Site_ID = '" + item["Site_ID"].ToString() + "'").Length == 0)
            {
                siteRowsToDelete.Add(item);
            }
        }

        foreach (DataRow item in siteRowsToDelete)
        {
            resultds.Tables["Sites"].Rows.Remove(item);
        }
        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), (resultds).GetXml());
        Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
    }

    /// <summary>
    /// Transaction HTML. Dates are reformatted in the thread's culture, labels come from
    /// AddTransLabelsToXml, and xml2html_transsummary.xsl renders the page. A null DataSet is
    /// treated as an empty summary.
    /// </summary>
    private void GenerateTransactionHtml()
    {
        DataSet resultds = _rg.buildTransactionData();
        string data = "";
        if (resultds != null)
        {
            data = resultds.GetXml();
            // The DataSet text is loaded into an XmlDocument so the Date nodes can be edited.
            // OuterXml then returns the edited text.
            XmlDocument resultDoc = new XmlDocument();
            resultDoc.LoadXml(data);
            // Only Date elements directly under /TransactionSummary/Transaction are rewritten.
            // Each is parsed with the current culture, so a value that fails to parse throws, and
            // the thread wrapper writes the agent error page.
            foreach (XmlNode node in resultDoc.SelectNodes("/TransactionSummary/Transaction/Date"))
            {
                // The text becomes the culture's long date, a space, then its long time. For
                // example, under en-US a time of 14:05:09 reads 2:05:09 PM.
                node.InnerText = Convert.ToDateTime(node.InnerText).ToLongDateString() + " " + Convert.ToDateTime(node.InnerText).ToLongTimeString();
            }
            data = resultDoc.OuterXml;
        }
        else
        {
            data = "<TransactionSummary />";
        }

        StringReader strrXML = new StringReader(data);
        StringBuilder cXML = new StringBuilder(strrXML.ReadToEnd());

        string labels = AddTransLabelsToXml();

        // A self-closing root, from the null path or an empty DataSet, is expanded so the
        // insertion at 20, the length of "<TransactionSummary>", falls inside the root.
        if (cXML.ToString().Equals("<TransactionSummary />"))
        {
            cXML = new StringBuilder("<TransactionSummary></TransactionSummary>");
        }

        cXML.Insert(20, labels);

        XslCompiledTransform myXslTrans = new XslCompiledTransform();
        string fileName = Server.MapPath("xsl/xml2html_transsummary.xsl");
        myXslTrans.Load(fileName);
        StringBuilder c2 = new StringBuilder();
        XmlWriterSettings newsettings = myXslTrans.OutputSettings.Clone();
        StringReader strrXML2 = new StringReader(cXML.ToString());
        try
        {
            XPathDocument reportXML = new XPathDocument(XmlReader.Create(strrXML2));
            myXslTrans.Transform(reportXML, null, XmlWriter.Create(c2, newsettings));
        }
        catch (XmlException)
        {
        }

        if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
        }
        File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".html"), c2.ToString());
        Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "html");
    }
    /// <summary>
    /// Transaction XML applies the same date rewriting but adds no labels. A null DataSet still
    /// produces a file holding an empty TransactionSummary root, so the GUID always gets an XML
    /// result.
    /// </summary>
    private void GenerateTransactionXml()
    {
        DataSet resultds = _rg.buildTransactionData();
        string data = "";

        if (resultds != null)
        {
            data = resultds.GetXml();
            XmlDocument resultDoc = new XmlDocument();
            resultDoc.LoadXml(data);
            foreach (XmlNode node in resultDoc.SelectNodes("/TransactionSummary/Transaction/Date"))
            {
                node.InnerText = Convert.ToDateTime(node.InnerText).ToLongDateString() + " " + Convert.ToDateTime(node.InnerText).ToLongTimeString();
            }
            data = resultDoc.OuterXml;

            if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
            {
                System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
            }

            File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), data);
            Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
        }
        else
        {
            if (!System.IO.Directory.Exists(Server.MapPath("reportresults")))
            {
                System.IO.Directory.CreateDirectory(Server.MapPath("reportresults"));
            }
            File.WriteAllText(Server.MapPath("reportresults/" + hdnReportGuid.Value + ".xml"), "<TransactionSummary />");
            Globals.ReportResult.Add(new System.Guid(hdnReportGuid.Value), "xml");
        }
    }

    /// <summary>
    /// Builds the shared Labels fragment used by the asset, application and OS reports: one child
    /// element per localized caption, plus TimeNow. Values are appended as raw text, so the
    /// fragment stays well-formed XML only while the resource strings contain no markup characters
    /// such as &lt; or &amp;.
    /// </summary>
    private string AddLabelsToXml()
    {
        StringBuilder strLabels = new StringBuilder();

        // button labels
        strLabels.Append("\t<Labels>\r\n");
        strLabels.Append("\t\t<BtnPrintLbl>" + Resources.SMResources.BtnLabelPrint + "</BtnPrintLbl>\r\n");
        strLabels.Append("\t\t<BtnCloseLbl>" + Resources.SMResources.BtnLabelCloseWindow + "</BtnCloseLbl>\r\n");
        // TimeNow is the local server time formatted in the thread's culture: four-digit year,
        // abbreviated month name, day, then 24-hour time.
        strLabels.Append("\t\t<TimeNow>" + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss") + "</TimeNow>\r\n");

        strLabels.Append("\t\t<AgentError>" + Resources.SMResources.ReportResults_AgentError + "</AgentError>\r\n");
        strLabels.Append("\t\t<SiteName>" + Resources.SMResources.SiteNameText + "</SiteName>\r\n");
        strLabels.Append("\t\t<Total>" + Resources.SMResources.TotalText + "</Total>\r\n");
        strLabels.Append("\t\t<MachineName>" + Resources.SMResources.MachineNameText + "</MachineName>\r\n");
        strLabels.Append("\t\t<State>" + Resources.SMResources.SystemStateText + "</State>\r\n");
        strLabels.Append("\t\t<IP>" + Resources.SMResources.IPAddressText + "</IP>\r\n");
        strLabels.Append("\t\t<Location>" + Resources.SMResources.LocationText + "</Location>\r\n");
        
        // Deep Dive Report labels
        strLabels.Append("\t\t<OSVersion>" + Resources.SMResources.OperatingSystemText + "</OSVersion>\r\n");
        strLabels.Append("\t\t<OSRevision>" + Resources.SMResources.OsVersionText + "</OSRevision>\r\n");
        strLabels.Append("\t\t<OSSPLevel>" + Resources.SMResources.OsServicePackText + "</OSSPLevel>\r\n");
        strLabels.Append("\t\t<Function>" + Resources.SMResources.FunctionText + "</Function>\r\n");
        strLabels.Append("\t\t<CPUType>" + Resources.SMResources.ProcessorModelText + "</CPUType>\r\n");
        strLabels.Append("\t\t<CPUNum>" + Resources.SMResources.NumberOfLogicalCpusText + "</CPUNum>\r\n");
        strLabels.Append("\t\t<AssetNumber>" + Resources.SMResources.AssetNumberText + "</AssetNumber>\r\n");
        strLabels.Append("\t\t<AssetValue>" + Resources.SMResources.AssetValueText + "</AssetValue>\r\n");
        strLabels.Append("\t\t<AssetDate>" + Resources.SMResources.AssetDateInstalledText + "</AssetDate>\r\n");
        strLabels.Append("\t\t<Owner>" + Resources.SMResources.OwnerText + "</Owner>\r\n");
        strLabels.Append("\t\t<MachineModel>" + Resources.SMResources.MachineModelText + "</MachineModel>\r\n");
        strLabels.Append("\t\t<Manufacturer>" + Resources.SMResources.ManufacturerText + "</Manufacturer>\r\n");
        strLabels.Append("\t\t<EnclosureSerialNumber>" + Resources.SMResources.ReportsEnclosureSerialNumber + "</EnclosureSerialNumber>\r\n");
        strLabels.Append("\t\t<EnclosureAssetNumber>" + Resources.SMResources.ReportsEnclosureAssetNumber + "</EnclosureAssetNumber>\r\n");
        // Several elements share one resource. ManufacturerText also feeds Manufacturer,
        // BIOSManufacturer and ProcMfr, so editing that resource changes all four captions.
        strLabels.Append("\t\t<BoardManufacturer>" + Resources.SMResources.ManufacturerText + "</BoardManufacturer>\r\n");
        strLabels.Append("\t\t<BoardModel>" + Resources.SMResources.ModelText + "</BoardModel>\r\n");
        strLabels.Append("\t\t<BoardLabel>" + Resources.SMResources.BoardText + "</BoardLabel>\r\n");
        strLabels.Append("\t\t<SensorInfo>" + Resources.SMResources.SensorDevicesText + "</SensorInfo>\r\n");
        strLabels.Append("\t\t<NumMemBanks>" + Resources.SMResources.NumMemoryBanksUsedText + "</NumMemBanks>\r\n");
        strLabels.Append("\t\t<MemoryLabel>" + Resources.SMResources.MemoryText + "</MemoryLabel>\r\n");
        strLabels.Append("\t\t<MemoryPhysicalLabel>" + Resources.SMResources.PhysicalMemoryText + "</MemoryPhysicalLabel>\r\n");
        strLabels.Append("\t\t<MemoryPhysicalUse>" + Resources.SMResources.InUseText + "</MemoryPhysicalUse>\r\n");
        strLabels.Append("\t\t<MemoryVirtualLabel>" + Resources.SMResources.VirtualMemoryText + "</MemoryVirtualLabel>\r\n");
        strLabels.Append("\t\t<MemoryVirtualTotal>" + Resources.SMResources.TotalText + "</MemoryVirtualTotal>\r\n");
        strLabels.Append("\t\t<MemoryVirtualUse>" + Resources.SMResources.InUseText + "</MemoryVirtualUse>\r\n");
        strLabels.Append("\t\t<MemoryBank>" + Resources.SMResources.LocationText + "</MemoryBank>\r\n");
        strLabels.Append("\t\t<MemoryBankLabel>" + Resources.SMResources.LabelText + "</MemoryBankLabel>\r\n");
        strLabels.Append("\t\t<MemoryCapacity>" + Resources.SMResources.SizeText + "</MemoryCapacity>\r\n");
        strLabels.Append("\t\t<MemoryCapacityTotal>" + Resources.SMResources.TotalText + "</MemoryCapacityTotal>\r\n");
        strLabels.Append("\t\t<VirtualMem>" + Resources.SMResources.VirtualMemoryText + "</VirtualMem>\r\n");
        strLabels.Append("\t\t<Slots>" + Resources.SMResources.SlotsText + "</Slots>\r\n");
        strLabels.Append("\t\t<SlotName>" + Resources.SMResources.IdText + "</SlotName>\r\n");
        strLabels.Append("\t\t<SlotStatus>" + Resources.SMResources.StatusText + "</SlotStatus>\r\n");
        strLabels.Append("\t\t<PhysicalDisks>" + Resources.SMResources.PhysicalDisksText + "</PhysicalDisks>\r\n");
        strLabels.Append("\t\t<PhysicalDiskDeviceID>" + Resources.SMResources.DeviceIDText + "</PhysicalDiskDeviceID>\r\n");
        strLabels.Append("\t\t<PhysicalDiskTotalSize>" + Resources.SMResources.TotalSizeText + "</PhysicalDiskTotalSize>\r\n");
        strLabels.Append("\t\t<PhysicalDiskInfo>" + Resources.SMResources.DeviceInformationText + "</PhysicalDiskInfo>\r\n");
        strLabels.Append("\t\t<NumLogicalDisks>" + Resources.SMResources.NumLogicalDrivesText + "</NumLogicalDisks>\r\n");
        strLabels.Append("\t\t<LogicalDisks>" + Resources.SMResources.LogicalDisksText + "</LogicalDisks>\r\n");
        strLabels.Append("\t\t<LogicalDiskName>" + Resources.SMResources.NameText + "</LogicalDiskName>\r\n");
        strLabels.Append("\t\t<LogicalDiskFreeSpace>" + Resources.SMResources.FreeSpaceText + "</LogicalDiskFreeSpace>\r\n");
        strLabels.Append("\t\t<LogicalDiskTotalSize>" + Resources.SMResources.TotalSizeText + "</LogicalDiskTotalSize>\r\n");
        strLabels.Append("\t\t<DiskCapacityTotal>" + Resources.SMResources.TotalDiskCapacityAvailableText + "</DiskCapacityTotal>\r\n");
        strLabels.Append("\t\t<UsedSpace>" + Resources.SMResources.SpaceUsedText + "</UsedSpace>\r\n");
        strLabels.Append("\t\t<Utilization>" + Resources.SMResources.UtilizationText + "</Utilization>\r\n");
        strLabels.Append("\t\t<FileSystemType>" + Resources.SMResources.TypeText + "</FileSystemType>\r\n");
        strLabels.Append("\t\t<DiskSize>" + Resources.SMResources.SizeText + "</DiskSize>\r\n");
        strLabels.Append("\t\t<Applications>" + Resources.SMResources.InstalledApplicationsText + "</Applications>\r\n");
        strLabels.Append("\t\t<ApplicationName>" + Resources.SMResources.NameText + "</ApplicationName>\r\n");
        strLabels.Append("\t\t<ApplicationVendor>" + Resources.SMResources.VendorText + " </ApplicationVendor>\r\n");
        strLabels.Append("\t\t<ApplicationVersion>" + Resources.SMResources.VersionText + "</ApplicationVersion>\r\n");
        strLabels.Append("\t\t<DisplayLabel>" + Resources.SMResources.DisplayAdapterText + "</DisplayLabel>\r\n");
        strLabels.Append("\t\t<DisplayModel>" + Resources.SMResources.ModelText + "</DisplayModel>\r\n");
        strLabels.Append("\t\t<DisplayMemory>" + Resources.SMResources.MemoryText + "</DisplayMemory>\r\n");
        strLabels.Append("\t\t<MonitorName>" + Resources.SMResources.MonitorNameText + "</MonitorName>\r\n");
        strLabels.Append("\t\t<MonitorSerial>" + Resources.SMResources.MonitorSerialNumberText + "</MonitorSerial>\r\n");
        strLabels.Append("\t\t<Domain>" + Resources.SMResources.DomainWorkgroupText + "</Domain>\r\n");
        strLabels.Append("\t\t<BoardSerial>" + Resources.SMResources.SerialNumberText + "</BoardSerial>\r\n");
        strLabels.Append("\t\t<BIOS>" + Resources.SMResources.BiosText + "</BIOS>\r\n");
        strLabels.Append("\t\t<BIOSManufacturer>" + Resources.SMResources.ManufacturerText + "</BIOSManufacturer>\r\n");
        strLabels.Append("\t\t<BIOSReleaseDate>" + Resources.SMResources.ReleaseDateText + "</BIOSReleaseDate>\r\n");
        strLabels.Append("\t\t<SMBIOSRevision>" + Resources.SMResources.SmbiosRevText + "</SMBIOSRevision>\r\n");
        strLabels.Append("\t\t<ProcMfr>" + Resources.SMResources.ManufacturerText + "</ProcMfr>\r\n");
        strLabels.Append("\t\t<CPUClockSpeed>" + Resources.SMResources.ClockSpeedText + "</CPUClockSpeed>\r\n");
        strLabels.Append("\t\t<MaxSupportedMemory>" + Resources.SMResources.MaxSupportedMemoryText + "</MaxSupportedMemory>\r\n");
        strLabels.Append("\t\t<MemorySlots>" + Resources.SMResources.MemorySlotsText + "</MemorySlots>\r\n");
        // Networking labels
        strLabels.Append("\t\t<NetworkInformationLabel>" + Resources.SMResources.NetworkDetailsText + "</NetworkInformationLabel>\r\n");
        strLabels.Append("\t\t<NetworkAdapterLabel>" + Resources.SMResources.NetworkAdapterText + "</NetworkAdapterLabel>\r\n");
        strLabels.Append("\t\t<NetworkDHCPLabel>" + Resources.SMResources.DHCPText + "</NetworkDHCPLabel>\r\n");
        strLabels.Append("\t\t<NetworkIPLabel>" + Resources.SMResources.IPAddressText + "</NetworkIPLabel>\r\n");
        strLabels.Append("\t\t<NetworkMACLabel>" + Resources.SMResources.MacAddressText + "</NetworkMACLabel>\r\n");
        strLabels.Append("\t\t<NetworkStatus>" + Resources.SMResources.ConnectionStatusText + "</NetworkStatus>\r\n");
        strLabels.Append("\t\t<SubnetMask>" + Resources.SMResources.SubnetMaskText + "</SubnetMask>\r\n");
        strLabels.Append("\t\t<DefaultGateway>" + Resources.SMResources.DefaultGatewayText + "</DefaultGateway>\r\n");
        strLabels.Append("\t\t<DNSServer>" + Resources.SMResources.DNSText + "</DNSServer>\r\n");
        strLabels.Append("\t\t<AdapterSpeed>" + Resources.SMResources.NetworkAdapterSpeedText + "</AdapterSpeed>\r\n");
        // Serial port labels
        strLabels.Append("\t\t<SerialPortLabel>" + Resources.SMResources.SerialPortsText + "</SerialPortLabel>\r\n");
        strLabels.Append("\t\t<SerialPortName>" + Resources.SMResources.NameText + "</SerialPortName>\r\n");
        strLabels.Append("\t\t<MaxBaud>" + Resources.SMResources.MaxBaudText + "</MaxBaud>\r\n");
        // RAID labels
        strLabels.Append("\t\t<RaidLabel>" + Resources.SMResources.ManagedRAIDControllersText + "</RaidLabel>\r\n");
        strLabels.Append("\t\t<RaidControllerModel>" + Resources.SMResources.RaidControllerModelText + "</RaidControllerModel>\r\n");
        strLabels.Append("\t\t<RaidController>" + Resources.SMResources.ControllerText + "</RaidController>\r\n");
        strLabels.Append("\t\t<RaidSet>" + Resources.SMResources.RaidSetsText + "</RaidSet>\r\n");
        strLabels.Append("\t\t<RaidStatus>" + Resources.SMResources.StatusText + "</RaidStatus>\r\n");
        strLabels.Append("\t\t<RaidLevel>" + Resources.SMResources.RaidLevelText + "</RaidLevel>\r\n");
        strLabels.Append("\t\t<RaidSize>" + Resources.SMResources.SizeText + "</RaidSize>\r\n");
        strLabels.Append("\t\t<RaidNumDrives>" + Resources.SMResources.NumPhysicalDrivesText + "</RaidNumDrives>\r\n");
        strLabels.Append("\t\t<Caching>" + Resources.SMResources.CachingText + "</Caching>\r\n");
        strLabels.Append("\t\t<StripeSize>" + Resources.SMResources.RaidStripeSizeText + "</StripeSize>\r\n");
        strLabels.Append("\t\t<ArrayNum>" + Resources.SMResources.RaidArrayNumText + "</ArrayNum>\r\n");
        strLabels.Append("\t\t<NumChannels>" + Resources.SMResources.RaidNumberOfBusesText + "</NumChannels>\r\n");
        strLabels.Append("\t\t<NumDevicesPerChannel>" + Resources.SMResources.MaximumDevicesPerBusText + "</NumDevicesPerChannel>\r\n");
        strLabels.Append("\t\t<CacheSize>" + Resources.SMResources.RaidControllerCacheMemoryText + "</CacheSize>\r\n");
        strLabels.Append("\t\t<BBUState>" + Resources.SMResources.RaidBbuPresenceText + "</BBUState>\r\n");
        strLabels.Append("\t\t<BBUStateNormal>" + Resources.SMResources.RaidControllerBBUState_Normal + "</BBUStateNormal>\r\n");
        strLabels.Append("\t\t<BBUStateFtMissing>" + Resources.SMResources.FeatureMissingBbuStateText + "</BBUStateFtMissing>\r\n");
        strLabels.Append("\t\t<BBUStateModMissing>" + Resources.SMResources.ModuleMissingBbuStateText + "</BBUStateModMissing>\r\n");
        strLabels.Append("\t\t<BBUStateUnknown>" + Resources.SMResources.RaidControllerBBUState_Unknown + "</BBUStateUnknown>\r\n");
        strLabels.Append("\t\t<BIOSRevision>" + Resources.SMResources.RaidBiosVersionText + "</BIOSRevision>\r\n");
        strLabels.Append("\t\t<FWRevision>" + Resources.SMResources.FirmwareVersionText + "</FWRevision>\r\n");
        strLabels.Append("\t\t<TargetID>" + Resources.SMResources.RaidTargetIdText + "</TargetID>\r\n");
        strLabels.Append("\t\t<Description>" + Resources.SMResources.DescriptionText + "</Description>\r\n");
        strLabels.Append("\t\t<CachingEnabled>" + Resources.SMResources.EnabledText + "</CachingEnabled>\r\n");
        strLabels.Append("\t\t<CachingDisabled>" + Resources.SMResources.DisabledText + "</CachingDisabled>\r\n");
        strLabels.Append("\t\t<RaidStatusNormal>" + Resources.SMResources.RaidHealthStatusNormal + "</RaidStatusNormal>\r\n");
        strLabels.Append("\t\t<RaidStatusDegraded>" + Resources.SMResources.RaidHealthStatusDegraded + "</RaidStatusDegraded>\r\n");
        strLabels.Append("\t\t<RaidStatusFailed>" + Resources.SMResources.RaidHealthStatusFailed + "</RaidStatusFailed>\r\n");
        strLabels.Append("\t\t<RaidStatusBuilding>" + Resources.SMResources.RaidHealthStatusBuilding + "</RaidStatusBuilding>\r\n");
        strLabels.Append("\t\t<RaidStatusUnknown>" + Resources.SMResources.RaidHealthStatusUnknown + "</RaidStatusUnknown>\r\n");
        // Health status
        strLabels.Append("\t\t<SlotStatusReserved>" + Resources.SMResources.ReservedText + "</SlotStatusReserved>\r\n");
        strLabels.Append("\t\t<SlotStatusOther>" + Resources.SMResources.OtherText + "</SlotStatusOther>\r\n");
        strLabels.Append("\t\t<SlotStatusAvailable>" + Resources.SMResources.AvailableText + "</SlotStatusAvailable>\r\n");
        strLabels.Append("\t\t<SlotStatusInUse>" + Resources.SMResources.InUseText + "</SlotStatusInUse>\r\n");
        strLabels.Append("\t\t<SlotStatusUnknown>" + Resources.SMResources.HealthUnknownText + "</SlotStatusUnknown>\r\n");
        strLabels.Append("\t\t<YesMsg>" + Resources.SMResources.YesText + "</YesMsg>\r\n");
        strLabels.Append("\t\t<NoMsg>" + Resources.SMResources.NoText + "</NoMsg>\r\n");
        strLabels.Append("\t\t<NetAdptrNonOp>" + Resources.SMResources.NonOperationalText + "</NetAdptrNonOp>\r\n");
        strLabels.Append("\t\t<NetAdptrUnreach>" + Resources.SMResources.HealthUnreachableText + "</NetAdptrUnreach>\r\n");
        strLabels.Append("\t\t<NetAdptrDisc>" + Resources.SMResources.DisconnectedText + "</NetAdptrDisc>\r\n");
        strLabels.Append("\t\t<NetAdptrConnecting>" + Resources.SMResources.ConnectingText + "</NetAdptrConnecting>\r\n");
        strLabels.Append("\t\t<NetAdptrConnected>" + Resources.SMResources.ConnectedText + "</NetAdptrConnected>\r\n");
        strLabels.Append("\t\t<NetAdptrOperational>" + Resources.SMResources.OperationalText + "</NetAdptrOperational>\r\n");

        // RAID levels
        strLabels.Append("\t\t<RaidS>" + Resources.SMResources.RaidLevel_RaidS + "</RaidS>\r\n");
        strLabels.Append("\t\t<RaidC>" + Resources.SMResources.RaidLevel_RaidC + "</RaidC>\r\n");
        strLabels.Append("\t\t<Raid0>" + Resources.SMResources.RaidLevel_Raid0 + "</Raid0>\r\n");
        strLabels.Append("\t\t<Raid1>" + Resources.SMResources.RaidLevel_Raid1 + "</Raid1>\r\n");
        strLabels.Append("\t\t<Raid1H>" + Resources.SMResources.RaidLevel_Raid1H + "</Raid1H>\r\n");
        strLabels.Append("\t\t<Raid4>" + Resources.SMResources.RaidLevel_Raid4 + "</Raid4>\r\n");
        strLabels.Append("\t\t<Raid4H>" + Resources.SMResources.RaidLevel_Raid4H + "</Raid4H>\r\n");
        strLabels.Append("\t\t<Raid5>" + Resources.SMResources.RaidLevel_Raid5 + "</Raid5>\r\n");
        strLabels.Append("\t\t<Raid5H>" + Resources.SMResources.RaidLevel_Raid5H + "</Raid5H>\r\n");
        strLabels.Append("\t\t<Raid6>" + Resources.SMResources.RaidLevel_Raid6 + "</Raid6>\r\n");
        strLabels.Append("\t\t<Raid10>" + Resources.SMResources.RaidLevel_Raid10 + "</Raid10>\r\n");
        strLabels.Append("\t\t<Raid10H>" + Resources.SMResources.RaidLevel_Raid10H + "</Raid10H>\r\n");
        strLabels.Append("\t\t<Raid50>" + Resources.SMResources.RaidLevel_Raid50 + "</Raid50>\r\n");

        // Stripe sizes
        strLabels.Append("\t\t<Stripe512B>" + Resources.SMResources.RaidStripeSize_512B + "</Stripe512B>\r\n");
        strLabels.Append("\t\t<Stripe1KB>" + Resources.SMResources.RaidStripeSize_1KB + "</Stripe1KB>\r\n");
        strLabels.Append("\t\t<Stripe2KB>" + Resources.SMResources.RaidStripeSize_2KB + "</Stripe2KB>\r\n");
        strLabels.Append("\t\t<Stripe4KB>" + Resources.SMResources.RaidStripeSize_4KB + "</Stripe4KB>\r\n");
        strLabels.Append("\t\t<Stripe8KB>" + Resources.SMResources.RaidStripeSize_8KB + "</Stripe8KB>\r\n");
        strLabels.Append("\t\t<Stripe16KB>" + Resources.SMResources.RaidStripeSize_16KB + "</Stripe16KB>\r\n");
        strLabels.Append("\t\t<Stripe32KB>" + Resources.SMResources.RaidStripeSize_32KB + "</Stripe32KB>\r\n");
        strLabels.Append("\t\t<Stripe64KB>" + Resources.SMResources.RaidStripeSize_64KB + "</Stripe64KB>\r\n");
        strLabels.Append("\t\t<Stripe128KB>" + Resources.SMResources.RaidStripeSize_128KB + "</Stripe128KB>\r\n");
        strLabels.Append("\t\t<Stripe256KB>" + Resources.SMResources.RaidStripeSize_256KB + "</Stripe256KB>\r\n");
        strLabels.Append("\t\t<Stripe512KB>" + Resources.SMResources.RaidStripeSize_512KB + "</Stripe512KB>\r\n");
        strLabels.Append("\t\t<Stripe1024KB>" + Resources.SMResources.RaidStripeSize_1024KB + "</Stripe1024KB>\r\n");
        // The fragment starts with a tab and ends with CRLF, so it can be spliced straight after a
        // root opening tag.
        strLabels.Append("\t</Labels>\r\n");

        return strLabels.ToString();
    }

    /// <summary>
    /// A smaller Labels fragment for the transaction report: the buttons, the time, the agent error
    /// text and the two transaction captions.
    /// </summary>
    private string AddTransLabelsToXml()
    {
        StringBuilder strLabels = new StringBuilder();

        // button labels
        strLabels.Append("\t<Labels>\r\n");
        strLabels.Append("\t\t<BtnPrintLbl>" + Resources.SMResources.BtnLabelPrint + "</BtnPrintLbl>\r\n");
        strLabels.Append("\t\t<BtnCloseLbl>" + Resources.SMResources.BtnLabelCloseWindow + "</BtnCloseLbl>\r\n");
        strLabels.Append("\t\t<TimeNow>" + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss") + "</TimeNow>\r\n");

        strLabels.Append("\t\t<AgentError>" + Resources.SMResources.ReportResults_AgentError + "</AgentError>\r\n");
        strLabels.Append("\t\t<TransactionText>" + Resources.SMResources.ReportsTransDetails + "</TransactionText>\r\n");
        strLabels.Append("\t\t<DateText>" + Resources.SMResources.ReportsTransDate + "</DateText>\r\n");

        strLabels.Append("\t</Labels>\r\n");
        return strLabels.ToString();
    }

    /// <summary>
    /// Labels for the ticket report. Each element is named after a Tickets column, including Expr1
    /// and Name, which the HTML path keeps because only FormatTicketXMLReport renames them.
    /// </summary>
    private string AddTicketLabelsToXml()
    {
        StringBuilder strLabels = new StringBuilder();

        // button labels
        strLabels.Append("\t<Labels>\r\n");
        strLabels.Append("\t\t<BtnPrintLbl>" + Resources.SMResources.BtnLabelPrint + "</BtnPrintLbl>\r\n");
        strLabels.Append("\t\t<BtnCloseLbl>" + Resources.SMResources.BtnLabelCloseWindow + "</BtnCloseLbl>\r\n");
        strLabels.Append("\t\t<TimeNow>" + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss") + "</TimeNow>\r\n");

        //Ticket Related Columns
        strLabels.Append("\t\t<Ticket_ID>" + Resources.SMResources.TicketingTicketIDColumnHeading + "</Ticket_ID>\r\n");
        strLabels.Append("\t\t<Gen_Type>" + Resources.SMResources.TicketingGenTypeColumnHeading + "</Gen_Type>\r\n");
        strLabels.Append("\t\t<Name>" + Resources.SMResources.SiteNameText + "</Name>\r\n");
        strLabels.Append("\t\t<Opened_DT>" + Resources.SMResources.TicketingOpenedDtColumnHeading + "</Opened_DT>\r\n");
        strLabels.Append("\t\t<Assignee>" + Resources.SMResources.TicketingAssignedToColumnHeading + "</Assignee>\r\n");
        strLabels.Append("\t\t<Priority>" + Resources.SMResources.TicketingPriorityLevelColumnHeading + "</Priority>\r\n");
        strLabels.Append("\t\t<Summary>" + Resources.SMResources.TicketingSummaryColumnHeading + "</Summary>\r\n");
        strLabels.Append("\t\t<IP_Address>" + Resources.SMResources.IPAddressText + "</IP_Address>\r\n");
        strLabels.Append("\t\t<System_Name>" + Resources.SMResources.MachineNameText + "</System_Name>\r\n");
        strLabels.Append("\t\t<Status_ID>" + Resources.SMResources.StatusText + "</Status_ID>\r\n");
        strLabels.Append("\t\t<Event>" + Resources.SMResources.EventTypeText + "</Event>\r\n");
        strLabels.Append("\t\t<Estimated_Hours>" + Resources.SMResources.TicketingEstimatedHours + "</Estimated_Hours>\r\n");
        strLabels.Append("\t\t<Total_Hours_Spent>" + Resources.SMResources.TicketingHoursSpent + "</Total_Hours_Spent>\r\n");
        strLabels.Append("\t\t<Closed_DT>" + Resources.SMResources.TicketingClosedDtColumnHeading + "</Closed_DT>\r\n");
        strLabels.Append("\t\t<Modified_DT>" + Resources.SMResources.TicketingModifiedDtColumnHeading + "</Modified_DT>\r\n");
        strLabels.Append("\t\t<Pk_User>" + Resources.SMResources.CommentLeftBy + "</Pk_User>\r\n");
        strLabels.Append("\t\t<Comment1>" + Resources.SMResources.TicketingComment + "</Comment1>\r\n");
        // Expr1 carries the CommentLeftAt caption. In the XML export the same column is renamed
        // Comment_Date.
        strLabels.Append("\t\t<Expr1>" + Resources.SMResources.CommentLeftAt + "</Expr1>\r\n");

        strLabels.Append("\t</Labels>\r\n");
        return strLabels.ToString();
    }


}
