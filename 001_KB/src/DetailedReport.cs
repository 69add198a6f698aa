public partial class DetailedReport : System.Data.DataSet
{
    public partial class ManagedSystemsDataTable : System.Data.TypedTableBase<DetailedReport.ManagedSystemsRow>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public DetailedReport.ManagedSystemsRow AddManagedSystemsRow(DetailedReport.SitesRow parentSitesRowBySites_ManagedSystems, string OperatingSystem, string OSVersion, string OSServicePack, string Location, string SysFunction, int SystemType, int OverallHealth, int SystemHealth, int HardwareHealth, int NetworkHealth, int StorageHealth, int SoftwareHealth, int AgentVersion, string Name, string IPAddress, string AssetNumber, string AssetValue, string AssetDate, string Owner, string Model, string Manufacturer, int NumProcessors, string ProcessorModel, string BoardModel, string BoardMfr, string SensorChips, string BIOSRevision, int PhysicalMemorySize, int PhysicalMemoryUse, int VirtualMemorySize, int VirtualMemoryUse, string DisplayModel, int DisplayMemory, string MonitorName, string MonitorSerial, string Domain, string BoardSerial, string BIOSManufacturer, string BIOSReleaseDate, string SMBIOSRevision, string ProcMfr, int CPUClockSpeed, int MaxSupportedMemory, int MemorySlots, string State, string ManagedSystem_ID, System.Guid SystemGuid, float isManaged, string enclosureSerialNumber, string enclosureAssetTag)
        {
            DetailedReport.ManagedSystemsRow rowManagedSystemsRow = (DetailedReport.ManagedSystemsRow)this.NewRow();
            object[] columnValuesArray = new object[] {
                    null,
                    OperatingSystem,
                    OSVersion,
                    OSServicePack,
                    Location,
                    SysFunction,
                    SystemType,
                    OverallHealth,
                    SystemHealth,
                    HardwareHealth,
                    NetworkHealth,
                    StorageHealth,
                    SoftwareHealth,
                    AgentVersion,
                    Name,
                    IPAddress,
                    AssetNumber,
                    AssetValue,
                    AssetDate,
                    Owner,
                    Model,
                    Manufacturer,
                    NumProcessors,
                    ProcessorModel,
                    BoardModel,
                    BoardMfr,
                    SensorChips,
                    BIOSRevision,
                    PhysicalMemorySize,
                    PhysicalMemoryUse,
                    VirtualMemorySize,
                    VirtualMemoryUse,
                    DisplayModel,
                    DisplayMemory,
                    MonitorName,
                    MonitorSerial,
                    Domain,
                    BoardSerial,
                    BIOSManufacturer,
                    BIOSReleaseDate,
                    SMBIOSRevision,
                    ProcMfr,
                    CPUClockSpeed,
                    MaxSupportedMemory,
                    MemorySlots,
                    State,
                    ManagedSystem_ID,
                    SystemGuid,
                    isManaged,
                    enclosureSerialNumber,
                    enclosureAssetTag};
            if (parentSitesRowBySites_ManagedSystems != null)
            {
                columnValuesArray[0] = parentSitesRowBySites_ManagedSystems[0];
            }
            rowManagedSystemsRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowManagedSystemsRow);
            return rowManagedSystemsRow;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DetailedReport.ManagedSystemsRow FindByManagedSystem_ID(string ManagedSystem_ID)
        {
            return (DetailedReport.ManagedSystemsRow)this.Rows.Find(new object[] { ManagedSystem_ID });
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override System.Data.DataTable Clone()
        {
            DetailedReport.ManagedSystemsDataTable cln = (DetailedReport.ManagedSystemsDataTable)base.Clone();
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Data.DataTable CreateInstance()
        {
            return new DetailedReport.ManagedSystemsDataTable();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnSite_ID = this.Columns["Site_ID"];
            this.columnOperatingSystem = this.Columns["OperatingSystem"];
            this.columnOSVersion = this.Columns["OSVersion"];
            this.columnOSServicePack = this.Columns["OSServicePack"];
            this.columnLocation = this.Columns["Location"];
            this.columnSysFunction = this.Columns["SysFunction"];
            this.columnSystemType = this.Columns["SystemType"];
            this.columnOverallHealth = this.Columns["OverallHealth"];
            this.columnSystemHealth = this.Columns["SystemHealth"];
            this.columnHardwareHealth = this.Columns["HardwareHealth"];
            this.columnNetworkHealth = this.Columns["NetworkHealth"];
            this.columnStorageHealth = this.Columns["StorageHealth"];
            this.columnSoftwareHealth = this.Columns["SoftwareHealth"];
            this.columnAgentVersion = this.Columns["AgentVersion"];
            this.columnName = this.Columns["Name"];
            this.columnIPAddress = this.Columns["IPAddress"];
            this.columnAssetNumber = this.Columns["AssetNumber"];
            this.columnAssetValue = this.Columns["AssetValue"];
            this.columnAssetDate = this.Columns["AssetDate"];
            this.columnOwner = this.Columns["Owner"];
            this.columnModel = this.Columns["Model"];
            this.columnManufacturer = this.Columns["Manufacturer"];
            this.columnNumProcessors = this.Columns["NumProcessors"];
            this.columnProcessorModel = this.Columns["ProcessorModel"];
            this.columnBoardModel = this.Columns["BoardModel"];
            this.columnBoardMfr = this.Columns["BoardMfr"];
            this.columnSensorChips = this.Columns["SensorChips"];
            this.columnBIOSRevision = this.Columns["BIOSRevision"];
            this.columnPhysicalMemorySize = this.Columns["PhysicalMemorySize"];
            this.columnPhysicalMemoryUse = this.Columns["PhysicalMemoryUse"];
            this.columnVirtualMemorySize = this.Columns["VirtualMemorySize"];
            this.columnVirtualMemoryUse = this.Columns["VirtualMemoryUse"];
            this.columnDisplayModel = this.Columns["DisplayModel"];
            this.columnDisplayMemory = this.Columns["DisplayMemory"];
            this.columnMonitorName = this.Columns["MonitorName"];
            this.columnMonitorSerial = this.Columns["MonitorSerial"];
            this.columnDomain = this.Columns["Domain"];
            this.columnBoardSerial = this.Columns["BoardSerial"];
            this.columnBIOSManufacturer = this.Columns["BIOSManufacturer"];
            this.columnBIOSReleaseDate = this.Columns["BIOSReleaseDate"];
            this.columnSMBIOSRevision = this.Columns["SMBIOSRevision"];
            this.columnProcMfr = this.Columns["ProcMfr"];
            this.columnCPUClockSpeed = this.Columns["CPUClockSpeed"];
            this.columnMaxSupportedMemory = this.Columns["MaxSupportedMemory"];
            this.columnMemorySlots = this.Columns["MemorySlots"];
            this.columnState = this.Columns["State"];
            this.columnManagedSystem_ID = this.Columns["ManagedSystem_ID"];
            this.columnSystemGuid = this.Columns["SystemGuid"];
            this.columnisManaged = this.Columns["isManaged"];
            this.columnenclosureSerialNumber = this.Columns["enclosureSerialNumber"];
            this.columnenclosureAssetTag = this.Columns["enclosureAssetTag"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnSite_ID = new System.Data.DataColumn("Site_ID", typeof(System.Guid), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSite_ID);
            this.columnOperatingSystem = new System.Data.DataColumn("OperatingSystem", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnOperatingSystem);
            this.columnOSVersion = new System.Data.DataColumn("OSVersion", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnOSVersion);
            this.columnOSServicePack = new System.Data.DataColumn("OSServicePack", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnOSServicePack);
            this.columnLocation = new System.Data.DataColumn("Location", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnLocation);
            this.columnSysFunction = new System.Data.DataColumn("SysFunction", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSysFunction);
            this.columnSystemType = new System.Data.DataColumn("SystemType", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSystemType);
            this.columnOverallHealth = new System.Data.DataColumn("OverallHealth", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnOverallHealth);
            this.columnSystemHealth = new System.Data.DataColumn("SystemHealth", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSystemHealth);
            this.columnHardwareHealth = new System.Data.DataColumn("HardwareHealth", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnHardwareHealth);
            this.columnNetworkHealth = new System.Data.DataColumn("NetworkHealth", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnNetworkHealth);
            this.columnStorageHealth = new System.Data.DataColumn("StorageHealth", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnStorageHealth);
            this.columnSoftwareHealth = new System.Data.DataColumn("SoftwareHealth", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSoftwareHealth);
            this.columnAgentVersion = new System.Data.DataColumn("AgentVersion", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnAgentVersion);
            this.columnName = new System.Data.DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnName);
            this.columnIPAddress = new System.Data.DataColumn("IPAddress", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnIPAddress);
            this.columnAssetNumber = new System.Data.DataColumn("AssetNumber", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnAssetNumber);
            this.columnAssetValue = new System.Data.DataColumn("AssetValue", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnAssetValue);
            this.columnAssetDate = new System.Data.DataColumn("AssetDate", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnAssetDate);
            this.columnOwner = new System.Data.DataColumn("Owner", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnOwner);
            this.columnModel = new System.Data.DataColumn("Model", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnModel);
            this.columnManufacturer = new System.Data.DataColumn("Manufacturer", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnManufacturer);
            this.columnNumProcessors = new System.Data.DataColumn("NumProcessors", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnNumProcessors);
            this.columnProcessorModel = new System.Data.DataColumn("ProcessorModel", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnProcessorModel);
            this.columnBoardModel = new System.Data.DataColumn("BoardModel", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnBoardModel);
            this.columnBoardMfr = new System.Data.DataColumn("BoardMfr", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnBoardMfr);
            this.columnSensorChips = new System.Data.DataColumn("SensorChips", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSensorChips);
            this.columnBIOSRevision = new System.Data.DataColumn("BIOSRevision", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnBIOSRevision);
            this.columnPhysicalMemorySize = new System.Data.DataColumn("PhysicalMemorySize", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnPhysicalMemorySize);
            this.columnPhysicalMemoryUse = new System.Data.DataColumn("PhysicalMemoryUse", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnPhysicalMemoryUse);
            this.columnVirtualMemorySize = new System.Data.DataColumn("VirtualMemorySize", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnVirtualMemorySize);
            this.columnVirtualMemoryUse = new System.Data.DataColumn("VirtualMemoryUse", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnVirtualMemoryUse);
            this.columnDisplayModel = new System.Data.DataColumn("DisplayModel", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnDisplayModel);
            this.columnDisplayMemory = new System.Data.DataColumn("DisplayMemory", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnDisplayMemory);
            this.columnMonitorName = new System.Data.DataColumn("MonitorName", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnMonitorName);
            this.columnMonitorSerial = new System.Data.DataColumn("MonitorSerial", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnMonitorSerial);
            this.columnDomain = new System.Data.DataColumn("Domain", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnDomain);
            this.columnBoardSerial = new System.Data.DataColumn("BoardSerial", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnBoardSerial);
            this.columnBIOSManufacturer = new System.Data.DataColumn("BIOSManufacturer", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnBIOSManufacturer);
            this.columnBIOSReleaseDate = new System.Data.DataColumn("BIOSReleaseDate", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnBIOSReleaseDate);
            this.columnSMBIOSRevision = new System.Data.DataColumn("SMBIOSRevision", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSMBIOSRevision);
            this.columnProcMfr = new System.Data.DataColumn("ProcMfr", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnProcMfr);
            this.columnCPUClockSpeed = new System.Data.DataColumn("CPUClockSpeed", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnCPUClockSpeed);
            this.columnMaxSupportedMemory = new System.Data.DataColumn("MaxSupportedMemory", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnMaxSupportedMemory);
            this.columnMemorySlots = new System.Data.DataColumn("MemorySlots", typeof(int), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnMemorySlots);
            this.columnState = new System.Data.DataColumn("State", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnState);
            this.columnManagedSystem_ID = new System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnManagedSystem_ID);
            this.columnSystemGuid = new System.Data.DataColumn("SystemGuid", typeof(System.Guid), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnSystemGuid);
            this.columnisManaged = new System.Data.DataColumn("isManaged", typeof(float), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnisManaged);
            this.columnenclosureSerialNumber = new System.Data.DataColumn("enclosureSerialNumber", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnenclosureSerialNumber);
            this.columnenclosureAssetTag = new System.Data.DataColumn("enclosureAssetTag", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.columnenclosureAssetTag);
            this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                            this.columnManagedSystem_ID}, true));
            this.columnSite_ID.AllowDBNull = false;
            this.columnOperatingSystem.MaxLength = 128;
            this.columnOSVersion.MaxLength = 128;
            this.columnOSServicePack.MaxLength = 128;
            this.columnLocation.MaxLength = 128;
            this.columnSysFunction.MaxLength = 128;
            this.columnName.MaxLength = 128;
            this.columnIPAddress.MaxLength = 50;
            this.columnAssetNumber.MaxLength = 128;
            this.columnAssetValue.MaxLength = 128;
            this.columnAssetDate.MaxLength = 128;
            this.columnOwner.MaxLength = 128;
            this.columnModel.MaxLength = 128;
            this.columnManufacturer.MaxLength = 128;
            this.columnProcessorModel.MaxLength = 128;
            this.columnBoardModel.MaxLength = 128;
            this.columnBoardMfr.MaxLength = 128;
            this.columnSensorChips.MaxLength = 128;
            this.columnBIOSRevision.MaxLength = 128;
            this.columnDisplayModel.MaxLength = 128;
            this.columnMonitorName.MaxLength = 128;
            this.columnMonitorSerial.MaxLength = 128;
            this.columnDomain.MaxLength = 128;
            this.columnBoardSerial.MaxLength = 128;
            this.columnBIOSManufacturer.MaxLength = 128;
            this.columnBIOSReleaseDate.MaxLength = 128;
            this.columnSMBIOSRevision.MaxLength = 128;
            this.columnProcMfr.MaxLength = 128;
            this.columnManagedSystem_ID.AllowDBNull = false;
            this.columnManagedSystem_ID.Unique = true;
            this.columnManagedSystem_ID.MaxLength = 75;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DetailedReport.ManagedSystemsRow NewManagedSystemsRow()
        {
            return (DetailedReport.ManagedSystemsRow)this.NewRow();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new DetailedReport.ManagedSystemsRow(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Type GetRowType()
        {
            return typeof(DetailedReport.ManagedSystemsRow);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this.aex != null)
            {
                this.aex(this, new DetailedReport.ManagedSystemsRowChangeEvent((DetailedReport.ManagedSystemsRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this.aew != null)
            {
                this.aew(this, new DetailedReport.ManagedSystemsRowChangeEvent((DetailedReport.ManagedSystemsRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.aez != null)
            {
                this.aez(this, new DetailedReport.ManagedSystemsRowChangeEvent((DetailedReport.ManagedSystemsRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.aey != null)
            {
                this.aey(this, new DetailedReport.ManagedSystemsRowChangeEvent((DetailedReport.ManagedSystemsRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void RemoveManagedSystemsRow(DetailedReport.ManagedSystemsRow row)
        {
            this.Rows.Remove(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
        {
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            DetailedReport ds = new DetailedReport();
            System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "ManagedSystemsDataTable";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try
                {
                    System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = (System.Xml.Schema.XmlSchema)schemas.Current;
                        s2.SetLength(0);
                        schema.Write(s2);
                        if (s1.Length == s2.Length)
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                            {
                            }
                            if (s1.Position == s1.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if (s1 != null)
                    {
                        s1.Close();
                    }
                    if (s2 != null)
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
    public partial class MemoryModulesDataTable : System.Data.TypedTableBase<DetailedReport.MemoryModulesRow>
    {
        private System.Data.DataColumn columnMemoryModule_ID;

        private System.Data.DataColumn columnLocation;

        private System.Data.DataColumn columnSize;

        private System.Data.DataColumn columnLabel;

        private System.Data.DataColumn columnManagedSystem_ID;

        [System.Diagnostics.DebuggerNonUserCode]
        public MemoryModulesDataTable()
        {
            this.TableName = "MemoryModules";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal MemoryModulesDataTable(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }
            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected MemoryModulesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
            this.InitVars();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public System.Data.DataColumn MemoryModule_IDColumn
        {
            get
            {
                return this.columnMemoryModule_ID;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public System.Data.DataColumn LocationColumn
        {
            get
            {
                return this.columnLocation;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public System.Data.DataColumn SizeColumn
        {
            get
            {
                return this.columnSize;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public System.Data.DataColumn LabelColumn
        {
            get
            {
                return this.columnLabel;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public System.Data.DataColumn ManagedSystem_IDColumn
        {
            get
            {
                return this.columnManagedSystem_ID;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Browsable(false)]
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DetailedReport.MemoryModulesRow this[int index]
        {
            get
            {
                return (DetailedReport.MemoryModulesRow)this.Rows[index];
            }
        }

        public event DetailedReport.MemoryModulesRowChangeEventHandler MemoryModulesRowChanging;

        public event DetailedReport.MemoryModulesRowChangeEventHandler MemoryModulesRowChanged;

        public event DetailedReport.MemoryModulesRowChangeEventHandler MemoryModulesRowDeleting;

        public event DetailedReport.MemoryModulesRowChangeEventHandler MemoryModulesRowDeleted;

        [System.Diagnostics.DebuggerNonUserCode]
        public void AddMemoryModulesRow(DetailedReport.MemoryModulesRow row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DetailedReport.MemoryModulesRow AddMemoryModulesRow(int MemoryModule_ID, string Location, int Size, string Label, DetailedReport.ManagedSystemsRow parentManagedSystemsRowByFK_MemoryModules_ManagedSystems)
        {
            DetailedReport.MemoryModulesRow rowMemoryModulesRow = (DetailedReport.MemoryModulesRow)this.NewRow();
            object[] columnValuesArray = new object[] {
                    MemoryModule_ID,
                    Location,
                    Size,
                    Label,
                    null};
            if (parentManagedSystemsRowByFK_MemoryModules_ManagedSystems != null)
            {
                columnValuesArray[4] = parentManagedSystemsRowByFK_MemoryModules_ManagedSystems[46];
            }
            rowMemoryModulesRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowMemoryModulesRow);
            return rowMemoryModulesRow;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DetailedReport.MemoryModulesRow FindByMemoryModule_IDManagedSystem_ID(int MemoryModule_ID, string ManagedSystem_ID)
        {
            return (DetailedReport.MemoryModulesRow)this.Rows.Find(new object[] {
                        MemoryModule_ID,
                        ManagedSystem_ID});
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override System.Data.DataTable Clone()
        {
            DetailedReport.MemoryModulesDataTable cln = (DetailedReport.MemoryModulesDataTable)base.Clone();
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Data.DataTable CreateInstance()
        {
            return new DetailedReport.MemoryModulesDataTable();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnMemoryModule_ID = this.Columns["MemoryModule_ID"];
            this.columnLocation = this.Columns["Location"];
            this.columnSize = this.Columns["Size"];
            this.columnLabel = this.Columns["Label"];
            this.columnManagedSystem_ID = this.Columns["ManagedSystem_ID"];
        }
    }
}
