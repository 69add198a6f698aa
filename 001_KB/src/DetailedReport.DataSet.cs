// The members of DetailedReport (data set, ManagedSystems and MemoryModules) that its pieces call
// and no piece holds: the constructor, the table and relation fields and InitVars, the row
// constructor of ManagedSystemsRow, the handler fields ManagedSystemsDataTable raises its row
// events through, and the columns of MemoryModules.
#pragma warning disable 1591

public partial class DetailedReport : global::System.Data.DataSet {
    
    /// <summary>
    /// Each table field is set again by InitVars, which looks the table up by name in base.Tables.
    /// The field therefore follows whatever table object the data set holds after a schema load or
    /// deserialization, and it is null when no table of that name exists.
    /// </summary>
    private ManagedSystemsDataTable tableManagedSystems;
    
    private MemoryModulesDataTable tableMemoryModules;
    
    private LogicalDisksDataTable tableLogicalDisks;
    
    private NetworkAdaptersDataTable tableNetworkAdapters;
    
    private PhysicalDisksDataTable tablePhysicalDisks;
    
    private SerialPortsDataTable tableSerialPorts;
    
    private SlotsDataTable tableSlots;
    
    private RaidSetsDataTable tableRaidSets;
    
    private RaidControllersDataTable tableRaidControllers;
    
    private RaidPhysicalDisksDataTable tableRaidPhysicalDisks;
    
    private ApplicationsDataTable tableApplications;
    
    private SitesDataTable tableSites;
    
    private HardwareSensorsDataTable tableHardwareSensors;
    
    /// <summary>
    /// Relation fields are also bound by name in InitVars. A name that Relations does not hold
    /// leaves the field null; the lookup does not throw.
    /// </summary>
    private global::System.Data.DataRelation relationFK_MemoryModules_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_Applications_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_Slots_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_LogicalDisks_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_SerialPorts_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_NetworkAdapters_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_PhysicalDisks_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_RaidPhysicalDisks_RaidControllers;
    
    private global::System.Data.DataRelation relationFK_RaidSets_RaidControllers;
    
    private global::System.Data.DataRelation relationSites_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_RaidSets_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_RaidPhysicalDisks_ManagedSystems;
    
    private global::System.Data.DataRelation relationFK_HardwareSensors_ManagedSystems1;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DetailedReport() {
        // The schema is built between BeginInit and EndInit. The SchemaChanged handler is attached
        // only after InitClass, so the tables and relations that InitClass adds do not raise it.
        this.BeginInit();
        this.InitClass();
        // One delegate instance serves both collections, so any later change to either the tables
        // or the relations reaches the same handler.
        global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        base.Relations.CollectionChanged += schemaChangedHandler;
        this.EndInit();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars() {
        this.tableManagedSystems = ((ManagedSystemsDataTable)(base.Tables["ManagedSystems"]));
        if ((this.tableManagedSystems != null)) {
            this.tableManagedSystems.InitVars();
        }
        this.tableMemoryModules = ((MemoryModulesDataTable)(base.Tables["MemoryModules"]));
        if ((this.tableMemoryModules != null)) {
            this.tableMemoryModules.InitVars();
        }
        this.tableLogicalDisks = ((LogicalDisksDataTable)(base.Tables["LogicalDisks"]));
        if ((this.tableLogicalDisks != null)) {
            this.tableLogicalDisks.InitVars();
        }
        this.tableNetworkAdapters = ((NetworkAdaptersDataTable)(base.Tables["NetworkAdapters"]));
        if ((this.tableNetworkAdapters != null)) {
            this.tableNetworkAdapters.InitVars();
        }
        this.tablePhysicalDisks = ((PhysicalDisksDataTable)(base.Tables["PhysicalDisks"]));
        if ((this.tablePhysicalDisks != null)) {
            this.tablePhysicalDisks.InitVars();
        }
        this.tableSerialPorts = ((SerialPortsDataTable)(base.Tables["SerialPorts"]));
        if ((this.tableSerialPorts != null)) {
            this.tableSerialPorts.InitVars();
        }
        this.tableSlots = ((SlotsDataTable)(base.Tables["Slots"]));
        if ((this.tableSlots != null)) {
            this.tableSlots.InitVars();
        }
        this.tableRaidSets = ((RaidSetsDataTable)(base.Tables["RaidSets"]));
        if ((this.tableRaidSets != null)) {
            this.tableRaidSets.InitVars();
        }
        this.tableRaidControllers = ((RaidControllersDataTable)(base.Tables["RaidControllers"]));
        if ((this.tableRaidControllers != null)) {
            this.tableRaidControllers.InitVars();
        }
        this.tableRaidPhysicalDisks = ((RaidPhysicalDisksDataTable)(base.Tables["RaidPhysicalDisks"]));
        if ((this.tableRaidPhysicalDisks != null)) {
            this.tableRaidPhysicalDisks.InitVars();
        }
        this.tableApplications = ((ApplicationsDataTable)(base.Tables["Applications"]));
        if ((this.tableApplications != null)) {
            this.tableApplications.InitVars();
        }
        this.tableSites = ((SitesDataTable)(base.Tables["Sites"]));
        if ((this.tableSites != null)) {
            this.tableSites.InitVars();
        }
        this.tableHardwareSensors = ((HardwareSensorsDataTable)(base.Tables["HardwareSensors"]));
        if ((this.tableHardwareSensors != null)) {
            this.tableHardwareSensors.InitVars();
        }
        // These names must match the names the relations were added under, exactly as written
        // here. That includes "Sites_ManagedSystems", which has no FK_ prefix, and the trailing 1
        // in "FK_HardwareSensors_ManagedSystems1". Each lookup stands alone, so their order does
        // not matter.
        this.relationFK_MemoryModules_ManagedSystems = this.Relations["FK_MemoryModules_ManagedSystems"];
        this.relationFK_Applications_ManagedSystems = this.Relations["FK_Applications_ManagedSystems"];
        this.relationFK_Slots_ManagedSystems = this.Relations["FK_Slots_ManagedSystems"];
        this.relationFK_LogicalDisks_ManagedSystems = this.Relations["FK_LogicalDisks_ManagedSystems"];
        this.relationFK_SerialPorts_ManagedSystems = this.Relations["FK_SerialPorts_ManagedSystems"];
        this.relationFK_NetworkAdapters_ManagedSystems = this.Relations["FK_NetworkAdapters_ManagedSystems"];
        this.relationFK_PhysicalDisks_ManagedSystems = this.Relations["FK_PhysicalDisks_ManagedSystems"];
        this.relationFK_RaidPhysicalDisks_RaidControllers = this.Relations["FK_RaidPhysicalDisks_RaidControllers"];
        this.relationFK_RaidSets_RaidControllers = this.Relations["FK_RaidSets_RaidControllers"];
        this.relationFK_RaidControllers_ManagedSystems = this.Relations["FK_RaidControllers_ManagedSystems"];
        this.relationSites_ManagedSystems = this.Relations["Sites_ManagedSystems"];
        this.relationFK_RaidSets_ManagedSystems = this.Relations["FK_RaidSets_ManagedSystems"];
        this.relationFK_RaidPhysicalDisks_ManagedSystems = this.Relations["FK_RaidPhysicalDisks_ManagedSystems"];
        this.relationFK_HardwareSensors_ManagedSystems1 = this.Relations["FK_HardwareSensors_ManagedSystems1"];
    }
    
    public partial class ManagedSystemsDataTable {
        
        /// <summary>
        /// Four fields of the row-change delegate type, each with its own subscriber list. They
        /// start null, so raising through any of them needs a null check first.
        /// </summary>
        private ManagedSystemsRowChangeEventHandler aew;
        
        private ManagedSystemsRowChangeEventHandler aex;
        
        private ManagedSystemsRowChangeEventHandler aey;
        
        private ManagedSystemsRowChangeEventHandler aez;
    }
    
    public partial class ManagedSystemsRow {
        
        private ManagedSystemsDataTable tableManagedSystems;
        
        /// <summary>
        /// base(rb) attaches the row to its table before the body runs, so this.Table is already
        /// set. The cast keeps the typed table for the column accessors, and it throws if the row
        /// belongs to a table of another class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ManagedSystemsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableManagedSystems = ((ManagedSystemsDataTable)(this.Table));
        }
    }
    
    public partial class MemoryModulesDataTable {
        
        /// <summary>
        /// MemoryModule_ID and Size are int, while Location, Label and ManagedSystem_ID are string.
        /// ManagedSystem_ID is a string in every table of this set that has it, so its values match
        /// and sort as text. Lookups by name depend on these column names staying as they are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnMemoryModule_ID = new global::System.Data.DataColumn("MemoryModule_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMemoryModule_ID);
            this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnLocation);
            this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSize);
            this.columnLabel = new global::System.Data.DataColumn("Label", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnLabel);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        /// <summary>
        /// NewRowFromBuilder and GetRowType must name the same row class. DataTable builds each row
        /// through the first and sizes typed row arrays with the second, so a mismatch breaks the
        /// casts on rows that come back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new MemoryModulesRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(MemoryModulesRow);
        }
    }
}

#pragma warning restore 1591
