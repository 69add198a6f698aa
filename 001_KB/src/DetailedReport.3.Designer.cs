    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailedReport : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SlotsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableSlots.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Slots\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlots.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ManagedSystemsRow ManagedSystemsRow {
                get {
                    return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_Slots_ManagedSystems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Slots_ManagedSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSlots.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSlots.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableSlots.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableSlots.StatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RaidSetsRow : global::System.Data.DataRow {
            
            private RaidSetsDataTable tableRaidSets;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RaidSetsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRaidSets = ((RaidSetsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RaidSet_ID {
                get {
                    return ((int)(this[this.tableRaidSets.RaidSet_IDColumn]));
                }
                set {
                    this[this.tableRaidSets.RaidSet_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManagedSystem_ID {
                get {
                    return ((string)(this[this.tableRaidSets.ManagedSystem_IDColumn]));
                }
                set {
                    this[this.tableRaidSets.ManagedSystem_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RaidController_ID {
                get {
                    return ((int)(this[this.tableRaidSets.RaidController_IDColumn]));
                }
                set {
                    this[this.tableRaidSets.RaidController_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RaidLevel {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.RaidLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RaidLevel\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.RaidLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Size {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumDrives {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.NumDrivesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumDrives\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.NumDrivesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Caching {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.CachingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caching\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.CachingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StripeSize {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.StripeSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StripeSize\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.StripeSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArrayNum {
                get {
                    try {
                        return ((int)(this[this.tableRaidSets.ArrayNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrayNum\' in table \'RaidSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidSets.ArrayNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RaidControllersRow RaidControllersRowParent {
                get {
                    return ((RaidControllersRow)(this.GetParentRow(this.Table.ParentRelations["FK_RaidSets_RaidControllers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RaidSets_RaidControllers"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ManagedSystemsRow ManagedSystemsRow {
                get {
                    return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_RaidSets_ManagedSystems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RaidSets_ManagedSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableRaidSets.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableRaidSets.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRaidLevelNull() {
                return this.IsNull(this.tableRaidSets.RaidLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRaidLevelNull() {
                this[this.tableRaidSets.RaidLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableRaidSets.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableRaidSets.SizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumDrivesNull() {
                return this.IsNull(this.tableRaidSets.NumDrivesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumDrivesNull() {
                this[this.tableRaidSets.NumDrivesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCachingNull() {
                return this.IsNull(this.tableRaidSets.CachingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCachingNull() {
                this[this.tableRaidSets.CachingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStripeSizeNull() {
                return this.IsNull(this.tableRaidSets.StripeSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStripeSizeNull() {
                this[this.tableRaidSets.StripeSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrayNumNull() {
                return this.IsNull(this.tableRaidSets.ArrayNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArrayNumNull() {
                this[this.tableRaidSets.ArrayNumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RaidControllersRow : global::System.Data.DataRow {
            
            private RaidControllersDataTable tableRaidControllers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RaidControllersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRaidControllers = ((RaidControllersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RaidController_ID {
                get {
                    return ((int)(this[this.tableRaidControllers.RaidController_IDColumn]));
                }
                set {
                    this[this.tableRaidControllers.RaidController_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableRaidControllers.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'RaidControllers\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumDrives {
                get {
                    try {
                        return ((int)(this[this.tableRaidControllers.NumDrivesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumDrives\' in table \'RaidControllers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.NumDrivesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumChannels {
                get {
                    try {
                        return ((int)(this[this.tableRaidControllers.NumChannelsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumChannels\' in table \'RaidControllers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.NumChannelsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumDevicesPerChannel {
                get {
                    try {
                        return ((int)(this[this.tableRaidControllers.NumDevicesPerChannelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumDevicesPerChannel\' in table \'RaidControllers\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.NumDevicesPerChannelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CacheSize {
                get {
                    try {
                        return ((int)(this[this.tableRaidControllers.CacheSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CacheSize\' in table \'RaidControllers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.CacheSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BBUState
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableRaidControllers.BBUStateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'BBUState\' in table \'RaidControllers\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableRaidControllers.BBUStateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIOSRevision {
                get {
                    try {
                        return ((string)(this[this.tableRaidControllers.BIOSRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIOSRevision\' in table \'RaidControllers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.BIOSRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FWRevision {
                get {
                    try {
                        return ((string)(this[this.tableRaidControllers.FWRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FWRevision\' in table \'RaidControllers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidControllers.FWRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManagedSystem_ID {
                get {
                    return ((string)(this[this.tableRaidControllers.ManagedSystem_IDColumn]));
                }
                set {
                    this[this.tableRaidControllers.ManagedSystem_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ManagedSystemsRow ManagedSystemsRow {
                get {
                    return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_RaidControllers_ManagedSystems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RaidControllers_ManagedSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableRaidControllers.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableRaidControllers.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumDrivesNull() {
                return this.IsNull(this.tableRaidControllers.NumDrivesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumDrivesNull() {
                this[this.tableRaidControllers.NumDrivesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumChannelsNull() {
                return this.IsNull(this.tableRaidControllers.NumChannelsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumChannelsNull() {
                this[this.tableRaidControllers.NumChannelsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumDevicesPerChannelNull() {
                return this.IsNull(this.tableRaidControllers.NumDevicesPerChannelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumDevicesPerChannelNull() {
                this[this.tableRaidControllers.NumDevicesPerChannelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCacheSizeNull() {
                return this.IsNull(this.tableRaidControllers.CacheSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCacheSizeNull() {
                this[this.tableRaidControllers.CacheSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBBUStateNull() {
                return this.IsNull(this.tableRaidControllers.BBUStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBBUStateNull() {
                this[this.tableRaidControllers.BBUStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIOSRevisionNull() {
                return this.IsNull(this.tableRaidControllers.BIOSRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIOSRevisionNull() {
                this[this.tableRaidControllers.BIOSRevisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFWRevisionNull() {
                return this.IsNull(this.tableRaidControllers.FWRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFWRevisionNull() {
                this[this.tableRaidControllers.FWRevisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RaidPhysicalDisksRow[] GetRaidPhysicalDisksRows() {
                if ((this.Table.ChildRelations["FK_RaidPhysicalDisks_RaidControllers"] == null)) {
                    return new RaidPhysicalDisksRow[0];
                }
                else {
                    return ((RaidPhysicalDisksRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RaidPhysicalDisks_RaidControllers"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RaidSetsRow[] GetRaidSetsRows() {
                if ((this.Table.ChildRelations["FK_RaidSets_RaidControllers"] == null)) {
                    return new RaidSetsRow[0];
                }
                else {
                    return ((RaidSetsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RaidSets_RaidControllers"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RaidPhysicalDisksRow : global::System.Data.DataRow {
            
            private RaidPhysicalDisksDataTable tableRaidPhysicalDisks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RaidPhysicalDisksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRaidPhysicalDisks = ((RaidPhysicalDisksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RaidPhysicalDisk_ID {
                get {
                    return ((int)(this[this.tableRaidPhysicalDisks.RaidPhysicalDisk_IDColumn]));
                }
                set {
                    this[this.tableRaidPhysicalDisks.RaidPhysicalDisk_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManagedSystem_ID {
                get {
                    return ((string)(this[this.tableRaidPhysicalDisks.ManagedSystem_IDColumn]));
                }
                set {
                    this[this.tableRaidPhysicalDisks.ManagedSystem_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RaidController_ID {
                get {
                    return ((int)(this[this.tableRaidPhysicalDisks.RaidController_IDColumn]));
                }
                set {
                    this[this.tableRaidPhysicalDisks.RaidController_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableRaidPhysicalDisks.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'RaidPhysicalDisks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidPhysicalDisks.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArrayNum {
                get {
                    try {
                        return ((int)(this[this.tableRaidPhysicalDisks.ArrayNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrayNum\' in table \'RaidPhysicalDisks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidPhysicalDisks.ArrayNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetID {
                get {
                    try {
                        return ((int)(this[this.tableRaidPhysicalDisks.TargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetID\' in table \'RaidPhysicalDisks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidPhysicalDisks.TargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Capacity {
                get {
                    try {
                        return ((int)(this[this.tableRaidPhysicalDisks.CapacityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Capacity\' in table \'RaidPhysicalDisks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRaidPhysicalDisks.CapacityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableRaidPhysicalDisks.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'RaidPhysicalDisks\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableRaidPhysicalDisks.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RaidControllersRow RaidControllersRowParent {
                get {
                    return ((RaidControllersRow)(this.GetParentRow(this.Table.ParentRelations["FK_RaidPhysicalDisks_RaidControllers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RaidPhysicalDisks_RaidControllers"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ManagedSystemsRow ManagedSystemsRow {
                get {
                    return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_RaidPhysicalDisks_ManagedSystems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RaidPhysicalDisks_ManagedSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableRaidPhysicalDisks.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableRaidPhysicalDisks.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrayNumNull() {
                return this.IsNull(this.tableRaidPhysicalDisks.ArrayNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArrayNumNull() {
                this[this.tableRaidPhysicalDisks.ArrayNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetIDNull() {
                return this.IsNull(this.tableRaidPhysicalDisks.TargetIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetIDNull() {
                this[this.tableRaidPhysicalDisks.TargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapacityNull() {
                return this.IsNull(this.tableRaidPhysicalDisks.CapacityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapacityNull() {
                this[this.tableRaidPhysicalDisks.CapacityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableRaidPhysicalDisks.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableRaidPhysicalDisks.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationsRow : global::System.Data.DataRow {
            
            private ApplicationsDataTable tableApplications;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplications = ((ApplicationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Application_ID {
                get {
                    return ((int)(this[this.tableApplications.Application_IDColumn]));
                }
                set {
                    this[this.tableApplications.Application_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableApplications.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Applications\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplications.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor {
                get {
                    try {
                        return ((string)(this[this.tableApplications.VendorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor\' in table \'Applications\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplications.VendorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableApplications.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'Applications\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplications.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManagedSystem_ID {
                get {
                    return ((string)(this[this.tableApplications.ManagedSystem_IDColumn]));
                }
                set {
                    this[this.tableApplications.ManagedSystem_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ManagedSystemsRow ManagedSystemsRow {
                get {
                    return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_Applications_ManagedSystems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Applications_ManagedSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableApplications.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableApplications.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendorNull() {
                return this.IsNull(this.tableApplications.VendorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendorNull() {
                this[this.tableApplications.VendorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableApplications.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableApplications.VersionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SitesRow : global::System.Data.DataRow {
            
            private SitesDataTable tableSites;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SitesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSites = ((SitesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid Site_ID {
                get {
                    return ((global::System.Guid)(this[this.tableSites.Site_IDColumn]));
                }
                set {
                    this[this.tableSites.Site_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSites.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Sites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSites.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiteLocation {
                get {
                    try {
                        return ((string)(this[this.tableSites.SiteLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiteLocation\' in table \'Sites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSites.SiteLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSites.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSites.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiteLocationNull() {
                return this.IsNull(this.tableSites.SiteLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiteLocationNull() {
                this[this.tableSites.SiteLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ManagedSystemsRow[] GetManagedSystemsRows() {
                if ((this.Table.ChildRelations["Sites_ManagedSystems"] == null)) {
                    return new ManagedSystemsRow[0];
                }
                else {
                    return ((ManagedSystemsRow[])(base.GetChildRows(this.Table.ChildRelations["Sites_ManagedSystems"])));
                }
            }
        }
    }

#pragma warning restore 1591
