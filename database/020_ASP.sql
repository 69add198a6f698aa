-- Part 020_ASP: the tables and procedures the asset management page (AssetMgmt), its dashboard,
-- audits, filters and column settings read and write, and the starting rows they need.
-- Assets, its pick lists, the custom field and device tables here are the asset page's; a part or
-- core file that creates one of them first keeps it, and it goes from this file.

-- Assets and their pick lists (the Asset* tables: <Name>_ID and <Name>)
CREATE TABLE AssetClassification (
    Classification_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Classification nvarchar(128) NULL
);
GO
CREATE TABLE AssetDepartment (
    Department_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Department nvarchar(128) NULL
);
GO
CREATE TABLE AssetDepreciationMethod (
    DepreciationMethod_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DepreciationMethod nvarchar(128) NULL
);
GO
CREATE TABLE AssetFinancialGrant (
    FinancialGrant_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FinancialGrant nvarchar(128) NULL
);
GO
CREATE TABLE AssetFunction (
    AssetFunction_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetFunction nvarchar(128) NULL
);
GO
CREATE TABLE AssetLease_Term (
    Lease_Term_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Lease_Term nvarchar(128) NULL
);
GO
CREATE TABLE AssetLife_Cycle_Months (
    Life_Cycle_Months_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Life_Cycle_Months nvarchar(128) NULL
);
GO
CREATE TABLE AssetLocation (
    Location_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Location nvarchar(128) NULL
);
GO
CREATE TABLE AssetMachine_Model (
    Machine_Model_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Machine_Model nvarchar(128) NULL
);
GO
CREATE TABLE AssetManufacturer (
    Manufacturer_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Manufacturer nvarchar(128) NULL
);
GO
CREATE TABLE AssetOwner (
    Owner_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Owner nvarchar(128) NULL
);
GO
CREATE TABLE AssetRoomNumber (
    RoomNumber_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RoomNumber nvarchar(128) NULL
);
GO
CREATE TABLE AssetService_Contract_No (
    Service_Contract_No_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Service_Contract_No nvarchar(128) NULL
);
GO
CREATE TABLE AssetService_Contract_Vendor (
    Service_Contract_Vendor_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Service_Contract_Vendor nvarchar(128) NULL
);
GO
CREATE TABLE AssetStatus (
    Status_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Status nvarchar(128) NULL
);
GO
CREATE TABLE AssetVendor (
    Vendor_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Vendor nvarchar(128) NULL
);
GO
CREATE TABLE AssetVendor_Web_Link (
    Vendor_Web_Link_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Vendor_Web_Link nvarchar(128) NULL
);
GO
CREATE TABLE AssetWarranty_Months (
    Warranty_Months_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Warranty_Months nvarchar(128) NULL
);
GO
CREATE TABLE Assets (
    Asset_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Site_ID uniqueidentifier NULL,
    ManagedSystem_ID nvarchar(50) NULL,
    Is_Managed bit NOT NULL DEFAULT 1,
    AssetNumber nvarchar(128) NULL,
    AssetDescription nvarchar(1024) NULL,
    MachineName nvarchar(255) NULL,
    AssetDate_Installed datetime NULL,
    Owner_ID int NULL,
    Location_ID int NULL,
    AssetFunction_ID int NULL,
    RoomNumber_ID int NULL,
    Manufacturer_ID int NULL,
    Machine_Model_ID int NULL,
    Inventory_Number nvarchar(128) NULL,
    Serial_Number nvarchar(128) NULL,
    Bar_Code nvarchar(128) NULL,
    MACAddress nvarchar(64) NULL,
    IPAddress nvarchar(64) NULL,
    Asset_Notes nvarchar(4000) NULL,
    LastInventoried datetime NULL,
    RetiredDate datetime NULL,
    Asset_Value decimal(18,2) NULL,
    Purchase_Order nvarchar(128) NULL,
    Vendor_ID int NULL,
    Vendor_Web_Link_ID int NULL,
    Vendor_ContactName nvarchar(255) NULL,
    Vendor_ContactEmail nvarchar(255) NULL,
    Vendor_ContactTel nvarchar(64) NULL,
    Warranty_Months_ID int NULL,
    Warranty_Exp_Date datetime NULL,
    Life_Cycle_Months_ID int NULL,
    Salvage_Value decimal(18,2) NULL,
    Lease_Cost decimal(18,2) NULL,
    Lease_Term_ID int NULL,
    Lease_Start_Date datetime NULL,
    Lease_End_Date datetime NULL,
    Scheduled_Replacement_Date datetime NULL,
    Replacement_Cost decimal(18,2) NULL,
    Replace_With nvarchar(255) NULL,
    Monthly_Depreciation decimal(18,2) NULL,
    Annual_Depreciation decimal(18,2) NULL,
    Asset_Date_Removed datetime NULL,
    Financial_Notes nvarchar(4000) NULL,
    FinancialGrant_ID int NULL,
    Service_Contract_No_ID int NULL,
    Service_Contract_Vendor_ID int NULL,
    Service_Contract_Contact1_Name nvarchar(255) NULL,
    Service_Contract_Contact1_Email nvarchar(255) NULL,
    Service_Contract_Contact1_Phone nvarchar(64) NULL,
    Service_Contract_Contact2_Name nvarchar(255) NULL,
    Service_Contract_Contact2_Email nvarchar(255) NULL,
    Service_Contract_Contact2_Phone nvarchar(64) NULL,
    Service_Contract_Start datetime NULL,
    Service_Contract_End datetime NULL,
    Service_History nvarchar(4000) NULL,
    Service_Notes nvarchar(4000) NULL,
    Department_ID int NULL,
    Classification_ID int NULL,
    Status_ID int NULL,
    DepreciationMethod_ID int NULL,
    DeviceURL nvarchar(512) NULL,
    Fiscal_Year nvarchar(16) NULL,
    imageFileName nvarchar(255) NULL,
    lattitude float NULL,
    longitude float NULL
);
GO
-- The share of an asset department's cost that each department bears.
CREATE TABLE AssetDeptBreakdown (
    DeptBreakdown_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Department_ID int NOT NULL,
    Breakdown_Department_ID int NULL,
    Percentage decimal(5,2) NULL
);
GO
-- Tickets raised for an asset.
CREATE TABLE AssetTicketAssign (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Asset_ID int NOT NULL,
    Pk_Ticket int NOT NULL
);
GO
-- AssetMgmt.CommitAssetToDatabase: a new asset (returns its Asset_ID) and a changed one.
CREATE PROCEDURE usp_insertAsset
    @Site_ID uniqueidentifier = NULL,
    @ManagedSystem_ID nvarchar(50) = NULL,
    @Is_Managed bit = NULL,
    @AssetNumber nvarchar(128) = NULL,
    @AssetDescription nvarchar(1024) = NULL,
    @MachineName nvarchar(255) = NULL,
    @AssetDate_Installed datetime = NULL,
    @Owner_ID int = NULL,
    @Location_ID int = NULL,
    @AssetFunction_ID int = NULL,
    @RoomNumber_ID int = NULL,
    @Manufacturer_ID int = NULL,
    @Machine_Model_ID int = NULL,
    @Inventory_Number nvarchar(128) = NULL,
    @Serial_Number nvarchar(128) = NULL,
    @Bar_Code nvarchar(128) = NULL,
    @MACAddress nvarchar(64) = NULL,
    @IPAddress nvarchar(64) = NULL,
    @Asset_Notes nvarchar(4000) = NULL,
    @LastInventoried datetime = NULL,
    @RetiredDate datetime = NULL,
    @Asset_Value decimal(18,2) = NULL,
    @Purchase_Order nvarchar(128) = NULL,
    @Vendor_ID int = NULL,
    @Vendor_Web_Link_ID int = NULL,
    @Vendor_ContactName nvarchar(255) = NULL,
    @Vendor_ContactEmail nvarchar(255) = NULL,
    @Vendor_ContactTel nvarchar(64) = NULL,
    @Warranty_Months_ID int = NULL,
    @Warranty_Exp_Date datetime = NULL,
    @Life_Cycle_Months_ID int = NULL,
    @Salvage_Value decimal(18,2) = NULL,
    @Lease_Cost decimal(18,2) = NULL,
    @Lease_Term_ID int = NULL,
    @Lease_Start_Date datetime = NULL,
    @Lease_End_Date datetime = NULL,
    @Scheduled_Replacement_Date datetime = NULL,
    @Replacement_Cost decimal(18,2) = NULL,
    @Replace_With nvarchar(255) = NULL,
    @Monthly_Depreciation decimal(18,2) = NULL,
    @Annual_Depreciation decimal(18,2) = NULL,
    @Asset_Date_Removed datetime = NULL,
    @Financial_Notes nvarchar(4000) = NULL,
    @FinancialGrant_ID int = NULL,
    @Service_Contract_No_ID int = NULL,
    @Service_Contract_Vendor_ID int = NULL,
    @Service_Contract_Contact1_Name nvarchar(255) = NULL,
    @Service_Contract_Contact1_Email nvarchar(255) = NULL,
    @Service_Contract_Contact1_Phone nvarchar(64) = NULL,
    @Service_Contract_Contact2_Name nvarchar(255) = NULL,
    @Service_Contract_Contact2_Email nvarchar(255) = NULL,
    @Service_Contract_Contact2_Phone nvarchar(64) = NULL,
    @Service_Contract_Start datetime = NULL,
    @Service_Contract_End datetime = NULL,
    @Service_History nvarchar(4000) = NULL,
    @Service_Notes nvarchar(4000) = NULL,
    @Department_ID int = NULL,
    @Classification_ID int = NULL,
    @Status_ID int = NULL,
    @DepreciationMethod_ID int = NULL,
    @DeviceURL nvarchar(512) = NULL,
    @Fiscal_Year nvarchar(16) = NULL
AS
BEGIN
    INSERT INTO Assets (Site_ID, ManagedSystem_ID, Is_Managed, AssetNumber, AssetDescription, MachineName, AssetDate_Installed, Owner_ID, Location_ID, AssetFunction_ID, RoomNumber_ID, Manufacturer_ID, Machine_Model_ID, Inventory_Number, Serial_Number, Bar_Code, MACAddress, IPAddress, Asset_Notes, LastInventoried, RetiredDate, Asset_Value, Purchase_Order, Vendor_ID, Vendor_Web_Link_ID, Vendor_ContactName, Vendor_ContactEmail, Vendor_ContactTel, Warranty_Months_ID, Warranty_Exp_Date, Life_Cycle_Months_ID, Salvage_Value, Lease_Cost, Lease_Term_ID, Lease_Start_Date, Lease_End_Date, Scheduled_Replacement_Date, Replacement_Cost, Replace_With, Monthly_Depreciation, Annual_Depreciation, Asset_Date_Removed, Financial_Notes, FinancialGrant_ID, Service_Contract_No_ID, Service_Contract_Vendor_ID, Service_Contract_Contact1_Name, Service_Contract_Contact1_Email, Service_Contract_Contact1_Phone, Service_Contract_Contact2_Name, Service_Contract_Contact2_Email, Service_Contract_Contact2_Phone, Service_Contract_Start, Service_Contract_End, Service_History, Service_Notes, Department_ID, Classification_ID, Status_ID, DepreciationMethod_ID, DeviceURL, Fiscal_Year)
    VALUES (@Site_ID, @ManagedSystem_ID, @Is_Managed, @AssetNumber, @AssetDescription, @MachineName, @AssetDate_Installed, @Owner_ID, @Location_ID, @AssetFunction_ID, @RoomNumber_ID, @Manufacturer_ID, @Machine_Model_ID, @Inventory_Number, @Serial_Number, @Bar_Code, @MACAddress, @IPAddress, @Asset_Notes, @LastInventoried, @RetiredDate, @Asset_Value, @Purchase_Order, @Vendor_ID, @Vendor_Web_Link_ID, @Vendor_ContactName, @Vendor_ContactEmail, @Vendor_ContactTel, @Warranty_Months_ID, @Warranty_Exp_Date, @Life_Cycle_Months_ID, @Salvage_Value, @Lease_Cost, @Lease_Term_ID, @Lease_Start_Date, @Lease_End_Date, @Scheduled_Replacement_Date, @Replacement_Cost, @Replace_With, @Monthly_Depreciation, @Annual_Depreciation, @Asset_Date_Removed, @Financial_Notes, @FinancialGrant_ID, @Service_Contract_No_ID, @Service_Contract_Vendor_ID, @Service_Contract_Contact1_Name, @Service_Contract_Contact1_Email, @Service_Contract_Contact1_Phone, @Service_Contract_Contact2_Name, @Service_Contract_Contact2_Email, @Service_Contract_Contact2_Phone, @Service_Contract_Start, @Service_Contract_End, @Service_History, @Service_Notes, @Department_ID, @Classification_ID, @Status_ID, @DepreciationMethod_ID, @DeviceURL, @Fiscal_Year);
    SELECT CAST(SCOPE_IDENTITY() AS int) AS Asset_ID;
END
GO
CREATE PROCEDURE usp_updateAsset
    @Site_ID uniqueidentifier = NULL,
    @ManagedSystem_ID nvarchar(50) = NULL,
    @Is_Managed bit = NULL,
    @AssetNumber nvarchar(128) = NULL,
    @AssetDescription nvarchar(1024) = NULL,
    @MachineName nvarchar(255) = NULL,
    @AssetDate_Installed datetime = NULL,
    @Owner_ID int = NULL,
    @Location_ID int = NULL,
    @AssetFunction_ID int = NULL,
    @RoomNumber_ID int = NULL,
    @Manufacturer_ID int = NULL,
    @Machine_Model_ID int = NULL,
    @Inventory_Number nvarchar(128) = NULL,
    @Serial_Number nvarchar(128) = NULL,
    @Bar_Code nvarchar(128) = NULL,
    @MACAddress nvarchar(64) = NULL,
    @IPAddress nvarchar(64) = NULL,
    @Asset_Notes nvarchar(4000) = NULL,
    @LastInventoried datetime = NULL,
    @RetiredDate datetime = NULL,
    @Asset_Value decimal(18,2) = NULL,
    @Purchase_Order nvarchar(128) = NULL,
    @Vendor_ID int = NULL,
    @Vendor_Web_Link_ID int = NULL,
    @Vendor_ContactName nvarchar(255) = NULL,
    @Vendor_ContactEmail nvarchar(255) = NULL,
    @Vendor_ContactTel nvarchar(64) = NULL,
    @Warranty_Months_ID int = NULL,
    @Warranty_Exp_Date datetime = NULL,
    @Life_Cycle_Months_ID int = NULL,
    @Salvage_Value decimal(18,2) = NULL,
    @Lease_Cost decimal(18,2) = NULL,
    @Lease_Term_ID int = NULL,
    @Lease_Start_Date datetime = NULL,
    @Lease_End_Date datetime = NULL,
    @Scheduled_Replacement_Date datetime = NULL,
    @Replacement_Cost decimal(18,2) = NULL,
    @Replace_With nvarchar(255) = NULL,
    @Monthly_Depreciation decimal(18,2) = NULL,
    @Annual_Depreciation decimal(18,2) = NULL,
    @Asset_Date_Removed datetime = NULL,
    @Financial_Notes nvarchar(4000) = NULL,
    @FinancialGrant_ID int = NULL,
    @Service_Contract_No_ID int = NULL,
    @Service_Contract_Vendor_ID int = NULL,
    @Service_Contract_Contact1_Name nvarchar(255) = NULL,
    @Service_Contract_Contact1_Email nvarchar(255) = NULL,
    @Service_Contract_Contact1_Phone nvarchar(64) = NULL,
    @Service_Contract_Contact2_Name nvarchar(255) = NULL,
    @Service_Contract_Contact2_Email nvarchar(255) = NULL,
    @Service_Contract_Contact2_Phone nvarchar(64) = NULL,
    @Service_Contract_Start datetime = NULL,
    @Service_Contract_End datetime = NULL,
    @Service_History nvarchar(4000) = NULL,
    @Service_Notes nvarchar(4000) = NULL,
    @Department_ID int = NULL,
    @Classification_ID int = NULL,
    @Status_ID int = NULL,
    @DepreciationMethod_ID int = NULL,
    @DeviceURL nvarchar(512) = NULL,
    @Fiscal_Year nvarchar(16) = NULL,
    @Original_Asset_ID int,
    @Asset_ID int
AS
BEGIN
    UPDATE Assets SET
        Site_ID = @Site_ID,
        ManagedSystem_ID = @ManagedSystem_ID,
        Is_Managed = @Is_Managed,
        AssetNumber = @AssetNumber,
        AssetDescription = @AssetDescription,
        MachineName = @MachineName,
        AssetDate_Installed = @AssetDate_Installed,
        Owner_ID = @Owner_ID,
        Location_ID = @Location_ID,
        AssetFunction_ID = @AssetFunction_ID,
        RoomNumber_ID = @RoomNumber_ID,
        Manufacturer_ID = @Manufacturer_ID,
        Machine_Model_ID = @Machine_Model_ID,
        Inventory_Number = @Inventory_Number,
        Serial_Number = @Serial_Number,
        Bar_Code = @Bar_Code,
        MACAddress = @MACAddress,
        IPAddress = @IPAddress,
        Asset_Notes = @Asset_Notes,
        LastInventoried = @LastInventoried,
        RetiredDate = @RetiredDate,
        Asset_Value = @Asset_Value,
        Purchase_Order = @Purchase_Order,
        Vendor_ID = @Vendor_ID,
        Vendor_Web_Link_ID = @Vendor_Web_Link_ID,
        Vendor_ContactName = @Vendor_ContactName,
        Vendor_ContactEmail = @Vendor_ContactEmail,
        Vendor_ContactTel = @Vendor_ContactTel,
        Warranty_Months_ID = @Warranty_Months_ID,
        Warranty_Exp_Date = @Warranty_Exp_Date,
        Life_Cycle_Months_ID = @Life_Cycle_Months_ID,
        Salvage_Value = @Salvage_Value,
        Lease_Cost = @Lease_Cost,
        Lease_Term_ID = @Lease_Term_ID,
        Lease_Start_Date = @Lease_Start_Date,
        Lease_End_Date = @Lease_End_Date,
        Scheduled_Replacement_Date = @Scheduled_Replacement_Date,
        Replacement_Cost = @Replacement_Cost,
        Replace_With = @Replace_With,
        Monthly_Depreciation = @Monthly_Depreciation,
        Annual_Depreciation = @Annual_Depreciation,
        Asset_Date_Removed = @Asset_Date_Removed,
        Financial_Notes = @Financial_Notes,
        FinancialGrant_ID = @FinancialGrant_ID,
        Service_Contract_No_ID = @Service_Contract_No_ID,
        Service_Contract_Vendor_ID = @Service_Contract_Vendor_ID,
        Service_Contract_Contact1_Name = @Service_Contract_Contact1_Name,
        Service_Contract_Contact1_Email = @Service_Contract_Contact1_Email,
        Service_Contract_Contact1_Phone = @Service_Contract_Contact1_Phone,
        Service_Contract_Contact2_Name = @Service_Contract_Contact2_Name,
        Service_Contract_Contact2_Email = @Service_Contract_Contact2_Email,
        Service_Contract_Contact2_Phone = @Service_Contract_Contact2_Phone,
        Service_Contract_Start = @Service_Contract_Start,
        Service_Contract_End = @Service_Contract_End,
        Service_History = @Service_History,
        Service_Notes = @Service_Notes,
        Department_ID = @Department_ID,
        Classification_ID = @Classification_ID,
        Status_ID = @Status_ID,
        DepreciationMethod_ID = @DepreciationMethod_ID,
        DeviceURL = @DeviceURL,
        Fiscal_Year = @Fiscal_Year
    WHERE Asset_ID = @Original_Asset_ID;
END
GO
-- Users' access to sites by asset classification and by location (the asset lists are limited to them).
CREATE TABLE SMUser_Access_Assignment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userid int NOT NULL,
    siteid uniqueidentifier NULL,
    classificationid int NULL
);
GO
CREATE TABLE SMUser_Access_Location_Assignment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userid int NOT NULL,
    siteid uniqueidentifier NULL,
    locationid int NULL
);
GO

-- Custom fields (CustomControl, CustomControlExtensions) and the answers stored for assets and tickets
CREATE TABLE CUSTOMCONTROL (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    type nvarchar(64) NULL,
    label nvarchar(255) NULL,
    name nvarchar(255) NULL,
    description nvarchar(1024) NULL,
    placeholder nvarchar(255) NULL,
    classname nvarchar(255) NULL,
    required bit NOT NULL DEFAULT 0,
    helptext nvarchar(1024) NULL,
    isactive bit NOT NULL DEFAULT 1,
    multiple bit NOT NULL DEFAULT 0,
    subtype nvarchar(64) NULL,
    maxlength int NULL,
    value nvarchar(1024) NULL,
    step float NULL,
    min float NULL,
    max float NULL,
    tab int NULL
);
GO
CREATE TABLE CUSTOMCONTROL_VALUES (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    customcontrolid int NOT NULL,
    label nvarchar(255) NULL,
    value nvarchar(255) NULL,
    selected bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE CUSTOMCONTROL_ASSET_ASSIGNMENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    customcontrolid int NOT NULL
);
GO
CREATE TABLE CUSTOMCONTROL_PRODUCTDISPLAY (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    customcontrolid int NOT NULL,
    productid int NOT NULL
);
GO
CREATE TABLE CUSTOMCONTROL_RESPONSE (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    customcontrolid int NOT NULL,
    producttype int NOT NULL
);
GO
CREATE TABLE CUSTOMCONTROL_RESPONSE_VALUES (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    responseid int NOT NULL,
    value nvarchar(1024) NULL
);
GO
CREATE TABLE CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    assetid int NOT NULL,
    responseid int NOT NULL
);
GO
CREATE TABLE CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ticketid int NOT NULL,
    responseid int NOT NULL
);
GO

-- APP_POLICY (policies an asset is covered by) is created in 018_ASP.sql, which loads first and adds its columns.
CREATE TABLE APP_POLICY_ASSET_ASSIGNMENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    PolicyID int NOT NULL
);
GO

-- Mobile devices and Chromebooks tied to assets (MDM.Device.Device, MDMExtensions, the asset export)
CREATE TABLE MDM_DEVICES (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(255) NULL,
    groupname nvarchar(255) NULL,
    ipaddress nvarchar(64) NULL
);
GO
CREATE TABLE MDM_DEVICE_DEVICEINFORMATION (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    garlavoDeviceID int NOT NULL,
    DeviceName nvarchar(255) NULL,
    ProductName nvarchar(255) NULL,
    ModelName nvarchar(255) NULL,
    Model nvarchar(255) NULL,
    OSVersion nvarchar(255) NULL,
    BuildVersion nvarchar(255) NULL,
    SerialNumber nvarchar(255) NULL,
    DeviceCapacity nvarchar(255) NULL,
    AvailableDeviceCapacity nvarchar(255) NULL,
    BatteryLevel nvarchar(255) NULL,
    IsSupervised bit NULL,
    IsDeviceLocatorServiceEnabled bit NULL,
    IsActivationLockEnabled bit NULL,
    IsDoNotDisturbInEffect bit NULL,
    IsCloudBackupEnabled bit NULL,
    WiFiMAC nvarchar(255) NULL,
    BluetoothMAC nvarchar(255) NULL,
    PersonalHotspotEnabled bit NULL,
    EASDeviceIdentifier nvarchar(255) NULL,
    PhoneNumber nvarchar(255) NULL,
    CurrentCarrierNetwork nvarchar(255) NULL,
    IsRoaming bit NULL,
    DataRoamingEnabled bit NULL,
    VoiceRoamingEnabled bit NULL,
    CarrierSettingsVersion nvarchar(255) NULL,
    SubscriberCarrierNetwork nvarchar(255) NULL,
    SIMCarrierNetwork nvarchar(255) NULL,
    CellularTechnology nvarchar(255) NULL,
    IMEI nvarchar(255) NULL,
    MEID nvarchar(255) NULL,
    ICCID nvarchar(255) NULL,
    CurrentMNC nvarchar(255) NULL,
    CurrentMCC nvarchar(255) NULL,
    SubscriberMNC nvarchar(255) NULL,
    SubscriberMCC nvarchar(255) NULL,
    ModemFirmwareVersion nvarchar(255) NULL
);
GO
CREATE TABLE MDM_DEVICE_INSTALLEDAPPLICATIONS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    garlavoDeviceID int NOT NULL,
    Name nvarchar(255) NULL,
    ShortVersion nvarchar(64) NULL
);
GO
CREATE TABLE MDM_ASSET_ASSIGNMENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    assetID int NOT NULL,
    mdmID int NOT NULL
);
GO
CREATE TABLE MDM_CHROME_DEVICE (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    deviceId nvarchar(255) NULL,
    serialNumber nvarchar(255) NULL,
    status nvarchar(64) NULL,
    lastSync datetime NULL,
    supportEndDate datetime NULL,
    annotatedUser nvarchar(255) NULL,
    annotatedLocation nvarchar(255) NULL,
    annotatedAssetId nvarchar(255) NULL,
    notes nvarchar(1024) NULL,
    model nvarchar(255) NULL,
    meid nvarchar(255) NULL,
    orderNumber nvarchar(255) NULL,
    willAutoRenew bit NULL,
    osVersion nvarchar(64) NULL,
    platformVersion nvarchar(64) NULL,
    firmwareVersion nvarchar(64) NULL,
    macAddress nvarchar(64) NULL,
    bootMode nvarchar(64) NULL,
    lastEnrollmentTime datetime NULL,
    orgUnitPath nvarchar(255) NULL,
    eternetMacAddress nvarchar(64) NULL
);
GO
CREATE TABLE MDM_CHROME_ASSET_ASSIGNMENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    assetID int NOT NULL,
    chromeID int NOT NULL
);
GO

-- The transaction log (Transaction.writeToDb; the transaction report reads it)
CREATE TABLE SMTransactions (
    Log_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Log_Date datetime NOT NULL,
    Details nvarchar(4000) NULL,
    Fk_User int NULL
);
GO

-- Asset audits (GarlaVoAudit): an audit, and the rows its auditor recorded
CREATE TABLE Audits (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(255) NULL,
    location nvarchar(255) NULL,
    datecreated datetime NULL,
    garlavoKey nvarchar(50) NULL,
    isApproved bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE Audit_Details (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    auditID int NOT NULL,
    auditSerialNumber nvarchar(128) NULL,
    auditAssetNumber nvarchar(128) NULL,
    auditName nvarchar(255) NULL,
    auditDescription nvarchar(1024) NULL,
    auditOwner nvarchar(128) NULL,
    auditPhotoFileName nvarchar(255) NULL,
    auditGPS nvarchar(128) NULL,
    auditRoomNumber nvarchar(128) NULL,
    auditNotes nvarchar(1024) NULL,
    auditClassification nvarchar(128) NULL,
    auditDepartment nvarchar(128) NULL,
    auditPurchasePrice nvarchar(64) NULL,
    auditDateInstalled nvarchar(64) NULL,
    auditLastScan nvarchar(64) NULL,
    auditIPAddress nvarchar(64) NULL,
    auditLocation nvarchar(128) NULL,
    auditFunction nvarchar(128) NULL,
    auditManufacturer nvarchar(128) NULL,
    auditModel nvarchar(128) NULL,
    auditVendorName nvarchar(255) NULL,
    auditVendorTelephone nvarchar(64) NULL,
    auditVendorEmail nvarchar(255) NULL,
    auditWarrantyExp nvarchar(64) NULL,
    isReconciled bit NOT NULL DEFAULT 0
);
GO

-- The filter trees (GarlaVoFilter.Filter, AssetFilter.FilterAsset) and users' saved filter sets.
-- FilterType 2 is the asset list; FilterTable and FieldName name the alias and column of the asset
-- query a checked value is compared with; ValuesSQL gives the values (text shown, value compared).
CREATE TABLE FILTERS (
    FilterID int NOT NULL PRIMARY KEY,
    FilterType int NOT NULL,
    FilterName nvarchar(128) NOT NULL,
    FilterTable nvarchar(128) NOT NULL,
    FieldName nvarchar(128) NOT NULL,
    ValuesSQL nvarchar(1024) NOT NULL,
    SortOrder int NOT NULL DEFAULT 0
);
GO
CREATE TABLE USERFILTERS (
    filterID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userID int NOT NULL,
    filterName nvarchar(128) NOT NULL,
    filterType int NOT NULL
);
GO
CREATE TABLE USERFILTERDETAILS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    filterID int NOT NULL,
    nodeName nvarchar(128) NOT NULL,
    nodeValue nvarchar(255) NULL
);
GO
INSERT INTO FILTERS (FilterID, FilterType, FilterName, FilterTable, FieldName, ValuesSQL, SortOrder) VALUES
    (2, 2, 'Location', 'L', 'Location', 'SELECT DISTINCT Location, Location AS value FROM AssetLocation ORDER BY Location', 2),
    (3, 2, 'Status', 'S', 'Status', 'SELECT DISTINCT Status, Status AS value FROM AssetStatus ORDER BY Status', 3),
    (4, 2, 'Owner', 'O', 'Owner', 'SELECT DISTINCT Owner, Owner AS value FROM AssetOwner ORDER BY Owner', 4),
    (5, 2, 'Manufacturer', 'MA', 'Manufacturer', 'SELECT DISTINCT Manufacturer, Manufacturer AS value FROM AssetManufacturer ORDER BY Manufacturer', 5);
GO

-- The columns the asset list can show (UserSettings.AssetManagment.AssetManagement), their ids the
-- DisplayColumn numbers; dbcolumnname is the column of the asset query.
CREATE TABLE ASSET_DISPLAYCOLUMNS (
    displaycolumnid int NOT NULL PRIMARY KEY,
    displaycolumnname nvarchar(128) NOT NULL,
    dbcolumnname nvarchar(128) NOT NULL,
    isdefault bit NOT NULL DEFAULT 0,
    defaultposition int NOT NULL DEFAULT 0
);
GO
CREATE TABLE ASSET_USER_DISPLAYCOLUMNS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userid int NOT NULL,
    displaycolumnid int NOT NULL,
    position int NOT NULL,
    customcontrolid int NULL
);
GO
INSERT INTO ASSET_DISPLAYCOLUMNS (displaycolumnid, displaycolumnname, dbcolumnname, isdefault, defaultposition) VALUES
    (0, 'Name', 'Name', 1, 0),
    (1, 'Asset Number', 'AssetNumber', 1, 1),
    (2, 'Description', 'AssetDescription', 1, 2),
    (3, 'Value', 'AssetValue', 0, 0),
    (4, 'Date Installed', 'AssetDate', 1, 3),
    (5, 'Department', 'Department', 0, 0),
    (6, 'Location', 'Location', 1, 4),
    (7, 'Function', 'AssetFunction', 0, 0),
    (8, 'Owner', 'Owner', 1, 5),
    (9, 'Serial Number', 'Serial_Number', 0, 0),
    (10, 'Status', 'Status', 1, 6),
    (11, 'Manufacturer', 'Manufacturer', 0, 0),
    (12, 'Model', 'Machine_Model', 0, 0),
    (13, 'IP Address', 'IPAddress', 0, 0),
    (14, 'Last Inventoried', 'LastInventoried', 0, 0),
    (15, 'Lease Start Date', 'Lease_Start_Date', 0, 0),
    (16, 'Lease End Date', 'Lease_End_Date', 0, 0),
    (17, 'Retired Date', 'RetiredDate', 0, 0),
    (18, 'Scheduled Replacement Date', 'Scheduled_Replacement_Date', 0, 0),
    (19, 'Service Contract Start', 'Service_Contract_Start', 0, 0),
    (20, 'Service Contract End', 'Service_Contract_End', 0, 0),
    (21, 'Warranty Expiration', 'Warranty_Exp_Date', 0, 0),
    (22, 'Date Removed', 'Asset_Date_Removed', 0, 0),
    (23, 'Classification', 'Classification', 0, 0),
    (24, 'Room Number', 'RoomNumber', 0, 0);
GO
-- The pick-list entries the code names by their resource key
INSERT INTO AssetDepreciationMethod (DepreciationMethod) VALUES ('Declining_Balance_Text'), ('Straight_Line_Text');
GO
