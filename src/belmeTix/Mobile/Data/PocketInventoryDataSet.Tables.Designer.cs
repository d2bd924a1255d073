namespace belmeTix.Mobile.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PocketInventoryDataSet : global::System.Data.DataSet {
        private Mobile_InventoryDataTable tableMobile_Inventory;

        private Mobile_Inventory_SKUSDataTable tableMobile_Inventory_SKUS;

        private Mobile_PO_SummaryDataTable tableMobile_PO_Summary;

        private Mobile_PO_DetailsDataTable tableMobile_PO_Details;

        private Inventory_TakingDataTable tableInventory_Taking;

        private Kit_IndexDataTable tableKit_Index;

        private DepartmentsDataTable tableDepartments;

        private VendorsDataTable tableVendors;

        private SetupDataTable tableSetup;

        private Mobile_DonationsDataTable tableMobile_Donations;

        private EmployeeDataTable tableEmployee;

        private EmployeePermissionsDataTable tableEmployeePermissions;

        public partial class Mobile_PO_SummaryDataTable : global::System.Data.TypedTableBase<Mobile_PO_SummaryRow> {
            private global::System.Data.DataColumn columnPO_Number;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnDateTime;

            private global::System.Data.DataColumn columnReference;

            private global::System.Data.DataColumn columnVendor_Number;

            private global::System.Data.DataColumn columnTotal_Cost;

            private global::System.Data.DataColumn columnTotal_Cost_Received;

            private global::System.Data.DataColumn columnTerms;

            private global::System.Data.DataColumn columnDue_Date;

            private global::System.Data.DataColumn columnShip_Via;

            private global::System.Data.DataColumn columnShipTo_1;

            private global::System.Data.DataColumn columnShipTo_2;

            private global::System.Data.DataColumn columnShipTo_3;

            private global::System.Data.DataColumn columnShipTo_4;

            private global::System.Data.DataColumn columnShipTo_5;

            private global::System.Data.DataColumn columnInstructions;

            private global::System.Data.DataColumn columnStatus;

            private global::System.Data.DataColumn columnLast_Modified;

            private global::System.Data.DataColumn columnDirty;

            private global::System.Data.DataColumn columnCashier_ID;

            private global::System.Data.DataColumn columnBillable_Department;

            private global::System.Data.DataColumn columnShipTo_Destination;

            private global::System.Data.DataColumn columnOrdering_Mode;

            private global::System.Data.DataColumn columnFully_Authorized;

            private global::System.Data.DataColumn columnPrint_Notes_On_PO;

            private global::System.Data.DataColumn columnCancel_Date;

            private global::System.Data.DataColumn columnTotal_Charges;

            private global::System.Data.DataColumn columnFully_Paid;

            private global::System.Data.DataColumn columnPOType;

            private global::System.Data.DataColumn columnDeviceID;

            private global::System.Data.DataColumn columnChanged;

            private global::System.Data.DataColumn columnDistributor;

            private global::System.Data.DataColumn columnOrder_Reason;

            private Mobile_PO_SummaryRowChangeEventHandler v;

            private Mobile_PO_SummaryRowChangeEventHandler w;

            private Mobile_PO_SummaryRowChangeEventHandler x;

            private Mobile_PO_SummaryRowChangeEventHandler y;
        }

        private global::System.Data.DataRelation relationFK_Mobile_PO_Summary_Mobile_PO_Details;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PocketInventoryDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Mobile_InventoryDataTable Mobile_Inventory {
            get {
                return this.tableMobile_Inventory;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Mobile_Inventory_SKUSDataTable Mobile_Inventory_SKUS {
            get {
                return this.tableMobile_Inventory_SKUS;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Mobile_PO_SummaryDataTable Mobile_PO_Summary {
            get {
                return this.tableMobile_PO_Summary;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Mobile_PO_DetailsDataTable Mobile_PO_Details {
            get {
                return this.tableMobile_PO_Details;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Inventory_TakingDataTable Inventory_Taking {
            get {
                return this.tableInventory_Taking;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Kit_IndexDataTable Kit_Index {
            get {
                return this.tableKit_Index;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DepartmentsDataTable Departments {
            get {
                return this.tableDepartments;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VendorsDataTable Vendors {
            get {
                return this.tableVendors;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SetupDataTable Setup {
            get {
                return this.tableSetup;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Mobile_DonationsDataTable Mobile_Donations {
            get {
                return this.tableMobile_Donations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EmployeeDataTable Employee {
            get {
                return this.tableEmployee;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EmployeePermissionsDataTable EmployeePermissions {
            get {
                return this.tableEmployeePermissions;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            PocketInventoryDataSet cln = ((PocketInventoryDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableMobile_Inventory = ((Mobile_InventoryDataTable)(base.Tables["Mobile_Inventory"]));
            if ((this.tableMobile_Inventory != null)) {
                this.tableMobile_Inventory.InitVars();
            }
            this.tableMobile_Inventory_SKUS = ((Mobile_Inventory_SKUSDataTable)(base.Tables["Mobile_Inventory_SKUS"]));
            if ((this.tableMobile_Inventory_SKUS != null)) {
                this.tableMobile_Inventory_SKUS.InitVars();
            }
            this.tableMobile_PO_Summary = ((Mobile_PO_SummaryDataTable)(base.Tables["Mobile_PO_Summary"]));
            if ((this.tableMobile_PO_Summary != null)) {
                this.tableMobile_PO_Summary.InitVars();
            }
            this.tableMobile_PO_Details = ((Mobile_PO_DetailsDataTable)(base.Tables["Mobile_PO_Details"]));
            if ((this.tableMobile_PO_Details != null)) {
                this.tableMobile_PO_Details.InitVars();
            }
            this.tableInventory_Taking = ((Inventory_TakingDataTable)(base.Tables["Inventory_Taking"]));
            if ((this.tableInventory_Taking != null)) {
                this.tableInventory_Taking.InitVars();
            }
            this.tableKit_Index = ((Kit_IndexDataTable)(base.Tables["Kit_Index"]));
            if ((this.tableKit_Index != null)) {
                this.tableKit_Index.InitVars();
            }
            this.tableDepartments = ((DepartmentsDataTable)(base.Tables["Departments"]));
            if ((this.tableDepartments != null)) {
                this.tableDepartments.InitVars();
            }
            this.tableVendors = ((VendorsDataTable)(base.Tables["Vendors"]));
            if ((this.tableVendors != null)) {
                this.tableVendors.InitVars();
            }
            this.tableSetup = ((SetupDataTable)(base.Tables["Setup"]));
            if ((this.tableSetup != null)) {
                this.tableSetup.InitVars();
            }
            this.tableMobile_Donations = ((Mobile_DonationsDataTable)(base.Tables["Mobile_Donations"]));
            if ((this.tableMobile_Donations != null)) {
                this.tableMobile_Donations.InitVars();
            }
            this.tableEmployee = ((EmployeeDataTable)(base.Tables["Employee"]));
            if ((this.tableEmployee != null)) {
                this.tableEmployee.InitVars();
            }
            this.tableEmployeePermissions = ((EmployeePermissionsDataTable)(base.Tables["EmployeePermissions"]));
            if ((this.tableEmployeePermissions != null)) {
                this.tableEmployeePermissions.InitVars();
            }
            this.relationFK_Mobile_PO_Summary_Mobile_PO_Details = this.Relations["FK_Mobile_PO_Summary_Mobile_PO_Details"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PocketInventoryDataSet";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableMobile_Inventory = new Mobile_InventoryDataTable();
            base.Tables.Add(this.tableMobile_Inventory);
            this.tableMobile_Inventory_SKUS = new Mobile_Inventory_SKUSDataTable();
            base.Tables.Add(this.tableMobile_Inventory_SKUS);
            this.tableMobile_PO_Summary = new Mobile_PO_SummaryDataTable();
            base.Tables.Add(this.tableMobile_PO_Summary);
            this.tableMobile_PO_Details = new Mobile_PO_DetailsDataTable();
            base.Tables.Add(this.tableMobile_PO_Details);
            this.tableInventory_Taking = new Inventory_TakingDataTable();
            base.Tables.Add(this.tableInventory_Taking);
            this.tableKit_Index = new Kit_IndexDataTable();
            base.Tables.Add(this.tableKit_Index);
            this.tableDepartments = new DepartmentsDataTable();
            base.Tables.Add(this.tableDepartments);
            this.tableVendors = new VendorsDataTable();
            base.Tables.Add(this.tableVendors);
            this.tableSetup = new SetupDataTable();
            base.Tables.Add(this.tableSetup);
            this.tableMobile_Donations = new Mobile_DonationsDataTable();
            base.Tables.Add(this.tableMobile_Donations);
            this.tableEmployee = new EmployeeDataTable();
            base.Tables.Add(this.tableEmployee);
            this.tableEmployeePermissions = new EmployeePermissionsDataTable();
            base.Tables.Add(this.tableEmployeePermissions);
            this.relationFK_Mobile_PO_Summary_Mobile_PO_Details = new global::System.Data.DataRelation("FK_Mobile_PO_Summary_Mobile_PO_Details", new global::System.Data.DataColumn[] {
                        this.tableMobile_PO_Summary.PO_NumberColumn,
                        this.tableMobile_PO_Summary.Store_IDColumn,
                        this.tableMobile_PO_Summary.DeviceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMobile_PO_Details.PO_NumberColumn,
                        this.tableMobile_PO_Details.Store_IDColumn,
                        this.tableMobile_PO_Details.DeviceIDColumn}, false);
            this.Relations.Add(this.relationFK_Mobile_PO_Summary_Mobile_PO_Details);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class Mobile_InventoryDataTable : global::System.Data.TypedTableBase<Mobile_InventoryRow> {
            private global::System.Data.DataColumn columnItemNum;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnItemName;

            private global::System.Data.DataColumn columnDept_ID;

            private global::System.Data.DataColumn columnCost;

            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnRetail_Price;

            private global::System.Data.DataColumn columnIn_Stock;

            private global::System.Data.DataColumn columnItemType;

            private global::System.Data.DataColumn columnVendor_Part_Num;

            private global::System.Data.DataColumn columnVendor_Number;

            private global::System.Data.DataColumn columnInv_Num_Barcode_Labels;

            private global::System.Data.DataColumn columnLocation;

            private global::System.Data.DataColumn columnDeviceID;

            private global::System.Data.DataColumn columnChanged;

            private global::System.Data.DataColumn columnIsNew;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_InventoryDataTable() {
                this.TableName = "Mobile_Inventory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNumColumn {
                get {
                    return this.columnItemNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNameColumn {
                get {
                    return this.columnItemName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dept_IDColumn {
                get {
                    return this.columnDept_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Retail_PriceColumn {
                get {
                    return this.columnRetail_Price;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn In_StockColumn {
                get {
                    return this.columnIn_Stock;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemTypeColumn {
                get {
                    return this.columnItemType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_Part_NumColumn {
                get {
                    return this.columnVendor_Part_Num;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_NumberColumn {
                get {
                    return this.columnVendor_Number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Inv_Num_Barcode_LabelsColumn {
                get {
                    return this.columnInv_Num_Barcode_Labels;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationColumn {
                get {
                    return this.columnLocation;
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
            public global::System.Data.DataColumn IsNewColumn {
                get {
                    return this.columnIsNew;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_InventoryRow this[int index] {
                get {
                    return ((Mobile_InventoryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMobile_InventoryRow(Mobile_InventoryRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_InventoryRow FindByItemNumStore_IDDeviceID(string ItemNum, string Store_ID, string DeviceID) {
                return ((Mobile_InventoryRow)(this.Rows.Find(new object[] {
                            ItemNum,
                            Store_ID,
                            DeviceID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Mobile_InventoryDataTable cln = ((Mobile_InventoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Mobile_InventoryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnItemNum = base.Columns["ItemNum"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnDept_ID = base.Columns["Dept_ID"];
                this.columnCost = base.Columns["Cost"];
                this.columnPrice = base.Columns["Price"];
                this.columnRetail_Price = base.Columns["Retail_Price"];
                this.columnIn_Stock = base.Columns["In_Stock"];
                this.columnItemType = base.Columns["ItemType"];
                this.columnVendor_Part_Num = base.Columns["Vendor_Part_Num"];
                this.columnVendor_Number = base.Columns["Vendor_Number"];
                this.columnInv_Num_Barcode_Labels = base.Columns["Inv_Num_Barcode_Labels"];
                this.columnLocation = base.Columns["Location"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnChanged = base.Columns["IsChanged"];
                this.columnIsNew = base.Columns["IsNew"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnItemNum = new global::System.Data.DataColumn("ItemNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNum);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnDept_ID = new global::System.Data.DataColumn("Dept_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDept_ID);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnRetail_Price = new global::System.Data.DataColumn("Retail_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetail_Price);
                this.columnIn_Stock = new global::System.Data.DataColumn("In_Stock", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIn_Stock);
                this.columnItemType = new global::System.Data.DataColumn("ItemType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemType);
                this.columnVendor_Part_Num = new global::System.Data.DataColumn("Vendor_Part_Num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Part_Num);
                this.columnVendor_Number = new global::System.Data.DataColumn("Vendor_Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Number);
                this.columnInv_Num_Barcode_Labels = new global::System.Data.DataColumn("Inv_Num_Barcode_Labels", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInv_Num_Barcode_Labels);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnChanged = new global::System.Data.DataColumn("IsChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChanged);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnItemNum,
                                this.columnStore_ID,
                                this.columnDeviceID}, true));
                this.columnItemNum.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
                this.columnDeviceID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_InventoryRow NewMobile_InventoryRow() {
                return ((Mobile_InventoryRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Mobile_InventoryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Mobile_InventoryRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMobile_InventoryRow(Mobile_InventoryRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class Mobile_Inventory_SKUSDataTable : global::System.Data.TypedTableBase<Mobile_Inventory_SKUSRow> {
            private global::System.Data.DataColumn columnItemNum;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnAltSKU;

            private global::System.Data.DataColumn columnDeviceID;

            private global::System.Data.DataColumn columnChanged;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_Inventory_SKUSDataTable() {
                this.TableName = "Mobile_Inventory_SKUS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNumColumn {
                get {
                    return this.columnItemNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AltSKUColumn {
                get {
                    return this.columnAltSKU;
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
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_Inventory_SKUSRow this[int index] {
                get {
                    return ((Mobile_Inventory_SKUSRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Mobile_Inventory_SKUSDataTable cln = ((Mobile_Inventory_SKUSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Mobile_Inventory_SKUSDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnItemNum = base.Columns["ItemNum"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnAltSKU = base.Columns["AltSKU"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnChanged = base.Columns["IsChanged"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnItemNum = new global::System.Data.DataColumn("ItemNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNum);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnAltSKU = new global::System.Data.DataColumn("AltSKU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltSKU);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnChanged = new global::System.Data.DataColumn("IsChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChanged);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnItemNum,
                                this.columnStore_ID,
                                this.columnAltSKU,
                                this.columnDeviceID}, true));
                this.columnItemNum.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
                this.columnAltSKU.AllowDBNull = false;
                this.columnDeviceID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_Inventory_SKUSRow NewMobile_Inventory_SKUSRow() {
                return ((Mobile_Inventory_SKUSRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Mobile_Inventory_SKUSRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Mobile_Inventory_SKUSRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class Mobile_PO_DetailsDataTable : global::System.Data.TypedTableBase<Mobile_PO_DetailsRow> {
            private global::System.Data.DataColumn columnPO_Number;

            private global::System.Data.DataColumn columnItemNum;

            private global::System.Data.DataColumn columnLineNum;

            private global::System.Data.DataColumn columnQuan_Ordered;

            private global::System.Data.DataColumn columnCostPer;

            private global::System.Data.DataColumn columnQuan_Received;

            private global::System.Data.DataColumn columnVendor_Part_Number;

            private global::System.Data.DataColumn columnCasePack;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columndestStore_ID;

            private global::System.Data.DataColumn columnCurrent_Batch_Quan;

            private global::System.Data.DataColumn columnQuan_Damaged;

            private global::System.Data.DataColumn columnDeviceID;

            private global::System.Data.DataColumn columnNumberPerCase;

            private global::System.Data.DataColumn columnChanged;

            private global::System.Data.DataColumn columnQuan_OutOfDate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_DetailsDataTable() {
                this.TableName = "Mobile_PO_Details";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PO_NumberColumn {
                get {
                    return this.columnPO_Number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNumColumn {
                get {
                    return this.columnItemNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineNumColumn {
                get {
                    return this.columnLineNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quan_OrderedColumn {
                get {
                    return this.columnQuan_Ordered;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostPerColumn {
                get {
                    return this.columnCostPer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quan_ReceivedColumn {
                get {
                    return this.columnQuan_Received;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_Part_NumberColumn {
                get {
                    return this.columnVendor_Part_Number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CasePackColumn {
                get {
                    return this.columnCasePack;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn destStore_IDColumn {
                get {
                    return this.columndestStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Current_Batch_QuanColumn {
                get {
                    return this.columnCurrent_Batch_Quan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quan_DamagedColumn {
                get {
                    return this.columnQuan_Damaged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceIDColumn {
                get {
                    return this.columnDeviceID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberPerCaseColumn {
                get {
                    return this.columnNumberPerCase;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChangedColumn {
                get {
                    return this.columnChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quan_OutOfDateColumn {
                get {
                    return this.columnQuan_OutOfDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_DetailsRow this[int index] {
                get {
                    return ((Mobile_PO_DetailsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMobile_PO_DetailsRow(Mobile_PO_DetailsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Mobile_PO_DetailsDataTable cln = ((Mobile_PO_DetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Mobile_PO_DetailsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPO_Number = base.Columns["PO_Number"];
                this.columnItemNum = base.Columns["ItemNum"];
                this.columnLineNum = base.Columns["LineNum"];
                this.columnQuan_Ordered = base.Columns["Quan_Ordered"];
                this.columnCostPer = base.Columns["CostPer"];
                this.columnQuan_Received = base.Columns["Quan_Received"];
                this.columnVendor_Part_Number = base.Columns["Vendor_Part_Number"];
                this.columnCasePack = base.Columns["CasePack"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columndestStore_ID = base.Columns["destStore_ID"];
                this.columnCurrent_Batch_Quan = base.Columns["Current_Batch_Quan"];
                this.columnQuan_Damaged = base.Columns["Quan_Damaged"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnNumberPerCase = base.Columns["NumberPerCase"];
                this.columnChanged = base.Columns["IsChanged"];
                this.columnQuan_OutOfDate = base.Columns["Quan_OutOfDate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPO_Number = new global::System.Data.DataColumn("PO_Number", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPO_Number);
                this.columnItemNum = new global::System.Data.DataColumn("ItemNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNum);
                this.columnLineNum = new global::System.Data.DataColumn("LineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineNum);
                this.columnQuan_Ordered = new global::System.Data.DataColumn("Quan_Ordered", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuan_Ordered);
                this.columnCostPer = new global::System.Data.DataColumn("CostPer", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPer);
                this.columnQuan_Received = new global::System.Data.DataColumn("Quan_Received", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuan_Received);
                this.columnVendor_Part_Number = new global::System.Data.DataColumn("Vendor_Part_Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Part_Number);
                this.columnCasePack = new global::System.Data.DataColumn("CasePack", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCasePack);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columndestStore_ID = new global::System.Data.DataColumn("destStore_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndestStore_ID);
                this.columnCurrent_Batch_Quan = new global::System.Data.DataColumn("Current_Batch_Quan", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrent_Batch_Quan);
                this.columnQuan_Damaged = new global::System.Data.DataColumn("Quan_Damaged", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuan_Damaged);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnNumberPerCase = new global::System.Data.DataColumn("NumberPerCase", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberPerCase);
                this.columnChanged = new global::System.Data.DataColumn("IsChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChanged);
                this.columnQuan_OutOfDate = new global::System.Data.DataColumn("Quan_OutOfDate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuan_OutOfDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPO_Number,
                                this.columnLineNum,
                                this.columnStore_ID,
                                this.columnDeviceID}, true));
                this.columnPO_Number.AllowDBNull = false;
                this.columnLineNum.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
                this.columnDeviceID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_DetailsRow NewMobile_PO_DetailsRow() {
                return ((Mobile_PO_DetailsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Mobile_PO_DetailsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Mobile_PO_DetailsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMobile_PO_DetailsRow(Mobile_PO_DetailsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class Inventory_TakingDataTable : global::System.Data.TypedTableBase<Inventory_TakingRow> {
            private global::System.Data.DataColumn columnItemNum;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnItemName;

            private global::System.Data.DataColumn columnIn_Stock;

            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnCost;

            private global::System.Data.DataColumn columnEditType;

            private global::System.Data.DataColumn columnCounted;

            private global::System.Data.DataColumn columnLocation;

            private global::System.Data.DataColumn columnVendor_Part_Num;

            private global::System.Data.DataColumn columnRowID;

            private global::System.Data.DataColumn columnReason;

            private global::System.Data.DataColumn columnCashier_ID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Inventory_TakingDataTable() {
                this.TableName = "Inventory_Taking";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNumColumn {
                get {
                    return this.columnItemNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNameColumn {
                get {
                    return this.columnItemName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn In_StockColumn {
                get {
                    return this.columnIn_Stock;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditTypeColumn {
                get {
                    return this.columnEditType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountedColumn {
                get {
                    return this.columnCounted;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationColumn {
                get {
                    return this.columnLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_Part_NumColumn {
                get {
                    return this.columnVendor_Part_Num;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowIDColumn {
                get {
                    return this.columnRowID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonColumn {
                get {
                    return this.columnReason;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cashier_IDColumn {
                get {
                    return this.columnCashier_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Inventory_TakingRow this[int index] {
                get {
                    return ((Inventory_TakingRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInventory_TakingRow(Inventory_TakingRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Inventory_TakingDataTable cln = ((Inventory_TakingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Inventory_TakingDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnItemNum = base.Columns["ItemNum"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnIn_Stock = base.Columns["In_Stock"];
                this.columnPrice = base.Columns["Price"];
                this.columnCost = base.Columns["Cost"];
                this.columnEditType = base.Columns["EditType"];
                this.columnCounted = base.Columns["Counted"];
                this.columnLocation = base.Columns["Location"];
                this.columnVendor_Part_Num = base.Columns["Vendor_Part_Num"];
                this.columnRowID = base.Columns["RowID"];
                this.columnReason = base.Columns["Reason"];
                this.columnCashier_ID = base.Columns["Cashier_ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnItemNum = new global::System.Data.DataColumn("ItemNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNum);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnIn_Stock = new global::System.Data.DataColumn("In_Stock", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIn_Stock);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnEditType = new global::System.Data.DataColumn("EditType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditType);
                this.columnCounted = new global::System.Data.DataColumn("Counted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounted);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnVendor_Part_Num = new global::System.Data.DataColumn("Vendor_Part_Num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Part_Num);
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnReason = new global::System.Data.DataColumn("Reason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason);
                this.columnCashier_ID = new global::System.Data.DataColumn("Cashier_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashier_ID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRowID}, true));
                this.columnRowID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Inventory_TakingRow NewInventory_TakingRow() {
                return ((Inventory_TakingRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Inventory_TakingRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Inventory_TakingRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class Kit_IndexDataTable : global::System.Data.TypedTableBase<Kit_IndexRow> {
            private global::System.Data.DataColumn columnKit_ID;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnItemNum;

            private global::System.Data.DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Kit_IndexDataTable() {
                this.TableName = "Kit_Index";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kit_IDColumn {
                get {
                    return this.columnKit_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNumColumn {
                get {
                    return this.columnItemNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Kit_IndexRow this[int index] {
                get {
                    return ((Kit_IndexRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Kit_IndexDataTable cln = ((Kit_IndexDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Kit_IndexDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKit_ID = base.Columns["Kit_ID"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnItemNum = base.Columns["ItemNum"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKit_ID = new global::System.Data.DataColumn("Kit_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKit_ID);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnItemNum = new global::System.Data.DataColumn("ItemNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNum);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKit_ID,
                                this.columnStore_ID,
                                this.columnItemNum}, true));
                this.columnKit_ID.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
                this.columnItemNum.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Kit_IndexRow NewKit_IndexRow() {
                return ((Kit_IndexRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Kit_IndexRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Kit_IndexRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class DepartmentsDataTable : global::System.Data.TypedTableBase<DepartmentsRow> {
            private global::System.Data.DataColumn columnDept_ID;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentsDataTable() {
                this.TableName = "Departments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dept_IDColumn {
                get {
                    return this.columnDept_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentsRow this[int index] {
                get {
                    return ((DepartmentsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DepartmentsDataTable cln = ((DepartmentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDept_ID = base.Columns["Dept_ID"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDept_ID = new global::System.Data.DataColumn("Dept_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDept_ID);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDept_ID,
                                this.columnStore_ID}, true));
                this.columnDept_ID.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentsRow NewDepartmentsRow() {
                return ((DepartmentsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DepartmentsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DepartmentsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class VendorsDataTable : global::System.Data.TypedTableBase<VendorsRow> {
            private global::System.Data.DataColumn columnVendor_Number;

            private global::System.Data.DataColumn columnCompany;

            private global::System.Data.DataColumn columnVendor_Terms;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VendorsDataTable() {
                this.TableName = "Vendors";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_NumberColumn {
                get {
                    return this.columnVendor_Number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn {
                get {
                    return this.columnCompany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vendor_TermsColumn {
                get {
                    return this.columnVendor_Terms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VendorsRow this[int index] {
                get {
                    return ((VendorsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VendorsDataTable cln = ((VendorsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VendorsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVendor_Number = base.Columns["Vendor_Number"];
                this.columnCompany = base.Columns["Company"];
                this.columnVendor_Terms = base.Columns["Vendor_Terms"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVendor_Number = new global::System.Data.DataColumn("Vendor_Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Number);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnVendor_Terms = new global::System.Data.DataColumn("Vendor_Terms", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor_Terms);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnVendor_Number}, true));
                this.columnVendor_Number.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VendorsRow NewVendorsRow() {
                return ((VendorsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VendorsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VendorsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class SetupDataTable : global::System.Data.TypedTableBase<SetupRow> {
            private global::System.Data.DataColumn columnStore_Id;

            private global::System.Data.DataColumn columnPassword_Hash;

            private global::System.Data.DataColumn columnSalt_Key;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetupDataTable() {
                this.TableName = "Setup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IdColumn {
                get {
                    return this.columnStore_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Password_HashColumn {
                get {
                    return this.columnPassword_Hash;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Salt_KeyColumn {
                get {
                    return this.columnSalt_Key;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetupRow this[int index] {
                get {
                    return ((SetupRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SetupDataTable cln = ((SetupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SetupDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStore_Id = base.Columns["Store_Id"];
                this.columnPassword_Hash = base.Columns["Password_Hash"];
                this.columnSalt_Key = base.Columns["Salt_Key"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStore_Id = new global::System.Data.DataColumn("Store_Id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_Id);
                this.columnPassword_Hash = new global::System.Data.DataColumn("Password_Hash", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword_Hash);
                this.columnSalt_Key = new global::System.Data.DataColumn("Salt_Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalt_Key);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStore_Id}, true));
                this.columnStore_Id.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetupRow NewSetupRow() {
                return ((SetupRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SetupRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SetupRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EmployeeDataTable : global::System.Data.TypedTableBase<EmployeeRow> {
            private global::System.Data.DataColumn columnCashier_ID;

            private global::System.Data.DataColumn columnPassword_Hash;

            private global::System.Data.DataColumn columnSalt_Key;

            private global::System.Data.DataColumn columnSwipe_ID;

            private global::System.Data.DataColumn columnEmpName;

            private global::System.Data.DataColumn columnFirst_Name;

            private global::System.Data.DataColumn columnLast_Name;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeeDataTable() {
                this.TableName = "Employee";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cashier_IDColumn {
                get {
                    return this.columnCashier_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Password_HashColumn {
                get {
                    return this.columnPassword_Hash;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Salt_KeyColumn {
                get {
                    return this.columnSalt_Key;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Swipe_IDColumn {
                get {
                    return this.columnSwipe_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmpNameColumn {
                get {
                    return this.columnEmpName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn First_NameColumn {
                get {
                    return this.columnFirst_Name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last_NameColumn {
                get {
                    return this.columnLast_Name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeeRow this[int index] {
                get {
                    return ((EmployeeRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EmployeeDataTable cln = ((EmployeeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmployeeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCashier_ID = base.Columns["Cashier_ID"];
                this.columnPassword_Hash = base.Columns["Password_Hash"];
                this.columnSalt_Key = base.Columns["Salt_Key"];
                this.columnSwipe_ID = base.Columns["Swipe_ID"];
                this.columnEmpName = base.Columns["EmpName"];
                this.columnFirst_Name = base.Columns["First_Name"];
                this.columnLast_Name = base.Columns["Last_Name"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCashier_ID = new global::System.Data.DataColumn("Cashier_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashier_ID);
                this.columnPassword_Hash = new global::System.Data.DataColumn("Password_Hash", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword_Hash);
                this.columnSalt_Key = new global::System.Data.DataColumn("Salt_Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalt_Key);
                this.columnSwipe_ID = new global::System.Data.DataColumn("Swipe_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwipe_ID);
                this.columnEmpName = new global::System.Data.DataColumn("EmpName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpName);
                this.columnFirst_Name = new global::System.Data.DataColumn("First_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirst_Name);
                this.columnLast_Name = new global::System.Data.DataColumn("Last_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCashier_ID}, true));
                this.columnCashier_ID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeeRow NewEmployeeRow() {
                return ((EmployeeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmployeeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmployeeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EmployeePermissionsDataTable : global::System.Data.TypedTableBase<EmployeePermissionsRow> {
            private global::System.Data.DataColumn columnCashier_ID;

            private global::System.Data.DataColumn columnPermissionID;

            private global::System.Data.DataColumn columnAccessLevel;

            private global::System.Data.DataColumn columnException;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeePermissionsDataTable() {
                this.TableName = "EmployeePermissions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cashier_IDColumn {
                get {
                    return this.columnCashier_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PermissionIDColumn {
                get {
                    return this.columnPermissionID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccessLevelColumn {
                get {
                    return this.columnAccessLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExceptionColumn {
                get {
                    return this.columnException;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeePermissionsRow this[int index] {
                get {
                    return ((EmployeePermissionsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EmployeePermissionsDataTable cln = ((EmployeePermissionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmployeePermissionsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCashier_ID = base.Columns["Cashier_ID"];
                this.columnPermissionID = base.Columns["PermissionID"];
                this.columnAccessLevel = base.Columns["AccessLevel"];
                this.columnException = base.Columns["Exception"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCashier_ID = new global::System.Data.DataColumn("Cashier_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashier_ID);
                this.columnPermissionID = new global::System.Data.DataColumn("PermissionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermissionID);
                this.columnAccessLevel = new global::System.Data.DataColumn("AccessLevel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessLevel);
                this.columnException = new global::System.Data.DataColumn("Exception", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnException);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeePermissionsRow NewEmployeePermissionsRow() {
                return ((EmployeePermissionsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmployeePermissionsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmployeePermissionsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class Setup_Reason_CodesDataTable : global::System.Data.TypedTableBase<Setup_Reason_CodesRow> {
            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnReason_Code;

            private global::System.Data.DataColumn columnReason_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Setup_Reason_CodesDataTable() {
                this.TableName = "Setup_Reason_Codes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reason_CodeColumn {
                get {
                    return this.columnReason_Code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reason_TypeColumn {
                get {
                    return this.columnReason_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Setup_Reason_CodesRow this[int index] {
                get {
                    return ((Setup_Reason_CodesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Setup_Reason_CodesDataTable cln = ((Setup_Reason_CodesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Setup_Reason_CodesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnReason_Code = base.Columns["Reason_Code"];
                this.columnReason_Type = base.Columns["Reason_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnReason_Code = new global::System.Data.DataColumn("Reason_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason_Code);
                this.columnReason_Type = new global::System.Data.DataColumn("Reason_Type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason_Type);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStore_ID,
                                this.columnReason_Code}, true));
                this.columnStore_ID.AllowDBNull = false;
                this.columnReason_Code.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Setup_Reason_CodesRow NewSetup_Reason_CodesRow() {
                return ((Setup_Reason_CodesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Setup_Reason_CodesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Setup_Reason_CodesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class RemoteDepartmentsDataTable : global::System.Data.TypedTableBase<RemoteDepartmentsRow> {
            private global::System.Data.DataColumn columnDept_ID;

            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RemoteDepartmentsDataTable() {
                this.TableName = "RemoteDepartments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dept_IDColumn {
                get {
                    return this.columnDept_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RemoteDepartmentsRow this[int index] {
                get {
                    return ((RemoteDepartmentsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RemoteDepartmentsDataTable cln = ((RemoteDepartmentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RemoteDepartmentsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDept_ID = base.Columns["Dept_ID"];
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDept_ID = new global::System.Data.DataColumn("Dept_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDept_ID);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDept_ID,
                                this.columnStore_ID}, true));
                this.columnDept_ID.AllowDBNull = false;
                this.columnStore_ID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RemoteDepartmentsRow NewRemoteDepartmentsRow() {
                return ((RemoteDepartmentsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RemoteDepartmentsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RemoteDepartmentsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class User_DefinedDataTable : global::System.Data.TypedTableBase<User_DefinedRow> {
            private global::System.Data.DataColumn columnStore_ID;

            private global::System.Data.DataColumn columnUD_ID;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnType2;

            private global::System.Data.DataColumn columnType3;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public User_DefinedDataTable() {
                this.TableName = "User_Defined";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UD_IDColumn {
                get {
                    return this.columnUD_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Type2Column {
                get {
                    return this.columnType2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Type3Column {
                get {
                    return this.columnType3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public User_DefinedRow this[int index] {
                get {
                    return ((User_DefinedRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                User_DefinedDataTable cln = ((User_DefinedDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new User_DefinedDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStore_ID = base.Columns["Store_ID"];
                this.columnUD_ID = base.Columns["UD_ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnType2 = base.Columns["Type2"];
                this.columnType3 = base.Columns["Type3"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.columnUD_ID = new global::System.Data.DataColumn("UD_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUD_ID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnType2 = new global::System.Data.DataColumn("Type2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType2);
                this.columnType3 = new global::System.Data.DataColumn("Type3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType3);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public User_DefinedRow NewUser_DefinedRow() {
                return ((User_DefinedRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new User_DefinedRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(User_DefinedRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EmployeeRow : global::System.Data.DataRow {
            private EmployeeDataTable tableEmployee;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmployeeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployee = ((EmployeeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cashier_ID {
                get {
                    return ((string)(this[this.tableEmployee.Cashier_IDColumn]));
                }
                set {
                    this[this.tableEmployee.Cashier_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password_Hash {
                get {
                    return ((string)(this[this.tableEmployee.Password_HashColumn]));
                }
                set {
                    this[this.tableEmployee.Password_HashColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Salt_Key {
                get {
                    return ((string)(this[this.tableEmployee.Salt_KeyColumn]));
                }
                set {
                    this[this.tableEmployee.Salt_KeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Swipe_ID {
                get {
                    return ((string)(this[this.tableEmployee.Swipe_IDColumn]));
                }
                set {
                    this[this.tableEmployee.Swipe_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    return ((string)(this[this.tableEmployee.EmpNameColumn]));
                }
                set {
                    this[this.tableEmployee.EmpNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string First_Name {
                get {
                    return ((string)(this[this.tableEmployee.First_NameColumn]));
                }
                set {
                    this[this.tableEmployee.First_NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Last_Name {
                get {
                    return ((string)(this[this.tableEmployee.Last_NameColumn]));
                }
                set {
                    this[this.tableEmployee.Last_NameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EmployeePermissionsRow : global::System.Data.DataRow {
            private EmployeePermissionsDataTable tableEmployeePermissions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmployeePermissionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployeePermissions = ((EmployeePermissionsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cashier_ID {
                get {
                    return ((string)(this[this.tableEmployeePermissions.Cashier_IDColumn]));
                }
                set {
                    this[this.tableEmployeePermissions.Cashier_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PermissionID {
                get {
                    return ((int)(this[this.tableEmployeePermissions.PermissionIDColumn]));
                }
                set {
                    this[this.tableEmployeePermissions.PermissionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccessLevel {
                get {
                    return ((int)(this[this.tableEmployeePermissions.AccessLevelColumn]));
                }
                set {
                    this[this.tableEmployeePermissions.AccessLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Exception {
                get {
                    return ((bool)(this[this.tableEmployeePermissions.ExceptionColumn]));
                }
                set {
                    this[this.tableEmployeePermissions.ExceptionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Mobile_DonationsRow : global::System.Data.DataRow {
            private Mobile_DonationsDataTable tableMobile_Donations;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_DonationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMobile_Donations = ((Mobile_DonationsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNum {
                get {
                    return ((string)(this[this.tableMobile_Donations.ItemNumColumn]));
                }
                set {
                    this[this.tableMobile_Donations.ItemNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quantity {
                get {
                    return ((double)(this[this.tableMobile_Donations.QuantityColumn]));
                }
                set {
                    this[this.tableMobile_Donations.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefNumber {
                get {
                    return ((string)(this[this.tableMobile_Donations.RefNumberColumn]));
                }
                set {
                    this[this.tableMobile_Donations.RefNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RowID {
                get {
                    return ((string)(this[this.tableMobile_Donations.RowIDColumn]));
                }
                set {
                    this[this.tableMobile_Donations.RowIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceID {
                get {
                    return ((string)(this[this.tableMobile_Donations.DeviceIDColumn]));
                }
                set {
                    this[this.tableMobile_Donations.DeviceIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChanged {
                get {
                    return ((bool)(this[this.tableMobile_Donations.IsChangedColumn]));
                }
                set {
                    this[this.tableMobile_Donations.IsChangedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNew {
                get {
                    return ((bool)(this[this.tableMobile_Donations.IsNewColumn]));
                }
                set {
                    this[this.tableMobile_Donations.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableMobile_Donations.Store_IDColumn]));
                }
                set {
                    this[this.tableMobile_Donations.Store_IDColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Kit_IndexRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNum {
                get {
                    return ((string)(this[this.tableKit_Index.ItemNumColumn]));
                }
                set {
                    this[this.tableKit_Index.ItemNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableKit_Index.DescriptionColumn]));
                }
                set {
                    this[this.tableKit_Index.DescriptionColumn] = value;
                }
            }
        }

        public delegate void Mobile_PO_SummaryRowChangeEventHandler(object sender, Mobile_PO_SummaryRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Mobile_PO_SummaryRowChangeEvent : global::System.EventArgs {
            private Mobile_PO_SummaryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRowChangeEvent(Mobile_PO_SummaryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void Mobile_DonationsRowChangeEventHandler(object sender, Mobile_DonationsRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Mobile_DonationsRowChangeEvent : global::System.EventArgs {
            private Mobile_DonationsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsRowChangeEvent(Mobile_DonationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
