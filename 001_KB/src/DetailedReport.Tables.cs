// The tables of DetailedReport whose DataTable classes no piece holds: columns as the row
// classes of DetailedReport.2/.3.Designer.cs read them (HardwareSensors: the key its relation uses).
#pragma warning disable 1591

public partial class DetailedReport : global::System.Data.DataSet {
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class LogicalDisksDataTable : global::System.Data.TypedTableBase<LogicalDisksRow> {
        
        /// <summary>
        /// Eight columns. Each field is bound in two ways: InitClass creates it for a new table,
        /// and InitVars finds it by name for a deserialized or cloned table. The names in both
        /// places must agree, or the field stays null and the typed accessors fail on it.
        /// </summary>
        private global::System.Data.DataColumn columnLogicalDisk_ID;
        private global::System.Data.DataColumn columnName;
        private global::System.Data.DataColumn columnSize;
        private global::System.Data.DataColumn columnFreeSpace;
        private global::System.Data.DataColumn columnUsedSpace;
        private global::System.Data.DataColumn columnFileSystemType;
        private global::System.Data.DataColumn columnUtilization;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LogicalDisksDataTable() {
            this.TableName = "LogicalDisks";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base constructor restores the columns from the stream, and InitClass does not run
        /// here. InitVars only binds the fields by name, so a column absent from the stream leaves
        /// its field null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected LogicalDisksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn LogicalDisk_IDColumn {
            get {
                return this.columnLogicalDisk_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn {
            get {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SizeColumn {
            get {
                return this.columnSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn FreeSpaceColumn {
            get {
                return this.columnFreeSpace;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn UsedSpaceColumn {
            get {
                return this.columnUsedSpace;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn FileSystemTypeColumn {
            get {
                return this.columnFileSystemType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn UtilizationColumn {
            get {
                return this.columnUtilization;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public LogicalDisksRow this[int index] {
            get {
                return ((LogicalDisksRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            LogicalDisksDataTable cln = ((LogicalDisksDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new LogicalDisksDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnLogicalDisk_ID = base.Columns["LogicalDisk_ID"];
            this.columnName = base.Columns["Name"];
            this.columnSize = base.Columns["Size"];
            this.columnFreeSpace = base.Columns["FreeSpace"];
            this.columnUsedSpace = base.Columns["UsedSpace"];
            this.columnFileSystemType = base.Columns["FileSystemType"];
            this.columnUtilization = base.Columns["Utilization"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnLogicalDisk_ID = new global::System.Data.DataColumn("LogicalDisk_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnLogicalDisk_ID);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSize);
            this.columnFreeSpace = new global::System.Data.DataColumn("FreeSpace", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFreeSpace);
            this.columnUsedSpace = new global::System.Data.DataColumn("UsedSpace", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnUsedSpace);
            this.columnFileSystemType = new global::System.Data.DataColumn("FileSystemType", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFileSystemType);
            this.columnUtilization = new global::System.Data.DataColumn("Utilization", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnUtilization);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new LogicalDisksRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(LogicalDisksRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class NetworkAdaptersDataTable : global::System.Data.TypedTableBase<NetworkAdaptersRow> {
        
        /// <summary>
        /// Eleven columns. isDHCP is typed string, so it holds whatever text was stored and
        /// compares as text. Status, AdapterSpeed and NetworkAdapter_ID are the only int columns.
        /// </summary>
        private global::System.Data.DataColumn columnNetworkAdapter_ID;
        private global::System.Data.DataColumn columnDescription;
        private global::System.Data.DataColumn columnMACAddress;
        private global::System.Data.DataColumn columnisDHCP;
        private global::System.Data.DataColumn columnIPAddress;
        private global::System.Data.DataColumn columnStatus;
        private global::System.Data.DataColumn columnSubnetMask;
        private global::System.Data.DataColumn columnDefaultGateway;
        private global::System.Data.DataColumn columnDNSServer;
        private global::System.Data.DataColumn columnAdapterSpeed;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NetworkAdaptersDataTable() {
            this.TableName = "NetworkAdapters";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// InitClass does not run on this path. Columns come from the stream, and InitVars binds
        /// the fields by name; a missing column gives a null field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected NetworkAdaptersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NetworkAdapter_IDColumn {
            get {
                return this.columnNetworkAdapter_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DescriptionColumn {
            get {
                return this.columnDescription;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MACAddressColumn {
            get {
                return this.columnMACAddress;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn isDHCPColumn {
            get {
                return this.columnisDHCP;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn IPAddressColumn {
            get {
                return this.columnIPAddress;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusColumn {
            get {
                return this.columnStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SubnetMaskColumn {
            get {
                return this.columnSubnetMask;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DefaultGatewayColumn {
            get {
                return this.columnDefaultGateway;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DNSServerColumn {
            get {
                return this.columnDNSServer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AdapterSpeedColumn {
            get {
                return this.columnAdapterSpeed;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public NetworkAdaptersRow this[int index] {
            get {
                return ((NetworkAdaptersRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            NetworkAdaptersDataTable cln = ((NetworkAdaptersDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new NetworkAdaptersDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnNetworkAdapter_ID = base.Columns["NetworkAdapter_ID"];
            this.columnDescription = base.Columns["Description"];
            this.columnMACAddress = base.Columns["MACAddress"];
            this.columnisDHCP = base.Columns["isDHCP"];
            this.columnIPAddress = base.Columns["IPAddress"];
            this.columnStatus = base.Columns["Status"];
            this.columnSubnetMask = base.Columns["SubnetMask"];
            this.columnDefaultGateway = base.Columns["DefaultGateway"];
            this.columnDNSServer = base.Columns["DNSServer"];
            this.columnAdapterSpeed = base.Columns["AdapterSpeed"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnNetworkAdapter_ID = new global::System.Data.DataColumn("NetworkAdapter_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNetworkAdapter_ID);
            this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDescription);
            this.columnMACAddress = new global::System.Data.DataColumn("MACAddress", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMACAddress);
            this.columnisDHCP = new global::System.Data.DataColumn("isDHCP", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnisDHCP);
            this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnIPAddress);
            this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatus);
            this.columnSubnetMask = new global::System.Data.DataColumn("SubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSubnetMask);
            this.columnDefaultGateway = new global::System.Data.DataColumn("DefaultGateway", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDefaultGateway);
            this.columnDNSServer = new global::System.Data.DataColumn("DNSServer", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDNSServer);
            this.columnAdapterSpeed = new global::System.Data.DataColumn("AdapterSpeed", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAdapterSpeed);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new NetworkAdaptersRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(NetworkAdaptersRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class PhysicalDisksDataTable : global::System.Data.TypedTableBase<PhysicalDisksRow> {
        
        /// <summary>
        /// Five columns. DeviceID is a string, separate from the int key PhysicalDisk_ID, and Size
        /// is int.
        /// </summary>
        private global::System.Data.DataColumn columnPhysicalDisk_ID;
        private global::System.Data.DataColumn columnDeviceID;
        private global::System.Data.DataColumn columnSize;
        private global::System.Data.DataColumn columnDeviceInfo;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PhysicalDisksDataTable() {
            this.TableName = "PhysicalDisks";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The restored table gets its fields only from InitVars, by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected PhysicalDisksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn PhysicalDisk_IDColumn {
            get {
                return this.columnPhysicalDisk_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DeviceIDColumn {
            get {
                return this.columnDeviceID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SizeColumn {
            get {
                return this.columnSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DeviceInfoColumn {
            get {
                return this.columnDeviceInfo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public PhysicalDisksRow this[int index] {
            get {
                return ((PhysicalDisksRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            PhysicalDisksDataTable cln = ((PhysicalDisksDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new PhysicalDisksDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnPhysicalDisk_ID = base.Columns["PhysicalDisk_ID"];
            this.columnDeviceID = base.Columns["DeviceID"];
            this.columnSize = base.Columns["Size"];
            this.columnDeviceInfo = base.Columns["DeviceInfo"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnPhysicalDisk_ID = new global::System.Data.DataColumn("PhysicalDisk_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPhysicalDisk_ID);
            this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDeviceID);
            this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSize);
            this.columnDeviceInfo = new global::System.Data.DataColumn("DeviceInfo", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDeviceInfo);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new PhysicalDisksRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(PhysicalDisksRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class SerialPortsDataTable : global::System.Data.TypedTableBase<SerialPortsRow> {
        
        /// <summary>
        /// Four columns. MaxBaud is int; Name is a string separate from the int key SerialPort_ID.
        /// </summary>
        private global::System.Data.DataColumn columnSerialPort_ID;
        private global::System.Data.DataColumn columnName;
        private global::System.Data.DataColumn columnMaxBaud;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SerialPortsDataTable() {
            this.TableName = "SerialPorts";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Columns come from the stream, and InitVars binds them by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SerialPortsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SerialPort_IDColumn {
            get {
                return this.columnSerialPort_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn {
            get {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MaxBaudColumn {
            get {
                return this.columnMaxBaud;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public SerialPortsRow this[int index] {
            get {
                return ((SerialPortsRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            SerialPortsDataTable cln = ((SerialPortsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new SerialPortsDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnSerialPort_ID = base.Columns["SerialPort_ID"];
            this.columnName = base.Columns["Name"];
            this.columnMaxBaud = base.Columns["MaxBaud"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnSerialPort_ID = new global::System.Data.DataColumn("SerialPort_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSerialPort_ID);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnMaxBaud = new global::System.Data.DataColumn("MaxBaud", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMaxBaud);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SerialPortsRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(SerialPortsRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class SlotsDataTable : global::System.Data.TypedTableBase<SlotsRow> {
        
        /// <summary>
        /// Four columns, with ManagedSystem_ID second instead of last. Status is a string here, but
        /// an int in NetworkAdapters, RaidSets and RaidPhysicalDisks. Code that handles Status
        /// across tables must take the type from each table.
        /// </summary>
        private global::System.Data.DataColumn columnSlot_ID;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        private global::System.Data.DataColumn columnName;
        private global::System.Data.DataColumn columnStatus;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SlotsDataTable() {
            this.TableName = "Slots";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// InitClass is skipped, and InitVars binds the restored columns by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SlotsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn Slot_IDColumn {
            get {
                return this.columnSlot_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn {
            get {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusColumn {
            get {
                return this.columnStatus;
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
        public SlotsRow this[int index] {
            get {
                return ((SlotsRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            SlotsDataTable cln = ((SlotsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new SlotsDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnSlot_ID = base.Columns["Slot_ID"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
            this.columnName = base.Columns["Name"];
            this.columnStatus = base.Columns["Status"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnSlot_ID = new global::System.Data.DataColumn("Slot_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSlot_ID);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatus);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SlotsRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(SlotsRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class RaidSetsDataTable : global::System.Data.TypedTableBase<RaidSetsRow> {
        
        /// <summary>
        /// Ten columns. RaidSets carries both ManagedSystem_ID (string) and RaidController_ID
        /// (int). The data set names two relations for this table, FK_RaidSets_RaidControllers and
        /// FK_RaidSets_ManagedSystems.
        /// </summary>
        private global::System.Data.DataColumn columnRaidSet_ID;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        private global::System.Data.DataColumn columnRaidController_ID;
        private global::System.Data.DataColumn columnStatus;
        private global::System.Data.DataColumn columnRaidLevel;
        private global::System.Data.DataColumn columnSize;
        private global::System.Data.DataColumn columnNumDrives;
        private global::System.Data.DataColumn columnCaching;
        private global::System.Data.DataColumn columnStripeSize;
        private global::System.Data.DataColumn columnArrayNum;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RaidSetsDataTable() {
            this.TableName = "RaidSets";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Columns come from the stream; InitVars binds all ten by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RaidSetsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RaidSet_IDColumn {
            get {
                return this.columnRaidSet_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RaidController_IDColumn {
            get {
                return this.columnRaidController_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusColumn {
            get {
                return this.columnStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RaidLevelColumn {
            get {
                return this.columnRaidLevel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SizeColumn {
            get {
                return this.columnSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumDrivesColumn {
            get {
                return this.columnNumDrives;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CachingColumn {
            get {
                return this.columnCaching;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StripeSizeColumn {
            get {
                return this.columnStripeSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ArrayNumColumn {
            get {
                return this.columnArrayNum;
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
        public RaidSetsRow this[int index] {
            get {
                return ((RaidSetsRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            RaidSetsDataTable cln = ((RaidSetsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new RaidSetsDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnRaidSet_ID = base.Columns["RaidSet_ID"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
            this.columnRaidController_ID = base.Columns["RaidController_ID"];
            this.columnStatus = base.Columns["Status"];
            this.columnRaidLevel = base.Columns["RaidLevel"];
            this.columnSize = base.Columns["Size"];
            this.columnNumDrives = base.Columns["NumDrives"];
            this.columnCaching = base.Columns["Caching"];
            this.columnStripeSize = base.Columns["StripeSize"];
            this.columnArrayNum = base.Columns["ArrayNum"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnRaidSet_ID = new global::System.Data.DataColumn("RaidSet_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRaidSet_ID);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
            this.columnRaidController_ID = new global::System.Data.DataColumn("RaidController_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRaidController_ID);
            this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatus);
            this.columnRaidLevel = new global::System.Data.DataColumn("RaidLevel", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRaidLevel);
            this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSize);
            this.columnNumDrives = new global::System.Data.DataColumn("NumDrives", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumDrives);
            this.columnCaching = new global::System.Data.DataColumn("Caching", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCaching);
            this.columnStripeSize = new global::System.Data.DataColumn("StripeSize", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStripeSize);
            this.columnArrayNum = new global::System.Data.DataColumn("ArrayNum", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnArrayNum);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new RaidSetsRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(RaidSetsRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class RaidControllersDataTable : global::System.Data.TypedTableBase<RaidControllersRow> {
        
        /// <summary>
        /// Ten columns. RaidController_ID is the int ID that RaidSets and RaidPhysicalDisks also
        /// carry. BIOSRevision and FWRevision are strings and compare as text.
        /// </summary>
        private global::System.Data.DataColumn columnRaidController_ID;
        private global::System.Data.DataColumn columnDescription;
        private global::System.Data.DataColumn columnNumDrives;
        private global::System.Data.DataColumn columnNumChannels;
        private global::System.Data.DataColumn columnNumDevicesPerChannel;
        private global::System.Data.DataColumn columnCacheSize;
        private global::System.Data.DataColumn columnBBUState;
        private global::System.Data.DataColumn columnBIOSRevision;
        private global::System.Data.DataColumn columnFWRevision;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RaidControllersDataTable() {
            this.TableName = "RaidControllers";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// InitClass does not run here. InitVars binds the restored columns by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RaidControllersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RaidController_IDColumn {
            get {
                return this.columnRaidController_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DescriptionColumn {
            get {
                return this.columnDescription;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumDrivesColumn {
            get {
                return this.columnNumDrives;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumChannelsColumn {
            get {
                return this.columnNumChannels;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumDevicesPerChannelColumn {
            get {
                return this.columnNumDevicesPerChannel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CacheSizeColumn {
            get {
                return this.columnCacheSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BBUStateColumn {
            get {
                return this.columnBBUState;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn BIOSRevisionColumn {
            get {
                return this.columnBIOSRevision;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn FWRevisionColumn {
            get {
                return this.columnFWRevision;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public RaidControllersRow this[int index] {
            get {
                return ((RaidControllersRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            RaidControllersDataTable cln = ((RaidControllersDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new RaidControllersDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnRaidController_ID = base.Columns["RaidController_ID"];
            this.columnDescription = base.Columns["Description"];
            this.columnNumDrives = base.Columns["NumDrives"];
            this.columnNumChannels = base.Columns["NumChannels"];
            this.columnNumDevicesPerChannel = base.Columns["NumDevicesPerChannel"];
            this.columnCacheSize = base.Columns["CacheSize"];
            this.columnBBUState = base.Columns["BBUState"];
            this.columnBIOSRevision = base.Columns["BIOSRevision"];
            this.columnFWRevision = base.Columns["FWRevision"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnRaidController_ID = new global::System.Data.DataColumn("RaidController_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRaidController_ID);
            this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDescription);
            this.columnNumDrives = new global::System.Data.DataColumn("NumDrives", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumDrives);
            this.columnNumChannels = new global::System.Data.DataColumn("NumChannels", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumChannels);
            this.columnNumDevicesPerChannel = new global::System.Data.DataColumn("NumDevicesPerChannel", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumDevicesPerChannel);
            this.columnCacheSize = new global::System.Data.DataColumn("CacheSize", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCacheSize);
            this.columnBBUState = new global::System.Data.DataColumn("BBUState", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBBUState);
            this.columnBIOSRevision = new global::System.Data.DataColumn("BIOSRevision", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBIOSRevision);
            this.columnFWRevision = new global::System.Data.DataColumn("FWRevision", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFWRevision);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new RaidControllersRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(RaidControllersRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class RaidPhysicalDisksDataTable : global::System.Data.TypedTableBase<RaidPhysicalDisksRow> {
        
        /// <summary>
        /// Eight columns. The data set names two relations for this table,
        /// FK_RaidPhysicalDisks_RaidControllers and FK_RaidPhysicalDisks_ManagedSystems. Capacity
        /// is int.
        /// </summary>
        private global::System.Data.DataColumn columnRaidPhysicalDisk_ID;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        private global::System.Data.DataColumn columnRaidController_ID;
        private global::System.Data.DataColumn columnStatus;
        private global::System.Data.DataColumn columnArrayNum;
        private global::System.Data.DataColumn columnTargetID;
        private global::System.Data.DataColumn columnCapacity;
        private global::System.Data.DataColumn columnDescription;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RaidPhysicalDisksDataTable() {
            this.TableName = "RaidPhysicalDisks";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Columns come from the stream; InitVars binds them by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RaidPhysicalDisksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RaidPhysicalDisk_IDColumn {
            get {
                return this.columnRaidPhysicalDisk_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RaidController_IDColumn {
            get {
                return this.columnRaidController_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusColumn {
            get {
                return this.columnStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ArrayNumColumn {
            get {
                return this.columnArrayNum;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn TargetIDColumn {
            get {
                return this.columnTargetID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CapacityColumn {
            get {
                return this.columnCapacity;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DescriptionColumn {
            get {
                return this.columnDescription;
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
        public RaidPhysicalDisksRow this[int index] {
            get {
                return ((RaidPhysicalDisksRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            RaidPhysicalDisksDataTable cln = ((RaidPhysicalDisksDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new RaidPhysicalDisksDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnRaidPhysicalDisk_ID = base.Columns["RaidPhysicalDisk_ID"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
            this.columnRaidController_ID = base.Columns["RaidController_ID"];
            this.columnStatus = base.Columns["Status"];
            this.columnArrayNum = base.Columns["ArrayNum"];
            this.columnTargetID = base.Columns["TargetID"];
            this.columnCapacity = base.Columns["Capacity"];
            this.columnDescription = base.Columns["Description"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnRaidPhysicalDisk_ID = new global::System.Data.DataColumn("RaidPhysicalDisk_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRaidPhysicalDisk_ID);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
            this.columnRaidController_ID = new global::System.Data.DataColumn("RaidController_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRaidController_ID);
            this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatus);
            this.columnArrayNum = new global::System.Data.DataColumn("ArrayNum", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnArrayNum);
            this.columnTargetID = new global::System.Data.DataColumn("TargetID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTargetID);
            this.columnCapacity = new global::System.Data.DataColumn("Capacity", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCapacity);
            this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDescription);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new RaidPhysicalDisksRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(RaidPhysicalDisksRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class ApplicationsDataTable : global::System.Data.TypedTableBase<ApplicationsRow> {
        
        /// <summary>
        /// Five columns. Version is a string, so sorting compares text: "10" sorts before "9".
        /// </summary>
        private global::System.Data.DataColumn columnApplication_ID;
        private global::System.Data.DataColumn columnName;
        private global::System.Data.DataColumn columnVendor;
        private global::System.Data.DataColumn columnVersion;
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ApplicationsDataTable() {
            this.TableName = "Applications";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// InitVars binds the restored columns by name; a missing one stays null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ApplicationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn Application_IDColumn {
            get {
                return this.columnApplication_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn {
            get {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn VendorColumn {
            get {
                return this.columnVendor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn VersionColumn {
            get {
                return this.columnVersion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public ApplicationsRow this[int index] {
            get {
                return ((ApplicationsRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            ApplicationsDataTable cln = ((ApplicationsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new ApplicationsDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnApplication_ID = base.Columns["Application_ID"];
            this.columnName = base.Columns["Name"];
            this.columnVendor = base.Columns["Vendor"];
            this.columnVersion = base.Columns["Version"];
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnApplication_ID = new global::System.Data.DataColumn("Application_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnApplication_ID);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnVendor = new global::System.Data.DataColumn("Vendor", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnVendor);
            this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnVersion);
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ApplicationsRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(ApplicationsRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class SitesDataTable : global::System.Data.TypedTableBase<SitesRow> {
        
        /// <summary>
        /// Three columns. Sites is the only table in this file without a ManagedSystem_ID column,
        /// and its key is a Guid rather than an int.
        /// </summary>
        private global::System.Data.DataColumn columnSite_ID;
        private global::System.Data.DataColumn columnName;
        private global::System.Data.DataColumn columnSiteLocation;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SitesDataTable() {
            this.TableName = "Sites";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Columns come from the stream; InitVars binds them by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SitesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
        public global::System.Data.DataColumn NameColumn {
            get {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SiteLocationColumn {
            get {
                return this.columnSiteLocation;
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
        public SitesRow this[int index] {
            get {
                return ((SitesRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            SitesDataTable cln = ((SitesDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new SitesDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnSite_ID = base.Columns["Site_ID"];
            this.columnName = base.Columns["Name"];
            this.columnSiteLocation = base.Columns["SiteLocation"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnSite_ID = new global::System.Data.DataColumn("Site_ID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSite_ID);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnSiteLocation = new global::System.Data.DataColumn("SiteLocation", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSiteLocation);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SitesRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(SitesRow);
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    public partial class HardwareSensorsDataTable : global::System.Data.TypedTableBase<HardwareSensorsRow> {
        
        /// <summary>
        /// The only column is ManagedSystem_ID, a string, which the data set's
        /// FK_HardwareSensors_ManagedSystems1 relation name refers to.
        /// </summary>
        private global::System.Data.DataColumn columnManagedSystem_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HardwareSensorsDataTable() {
            this.TableName = "HardwareSensors";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// InitVars binds the single restored column by name. If the column is missing, the field
        /// is null and the row accessor fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected HardwareSensorsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ManagedSystem_IDColumn {
            get {
                return this.columnManagedSystem_ID;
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
        public HardwareSensorsRow this[int index] {
            get {
                return ((HardwareSensorsRow)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            HardwareSensorsDataTable cln = ((HardwareSensorsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new HardwareSensorsDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnManagedSystem_ID = base.Columns["ManagedSystem_ID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnManagedSystem_ID = new global::System.Data.DataColumn("ManagedSystem_ID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnManagedSystem_ID);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            // Must agree with GetRowType on HardwareSensorsRow.
            return new HardwareSensorsRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(HardwareSensorsRow);
        }
    }
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class HardwareSensorsRow : global::System.Data.DataRow {
        
        /// <summary>
        /// Cached once in the constructor, so each read goes through the typed column property.
        /// </summary>
        private HardwareSensorsDataTable tableHardwareSensors;
        
        /// <summary>
        /// base(rb) sets this.Table first. The cast throws if the row's table is not a
        /// HardwareSensorsDataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal HardwareSensorsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableHardwareSensors = ((HardwareSensorsDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ManagedSystem_ID {
            // A null cell reads back as DBNull.Value, and the cast to string then throws
            // InvalidCastException. Callers must check the cell for null before reading.
            get {
                return ((string)(this[this.tableHardwareSensors.ManagedSystem_IDColumn]));
            }
            set {
                this[this.tableHardwareSensors.ManagedSystem_IDColumn] = value;
            }
        }
    }
    
    /// <summary>
    /// The signature handlers must have to subscribe to ManagedSystems row events.
    /// </summary>
    public delegate void ManagedSystemsRowChangeEventHandler(object sender, ManagedSystemsRowChangeEvent e);
    
    public delegate void MemoryModulesRowChangeEventHandler(object sender, MemoryModulesRowChangeEvent e);
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    public class ManagedSystemsRowChangeEvent : global::System.EventArgs {
        
        private ManagedSystemsRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        /// <summary>
        /// Row and Action are fixed here and read-only afterwards. The row is not checked, so Row
        /// returns whatever was passed, null included.
        /// </summary>
        public ManagedSystemsRowChangeEvent(ManagedSystemsRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public ManagedSystemsRow Row {
            get {
                return this.eventRow;
            }
        }
        
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    public class MemoryModulesRowChangeEvent : global::System.EventArgs {
        
        private MemoryModulesRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        /// <summary>
        /// Row and Action are fixed here and read-only afterwards. No null check is made on the
        /// row.
        /// </summary>
        public MemoryModulesRowChangeEvent(MemoryModulesRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public MemoryModulesRow Row {
            get {
                return this.eventRow;
            }
        }
        
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
}

#pragma warning restore 1591
