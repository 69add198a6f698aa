/*
 * Code-behind for an asset report page that lists report entries from tblReports in a tree, builds
 * SQL text for the chosen report, and binds a RadGrid to the result. Filter, sort and report state
 * is carried between postbacks in label controls (lbllastfilterinput, lblfilterexp, lblsortexp,
 * lblselect, lblnodval), while _queryResults, _queryReportName, _rootNodeValue and _firstLoad are
 * kept in session. createGrid drives a report load: it looks up the report's names, calls
 * createReport, which writes lblselect and the createQuery2 text, and then rebinds so
 * RadGrid1_NeedDataSource can run lblselect through Functions.GetData. createQuery separately
 * assembles a per-report SELECT, FROM and WHERE from _selectedNode and shows it in lblwhereexp.
 * Grid events adjust column visibility and formats for edit and PDF export, and rewrite the ORDER
 * BY text on sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Web.Configuration;
using SiteManager.ActionRetryComponent;
using System.Text.RegularExpressions;
using System.IO;

public partial class AssetSummary : System.Web.UI.Page
{
    #region varRegion

    /// <summary>
    /// Page.Theme can only be assigned in PreInit or earlier; setting it later raises an exception,
    /// so the profile theme is applied here. Anonymous users, or users whose profile theme is
    /// empty, keep the page's default theme.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Use themes based on the users' preferences
        if ((Context.User.Identity.IsAuthenticated) && (Profile.Theme != ""))
        {
            Page.Theme = this.Profile.Theme;
        }
    }

    /// <summary>
    /// Because DateTime.Now.Date drops the time, AddDays(-1) gives midnight at the start of the
    /// previous day. The report tree is rebuilt on every request, postbacks included, because this
    /// handler runs on each Init.
    /// </summary>
    protected void page_init(object sender, EventArgs e)
    {
        // Page initialization - set default dates
        RadDateTimeFrom.SelectedDate = DateTime.Now.Date.AddDays(-1);

        // Build the treeview with all reports
        BindTreeView();
    }

    #endregion varRegion

    #region Build Tree Browser

    /// <summary>
    /// Loads the report rows through GetData, binds them to RadTreeView1, then decorates each
    /// top-level node with an image, a tooltip and a selection state before expanding the whole
    /// tree.
    /// </summary>
    private void BindTreeView()
    {
        // Rebuild the RadTreeView
        var items = GetData();

        // The first report's Value (its reportType) is stored in session as the root node value;
        // when tblReports returns no rows it becomes an empty string instead of failing on a null
        // node.
        RadTreeNode firstNode = items.FirstOrDefault();
        _rootNodeValue = firstNode != null ? firstNode.Value : "";

        // ID and parentId are the fields the tree uses to nest items; the data source is the list
        // of RadTreeNode objects that GetData built, not a DataTable.
        RadTreeView1.DataValueField = "ID";
        RadTreeView1.DataTextField = "description";
        RadTreeView1.DataFieldID = "ID";
        RadTreeView1.DataFieldParentID = "parentId";
        RadTreeView1.DataSource = items;
        RadTreeView1.DataBind();

        // Only the top-level Nodes collection is walked here, so nodes nested under a parent get
        // no image, tooltip or selection from this loop.
        foreach (RadTreeNode node in RadTreeView1.Nodes)
        {
            var originalData = node.Attributes["RepLocate"];
            int nodeID;

            // Image and tooltip are set only when the RepLocate attribute, copied by GetData from
            // the reportLocate column, parses as an integer; any other text leaves the node
            // unchanged.
            if (Int32.TryParse(originalData, out nodeID))
            {
                // returnimage supplies a file name that is resolved under the ~/NewReports/
                // folder.
                node.ImageUrl = "~/NewReports/" + returnimage(nodeID);

                // A node is selected and given a tooltip only when returnImageName gives a
                // non-empty name for its id; the same call also supplies the tooltip text.
                if (returnImageName(nodeID) != "")
                {
                    // Matches the node's reportType value against the nodevalue query-string
                    // parameter; when that parameter is absent it is null and no node is selected.
                    if (node.Value == Request.QueryString["nodevalue"])
                    {
                        node.Selected = true;
                    }
                    else
                    {
                        node.Selected = false;
                    }

                    node.ToolTip = returnImageName(nodeID);
                }
            };
        }

        // Expands every level once binding and decoration are done, so nested reports are visible
        // without clicks.
        RadTreeView1.ExpandAllNodes();
    }

    // Build the treenodes from the database
    public List<RadTreeNode> GetData()
    {
        // Reads the visible reports for this page from tblReports and turns each row into a
        // RadTreeNode; the list order follows reportOrder and becomes the order of the tree.
        var itemlist = new List<RadTreeNode>();

        // Fixed reportLocate key that picks out the rows belonging to this page.
        string repLocate = "NewReports/AssetSummary.aspx";
         
        SqlConnection con = new SqlConnection(Ultility.ConnectionString);

        try
        {
            // Rows with showReport other than 1 are excluded, so hiding a report in the table
            // removes it from the tree.
            string query = "SELECT * FROM tblReports WHERE reportLocate='" + repLocate + "' AND showReport = 1 order by reportOrder";

            SqlCommand cmd = new SqlCommand(query, con);
            SqlDataReader dr;
            con.Open();
            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                // Pass the node value as the reportCode
                RadTreeNode x = new RadTreeNode();

                // The raw reportLocate text is kept as a node attribute and read back by
                // BindTreeView through the RepLocate key.
                x.Attributes.Add("RepLocate", dr["reportLocate"].ToString());

                // Value holds reportType, the key that the rest of the page compares against
                // report names such as assetsummary or printers; Text holds the description that
                // is displayed.
                x.ID = dr["ID"].ToString();
                x.Value = dr["reportType"].ToString();
				x.Text = dr["description"].ToString();
									
				itemlist.Add(x);
            }
        }
        catch (Exception ex)
        {
            // Any database error goes back up to the caller; the finally block still closes the
            // connection first.
            throw ex;
        }
        finally
        {
            // Runs on both success and failure, so the connection is closed whether or not the
            // reader loop completed.
            con.Close();
        }

        return itemlist;
    }

    #endregion Build Tree Browser

    #region Create Query

    /// <summary>
    /// Builds three SQL fragments from _selectedNode (column list, joins, WHERE text), stores the
    /// combined statement in session as _queryResults and shows it in lblwhereexp. A value that
    /// matches no case leaves the column list and WHERE text empty and the FROM text ending at the
    /// bare INNER JOIN prefix.
    /// </summary>
    protected void createQuery()
    {
        // SELECT Clause
        string SelClause = "";
		
		// _selectedNode is a plain field, not session-backed, so it starts as null on each request
		// and is only as current as whatever set it earlier in this request.
		switch (_selectedNode)
		{
			case "assetsummary":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.ReleaseID AS OSVersionNumber,
	tblAsset.OSServicePack,
	tblAsset.NumProcessors,
	tblAsset.ProcessorModel,
    tblAsset.PhysicalMemorySize,
    tblAsset.VirtualMemorySize,
    tblAsset.TotalDiskCapacityAvailable,
    tblAsset.ReversedDNS,
	tblAsset.Org AS Location,
	tblAsset.function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAsset.Owner,
	tblAsset.Manufacturer,
	tblAsset.Model,
	tblAsset.WarrantyStatus,
	tblAsset.ExpirationDate AS WarrantyExpirationDate,
    tblAsset.InstalledApplication ";		
				break;

			case "assetbydisk":
				// Disk report adds one row per drive from tblAssetdrive, so an asset with two
				// drives appears twice.
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAssetdrive.Drive,
	tblAssetdrive.FileSystem,
	tblAssetdrive.TotalSpace,
	tblAssetdrive.UsedSpace,
	tblAssetdrive.FreeSpace,
	tblAssetdrive.Usage AS DiskUsagePercent,
	tblAsset.OS AS OperatingSystem,
	tblAsset.ReleaseID AS OSVersionNumber,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber ";		
				break;	

			case "hardware":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
    tblAssethardware.SystemBIOSVersion,
    tblAssethardware.SystemIdentifyingNumber,
    tblAssethardware.SystemSKUNumber,	
    tblAssethardware.SystemFamily,
	tblAssethardware.AssetTag";		
				break;

			case "softwarelicense":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.WindowsType,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
    tblAssetOperatingSystem.windowsServicePackLevel,
    tblAssetOperatingSystem.windowsPkgVersion,
    tblAssetOperatingSystem.windowsMajorVer,
    tblAssetOperatingSystem.windowsMinorVer,
    tblAssetOperatingSystem.windowsRegisteredOrg,
    tblAssetOperatingSystem.windowsRegisteredUser ";		
				break;	

			case "software":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
    tblAssetproducts.softwareTitle,
    tblAssetproducts.softwareDescription,
    tblAssetproducts.softwareVersion,
    tblAssetproducts.softwareLocation,
    tblAssetproducts.manufacturer,
    tblAssetproducts.installDate,
	tblAssetproducts.idKey ";		
				break;

			// recentprocess and runningprocess select the same columns; only the type filter set
			// in the WHERE switch below tells them apart.
			case "recentprocess":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
    tblAssetProcess.name as ProcessName,
    tblAssetProcess.ExeFilename,
    tblAssetProcess.serviceName,
    tblAssetProcess.SessionName,
    tblAssetProcess.FirstDetectDate,
	tblAssetProcess.LastDetectDate,
	tblAssetProcess.startupType ";		
				break;

			case "runningprocess":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
    tblAssetProcess.name as ProcessName,
    tblAssetProcess.ExeFilename,
    tblAssetProcess.serviceName,
    tblAssetProcess.SessionName,
    tblAssetProcess.FirstDetectDate,
	tblAssetProcess.LastDetectDate,
	tblAssetProcess.startupType ";		
				break;

			case "internetaccess":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetInternetHistory.longurlvisited,
	tblAssetInternetHistory.urlvisiteddate,
	tblAssetInternetHistory.urlvisiteddatelow,
	tblAssetInternetHistory.browsername,
	tblAssetInternetHistory.BrowserVersion,
	tblAssetInternetHistory.browserline,
	tblAssetInternetHistory.JumplistAppID,
	tblAssetInternetHistory.useraccessed ";		
				break;

			case "startuptasks":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetstartup.TaskPath,
	tblAssetstartup.TaskCmd,
	tblAssetstartup.itemname,
	tblAssetstartup.detectdate,
	tblAssetstartup.itemState,
	tblAssetstartup.itemStartupType ";
				break;

			case "servicesauto":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetstartup.itemname,
	tblAssetstartup.detectdate,
	tblAssetstartup.itemState,
	tblAssetstartup.itemStartupType,
	tblAssetstartup.TaskCmd ";
				break;

			// Unmet runtimes combine the product code from tblAssetruntimes with the search
			// details from tblAssetruntimesunmet, matching the two-step join set up in the FROM
			// switch.
			case "runtimeunmet":	
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetruntimes.productcode,
    tblAssetruntimesunmet.searchdirectory,
    tblAssetruntimesunmet.filenamefind ";
				break;

			case "runtimemet":	
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
    tblAssetruntimes.productcode,
	tblAssetruntimes.filepath,
	tblAssetruntimes.useracct,
	tblAssetruntimes.lastmodsize,
	tblAssetruntimes.ladate,
	tblAssetruntimes.filedate ";
				break;

            case "nonstandard":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetdrive.Drive,
	tblAssetdrive.FileSystem,
	tblAssetdrive.TotalSpace,
	tblAssetdrive.UsedSpace,
	tblAssetdrive.FreeSpace,
	tblAssetdrive.Usage AS DiskUsagePercent ";		
				break;	

			case "servicepack": 	
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.ReleaseID AS OSVersionNumber,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetrelease.prodname,
	tblAssetrelease.releaseid,
	tblAssetrelease.ReleaseVersion,
	tblAssetrelease.Language,
	tblAssetrelease.Familyname,
	tblAssetrelease.Csdversion ";		
				break;	

			case "printers": 	
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
    tblAssetprinters.installedprinters ";		
				break;	

			case "mappeddrives":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.ReleaseID AS OSVersionNumber,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetmapdrv.drivepath,
	tblAssetmapdrv.mappedpath,
	tblAssetmapdrv.mappedname,
	tblAssetmapdrv.mappedconnecttype,
	tblAssetmapdrv.profile,
	tblAssetmapdrv.connectstatus ";	
				break;	

			case "usershares":
				SelClause = @"
    tblSite.NAME AS SiteName,
	tblSite.xLocation,
    CASE WHEN tblSite.computeravailable = 1 THEN tblAsset.NAME ELSE '<font color=red>(No Computer in Site)</font>' END AS Name,
	tblAsset.IPaddress,
	convert(bigint, replace(tblAsset.IPaddress, '.','')) AS NumericIP,
	tblAsset.OS AS OperatingSystem,
	tblAsset.ReleaseID AS OSVersionNumber,
	tblAsset.OSServicePack,
	tblAsset.Org AS Location,
	tblAsset.Owner,
	tblAsset.Function AS AssetFunction,
	tblAsset.AssetNumber,
	tblAssetusershares.sharepermissions,
	tblAssetusershares.shrpath,
	tblAssetusershares.sharename,
	tblAssetusershares.drive,
	tblAssetusershares.ipcdollar,
	tblAssetusershares.adminshare,
	tblAssetusershares.instdate ";					
				break;	

		}

		// FROM Clause
		string fromClause = "";
		// Every report starts from tblAsset in the AssetPolicyReports database, and each case must
		// supply the table that follows this trailing INNER JOIN.
		fromClause = "FROM AssetPolicyReports.dbo.tblAsset tblAsset INNER JOIN ";
				
		switch (_selectedNode)
		{
			// The summary uses LEFT OUTER JOINs so assets without hardware or product rows still
			// appear; an asset with three product rows is returned three times.
			case "assetsummary":
				// tblAsset, tblSite
				fromClause = fromClause + @"
	tblSite tblSite
	ON tblAsset.Site_ID = tblSite.ID
	LEFT OUTER JOIN tblAssethardware
	ON tblAsset.ID = tblAssethardware.Asset_ID
	LEFT OUTER JOIN tblAssetproducts 
	ON tblAsset.ID = tblAssetproducts.Asset_ID ";
				break;

			case "assetbydisk":
				// tblAsset, tblSite, tblAssetdrive
				fromClause = fromClause + @"
	tblSite tblSite
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetdrive
	ON tblAssetdrive.Asset_ID = tblAsset.ID ";
				break;	

			case "hardware":
				// tblAsset, tblSite, tblAssethardware
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssethardware 
	ON tblAssethardware.Asset_ID = tblAsset.ID ";
				break;	

			case "softwarelicense":
				// tblAsset, tblSite, tblAssetOperatingSystem
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetOperatingSystem 
	ON tblAssetOperatingSystem.Asset_ID = tblAsset.ID ";
			    break;

            case "software":
				// tblAsset, tblSite, tblAssetproducts
				fromClause = fromClause + @"
	tblSite tblSite 
    ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetproducts 
    ON tblAssetproducts.Asset_ID = tblAsset.ID ";
				break;	

			case "recentprocess":
				// tblAsset, tblSite, tblAssetProcess
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetProcess 
	ON tblAssetProcess.Asset_ID = tblAsset.ID ";
				break;	

			case "runningprocess":
				// tblAsset, tblSite, tblAssetProcess
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetProcess 
	ON tblAssetProcess.Asset_ID = tblAsset.ID ";
				break;

			case "internetaccess":
				// tblAsset, tblSite, tblAssetInternetHistory
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetInternetHistory 
	ON tblAssetInternetHistory.Asset_ID = tblAsset.ID ";
				break;	

			case "startuptasks":
				// tblAsset, tblSite, tblAssetstartup
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetstartup 
	ON tblAssetstartup.Asset_ID = tblAsset.ID ";
				break;	

			case "servicesauto":
				// tblAsset, tblSite, tblAssetstartup
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetstartup 
	ON tblAssetstartup.Asset_ID = tblAsset.ID ";
				break;

			// tblAssetruntimesunmet links to a runtime row through refId, not to the asset
			// directly, so only runtimes that have at least one unmet entry survive the inner
			// join.
			case "runtimeunmet":	
				// tblAsset, tblSite, tblAssetruntimes, tblAssetruntimesunmet
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetruntimes 
	ON tblAssetruntimes.Asset_ID = tblAsset.ID
	INNER JOIN tblAssetruntimesunmet 
	ON tblAssetruntimesunmet.refId = tblAssetruntimes.ID ";
				break;

			case "runtimemet":	
				// tblAsset, tblSite, tblAssetruntimes
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetruntimes 
	ON tblAssetruntimes.Asset_ID = tblAsset.ID ";
				break;

            case "nonstandard":
				// tblAsset, tblSite, tblAssetdrive
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetdrive
	ON tblAssetdrive.Asset_ID = tblAsset.ID ";
				break;	

			// LEFT JOIN keeps assets with no release rows, whose release columns then come back as
			// NULL.
			case "servicepack":	
				// tblAsset, tblSite, tblAssetrelease
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
    LEFT JOIN tblAssetrelease 
	ON tblAssetrelease.Asset_ID = tblAsset.ID ";
				break;

			case "printers":	
				// tblAsset, tblSite, tblAssetprinters
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetprinters 
	ON tblAssetprinters.Asset_ID = tblAsset.ID ";
				break;	

			case "mappeddrives":
				// tblAsset, tblSite, tblAssetmapdrv
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetmapdrv 
	ON tblAssetmapdrv.Asset_ID = tblAsset.ID ";
				break;

			case "usershares":
				// tblAsset, tblSite, tblAssetusershares
				fromClause = fromClause + @"
	tblSite tblSite 
	ON tblAsset.Site_ID = tblSite.ID
	INNER JOIN tblAssetusershares 
	ON tblAssetusershares.Asset_ID = tblAsset.ID ";
				break;
		}
		
		// WHERE Clause
		string whereClause = "";

		// Each fragment is appended to the saved filter text in lbllastfilterinput when the filter
		// expression is set below.
		switch (_selectedNode)
		{
			case "assetsummary":
				// Not needed
				whereClause = "";
			break;
			
			case "servicepack":	
			case "printers":	
			case "mappeddrives":
			case "usershares":
				// Not needed
				whereClause = "";
			break;

			case "runningprocess":
				// Running processes
				whereClause = " WHERE tblAssetProcess.type = 'Running'";
			break;

			case "recentprocess":
				// Recent processes
				whereClause = " WHERE tblAssetProcess.type = 'Recent'";
			break;	

			// IS NOT NULL lets an empty-string asset tag through; only rows with no tag value at
			// all are dropped.
			case "hardware":
				// ASTAG field must have a value
				whereClause = " WHERE tblAssethardware.AssetTag IS NOT NULL";
			break;

			case "softwarelicense":
            // Rows whose software title is NULL or an empty string are excluded.
            case "software":
				// An actual software title must exist in the query
				whereClause = " WHERE tblAssetproducts.softwareTitle IS NOT NULL AND tblAssetproducts.softwareTitle <> '' ";
			break;

			// The correlated subquery finds the latest urlvisiteddate for each asset; because IN
			// is used, every history row that shares that latest date is kept, not just one.
			case "internetaccess":
				// Get only last occurence of the site with the Asset ID - greatest urlvisiteddate
				whereClause = @" WHERE tblAssetInternetHistory.urlvisiteddate IN (
	SELECT MAX(tblAssetInternetHistory.urlvisiteddate) 
    FROM tblAssetInternetHistory 
    WHERE tblAssetInternetHistory.Asset_ID = tblAsset.ID 
	GROUP BY tblAssetInternetHistory.Asset_ID 
)";
			break;

			// Unlike the other cases this fragment starts with AND, not WHERE, so it is joined
			// directly onto the saved filter text; the item type compared is the node key itself,
			// for example 'servicesauto'.
			case "startuptasks":
			case "servicesauto":
				// Get either startup or service objects
				whereClause = @" AND (tblAssetstartup.itemtype = '" + _selectedNode + @"')";
			break;

			// metrequirement is read as a flag here: 0 selects assets with an unmet component and
			// 1, in the next case, selects met ones.
			case "runtimeunmet":	
				// Display any asnets with a component not met
				whereClause = " WHERE (tblAssetruntimes.metrequirement = 0)";
			break;

			case "runtimemet":	
				// Display any asnets with a component met
				whereClause = " WHERE (tblAssetruntimes.metrequirement = 1)";
			break;

			case "nonstandard":
				// Get only non-standard drives
				whereClause = " WHERE tblAssetdrive.drivetype = 'Fixed Storage'";
			break;

		}
		
		// With no saved filter and the runningprocess report this yields " WHERE
		// tblAssetProcess.type = 'Running'"; the same expression is what createReport reads back
		// from RadFilter1.
		RadFilter1.FilterExpression = lbllastfilterinput.Text + whereClause;

        // Create query
        _queryResults = "SELECT " + SelClause + " " + fromClause + " " + RadFilter1.FilterExpression;

        // The label only displays the assembled SQL; the grid's data comes from lblselect in
        // RadGrid1_NeedDataSource.
        lblwhereexp.Text = _queryResults;
    }

    #endregion Create Query

    #region createGrid

    /// <summary>
    /// Loads the report whose key is in lblnodval, or just rebinds the grid when none is set.
    /// createQuery runs after createReport, so the _queryResults and lblwhereexp values that
    /// createReport wrote are replaced by the createQuery version.
    /// </summary>
    protected void createGrid()
    {
        Hashtable aResultHash = new Hashtable();

        // lblnodval is set by createReport, so an empty label means no report has been loaded yet
        // in this page's state.
        if (!string.IsNullOrEmpty(lblnodval.Text))
        {
			// Get the name and the title (for the report table column layout)
			// then call createReport method
            aResultHash = getNameAndLayout(lblnodval.Text);
            // displayname goes into lblHidecol and is also passed to createReport, where it
            // becomes the report title in lblreportname.
            lblHidecol.Text = (aResultHash["displayname"].ToString());

            // The session report name is what RadGrid1_NeedDataSource checks for assetsummary when
            // it decides whether to query the database.
            _queryReportName = aResultHash["nodename"].ToString();
            createReport(lblnodval.Text, aResultHash["displayname"].ToString());
        }
        else
        {
			// Rebind grid only if a node has already been selected
            RadGrid1.Rebind();
        }

		createQuery();

		this.lblerror.Text = "";
    }

    #endregion createGrid

    #region Get Node and Report Names

    /// <summary>
    /// Looks up a report's key and description in tblReports and returns them under the Hashtable
    /// keys nodename and displayname. When no row matches, reading Rows[0] throws and the exception
    /// reaches the caller after the connection is closed.
    /// </summary>
    protected Hashtable getNameAndLayout(string nnodeval)
    {
        Hashtable aResultHash = new Hashtable();
        DataSet ds = new DataSet();

        string query = "SELECT reportType AS nodename, description AS displayname FROM tblReports WHERE reportType=@reportType";

        SqlConnection con = new SqlConnection(Ultility.ConnectionString);

        try
        {
            SqlDataAdapter da = new SqlDataAdapter(query, con);
            // A null key is sent as an empty string, which matches no ordinary reportType and so
            // ends in the no-row exception.
            da.SelectCommand.Parameters.AddWithValue("@reportType", (object)nnodeval ?? string.Empty);
            da.Fill(ds);

            // Convert.ToString turns a DBNull column into an empty string, so callers get ""
            // rather than null for a blank description.
            aResultHash.Add("nodename", Convert.ToString(ds.Tables[0].Rows[0]["nodename"]));
            aResultHash.Add("displayname", Convert.ToString(ds.Tables[0].Rows[0]["displayname"]));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
        }

        return aResultHash;
    }

    #endregion Get Node and Report Names

    #region createReport

    /// <summary>
    /// Builds the grid's SQL for the report key cnodeval and rebinds. It first runs createQuery so
    /// RadFilter1.FilterExpression is current, optionally swaps a user GUID in that expression for
    /// a user id, then stores the SELECT in lblselect for RadGrid1_NeedDataSource.
    /// </summary>
    protected void createReport(string cnodeval, string hidecol)
    {
        // Must come first: the filter expression read below is the one createQuery has just set.
        createQuery();
        DataSet ds = new DataSet();

        string filterExpressionParam = "";

		var filterExpression = lbllastfilterinput.Text;

		// The GUID substitution is attempted only when the saved filter text contains a double
		// quote; otherwise the filter expression is used unchanged.
		if (!string.IsNullOrEmpty(filterExpression) && filterExpression.Contains("\""))
        {
            var filterExpression2 = RadFilter1.FilterExpression;
            var filterExpression3 = filterExpression2.Trim();

            // Marks the GUID inside a clause of the form (ChangedByUserID == "{...}"); start is
            // moved past the opening marker so the substring excludes the braces.
            var fromSubstring = "(ChangedByUserID == \"{";
            var toSubstring = "}\")";

            int start = filterExpression3.IndexOf(fromSubstring);
            if (start != -1)
            {
                start += fromSubstring.Length;
            }
            // The search for the closing marker starts after the opening one; if either marker is
            // missing, both fall back to -1 and the unmodified expression is used.
            int end = start != -1 ? filterExpression3.IndexOf(toSubstring, start) : -1;
            if (start != -1 && end != -1)
            {
                // For (ChangedByUserID == "{X}") the extracted text is X, which getUserIdFromGuid
                // maps to a user id.
                var filterExpressionResult = filterExpression3.Substring(start, end - start);
                var userIdRecord = getUserIdFromGuid(filterExpressionResult);

                // Replace changes every occurrence of the GUID text in the untrimmed expression,
                // not just the one inside the marker.
                var newFilterExpression = filterExpression2.ToString().Replace(filterExpressionResult, userIdRecord);

                filterExpressionParam = newFilterExpression;
            }
            else
            {
                filterExpressionParam = RadFilter1.FilterExpression;
            }
        }
        else
        {
            filterExpressionParam = RadFilter1.FilterExpression;
        }

        // reportquery holds the column and table text that follows SELECT for this report type.
        string query = "SELECT reportquery FROM tblReports WHERE reportType=@reportType";

        SqlConnection con = new SqlConnection(Ultility.ConnectionString);

        try
        {
            SqlDataAdapter da = new SqlDataAdapter(query, con);
            da.SelectCommand.Parameters.AddWithValue("@reportType", (object)cnodeval ?? string.Empty);
            da.Fill(ds);

            lblnodval.Text = cnodeval;
            lblreportname.Text = hidecol;

			// lblselect has default query if custom query missing
            lblselect.Text = "SELECT " + Convert.ToString(ds.Tables[0].Rows[0]["reportquery"]) + " " + filterExpressionParam + lblsortexp.Text;

            // Both branches copy the filter text into lblfilterexp; createQuery2 reads this label,
            // so it has to be written before the call below.
            if (filterExpressionParam != "")
            {
                lblfilterexp.Text = filterExpressionParam;
            }
            else
            {
                lblfilterexp.Text = "";
            }

            // The session query gets createQuery2's FROM clause, which carries the a. prefixes and
            // the sort text, unlike the lblselect version above.
            _queryResults = "SELECT " + Convert.ToString(ds.Tables[0].Rows[0]["reportquery"]) + " " + createQuery2();
            lblwhereexp.Text = _queryResults;
            // Clearing edit indexes before Rebind leaves no row in edit mode when the new report's
            // rows are shown; Rebind then raises NeedDataSource.
            RadGrid1.EditIndexes.Clear();
            RadGrid1.Rebind();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
        }
    }

    # endregion createReport

	/// <summary>
	/// Handles grid commands: for ExportToPdf or Edit it walks the master table columns, adjusting
	/// data fields, formats and visibility, and it cancels paging commands that come from no data
	/// row.
	/// </summary>
	protected void RadGrid1_ItemCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {
		var export = false;

		if (e.CommandName == "ExportToPdf")
        {
			export = true;
		}

		// On Edit only columns whose header mentions Session or Full IE pass the next check; on
		// export every column is examined.
		if (export || e.CommandName == "Edit")
		{
			GridColumn column;
			string column3;
			
			for (int i = 0; i < RadGrid1.MasterTableView.Columns.Count; i++)
			{
				column = RadGrid1.MasterTableView.Columns[i];
				column3 = column.HeaderText;
				
				if (export || (column.HeaderText != null && (column.HeaderText.Contains("Session") || column.HeaderText.Contains("Full IE"))))
				{
					// A column with a Session ID header, or the {session_id} placeholder header,
					// is rebound to the sessionid field, renamed, and shown. The casts in this
					// method assume GridBoundColumn; any other column type throws
					// InvalidCastException.
					if (column.HeaderText != null && (column.HeaderText.Contains("Session ID") || column.HeaderText == "{session_id}"))
					{
						((Telerik.Web.UI.GridBoundColumn)(column)).DataField = "sessionid";
						column.HeaderText = "Session ID";
						column.UniqueName = "Session ID";
						column.Visible = true;
					}

					// Hour columns get a year-month-day, 24-hour-time format, and
					// OptimizeExportPerf is applied to the table that owns the column.
					if (column.HeaderText != null && (column.HeaderText.Contains("Hours") || column.HeaderText == "hours"))
					{
						// Apply short date format for export and detail view
						// http://stackoverflow.com/questions/4729170/telerik-rad-grid-apply-user-format-for-datetime-columns
						// http://support.telerik.com/questions/985/performance-for-exporting-large-amount-of-data
						((Telerik.Web.UI.GridBoundColumn)(column)).DataFormatString = "{0:yyyy-MM-dd HH:mm (a)}";
						OptimizeExportPerf(column.OwnerTableView);
					}

					// These columns are looked up by unique name as bound columns, hidden, removed
					// from the master table, their render columns disposed, and the table rebound;
					// when the lookup finds nothing, the column is left alone.
					if (column.HeaderText != null && (column.HeaderText.Contains("Full IE Browsing") || column.HeaderText == "Virus Detected"))
					{
						// Change columns that have RGB character display to normal text column
						var templateColumn = RadGrid1.Columns.FindByUniqueName(column.UniqueName) as GridBoundColumn;

						if (templateColumn != null)
						{
							// The position found in RadGrid1.Columns is used as the index into
							// MasterTableView.Columns.
							var index = RadGrid1.Columns.IndexOf(templateColumn);
							var origColumn = RadGrid1.MasterTableView.Columns[index];
							origColumn.Visible = false;

							RadGrid1.MasterTableView.Columns.Remove(origColumn);
							RadGrid1.MasterTableView.RenderColumns.Where(regColumn => regColumn.UniqueName == origColumn.UniqueName).ToList().ForEach(tx => tx.Dispose());

							RadGrid1.MasterTableView.Rebind();
						}
					}

					// Processes Running is bound to a field named after its unique name for export
					// and hidden for Edit.
					if (column.HeaderText != null && column.HeaderText == "Processes Running")
					{
						if (export)
						{
							((Telerik.Web.UI.GridBoundColumn)(column)).DataField = column.UniqueName;
						}
						else
						{
							column.Visible = false;
						}
					}

					// On export these values are formatted with N2, so 3.14159 is written as 3.14
					// using the current culture's separators.
					if (column.HeaderText != null && (column.HeaderText == "Browsing Time (hours)" || column.HeaderText == "Scan Started"))
					{
						if (export)
						{
							((Telerik.Web.UI.GridBoundColumn)(column)).DataFormatString = "{0:N2}";
						}
					}

					// Scan Complete uses the same date and time format as the hour columns, but
					// only on export.
					if (column.HeaderText != null && column.HeaderText == "Scan Complete")
					{
						if (export)
						{
							((Telerik.Web.UI.GridBoundColumn)(column)).DataFormatString = "{0:yyyy-MM-dd HH:mm (a)}";
						}
					}

					// Name and NumericIP are hidden for Edit and left as they are for export.
					if (column.UniqueName == "Name" || column.UniqueName == "NumericIP")
					{
						if (export)
						{
						}
						else
						{
							column.Visible = false;
						}
					}
					else
					{
						if (export)
						{
							// On export the listed headers are hidden and every other column
							// reaching this point is made visible, which also undoes hiding done
							// by earlier Edit commands.
							if (column.HeaderText != null && (column.HeaderText == "Scan Arguments" 
								|| column.HeaderText == "Full IE Browsing" 
								|| column.HeaderText == "Virus Detected" 
								|| column.HeaderText == "City Info" 
								|| column.HeaderText == "Browsing Time (hours)" 
								|| column.HeaderText == "Problems" 
								|| column.HeaderText == "Most Issues" 
								|| column.HeaderText == "Most IPs" 
								|| column.HeaderText == "Webcam Subjects"))
							{
								column.Visible = false;
		
							}
							else
							{
								column.Visible = true;                       
							}
						}
					}
				}
			}
		}

		// A PageIndexChanged command whose item index is negative did not come from a data row and
		// is cancelled.
		if (e.CommandName == "PageIndexChanged" && e.Item.ItemIndex < 0)
		{
            e.Canceled = true;
		}
	}
    protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
    {
    }


	/// <summary>
	/// Builds the FROM, filter and ORDER BY tail used by createReport for the session query. It
	/// returns an empty string whenever Label1 has text.
	/// </summary>
	protected string createQuery2()
    {
        string queryResults = "";
        string filterExpressionParam = "";

        if (lblfilterexp.Text != "")
        {
            filterExpressionParam = lblfilterexp.Text;
            // Whole-word, case-sensitive replacements prefix later conditions with the alias a.; x
            // = 1 and y = 2 becomes x = 1 followed by " and a. y = 2". The first condition gets no
            // prefix, and uppercase AND or words such as order are left unchanged.
            filterExpressionParam = Regex.Replace(filterExpressionParam, @"\band\b", " and a.");
            filterExpressionParam = Regex.Replace(filterExpressionParam, @"\bor\b", " or a.");
        }

        var labelValue = Label1.Text;

        // The tblAsset alias a and tblSite alias b match the column names that
        // RadGrid1_SortCommand1 writes into lblsortexp.
        if (string.IsNullOrEmpty(labelValue))
        {
            queryResults = "FROM assetpolicyreports.dbo.tblAsset a INNER JOIN tblSite b ON a.Site_ID = b.ID " + filterExpressionParam + lblsortexp.Text;
        }

        return queryResults;
    }


	/// <summary>
	/// Adjusts the DownloadPDF link in the grid's command item: it becomes a spreadsheet export
	/// link when the grid exports data only, and it is hidden otherwise.
	/// </summary>
	protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        if (e.Item is GridCommandItem)
        {
            if (e.Item.FindControl("DownloadPDF") != null)
            {
                LinkButton linkButton = (LinkButton)(e.Item.FindControl("DownloadPDF"));
                // The link's naming container is the command item and that item's naming container
                // is taken as the grid; the cast throws if the template nests the link
                // differently.
                RadGrid radGrid = (RadGrid)linkButton.NamingContainer.NamingContainer;

                // RetrieveLocalResourceStrings supplies the link text from the Spreadsheet
                // resource key, and the command name is changed so the click starts an Excel
                // export.
                if (radGrid.ExportSettings.ExportOnlyData)
                {
                    linkButton.Text = RetrieveLocalResourceStrings("Spreadsheet");
                    linkButton.CommandName = "ExportToExcel";
                }
				else
				{
					linkButton.Visible = false;
				}
            }
        }
    }

	/// <summary>
	/// Turns a grid sort into an ORDER BY text in lblsortexp. SiteName maps to b.NAME,
	/// OSServicePack and OSVersionNumber stay unqualified, and other expressions get the a. prefix,
	/// so a descending SiteName sort gives " ORDER BY b.NAME DESC".
	/// </summary>
	protected void RadGrid1_SortCommand1(object source, GridSortCommandEventArgs e)
    {
        string colname = "";
        string sortexp = "";
        string direction = "";
		
		switch (e.SortExpression)
		{
			case "OSServicePack":
				colname = "OSServicePack";
				break;

			case "OSVersionNumber":
				colname = "OSVersionNumber";
				break;

			case "SiteName":
				colname = "b.NAME";
				break;

			default:
				colname = "a." + e.SortExpression;
				break;
		}

        // Only four order changes are handled; a change back to None matches no branch and leaves
        // the previous ORDER BY text in place.
        if (e.OldSortOrder.ToString() == "None" && e.NewSortOrder.ToString() == "Ascending")
        {
            sortexp = "a." + e.SortExpression + " Sort";
            lblsortexp.Text = " ORDER BY " + colname;
        }
        else if (e.OldSortOrder.ToString() == "None" && e.NewSortOrder.ToString() == "Descending")
        {
            sortexp = "a." + e.SortExpression + " Sort Descending";
            lblsortexp.Text = " ORDER BY " + colname + " DESC";
        }
        else if (e.OldSortOrder.ToString() == "Ascending" && e.NewSortOrder.ToString() == "Descending")
        {
            lblsortexp.Text = " ORDER BY " + colname + " DESC";
            sortexp = "a." + e.SortExpression + " Sort Descending";
        }
        else if (e.OldSortOrder.ToString() == "Descending" && e.NewSortOrder.ToString() == "Ascending")
        {
            lblsortexp.Text = " ORDER BY " + colname;
            sortexp = "a." + e.SortExpression + " Sort";
        }

        // lblsortexp reaches SQL only when createReport rebuilds lblselect and calls createQuery2;
        // this Rebind reuses the existing lblselect text.
        RadGrid1.Rebind();
    }

	protected void RadGrid1_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
    {
		// This does not support just the "All Pages" export to XLSX - we are building a Query to pass in
		// dynamically - which is not supported - returning null in the export
        if (lblselect.Text != "")
        {
			// From createReport - RadFilter filter expression string converted with conditional logic to 
			// fit with SQL visible database table column names

			var selected = lblselect.Text;

			// Graceful handling for too big of an excel export
			try
			{
				// Defined as query in createReport or _queryReportName in createGrid
				// Queries all records from database only for current page (if not all pages)
				// Use default query grabs all records
				if (string.IsNullOrEmpty(lblfilterexp.Text) || _queryReportName == "assetsummary" || lblfilterexp.Text.Contains("Operating System") ||
                    lblfilterexp.Text.Contains("assetfunction") || lblfilterexp.Text.Contains("Asset Function") ||
                    lblfilterexp.Text.Contains("OS Service Level") || lblfilterexp.Text.Contains("Family Name") ||
                    lblfilterexp.Text.Contains("Country Setting") || lblfilterexp.Text.Contains("Service") ||
                    lblfilterexp.Text.Contains("IP Address") || lblfilterexp.Text.Contains("ipaddress") ||
                    lblfilterexp.Text.Contains("Site Name") || lblfilterexp.Text.Contains("SiteName") ||
                    lblfilterexp.Text.Contains("Location") || lblfilterexp.Text.Contains("Operating System") ||
                    lblfilterexp.Text.Contains("Processor Model") || lblfilterexp.Text.Contains("Software") ||
                    lblfilterexp.Text.Contains("Model") || lblfilterexp.Text.Contains("Owner") ||
                    lblfilterexp.Text.Contains("OS Version Number") || lblfilterexp.Text.Contains("Installed Printers") ||
                    lblfilterexp.Text.Contains("Mapped Path") || lblfilterexp.Text.Contains("City Location") ||
					lblfilterexp.Text.Contains("Webcam Subjects"))
				{
					// Runs only when there is no filter, the report is assetsummary, or the filter
					// text contains one of the listed names; Contains is case-sensitive, so
					// Service also matches OS Service Level. Any error leaves the grid's data
					// source unset and is swallowed by the empty catch.
					DataSet ds = Functions.GetData(selected);

					RadGrid1.DataSource = ds;
				}
			}
			catch (Exception)
			{
			}

			// Label control used to display SQL
			lblwhereexp.Text = selected;
		}

		// Cleared on every data request, whether or not a query ran.
		_firstLoad = false;
	}

	#region GetFilterValue

	/// <summary>
	/// Swaps a GUID-looking filter value for a column name chosen by the current report key, for
	/// example printers gives installedprinters. Any input without a brace, one that does not parse
	/// as a GUID, or an unlisted report key is returned unchanged.
	/// </summary>
	private string GetFilterValue(string input)
    {
		var expression = "";

		if (input.Contains("{"))
		{
			Guid test;
			// The value is lowercased before parsing; Guid.TryParse accepts the braced form, so
			// {...} values qualify. _selectedNode must be set for any mapping to happen.
			if (Guid.TryParse(input.ToLower(), out test) && !string.IsNullOrEmpty(_selectedNode))
			{
				// These keys are compared exactly as written, so Running Processes and Recent
				// Modified Processes match only values spelled with those spaces and capitals.
				switch (_selectedNode)
				{
					case "servicepack":
						expression = "ReleaseId";
						break;

					case "printers":
						expression = "installedprinters";
						break;

					case "fileshares":
                    case "mappeddrives":
						expression = "ipaddress";
						break;

					case "Running Processes":
                    case "Recent Modified Processes":
						expression = "exefilename";
						break;
				}
			}
		}

		if (!string.IsNullOrEmpty(expression))
		{
			return expression;
		}
		return input;
	}
	#endregion GetFilterValue

	#region RadFilter Configuration

	/// <summary>
	/// Before rendering, rebuilds RadFilter1's expressions from the saved filter text in
	/// lbllastfilterinput, but only after a query exists in session and when saved text is present.
	/// </summary>
	protected void RadFilter1_PreRender(object sender, EventArgs e)
    {
		RadFilter1.FilterContextMenu.EnableAnimations = true;
		// String output makes FilterExpression plain text, which the page concatenates into its
		// SQL and label fields.
		RadFilter1.OutputType = FilterOutputType.String;

		if (!string.IsNullOrEmpty(_queryResults))
		{
			// http://www.telerik.com/help/aspnet-ajax/filter-filter-expressions.html
			// The raw parameter must only contain one logical expression. 
			// If you need to specify more than one expression use the FilterExpressions(BinaryColumns, string) instead.

			var storedCriteriaExpression = lbllastfilterinput.Text;
			if (storedCriteriaExpression != "")
			{
				MatchCollection collection;
				// Matches one parenthesised comparison ending in a quoted value; group 2 captures
				// the text from after the opening parenthesis up to the closing quote, so (Owner
				// eq 'pc1') yields the column, the operator word and the value.
				var pattern = @"(\(([^)]+\s+\w+\s+\'[^\']*?)+\'\))";
				var strippedCriteriaExpression = storedCriteriaExpression;

				// Removes the first matched clause, and every other identical copy of it, until at
				// most one clause is left; that remainder is what gets added raw for DateTime or
				// Guid comparisons.
				do
				{
					collection = Regex.Matches(strippedCriteriaExpression, pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
					if (collection.Count > 1)
					{
						var parentheseOne = collection[0].Value;
						var parentheseTwo = collection[1].Value;

						strippedCriteriaExpression = strippedCriteriaExpression.Replace(parentheseOne, "");
					}
				} while (collection.Count > 1);

				pattern = @"(\(([^)]+\s+\w+\s+\'[^\']*?)+\'\))";
				// Matching restarts on the full saved text, so each original clause is turned into
				// a filter expression here.
				collection = Regex.Matches(storedCriteriaExpression, pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
				foreach (Match match in collection)
				{
					var filterParameter = match.Groups[2].Value;

					// Operators are tested in the order lt, gt, eq; a clause using any other
					// operator word adds nothing.
					if (filterParameter.Contains(" lt "))
					{
						var filterVal = filterParameter.Split(new string[] { " lt " }, StringSplitOptions.None);

						RadFilter1.FilterExpressions.LessThan(filterVal[0], filterVal[1]);
					}
					else if (filterParameter.Contains(" gt "))
					{
						var filterVal = filterParameter.Split(new string[] { " gt " }, StringSplitOptions.None);

						RadFilter1.FilterExpressions.GreaterThan(filterVal[0], filterVal[1]);
					}
					else if (filterParameter.Contains(" eq "))
					{
						var filterVal = filterParameter.Split(new string[] { " eq " }, StringSplitOptions.None);

						// A DateTime or Guid column is added as raw text and the loop is left, so
						// clauses after it are not added one by one.
						if (filterVal[0].Contains("DateTime."))
						{
							RadFilter1.FilterExpressions.Raw(strippedCriteriaExpression);
							break;
						}
						else if (filterVal[0].Contains("Guid."))
						{
							RadFilter1.FilterExpressions.Raw(strippedCriteriaExpression);
							break;
						}

						// Before an equality filter is added, GetFilterValue may replace a braced
						// GUID value with a column name.
						filterVal[1] = GetFilterValue(filterVal[1]);
						RadFilter1.FilterExpressions.EqualTo(filterVal[0], filterVal[1]);
					}
				}
			}
		}
	}

	#region RadFilter1_ApplyExpressions
	/// <summary>
	/// When RadFilter asks to persist its expressions, the saved filter text is added back as one
	/// raw expression; empty saved text adds nothing.
	/// </summary>
	protected void RadFilter1_ApplyExpressions(object sender, Telerik.Web.UI.RadFilterApplyExpressionsEventArgs e)
    {
        if (e.ShouldPersistExpressions == true)
        {
            string storedCriteriaExpression = lbllastfilterinput.Text;

            if (!string.IsNullOrEmpty(storedCriteriaExpression))
            {
                RadFilter1.FilterExpressions.Raw(storedCriteriaExpression);
            }
        }
    }
	#endregion RadFilter1_ApplyExpressions

	#endregion RadFilter Configuration

	/// <summary>
	/// The checkbox state decides whether the grid pages; the rebind makes the change show at once.
	/// </summary>
	protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (this.CheckBox1.Checked == true)
        {
            this.RadGrid1.AllowPaging = true;
        }
        else
        {
            this.RadGrid1.AllowPaging = false;
        }

        this.RadGrid1.Rebind();
    }

	protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {
    }

    #region Global Variables

    /// <summary>
    /// Session-backed so the value survives postbacks for the same user session; a missing entry
    /// reads as an empty string.
    /// </summary>
    private string _queryResults
    {
        get
        {
            if (Session["_queryResults"] == null)
                return "";
            return (string)Session["_queryResults"];
        }
        set { Session["_queryResults"] = value; }
    }

    private string _queryReportName
    {
        get
        {
            if (Session["_queryReportName"] == null)
                return "";
            return (string)Session["_queryReportName"];
        }
        set { Session["_queryReportName"] = value; }
    }

    private string _rootNodeValue
    {
        get
        {
            if (Session["_rootNodeValue"] == null)
                return "";
            return (string)Session["_rootNodeValue"];
        }
        set { Session["_rootNodeValue"] = value; }
    }

    /// <summary>
    /// Missing session entry reads as false; RadGrid1_NeedDataSource sets it to false on each data
    /// request.
    /// </summary>
    private bool _firstLoad
    {
        get
        {
            if (Session["_firstLoad"] == null)
                return false;
            return (bool)Session["_firstLoad"];
        }
        set { Session["_firstLoad"] = value; }
    }
    /// <summary>
    /// Held only for the current request, since each request gets a new page instance; createQuery,
    /// GetFilterValue and the PreRender filter rebuild read it.
    /// </summary>
    private string _selectedNode;

    #endregion Global Variables
}
