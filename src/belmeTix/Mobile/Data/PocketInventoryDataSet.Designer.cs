namespace belmeTix.Mobile.Data {
    public partial class PocketInventoryDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Mobile_PO_SummaryDataTable : global::System.Data.TypedTableBase<Mobile_PO_SummaryRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryDataTable() {
                this.TableName = "Mobile_PO_Summary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_PO_SummaryDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PO_NumberColumn {
                get {
                    return this.columnPO_Number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateTimeColumn {
                get {
                    return this.columnDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferenceColumn {
                get {
                    return this.columnReference;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_NumberColumn {
                get {
                    return this.columnVendor_Number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Total_CostColumn {
                get {
                    return this.columnTotal_Cost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Total_Cost_ReceivedColumn {
                get {
                    return this.columnTotal_Cost_Received;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermsColumn {
                get {
                    return this.columnTerms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Due_DateColumn {
                get {
                    return this.columnDue_Date;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ship_ViaColumn {
                get {
                    return this.columnShip_Via;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipTo_1Column {
                get {
                    return this.columnShipTo_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipTo_2Column {
                get {
                    return this.columnShipTo_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipTo_3Column {
                get {
                    return this.columnShipTo_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipTo_4Column {
                get {
                    return this.columnShipTo_4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipTo_5Column {
                get {
                    return this.columnShipTo_5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstructionsColumn {
                get {
                    return this.columnInstructions;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last_ModifiedColumn {
                get {
                    return this.columnLast_Modified;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirtyColumn {
                get {
                    return this.columnDirty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cashier_IDColumn {
                get {
                    return this.columnCashier_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Billable_DepartmentColumn {
                get {
                    return this.columnBillable_Department;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipTo_DestinationColumn {
                get {
                    return this.columnShipTo_Destination;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ordering_ModeColumn {
                get {
                    return this.columnOrdering_Mode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fully_AuthorizedColumn {
                get {
                    return this.columnFully_Authorized;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Print_Notes_On_POColumn {
                get {
                    return this.columnPrint_Notes_On_PO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cancel_DateColumn {
                get {
                    return this.columnCancel_Date;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Total_ChargesColumn {
                get {
                    return this.columnTotal_Charges;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fully_PaidColumn {
                get {
                    return this.columnFully_Paid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POTypeColumn {
                get {
                    return this.columnPOType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceIDColumn {
                get {
                    return this.columnDeviceID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChangedColumn {
                get {
                    return this.columnChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DistributorColumn {
                get {
                    return this.columnDistributor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Order_ReasonColumn {
                get {
                    return this.columnOrder_Reason;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRow this[int index] {
                get {
                    return ((Mobile_PO_SummaryRow)(this.Rows[index]));
                }
            }

            public event Mobile_PO_SummaryRowChangeEventHandler Mobile_PO_SummaryRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.v += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.v -= value;
                }
            }

            public event Mobile_PO_SummaryRowChangeEventHandler Mobile_PO_SummaryRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.w += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.w -= value;
                }
            }

            public event Mobile_PO_SummaryRowChangeEventHandler Mobile_PO_SummaryRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.x += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.x -= value;
                }
            }

            public event Mobile_PO_SummaryRowChangeEventHandler Mobile_PO_SummaryRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.y += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.y -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMobile_PO_SummaryRow(Mobile_PO_SummaryRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRow AddMobile_PO_SummaryRow(long PO_Number, string Store_ID, System.DateTime DateTime, string Reference, string Vendor_Number, decimal Total_Cost, decimal Total_Cost_Received, string Terms, System.DateTime Due_Date, string Ship_Via, string ShipTo_1, string ShipTo_2, string ShipTo_3, string ShipTo_4, string ShipTo_5, string Instructions, string Status, System.DateTime Last_Modified, bool Dirty, string Cashier_ID, string Billable_Department, string ShipTo_Destination, short Ordering_Mode, bool Fully_Authorized, bool Print_Notes_On_PO, System.DateTime Cancel_Date, decimal Total_Charges, bool Fully_Paid, int POType, string DeviceID, bool IsChanged, string Distributor, string Order_Reason) {
                Mobile_PO_SummaryRow rowMobile_PO_SummaryRow = ((Mobile_PO_SummaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PO_Number,
                        Store_ID,
                        DateTime,
                        Reference,
                        Vendor_Number,
                        Total_Cost,
                        Total_Cost_Received,
                        Terms,
                        Due_Date,
                        Ship_Via,
                        ShipTo_1,
                        ShipTo_2,
                        ShipTo_3,
                        ShipTo_4,
                        ShipTo_5,
                        Instructions,
                        Status,
                        Last_Modified,
                        Dirty,
                        Cashier_ID,
                        Billable_Department,
                        ShipTo_Destination,
                        Ordering_Mode,
                        Fully_Authorized,
                        Print_Notes_On_PO,
                        Cancel_Date,
                        Total_Charges,
                        Fully_Paid,
                        POType,
                        DeviceID,
                        IsChanged,
                        Distributor,
                        Order_Reason};
                rowMobile_PO_SummaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMobile_PO_SummaryRow);
                return rowMobile_PO_SummaryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRow FindByPO_NumberStore_IDDeviceID(long PO_Number, string Store_ID, string DeviceID) {
                return ((Mobile_PO_SummaryRow)(this.Rows.Find(new object[] {
                            PO_Number,
                            Store_ID,
                            DeviceID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Mobile_PO_SummaryDataTable cln = ((Mobile_PO_SummaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Mobile_PO_SummaryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPO_Number = base.Columns["PO_Number"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnDateTime = base.Columns["DateTime"];
                this.columnReference = base.Columns["Reference"];
                this.columnVendor_Number = base.Columns["Vendor_Number"];
                this.columnTotal_Cost = base.Columns["Total_Cost"];
                this.columnTotal_Cost_Received = base.Columns["Total_Cost_Received"];
                this.columnTerms = base.Columns["Terms"];
                this.columnDue_Date = base.Columns["Due_Date"];
                this.columnShip_Via = base.Columns["Ship_Via"];
                this.columnShipTo_1 = base.Columns["ShipTo_1"];
                this.columnShipTo_2 = base.Columns["ShipTo_2"];
                this.columnShipTo_3 = base.Columns["ShipTo_3"];
                this.columnShipTo_4 = base.Columns["ShipTo_4"];
                this.columnShipTo_5 = base.Columns["ShipTo_5"];
                this.columnInstructions = base.Columns["Instructions"];
                this.columnStatus = base.Columns["Status"];
                this.columnLast_Modified = base.Columns["Last_Modified"];
                this.columnDirty = base.Columns["Dirty"];
                this.columnCashier_ID = base.Columns["Cashier_ID"];
                this.columnBillable_Department = base.Columns["Billable_Department"];
                this.columnShipTo_Destination = base.Columns["ShipTo_Destination"];
                this.columnOrdering_Mode = base.Columns["Ordering_Mode"];
                this.columnFully_Authorized = base.Columns["Fully_Authorized"];
                this.columnPrint_Notes_On_PO = base.Columns["Print_Notes_On_PO"];
                this.columnCancel_Date = base.Columns["Cancel_Date"];
                this.columnTotal_Charges = base.Columns["Total_Charges"];
                this.columnFully_Paid = base.Columns["Fully_Paid"];
                this.columnPOType = base.Columns["POType"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnChanged = base.Columns["IsChanged"];
                this.columnDistributor = base.Columns["Distributor"];
                this.columnOrder_Reason = base.Columns["Order_Reason"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPO_Number = new global::System.Data.DataColumn("PO_Number", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPO_Number);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnDateTime = new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime);
                this.columnReference = new global::System.Data.DataColumn("Reference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReference);
                this.columnVendor_Number = new global::System.Data.DataColumn("Vendor_Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Number);
                this.columnTotal_Cost = new global::System.Data.DataColumn("Total_Cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_Cost);
                this.columnTotal_Cost_Received = new global::System.Data.DataColumn("Total_Cost_Received", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_Cost_Received);
                this.columnTerms = new global::System.Data.DataColumn("Terms", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerms);
                this.columnDue_Date = new global::System.Data.DataColumn("Due_Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDue_Date);
                this.columnShip_Via = new global::System.Data.DataColumn("Ship_Via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShip_Via);
                this.columnShipTo_1 = new global::System.Data.DataColumn("ShipTo_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipTo_1);
                this.columnShipTo_2 = new global::System.Data.DataColumn("ShipTo_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipTo_2);
                this.columnShipTo_3 = new global::System.Data.DataColumn("ShipTo_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipTo_3);
                this.columnShipTo_4 = new global::System.Data.DataColumn("ShipTo_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipTo_4);
                this.columnShipTo_5 = new global::System.Data.DataColumn("ShipTo_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipTo_5);
                this.columnInstructions = new global::System.Data.DataColumn("Instructions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstructions);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnLast_Modified = new global::System.Data.DataColumn("Last_Modified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast_Modified);
                this.columnDirty = new global::System.Data.DataColumn("Dirty", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirty);
                this.columnCashier_ID = new global::System.Data.DataColumn("Cashier_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashier_ID);
                this.columnBillable_Department = new global::System.Data.DataColumn("Billable_Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillable_Department);
                this.columnShipTo_Destination = new global::System.Data.DataColumn("ShipTo_Destination", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipTo_Destination);
                this.columnOrdering_Mode = new global::System.Data.DataColumn("Ordering_Mode", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdering_Mode);
                this.columnFully_Authorized = new global::System.Data.DataColumn("Fully_Authorized", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFully_Authorized);
                this.columnPrint_Notes_On_PO = new global::System.Data.DataColumn("Print_Notes_On_PO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint_Notes_On_PO);
                this.columnCancel_Date = new global::System.Data.DataColumn("Cancel_Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCancel_Date);
                this.columnTotal_Charges = new global::System.Data.DataColumn("Total_Charges", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_Charges);
                this.columnFully_Paid = new global::System.Data.DataColumn("Fully_Paid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFully_Paid);
                this.columnPOType = new global::System.Data.DataColumn("POType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOType);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnChanged = new global::System.Data.DataColumn("IsChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnChanged.ExtendedProperties.Add("Generator_ColumnPropNameInTable", "ChangedColumn");
                this.columnChanged.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "columnChanged");
                this.columnChanged.ExtendedProperties.Add("Generator_UserColumnName", "IsChanged");
                base.Columns.Add(this.columnChanged);
                this.columnDistributor = new global::System.Data.DataColumn("Distributor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistributor);
                this.columnOrder_Reason = new global::System.Data.DataColumn("Order_Reason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrder_Reason);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPO_Number,
                                this.columnStore_ID,
                                this.columnDeviceID}, true));
                this.columnPO_Number.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
                this.columnStore_ID.MaxLength = 10;
                this.columnReference.MaxLength = 15;
                this.columnVendor_Number.MaxLength = 12;
                this.columnTerms.MaxLength = 15;
                this.columnShip_Via.MaxLength = 15;
                this.columnShipTo_1.MaxLength = 55;
                this.columnShipTo_2.MaxLength = 55;
                this.columnShipTo_3.MaxLength = 55;
                this.columnShipTo_4.MaxLength = 55;
                this.columnShipTo_5.MaxLength = 55;
                this.columnInstructions.MaxLength = 95;
                this.columnStatus.MaxLength = 1;
                this.columnDirty.AllowDBNull = false;
                this.columnCashier_ID.MaxLength = 10;
                this.columnBillable_Department.MaxLength = 20;
                this.columnShipTo_Destination.MaxLength = 10;
                this.columnDeviceID.AllowDBNull = false;
                this.columnDeviceID.MaxLength = 20;
                this.columnDistributor.DefaultValue = "";
                this.columnDistributor.MaxLength = 50;
                this.columnOrder_Reason.DefaultValue = "";
                this.columnOrder_Reason.MaxLength = 30;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRow NewMobile_PO_SummaryRow() {
                return ((Mobile_PO_SummaryRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Mobile_PO_SummaryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Mobile_PO_SummaryRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.w != null)) {
                    this.w(this, new Mobile_PO_SummaryRowChangeEvent(((Mobile_PO_SummaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v != null)) {
                    this.v(this, new Mobile_PO_SummaryRowChangeEvent(((Mobile_PO_SummaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.y != null)) {
                    this.y(this, new Mobile_PO_SummaryRowChangeEvent(((Mobile_PO_SummaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.x != null)) {
                    this.x(this, new Mobile_PO_SummaryRowChangeEvent(((Mobile_PO_SummaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMobile_PO_SummaryRow(Mobile_PO_SummaryRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PocketInventoryDataSet ds = new PocketInventoryDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Mobile_PO_SummaryDataTable";
                type.Attributes.Add(attribute2);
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
        }
    }
}
