#pragma warning disable 1591

public partial class DetailedReport : global::System.Data.DataSet {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ManagedSystemsRow : global::System.Data.DataRow {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SerialPortsRow[] GetSerialPortsRows() {
            if ((this.Table.ChildRelations["FK_SerialPorts_ManagedSystems"] == null)) {
                return new SerialPortsRow[0];
            }
            else {
                return ((SerialPortsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_SerialPorts_ManagedSystems"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NetworkAdaptersRow[] GetNetworkAdaptersRows() {
            if ((this.Table.ChildRelations["FK_NetworkAdapters_ManagedSystems"] == null)) {
                return new NetworkAdaptersRow[0];
            }
            else {
                return ((NetworkAdaptersRow[])(base.GetChildRows(this.Table.ChildRelations["FK_NetworkAdapters_ManagedSystems"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PhysicalDisksRow[] GetPhysicalDisksRows() {
            if ((this.Table.ChildRelations["FK_PhysicalDisks_ManagedSystems"] == null)) {
                return new PhysicalDisksRow[0];
            }
            else {
                return ((PhysicalDisksRow[])(base.GetChildRows(this.Table.ChildRelations["FK_PhysicalDisks_ManagedSystems"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RaidControllersRow[] GetRaidControllersRows() {
            if ((this.Table.ChildRelations["FK_RaidControllers_ManagedSystems"] == null)) {
                return new RaidControllersRow[0];
            }
            else {
                return ((RaidControllersRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RaidControllers_ManagedSystems"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RaidSetsRow[] GetRaidSetsRows() {
            if ((this.Table.ChildRelations["FK_RaidSets_ManagedSystems"] == null)) {
                return new RaidSetsRow[0];
            }
            else {
                return ((RaidSetsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RaidSets_ManagedSystems"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RaidPhysicalDisksRow[] GetRaidPhysicalDisksRows() {
            if ((this.Table.ChildRelations["FK_RaidPhysicalDisks_ManagedSystems"] == null)) {
                return new RaidPhysicalDisksRow[0];
            }
            else {
                return ((RaidPhysicalDisksRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RaidPhysicalDisks_ManagedSystems"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HardwareSensorsRow[] GetHardwareSensorsRows() {
            if ((this.Table.ChildRelations["FK_HardwareSensors_ManagedSystems1"] == null)) {
                return new HardwareSensorsRow[0];
            }
            else {
                return ((HardwareSensorsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HardwareSensors_ManagedSystems1"])));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MemoryModulesRow : global::System.Data.DataRow {
        
        private MemoryModulesDataTable tableMemoryModules;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal MemoryModulesRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableMemoryModules = ((MemoryModulesDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MemoryModule_ID {
            get {
                return ((int)(this[this.tableMemoryModules.MemoryModule_IDColumn]));
            }
            set {
                this[this.tableMemoryModules.MemoryModule_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Location {
            get {
                try {
                    return ((string)(this[this.tableMemoryModules.LocationColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'MemoryModules\' is DBNull.", e);
                }
            }
            set {
                this[this.tableMemoryModules.LocationColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Size {
            get {
                try {
                    return ((int)(this[this.tableMemoryModules.SizeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'MemoryModules\' is DBNull.", e);
                }
            }
            set {
                this[this.tableMemoryModules.SizeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Label {
            get {
                try {
                    return ((string)(this[this.tableMemoryModules.LabelColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'MemoryModules\' is DBNull.", e);
                }
            }
            set {
                this[this.tableMemoryModules.LabelColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            get {
                return ((string)(this[this.tableMemoryModules.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tableMemoryModules.ManagedSystem_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsRow ManagedSystemsRow {
            get {
                return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_MemoryModules_ManagedSystems"])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations["FK_MemoryModules_ManagedSystems"]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLocationNull() {
            return this.IsNull(this.tableMemoryModules.LocationColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLocationNull() {
            this[this.tableMemoryModules.LocationColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSizeNull() {
            return this.IsNull(this.tableMemoryModules.SizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSizeNull() {
            this[this.tableMemoryModules.SizeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLabelNull() {
            return this.IsNull(this.tableMemoryModules.LabelColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLabelNull() {
            this[this.tableMemoryModules.LabelColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class LogicalDisksRow : global::System.Data.DataRow {
        
        private LogicalDisksDataTable tableLogicalDisks;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal LogicalDisksRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableLogicalDisks = ((LogicalDisksDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int LogicalDisk_ID {
            get {
                return ((int)(this[this.tableLogicalDisks.LogicalDisk_IDColumn]));
            }
            set {
                this[this.tableLogicalDisks.LogicalDisk_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name {
            get {
                try {
                    return ((string)(this[this.tableLogicalDisks.NameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'LogicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tableLogicalDisks.NameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Size {
            get {
                try {
                    return ((int)(this[this.tableLogicalDisks.SizeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'LogicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tableLogicalDisks.SizeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FreeSpace {
            get {
                try {
                    return ((int)(this[this.tableLogicalDisks.FreeSpaceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'FreeSpace\' in table \'LogicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tableLogicalDisks.FreeSpaceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int UsedSpace {
            get {
                try {
                    return ((int)(this[this.tableLogicalDisks.UsedSpaceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'UsedSpace\' in table \'LogicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tableLogicalDisks.UsedSpaceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FileSystemType {
            get {
                try {
                    return ((string)(this[this.tableLogicalDisks.FileSystemTypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'FileSystemType\' in table \'LogicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tableLogicalDisks.FileSystemTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Utilization {
            get {
                try {
                    return ((int)(this[this.tableLogicalDisks.UtilizationColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Utilization\' in table \'LogicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tableLogicalDisks.UtilizationColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            get {
                return ((string)(this[this.tableLogicalDisks.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tableLogicalDisks.ManagedSystem_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsRow ManagedSystemsRow {
            get {
                return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_LogicalDisks_ManagedSystems"])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations["FK_LogicalDisks_ManagedSystems"]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNameNull() {
            return this.IsNull(this.tableLogicalDisks.NameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNameNull() {
            this[this.tableLogicalDisks.NameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSizeNull() {
            return this.IsNull(this.tableLogicalDisks.SizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSizeNull() {
            this[this.tableLogicalDisks.SizeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFreeSpaceNull() {
            return this.IsNull(this.tableLogicalDisks.FreeSpaceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetFreeSpaceNull() {
            this[this.tableLogicalDisks.FreeSpaceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsUsedSpaceNull() {
            return this.IsNull(this.tableLogicalDisks.UsedSpaceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetUsedSpaceNull() {
            this[this.tableLogicalDisks.UsedSpaceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFileSystemTypeNull() {
            return this.IsNull(this.tableLogicalDisks.FileSystemTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetFileSystemTypeNull() {
            this[this.tableLogicalDisks.FileSystemTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsUtilizationNull() {
            return this.IsNull(this.tableLogicalDisks.UtilizationColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetUtilizationNull() {
            this[this.tableLogicalDisks.UtilizationColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class NetworkAdaptersRow : global::System.Data.DataRow {
        
        private NetworkAdaptersDataTable tableNetworkAdapters;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal NetworkAdaptersRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableNetworkAdapters = ((NetworkAdaptersDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NetworkAdapter_ID {
            get {
                return ((int)(this[this.tableNetworkAdapters.NetworkAdapter_IDColumn]));
            }
            set {
                this[this.tableNetworkAdapters.NetworkAdapter_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Description {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.DescriptionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.DescriptionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MACAddress {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.MACAddressColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MACAddress\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.MACAddressColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string isDHCP {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.isDHCPColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'isDHCP\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.isDHCPColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string IPAddress {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.IPAddressColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'IPAddress\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.IPAddressColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Status {
            get {
                try {
                    return ((int)(this[this.tableNetworkAdapters.StatusColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.StatusColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SubnetMask {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.SubnetMaskColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'SubnetMask\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.SubnetMaskColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultGateway {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.DefaultGatewayColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DefaultGateway\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.DefaultGatewayColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DNSServer {
            get {
                try {
                    return ((string)(this[this.tableNetworkAdapters.DNSServerColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DNSServer\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.DNSServerColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AdapterSpeed {
            get {
                try {
                    return ((int)(this[this.tableNetworkAdapters.AdapterSpeedColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'AdapterSpeed\' in table \'NetworkAdapters\' is DBNull.", e);
                }
            }
            set {
                this[this.tableNetworkAdapters.AdapterSpeedColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            get {
                return ((string)(this[this.tableNetworkAdapters.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tableNetworkAdapters.ManagedSystem_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsRow ManagedSystemsRow {
            get {
                return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_NetworkAdapters_ManagedSystems"])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations["FK_NetworkAdapters_ManagedSystems"]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDescriptionNull() {
            return this.IsNull(this.tableNetworkAdapters.DescriptionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDescriptionNull() {
            this[this.tableNetworkAdapters.DescriptionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMACAddressNull() {
            return this.IsNull(this.tableNetworkAdapters.MACAddressColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMACAddressNull() {
            this[this.tableNetworkAdapters.MACAddressColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsisDHCPNull() {
            return this.IsNull(this.tableNetworkAdapters.isDHCPColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetisDHCPNull() {
            this[this.tableNetworkAdapters.isDHCPColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsIPAddressNull() {
            return this.IsNull(this.tableNetworkAdapters.IPAddressColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetIPAddressNull() {
            this[this.tableNetworkAdapters.IPAddressColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusNull() {
            return this.IsNull(this.tableNetworkAdapters.StatusColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatusNull() {
            this[this.tableNetworkAdapters.StatusColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSubnetMaskNull() {
            return this.IsNull(this.tableNetworkAdapters.SubnetMaskColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSubnetMaskNull() {
            this[this.tableNetworkAdapters.SubnetMaskColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDefaultGatewayNull() {
            return this.IsNull(this.tableNetworkAdapters.DefaultGatewayColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDefaultGatewayNull() {
            this[this.tableNetworkAdapters.DefaultGatewayColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDNSServerNull() {
            return this.IsNull(this.tableNetworkAdapters.DNSServerColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDNSServerNull() {
            this[this.tableNetworkAdapters.DNSServerColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAdapterSpeedNull() {
            return this.IsNull(this.tableNetworkAdapters.AdapterSpeedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAdapterSpeedNull() {
            this[this.tableNetworkAdapters.AdapterSpeedColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PhysicalDisksRow : global::System.Data.DataRow {
        
        private PhysicalDisksDataTable tablePhysicalDisks;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal PhysicalDisksRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tablePhysicalDisks = ((PhysicalDisksDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PhysicalDisk_ID {
            get {
                return ((int)(this[this.tablePhysicalDisks.PhysicalDisk_IDColumn]));
            }
            set {
                this[this.tablePhysicalDisks.PhysicalDisk_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DeviceID {
            get {
                try {
                    return ((string)(this[this.tablePhysicalDisks.DeviceIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DeviceID\' in table \'PhysicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePhysicalDisks.DeviceIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Size {
            get {
                try {
                    return ((int)(this[this.tablePhysicalDisks.SizeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'PhysicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePhysicalDisks.SizeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DeviceInfo {
            get {
                try {
                    return ((string)(this[this.tablePhysicalDisks.DeviceInfoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DeviceInfo\' in table \'PhysicalDisks\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePhysicalDisks.DeviceInfoColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            get {
                return ((string)(this[this.tablePhysicalDisks.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tablePhysicalDisks.ManagedSystem_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsRow ManagedSystemsRow {
            get {
                return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_PhysicalDisks_ManagedSystems"])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations["FK_PhysicalDisks_ManagedSystems"]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDeviceIDNull() {
            return this.IsNull(this.tablePhysicalDisks.DeviceIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDeviceIDNull() {
            this[this.tablePhysicalDisks.DeviceIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSizeNull() {
            return this.IsNull(this.tablePhysicalDisks.SizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSizeNull() {
            this[this.tablePhysicalDisks.SizeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDeviceInfoNull() {
            return this.IsNull(this.tablePhysicalDisks.DeviceInfoColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDeviceInfoNull() {
            this[this.tablePhysicalDisks.DeviceInfoColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SerialPortsRow : global::System.Data.DataRow {
        
        private SerialPortsDataTable tableSerialPorts;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SerialPortsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableSerialPorts = ((SerialPortsDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SerialPort_ID {
            get {
                return ((int)(this[this.tableSerialPorts.SerialPort_IDColumn]));
            }
            set {
                this[this.tableSerialPorts.SerialPort_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name {
            get {
                try {
                    return ((string)(this[this.tableSerialPorts.NameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'SerialPorts\' is DBNull.", e);
                }
            }
            set {
                this[this.tableSerialPorts.NameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MaxBaud {
            get {
                try {
                    return ((int)(this[this.tableSerialPorts.MaxBaudColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MaxBaud\' in table \'SerialPorts\' is DBNull.", e);
                }
            }
            set {
                this[this.tableSerialPorts.MaxBaudColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            get {
                return ((string)(this[this.tableSerialPorts.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tableSerialPorts.ManagedSystem_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ManagedSystemsRow ManagedSystemsRow {
            get {
                return ((ManagedSystemsRow)(this.GetParentRow(this.Table.ParentRelations["FK_SerialPorts_ManagedSystems"])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations["FK_SerialPorts_ManagedSystems"]);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNameNull() {
            return this.IsNull(this.tableSerialPorts.NameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNameNull() {
            this[this.tableSerialPorts.NameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMaxBaudNull() {
            return this.IsNull(this.tableSerialPorts.MaxBaudColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMaxBaudNull() {
            this[this.tableSerialPorts.MaxBaudColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class SlotsRow : global::System.Data.DataRow {
        
        private SlotsDataTable tableSlots;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SlotsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableSlots = ((SlotsDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Slot_ID {
            get {
                return ((int)(this[this.tableSlots.Slot_IDColumn]));
            }
            set {
                this[this.tableSlots.Slot_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            get {
                return ((string)(this[this.tableSlots.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tableSlots.ManagedSystem_IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name {
            get {
                try {
                    return ((string)(this[this.tableSlots.NameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Slots\' is DBNull.", e);
                }
            }
            set {
                this[this.tableSlots.NameColumn] = value;
            }
        }
    }
}

#pragma warning restore 1591
