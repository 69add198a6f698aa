/*
 * Streams the managed assets currently selected by the page's grid filter to the browser as a CSV
 * download, and separately loads one asset's detail row for other callers. Both methods first ask
 * SQL Server for a fragment of pivot columns, one per active custom control label. They splice it
 * into a large SELECT that outer-joins the lookup tables, MDM and Chrome device records, policy
 * titles and custom control responses, then GROUP BY every plain column. The export must run the
 * filter handler and rebind the unpaged grid before reading the filtered IDs. It fetches all
 * managed assets, keeps only those IDs, and writes the rows with CSV escaping.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;

using MDM.Device;

using SiteManagerAssets;


public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Sets the response up as a CSV attachment, refreshes the grid filter, fetches all managed
    /// assets, keeps those whose ID is in the filtered list, and writes a header plus one escaped
    /// line per row before ending the response.
    /// </summary>
    protected void btnExportAssets_Click(object sender, EventArgs e)
    {
        DateTime startTime = DateTime.Now;
       
        //Get all the data from database

        Response.Clear();
        Response.ClearContent();
        Response.ClearHeaders();
        // With buffering on, nothing reaches the client until the Flush at the end, so the headers
        // set here still apply after the grid work and queries below.
        Response.Buffer = true;
        // The attachment disposition makes the browser save the output as Assets.csv instead of
        // rendering it.
        Response.AppendHeader("content-disposition", "attachment;filename=Assets.csv");
        Response.Charset = "";
        Response.ContentType = "text/csv";

        //Disable paging and bind gridview to get list of IDs for filter selection
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        // Paging is switched off only after the filter handler has run and before the rebind, so
        // the grid is bound to every matching row instead of a single page.
        AssetManagementGrid.AllowPaging = false;
        AssetManagementGrid.DataBind();

        // Called after the filter handler and the unpaged rebind so it sees their state; the
        // resulting IDs are matched against column 0 (Asset_ID) of the query result further down.
        int[] filteredAssets = getFilteredAssets().ToArray();
        
        // The connection is opened and closed explicitly for the scalar query, and
        // SqlDataAdapter.Fill reopens it for the main query. The using block disposes it even if
        // either step throws.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Builds one pivot column per distinct label of active custom controls that have an
            // asset assignment. The label Color gives ", Min(Case cc.label WHEN 'Color' THEN
            // cc.value END) [Color]". REPLACE doubles embedded quotes inside the literal, and
            // QUOTENAME brackets the alias. STUFF(...,1,1,'') strips only the leading space, so
            // the fragment still starts with a comma and can follow the previous column directly.
            SqlCommand getList = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", conn);
            conn.Open();
            // If no active control is assigned, the subquery is NULL and STUFF returns NULL. The
            // scalar is then DBNull, whose ToString is empty, so no pivot columns are added.
            var getString = getList.ExecuteScalar();
            conn.Close();

            // The pivot columns are aggregates, so every other selected column has to appear here
            // or SQL Server rejects the query. When you add a column to strSelect, add it here
            // too. Device columns are grouped as well, so an asset linked to two different MDM or
            // Chrome devices produces two rows.
            string groupby = " group by a.Asset_ID, S.Name, assetnumber, assetdescription, machinename, assetdate_installed, o.owner, l.location, f.assetfunction, inventory_number, serial_number, bar_code, asset_notes, asset_value, purchase_order, Vendor_ContactName, Vendor_ContactEmail, Vendor_ContactTel, warranty_exp_date, salvage_value, lease_cost, Lease_Start_Date, lease_end_date, scheduled_replacement_date, replacement_cost, replace_with, Monthly_Depreciation, Annual_Depreciation, Asset_Date_Removed, Financial_Notes, Service_Contract_Contact1_Email, Service_Contract_Contact1_Name, Service_Contract_Contact1_Phone, Service_Contract_Contact2_Email, Service_Contract_Contact2_Name, Service_Contract_Contact2_Phone, Service_Contract_Start, Service_Contract_End, Service_History, service_notes, d.department, c.Classification, dm.DepreciationMethod, st.Status, LastInventoried, RetiredDate, fg.FinancialGrant, m.Manufacturer, mm.Machine_Model, av.Vendor, vwl.Vendor_Web_Link, wm.Warranty_Months, lcm.Life_Cycle_Months, lt.Lease_Term, scn.Service_Contract_No,  scv.Service_Contract_Vendor, a.MACAddress, rn.RoomNumber, a.IPAddress, imageFileName, lattitude, longitude, DeviceURL, Fiscal_Year, mdd.DeviceName, mdd.ProductName, mdd.ModelName, mdd.model, mdd.OSVersion, mdd.BuildVersion, mdd.SerialNumber, mdd.DeviceCapacity, mdd.AvailableDeviceCapacity,mdd.BatteryLevel, mdd.IsSupervised, mdd.IsDeviceLocatorServiceEnabled, mdd.IsActivationLockEnabled, mdd.IsDoNotDisturbInEffect, mdd.IsCloudBackupEnabled, mdd.wifimac, mdd.bluetoothmac, mdd.PersonalHotspotEnabled, mdd.EASDeviceIdentifier, mdd.PhoneNumber, mdd.CurrentCarrierNetwork, mdd.IsRoaming, mdd.DataRoamingEnabled, mdd.VoiceRoamingEnabled, mdd.CarrierSettingsVersion, mdd.SubscriberCarrierNetwork, mdd.SIMCarrierNetwork, mdd.CellularTechnology, mdd.imei, mdd.meid, mdd.iccid, mdd.CurrentMNC, mdd.CurrentMCC, mdd.SubscriberMCC, mdd.SubscriberMNC, mdd.ModemFirmwareVersion, mcd.serialNumber, mcd.status, mcd.lastsync, mcd.supportEndDate, mcd.annotatedUser, mcd.annotatedLocation, mcd.annotatedAssetId, mcd.notes, mcd.model, mcd.meid, mcd.ordernumber, mcd.willAutoRenew, mcd.osVersion, mcd.platformVersion, mcd.firmwareVersion, mcd.macAddress, mcd.bootMode, mcd.lastEnrollmentTime, mcd.orgUnitPath, mcd.eternetMacAddress";

            // The custom control fragment is HTML-decoded and placed right after Fiscal_Year. Each
            // bit flag becomes 'true' or 'false' through a CASE with no ELSE, so NULL stays NULL
            // and exports as an empty cell. GEO joins latitude and longitude as "lat / long".
            // Under SQL Server's default null concatenation, a NULL on either side makes GEO NULL.
            // The title subquery comma-joins policy titles, and STUFF(...,1,2,'') drops the
            // leading ", ".
            string strSelect = "SELECT a.Asset_ID, s.Name ,[AssetNumber],[AssetDescription],[MachineName],[AssetDate_Installed],o.[Owner],l.Location,f.[AssetFunction] ,[Inventory_Number],[Serial_Number],[Bar_Code],[Asset_Notes],[Asset_Value],[Purchase_Order],[Vendor_ContactName],[Vendor_ContactEmail] ,[Vendor_ContactTel],[Warranty_Exp_Date],[Salvage_Value],[Lease_Cost],[Lease_Start_Date],[Lease_End_Date],[Scheduled_Replacement_Date] ,[Replacement_Cost],[Replace_With],[Monthly_Depreciation],[Annual_Depreciation],[Asset_Date_Removed],[Financial_Notes],[Service_Contract_Contact1_Name] ,[Service_Contract_Contact1_Email],[Service_Contract_Contact1_Phone],[Service_Contract_Contact2_Name],[Service_Contract_Contact2_Email] ,[Service_Contract_Contact2_Phone],[Service_Contract_Start],[Service_Contract_End],[Service_History],[Service_Notes],d.[Department] ,c.[Classification],st.[Status],dm.[DepreciationMethod],[LastInventoried],[RetiredDate],fg.[FinancialGrant],m.[Manufacturer],mm.[Machine_Model] ,av.[Vendor],vwl.[Vendor_Web_Link],wm.[Warranty_Months],lcm.[Life_Cycle_Months],lt.[Lease_Term],scn.[Service_Contract_No],scv.[Service_Contract_Vendor] ,a.[MACAddress],rn.[RoomNumber],a.[IPAddress],[imageFileName],CONVERT (VARCHAR(50), [lattitude],128) + ' / ' + CONVERT (VARCHAR(50), [longitude],128) as 'GEO' ,[DeviceURL],[Fiscal_Year] " + HttpUtility.HtmlDecode(getString.ToString()) +
                ",   (STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX))    FROM assets LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID    LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID    WHERE (Asset_ID = A.Asset_ID)    FOR XML PATH ('')), 1, 2, '')) AS title" +

            ",mdd.DeviceName" +
            ",mdd.ProductName" +
            ",mdd.ModelName" +
            ",mdd.Model" +
            ",mdd.OSVersion" +
            ",mdd.BuildVersion" +
            ",mdd.SerialNumber" +
            ",mdd.DeviceCapacity" +
            ",mdd.AvailableDeviceCapacity" +
            ",mdd.BatteryLevel" +
            ",CASE WHEN mdd.IsSupervised = 1 THEN 'true' " +
                "WHEN mdd.IsSupervised = 0 THEN 'false' END as 'IsSupervised'" +
            ",CASE WHEN mdd.IsDeviceLocatorServiceEnabled = 1 THEN 'true'" +
                "WHEN mdd.IsDeviceLocatorServiceEnabled = 0 THEN 'false' END as 'IsDeviceLocatorServiceEnabled'" +
            ",CASE WHEN mdd.IsActivationLockEnabled = 1 THEN 'true'" +
                "WHEN mdd.IsActivationLockEnabled = 0 THEN 'false' END as 'IsActivationLockEnabled'" +
            ",CASE WHEN mdd.IsDoNotDisturbInEffect = 1 THEN 'true'" +
                "WHEN mdd.IsDoNotDisturbInEffect = 0 THEN 'false' END as 'IsDoNotDisturbInEffect'" +
            ",CASE WHEN mdd.IsCloudBackupEnabled = 1 THEN 'true'" +
                "WHEN mdd.IsCloudBackupEnabled = 0 THEN 'false' END as 'IsCloudBackupEnabled'" +
            ",mdd.WiFiMAC" +
            ",mdd.BluetoothMAC" +
            ",CASE WHEN mdd.PersonalHotspotEnabled = 1 THEN 'true'" +
                "WHEN mdd.PersonalHotspotEnabled = 0 THEN 'false' END as 'PersonalHotspotEnabled'" +
            ",mdd.EASDeviceIdentifier" +
            ",mdd.PhoneNumber" +
            ",mdd.CurrentCarrierNetwork" +
            ",CASE WHEN mdd.IsRoaming = 1 THEN 'true' " +
                "WHEN mdd.IsRoaming = 0 THEN 'false' END as 'IsRoaming'" +
            ",CASE WHEN mdd.DataRoamingEnabled = 1 THEN 'true'" +
                "WHEN mdd.DataRoamingEnabled = 0 THEN 'false' END as 'DataRoamingEnabled'" +
            ",CASE WHEN mdd.VoiceRoamingEnabled = 1 THEN 'true'" +
                "WHEN mdd.VoiceRoamingEnabled = 0 THEN 'false' END as 'VoiceRoamingEnabled'" +
            ",mdd.CarrierSettingsVersion" +
            ",mdd.SubscriberCarrierNetwork" +
            ",mdd.SIMCarrierNetwork" +
            ",mdd.CellularTechnology" +
            ",mdd.IMEI" +
            ",mdd.MEID" +
            ",mdd.ICCID" +
            ",mdd.CurrentMNC" +
            ",mdd.CurrentMCC" +
            ",mdd.SubscriberMNC" +
            ",mdd.SubscriberMCC" +
            ",mdd.ModemFirmwareVersion" +
            ",mcd.serialNumber as 'CHROMESERIAL'" +
            ",mcd.status as 'chromestatus'" +
            ",mcd.lastSync" +
            ",mcd.supportEndDate" +
            ",mcd.annotatedUser" +
            ",mcd.annotatedLocation" +
            ",mcd.annotatedAssetId" +
            ",mcd.notes" +
            ",mcd.model" +
            ",mcd.meid" +
            ",mcd.orderNumber" +
            ",CASE WHEN mcd.willAutoRenew = 1 THEN 'true'" +
                "WHEN mcd.willAutoRenew = 0 THEN 'false' END as 'willautorenew'" +
            ",mcd.osVersion as 'chromeosversion'" +
            ",mcd.platformVersion" +
            ",mcd.firmwareVersion" +
            ",mcd.macAddress as 'chromemacaddress'" +
            ",mcd.bootMode" +
            ",mcd.lastEnrollmentTime" +
            ",mcd.orgUnitPath" +
            ",mcd.eternetMacAddress ";
            
            // Every join is LEFT, so assets with no lookup, device or response rows still appear
            // with NULLs. The derived table cc yields one row per asset, response and label, with
            // that response's values comma-joined. STUFF removes only the comma, so the values A
            // and B become " A, B". The outer Min(CASE cc.label ...) columns then pick each
            // label's value per asset.
            string strFrom = "FROM [syamdb].[dbo].[Assets] a LEFT JOIN SITES s ON s.Site_ID = a.Site_ID LEFT JOIN AssetOwner o ON o.Owner_ID = a.Owner_ID LEFT JOIN AssetLocation l ON l.Location_ID = a.Location_ID LEFT JOIN AssetClassification c ON c.Classification_ID = a.Classification_ID LEFT JOIN AssetDepartment d ON d.Department_ID = a.Department_ID LEFT JOIN AssetDepreciationMethod dm ON dm.DepreciationMethod_ID = a.DepreciationMethod_ID LEFT JOIN AssetDeptBreakdown db ON db.Department_ID = a.Department_ID LEFT JOIN AssetFinancialGrant fg ON fg.FinancialGrant_ID = a.FinancialGrant_ID LEFT JOIN AssetFunction f ON f.AssetFunction_ID = a.AssetFunction_ID LEFT JOIN AssetLease_Term lt ON lt.Lease_Term_ID = a.Lease_Term_ID LEFT JOIN AssetLife_Cycle_Months lcm ON lcm.Life_Cycle_Months_ID = a.Life_Cycle_Months_ID LEFT JOIN AssetMachine_Model mm ON mm.Machine_Model_ID = a.Machine_Model_ID LEFT JOIN AssetManufacturer m ON m.Manufacturer_ID = a.Manufacturer_ID LEFT JOIN AssetRoomNumber rn ON rn.RoomNumber_ID = a.RoomNumber_ID "+
                "LEFT JOIN AssetService_Contract_No scn ON scn.Service_Contract_No_ID = a.Service_Contract_No_ID LEFT JOIN AssetService_Contract_Vendor scv ON scv.Service_Contract_Vendor_ID = a.Service_Contract_Vendor_ID LEFT JOIN AssetStatus st ON st.Status_ID = a.Status_ID LEFT JOIN AssetVendor av ON av.Vendor_ID = a.Vendor_ID LEFT JOIN AssetVendor_Web_Link vwl ON vwl.Vendor_Web_Link_ID = a.Vendor_Web_Link_ID LEFT JOIN AssetWarranty_Months wm ON wm.Warranty_Months_ID = a.Warranty_Months_ID LEFT JOIN MDM_ASSET_ASSIGNMENT maa ON maa.assetID = a.Asset_ID LEFT JOIN MDM_DEVICES md ON md.id = maa.mdmID LEFT JOIN MDM_DEVICE_DEVICEINFORMATION mdd ON mdd.garlavoDeviceID = md.id LEFT JOIN MDM_CHROME_ASSET_ASSIGNMENT cam ON cam.assetID = a.Asset_ID LEFT JOIN MDM_CHROME_DEVICE mcd ON mcd.ID = cam.chromeID "+
                    "left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id " +
        "left join customcontrol_response rrr on rrr.id = ta.responseid "+
        "left join (select asset_id,label, "+
        "    stuff((SELECT  ( ', ' + rv.value) "+
        "        FROM CUSTOMCONTROL_RESPONSE_VALUES rv "+
        "        WHERE rv.responseid = rrr.id "+
        "         FOR XML PATH('')),1,1,'') [value] "+
        "    from assets a "+
        "    inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id "+
        "    left join customcontrol_response rrr on rrr.id = ta.responseid "+
        "    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id "+
		"    left join CUSTOMCONTROL c on c.id = rrr.customcontrolid "+
        "    group by asset_id, rrr.id, label)cc on cc.asset_id = a.asset_id ";

            // This only narrows to managed assets. Restricting the rows to the grid's selection
            // happens afterwards, in memory.
            string strWhere = "where is_managed = 1 ";

            string strGroupBy = groupby;

            string strSQL = strSelect + strFrom + strWhere + strGroupBy;
            //Execute Query
            SqlCommand cmd = new SqlCommand(strSQL, conn);

            // Fill opens the connection itself because it was closed after the scalar query, and
            // it returns the connection to the closed state when done.
            DataTable dtInfo = new DataTable();
            SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
            sqlDA.Fill(dtInfo);

            // Column 0 is Asset_ID and must be a non-null int for Field<int>. A row survives only
            // if its ID is in the filtered list, so the output keeps the SQL result's row order,
            // not the grid's.
            var rows = dtInfo.AsEnumerable().Where(filter => filteredAssets.Contains(filter.Field<int>(dtInfo.Columns[0]))); // this is my filteration line

            DataTable filteredData = new DataTable();
            // CopyToDataTable throws on an empty sequence, hence the Any check. With no matches,
            // filteredData has no columns or rows and only the header line is written.
            if (rows.Any())
            {
                filteredData = rows.CopyToDataTable();
                // Drops Asset_ID so it is not exported. The remaining columns appear in SELECT
                // order, with the pivot columns after Fiscal_Year.
                filteredData.Columns.RemoveAt(0);
            }
            filteredData.TableName = "asset";

            // The header comes from Asset.GetFormattedAssetHeaderInfo and is joined with commas
            // without escaping. CSV readers match header and data by position, so keep it in step
            // with the SELECT list.
            string[] asset = Asset.GetFormattedAssetHeaderInfo().ToArray();
            Response.Output.WriteLine(String.Join(",", asset));

            foreach (DataRow dr1 in filteredData.Rows)
            {
                // Marks the first column of each row so no separator is written before it.
                bool flag = true;
                foreach (DataColumn dc in filteredData.Columns)
                {
                    if (!flag) Response.Output.Write(",");
                    // DBNull cells become empty strings here, which is how NULL columns such as
                    // unmatched lookups come out.
                    string f = dr1[dc].ToString();
                    // Embedded quotes are doubled before the wrapping check. For example, He said
                    // "hi", ok becomes He said ""hi"", ok.
                    if (f.ToString().Contains("\""))
                    {
                        f = f.Replace("\"", "\"\"");
                    }
                    // A value is wrapped in quotes if it holds a comma or a quote. The example
                    // becomes "He said ""hi"", ok", while a plain value such as 42 is written
                    // bare.
                    if (f.ToString().Contains(",") || f.Contains("\""))
                    {
                        f = String.Format("\"{0}\"", f);
                    }
                    // Line feeds are replaced after quoting, so a value such as a\nb is written as
                    // a b and each record stays on one physical line.
                    if (f.ToString().Contains("\n"))
                    {
                        f = f.ToString().Replace('\n', ' ');
                    }
                    Response.Output.Write(f);
                    flag = false;

                }
                // Ends the record after the last column. Each DataRow produces exactly one output
                // line.
                Response.Output.WriteLine();
            }

            DateTime endTime = DateTime.Now;
            TimeSpan totalTime = endTime.Subtract(startTime);
            //server.transfer, server.execute and response.redirect don't work, must be this or an actual Hyperlink with correct URL
            Response.Flush();
            // Response.End stops the remaining page lifecycle so no page markup is appended to the
            // CSV. In classic ASP.NET it does this by raising ThreadAbortException, so nothing
            // after it in this request runs.
            Response.End();
        }
    }

    /// <summary>
    /// Returns the detail columns for the asset whose ID is passed as a string. The table is empty
    /// when no asset matches and may hold several rows when the asset has several device, operating
    /// system or response combinations, because those columns are grouped.
    /// </summary>
    public static DataTable FetchFormattedAssetInfo(string assetid)
    {
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Builds the same per-label pivot fragment as the export. Here it is appended as
            // returned, without HTML decoding, directly after eternetMacAddress, and it begins
            // with a comma.
            SqlCommand getList = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", conn);
            conn.Open();
            var getString = getList.ExecuteScalar();
            conn.Close();

            // Lists every non-aggregated expression in the SELECT below. Raw bit columns such as
            // mdd.IsSupervised are grouped, and the CASE expressions that turn them into 'true' or
            // 'false' are built from those grouped values.
            String strGroupBy = " GROUP BY A.Asset_ID, A.MachineName, A.AssetNumber, A.AssetDescription, A.Annual_Depreciation, A.Asset_Date_Removed, A.Asset_Notes, A.Asset_Value, A.AssetDate_Installed,A.Location_ID, A.AssetFunction_ID, A.Bar_Code, A.Classification_ID, F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_End_Date, A.Lease_Start_Date, A.Scheduled_Replacement_Date, A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Financial_Notes, A.IPAddress, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, L.Location, Department, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year " +
                        ",mdd.DeviceName" +
          ",mdd.ProductName" +
          ",mdd.ModelName" +
          ",mdd.Model" +
          ",mdd.OSVersion" +
          ",mdd.BuildVersion" +
          ",mdd.SerialNumber" +
          ",mdd.DeviceCapacity" +
          ",mdd.AvailableDeviceCapacity" +
          ",mdd.BatteryLevel" +
            ",mdd.IsSupervised" +
            ",mdd.IsDeviceLocatorServiceEnabled" +
            ",mdd.IsActivationLockEnabled" +
            ",mdd.IsDoNotDisturbInEffect" +
            ",mdd.IsCloudBackupEnabled" +
          ",mdd.WiFiMAC" +
          ",mdd.BluetoothMAC" +
          ",mdd.PersonalHotspotEnabled " +
          ",mdd.EASDeviceIdentifier" +
          ",mdd.PhoneNumber" +
          ",mdd.CurrentCarrierNetwork" +
            ",mdd.IsRoaming" +
            ",mdd.DataRoamingEnabled " +
            ",mdd.VoiceRoamingEnabled" +
          ",mdd.CarrierSettingsVersion" +
          ",mdd.SubscriberCarrierNetwork" +
          ",mdd.SIMCarrierNetwork" +
          ",mdd.CellularTechnology" +
          ",mdd.IMEI" +
          ",mdd.MEID" +
          ",mdd.ICCID" +
          ",mdd.CurrentMNC" +
          ",mdd.CurrentMCC" +
          ",mdd.SubscriberMNC" +
          ",mdd.SubscriberMCC" +
          ",mdd.ModemFirmwareVersion" +
           ",mcd.serialNumber " +
            ",mcd.status " +
            ",mcd.lastSync" +
            ",mcd.supportEndDate" +
            ",mcd.annotatedUser" +
            ",mcd.annotatedLocation" +
            ",mcd.annotatedAssetId" +
            ",mcd.notes" +
            ",mcd.model" +
            ",mcd.meid" +
            ",mcd.orderNumber" +
            ",mcd.willAutoRenew " +
            ",mcd.osVersion" +
            ",mcd.platformVersion" +
            ",mcd.firmwareVersion" +
            ",mcd.macAddress" +
            ",mcd.bootMode" +
            ",mcd.lastEnrollmentTime" +
            ",mcd.orgUnitPath " +
          ",mcd.eternetMacAddress ";
            // Unlike the export, this query aliases MachineName as Name, converts Asset_Value to
            // nvarchar, and returns Location as the literal 'SYAMNULL' when there is no location
            // row. It also adds os.OperatingSystem from a union of three sources. Chrome devices
            // get "ChromeOS " plus the text before the first dot of osVersion, so 114.0.5735 gives
            // ChromeOS 114 and a version with no dot is used whole. iOS devices get "iOS " plus
            // the full version.
            string strSQL = "SELECT A.Asset_ID, A.MachineName AS [Name], A.AssetNumber, A.AssetDescription, convert(nvarchar,A.Asset_Value) AS [AssetValue], A.AssetDate_Installed AS [AssetDate], D.Department, coalesce(L.Location, 'SYAMNULL') as 'Location', F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Bar_Code, A.Asset_Notes, A.Purchase_Order, "+
                "A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_Start_Date, A.Lease_End_Date, A.Scheduled_Replacement_Date, "+
                "A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Annual_Depreciation, A.Asset_Date_Removed, A.Financial_Notes, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Email, "+
                "A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Email,A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, "+
                "A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, "+
                "FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, " +
                "a.IPAddress, ms.Domain, a.Fiscal_Year" +

                ",   (STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX))    FROM assets LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID    LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID    WHERE (Asset_ID = A.Asset_ID)    FOR XML PATH ('')), 1, 2, '')) AS title" +

            ",mdd.DeviceName" +
          ",mdd.ProductName" +
          ",mdd.ModelName" +
          ",mdd.Model" +
          ",mdd.OSVersion" +
          ",mdd.BuildVersion" +
          ",mdd.SerialNumber" +
          ",mdd.DeviceCapacity" +
          ",mdd.AvailableDeviceCapacity" +
          ",mdd.BatteryLevel" +
          ",CASE WHEN mdd.IsSupervised = 1 THEN 'true' " +
                "WHEN mdd.IsSupervised = 0 THEN 'false' END as 'IsSupervised'" +
            ",CASE WHEN mdd.IsDeviceLocatorServiceEnabled = 1 THEN 'true'" +
                "WHEN mdd.IsDeviceLocatorServiceEnabled = 0 THEN 'false' END as 'IsDeviceLocatorServiceEnabled'" +
            ",CASE WHEN mdd.IsActivationLockEnabled = 1 THEN 'true'" +
                "WHEN mdd.IsActivationLockEnabled = 0 THEN 'false' END as 'IsActivationLockEnabled'" +
            ",CASE WHEN mdd.IsDoNotDisturbInEffect = 1 THEN 'true'" +
                "WHEN mdd.IsDoNotDisturbInEffect = 0 THEN 'false' END as 'IsDoNotDisturbInEffect'" +
            ",CASE WHEN mdd.IsCloudBackupEnabled = 1 THEN 'true'" +
                "WHEN mdd.IsCloudBackupEnabled = 0 THEN 'false' END as 'IsCloudBackupEnabled'" +
          ",mdd.WiFiMAC" +
          ",mdd.BluetoothMAC" +
          ",CASE WHEN mdd.PersonalHotspotEnabled = 1 THEN 'true'" +
                "WHEN mdd.PersonalHotspotEnabled = 0 THEN 'false' END as 'PersonalHotspotEnabled'" +
          ",mdd.EASDeviceIdentifier" +
          ",mdd.PhoneNumber" +
          ",mdd.CurrentCarrierNetwork" +
            ",CASE WHEN mdd.IsRoaming = 1 THEN 'true' " +
                "WHEN mdd.IsRoaming = 0 THEN 'false' END as 'IsRoaming'" +
            ",CASE WHEN mdd.DataRoamingEnabled = 1 THEN 'true'" +
                "WHEN mdd.DataRoamingEnabled = 0 THEN 'false' END as 'DataRoamingEnabled'" +
            ",CASE WHEN mdd.VoiceRoamingEnabled = 1 THEN 'true'" +
                "WHEN mdd.VoiceRoamingEnabled = 0 THEN 'false' END as 'VoiceRoamingEnabled'" +
          ",mdd.CarrierSettingsVersion" +
          ",mdd.SubscriberCarrierNetwork" +
          ",mdd.SIMCarrierNetwork" +
          ",mdd.CellularTechnology" +
          ",mdd.IMEI" +
          ",mdd.MEID" +
          ",mdd.ICCID" +
          ",mdd.CurrentMNC" +
          ",mdd.CurrentMCC" +
          ",mdd.SubscriberMNC" +
          ",mdd.SubscriberMCC" +
          ",mdd.ModemFirmwareVersion" +
          ",mcd.serialNumber as 'CHROMESERIAL'" +
          ",mcd.status as 'chromestatus'" +
          ",mcd.lastSync" +
          ",mcd.supportEndDate" +
          ",mcd.annotatedUser" +
          ",mcd.annotatedLocation" +
          ",mcd.annotatedAssetId" +
          ",mcd.notes" +
          ",mcd.model" +
          ",mcd.meid" +
          ",mcd.orderNumber" +
          ",CASE WHEN mcd.willAutoRenew = 1 THEN 'true'" +
                "WHEN mcd.willAutoRenew = 0 THEN 'false' END as 'willautorenew'" +
          ",mcd.osVersion as 'chromeosversion'" +
          ",mcd.platformVersion" +
          ",mcd.firmwareVersion" +
          ",mcd.macAddress as 'chromemacaddress'" +
          ",mcd.bootMode" +
          ",mcd.lastEnrollmentTime" +
          ",mcd.orgUnitPath" +
          ",mcd.eternetMacAddress " + getString.ToString() +


                "FROM Assets A " +
          "LEFT JOIN MDM_ASSET_ASSIGNMENT maa ON maa.assetID = a.Asset_ID "+
          "LEFT JOIN MDM_DEVICES md ON md.id = maa.mdmID "+
          "LEFT JOIN MDM_DEVICE_DEVICEINFORMATION mdd ON mdd.garlavoDeviceID = md.id " +
          "LEFT JOIN MDM_CHROME_ASSET_ASSIGNMENT cam ON cam.assetID = a.Asset_ID "+
          "LEFT JOIN MDM_CHROME_DEVICE mcd ON mcd.ID = cam.chromeID " +

            "LEFT JOIN ManagedSystems MS ON MS.ManagedSystem_ID = A.ManagedSystem_ID " +
            "LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID " +

            "LEFT JOIN AssetClassification C ON A.Classification_ID = C.Classification_ID " +
            "LEFT JOIN AssetStatus S ON A.Status_ID = S.Status_ID " +
            "LEFT JOIN AssetDepreciationMethod DP ON A.DepreciationMethod_ID = DP.DepreciationMethod_ID " +
            "LEFT JOIN AssetFinancialGrant FG ON A.FinancialGrant_ID = FG.FinancialGrant_ID " +
            "LEFT JOIN AssetManufacturer MA ON A.Manufacturer_ID = MA.Manufacturer_ID " +
            "LEFT JOIN AssetMachine_Model MO ON A.Machine_Model_ID = MO.Machine_Model_ID " +
            "LEFT JOIN AssetVendor V ON A.Vendor_ID = V.Vendor_ID " +
            "LEFT JOIN AssetVendor_Web_Link VW ON A.Vendor_Web_Link_ID = VW.Vendor_Web_Link_ID " +
            "LEFT JOIN AssetWarranty_Months W ON A.Warranty_Months_ID = W.Warranty_Months_ID " +
            "LEFT JOIN AssetLife_Cycle_Months LC ON A.Life_Cycle_Months_ID = LC.Life_Cycle_Months_ID " +
            "LEFT JOIN AssetLease_Term LT ON A.Lease_Term_ID = LT.Lease_Term_ID " +
            "LEFT JOIN AssetService_Contract_No SC ON A.Service_Contract_No_ID = SC.Service_Contract_No_ID " +
            "LEFT JOIN AssetService_Contract_Vendor SV ON A.Service_Contract_Vendor_ID = SV.Service_Contract_Vendor_ID " +
            "LEFT JOIN AssetRoomNumber R ON A.RoomNumber_ID = R.RoomNumber_ID " +
            "LEFT JOIN AssetDepartment D ON A.Department_ID = D.Department_ID " +
            "LEFT JOIN AssetOwner O ON A.Owner_ID = O.Owner_ID " +

            "LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID " +
            "LEFT JOIN AssetFunction F ON A.AssetFunction_ID = F.AssetFunction_ID " +
            "LEFT JOIN (Select a.Asset_ID, tube.OperatingSystem from ManagedSystems tube  left join assets a on a.managedsystem_id = tube.managedsystem_id " +
            "union all " +
            "select a.Asset_ID, 'ChromeOS ' + LEFT((d.osVersion), CASE WHEN charindex('.', (d.osVersion)) = 0 THEN  LEN((d.osVersion)) " +
            "ELSE charindex('.', (d.osVersion)) - 1 END) from MDM_CHROME_DEVICE d left join MDM_CHROME_ASSET_ASSIGNMENT ca ON ca.chromeID = d.ID left join assets a on a.Asset_ID = ca.assetID " +
            "union all select a.asset_id, 'iOS ' + dd.osVersion " +
"FROM MDM_DEVICES d " +
"left join MDM_DEVICE_DEVICEINFORMATION dd ON dd.garlavoDeviceID = d.id " +
"left join MDM_ASSET_ASSIGNMENT ma on ma.mdmID = d.id " +
"left join Assets a on a.Asset_ID = ma.assetID " +
            "  )os ON os.asset_id = A.Asset_ID "+
            "left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id "+
        "left join customcontrol_response rrr on rrr.id = ta.responseid "+
        "left join (select asset_id,label, "+
        "    stuff((SELECT  ( ', ' + rv.value) "+
        "        FROM CUSTOMCONTROL_RESPONSE_VALUES rv "+
        "        WHERE rv.responseid = rrr.id "+
        "         FOR XML PATH('')),1,1,'') [value] "+
        "    from assets a "+
        "    inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id "+
        "    left join customcontrol_response rrr on rrr.id = ta.responseid "+
        "    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id "+
		"    left join CUSTOMCONTROL c on c.id = rrr.customcontrolid "+
        "    group by asset_id, rrr.id, label)cc on cc.asset_id = A.asset_id " +

            "WHERE A.asset_ID = @assetid" + strGroupBy;
            // Only the asset ID is parameterised. The pivot fragment is spliced into the SQL text.
            SqlCommand cmd = new SqlCommand(strSQL, conn);
            // The string ID is sent as an Int32 parameter, so the value is converted when the
            // command runs, and an ID that is not an integer makes the call fail there.
            cmd.Parameters.Add(new SqlParameter("@assetid", assetid) { DbType = DbType.Int32});

            conn.Open();
            SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);

            // Fills dt with the result's rows, or none when the ID matches no asset. The columns
            // come from the SELECT list plus one per pivot label.
            sqlDA.Fill(dt);
            conn.Close();
        }
        // The table is built entirely inside the using block, so the caller receives it after the
        // connection has been disposed.
        return dt;
    }
}
