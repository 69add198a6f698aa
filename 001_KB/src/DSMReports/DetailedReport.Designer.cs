#pragma warning disable 1591
#pragma warning disable 1591

    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailedReport : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ManagedSystemsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PhysicalMemorySize {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.PhysicalMemorySizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhysicalMemorySize\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.PhysicalMemorySizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PhysicalMemoryUse {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.PhysicalMemoryUseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhysicalMemoryUse\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.PhysicalMemoryUseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VirtualMemorySize {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.VirtualMemorySizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VirtualMemorySize\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.VirtualMemorySizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VirtualMemoryUse {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.VirtualMemoryUseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VirtualMemoryUse\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.VirtualMemoryUseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayModel {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.DisplayModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayModel\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.DisplayModelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DisplayMemory {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.DisplayMemoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayMemory\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.DisplayMemoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MonitorName {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.MonitorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonitorName\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.MonitorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MonitorSerial {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.MonitorSerialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonitorSerial\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.MonitorSerialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Domain {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.DomainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Domain\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.DomainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardSerial {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.BoardSerialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardSerial\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.BoardSerialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIOSManufacturer {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.BIOSManufacturerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIOSManufacturer\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.BIOSManufacturerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIOSReleaseDate {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.BIOSReleaseDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIOSReleaseDate\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.BIOSReleaseDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMBIOSRevision {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.SMBIOSRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SMBIOSRevision\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.SMBIOSRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcMfr {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.ProcMfrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProcMfr\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.ProcMfrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPUClockSpeed {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.CPUClockSpeedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPUClockSpeed\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.CPUClockSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxSupportedMemory {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.MaxSupportedMemoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSupportedMemory\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.MaxSupportedMemoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MemorySlots {
                get {
                    try {
                        return ((int)(this[this.tableManagedSystems.MemorySlotsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MemorySlots\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.MemorySlotsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManagedSystem_ID {
                get {
                    return ((string)(this[this.tableManagedSystems.ManagedSystem_IDColumn]));
                }
                set {
                    this[this.tableManagedSystems.ManagedSystem_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SystemGuid {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableManagedSystems.SystemGuidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemGuid\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.SystemGuidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float isManaged {
                get {
                    try {
                        return ((float)(this[this.tableManagedSystems.isManagedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isManaged\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.isManagedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string enclosureSerialNumber {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.enclosureSerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'enclosureSerialNumber\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.enclosureSerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string enclosureAssetTag {
                get {
                    try {
                        return ((string)(this[this.tableManagedSystems.enclosureAssetTagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'enclosureAssetTag\' in table \'ManagedSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableManagedSystems.enclosureAssetTagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SitesRow SitesRow {
                get {
                    return ((SitesRow)(this.GetParentRow(this.Table.ParentRelations["Sites_ManagedSystems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Sites_ManagedSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperatingSystemNull() {
                return this.IsNull(this.tableManagedSystems.OperatingSystemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperatingSystemNull() {
                this[this.tableManagedSystems.OperatingSystemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOSVersionNull() {
                return this.IsNull(this.tableManagedSystems.OSVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOSVersionNull() {
                this[this.tableManagedSystems.OSVersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOSServicePackNull() {
                return this.IsNull(this.tableManagedSystems.OSServicePackColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOSServicePackNull() {
                this[this.tableManagedSystems.OSServicePackColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNull() {
                return this.IsNull(this.tableManagedSystems.LocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNull() {
                this[this.tableManagedSystems.LocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSysFunctionNull() {
                return this.IsNull(this.tableManagedSystems.SysFunctionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSysFunctionNull() {
                this[this.tableManagedSystems.SysFunctionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystemTypeNull() {
                return this.IsNull(this.tableManagedSystems.SystemTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystemTypeNull() {
                this[this.tableManagedSystems.SystemTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverallHealthNull() {
                return this.IsNull(this.tableManagedSystems.OverallHealthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverallHealthNull() {
                this[this.tableManagedSystems.OverallHealthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystemHealthNull() {
                return this.IsNull(this.tableManagedSystems.SystemHealthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystemHealthNull() {
                this[this.tableManagedSystems.SystemHealthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHardwareHealthNull() {
                return this.IsNull(this.tableManagedSystems.HardwareHealthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHardwareHealthNull() {
                this[this.tableManagedSystems.HardwareHealthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetworkHealthNull() {
                return this.IsNull(this.tableManagedSystems.NetworkHealthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetworkHealthNull() {
                this[this.tableManagedSystems.NetworkHealthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStorageHealthNull() {
                return this.IsNull(this.tableManagedSystems.StorageHealthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStorageHealthNull() {
                this[this.tableManagedSystems.StorageHealthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoftwareHealthNull() {
                return this.IsNull(this.tableManagedSystems.SoftwareHealthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoftwareHealthNull() {
                this[this.tableManagedSystems.SoftwareHealthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAgentVersionNull() {
                return this.IsNull(this.tableManagedSystems.AgentVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAgentVersionNull() {
                this[this.tableManagedSystems.AgentVersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableManagedSystems.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableManagedSystems.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIPAddressNull() {
                return this.IsNull(this.tableManagedSystems.IPAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIPAddressNull() {
                this[this.tableManagedSystems.IPAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssetNumberNull() {
                return this.IsNull(this.tableManagedSystems.AssetNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssetNumberNull() {
                this[this.tableManagedSystems.AssetNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssetValueNull() {
                return this.IsNull(this.tableManagedSystems.AssetValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssetValueNull() {
                this[this.tableManagedSystems.AssetValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssetDateNull() {
                return this.IsNull(this.tableManagedSystems.AssetDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssetDateNull() {
                this[this.tableManagedSystems.AssetDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerNull() {
                return this.IsNull(this.tableManagedSystems.OwnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerNull() {
                this[this.tableManagedSystems.OwnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelNull() {
                return this.IsNull(this.tableManagedSystems.ModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelNull() {
                this[this.tableManagedSystems.ModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManufacturerNull() {
                return this.IsNull(this.tableManagedSystems.ManufacturerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManufacturerNull() {
                this[this.tableManagedSystems.ManufacturerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumProcessorsNull() {
                return this.IsNull(this.tableManagedSystems.NumProcessorsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumProcessorsNull() {
                this[this.tableManagedSystems.NumProcessorsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessorModelNull() {
                return this.IsNull(this.tableManagedSystems.ProcessorModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessorModelNull() {
                this[this.tableManagedSystems.ProcessorModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardModelNull() {
                return this.IsNull(this.tableManagedSystems.BoardModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardModelNull() {
                this[this.tableManagedSystems.BoardModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardMfrNull() {
                return this.IsNull(this.tableManagedSystems.BoardMfrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardMfrNull() {
                this[this.tableManagedSystems.BoardMfrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSensorChipsNull() {
                return this.IsNull(this.tableManagedSystems.SensorChipsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSensorChipsNull() {
                this[this.tableManagedSystems.SensorChipsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIOSRevisionNull() {
                return this.IsNull(this.tableManagedSystems.BIOSRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIOSRevisionNull() {
                this[this.tableManagedSystems.BIOSRevisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhysicalMemorySizeNull() {
                return this.IsNull(this.tableManagedSystems.PhysicalMemorySizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhysicalMemorySizeNull() {
                this[this.tableManagedSystems.PhysicalMemorySizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhysicalMemoryUseNull() {
                return this.IsNull(this.tableManagedSystems.PhysicalMemoryUseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhysicalMemoryUseNull() {
                this[this.tableManagedSystems.PhysicalMemoryUseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVirtualMemorySizeNull() {
                return this.IsNull(this.tableManagedSystems.VirtualMemorySizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVirtualMemorySizeNull() {
                this[this.tableManagedSystems.VirtualMemorySizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVirtualMemoryUseNull() {
                return this.IsNull(this.tableManagedSystems.VirtualMemoryUseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVirtualMemoryUseNull() {
                this[this.tableManagedSystems.VirtualMemoryUseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayModelNull() {
                return this.IsNull(this.tableManagedSystems.DisplayModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayModelNull() {
                this[this.tableManagedSystems.DisplayModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayMemoryNull() {
                return this.IsNull(this.tableManagedSystems.DisplayMemoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayMemoryNull() {
                this[this.tableManagedSystems.DisplayMemoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitorNameNull() {
                return this.IsNull(this.tableManagedSystems.MonitorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitorNameNull() {
                this[this.tableManagedSystems.MonitorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitorSerialNull() {
                return this.IsNull(this.tableManagedSystems.MonitorSerialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitorSerialNull() {
                this[this.tableManagedSystems.MonitorSerialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDomainNull() {
                return this.IsNull(this.tableManagedSystems.DomainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDomainNull() {
                this[this.tableManagedSystems.DomainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardSerialNull() {
                return this.IsNull(this.tableManagedSystems.BoardSerialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardSerialNull() {
                this[this.tableManagedSystems.BoardSerialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIOSManufacturerNull() {
                return this.IsNull(this.tableManagedSystems.BIOSManufacturerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIOSManufacturerNull() {
                this[this.tableManagedSystems.BIOSManufacturerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIOSReleaseDateNull() {
                return this.IsNull(this.tableManagedSystems.BIOSReleaseDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIOSReleaseDateNull() {
                this[this.tableManagedSystems.BIOSReleaseDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMBIOSRevisionNull() {
                return this.IsNull(this.tableManagedSystems.SMBIOSRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMBIOSRevisionNull() {
                this[this.tableManagedSystems.SMBIOSRevisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcMfrNull() {
                return this.IsNull(this.tableManagedSystems.ProcMfrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcMfrNull() {
                this[this.tableManagedSystems.ProcMfrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPUClockSpeedNull() {
                return this.IsNull(this.tableManagedSystems.CPUClockSpeedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPUClockSpeedNull() {
                this[this.tableManagedSystems.CPUClockSpeedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxSupportedMemoryNull() {
                return this.IsNull(this.tableManagedSystems.MaxSupportedMemoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxSupportedMemoryNull() {
                this[this.tableManagedSystems.MaxSupportedMemoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemorySlotsNull() {
                return this.IsNull(this.tableManagedSystems.MemorySlotsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemorySlotsNull() {
                this[this.tableManagedSystems.MemorySlotsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableManagedSystems.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableManagedSystems.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystemGuidNull() {
                return this.IsNull(this.tableManagedSystems.SystemGuidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystemGuidNull() {
                this[this.tableManagedSystems.SystemGuidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisManagedNull() {
                return this.IsNull(this.tableManagedSystems.isManagedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisManagedNull() {
                this[this.tableManagedSystems.isManagedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenclosureSerialNumberNull() {
                return this.IsNull(this.tableManagedSystems.enclosureSerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenclosureSerialNumberNull() {
                this[this.tableManagedSystems.enclosureSerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenclosureAssetTagNull() {
                return this.IsNull(this.tableManagedSystems.enclosureAssetTagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenclosureAssetTagNull() {
                this[this.tableManagedSystems.enclosureAssetTagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MemoryModulesRow[] GetMemoryModulesRows() {
                if ((this.Table.ChildRelations["FK_MemoryModules_ManagedSystems"] == null)) {
                    return new MemoryModulesRow[0];
                }
                else {
                    return ((MemoryModulesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_MemoryModules_ManagedSystems"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationsRow[] GetApplicationsRows() {
                if ((this.Table.ChildRelations["FK_Applications_ManagedSystems"] == null)) {
                    return new ApplicationsRow[0];
                }
                else {
                    return ((ApplicationsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Applications_ManagedSystems"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SlotsRow[] GetSlotsRows() {
                if ((this.Table.ChildRelations["FK_Slots_ManagedSystems"] == null)) {
                    return new SlotsRow[0];
                }
                else {
                    return ((SlotsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Slots_ManagedSystems"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogicalDisksRow[] GetLogicalDisksRows() {
                if ((this.Table.ChildRelations["FK_LogicalDisks_ManagedSystems"] == null)) {
                    return new LogicalDisksRow[0];
                }
                else {
                    return ((LogicalDisksRow[])(this.GetChildRows(this.Table.ChildRelations["FK_LogicalDisks_ManagedSystems"])));
                }
            }
        }
    }

#pragma warning restore 1591
