/*
 * Builds the asset dashboard's data and the Chrome device detail HTML for an ASP.NET Web Forms
 * page. GetDashboardFilterString turns either the free-text search box or the checked nodes of the
 * asset filter tree into two SQL fragments and an optional parameter. LoadDashboardData first
 * reads the active custom control labels to build pivot columns. It then wraps one large asset
 * query, limited to the current user's site, location and classification access, appends both
 * fragments and fills a DataTable. PopulateChromeInfo renders a loaded Chrome device and its
 * recent users into two page elements, encoding each value through HtmlText, and the remaining
 * handlers store the user's default sort choices.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using AssetFilter;
using Resources;
using MDM.Device;
using System.Text.RegularExpressions;
public partial class AssetMgmt : System.Web.UI.Page
{
    // load the dashboard
    public DataTable LoadDashboardData()

    {
        // The query's shape depends on the filter fragments from GetDashboardFilterString and on
        // the custom control labels read below, so both must be known before the main SQL text is
        // assembled.
        DataTable resultTable = new DataTable();

        // filterClause goes into the inner query's WHERE, where tables carry aliases such as a, ms
        // and o. customFilterClause goes into the outer select q, because custom control values
        // exist only there, as pivoted columns named by their label.
        FilteredReportClause filterReport = GetDashboardFilterString();
        string filterClause = filterReport.sqlClause;
        SqlParameter filterParameter = filterReport.param;
        string customFilterClause = filterReport.sqlClauseCustom;
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            // This numeric user key is sent as the userid parameter that every access check in the
            // WHERE clause compares against.
            int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // Builds the pivot select list: one fragment " , Min(Case cc.label WHEN 'label' THEN
            // cc.value END) [label]" for each distinct active label with an asset assignment, with
            // quotes doubled and the alias wrapped by QUOTENAME. FOR XML PATH joins the fragments
            // and STUFF drops the first character, the leading space, so the text starts with a
            // comma and can follow the title column directly. Example: labels Color and Size give
            // ", Min(... 'Color' ...) [Color] , Min(... 'Size' ...) [Size]".
            var cmd2 = new SqlCommand("select STUFF(( SELECT distinct " +
				"' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) " +
				"FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = CUSTOMCONTROL.id " +
				"WHERE CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE " +
				" ).value('.', 'NVARCHAR(MAX)') " +
				",1,1,'')", con);
			con.Open();
			// With no active labels the query yields SQL NULL, which ExecuteScalar returns as
			// DBNull; its ToString is an empty string, so the main query then has no custom
			// columns.
			object customData = cmd2.ExecuteScalar();
			con.Close();

			// The inner select aggregates per asset because the custom control join yields one row
			// per label. Any non-aggregated column added to the select list must also be added
			// here.
			string groupByClause = " GROUP BY A.Asset_ID, A.MachineName, A.AssetNumber, A.AssetDescription, A.Annual_Depreciation, A.Asset_Date_Removed, A.Asset_Notes, A.Asset_Value, A.AssetDate_Installed,A.Location_ID, A.AssetFunction_ID, A.Bar_Code, A.Classification_ID, F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_End_Date, A.Lease_Start_Date, A.Scheduled_Replacement_Date, A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Financial_Notes, A.IPAddress, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, L.Location, Department, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year ";
			// The outer SELECT * over q lets customFilterClause test pivoted columns by label
			// name. Null locations become a fixed placeholder text. The title column joins the
			// asset's policy titles with ", ", and STUFF removes the first two characters. The os
			// table unions three OperatingSystem sources: managed systems, Chrome devices as
			// "ChromeOS" plus the version up to its first dot, and MDM devices as "iOS" plus the
			// version. Example: "114.0.5735" gives "ChromeOS 114", while "114" with no dot stays
			// whole.
			string innerJoin =
				"SELECT * "+
				" FROM (SELECT A.Asset_ID, A.MachineName AS [Name], A.AssetNumber, A.AssetDescription, convert(nvarchar,A.Asset_Value) AS [AssetValue], A.AssetDate_Installed AS [AssetDate], D.Department," +
				" coalesce(L.Location, 'SYAMNULL') as 'Location', F.AssetFunction, O.Owner," +
				" A.Inventory_Number, A.Serial_Number, A.Bar_Code, A.Asset_Notes, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, " +
				" A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_Start_Date, A.Lease_End_Date, A.Scheduled_Replacement_Date, A.Replacement_Cost, " +
				" A.Replace_With, A.Monthly_Depreciation, A.Annual_Depreciation, A.Asset_Date_Removed, A.Financial_Notes, A.Service_Contract_Contact1_Name, " +
				" A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Email, " +
				" A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, " +
				" A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, " +
				" VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber,os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year, " +
				" (STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX)) " +
				"   FROM assets LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID " +
				"   LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID " +
				"   WHERE (Asset_ID = A.Asset_ID) " +
				"   FOR XML PATH ('')), 1, 2, '')) AS title " + customData.ToString() +
				" FROM Assets A" +
				" LEFT JOIN ManagedSystems MS ON MS.ManagedSystem_ID = A.ManagedSystem_ID " +
				" LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID "+ 
				" LEFT JOIN AssetClassification C ON A.Classification_ID = C.Classification_ID " +
				" LEFT JOIN AssetStatus S ON A.Status_ID = S.Status_ID" +
				" LEFT JOIN AssetDepreciationMethod DP ON A.DepreciationMethod_ID = DP.DepreciationMethod_ID " +
				" LEFT JOIN AssetFinancialGrant FG ON A.FinancialGrant_ID = FG.FinancialGrant_ID " +
				" LEFT JOIN AssetManufacturer MA ON A.Manufacturer_ID = MA.Manufacturer_ID " +
				" LEFT JOIN AssetMachine_Model MO ON A.Machine_Model_ID = MO.Machine_Model_ID " +
				" LEFT JOIN AssetVendor V ON A.Vendor_ID = V.Vendor_ID " +
				" LEFT JOIN AssetVendor_Web_Link VW ON A.Vendor_Web_Link_ID = VW.Vendor_Web_Link_ID " +
				" LEFT JOIN AssetWarranty_Months W ON A.Warranty_Months_ID = W.Warranty_Months_ID " +
				" LEFT JOIN AssetLife_Cycle_Months LC ON A.Life_Cycle_Months_ID = LC.Life_Cycle_Months_ID " +
				" LEFT JOIN AssetLease_Term LT ON A.Lease_Term_ID = LT.Lease_Term_ID " +
				" LEFT JOIN AssetService_Contract_No SC ON A.Service_Contract_No_ID = SC.Service_Contract_No_ID " +
				" LEFT JOIN AssetService_Contract_Vendor SV ON A.Service_Contract_Vendor_ID = SV.Service_Contract_Vendor_ID " +
				" LEFT JOIN AssetRoomNumber R ON A.RoomNumber_ID = R.RoomNumber_ID " +
				" LEFT JOIN AssetDepartment D ON A.Department_ID = D.Department_ID " +
				" LEFT JOIN AssetOwner O ON A.Owner_ID = O.Owner_ID " +
				" LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID " +
				" LEFT JOIN AssetFunction F ON A.AssetFunction_ID = F.AssetFunction_ID "+
				" LEFT JOIN (Select a.Asset_ID, tube.OperatingSystem from ManagedSystems tube " +
				" left join assets a on a.managedsystem_id = tube.managedsystem_id " +
				" union all " +
				" select a.Asset_ID, 'ChromeOS ' + LEFT((d.osVersion), CASE WHEN charindex('.', (d.osVersion)) = 0 THEN " +
				" LEN((d.osVersion)) ELSE charindex('.', (d.osVersion)) - 1 END) from MDM_CHROME_DEVICE d  " +
                " inner join MDM_CHROME_ASSET_ASSIGNMENT ca ON ca.chromeID = d.ID left join assets a on a.Asset_ID = ca.assetID "+
                " union all " +
                " select a.asset_id, 'iOS ' + dd.osVersion FROM MDM_DEVICES d left join MDM_DEVICE_DEVICEINFORMATION dd ON dd.garlavoDeviceID = d.id " +
				" left join MDM_ASSET_ASSIGNMENT ma on ma.mdmID = d.id left join Assets a on a.Asset_ID = ma.assetID " +
				" )os ON os.asset_id = A.Asset_ID left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id left join customcontrol_response rrr on rrr.id = ta.responseid " +
				" left join (select asset_id,label, " +
				" stuff((SELECT  ( ', ' + rv.value) " +
				"        FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
				"        WHERE rv.responseid = rrr.id " +
				"         FOR XML PATH('')),1,1,'') [value] " +
				" from assets a " +
				" inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id " +
				" left join customcontrol_response rrr on rrr.id = ta.responseid " +
				" left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id " +
				" left join CUSTOMCONTROL c on c.id = rrr.customcontrolid " +
				" group by asset_id, rrr.id, label)cc on cc.asset_id = a.asset_id ";

            SqlCommand cmd;
            SqlDataAdapter da;

            // Both branches keep only managed assets on managed sites whose location and
            // classification are in the user's access assignments or are null. The filtered branch
            // also appends " AND " plus the tree or search clause, so that clause must be a
            // complete boolean expression.
            if (filterClause != string.Empty)
            {
                innerJoin += " WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL)) AND " +
					"(Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID) OR A.Classification_ID IS NULL))" +
                    " AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND " +
                    filterClause;
            }
            else
            {
                innerJoin +=
                    " WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL)) AND " +
                    "(Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN ASSETCLASSIFICATION C ON C.CLASSIFICATION_ID = SL3.CLASSIFICATIONID LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID)) OR A.Classification_ID IS NULL) " +
					" AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid))";
            }

            // The GROUP BY must follow the WHERE and be closed by ")q", so the order of this
            // concatenation matters. The outer WHERE is added only when custom filters were
            // checked.
            cmd = new SqlCommand(innerJoin + groupByClause + ")q " + (customFilterClause != string.Empty ? "WHERE " + customFilterClause : ""), con);
            
                // Only search mode yields a named parameter. Tree mode returns a SqlParameter with
                // an empty name, which is not added, because its values are written into the SQL
                // text.
                if (filterParameter.ParameterName == "@searchText") //there is a match on a string search, add the parameter
                {
                    cmd.Parameters.AddWithValue(filterParameter.ParameterName, filterParameter.Value); //add the parameter
                }
                cmd.Parameters.AddWithValue("userid", userID);

                da = new SqlDataAdapter(cmd);
                con.Open();
                da.Fill(resultTable);
                con.Close();
        }
        return resultTable;
    }


    public FilteredReportClause GetDashboardFilterString()
    {
        FilteredReportClause result = new FilteredReportClause();

        string fieldName = string.Empty;
        string fieldTable = string.Empty;
        string activeValue = string.Empty;
        string sqlClause = string.Empty;
        string sqlClauseCustom = string.Empty;
        SqlParameter parameter = new SqlParameter();

        if (txtAssetNameFilter.Text == string.Empty)
        {
            // get asset filter tree control
            TreeView treeview = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            treeview.EnableClientScript = false;

            // get selected menus
            foreach (TreeNode node in treeview.Nodes)
            {
                int result2;

                // A node value that parses to a negative integer marks a custom control. Its node
                // text is the label, which is also the pivoted column name in the outer query, and
                // "cc" routes its values into sqlClauseCustom. Other values are cast to
                // FilterAsset.FilterID to look up the column and table, and a non-numeric value
                // makes Convert.ToInt32 throw.
                if ((Int32.TryParse(node.Value, out result2)) && (result2 < 0))  // error proof + if result < 0, it's a custom control
                {
                    fieldName = node.Text;
                    fieldTable = "cc";
                }
                else
                {
                    fieldName = FilterAsset.GetFieldName((FilterAsset.FilterID)Convert.ToInt32(node.Value));
                    fieldTable = FilterAsset.FetchFilterTable((FilterAsset.FilterID)Convert.ToInt32(node.Value));
                }
                // Maps table names to the aliases the inner query uses for Assets and
                // ManagedSystems; any other table name is kept as returned.
                if (fieldTable == "Assets")
                {
                    fieldTable = "a";
                }
                else if (fieldTable == "ManagedSystems")
                {
                    fieldTable = "ms";
                }

                // "(" is added before it is known whether any child is checked; the cleanup below
                // removes it again when none is.
                sqlClause += "(";                // AND clause for each menu
                int childChecked = 0;
                sqlClauseCustom += "(";
                int childCheckedCustom = 0;

                // go through children values
                foreach (TreeNode child in node.ChildNodes)
                {
                    string childFilterName = fieldName;

                    if (child.Checked)
                    {
                        activeValue = child.Value;

                        // Empty values are skipped for standard fields but not for custom
                        // controls, where an empty value becomes like '%%'.
                        if ((activeValue != string.Empty) && (fieldTable != "cc"))
                        {
                            if (activeValue == "IS NULL")
                            {
                                sqlClause += fieldTable + "." + fieldName + " " + activeValue;
                            }
                            else
                            {
                                // Whole numbers are written bare and anything else in single
                                // quotes with embedded quotes doubled; "IS NULL" is a special
                                // value written as a null test.
                                bool isNumeric = int.TryParse(activeValue, out int numericTest);
                                if (isNumeric == false)
                                {
                                    sqlClause += fieldTable + "." + fieldName + " = '" + activeValue.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    sqlClause += fieldTable + "." + fieldName + " = " + activeValue;
                                }
                            }

                            sqlClause += " OR ";

                            childChecked++;
                        }
                        else if (fieldTable == "cc")
                        {
                            // The custom match is "like '%value%'", so it matches the checked text
                            // anywhere in the comma-joined values. The brackets in the column name
                            // are escaped by doubling "]".
                            sqlClauseCustom += "[" + fieldName.Replace("]", "]]") + "] like '%" + activeValue.Replace("'", "''") + "%'";
                            sqlClauseCustom += " OR ";

                            childCheckedCustom++;
                        }
                    }
                }

                // Example: checked values 3 and IS NULL on field X of table a give "(a.X = 3 OR
                // a.X IS NULL OR ". Removing the last four characters, " OR ", and closing gives
                // "(a.X = 3 OR a.X IS NULL)  AND ". With no checked child, only the lone "(" is
                // removed, so unchecked fields leave no text behind.
                if (childChecked > 0)
                {
                    sqlClause = sqlClause.Substring(0, sqlClause.Length - 4);
                    sqlClause += ") ";
                    sqlClause += " AND ";
                }
                else
                {
                    sqlClause = sqlClause.Substring(0, sqlClause.Length - 1);
                }

                if (childCheckedCustom > 0)
                {
                    sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 4);
                    sqlClauseCustom += ") ";
                    sqlClauseCustom += " AND ";
                }
                else
                {
                    sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 1);
                }
            }

            if (sqlClause != string.Empty)
            {
                // Each finished field group ends in " AND ", five characters, so trimming five
                // from a non-empty clause leaves a complete expression.
                sqlClause = sqlClause.Substring(0, sqlClause.Length - 5);  // remove ending '" AND "' chars
            }
            if (sqlClauseCustom != string.Empty)
            {
                sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 5);  // remove ending '" AND "' chars
            }

            parameter = new SqlParameter();
        }
        else
        {
            // The tree and the saved filter fields are rebuilt before the search, and both update
            // panels are refreshed, so the page shows the text search as the only active filter.
            string searchText = txtAssetNameFilter.Text.Trim();
            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterSave.Update();
            treeviewFilter.Controls.Clear();
            InitializeAssetFilter();
            upAssetFilter.Update();
            LoadUserAssetFilters();

            string paramName = "@searchText";
            parameter = new SqlParameter(paramName, searchText);

			// The search text is not placed in the SQL; each LIKE puts '%' around the parameter on
			// the server. Example: "lab" matches serial numbers, names, descriptions, asset
			// numbers or owners that contain "lab".
			sqlClause = string.Format("(a.Serial_Number LIKE '%' + {0} + '%' OR a.MachineName LIKE '%' + {0} + '%' OR a.AssetDescription LIKE '%' + {0} + '%' OR a.AssetNumber LIKE '%' + {0} + '%' OR o.Owner LIKE '%' + {0} + '%')", paramName);
		}
        result.sqlClause = sqlClause;
        result.sqlClauseCustom = sqlClauseCustom;
        result.param = parameter;

        return result;
    }
    /// <summary>
    /// Loads a Chrome device by id and writes two HTML fragments. An id of -1 after loading means
    /// no device, so the information section is left empty. Dates equal to DateTime.MinValue.Date
    /// are shown blank. Device values go through HtmlText, while resource labels are inserted as
    /// they are.
    /// </summary>
    private void PopulateChromeInfo(int deviceid)
    {
        MDM.Device.ChromeDevice chrome = new MDM.Device.ChromeDevice();
        MDMExtensions.Load(chrome, deviceid);
        string deviceInfoHtml = string.Empty;
        int id = chrome.id;
        if (chrome.id != -1)
        {
            deviceInfoHtml = @"<table cellpadding=0 cellspacing=0 class=""table table-condensed table-assetdetail"" width=""760""><tr><th colspan=""2"">" + SMResources.DeviceInformationText + @"</th></tr>
                            <tr class=""even""><td><b>" + SMResources.DeviceIDText + @"</b></td><td>" + HtmlText(chrome.deviceId) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.SerialNumberText + @"</b></td><td>" + HtmlText(chrome.serialNumber) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.StatusText + @"</b></td><td>" + HtmlText(chrome.status) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.LastSyncText + @"</b></td><td>" + (chrome.lastSync != DateTime.MinValue.Date ? chrome.lastSync.ToString() : "") + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.SupportEndDateText + @"</b></td><td>" + (chrome.supportEndDate != DateTime.MinValue.Date ? chrome.supportEndDate.ToString() : "") + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.AnnotatedAssetIDText + @"</b></td><td>" + HtmlText(chrome.annotatedAssetId) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.AnnotatedLocationText + @"</b></td><td>" + HtmlText(chrome.annotatedLocation) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.AnnotatedUserText + @"</b></td><td>" + HtmlText(chrome.annotatedUser) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.NotesText + @"</b></td><td>" + HtmlText(chrome.notes) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.ModelText + @"</b></td><td>" + HtmlText(chrome.model) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.MEID + @"</b></td><td>" + HtmlText(chrome.meid) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.OrderNumberText + @"</b></td><td>" + HtmlText(chrome.orderNumber) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.WillAutoRenewText + @"</b></td><td>" + HtmlText(chrome.willAutoRenew) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.OsVersionText + @"</b></td><td>" + HtmlText(chrome.osVersion) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.PlatformVersionText + @"</b></td><td>" + HtmlText(chrome.platformVersion) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.FirmwareVersionText + @"</b></td><td>" + HtmlText(chrome.firmwareVersion) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.MacAddressText + @"</b></td><td>" + HtmlText(chrome.macAddress) + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.BootModeText + @"</b></td><td>" + HtmlText(chrome.bootMode) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.LastEnrollmentTimeText + @"</b></td><td>" + (chrome.lastEnrollmentTime != DateTime.MinValue.Date ? chrome.lastEnrollmentTime.ToString() : "") + @"</td></tr>
                            <tr class=""odd""><td><b>" + SMResources.OrgUnitPathText + @"</b></td><td>" + HtmlText(chrome.orgUnitPath) + @"</td></tr>
                            <tr class=""even""><td><b>" + SMResources.EthernetMACAddressText + @"</b></td><td>" + HtmlText(chrome.eternetMacAddress) + @"</td></tr>
                        </table>";
        }
        deviceDetails_DeviceInformation.InnerHtml = deviceInfoHtml;

        StringBuilder tableReportContent = new StringBuilder();
        // The active time and recent user tables are built only when recentUsers is set; otherwise
        // that section is emptied.
        if (chrome.recentUsers != null)
        {
            tableReportContent.Append(@"<table cellpadding=0 cellspacing=0 class=""table table-condensed table-assetdetail"" width=""760"">");
            tableReportContent.Append(@"<tr><th colspan=""2"">" + SMResources.ActiveTimeRangesText + "</th></tr>");
            tableReportContent.Append("<tr><th>" + SMResources.DateText + "</th><th>" + SMResources.DurationText + "</th></tr>");
            foreach (var activeTime in chrome.activeTimeRanges)
            {
                // Each range shows its date in the current culture's short date pattern, and its
                // active time in milliseconds is formatted by ConvertTimeSpan.
                tableReportContent.Append(@"<tr class=""odd""><td>" + activeTime.date.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern) + "</td><td>" + ConvertTimeSpan(activeTime.activeTime) + "</td></tr>");
            }
            tableReportContent.Append("</table>"); //close active time table

            tableReportContent.Append(@"<table cellpadding=0 cellspacing=0 class=""table table-condensed table-assetdetail"" width=""760"">");
            tableReportContent.Append(@"<tr><th colspan=""3"">" + SMResources.RecentUsersText + "</th></tr>");
            tableReportContent.Append("<tr><th>Name</th><th>Email</th><th>Org Unit Path</th></tr>");
            List<ChromeUser> chromeUsers = new List<ChromeUser>();
            // Each user whose type is not USER_TYPE_UNMANAGED is loaded by email to get the name,
            // primary email and org unit path, one load per user. The loaded users are then sorted
            // by lastLoginTime, ascending.
            foreach (var recentUser in chrome.recentUsers)
            {
                var user = recentUser;
                if (user.type == "USER_TYPE_UNMANAGED") continue;
                ChromeUser managedUser = new ChromeUser();
                MDMExtensions.Load(managedUser, user.email);
                chromeUsers.Add(managedUser);
            }
            chromeUsers = chromeUsers.OrderBy(o => o.lastLoginTime).ToList();
            foreach (var managedUser in chromeUsers)
            {
                ChromeUser user = managedUser;
                tableReportContent.Append(@"<tr>");
                tableReportContent.Append("<td>" + HtmlText(user.name.fullName) + "</td>");
                tableReportContent.Append("<td>" + HtmlText(user.primaryEmail) + "</td>");
                tableReportContent.Append("<td>" + HtmlText(user.orgUnitPath) + "</td>");
                tableReportContent.Append("</tr>");
            }

            // Unmanaged users follow the managed ones, with their type text in the Name column and
            // an empty org unit path.
            foreach (var recentUser in chrome.recentUsers)
            {
                var user = recentUser;
                if (user.type != "USER_TYPE_UNMANAGED") continue;
                tableReportContent.Append(@"<tr>");
                tableReportContent.Append("<td>" + HtmlText(user.type.ToString()) + "</td>");
                tableReportContent.Append("<td>" + HtmlText(user.email) + "</td>");
                tableReportContent.Append("<td></td>");
                tableReportContent.Append(@"</tr>");
            }
            tableReportContent.Append("</table>"); //close recentUsers table
        }
        deviceDetails_RecentUsers.InnerHtml = tableReportContent.ToString();

    }
    /// <summary>
    /// Convert.ToString turns null into an empty string, so a missing value shows as an empty cell.
    /// The text is then HTML-encoded so that markup in device data is shown as text.
    /// </summary>
    private static string HtmlText(object value)
    {
        return HttpUtility.HtmlEncode(Convert.ToString(value));
    }

    /// <summary>
    /// Formats milliseconds as zero-padded day, hour, minute, second and millisecond parts, then
    /// drops leading parts that match "00" followed by a word character. Example: 65000 ms gives
    /// "00d:00h:01m:05s:000ms". "00d" and "00h" are skipped, "01m" ends the skip, and the result is
    /// "01m 05s 000ms". Only leading parts are dropped, so the later "000ms" remains.
    /// </summary>
    private string ConvertTimeSpan(int ms)
    {
        TimeSpan t = TimeSpan.FromMilliseconds(ms);
        var answer = string.Format("{0:D2}d:{1:D2}h:{2:D2}m:{3:D2}s:{4:D3}ms",
                        t.Days,
                        t.Hours,
                        t.Minutes,
                        t.Seconds,
                        t.Milliseconds);
        string[] arr1 = answer.Split(':');
        var results = arr1.SkipWhile(s => Regex.Match(s, @"00\w").Success).ToArray();
        var output = string.Join(" ", results);
        return (output);
    }

    /// <summary>
    /// Stores the chosen default sort order for the current user's asset dashboard. The old setting
    /// is removed before the new one is inserted, leaving one value per user, and an empty
    /// selection is stored as -1.
    /// </summary>
    protected void ddlDefaultSortOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        int defaultSortOrder = -1;
        if (ddlDefaultSortOrder.SelectedValue != "")
        {
            defaultSortOrder = Convert.ToInt32(ddlDefaultSortOrder.SelectedValue);
        }

        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.AssetsDefaultSortOrder, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);
        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.AssetsDefaultSortOrder, defaultSortOrder, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);
    }

    /// <summary>
    /// Uses the same remove-then-insert pattern for the default sort field. The selected value is
    /// held in defaultSortOrder and stored under AssetsDefaultSortField, with -1 for an empty
    /// selection.
    /// </summary>
    protected void ddlDefaultSortField_SelectedIndexChanged(object sender, EventArgs e)
    {
        int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        int defaultSortOrder = -1;
        if (ddlDefaultSortField.SelectedValue != "")
        {
            defaultSortOrder = Convert.ToInt32(ddlDefaultSortField.SelectedValue);
        }

        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.AssetsDefaultSortField, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);
        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.AssetsDefaultSortField, defaultSortOrder, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);
    }

    /// <summary>
    /// The asset id comes from a hidden field and is -1 when that field is empty; a non-numeric
    /// value makes Convert.ToInt32 throw.
    /// </summary>
    protected void cbLocationLock_CheckedChanged(object sender, EventArgs e)
    {
        int asset_ID = (hdnAsset_ID.Value == "") ? -1 : Convert.ToInt32(hdnAsset_ID.Value);
        List<ClientLock> clientLocks = new List<ClientLock>();
    }


}
