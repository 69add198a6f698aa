/*
 * Builds and shows one page of the asset grid for the current user. LoadAssets first reads the
 * active custom-control labels and turns each into a pivoted column. It then runs a sorted, paged
 * SELECT and a matching COUNT, both limited by the user's location, classification and site
 * assignments. It moves the fetched columns into the user's saved display order, binds the grid,
 * writes the pager markup and refreshes three update panels. Every stage runs in order on a single
 * connection that is opened and closed around each command. GetAccessibleAssets resolves the
 * current user's key and hands it to an overload that takes a user id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class AssetMgmt : System.Web.UI.Page
{
    /// <summary>
    /// sqlClause is ANDed into the inner query before GROUP BY, so it must be a complete boolean
    /// expression over the inner aliases (A, L, C, Sites and so on). sqlClauseCustom becomes a
    /// WHERE on the derived table q, so it can use output aliases such as Name, Location or a
    /// custom label. Neither may be null, because both are compared with string.Empty. The sort
    /// ViewState keys must already be set, or ToString throws.
    /// </summary>
    public void LoadAssets(string sqlClause, string sqlClauseCustom, SqlParameter param)
    {
        // Start of the first timing, which is logged after the page query, the count query and the
        // filter string have finished.
        DateTime start = DateTime.Now;
        SqlDataAdapter sda;

        string page = this.hdnPageIndex.Value;
        int pageIndex = 1;
        // TryParse writes 0 into pageIndex when parsing fails, which overwrites the initial 1. The
        // next line restores it, so "" becomes 1 and "3" stays 3.
        int.TryParse(page, out pageIndex);
        if (pageIndex == 0) pageIndex = 1;

        string sortColumn = this.ViewState["sortField_assets"].ToString();
        string sortDirection = this.ViewState["sortDirection_assets"].ToString();
        // Any direction other than "desc" (in any case) becomes "asc". This leaves only two
        // possible literals for the text that is pasted into ORDER BY.
        sortDirection = sortDirection.ToLower() == "desc" ? "desc" : "asc";
        string sortKey = sortColumn.ToLower();
        // Sorting by the localized Name or Location text skips the switch, so the raw text is used
        // as the ORDER BY expression. It is matched against the [Name] and Location aliases of the
        // inner select.
        if (sortKey != Resources.SMResources.NameText.ToLower() && sortKey != Resources.SMResources.LocationText.ToLower())
        {
            switch (sortKey)
            {
                // The cases that only break keep sortColumn unchanged. It then names a column of q
                // directly, such as AssetFunction, AssetNumber, Manufacturer, Owner or
                // OperatingSystem.
                case "assetfunction":
                    break;
                case "assetnumber":
                    break;
                case "manufacturer":
                    break;
                case "owner":
                    break;
                case "ipaddress":
                    switch (sortDirection.ToLower())
                    {
                        case "desc":
                            sortColumn = "CASE WHEN [IPAddress] IS NULL THEN 1 END, CASE WHEN IPAddress = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IPAddress], 4) AS INT) desc, CAST(PARSENAME([IPAddress], 3) AS INT) desc, CAST(PARSENAME([IPAddress], 2) AS INT) desc, CAST(PARSENAME([IPAddress], 1) AS INT) ";
                            break;
                        case "asc":
                            // Ascending form of the same key: NULL and blank addresses still come
                            // last, and then the octets sort in ascending numeric order.
                            sortColumn = "CASE WHEN [IPAddress] IS NULL THEN 1 END, CASE WHEN IPAddress = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IPAddress], 4) AS INT), CAST(PARSENAME([IPAddress], 3) AS INT), CAST(PARSENAME([IPAddress], 2) AS INT), CAST(PARSENAME([IPAddress], 1) AS INT) ";
                            break;
                        default:
                            sortColumn = "CASE WHEN [IPAddress] IS NULL THEN 1 END, CASE WHEN IPAddress = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IPAddress], 4) AS INT), CAST(PARSENAME([IPAddress], 3) AS INT), CAST(PARSENAME([IPAddress], 2) AS INT), CAST(PARSENAME([IPAddress], 1) AS INT) ";
                            break;

                    }
                    break;
                case "title":
                    // title is the alias of the comma-joined policy list built by the subquery in
                    // the main select.
                    sortColumn = "[title]";
                    break;
                case "assetdate":
                    // assetdate maps to the [AssetDate] alias, which holds AssetDate_Installed.
                    sortColumn = "[AssetDate]";
                    break;
                case "operatingsystem":
                    break;
                default:
                    // Any other key is HTML-decoded, every ']' is doubled and the result is
                    // wrapped in brackets to form a delimited identifier. For example, "Cost]x"
                    // becomes "[Cost]]x]". Custom label columns are named the same way from
                    // decoded labels, which lets a sort on one of them line up with its alias.
                    sortColumn = "[" + HttpUtility.HtmlDecode(sortColumn).Replace("]", "]]") + "]";
                    break;
            }
        }



        // One connection serves all three commands. Each command opens and closes it, and the
        // using block disposes it even if a command throws.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            #region fetch customControl query append
            // Distinct labels of active custom controls that have at least one asset assignment,
            // because of the inner join. Each label becomes one extra result column.
            SqlCommand cmd = new SqlCommand("SELECT distinct label" +
" FROM CUSTOMCONTROL " +
" INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = CUSTOMCONTROL.id" +
" WHERE CUSTOMCONTROL.isactive = 1", conn);
            DataTable customLabels = new DataTable();
            conn.Open();
            using (SqlDataReader labelReader = cmd.ExecuteReader())
            {
                customLabels.Load(labelReader);
            }
            // The connection is closed here so that the later Open calls on the same object do not
            // find it already open.
            conn.Close();

            List<string> customLabelValues = new List<string>();
            List<string> customLabelValuesCounting = new List<string>();
            StringBuilder customColumns = new StringBuilder();
            StringBuilder customColumnsCounting = new StringBuilder();
            // Null labels are skipped and use no index. The indexes therefore run 0..n-1 with no
            // gaps and match the parameters bound further down. For example, labels "Color" and
            // "Size" become @customLabel0 and @customLabel1.
            foreach (DataRow labelRow in customLabels.Rows)
            {
                if (labelRow["label"] == DBNull.Value) continue;
                string rawLabel = labelRow["label"].ToString();
                string decodedLabel = HttpUtility.HtmlDecode(rawLabel);
                int labelIndex = customLabelValues.Count;
                // Min picks the one value of this label out of the several cc rows per asset that
                // GROUP BY collapses. The page query names the column after the decoded label.
                customColumns.Append(", Min(Case cc.label WHEN @customLabel" + labelIndex + " THEN cc.value END) [" + decodedLabel.Replace("]", "]]") + "]");
                // The count query uses the raw, undecoded label as the alias and, further down, as
                // the bound value.
                customColumnsCounting.Append(", Min(Case cc.label WHEN @customLabel" + labelIndex + " THEN cc.value END) [" + rawLabel.Replace("]", "]]") + "]");
                customLabelValues.Add(decodedLabel);
                customLabelValuesCounting.Add(rawLabel);
            }
            #endregion
            #region group by append
            // The outer joins to cc, and possibly to os, can give an asset several rows, and this
            // grouping collapses them. Any non-aggregated column added to either select must also
            // be added here, or SQL Server rejects the query.
            string groupByAppend = " GROUP BY " +
"A.Asset_ID, A.MachineName, A.AssetNumber, A.AssetDescription, A.Annual_Depreciation, A.Asset_Date_Removed, A.Asset_Notes, A.Asset_Value, A.AssetDate_Installed,A.Location_ID, A.AssetFunction_ID, A.Bar_Code, A.Classification_ID, " +
    "F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_End_Date, A.Lease_Start_Date, " +
    "A.Scheduled_Replacement_Date, A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Financial_Notes, A.IPAddress, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Email, " +
    "A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, " +
    "A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, L.Location, " +
    "Department, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, " +
    "LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year " +
" ";
            #endregion

            // The user key drives the @userid access filters and the lookup of the user's saved
            // display columns.
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            DataTable da = new DataTable();

            // Nesting: the inner select with joins, filters and GROUP BY forms q. ROW_NUMBER over
            // the chosen sort then adds columnRank, and p keeps one page. The sort text is
            // concatenated, not bound. A NULL location comes back as a fixed placeholder string.
            // title joins policy titles with ", " and removes the first two characters with STUFF.
            // The os derived table merges three sources. Chrome devices give "ChromeOS" plus the
            // text before the first dot, so "114.0.5735" becomes "ChromeOS 114". MDM devices give
            // macOS, tvOS or iOS according to the model name.
            string sqlQuery = "SELECT * FROM (SELECT *, ROW_NUMBER() OVER (Order by " + sortColumn + " " + sortDirection + ") as 'columnRank' FROM (" +
                                " SELECT A.Asset_ID, A.MachineName AS [Name], " +
                                "A.AssetNumber, A.AssetDescription, A.Asset_Value AS [AssetValue], A.AssetDate_Installed AS [AssetDate], " +
                                "D.Department, coalesce(L.Location, 'SYAMNULL') as 'Location', F.AssetFunction, O.Owner, " +
                                "A.Inventory_Number, A.Serial_Number, A.Bar_Code, A.Asset_Notes, A.Purchase_Order, " +
                                "A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, " +
                                "A.Salvage_Value, A.Lease_Cost, A.Lease_Start_Date, A.Lease_End_Date, A.Scheduled_Replacement_Date, " +
                                "A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Annual_Depreciation, A.Asset_Date_Removed, " +
                                "A.Financial_Notes, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Phone, " +
                                "A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, " +
                                "A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, " +
                                "S.Status, DP.DepreciationMethod, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, " +
                                "W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress,ms.Domain, a.Fiscal_Year, " +
"   (STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX))    FROM assets LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID    LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID    WHERE (Asset_ID = A.Asset_ID)    FOR XML PATH ('')), 1, 2, ''))  AS title " + customColumns.ToString() +
                                "FROM Assets A LEFT JOIN ManagedSystems MS ON MS.ManagedSystem_ID = A.ManagedSystem_ID LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID LEFT JOIN AssetClassification C ON A.Classification_ID = C.Classification_ID " +
                                "LEFT JOIN AssetStatus S ON A.Status_ID = S.Status_ID LEFT JOIN AssetDepreciationMethod DP ON A.DepreciationMethod_ID = DP.DepreciationMethod_ID LEFT JOIN AssetFinancialGrant FG ON A.FinancialGrant_ID = FG.FinancialGrant_ID LEFT JOIN AssetManufacturer MA ON A.Manufacturer_ID = MA.Manufacturer_ID " +
                                "LEFT JOIN AssetMachine_Model MO ON A.Machine_Model_ID = MO.Machine_Model_ID LEFT JOIN AssetVendor V ON A.Vendor_ID = V.Vendor_ID LEFT JOIN AssetVendor_Web_Link VW ON A.Vendor_Web_Link_ID = VW.Vendor_Web_Link_ID " +
                                "LEFT JOIN AssetWarranty_Months W ON A.Warranty_Months_ID = W.Warranty_Months_ID LEFT JOIN AssetLife_Cycle_Months LC ON A.Life_Cycle_Months_ID = LC.Life_Cycle_Months_ID LEFT JOIN AssetLease_Term LT ON A.Lease_Term_ID = LT.Lease_Term_ID " +
                                "LEFT JOIN AssetService_Contract_No SC ON A.Service_Contract_No_ID = SC.Service_Contract_No_ID LEFT JOIN AssetService_Contract_Vendor SV ON A.Service_Contract_Vendor_ID = SV.Service_Contract_Vendor_ID " +
                                "LEFT JOIN AssetRoomNumber R ON A.RoomNumber_ID = R.RoomNumber_ID LEFT JOIN AssetDepartment D ON A.Department_ID = D.Department_ID LEFT JOIN AssetOwner O ON A.Owner_ID = O.Owner_ID " +
                                "LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID LEFT JOIN AssetFunction F ON A.AssetFunction_ID = F.AssetFunction_ID " +
"LEFT JOIN " +
    "(Select a.Asset_ID, tube.OperatingSystem from ManagedSystems tube  left join assets a on a.managedsystem_id = tube.managedsystem_id " +
        "union all select a.Asset_ID, 'ChromeOS ' + LEFT((d.osVersion), CASE WHEN charindex('.', (d.osVersion)) = 0 THEN  LEN((d.osVersion)) ELSE charindex('.', (d.osVersion)) - 1 END) from MDM_CHROME_DEVICE d left join MDM_CHROME_ASSET_ASSIGNMENT ca ON ca.chromeID = d.ID left join assets a on a.Asset_ID = ca.assetID " +
        "union all select a.asset_id, case " +
        "when dd.modelname like '%mac%' then 'macOS '+ dd.osVersion " +
        "when dd.modelname like '%appletv%' then 'tvOS ' + dd.osversion " +
        "ELSE 'iOS ' + dd.osVersion " +
        "end " +
        "FROM MDM_DEVICES d left join MDM_DEVICE_DEVICEINFORMATION dd ON dd.garlavoDeviceID = d.id left join MDM_ASSET_ASSIGNMENT ma on ma.mdmID = d.id left join Assets a on a.Asset_ID = ma.assetID " +
            ")os ON os.asset_id = A.Asset_ID " +

                                "left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id " +
                                "left join customcontrol_response rrr on rrr.id = ta.responseid " +
                                "left join (select asset_id,label, " +
                                "stuff((SELECT  ( ', ' + rv.value) " +
                                    "FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
                                        "WHERE rv.responseid = rrr.id " +
                                            "FOR XML PATH('')),1,1,'') [value] " +
                                "from assets a " +
                                "inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id " +
                                "left join customcontrol_response rrr on rrr.id = ta.responseid " +
                                "left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id " +
                                "left join CUSTOMCONTROL c on c.id = rrr.customcontrolid " +
                                "group by asset_id, rrr.id, label)cc on cc.asset_id = a.asset_id " 
                                ;
            

            //add in any specific sqlclause you need, and join in the get clause
            if (sqlClause != string.Empty)
              {
                // Assets are kept only if managed, at a managed site, and at a location and
                // classification assigned to the user or with none. The site must also appear in
                // the user's assignments. The page range is ((p-1)*s)+1 to p*s, so page 3 with
                // size 25 keeps columnRank 51 to 75. This branch and the next group the site and
                // classification OR differently, so an edit in one does not carry over to the
                // other.
                sqlQuery = sqlQuery + " WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 " +
                    "AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL)) " +
                    "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL)) " +
                    "AND (Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID) OR A.Classification_ID IS NULL))  AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND " + sqlClause + groupByAppend +
                    ")q " +
                    (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "")+
                    ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
            }else{
                // The same filters without the caller's clause. Here the OR A.Classification_ID IS
                // NULL sits outside the site subquery rather than inside its WHERE.
                sqlQuery = sqlQuery + " WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 " +
                    "AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL)) " +
                    "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL)) " +
                    "AND (Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN ASSETCLASSIFICATION C ON C.CLASSIFICATION_ID = SL3.CLASSIFICATIONID LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID)) OR A.Classification_ID IS NULL) " +
                    "AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid))" + groupByAppend +
                    ")q " +
                    (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "")+
                    ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
            }

            SqlCommand commandSelectProducts;
            commandSelectProducts = new SqlCommand(sqlQuery, conn);
            // Only a parameter named @searchText is bound. Any other parameter passed in is not
            // added to the command.
            if (param.ParameterName == "@searchText")
            {
                commandSelectProducts.Parameters.AddWithValue(param.ParameterName, param.Value);
            }
            commandSelectProducts.Parameters.AddWithValue("userid", userid);
            // These names match @pageIndex and @pageSize in the paging predicate. The page size is
            // the dropdown's selected value as a string.
            commandSelectProducts.Parameters.AddWithValue("pageIndex", pageIndex);
            commandSelectProducts.Parameters.AddWithValue("pageSize", ddlLimit.SelectedValue);
            commandSelectProducts.Parameters.AddWithValue("sortColumn", sortColumn);
            commandSelectProducts.Parameters.AddWithValue("sortDirection", sortDirection);
            // Binds each decoded label to the index that its pivot column expression uses.
            for (int i = 0; i < customLabelValues.Count; i++)
            {
                commandSelectProducts.Parameters.AddWithValue("customLabel" + i, customLabelValues[i]);
            }

            // Fill loads only the rows of the requested page, plus the columnRank column.
            sda = new SqlDataAdapter(commandSelectProducts);
            conn.Open();
            sda.Fill(da);
            conn.Close();
            #region Counting
            // The same inner select as the page query, without ROW_NUMBER or paging, so it counts
            // every row of q that passes sqlClauseCustom. It converts Asset_Value to nvarchar,
            // inner-joins the Chrome assignments, and names and binds custom columns by their raw
            // labels.
            string sqlQueryCounting = "SELECT Count(Asset_ID) FROM (SELECT A.Asset_ID, A.MachineName AS [Name], " +
                                "A.AssetNumber, A.AssetDescription, convert(nvarchar,A.Asset_Value) AS [AssetValue], A.AssetDate_Installed AS [AssetDate], " +
                                "D.Department, coalesce(L.Location, 'SYAMNULL') as 'Location', F.AssetFunction, O.Owner, " +
                                "A.Inventory_Number, A.Serial_Number, A.Bar_Code, A.Asset_Notes, A.Purchase_Order, " +
                                "A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, " +
                                "A.Salvage_Value, A.Lease_Cost, A.Lease_Start_Date, A.Lease_End_Date, A.Scheduled_Replacement_Date, " +
                                "A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Annual_Depreciation, A.Asset_Date_Removed, " +
                                "A.Financial_Notes, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Phone, " +
                                "A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, " +
                                "A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, " +
                                "S.Status, DP.DepreciationMethod, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, " +
                                "W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem ,a.IPAddress, ms.Domain, a.Fiscal_Year,  " +
"   (STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX))    FROM assets LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID    LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID    WHERE (Asset_ID = A.Asset_ID)    FOR XML PATH ('')), 1, 2, ''))  AS title " + customColumnsCounting.ToString() +
                                "FROM Assets A LEFT JOIN ManagedSystems MS ON MS.ManagedSystem_ID = A.ManagedSystem_ID LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID LEFT JOIN AssetClassification C ON A.Classification_ID = C.Classification_ID " +
                                "LEFT JOIN AssetStatus S ON A.Status_ID = S.Status_ID LEFT JOIN AssetDepreciationMethod DP ON A.DepreciationMethod_ID = DP.DepreciationMethod_ID LEFT JOIN AssetFinancialGrant FG ON A.FinancialGrant_ID = FG.FinancialGrant_ID LEFT JOIN AssetManufacturer MA ON A.Manufacturer_ID = MA.Manufacturer_ID " +
                                "LEFT JOIN AssetMachine_Model MO ON A.Machine_Model_ID = MO.Machine_Model_ID LEFT JOIN AssetVendor V ON A.Vendor_ID = V.Vendor_ID LEFT JOIN AssetVendor_Web_Link VW ON A.Vendor_Web_Link_ID = VW.Vendor_Web_Link_ID " +
                                "LEFT JOIN AssetWarranty_Months W ON A.Warranty_Months_ID = W.Warranty_Months_ID LEFT JOIN AssetLife_Cycle_Months LC ON A.Life_Cycle_Months_ID = LC.Life_Cycle_Months_ID LEFT JOIN AssetLease_Term LT ON A.Lease_Term_ID = LT.Lease_Term_ID " +
                                "LEFT JOIN AssetService_Contract_No SC ON A.Service_Contract_No_ID = SC.Service_Contract_No_ID LEFT JOIN AssetService_Contract_Vendor SV ON A.Service_Contract_Vendor_ID = SV.Service_Contract_Vendor_ID " +
                                "LEFT JOIN AssetRoomNumber R ON A.RoomNumber_ID = R.RoomNumber_ID LEFT JOIN AssetDepartment D ON A.Department_ID = D.Department_ID LEFT JOIN AssetOwner O ON A.Owner_ID = O.Owner_ID  LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID LEFT JOIN AssetFunction F ON A.AssetFunction_ID = F.AssetFunction_ID " +
"LEFT JOIN " +
        "(Select a.Asset_ID, tube.OperatingSystem from ManagedSystems tube  left join assets a on a.managedsystem_id = tube.managedsystem_id " +
        "union all select a.Asset_ID, 'ChromeOS ' + LEFT((d.osVersion), CASE WHEN charindex('.', (d.osVersion)) = 0 THEN  LEN((d.osVersion)) ELSE charindex('.', (d.osVersion)) - 1 END) from MDM_CHROME_DEVICE d inner join MDM_CHROME_ASSET_ASSIGNMENT ca ON ca.chromeID = d.ID left join assets a on a.Asset_ID = ca.assetID " +
        "union all select a.asset_id, case " +
        "when dd.modelname like '%mac%' then 'macOS '+ dd.osVersion " +
        "when dd.modelname like '%appletv%' then 'tvOS ' + dd.osversion " +
        "ELSE 'iOS ' + dd.osVersion " +
        "end " +
        "FROM MDM_DEVICES d left join MDM_DEVICE_DEVICEINFORMATION dd ON dd.garlavoDeviceID = d.id left join MDM_ASSET_ASSIGNMENT ma on ma.mdmID = d.id left join Assets a on a.Asset_ID = ma.assetID " +
            ")os ON os.asset_id = A.Asset_ID " +
                                "left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id " +
                                "left join customcontrol_response rrr on rrr.id = ta.responseid " +
                                "left join (select asset_id,label, " +
                                "stuff((SELECT  ( ', ' + rv.value) " +
                                    "FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
                                        "WHERE rv.responseid = rrr.id " +
                                            "FOR XML PATH('')),1,1,'') [value] " +
                                "from assets a " +
                                "inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id " +
                                "left join customcontrol_response rrr on rrr.id = ta.responseid " +
                                "left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id " +
                                "left join CUSTOMCONTROL c on c.id = rrr.customcontrolid " +
                                "group by asset_id, rrr.id, label)cc on cc.asset_id = a.asset_id ";
            //add in any specific sqlclause you need, and join in the get clause
            if (sqlClause != string.Empty)
            {
                // Same filters as the page query. The text ends after q and its optional custom
                // WHERE, closing the outer COUNT select.
                sqlQueryCounting = sqlQueryCounting + " WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 " +
                    "AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL)) " +
                    "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL)) " +
                    "AND (Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID) OR A.Classification_ID IS NULL))  AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND " + sqlClause + groupByAppend +
                    ")q " +
                    (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "");
            }
            else
            {
                sqlQueryCounting = sqlQueryCounting + " WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 " +
                    "AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL)) " +
                    "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL)) " +
                    "AND (Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN ASSETCLASSIFICATION C ON C.CLASSIFICATION_ID = SL3.CLASSIFICATIONID LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID)) OR A.Classification_ID IS NULL) " +
                    "AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid))" + groupByAppend +
                    ")q " +
                    (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "");
            }

SqlCommand commandSelectRows;
            commandSelectRows = new SqlCommand(sqlQueryCounting, conn);
            // Bound the same way as the page query, so both select the same assets.
            if (param.ParameterName == "@searchText")
            {
                commandSelectRows.Parameters.AddWithValue(param.ParameterName, param.Value);
            }
            commandSelectRows.Parameters.AddWithValue("userid", userid);
            commandSelectRows.Parameters.AddWithValue("pageIndex", pageIndex);
            commandSelectRows.Parameters.AddWithValue("pageSize", ddlLimit.SelectedValue);
            // This binds the raw ViewState sort field rather than the rewritten sortColumn. The
            // sort expression does not appear in the count text.
            commandSelectRows.Parameters.AddWithValue("sortColumn", this.ViewState["sortField_assets"].ToString());
            commandSelectRows.Parameters.AddWithValue("sortDirection", sortDirection);
            // Raw labels, matching the raw-label aliases built for the count query.
            for (int i = 0; i < customLabelValuesCounting.Count; i++)
            {
                commandSelectRows.Parameters.AddWithValue("customLabel" + i, customLabelValuesCounting[i]);
            }
            int rowcount = 0;
           
            conn.Open();
            // COUNT without GROUP BY returns one row. If null still comes back, rowcount stays 0.
            object rc = commandSelectRows.ExecuteScalar();
            conn.Close();

            if (rc != null) {
                rowcount = Convert.ToInt32(rc);
            }

            lblAssetCount.Text = rowcount.ToString();
            #endregion
            // Pushes the new count to its update panel on a partial postback.
            upAssetCount.Update();


            string filterString = GetFilterString();

            // A non-empty filter description is wrapped in an info alert. An empty one clears the
            // label.
            if (filterString != string.Empty) {
                lblfilterString.Text = "<div class='alert alert-info'>" + filterString + "</div>";
            } else {
                lblfilterString.Text = filterString;
            }

            upFilterString.Update();

            DateTime afterSQLQuery = DateTime.Now;
            TimeSpan span = afterSQLQuery - start; // finish query
            // Logs the time from start to here: label read, page query, count and filter text.
            Globals.writeToSysLog(("LoadAssets: " + span.ToString()));

            //Get the columns of the assets to be displayed
            DataTable columns = UserSettings.AssetManagment.AssetManagement.fetchAssetUserColumns(userid);

            // When the user has no saved columns, the default display columns are used instead.
            if (columns.Rows.Count == 0) {
                DataTable tab = new DataTable();
                tab = UserSettings.AssetManagment.AssetManagement.loadDefaultDisplayColumns();
                columns = tab;
            }

            foreach (DataRow r in columns.Rows) {
                string colName = string.Empty;

                // A displayColumnID of 0 or more is cast to the DisplayColumn enum to get the
                // database column name. A negative ID marks a custom control, named by its
                // customcontrolid.
                if (Convert.ToInt32(r["displayColumnID"]) > -1) {
                    colName = UserSettings.AssetManagment.AssetManagement.FetchDisplayColumnDbName((UserSettings.AssetManagment.AssetManagement.DisplayColumn)r["displayColumnID"]);
                } else {
                    colName = UserSettings.AssetManagment.AssetManagement.FetchCustomControlName(Convert.ToInt32(r["customcontrolid"]));
                }


                // Each SetOrdinal shifts the columns after it, so the final layout depends on the
                // order of the rows in columns.
                int position = Convert.ToInt32(r["position"]);

                // A name that is missing from the fetched table is skipped. Position 0 goes to
                // ordinal 1 because Asset_ID stays at ordinal 0.
                if (da.Columns.Contains(colName))
                    da.Columns[colName].SetOrdinal(position + 1); //Increase position by one because of the extra
                //Column "Assets.[Asset_ID]" that is being fetched
            }

            // Start of the second timing, which covers binding and pager building.
            DateTime afterQuery = DateTime.Now;
            DataView view = da.DefaultView;
            //Now do the actual databinding
            AssetManagementGrid.DataSource = view.ToTable();
            AssetManagementGrid.DataBind();

            StringBuilder sb = new StringBuilder();
            sb.Append("<td>");
            sb.Append("<nav><ul class='pagination2 hide'>");
            // Ceiling division: 101 rows at 25 per page gives 4 + 1 = 5 pages, and exactly 100
            // gives 4. ddlLimit must hold a positive integer, or Convert or the division throws.
            int totalPages = rowcount / Convert.ToInt32(ddlLimit.SelectedValue) +
                (rowcount % Convert.ToInt32(ddlLimit.SelectedValue) > 0 ? 1 : 0);
            for (int i = 0; i < totalPages; i++)
            {
                // One link per page, with class active on the current pageIndex. The list itself
                // carries the hide class.
                sb.Append("<li><a href='#' runat='server' class='" + (i + 1 == pageIndex ? "active" : "") + "'>" + (i + 1) + "</a></li>");
            }


            sb.Append("</ul></nav>");
            sb.Append("</td>");
            // The pager markup is assigned as text, so the attributes in it are written to the
            // client unchanged.
            AssetManagementGridPager.Text = sb.ToString();

            // Refreshes the grid's update panel so that the new rows and pager reach the client.
            updatePanel_gvAssets.Update();

            DateTime end = DateTime.Now;
            TimeSpan span2 = end - afterQuery;
            // Logs the time spent on binding and building the pager.
            Globals.writeToSysLog(("Databinding and Pager Stringbuilder: " + span2.ToString()));
        }
    }
    /// <summary>
    /// Resolves the logged-in user's key from their user name and passes it to the overload that
    /// takes a user id.
    /// </summary>
    public static System.Data.DataTable GetAccessibleAssets()
    {
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        return GetAccessibleAssets(userid);
    }
}
