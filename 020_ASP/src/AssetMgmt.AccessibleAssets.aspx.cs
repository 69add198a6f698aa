/*
 * Builds the data for an asset list as one wide table and maps its column names to localized
 * captions. GetAccessibleAssets first asks the database for a list of pivot columns, one per
 * active custom control label. It splices that text into a large SELECT that joins lookup tables,
 * mobile-device and Chrome-device details, a derived operating system name and assigned policy
 * titles. It then fills a DataTable through a SqlDataAdapter. The separately built GROUP BY text
 * must name every non-aggregated column of that SELECT. TranslateAssetColumn takes a column name
 * as it appears in that table and returns a resource caption, or the name itself when there is no
 * mapping.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;

using System.Data.SqlClient;

public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Fills the result in two round trips on one connection: first the pivot column text, then the
    /// main query that depends on it. Any exception from either command propagates to the caller,
    /// and the using block still disposes the connection.
    /// </summary>
    protected static System.Data.DataTable GetAccessibleAssets(int userid)
    {
        // Created outside the connection block so it can be returned after the connection is
        // disposed. Its columns come entirely from the query's aliases and the pivoted labels.
        DataTable dtResult = new DataTable();

        // The connection string comes from Globals.ConnString, and the same connection object
        // serves both commands.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {

            //- PIVOT!! -
            SqlCommand pivotcmd = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", conn);
            conn.Open();
            // The scalar is one string built from each distinct label of an active custom control
            // assigned to some asset. For label Color it emits , Min(Case cc.label WHEN 'Color'
            // THEN cc.value END) [Color]. REPLACE doubles embedded apostrophes and QUOTENAME
            // brackets the alias, so a label with an apostrophe stays a valid literal and column
            // name. TYPE with .value returns the joined text without XML entity encoding. STUFF
            // drops only the leading space, keeping the leading comma for appending. With no such
            // labels the result is DBNull, whose ToString is empty, so no columns are added.
            object columns = pivotcmd.ExecuteScalar();
            // The connection is closed again here; the later Fill opens a closed connection itself
            // and closes it when done.
            conn.Close();

            // GROUP BY text appended to the end of the main query. The pivoted columns are MIN
            // aggregates, and the cc join yields one row per asset per custom control response.
            // Grouping on all other selected columns folds those rows together, and each
            // MIN(CASE...) picks the non-null value for its own label. Any non-aggregated column
            // added to the SELECT, including ones wrapped in CASE, must be listed here too, or SQL
            // Server rejects the query.
            string truncate = " GROUP BY A.Asset_ID, A.MachineName, A.AssetNumber, A.AssetDescription, A.Annual_Depreciation, A.Asset_Date_Removed, A.Asset_Notes, A.Asset_Value, A.AssetDate_Installed,A.Location_ID, A.AssetFunction_ID, A.Bar_Code, A.Classification_ID, F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_End_Date, A.Lease_Start_Date, A.Scheduled_Replacement_Date, A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Financial_Notes, A.IPAddress, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, L.Location, Department, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year ,mdd.DeviceName" +
            " ,Sites.name " +
            " ,mdd.ProductName" +
            " ,mdd.ModelName " +
            " ,mdd.Model " +
            " ,mdd.OSVersion " +
            " ,mdd.BuildVersion " +
            " ,mdd.SerialNumber " +
            " ,mdd.DeviceCapacity" +
            " ,mdd.AvailableDeviceCapacity" +
            " ,mdd.BatteryLevel " +
            " ,mdd.IsSupervised " +
            " ,mdd.IsDeviceLocatorServiceEnabled " +
            " ,mdd.IsActivationLockEnabled " +
            " ,mdd.IsDoNotDisturbInEffect " +
            " ,mdd.IsCloudBackupEnabled " +
            " ,mdd.WiFiMAC " +
            " ,mdd.BluetoothMAC " +
            " ,mdd.PersonalHotspotEnabled " +
            " ,mdd.EASDeviceIdentifier" +
            " ,mdd.PhoneNumber" +
            " ,mdd.CurrentCarrierNetwork" +
            " ,mdd.IsRoaming" +
            " ,mdd.DataRoamingEnabled " +
            " ,mdd.VoiceRoamingEnabled" +
            " ,mdd.CarrierSettingsVersion" +
            " ,mdd.SubscriberCarrierNetwork" +
            " ,mdd.SIMCarrierNetwork" +
            " ,mdd.CellularTechnology" +
            " ,mdd.IMEI" +
            " ,mdd.MEID" +
            " ,mdd.ICCID" +
            " ,mdd.CurrentMNC" +
            " ,mdd.CurrentMCC" +
            " ,mdd.SubscriberMNC" +
            " ,mdd.SubscriberMCC" +
            " ,mdd.ModemFirmwareVersion" +
            " ,mcd.serialNumber " +
            " ,mcd.status " +
            " ,mcd.lastSync " +
            " ,mcd.supportEndDate " +
            " ,mcd.annotatedUser " +
            " ,mcd.annotatedLocation " +
            " ,mcd.annotatedAssetId " +
            " ,mcd.notes " +
            " ,mcd.model " +
            " ,mcd.meid " +
            " ,mcd.orderNumber" +
            " ,mcd.willAutoRenew " +
            " ,mcd.osVersion " +
            " ,mcd.platformVersion " +
            " ,mcd.firmwareVersion " +
            " ,mcd.macAddress " +
            " ,mcd.bootMode " +
            " ,mcd.lastEnrollmentTime " +
            " ,mcd.orgUnitPath " +
            " ,mcd.eternetMacAddress ";

            // The aliases here (Name, AssetValue, AssetDate, Location, SiteName, title,
            // CHROMESERIAL, chromestatus, willautorenew, chromeosversion, chromemacaddress) become
            // the DataTable column names that TranslateAssetColumn matches. A null Location is
            // replaced by the literal shown, so that column is never NULL. The title subquery
            // joins each assigned policy title as ', ' + title, and STUFF(...,1,2,'') strips the
            // first separator, so titles Laptop and Lab give Laptop, Lab. Bit flags become the
            // strings true or false and stay NULL when NULL, since those CASEs have no ELSE.
            string query = "SELECT A.Asset_ID, A.MachineName AS [Name], A.AssetNumber, A.AssetDescription, convert(nvarchar,A.Asset_Value) AS [AssetValue], A.AssetDate_Installed AS [AssetDate], D.Department, coalesce(L.Location, 'SYAMNULL') as 'Location', F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Bar_Code, A.Asset_Notes, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_Start_Date, A.Lease_End_Date, A.Scheduled_Replacement_Date, A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Annual_Depreciation, A.Asset_Date_Removed, A.Financial_Notes, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year, Sites.name AS 'SiteName', " +
                " (STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX))" +
                "    FROM assets" +
                " LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID" +
                " LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID" +
                "    WHERE (Asset_ID = A.Asset_ID)" +
                "    FOR XML PATH ('')), 1, 2, '')) AS title" +
                " ,mdd.DeviceName" +
                " ,mdd.ProductName" +
                " ,mdd.ModelName " +
                " ,mdd.Model " +
                " ,mdd.OSVersion " +
                " ,mdd.BuildVersion " +
                " ,mdd.SerialNumber " +
                " ,mdd.DeviceCapacity" +
                " ,mdd.AvailableDeviceCapacity" +
                " ,mdd.BatteryLevel " +
                " ,CASE WHEN mdd.IsSupervised = 1 THEN 'true' " +
                " WHEN mdd.IsSupervised = 0 THEN 'false' END as 'IsSupervised'" +
                " ,CASE WHEN mdd.IsDeviceLocatorServiceEnabled = 1 THEN 'true'" +
                " WHEN mdd.IsDeviceLocatorServiceEnabled = 0 THEN 'false' END as 'IsDeviceLocatorServiceEnabled'" +
                " ,CASE WHEN mdd.IsActivationLockEnabled = 1 THEN 'true'" +
                " WHEN mdd.IsActivationLockEnabled = 0 THEN 'false' END as 'IsActivationLockEnabled'" +
                " ,CASE WHEN mdd.IsDoNotDisturbInEffect = 1 THEN 'true'" +
                " WHEN mdd.IsDoNotDisturbInEffect = 0 THEN 'false' END as 'IsDoNotDisturbInEffect'" +
                " ,CASE WHEN mdd.IsCloudBackupEnabled = 1 THEN 'true'" +
                " WHEN mdd.IsCloudBackupEnabled = 0 THEN 'false' END as 'IsCloudBackupEnabled'" +
                " ,mdd.WiFiMAC " +
                " ,mdd.BluetoothMAC " +
                " ,CASE WHEN mdd.PersonalHotspotEnabled = 1 THEN 'true'" +
                " WHEN mdd.PersonalHotspotEnabled = 0 THEN 'false' END as 'PersonalHotspotEnabled'" +
                " ,mdd.EASDeviceIdentifier" +
                " ,mdd.PhoneNumber" +
                " ,mdd.CurrentCarrierNetwork" +
                " ,CASE WHEN mdd.IsRoaming = 1 THEN 'true'" +
                " WHEN mdd.IsRoaming = 0 THEN 'false' END as 'IsRoaming'" +
                " ,CASE WHEN mdd.DataRoamingEnabled = 1 THEN 'true'" +
                " WHEN mdd.DataRoamingEnabled = 0 THEN 'false' END as 'DataRoamingEnabled'" +
                " ,CASE WHEN mdd.VoiceRoamingEnabled = 1 THEN 'true'" +
                " WHEN mdd.VoiceRoamingEnabled = 0 THEN 'false' END as 'VoiceRoamingEnabled'" +
                " ,mdd.CarrierSettingsVersion" +
                " ,mdd.SubscriberCarrierNetwork" +
                " ,mdd.SIMCarrierNetwork" +
                " ,mdd.CellularTechnology" +
                " ,mdd.IMEI" +
                " ,mdd.MEID" +
                " ,mdd.ICCID" +
                " ,mdd.CurrentMNC" +
                " ,mdd.CurrentMCC" +
                " ,mdd.SubscriberMNC" +
                " ,mdd.SubscriberMCC" +
                " ,mdd.ModemFirmwareVersion" +
                " ,mcd.serialNumber as 'CHROMESERIAL'" +
                " ,mcd.status as 'chromestatus'" +
                " ,mcd.lastSync " +
                " ,mcd.supportEndDate " +
                " ,mcd.annotatedUser " +
                " ,mcd.annotatedLocation " +
                " ,mcd.annotatedAssetId " +
                " ,mcd.notes " +
                " ,mcd.model " +
                " ,mcd.meid " +
                " ,mcd.orderNumber" +

                " ,CASE WHEN mcd.willAutoRenew = 1 THEN 'true'" +
                " WHEN mcd.willAutoRenew = 0 THEN 'false' END as 'willautorenew'" +
                " ,mcd.osVersion as 'chromeosversion'" +
                " ,mcd.platformVersion " +
                " ,mcd.firmwareVersion " +
                " ,mcd.macAddress as 'chromemacaddress'" +
                " ,mcd.bootMode " +
                " ,mcd.lastEnrollmentTime " +
                " ,mcd.orgUnitPath " +
                " ,mcd.eternetMacAddress " +
                columns +
                "FROM Assets A " +
                " LEFT JOIN MDM_ASSET_ASSIGNMENT maa ON maa.assetID = a.Asset_ID " +
                " LEFT JOIN MDM_DEVICES md ON md.id = maa.mdmID" +
                " LEFT JOIN MDM_DEVICE_DEVICEINFORMATION mdd ON mdd.garlavoDeviceID = md.id" +
                " LEFT JOIN MDM_CHROME_ASSET_ASSIGNMENT cam ON cam.assetID = a.Asset_ID " +
                " LEFT JOIN MDM_CHROME_DEVICE mcd ON mcd.ID = cam.chromeID " +
                " LEFT JOIN ManagedSystems MS ON MS.ManagedSystem_ID = A.ManagedSystem_ID " +
                " LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID" +
                " LEFT JOIN AssetClassification C ON A.Classification_ID = C.Classification_ID " +
                " LEFT JOIN AssetStatus S ON A.Status_ID = S.Status_ID " +
                " LEFT JOIN AssetDepreciationMethod DP ON A.DepreciationMethod_ID = DP.DepreciationMethod_ID " +
                " LEFT JOIN AssetFinancialGrant FG ON A.FinancialGrant_ID = FG.FinancialGrant_ID " +
                " LEFT JOIN AssetManufacturer MA ON A.Manufacturer_ID = MA.Manufacturer_ID " +
                " LEFT JOIN AssetMachine_Model MO ON A.Machine_Model_ID = MO.Machine_Model_ID " +
                " LEFT JOIN AssetVendor V ON A.Vendor_ID = V.Vendor_ID " +
                " LEFT JOIN AssetVendor_Web_Link VW ON A.Vendor_Web_Link_ID = VW.Vendor_Web_Link_ID " +
                " LEFT JOIN AssetWarranty_Months W ON A.Warranty_Months_ID = W.Warranty_Months_ID " +
                " LEFT JOIN AssetLife_Cycle_Months LC ON A.Life_Cycle_Months_ID = LC.Life_Cycle_Months_ID " +
                " LEFT JOIN AssetLease_Term LT ON A.Lease_Term_ID = LT.Lease_Term_ID " +
                " LEFT JOIN AssetService_Contract_No SC ON A.Service_Contract_No_ID = SC.Service_Contract_No_ID" +
                " LEFT JOIN AssetService_Contract_Vendor SV ON A.Service_Contract_Vendor_ID = SV.Service_Contract_Vendor_ID " +
                " LEFT JOIN AssetRoomNumber R ON A.RoomNumber_ID = R.RoomNumber_ID " +
                " LEFT JOIN AssetDepartment D ON A.Department_ID = D.Department_ID " +
                " LEFT JOIN AssetOwner O ON A.Owner_ID = O.Owner_ID " +
                " LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID " +
                " LEFT JOIN AssetFunction F ON A.AssetFunction_ID = F.AssetFunction_ID " +
                " LEFT JOIN (Select a.Asset_ID, tube.OperatingSystem from ManagedSystems tube " +
                " left join assets a on a.managedsystem_id = tube.managedsystem_id " +
                " union all " +
                " select a.Asset_ID, 'ChromeOS ' + LEFT((d.osVersion), CASE WHEN charindex('.', (d.osVersion)) = 0 THEN " +
                " LEN((d.osVersion)) ELSE charindex('.', (d.osVersion)) - 1 " +
                " END) from MDM_CHROME_DEVICE d " +
                " left join MDM_CHROME_ASSET_ASSIGNMENT ca ON ca.chromeID = d.ID " +
                " left join assets a on a.Asset_ID = ca.assetID " +
                " union all " +
                " select a.asset_id, case when dd.modelname like '%mac%' then 'macOS '+ dd.osVersion " +
                " when dd.modelname like '%appletv%' then 'tvOS ' + dd.osversion " +
                " ELSE 'iOS ' + dd.osVersion end " +
                " FROM MDM_DEVICES d " +
                " left join MDM_DEVICE_DEVICEINFORMATION dd ON dd.garlavoDeviceID = d.id " +
                " left join MDM_ASSET_ASSIGNMENT ma on ma.mdmID = d.id " +
                " left join Assets a on a.Asset_ID = ma.assetID " +
                "  )os ON os.asset_id = A.Asset_ID" +
                " left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id" +
                " left join customcontrol_response rrr on rrr.id = ta.responseid" +
                " left join (select asset_id,label," +
                " stuff((SELECT  ( ', ' + rv.value) " +
                "        FROM CUSTOMCONTROL_RESPONSE_VALUES rv" +
                "        WHERE rv.responseid = rrr.id " +
                "         FOR XML PATH('')),1,1,'') [value] " +
                "    from assets a" +
                "    inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id" +
                "    left join customcontrol_response rrr on rrr.id = ta.responseid" +
                "    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id" +
                "    left join CUSTOMCONTROL c on c.id = rrr.customcontrolid" +
                "    group by asset_id, rrr.id, label)cc on cc.asset_id = A.asset_id " + truncate;

            // In the FROM part, the os derived table unions three per-asset sources of an
            // operating system name. The first is ManagedSystems. The second is Chrome devices, as
            // ChromeOS plus the text before the first dot of osVersion, so 114.0.5735 gives
            // ChromeOS 114 and a version with no dot is used whole. The third is Apple devices,
            // labelled macOS, tvOS or iOS by model name. Because os.OperatingSystem is in the
            // GROUP BY, an asset found in more than one branch yields one row per distinct name.
            SqlCommand cmd = new SqlCommand(query, conn);
            // The cc derived table gives one row per asset, response and label. It joins the
            // response's values as ', ' + value, and STUFF removes only the first character, so
            // values A and B give ' A, B' with a leading space. cc has no isactive filter, but
            // only labels named in the pivot text become columns. The outer ta and rrr joins can
            // repeat rows, and the GROUP BY collapses them.
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            // Fill opens the closed connection, runs the query and adds one DataColumn per result
            // column, named by its alias. Pivoted columns take the raw control labels as names.
            da.Fill(dtResult);
            // Fill already closes a connection it opened itself; this leaves the connection closed
            // either way before disposal.
            conn.Close();
        }
        // The query has no ORDER BY, so rows come back in whatever order the server produces them.
        return dtResult;
    }

    /// <summary>
    /// Maps a column name of the table from GetAccessibleAssets to a caption from
    /// Resources.SMResources. String switch matching is ordinal and case-sensitive, so Name matches
    /// but name does not. A null id matches no case and is returned as null.
    /// </summary>
    public static string TranslateAssetColumn(string id) 
    { 
 
        // The input is the default. Any unmapped column, such as the MDM and Chrome fields,
        // CHROMESERIAL or a pivoted custom control label, keeps its raw name as its caption.
        string result = id; 
 
        switch (id) 
        { 
            // Keys are result column names, which for renamed columns means the alias in the query
            // rather than the database column.
            case "Annual_Depreciation":
                result = Resources.SMResources.AssetManagementAnnualDepreciationLbl;
                break; 
            case "Bar_Code":
                result = Resources.SMResources.AssetManagementBarCodeLbl;
                break;
            case "Classification":
                result = Resources.SMResources.AssetManagementClassificationLbl;
                break;
            // AssetDate is the alias of A.AssetDate_Installed, so this uses the installed-date
            // caption.
            case "AssetDate":
                result = Resources.SMResources.AssetDateInstalledText;
                break;
            case "Asset_Date_Removed":
                result = Resources.SMResources.AssetManagementAssetDateRemovedText;
                break;
            case "Department":
                result = Resources.SMResources.AssetManagementDepartmentText;
                break;
            case "DepreciationMethod":
                result = Resources.SMResources.AssetManagementDepreciationMethodLbl;
                break;
            case "AssetDescription":
                result = Resources.SMResources.DescriptionText;
                break;
            case "FinancialGrant":
                result = Resources.SMResources.AssetManagementFinancialGrantLbl;
                break;
            case "Financial_Notes":
                result = Resources.SMResources.AssetManagementFinancialNotesLbl;
                break;
            case "AssetFunction":
                result = Resources.SMResources.FunctionText;
                break;
            case "Inventory_Number":
                result = Resources.SMResources.AssetManagementInventoryNumberLbl;
                break;
            case "LastInventoried":
                result = Resources.SMResources.AssetManagementLastInventoriedDateLbl;
                break;
            case "Lease_Cost":
                result = Resources.SMResources.AssetManagementLeaseCostLbl;
                break;
            case "Lease_End_Date":
                result = Resources.SMResources.AssetManagementLeaseEndDateLbl;
                break;
            case "Lease_Start_Date":
                result = Resources.SMResources.AssetManagementLeaseStartDateLbl;
                break;
            case "Lease_Term":
                result = Resources.SMResources.AssetManagementLeaseTermLbl;
                break;
            case "Life_Cycle_Months":
                result = Resources.SMResources.AssetManagementLifeCycleLbl;
                break;
            // The Location column already has nulls replaced by the query's literal, so that
            // literal is shown under this caption too.
            case "Location":
                result = Resources.SMResources.LocationText;
                break;
            case "MACAddress":
                result = Resources.SMResources.MacAddressText;
                break;
            case "Machine_Model":
                result = Resources.SMResources.MachineModelText;
                break;
            // Name is the alias given to A.MachineName in the query.
            case "Name":
                result = Resources.SMResources.AssetManagementAssetName;
                break;
            case "Manufacturer":
                result = Resources.SMResources.ManufacturerText;
                break;
            case "Monthly_Depreciation":
                result = Resources.SMResources.AssetManagementMonthlyDepreciationLbl;
                break;
            case "Asset_Notes":
                result = Resources.SMResources.AssetManagementAssetNotesLbl;
                break;
            case "AssetNumber":
                result = Resources.SMResources.AssetManagementAssetNumber;
                break;
            case "Owner":
                result = Resources.SMResources.OwnerText;
                break;
            case "Purchase_Order":
                result = Resources.SMResources.AssetManagementPurchaseOrderInvoiceLbl;
                break;
            case "Replacement_Cost":
                result = Resources.SMResources.AssetManagementReplacementCostLbl;
                break;
            case "Replace_With":
                result = Resources.SMResources.AssetManagementReplaceWithLbl;
                break;
            case "RetiredDate":
                result = Resources.SMResources.AssetManagementRetiredDateLbl;
                break;
            case "RoomNumber":
                result = Resources.SMResources.SelfService_1_RoomNumber;
                break;
            case "Salvage_Value":
                result = Resources.SMResources.AssetManagementSalvageValueLbl;
                break;
            case "Scheduled_Replacement_Date":
                result = Resources.SMResources.AssetManagementScheduledReplacementDateLbl;
                break;
            case "Serial_Number":
                result = Resources.SMResources.SerialNumberText;
                break;
            case "Service_Contract_Contact1_Email":
                result = Resources.SMResources.AssetManagementServiceContractContact1EmailLbl;
                break;
            case "Service_Contract_Contact1_Name":
                result = Resources.SMResources.AssetManagementServiceContractContact1NameLbl;
                break;
            case "Service_Contract_Contact1_Phone":
                // The contact phone columns use resource entries whose names end in ForImport.
                // Contact 2 uses the entry with no number in its name.
                result = Resources.SMResources.AssetManagementServiceContractContact1TelLblForImport;
                break;
            case "Service_Contract_Contact2_Email":
                result = Resources.SMResources.AssetManagementServiceContractContact2EmailLbl;
                break;
            case "Service_Contract_Contact2_Name":
                result = Resources.SMResources.AssetManagementServiceContractContact2NameLbl;
                break;
            case "Service_Contract_Contact2_Phone":
                result = Resources.SMResources.AssetManagementServiceContractContactTelLblForImport;
                break;
            case "Service_Contract_End":
                result = Resources.SMResources.AssetManagementServiceContractEndDateLbl;
                break;
            case "Service_Contract_No":
                result = Resources.SMResources.AssetManagementServiceContractNumLbl;
                break;
            case "Service_Contract_Start":
                result = Resources.SMResources.AssetManagementServiceContractStartDateLbl;
                break;
            case "Service_Contract_Vendor":
                result = Resources.SMResources.AssetManagementServiceContractVendorNewLbl;
                break;
            case "Service_History":
                result = Resources.SMResources.AssetManagementServiceHistoryLbl;
                break;
            case "Service_Notes":
                result = Resources.SMResources.AssetManagementServiceNotesLbl;
                break;
            case "Status":
                result = Resources.SMResources.StatusText;
                break;
            // AssetValue is the nvarchar alias of A.Asset_Value, so the value reaches the table as
            // text.
            case "AssetValue":
                result = Resources.SMResources.AssetValueText;
                break;
            case "Vendor":
                result = Resources.SMResources.VendorText;
                break;
            case "Vendor_ContactEmail":
                result = Resources.SMResources.AssetMgmtVendorContactEmail;
                break;
            case "Vendor_ContactName":
                result = Resources.SMResources.AssetMgmtVendorContactName;
                break;
            case "Vendor_ContactTel":
                result = Resources.SMResources.AssetMgmtVendorContactTel;
                break;
            case "Vendor_Web_Link":
                result = Resources.SMResources.AssetManagementVendorWebLinkLbl;
                break;
            case "Warranty_Exp_Date":
                result = Resources.SMResources.AssetManagementWarrantyExpDateLbl;
                break;
            case "Warranty_Months":
                result = Resources.SMResources.AssetManagementWarrantyLbl;
                break;
            // OperatingSystem comes from the os union, so ChromeOS, macOS, tvOS, iOS and
            // ManagedSystems values all share this caption.
            case "OperatingSystem":
                result = Resources.SMResources.OperatingSystemText;
                break;
            case "IPAddress":
                result = Resources.SMResources.IPAddressText;
                break;
            // Domain is ms.Domain, which is NULL for assets without a managed system because of
            // the LEFT JOIN.
            case "Domain":
                result = Resources.SMResources.DomainWorkgroupText;
                break;
            case "Fiscal_Year":
                result = Resources.SMResources.FiscalYearText;
                break;
            // title is the lowercase alias of the joined policy titles, and the case-sensitive
            // match needs it exactly so.
            case "title":
                result = Resources.SMResources.etPolicyTitle;
                break;
        }

        // Returns either the resource string or the unchanged id; unknown input never throws here.
        return result; 
         
    }
}
