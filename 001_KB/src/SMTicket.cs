using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

/// <summary>
/// Typed data set holding help desk tickets and their comments
/// </summary>
[Serializable]
[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[DesignerCategory("code")]
[ToolboxItem(true)]
[XmlSchemaProvider("GetTypedDataSetSchema")]
[XmlRoot("SMTicket")]
[System.Diagnostics.DebuggerNonUserCode]
public class SMTicket : DataSet
{
    private SMTicket_CommentsDataTable tableSMTicket_Comments;
    private SMTicketsDataTable tableSMTickets;
    private DataRelation relationFK__SMTicket___Pk_Ti__10E07F161;
    private DataRelation relationFK_SMTickets_ParentID_PkTicket1;
    private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

    public SMTicket()
    {
        BeginInit();
        InitClass();
        CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        base.Relations.CollectionChanged += schemaChangedHandler;
        EndInit();
    }

    protected SMTicket(SerializationInfo info, StreamingContext context)
        : base(info, context, false)
    {
        if (IsBinarySerialized(info, context))
        {
            InitVars(false);
            CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += binaryHandler;
            Relations.CollectionChanged += binaryHandler;
            return;
        }

        string schemaText = (string)info.GetValue("XmlSchema", typeof(string));
        if (DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)
        {
            DataSet source = new DataSet();
            source.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
            LoadFrom(source);
        }
        else
        {
            ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
        }
        GetSerializationData(info, context);
        CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        Relations.CollectionChanged += schemaChangedHandler;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(false)]
    public SMTicket_CommentsDataTable SMTicket_Comments
    {
        get { return tableSMTicket_Comments; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public SMTicketsDataTable SMTickets
    {
        get { return tableSMTickets; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    public override System.Data.SchemaSerializationMode SchemaSerializationMode
    {
        get { return _schemaSerializationMode; }
        set { _schemaSerializationMode = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new DataTableCollection Tables
    {
        get { return base.Tables; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new DataRelationCollection Relations
    {
        get { return base.Relations; }
    }

    protected override void InitializeDerivedDataSet()
    {
        BeginInit();
        InitClass();
        EndInit();
    }

    public override DataSet Clone()
    {
        SMTicket copy = (SMTicket)base.Clone();
        copy.InitVars();
        copy.SchemaSerializationMode = SchemaSerializationMode;
        return copy;
    }

    protected override bool ShouldSerializeTables()
    {
        return false;
    }

    protected override bool ShouldSerializeRelations()
    {
        return false;
    }

    protected override void ReadXmlSerializable(XmlReader reader)
    {
        if (DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)
        {
            Reset();
            DataSet source = new DataSet();
            source.ReadXml(reader);
            LoadFrom(source);
        }
        else
        {
            ReadXml(reader);
            InitVars();
        }
    }

    // Copies the known tables and the set's settings from a loosely typed data set
    private void LoadFrom(DataSet source)
    {
        if (source.Tables["SMTicket_Comments"] != null)
            base.Tables.Add(new SMTicket_CommentsDataTable(source.Tables["SMTicket_Comments"]));
        if (source.Tables["SMTickets"] != null)
            base.Tables.Add(new SMTicketsDataTable(source.Tables["SMTickets"]));
        DataSetName = source.DataSetName;
        Prefix = source.Prefix;
        Namespace = source.Namespace;
        Locale = source.Locale;
        CaseSensitive = source.CaseSensitive;
        EnforceConstraints = source.EnforceConstraints;
        Merge(source, false, MissingSchemaAction.Add);
        InitVars();
    }

    protected override XmlSchema GetSchemaSerializable()
    {
        MemoryStream stream = new MemoryStream();
        WriteXmlSchema(new XmlTextWriter(stream, null));
        stream.Position = 0;
        return XmlSchema.Read(new XmlTextReader(stream), null);
    }

    internal void InitVars()
    {
        InitVars(true);
    }

    internal void InitVars(bool initTable)
    {
        tableSMTicket_Comments = (SMTicket_CommentsDataTable)base.Tables["SMTicket_Comments"];
        if (initTable && tableSMTicket_Comments != null)
            tableSMTicket_Comments.InitVars();
        tableSMTickets = (SMTicketsDataTable)base.Tables["SMTickets"];
        if (initTable && tableSMTickets != null)
            tableSMTickets.InitVars();
        relationFK__SMTicket___Pk_Ti__10E07F161 = Relations["FK__SMTicket___Pk_Ti__10E07F161"];
        relationFK_SMTickets_ParentID_PkTicket1 = Relations["FK_SMTickets_ParentID_PkTicket1"];
    }

    private void InitClass()
    {
        DataSetName = "SMTicket";
        Prefix = "";
        Namespace = "http://tempuri.org/SMTicket.xsd";
        EnforceConstraints = true;
        SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        tableSMTicket_Comments = new SMTicket_CommentsDataTable();
        base.Tables.Add(tableSMTicket_Comments);
        tableSMTickets = new SMTicketsDataTable();
        base.Tables.Add(tableSMTickets);

        relationFK__SMTicket___Pk_Ti__10E07F161 = new DataRelation("FK__SMTicket___Pk_Ti__10E07F161",
            new DataColumn[] { tableSMTickets.Pk_TicketColumn },
            new DataColumn[] { tableSMTicket_Comments.Pk_TicketColumn }, false);
        Relations.Add(relationFK__SMTicket___Pk_Ti__10E07F161);

        relationFK_SMTickets_ParentID_PkTicket1 = new DataRelation("FK_SMTickets_ParentID_PkTicket1",
            new DataColumn[] { tableSMTickets.Pk_TicketColumn },
            new DataColumn[] { tableSMTickets.Parent_IDColumn }, false);
        Relations.Add(relationFK_SMTickets_ParentID_PkTicket1);
    }

    private bool ShouldSerializeSMTicket_Comments()
    {
        return false;
    }

    private bool ShouldSerializeSMTickets()
    {
        return false;
    }

    private void SchemaChanged(object sender, CollectionChangeEventArgs e)
    {
        if (e.Action == CollectionChangeAction.Remove)
            InitVars();
    }

    public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
    {
        SMTicket ds = new SMTicket();
        XmlSchemaComplexType type = new XmlSchemaComplexType();
        XmlSchemaSequence sequence = new XmlSchemaSequence();
        XmlSchemaAny any = new XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        XmlSchema dsSchema = ds.GetSchemaSerializable();
        if (!SchemaAlreadyAdded(xs, dsSchema))
            xs.Add(dsSchema);
        return type;
    }

    // Builds the schema type that describes one of the typed tables
    private static XmlSchemaComplexType GetTableSchemaType(XmlSchemaSet xs, string tableTypeName)
    {
        XmlSchemaComplexType type = new XmlSchemaComplexType();
        XmlSchemaSequence sequence = new XmlSchemaSequence();
        SMTicket ds = new SMTicket();

        XmlSchemaAny anySchema = new XmlSchemaAny();
        anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
        anySchema.MinOccurs = 0m;
        anySchema.MaxOccurs = decimal.MaxValue;
        anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
        sequence.Items.Add(anySchema);

        XmlSchemaAny anyDiffgram = new XmlSchemaAny();
        anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
        anyDiffgram.MinOccurs = 1m;
        anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
        sequence.Items.Add(anyDiffgram);

        XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
        namespaceAttribute.Name = "namespace";
        namespaceAttribute.FixedValue = ds.Namespace;
        type.Attributes.Add(namespaceAttribute);

        XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
        tableTypeAttribute.Name = "tableTypeName";
        tableTypeAttribute.FixedValue = tableTypeName;
        type.Attributes.Add(tableTypeAttribute);

        type.Particle = sequence;
        XmlSchema dsSchema = ds.GetSchemaSerializable();
        if (!SchemaAlreadyAdded(xs, dsSchema))
            xs.Add(dsSchema);
        return type;
    }

    // True when the set already holds a schema byte-identical to this one
    private static bool SchemaAlreadyAdded(XmlSchemaSet xs, XmlSchema dsSchema)
    {
        if (!xs.Contains(dsSchema.TargetNamespace))
            return false;

        MemoryStream ownStream = new MemoryStream();
        MemoryStream otherStream = new MemoryStream();
        try
        {
            dsSchema.Write(ownStream);
            foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
            {
                otherStream.SetLength(0);
                schema.Write(otherStream);
                if (ownStream.Length == otherStream.Length)
                {
                    ownStream.Position = 0;
                    otherStream.Position = 0;
                    while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                    {
                    }
                    if (ownStream.Position == ownStream.Length)
                        return true;
                }
            }
        }
        finally
        {
            ownStream.Close();
            otherStream.Close();
        }
        return false;
    }

    #region SMTicket_Comments table

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class SMTicket_CommentsDataTable : TypedTableBase<SMTicket_CommentsRow>
    {
        private DataColumn columnPk_Comment;
        private DataColumn columnPk_Ticket;
        private DataColumn columnPk_User;
        private DataColumn columnComment;
        private DataColumn columnModified_DT;
        private DataColumn columnHours_Spent;
        private DataColumn columnPrivacy;

        public event SMTicket_CommentsRowChangeEventHandler SMTicket_CommentsRowChanging;
        public event SMTicket_CommentsRowChangeEventHandler SMTicket_CommentsRowChanged;
        public event SMTicket_CommentsRowChangeEventHandler SMTicket_CommentsRowDeleting;
        public event SMTicket_CommentsRowChangeEventHandler SMTicket_CommentsRowDeleted;

        public SMTicket_CommentsDataTable()
        {
            TableName = "SMTicket_Comments";
            BeginInit();
            InitClass();
            EndInit();
        }

        internal SMTicket_CommentsDataTable(DataTable table)
        {
            TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
                CaseSensitive = table.CaseSensitive;
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                Locale = table.Locale;
            if (table.Namespace != table.DataSet.Namespace)
                Namespace = table.Namespace;
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        protected SMTicket_CommentsDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitVars();
        }

        public DataColumn Pk_CommentColumn { get { return columnPk_Comment; } }
        public DataColumn Pk_TicketColumn { get { return columnPk_Ticket; } }
        public DataColumn Pk_UserColumn { get { return columnPk_User; } }
        public DataColumn CommentColumn { get { return columnComment; } }
        public DataColumn Modified_DTColumn { get { return columnModified_DT; } }
        public DataColumn Hours_SpentColumn { get { return columnHours_Spent; } }
        public DataColumn PrivacyColumn { get { return columnPrivacy; } }

        [Browsable(false)]
        public int Count
        {
            get { return Rows.Count; }
        }

        public SMTicket_CommentsRow this[int index]
        {
            get { return (SMTicket_CommentsRow)Rows[index]; }
        }

        public void AddSMTicket_CommentsRow(SMTicket_CommentsRow row)
        {
            Rows.Add(row);
        }

        public SMTicket_CommentsRow AddSMTicket_CommentsRow(SMTicketsRow parentSMTicketsRowByFK__SMTicket___Pk_Ti__10E07F161, int Pk_User, string Comment, string Modified_DT, int Hours_Spent, int Privacy)
        {
            SMTicket_CommentsRow row = (SMTicket_CommentsRow)NewRow();
            object[] values = new object[] { null, null, Pk_User, Comment, Modified_DT, Hours_Spent, Privacy };
            if (parentSMTicketsRowByFK__SMTicket___Pk_Ti__10E07F161 != null)
                values[1] = parentSMTicketsRowByFK__SMTicket___Pk_Ti__10E07F161[0];
            row.ItemArray = values;
            Rows.Add(row);
            return row;
        }

        public SMTicket_CommentsRow FindByPk_Comment(int Pk_Comment)
        {
            return (SMTicket_CommentsRow)Rows.Find(new object[] { Pk_Comment });
        }

        public override DataTable Clone()
        {
            SMTicket_CommentsDataTable copy = (SMTicket_CommentsDataTable)base.Clone();
            copy.InitVars();
            return copy;
        }

        protected override DataTable CreateInstance()
        {
            return new SMTicket_CommentsDataTable();
        }

        internal void InitVars()
        {
            columnPk_Comment = Columns["Pk_Comment"];
            columnPk_Ticket = Columns["Pk_Ticket"];
            columnPk_User = Columns["Pk_User"];
            columnComment = Columns["Comment"];
            columnModified_DT = Columns["Modified_DT"];
            columnHours_Spent = Columns["Hours_Spent"];
            columnPrivacy = Columns["Privacy"];
        }

        private DataColumn AddColumn(string name, Type type)
        {
            DataColumn column = new DataColumn(name, type, null, MappingType.Element);
            Columns.Add(column);
            return column;
        }

        private void InitClass()
        {
            columnPk_Comment = AddColumn("Pk_Comment", typeof(int));
            columnPk_Ticket = AddColumn("Pk_Ticket", typeof(int));
            columnPk_User = AddColumn("Pk_User", typeof(int));
            columnComment = AddColumn("Comment", typeof(string));
            columnModified_DT = AddColumn("Modified_DT", typeof(string));
            columnHours_Spent = AddColumn("Hours_Spent", typeof(int));
            columnPrivacy = AddColumn("Privacy", typeof(int));
            Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnPk_Comment }, true));
            columnPk_Comment.AutoIncrement = true;
            columnPk_Comment.AutoIncrementSeed = -1;
            columnPk_Comment.AutoIncrementStep = -1;
            columnPk_Comment.AllowDBNull = false;
            columnPk_Comment.ReadOnly = true;
            columnPk_Comment.Unique = true;
            columnPk_Ticket.AllowDBNull = false;
            columnComment.MaxLength = 4000;
            columnModified_DT.MaxLength = 50;
        }

        public SMTicket_CommentsRow NewSMTicket_CommentsRow()
        {
            return (SMTicket_CommentsRow)NewRow();
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SMTicket_CommentsRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(SMTicket_CommentsRow);
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (SMTicket_CommentsRowChanged != null)
                SMTicket_CommentsRowChanged(this, new SMTicket_CommentsRowChangeEvent((SMTicket_CommentsRow)e.Row, e.Action));
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (SMTicket_CommentsRowChanging != null)
                SMTicket_CommentsRowChanging(this, new SMTicket_CommentsRowChangeEvent((SMTicket_CommentsRow)e.Row, e.Action));
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (SMTicket_CommentsRowDeleted != null)
                SMTicket_CommentsRowDeleted(this, new SMTicket_CommentsRowChangeEvent((SMTicket_CommentsRow)e.Row, e.Action));
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (SMTicket_CommentsRowDeleting != null)
                SMTicket_CommentsRowDeleting(this, new SMTicket_CommentsRowChangeEvent((SMTicket_CommentsRow)e.Row, e.Action));
        }

        public void RemoveSMTicket_CommentsRow(SMTicket_CommentsRow row)
        {
            Rows.Remove(row);
        }

        public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
        {
            return GetTableSchemaType(xs, "SMTicket_CommentsDataTable");
        }
    }

    #endregion

    #region SMTickets table

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class SMTicketsDataTable : TypedTableBase<SMTicketsRow>
    {
        private DataColumn columnPk_Ticket;
        private DataColumn columnTicket_ID;
        private DataColumn columnGen_Type;
        private DataColumn columnSite_ID;
        private DataColumn columnOpened_DT;
        private DataColumn columnAssignee;
        private DataColumn columnPriority_ID;
        private DataColumn columnSummary;
        private DataColumn columnSystem_Name;
        private DataColumn columnIP_Address;
        private DataColumn columnStatus_ID;
        private DataColumn columnClosed_DT;
        private DataColumn columnEvent_ID;
        private DataColumn columnModified_DT;
        private DataColumn columnPrev_Assignee;
        private DataColumn columnEstimated_Hours;
        private DataColumn columnTotal_Hours_Spent;
        private DataColumn columnParent_ID;
        private DataColumn columnEst_Completion_Date;
        private DataColumn columnSuggested_Location;
        private DataColumn columnCustomer_Name;
        private DataColumn columnCustomer_Email;
        private DataColumn columnCustomer_WinLogin;
        private DataColumn columnRoomNumber;
        private DataColumn columnparent_TicketID;
        private DataColumn columnEvent_Area_ID;
        private DataColumn columnEvent_Definition_ID;
        private DataColumn columnAssetDescription;
        private DataColumn columnAssetNumber;
        private DataColumn columnAsssetSerialNumber;
        private DataColumn columnAssetLocation;
        private DataColumn columnAssetOwner;
        private DataColumn columnCustomer_Phone;
        private DataColumn columnAddlEmails;
        private DataColumn columnReportedByName;
        private DataColumn columnReportedByEmail;
        private DataColumn columnReportedByPhone;

        public event SMTicketsRowChangeEventHandler SMTicketsRowChanging;
        public event SMTicketsRowChangeEventHandler SMTicketsRowChanged;
        public event SMTicketsRowChangeEventHandler SMTicketsRowDeleting;
        public event SMTicketsRowChangeEventHandler SMTicketsRowDeleted;

        public SMTicketsDataTable()
        {
            TableName = "SMTickets";
            BeginInit();
            InitClass();
            EndInit();
        }

        internal SMTicketsDataTable(DataTable table)
        {
            TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
                CaseSensitive = table.CaseSensitive;
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                Locale = table.Locale;
            if (table.Namespace != table.DataSet.Namespace)
                Namespace = table.Namespace;
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        protected SMTicketsDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitVars();
        }

        public DataColumn Pk_TicketColumn { get { return columnPk_Ticket; } }
        public DataColumn Ticket_IDColumn { get { return columnTicket_ID; } }
        public DataColumn Gen_TypeColumn { get { return columnGen_Type; } }
        public DataColumn Site_IDColumn { get { return columnSite_ID; } }
        public DataColumn Opened_DTColumn { get { return columnOpened_DT; } }
        public DataColumn AssigneeColumn { get { return columnAssignee; } }
        public DataColumn Priority_IDColumn { get { return columnPriority_ID; } }
        public DataColumn SummaryColumn { get { return columnSummary; } }
        public DataColumn System_NameColumn { get { return columnSystem_Name; } }
        public DataColumn IP_AddressColumn { get { return columnIP_Address; } }
        public DataColumn Status_IDColumn { get { return columnStatus_ID; } }
        public DataColumn Closed_DTColumn { get { return columnClosed_DT; } }
        public DataColumn Event_IDColumn { get { return columnEvent_ID; } }
        public DataColumn Modified_DTColumn { get { return columnModified_DT; } }
        public DataColumn Prev_AssigneeColumn { get { return columnPrev_Assignee; } }
        public DataColumn Estimated_HoursColumn { get { return columnEstimated_Hours; } }
        public DataColumn Total_Hours_SpentColumn { get { return columnTotal_Hours_Spent; } }
        public DataColumn Parent_IDColumn { get { return columnParent_ID; } }
        public DataColumn Est_Completion_DateColumn { get { return columnEst_Completion_Date; } }
        public DataColumn Suggested_LocationColumn { get { return columnSuggested_Location; } }
        public DataColumn Customer_NameColumn { get { return columnCustomer_Name; } }
        public DataColumn Customer_EmailColumn { get { return columnCustomer_Email; } }
        public DataColumn Customer_WinLoginColumn { get { return columnCustomer_WinLogin; } }
        public DataColumn RoomNumberColumn { get { return columnRoomNumber; } }
        public DataColumn parent_TicketIDColumn { get { return columnparent_TicketID; } }
        public DataColumn Event_Area_IDColumn { get { return columnEvent_Area_ID; } }
        public DataColumn Event_Definition_IDColumn { get { return columnEvent_Definition_ID; } }
        public DataColumn AssetDescriptionColumn { get { return columnAssetDescription; } }
        public DataColumn AssetNumberColumn { get { return columnAssetNumber; } }
        public DataColumn AsssetSerialNumberColumn { get { return columnAsssetSerialNumber; } }
        public DataColumn AssetLocationColumn { get { return columnAssetLocation; } }
        public DataColumn AssetOwnerColumn { get { return columnAssetOwner; } }
        public DataColumn Customer_PhoneColumn { get { return columnCustomer_Phone; } }
        public DataColumn AddlEmailsColumn { get { return columnAddlEmails; } }
        public DataColumn ReportedByNameColumn { get { return columnReportedByName; } }
        public DataColumn ReportedByEmailColumn { get { return columnReportedByEmail; } }
        public DataColumn ReportedByPhoneColumn { get { return columnReportedByPhone; } }

        [Browsable(false)]
        public int Count
        {
            get { return Rows.Count; }
        }

        public SMTicketsRow this[int index]
        {
            get { return (SMTicketsRow)Rows[index]; }
        }

        public void AddSMTicketsRow(SMTicketsRow row)
        {
            Rows.Add(row);
        }

        public SMTicketsRow AddSMTicketsRow(int Ticket_ID, string Gen_Type, string Site_ID, DateTime Opened_DT, string Assignee, int Priority_ID, string Summary, string System_Name, string IP_Address, string Status_ID, DateTime Closed_DT, int Event_ID, string Modified_DT, string Prev_Assignee, int Estimated_Hours, int Total_Hours_Spent, SMTicketsRow parentSMTicketsRowByFK_SMTickets_ParentID_PkTicket1, DateTime Est_Completion_Date, int Suggested_Location, string Customer_Name, string Customer_Email, string Customer_WinLogin, string RoomNumber, int parent_TicketID, int Event_Area_ID, int Event_Definition_ID, string AssetDescription, string AssetNumber, string AsssetSerialNumber, string AssetLocation, string AssetOwner, string Customer_Phone, string AddlEmails, string ReportedByName, string ReportedByEmail, string ReportedByPhone)
        {
            SMTicketsRow row = (SMTicketsRow)NewRow();
            object[] values = new object[]
            {
                null, Ticket_ID, Gen_Type, Site_ID, Opened_DT, Assignee, Priority_ID, Summary, System_Name, IP_Address,
                Status_ID, Closed_DT, Event_ID, Modified_DT, Prev_Assignee, Estimated_Hours, Total_Hours_Spent, null,
                Est_Completion_Date, Suggested_Location, Customer_Name, Customer_Email, Customer_WinLogin, RoomNumber,
                parent_TicketID, Event_Area_ID, Event_Definition_ID, AssetDescription, AssetNumber, AsssetSerialNumber,
                AssetLocation, AssetOwner, Customer_Phone, AddlEmails, ReportedByName, ReportedByEmail, ReportedByPhone
            };
            if (parentSMTicketsRowByFK_SMTickets_ParentID_PkTicket1 != null)
                values[17] = parentSMTicketsRowByFK_SMTickets_ParentID_PkTicket1[0];
            row.ItemArray = values;
            Rows.Add(row);
            return row;
        }

        public SMTicketsRow FindByPk_Ticket(int Pk_Ticket)
        {
            return (SMTicketsRow)Rows.Find(new object[] { Pk_Ticket });
        }

        public override DataTable Clone()
        {
            SMTicketsDataTable copy = (SMTicketsDataTable)base.Clone();
            copy.InitVars();
            return copy;
        }

        protected override DataTable CreateInstance()
        {
            return new SMTicketsDataTable();
        }

        internal void InitVars()
        {
            columnPk_Ticket = Columns["Pk_Ticket"];
            columnTicket_ID = Columns["Ticket_ID"];
            columnGen_Type = Columns["Gen_Type"];
            columnSite_ID = Columns["Site_ID"];
            columnOpened_DT = Columns["Opened_DT"];
            columnAssignee = Columns["Assignee"];
            columnPriority_ID = Columns["Priority_ID"];
            columnSummary = Columns["Summary"];
            columnSystem_Name = Columns["System_Name"];
            columnIP_Address = Columns["IP_Address"];
            columnStatus_ID = Columns["Status_ID"];
            columnClosed_DT = Columns["Closed_DT"];
            columnEvent_ID = Columns["Event_ID"];
            columnModified_DT = Columns["Modified_DT"];
            columnPrev_Assignee = Columns["Prev_Assignee"];
            columnEstimated_Hours = Columns["Estimated_Hours"];
            columnTotal_Hours_Spent = Columns["Total_Hours_Spent"];
            columnParent_ID = Columns["Parent_ID"];
            columnEst_Completion_Date = Columns["Est_Completion_Date"];
            columnSuggested_Location = Columns["Suggested_Location"];
            columnCustomer_Name = Columns["Customer_Name"];
            columnCustomer_Email = Columns["Customer_Email"];
            columnCustomer_WinLogin = Columns["Customer_WinLogin"];
            columnRoomNumber = Columns["RoomNumber"];
            columnparent_TicketID = Columns["parent_TicketID"];
            columnEvent_Area_ID = Columns["Event_Area_ID"];
            columnEvent_Definition_ID = Columns["Event_Definition_ID"];
            columnAssetDescription = Columns["AssetDescription"];
            columnAssetNumber = Columns["AssetNumber"];
            columnAsssetSerialNumber = Columns["AsssetSerialNumber"];
            columnAssetLocation = Columns["AssetLocation"];
            columnAssetOwner = Columns["AssetOwner"];
            columnCustomer_Phone = Columns["Customer_Phone"];
            columnAddlEmails = Columns["AddlEmails"];
            columnReportedByName = Columns["ReportedByName"];
            columnReportedByEmail = Columns["ReportedByEmail"];
            columnReportedByPhone = Columns["ReportedByPhone"];
        }

        private DataColumn AddColumn(string name, Type type)
        {
            DataColumn column = new DataColumn(name, type, null, MappingType.Element);
            Columns.Add(column);
            return column;
        }

        private void InitClass()
        {
            columnPk_Ticket = AddColumn("Pk_Ticket", typeof(int));
            columnTicket_ID = AddColumn("Ticket_ID", typeof(int));
            columnGen_Type = AddColumn("Gen_Type", typeof(string));
            columnSite_ID = AddColumn("Site_ID", typeof(string));
            columnOpened_DT = AddColumn("Opened_DT", typeof(DateTime));
            columnAssignee = AddColumn("Assignee", typeof(string));
            columnPriority_ID = AddColumn("Priority_ID", typeof(int));
            columnSummary = AddColumn("Summary", typeof(string));
            columnSystem_Name = AddColumn("System_Name", typeof(string));
            columnIP_Address = AddColumn("IP_Address", typeof(string));
            columnStatus_ID = AddColumn("Status_ID", typeof(string));
            columnClosed_DT = AddColumn("Closed_DT", typeof(DateTime));
            columnEvent_ID = AddColumn("Event_ID", typeof(int));
            columnModified_DT = AddColumn("Modified_DT", typeof(string));
            columnPrev_Assignee = AddColumn("Prev_Assignee", typeof(string));
            columnEstimated_Hours = AddColumn("Estimated_Hours", typeof(int));
            columnTotal_Hours_Spent = AddColumn("Total_Hours_Spent", typeof(int));
            columnParent_ID = AddColumn("Parent_ID", typeof(int));
            columnEst_Completion_Date = AddColumn("Est_Completion_Date", typeof(DateTime));
            columnSuggested_Location = AddColumn("Suggested_Location", typeof(int));
            columnCustomer_Name = AddColumn("Customer_Name", typeof(string));
            columnCustomer_Email = AddColumn("Customer_Email", typeof(string));
            columnCustomer_WinLogin = AddColumn("Customer_WinLogin", typeof(string));
            columnRoomNumber = AddColumn("RoomNumber", typeof(string));
            columnparent_TicketID = AddColumn("parent_TicketID", typeof(int));
            columnEvent_Area_ID = AddColumn("Event_Area_ID", typeof(int));
            columnEvent_Definition_ID = AddColumn("Event_Definition_ID", typeof(int));
            columnAssetDescription = AddColumn("AssetDescription", typeof(string));
            columnAssetNumber = AddColumn("AssetNumber", typeof(string));
            columnAsssetSerialNumber = AddColumn("AsssetSerialNumber", typeof(string));
            columnAssetLocation = AddColumn("AssetLocation", typeof(string));
            columnAssetOwner = AddColumn("AssetOwner", typeof(string));
            columnCustomer_Phone = AddColumn("Customer_Phone", typeof(string));
            columnAddlEmails = AddColumn("AddlEmails", typeof(string));
            columnReportedByName = AddColumn("ReportedByName", typeof(string));
            columnReportedByEmail = AddColumn("ReportedByEmail", typeof(string));
            columnReportedByPhone = AddColumn("ReportedByPhone", typeof(string));
            Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnPk_Ticket }, true));
            columnPk_Ticket.AutoIncrement = true;
            columnPk_Ticket.AutoIncrementSeed = -1;
            columnPk_Ticket.AutoIncrementStep = -1;
            columnPk_Ticket.AllowDBNull = false;
            columnPk_Ticket.ReadOnly = true;
            columnPk_Ticket.Unique = true;
            columnTicket_ID.AllowDBNull = false;
            columnGen_Type.AllowDBNull = false;
            columnGen_Type.MaxLength = 1;
            columnSite_ID.AllowDBNull = false;
            columnSite_ID.MaxLength = 50;
            columnAssignee.MaxLength = int.MaxValue;
            columnSummary.MaxLength = int.MaxValue;
            columnSystem_Name.MaxLength = 50;
            columnIP_Address.MaxLength = 15;
            columnStatus_ID.AllowDBNull = false;
            columnStatus_ID.MaxLength = 1;
            columnEvent_ID.AllowDBNull = false;
            columnModified_DT.MaxLength = 50;
            columnPrev_Assignee.MaxLength = 50;
            columnCustomer_Name.MaxLength = 255;
            columnCustomer_Email.MaxLength = 255;
            columnCustomer_WinLogin.MaxLength = 255;
            columnRoomNumber.MaxLength = 20;
            columnAssetDescription.MaxLength = int.MaxValue;
            columnAssetNumber.MaxLength = 200;
            columnAsssetSerialNumber.MaxLength = 200;
            columnAssetLocation.MaxLength = 200;
            columnAssetOwner.MaxLength = 200;
            columnCustomer_Phone.MaxLength = 255;
            columnAddlEmails.MaxLength = 255;
            columnReportedByName.MaxLength = 255;
            columnReportedByEmail.MaxLength = 255;
            columnReportedByPhone.MaxLength = 255;
        }

        public SMTicketsRow NewSMTicketsRow()
        {
            return (SMTicketsRow)NewRow();
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SMTicketsRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(SMTicketsRow);
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (SMTicketsRowChanged != null)
                SMTicketsRowChanged(this, new SMTicketsRowChangeEvent((SMTicketsRow)e.Row, e.Action));
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (SMTicketsRowChanging != null)
                SMTicketsRowChanging(this, new SMTicketsRowChangeEvent((SMTicketsRow)e.Row, e.Action));
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (SMTicketsRowDeleted != null)
                SMTicketsRowDeleted(this, new SMTicketsRowChangeEvent((SMTicketsRow)e.Row, e.Action));
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (SMTicketsRowDeleting != null)
                SMTicketsRowDeleting(this, new SMTicketsRowChangeEvent((SMTicketsRow)e.Row, e.Action));
        }

        public void RemoveSMTicketsRow(SMTicketsRow row)
        {
            Rows.Remove(row);
        }

        public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
        {
            return GetTableSchemaType(xs, "SMTicketsDataTable");
        }
    }

    #endregion

    #region SMTicket_Comments row

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class SMTicket_CommentsRow : DataRow
    {
        private SMTicket_CommentsDataTable tableSMTicket_Comments;

        internal SMTicket_CommentsRow(DataRowBuilder rb)
            : base(rb)
        {
            tableSMTicket_Comments = (SMTicket_CommentsDataTable)Table;
        }

        private object GetNullable(DataColumn column, string columnName)
        {
            object value = this[column];
            if (value is DBNull)
                throw new StrongTypingException("The value for column '" + columnName + "' in table 'SMTicket_Comments' is DBNull.", new InvalidCastException());
            return value;
        }

        public int Pk_Comment
        {
            get { return (int)this[tableSMTicket_Comments.Pk_CommentColumn]; }
            set { this[tableSMTicket_Comments.Pk_CommentColumn] = value; }
        }

        public int Pk_Ticket
        {
            get { return (int)this[tableSMTicket_Comments.Pk_TicketColumn]; }
            set { this[tableSMTicket_Comments.Pk_TicketColumn] = value; }
        }

        public int Pk_User
        {
            get { return (int)GetNullable(tableSMTicket_Comments.Pk_UserColumn, "Pk_User"); }
            set { this[tableSMTicket_Comments.Pk_UserColumn] = value; }
        }

        public string Comment
        {
            get { return (string)GetNullable(tableSMTicket_Comments.CommentColumn, "Comment"); }
            set { this[tableSMTicket_Comments.CommentColumn] = value; }
        }

        public string Modified_DT
        {
            get { return (string)GetNullable(tableSMTicket_Comments.Modified_DTColumn, "Modified_DT"); }
            set { this[tableSMTicket_Comments.Modified_DTColumn] = value; }
        }

        public int Hours_Spent
        {
            get { return (int)GetNullable(tableSMTicket_Comments.Hours_SpentColumn, "Hours_Spent"); }
            set { this[tableSMTicket_Comments.Hours_SpentColumn] = value; }
        }

        public int Privacy
        {
            get { return (int)GetNullable(tableSMTicket_Comments.PrivacyColumn, "Privacy"); }
            set { this[tableSMTicket_Comments.PrivacyColumn] = value; }
        }

        public SMTicketsRow SMTicketsRow
        {
            get { return (SMTicketsRow)GetParentRow(Table.ParentRelations["FK__SMTicket___Pk_Ti__10E07F161"]); }
            set { SetParentRow(value, Table.ParentRelations["FK__SMTicket___Pk_Ti__10E07F161"]); }
        }

        public bool IsPk_UserNull() { return IsNull(tableSMTicket_Comments.Pk_UserColumn); }
        public void SetPk_UserNull() { this[tableSMTicket_Comments.Pk_UserColumn] = Convert.DBNull; }
        public bool IsCommentNull() { return IsNull(tableSMTicket_Comments.CommentColumn); }
        public void SetCommentNull() { this[tableSMTicket_Comments.CommentColumn] = Convert.DBNull; }
        public bool IsModified_DTNull() { return IsNull(tableSMTicket_Comments.Modified_DTColumn); }
        public void SetModified_DTNull() { this[tableSMTicket_Comments.Modified_DTColumn] = Convert.DBNull; }
        public bool IsHours_SpentNull() { return IsNull(tableSMTicket_Comments.Hours_SpentColumn); }
        public void SetHours_SpentNull() { this[tableSMTicket_Comments.Hours_SpentColumn] = Convert.DBNull; }
        public bool IsPrivacyNull() { return IsNull(tableSMTicket_Comments.PrivacyColumn); }
        public void SetPrivacyNull() { this[tableSMTicket_Comments.PrivacyColumn] = Convert.DBNull; }
    }

    #endregion

    #region SMTickets row

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class SMTicketsRow : DataRow
    {
        private SMTicketsDataTable tableSMTickets;

        internal SMTicketsRow(DataRowBuilder rb)
            : base(rb)
        {
            tableSMTickets = (SMTicketsDataTable)Table;
        }

        private object GetNullable(DataColumn column, string columnName)
        {
            object value = this[column];
            if (value is DBNull)
                throw new StrongTypingException("The value for column '" + columnName + "' in table 'SMTickets' is DBNull.", new InvalidCastException());
            return value;
        }

        public int Pk_Ticket
        {
            get { return (int)this[tableSMTickets.Pk_TicketColumn]; }
            set { this[tableSMTickets.Pk_TicketColumn] = value; }
        }

        public int Ticket_ID
        {
            get { return (int)this[tableSMTickets.Ticket_IDColumn]; }
            set { this[tableSMTickets.Ticket_IDColumn] = value; }
        }

        public string Gen_Type
        {
            get { return (string)this[tableSMTickets.Gen_TypeColumn]; }
            set { this[tableSMTickets.Gen_TypeColumn] = value; }
        }

        public string Site_ID
        {
            get { return (string)this[tableSMTickets.Site_IDColumn]; }
            set { this[tableSMTickets.Site_IDColumn] = value; }
        }

        public DateTime Opened_DT
        {
            get { return (DateTime)GetNullable(tableSMTickets.Opened_DTColumn, "Opened_DT"); }
            set { this[tableSMTickets.Opened_DTColumn] = value; }
        }

        public string Assignee
        {
            get { return (string)GetNullable(tableSMTickets.AssigneeColumn, "Assignee"); }
            set { this[tableSMTickets.AssigneeColumn] = value; }
        }

        public int Priority_ID
        {
            get { return (int)GetNullable(tableSMTickets.Priority_IDColumn, "Priority_ID"); }
            set { this[tableSMTickets.Priority_IDColumn] = value; }
        }

        public string Summary
        {
            get { return (string)GetNullable(tableSMTickets.SummaryColumn, "Summary"); }
            set { this[tableSMTickets.SummaryColumn] = value; }
        }

        public string System_Name
        {
            get { return (string)GetNullable(tableSMTickets.System_NameColumn, "System_Name"); }
            set { this[tableSMTickets.System_NameColumn] = value; }
        }

        public string IP_Address
        {
            get { return (string)GetNullable(tableSMTickets.IP_AddressColumn, "IP_Address"); }
            set { this[tableSMTickets.IP_AddressColumn] = value; }
        }

        public string Status_ID
        {
            get { return (string)this[tableSMTickets.Status_IDColumn]; }
            set { this[tableSMTickets.Status_IDColumn] = value; }
        }

        public DateTime Closed_DT
        {
            get { return (DateTime)GetNullable(tableSMTickets.Closed_DTColumn, "Closed_DT"); }
            set { this[tableSMTickets.Closed_DTColumn] = value; }
        }

        public int Event_ID
        {
            get { return (int)this[tableSMTickets.Event_IDColumn]; }
            set { this[tableSMTickets.Event_IDColumn] = value; }
        }

        public string Modified_DT
        {
            get { return (string)GetNullable(tableSMTickets.Modified_DTColumn, "Modified_DT"); }
            set { this[tableSMTickets.Modified_DTColumn] = value; }
        }

        public string Prev_Assignee
        {
            get { return (string)GetNullable(tableSMTickets.Prev_AssigneeColumn, "Prev_Assignee"); }
            set { this[tableSMTickets.Prev_AssigneeColumn] = value; }
        }

        public int Estimated_Hours
        {
            get { return (int)GetNullable(tableSMTickets.Estimated_HoursColumn, "Estimated_Hours"); }
            set { this[tableSMTickets.Estimated_HoursColumn] = value; }
        }

        public int Total_Hours_Spent
        {
            get { return (int)GetNullable(tableSMTickets.Total_Hours_SpentColumn, "Total_Hours_Spent"); }
            set { this[tableSMTickets.Total_Hours_SpentColumn] = value; }
        }

        public int Parent_ID
        {
            get { return (int)GetNullable(tableSMTickets.Parent_IDColumn, "Parent_ID"); }
            set { this[tableSMTickets.Parent_IDColumn] = value; }
        }

        public DateTime Est_Completion_Date
        {
            get { return (DateTime)GetNullable(tableSMTickets.Est_Completion_DateColumn, "Est_Completion_Date"); }
            set { this[tableSMTickets.Est_Completion_DateColumn] = value; }
        }

        public int Suggested_Location
        {
            get { return (int)GetNullable(tableSMTickets.Suggested_LocationColumn, "Suggested_Location"); }
            set { this[tableSMTickets.Suggested_LocationColumn] = value; }
        }

        public string Customer_Name
        {
            get { return (string)GetNullable(tableSMTickets.Customer_NameColumn, "Customer_Name"); }
            set { this[tableSMTickets.Customer_NameColumn] = value; }
        }

        public string Customer_Email
        {
            get { return (string)GetNullable(tableSMTickets.Customer_EmailColumn, "Customer_Email"); }
            set { this[tableSMTickets.Customer_EmailColumn] = value; }
        }

        public string Customer_WinLogin
        {
            get { return (string)GetNullable(tableSMTickets.Customer_WinLoginColumn, "Customer_WinLogin"); }
            set { this[tableSMTickets.Customer_WinLoginColumn] = value; }
        }

        public string RoomNumber
        {
            get { return (string)GetNullable(tableSMTickets.RoomNumberColumn, "RoomNumber"); }
            set { this[tableSMTickets.RoomNumberColumn] = value; }
        }

        public int parent_TicketID
        {
            get { return (int)GetNullable(tableSMTickets.parent_TicketIDColumn, "parent_TicketID"); }
            set { this[tableSMTickets.parent_TicketIDColumn] = value; }
        }

        public int Event_Area_ID
        {
            get { return (int)GetNullable(tableSMTickets.Event_Area_IDColumn, "Event_Area_ID"); }
            set { this[tableSMTickets.Event_Area_IDColumn] = value; }
        }

        public int Event_Definition_ID
        {
            get { return (int)GetNullable(tableSMTickets.Event_Definition_IDColumn, "Event_Definition_ID"); }
            set { this[tableSMTickets.Event_Definition_IDColumn] = value; }
        }

        public string AssetDescription
        {
            get { return (string)GetNullable(tableSMTickets.AssetDescriptionColumn, "AssetDescription"); }
            set { this[tableSMTickets.AssetDescriptionColumn] = value; }
        }

        public string AssetNumber
        {
            get { return (string)GetNullable(tableSMTickets.AssetNumberColumn, "AssetNumber"); }
            set { this[tableSMTickets.AssetNumberColumn] = value; }
        }

        public string AsssetSerialNumber
        {
            get { return (string)GetNullable(tableSMTickets.AsssetSerialNumberColumn, "AsssetSerialNumber"); }
            set { this[tableSMTickets.AsssetSerialNumberColumn] = value; }
        }

        public string AssetLocation
        {
            get { return (string)GetNullable(tableSMTickets.AssetLocationColumn, "AssetLocation"); }
            set { this[tableSMTickets.AssetLocationColumn] = value; }
        }

        public string AssetOwner
        {
            get { return (string)GetNullable(tableSMTickets.AssetOwnerColumn, "AssetOwner"); }
            set { this[tableSMTickets.AssetOwnerColumn] = value; }
        }

        public string Customer_Phone
        {
            get { return (string)GetNullable(tableSMTickets.Customer_PhoneColumn, "Customer_Phone"); }
            set { this[tableSMTickets.Customer_PhoneColumn] = value; }
        }

        public string AddlEmails
        {
            get { return (string)GetNullable(tableSMTickets.AddlEmailsColumn, "AddlEmails"); }
            set { this[tableSMTickets.AddlEmailsColumn] = value; }
        }

        public string ReportedByName
        {
            get { return (string)GetNullable(tableSMTickets.ReportedByNameColumn, "ReportedByName"); }
            set { this[tableSMTickets.ReportedByNameColumn] = value; }
        }

        public string ReportedByEmail
        {
            get { return (string)GetNullable(tableSMTickets.ReportedByEmailColumn, "ReportedByEmail"); }
            set { this[tableSMTickets.ReportedByEmailColumn] = value; }
        }

        public string ReportedByPhone
        {
            get { return (string)GetNullable(tableSMTickets.ReportedByPhoneColumn, "ReportedByPhone"); }
            set { this[tableSMTickets.ReportedByPhoneColumn] = value; }
        }

        public SMTicketsRow SMTicketsRowParent
        {
            get { return (SMTicketsRow)GetParentRow(Table.ParentRelations["FK_SMTickets_ParentID_PkTicket1"]); }
            set { SetParentRow(value, Table.ParentRelations["FK_SMTickets_ParentID_PkTicket1"]); }
        }

        public bool IsOpened_DTNull() { return IsNull(tableSMTickets.Opened_DTColumn); }
        public void SetOpened_DTNull() { this[tableSMTickets.Opened_DTColumn] = Convert.DBNull; }
        public bool IsAssigneeNull() { return IsNull(tableSMTickets.AssigneeColumn); }
        public void SetAssigneeNull() { this[tableSMTickets.AssigneeColumn] = Convert.DBNull; }
        public bool IsPriority_IDNull() { return IsNull(tableSMTickets.Priority_IDColumn); }
        public void SetPriority_IDNull() { this[tableSMTickets.Priority_IDColumn] = Convert.DBNull; }
        public bool IsSummaryNull() { return IsNull(tableSMTickets.SummaryColumn); }
        public void SetSummaryNull() { this[tableSMTickets.SummaryColumn] = Convert.DBNull; }
        public bool IsSystem_NameNull() { return IsNull(tableSMTickets.System_NameColumn); }
        public void SetSystem_NameNull() { this[tableSMTickets.System_NameColumn] = Convert.DBNull; }
        public bool IsIP_AddressNull() { return IsNull(tableSMTickets.IP_AddressColumn); }
        public void SetIP_AddressNull() { this[tableSMTickets.IP_AddressColumn] = Convert.DBNull; }
        public bool IsClosed_DTNull() { return IsNull(tableSMTickets.Closed_DTColumn); }
        public void SetClosed_DTNull() { this[tableSMTickets.Closed_DTColumn] = Convert.DBNull; }
        public bool IsModified_DTNull() { return IsNull(tableSMTickets.Modified_DTColumn); }
        public void SetModified_DTNull() { this[tableSMTickets.Modified_DTColumn] = Convert.DBNull; }
        public bool IsPrev_AssigneeNull() { return IsNull(tableSMTickets.Prev_AssigneeColumn); }
        public void SetPrev_AssigneeNull() { this[tableSMTickets.Prev_AssigneeColumn] = Convert.DBNull; }
        public bool IsEstimated_HoursNull() { return IsNull(tableSMTickets.Estimated_HoursColumn); }
        public void SetEstimated_HoursNull() { this[tableSMTickets.Estimated_HoursColumn] = Convert.DBNull; }
        public bool IsTotal_Hours_SpentNull() { return IsNull(tableSMTickets.Total_Hours_SpentColumn); }
        public void SetTotal_Hours_SpentNull() { this[tableSMTickets.Total_Hours_SpentColumn] = Convert.DBNull; }
        public bool IsParent_IDNull() { return IsNull(tableSMTickets.Parent_IDColumn); }
        public void SetParent_IDNull() { this[tableSMTickets.Parent_IDColumn] = Convert.DBNull; }
        public bool IsEst_Completion_DateNull() { return IsNull(tableSMTickets.Est_Completion_DateColumn); }
        public void SetEst_Completion_DateNull() { this[tableSMTickets.Est_Completion_DateColumn] = Convert.DBNull; }
        public bool IsSuggested_LocationNull() { return IsNull(tableSMTickets.Suggested_LocationColumn); }
        public void SetSuggested_LocationNull() { this[tableSMTickets.Suggested_LocationColumn] = Convert.DBNull; }
        public bool IsCustomer_NameNull() { return IsNull(tableSMTickets.Customer_NameColumn); }
        public void SetCustomer_NameNull() { this[tableSMTickets.Customer_NameColumn] = Convert.DBNull; }
        public bool IsCustomer_EmailNull() { return IsNull(tableSMTickets.Customer_EmailColumn); }
        public void SetCustomer_EmailNull() { this[tableSMTickets.Customer_EmailColumn] = Convert.DBNull; }
        public bool IsCustomer_WinLoginNull() { return IsNull(tableSMTickets.Customer_WinLoginColumn); }
        public void SetCustomer_WinLoginNull() { this[tableSMTickets.Customer_WinLoginColumn] = Convert.DBNull; }
        public bool IsRoomNumberNull() { return IsNull(tableSMTickets.RoomNumberColumn); }
        public void SetRoomNumberNull() { this[tableSMTickets.RoomNumberColumn] = Convert.DBNull; }
        public bool Isparent_TicketIDNull() { return IsNull(tableSMTickets.parent_TicketIDColumn); }
        public void Setparent_TicketIDNull() { this[tableSMTickets.parent_TicketIDColumn] = Convert.DBNull; }
        public bool IsEvent_Area_IDNull() { return IsNull(tableSMTickets.Event_Area_IDColumn); }
        public void SetEvent_Area_IDNull() { this[tableSMTickets.Event_Area_IDColumn] = Convert.DBNull; }
        public bool IsEvent_Definition_IDNull() { return IsNull(tableSMTickets.Event_Definition_IDColumn); }
        public void SetEvent_Definition_IDNull() { this[tableSMTickets.Event_Definition_IDColumn] = Convert.DBNull; }
        public bool IsAssetDescriptionNull() { return IsNull(tableSMTickets.AssetDescriptionColumn); }
        public void SetAssetDescriptionNull() { this[tableSMTickets.AssetDescriptionColumn] = Convert.DBNull; }
        public bool IsAssetNumberNull() { return IsNull(tableSMTickets.AssetNumberColumn); }
        public void SetAssetNumberNull() { this[tableSMTickets.AssetNumberColumn] = Convert.DBNull; }
        public bool IsAsssetSerialNumberNull() { return IsNull(tableSMTickets.AsssetSerialNumberColumn); }
        public void SetAsssetSerialNumberNull() { this[tableSMTickets.AsssetSerialNumberColumn] = Convert.DBNull; }
        public bool IsAssetLocationNull() { return IsNull(tableSMTickets.AssetLocationColumn); }
        public void SetAssetLocationNull() { this[tableSMTickets.AssetLocationColumn] = Convert.DBNull; }
        public bool IsAssetOwnerNull() { return IsNull(tableSMTickets.AssetOwnerColumn); }
        public void SetAssetOwnerNull() { this[tableSMTickets.AssetOwnerColumn] = Convert.DBNull; }
        public bool IsCustomer_PhoneNull() { return IsNull(tableSMTickets.Customer_PhoneColumn); }
        public void SetCustomer_PhoneNull() { this[tableSMTickets.Customer_PhoneColumn] = Convert.DBNull; }
        public bool IsAddlEmailsNull() { return IsNull(tableSMTickets.AddlEmailsColumn); }
        public void SetAddlEmailsNull() { this[tableSMTickets.AddlEmailsColumn] = Convert.DBNull; }
        public bool IsReportedByNameNull() { return IsNull(tableSMTickets.ReportedByNameColumn); }
        public void SetReportedByNameNull() { this[tableSMTickets.ReportedByNameColumn] = Convert.DBNull; }
        public bool IsReportedByEmailNull() { return IsNull(tableSMTickets.ReportedByEmailColumn); }
        public void SetReportedByEmailNull() { this[tableSMTickets.ReportedByEmailColumn] = Convert.DBNull; }
        public bool IsReportedByPhoneNull() { return IsNull(tableSMTickets.ReportedByPhoneColumn); }
        public void SetReportedByPhoneNull() { this[tableSMTickets.ReportedByPhoneColumn] = Convert.DBNull; }

        public SMTicket_CommentsRow[] GetSMTicket_CommentsRows()
        {
            DataRelation relation = Table.ChildRelations["FK__SMTicket___Pk_Ti__10E07F161"];
            if (relation == null)
                return new SMTicket_CommentsRow[0];
            return (SMTicket_CommentsRow[])GetChildRows(relation);
        }

        public SMTicketsRow[] GetSMTicketsRows()
        {
            DataRelation relation = Table.ChildRelations["FK_SMTickets_ParentID_PkTicket1"];
            if (relation == null)
                return new SMTicketsRow[0];
            return (SMTicketsRow[])GetChildRows(relation);
        }
    }

    #endregion

    #region Row change events

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class SMTicket_CommentsRowChangeEvent : EventArgs
    {
        private SMTicket_CommentsRow eventRow;
        private DataRowAction eventAction;

        public SMTicket_CommentsRowChangeEvent(SMTicket_CommentsRow row, DataRowAction action)
        {
            eventRow = row;
            eventAction = action;
        }

        public SMTicket_CommentsRow Row
        {
            get { return eventRow; }
        }

        public DataRowAction Action
        {
            get { return eventAction; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class SMTicketsRowChangeEvent : EventArgs
    {
        private SMTicketsRow eventRow;
        private DataRowAction eventAction;

        public SMTicketsRowChangeEvent(SMTicketsRow row, DataRowAction action)
        {
            eventRow = row;
            eventAction = action;
        }

        public SMTicketsRow Row
        {
            get { return eventRow; }
        }

        public DataRowAction Action
        {
            get { return eventAction; }
        }
    }

    public delegate void SMTicket_CommentsRowChangeEventHandler(object sender, SMTicket_CommentsRowChangeEvent e);

    public delegate void SMTicketsRowChangeEventHandler(object sender, SMTicketsRowChangeEvent e);

    #endregion
}
