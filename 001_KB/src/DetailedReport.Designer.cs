#pragma warning disable 1591

public partial class DetailedReport : global::System.Data.DataSet {
    private global::System.Data.DataRelation relationFK_RaidControllers_ManagedSystems;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass() {
        this.DataSetName = "DetailedReport";
        this.Prefix = "";
        this.EnforceConstraints = true;
        this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        this.tableManagedSystems = new ManagedSystemsDataTable();
        base.Tables.Add(this.tableManagedSystems);
        this.tableMemoryModules = new MemoryModulesDataTable();
        base.Tables.Add(this.tableMemoryModules);
        this.tableLogicalDisks = new LogicalDisksDataTable();
        base.Tables.Add(this.tableLogicalDisks);
        this.tableNetworkAdapters = new NetworkAdaptersDataTable();
        base.Tables.Add(this.tableNetworkAdapters);
        this.tablePhysicalDisks = new PhysicalDisksDataTable();
        base.Tables.Add(this.tablePhysicalDisks);
        this.tableSerialPorts = new SerialPortsDataTable();
        base.Tables.Add(this.tableSerialPorts);
        this.tableSlots = new SlotsDataTable();
        base.Tables.Add(this.tableSlots);
        this.tableRaidSets = new RaidSetsDataTable();
        base.Tables.Add(this.tableRaidSets);
        this.tableRaidControllers = new RaidControllersDataTable();
        base.Tables.Add(this.tableRaidControllers);
        this.tableRaidPhysicalDisks = new RaidPhysicalDisksDataTable();
        base.Tables.Add(this.tableRaidPhysicalDisks);
        this.tableApplications = new ApplicationsDataTable();
        base.Tables.Add(this.tableApplications);
        this.tableSites = new SitesDataTable();
        base.Tables.Add(this.tableSites);
        this.tableHardwareSensors = new HardwareSensorsDataTable();
        base.Tables.Add(this.tableHardwareSensors);
        this.relationFK_MemoryModules_ManagedSystems = new global::System.Data.DataRelation("FK_MemoryModules_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableMemoryModules.ManagedSystem_IDColumn}, false);
        this.relationFK_MemoryModules_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_MemoryModules_ManagedSystems);
        this.relationFK_Applications_ManagedSystems = new global::System.Data.DataRelation("FK_Applications_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableApplications.ManagedSystem_IDColumn}, false);
        this.relationFK_Applications_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_Applications_ManagedSystems);
        this.relationFK_Slots_ManagedSystems = new global::System.Data.DataRelation("FK_Slots_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableSlots.ManagedSystem_IDColumn}, false);
        this.relationFK_Slots_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_Slots_ManagedSystems);
        this.relationFK_LogicalDisks_ManagedSystems = new global::System.Data.DataRelation("FK_LogicalDisks_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableLogicalDisks.ManagedSystem_IDColumn}, false);
        this.relationFK_LogicalDisks_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_LogicalDisks_ManagedSystems);
        this.relationFK_SerialPorts_ManagedSystems = new global::System.Data.DataRelation("FK_SerialPorts_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableSerialPorts.ManagedSystem_IDColumn}, false);
        this.relationFK_SerialPorts_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_SerialPorts_ManagedSystems);
        this.relationFK_NetworkAdapters_ManagedSystems = new global::System.Data.DataRelation("FK_NetworkAdapters_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableNetworkAdapters.ManagedSystem_IDColumn}, false);
        this.relationFK_NetworkAdapters_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_NetworkAdapters_ManagedSystems);
        this.relationFK_PhysicalDisks_ManagedSystems = new global::System.Data.DataRelation("FK_PhysicalDisks_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tablePhysicalDisks.ManagedSystem_IDColumn}, false);
        this.relationFK_PhysicalDisks_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_PhysicalDisks_ManagedSystems);
        this.relationFK_RaidPhysicalDisks_RaidControllers = new global::System.Data.DataRelation("FK_RaidPhysicalDisks_RaidControllers", new global::System.Data.DataColumn[] {
                    this.tableRaidControllers.RaidController_IDColumn,
                    this.tableRaidControllers.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableRaidPhysicalDisks.RaidController_IDColumn,
                    this.tableRaidPhysicalDisks.ManagedSystem_IDColumn}, false);
        this.relationFK_RaidPhysicalDisks_RaidControllers.Nested = true;
        this.Relations.Add(this.relationFK_RaidPhysicalDisks_RaidControllers);
        this.relationFK_RaidSets_RaidControllers = new global::System.Data.DataRelation("FK_RaidSets_RaidControllers", new global::System.Data.DataColumn[] {
                    this.tableRaidControllers.RaidController_IDColumn,
                    this.tableRaidControllers.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableRaidSets.RaidController_IDColumn,
                    this.tableRaidSets.ManagedSystem_IDColumn}, false);
        this.relationFK_RaidSets_RaidControllers.Nested = true;
        this.Relations.Add(this.relationFK_RaidSets_RaidControllers);
        this.relationFK_RaidControllers_ManagedSystems = new global::System.Data.DataRelation("FK_RaidControllers_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableRaidControllers.ManagedSystem_IDColumn}, false);
        this.relationFK_RaidControllers_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationFK_RaidControllers_ManagedSystems);
        this.relationSites_ManagedSystems = new global::System.Data.DataRelation("Sites_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableSites.Site_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.Site_IDColumn}, false);
        this.relationSites_ManagedSystems.Nested = true;
        this.Relations.Add(this.relationSites_ManagedSystems);
        this.relationFK_RaidSets_ManagedSystems = new global::System.Data.DataRelation("FK_RaidSets_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableRaidSets.ManagedSystem_IDColumn}, false);
        this.Relations.Add(this.relationFK_RaidSets_ManagedSystems);
        this.relationFK_RaidPhysicalDisks_ManagedSystems = new global::System.Data.DataRelation("FK_RaidPhysicalDisks_ManagedSystems", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableRaidPhysicalDisks.ManagedSystem_IDColumn}, false);
        this.Relations.Add(this.relationFK_RaidPhysicalDisks_ManagedSystems);
        this.relationFK_HardwareSensors_ManagedSystems1 = new global::System.Data.DataRelation("FK_HardwareSensors_ManagedSystems1", new global::System.Data.DataColumn[] {
                    this.tableManagedSystems.ManagedSystem_IDColumn}, new global::System.Data.DataColumn[] {
                    this.tableHardwareSensors.ManagedSystem_IDColumn}, false);
        this.Relations.Add(this.relationFK_HardwareSensors_ManagedSystems1);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeManagedSystems() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeMemoryModules() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeLogicalDisks() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeNetworkAdapters() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializePhysicalDisks() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeSerialPorts() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeSlots() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeRaidSets() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeRaidControllers() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeRaidPhysicalDisks() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeApplications() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeSites() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeHardwareSensors() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
        if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
            this.InitVars();
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
        DetailedReport ds = new DetailedReport();
        global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
        global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
        global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
        if (xs.Contains(dsSchema.TargetNamespace)) {
            global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
            global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
            try {
                global::System.Xml.Schema.XmlSchema schema = null;
                dsSchema.Write(s1);
                for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                    schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                    s2.SetLength(0);
                    schema.Write(s2);
                    if ((s1.Length == s2.Length)) {
                        s1.Position = 0;
                        s2.Position = 0;
                        for (; ((s1.Position != s1.Length) 
                                    && (s1.ReadByte() == s2.ReadByte())); ) {
                            ;
                        }
                        if ((s1.Position == s1.Length)) {
                            return type;
                        }
                    }
                }
            }
            finally {
                if ((s1 != null)) {
                    s1.Close();
                }
                if ((s2 != null)) {
                    s2.Close();
                }
            }
        }
        xs.Add(dsSchema);
        return type;
    }
    
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public partial class ManagedSystemsDataTable : global::System.Data.TypedTableBase<ManagedSystemsRow> {
        private global::System.Data.DataColumn columnSite_ID;
        private global::System.Data.DataColumn columnOperatingSystem;
        private global::System.Data.DataColumn columnOSVersion;
        private global::System.Data.DataColumn columnOSServicePack;
        private global::System.Data.DataColumn columnLocation;
        private global::System.Data.DataColumn columnSysFunction;
        private global::System.Data.DataColumn columnSystemType;
        private global::System.Data.DataColumn columnOverallHealth;
        private global::System.Data.DataColumn columnSystemHealth;
        private global::System.Data.DataColumn columnHardwareHealth;
        private global::System.Data.DataColumn columnNetworkHealth;
        private global::System.Data.DataColumn columnStorageHealth;
        private global::System.Data.DataColumn columnSoftwareHealth;
        private global::System.Data.DataColumn columnAgentVersion;
        private global::System.Data.DataColumn columnName;
        private global::System.Data.DataColumn columnIPAddress;
        private global::System.Data.DataColumn columnAssetNumber;
        private global::System.Data.DataColumn columnAssetValue;
        private global::System.Data.DataColumn columnAssetDate;
        private global::System.Data.DataColumn columnOwner;
        private global::System.Data.DataColumn columnModel;
        private global::System.Data.DataColumn columnManufacturer;
        private global::System.Data.DataColumn columnNumProcessors;
        private global::System.Data.DataColumn columnProcessorModel;
        private global::System.Data.DataColumn columnBoardModel;
        private global::System.Data.DataColumn columnBoardMfr;
        private global::System.Data.DataColumn columnSensorChips;
        private global::System.Data.DataColumn columnBIOSRevision;
        private global::System.Data.DataColumn columnPhysicalMemorySize;
        private global::System.Data.DataColumn columnPhysicalMemoryUse;
        private global::System.Data.DataColumn columnVirtualMemorySize;
        private global::System.Data.DataColumn columnVirtualMemoryUse;
        private global::System.Data.DataColumn columnDisplayModel;
        private global::System.Data.DataColumn columnDisplayMemory;
        private global::System.Data.DataColumn columnMonitorName;
        private global::System.Data.DataColumn columnMonitorSerial;
        private global::System.Data.DataColumn columnDomain;
        private global::System.Data.DataColumn columnBoardSerial;
        private global::System.Data.DataColumn columnBIOSManufacturer;
        private global::System.Data.DataColumn columnBIOSReleaseDate;
        private global::System.Data.DataColumn columnSMBIOSRevision;
        private global::System.Data.DataColumn columnProcMfr;
        private global::System.Data.DataColumn columnCPUClockSpeed;
        private global::System.Data.DataColumn columnMaxSupportedMemory;
        private global::System.Data.DataColumn columnMemorySlots;
        private global::System.Data.DataColumn columnState;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        private global::System.Data.DataColumn columnSystemGuid;
        private global::System.Data.DataColumn columnisManaged;
        private global::System.Data.DataColumn columnenclosureSerialNumber;
        private global::System.Data.DataColumn columnenclosureAssetTag;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsDataTable() {
            this.TableName = "ManagedSystems";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ManagedSystemsDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ManagedSystemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn Site_IDColumn {
            get {
                return this.columnSite_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn OperatingSystemColumn {
            get {
                return this.columnOperatingSystem;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn OSVersionColumn {
            get {
                return this.columnOSVersion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn OSServicePackColumn {
            get {
                return this.columnOSServicePack;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn LocationColumn {
            get {
                return this.columnLocation;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SysFunctionColumn {
            get {
                return this.columnSysFunction;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SystemTypeColumn {
            get {
                return this.columnSystemType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn OverallHealthColumn {
            get {
                return this.columnOverallHealth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SystemHealthColumn {
            get {
                return this.columnSystemHealth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn HardwareHealthColumn {
            get {
                return this.columnHardwareHealth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NetworkHealthColumn {
            get {
                return this.columnNetworkHealth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StorageHealthColumn {
            get {
                return this.columnStorageHealth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SoftwareHealthColumn {
            get {
                return this.columnSoftwareHealth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AgentVersionColumn {
            get {
                return this.columnAgentVersion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn {
            get {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn IPAddressColumn {
            get {
                return this.columnIPAddress;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AssetNumberColumn {
            get {
                return this.columnAssetNumber;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AssetValueColumn {
            get {
                return this.columnAssetValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AssetDateColumn {
            get {
                return this.columnAssetDate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn OwnerColumn {
            get {
                return this.columnOwner;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ModelColumn {
            get {
                return this.columnModel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManufacturerColumn {
            get {
                return this.columnManufacturer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumProcessorsColumn {
            get {
                return this.columnNumProcessors;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ProcessorModelColumn {
            get {
                return this.columnProcessorModel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BoardModelColumn {
            get {
                return this.columnBoardModel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BoardMfrColumn {
            get {
                return this.columnBoardMfr;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SensorChipsColumn {
            get {
                return this.columnSensorChips;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BIOSRevisionColumn {
            get {
                return this.columnBIOSRevision;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn PhysicalMemorySizeColumn {
            get {
                return this.columnPhysicalMemorySize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn PhysicalMemoryUseColumn {
            get {
                return this.columnPhysicalMemoryUse;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn VirtualMemorySizeColumn {
            get {
                return this.columnVirtualMemorySize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn VirtualMemoryUseColumn {
            get {
                return this.columnVirtualMemoryUse;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DisplayModelColumn {
            get {
                return this.columnDisplayModel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DisplayMemoryColumn {
            get {
                return this.columnDisplayMemory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MonitorNameColumn {
            get {
                return this.columnMonitorName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MonitorSerialColumn {
            get {
                return this.columnMonitorSerial;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DomainColumn {
            get {
                return this.columnDomain;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BoardSerialColumn {
            get {
                return this.columnBoardSerial;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BIOSManufacturerColumn {
            get {
                return this.columnBIOSManufacturer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BIOSReleaseDateColumn {
            get {
                return this.columnBIOSReleaseDate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SMBIOSRevisionColumn {
            get {
                return this.columnSMBIOSRevision;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ProcMfrColumn {
            get {
                return this.columnProcMfr;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CPUClockSpeedColumn {
            get {
                return this.columnCPUClockSpeed;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MaxSupportedMemoryColumn {
            get {
                return this.columnMaxSupportedMemory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MemorySlotsColumn {
            get {
                return this.columnMemorySlots;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StateColumn {
            get {
                return this.columnState;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SystemGuidColumn {
            get {
                return this.columnSystemGuid;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn isManagedColumn {
            get {
                return this.columnisManaged;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn enclosureSerialNumberColumn {
            get {
                return this.columnenclosureSerialNumber;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn enclosureAssetTagColumn {
            get {
                return this.columnenclosureAssetTag;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsRow this[int index] {
            get {
                return ((ManagedSystemsRow)(this.Rows[index]));
            }
        }
        
        public event ManagedSystemsRowChangeEventHandler ManagedSystemsRowChanging;
        
        public event ManagedSystemsRowChangeEventHandler ManagedSystemsRowChanged;
        
        public event ManagedSystemsRowChangeEventHandler ManagedSystemsRowDeleting;
        
        public event ManagedSystemsRowChangeEventHandler ManagedSystemsRowDeleted;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddManagedSystemsRow(ManagedSystemsRow row) {
            this.Rows.Add(row);
        }
    }
}

#pragma warning restore 1591
