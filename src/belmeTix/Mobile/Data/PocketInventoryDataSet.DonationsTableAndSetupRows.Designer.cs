namespace belmeTix.Mobile.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PocketInventoryDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class Mobile_DonationsDataTable : global::System.Data.TypedTableBase<Mobile_DonationsRow> {
            private global::System.Data.DataColumn columnItemNum;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnRefNumber;

            private global::System.Data.DataColumn columnRowID;

            private global::System.Data.DataColumn columnDeviceID;

            private global::System.Data.DataColumn columnIsChanged;

            private global::System.Data.DataColumn columnIsNew;

            private global::System.Data.DataColumn columnStore_ID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsDataTable() {
                this.TableName = "Mobile_Donations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_DonationsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn ItemNumColumn {
                get {
                    return this.columnItemNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefNumberColumn {
                get {
                    return this.columnRefNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowIDColumn {
                get {
                    return this.columnRowID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceIDColumn {
                get {
                    return this.columnDeviceID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsChangedColumn {
                get {
                    return this.columnIsChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsNewColumn {
                get {
                    return this.columnIsNew;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Store_IDColumn {
                get {
                    return this.columnStore_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsRow this[int index] {
                get {
                    return ((Mobile_DonationsRow)(this.Rows[index]));
                }
            }

            public event Mobile_DonationsRowChangeEventHandler Mobile_DonationsRowChanging;

            public event Mobile_DonationsRowChangeEventHandler Mobile_DonationsRowChanged;

            public event Mobile_DonationsRowChangeEventHandler Mobile_DonationsRowDeleting;

            public event Mobile_DonationsRowChangeEventHandler Mobile_DonationsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMobile_DonationsRow(Mobile_DonationsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsRow AddMobile_DonationsRow(string ItemNum, double Quantity, string RefNumber, string RowID, string DeviceID, bool IsChanged, bool IsNew, string Store_ID) {
                Mobile_DonationsRow rowMobile_DonationsRow = ((Mobile_DonationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ItemNum,
                        Quantity,
                        RefNumber,
                        RowID,
                        DeviceID,
                        IsChanged,
                        IsNew,
                        Store_ID};
                rowMobile_DonationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMobile_DonationsRow);
                return rowMobile_DonationsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsRow FindByItemNumRowIDDeviceIDStore_ID(string ItemNum, string RowID, string DeviceID, string Store_ID) {
                return ((Mobile_DonationsRow)(this.Rows.Find(new object[] {
                            ItemNum,
                            RowID,
                            DeviceID,
                            Store_ID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Mobile_DonationsDataTable cln = ((Mobile_DonationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Mobile_DonationsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnItemNum = base.Columns["ItemNum"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnRefNumber = base.Columns["RefNumber"];
                this.columnRowID = base.Columns["RowID"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnIsChanged = base.Columns["IsChanged"];
                this.columnIsNew = base.Columns["IsNew"];
                this.columnStore_ID = base.Columns["Store_ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnItemNum = new global::System.Data.DataColumn("ItemNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNum);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnRefNumber = new global::System.Data.DataColumn("RefNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefNumber);
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnIsChanged = new global::System.Data.DataColumn("IsChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsChanged);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
                this.columnStore_ID = new global::System.Data.DataColumn("Store_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore_ID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Mobile_DonationsKey", new global::System.Data.DataColumn[] {
                                this.columnItemNum,
                                this.columnRowID,
                                this.columnDeviceID,
                                this.columnStore_ID}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRowID}, false));
                this.columnItemNum.AllowDBNull = false;
                this.columnItemNum.MaxLength = 20;
                this.columnRefNumber.MaxLength = 20;
                this.columnRowID.AllowDBNull = false;
                this.columnRowID.Unique = true;
                this.columnRowID.MaxLength = 40;
                this.columnDeviceID.AllowDBNull = false;
                this.columnDeviceID.MaxLength = 20;
                this.columnStore_ID.AllowDBNull = false;
                this.columnStore_ID.MaxLength = 10;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_DonationsRow NewMobile_DonationsRow() {
                return ((Mobile_DonationsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Mobile_DonationsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Mobile_DonationsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Mobile_DonationsRowChanged != null)) {
                    this.Mobile_DonationsRowChanged(this, new Mobile_DonationsRowChangeEvent(((Mobile_DonationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Mobile_DonationsRowChanging != null)) {
                    this.Mobile_DonationsRowChanging(this, new Mobile_DonationsRowChangeEvent(((Mobile_DonationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Mobile_DonationsRowDeleted != null)) {
                    this.Mobile_DonationsRowDeleted(this, new Mobile_DonationsRowChangeEvent(((Mobile_DonationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Mobile_DonationsRowDeleting != null)) {
                    this.Mobile_DonationsRowDeleting(this, new Mobile_DonationsRowChangeEvent(((Mobile_DonationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMobile_DonationsRow(Mobile_DonationsRow row) {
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
                attribute2.FixedValue = "Mobile_DonationsDataTable";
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

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DepartmentsRow : global::System.Data.DataRow {
            private DepartmentsDataTable tableDepartments;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartments = ((DepartmentsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dept_ID {
                get {
                    return ((string)(this[this.tableDepartments.Dept_IDColumn]));
                }
                set {
                    this[this.tableDepartments.Dept_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableDepartments.Store_IDColumn]));
                }
                set {
                    this[this.tableDepartments.Store_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableDepartments.DescriptionColumn]));
                }
                set {
                    this[this.tableDepartments.DescriptionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class VendorsRow : global::System.Data.DataRow {
            private VendorsDataTable tableVendors;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VendorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVendors = ((VendorsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Number {
                get {
                    return ((string)(this[this.tableVendors.Vendor_NumberColumn]));
                }
                set {
                    this[this.tableVendors.Vendor_NumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    return ((string)(this[this.tableVendors.CompanyColumn]));
                }
                set {
                    this[this.tableVendors.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Terms {
                get {
                    try {
                        return ((string)(this[this.tableVendors.Vendor_TermsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor_Terms\' in table \'Vendors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVendors.Vendor_TermsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendor_TermsNull() {
                return this.IsNull(this.tableVendors.Vendor_TermsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendor_TermsNull() {
                this[this.tableVendors.Vendor_TermsColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SetupRow : global::System.Data.DataRow {
            private SetupDataTable tableSetup;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SetupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSetup = ((SetupDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_Id {
                get {
                    return ((string)(this[this.tableSetup.Store_IdColumn]));
                }
                set {
                    this[this.tableSetup.Store_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password_Hash {
                get {
                    try {
                        return ((string)(this[this.tableSetup.Password_HashColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Password_Hash\' in table \'Setup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetup.Password_HashColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Salt_Key {
                get {
                    try {
                        return ((string)(this[this.tableSetup.Salt_KeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Salt_Key\' in table \'Setup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetup.Salt_KeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassword_HashNull() {
                return this.IsNull(this.tableSetup.Password_HashColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassword_HashNull() {
                this[this.tableSetup.Password_HashColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalt_KeyNull() {
                return this.IsNull(this.tableSetup.Salt_KeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalt_KeyNull() {
                this[this.tableSetup.Salt_KeyColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Mobile_InventoryRow : global::System.Data.DataRow {
            private Mobile_InventoryDataTable tableMobile_Inventory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_InventoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMobile_Inventory = ((Mobile_InventoryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNum {
                get {
                    return ((string)(this[this.tableMobile_Inventory.ItemNumColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.ItemNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableMobile_Inventory.Store_IDColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.Store_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    return ((string)(this[this.tableMobile_Inventory.ItemNameColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.ItemNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dept_ID {
                get {
                    return ((string)(this[this.tableMobile_Inventory.Dept_IDColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.Dept_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost {
                get {
                    return ((decimal)(this[this.tableMobile_Inventory.CostColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.CostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    return ((decimal)(this[this.tableMobile_Inventory.PriceColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Retail_Price {
                get {
                    return ((decimal)(this[this.tableMobile_Inventory.Retail_PriceColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.Retail_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double In_Stock {
                get {
                    return ((double)(this[this.tableMobile_Inventory.In_StockColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.In_StockColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ItemType {
                get {
                    try {
                        return ((short)(this[this.tableMobile_Inventory.ItemTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemType\' in table \'Mobile_Inventory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory.ItemTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Part_Num {
                get {
                    try {
                        return ((string)(this[this.tableMobile_Inventory.Vendor_Part_NumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor_Part_Num\' in table \'Mobile_Inventory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory.Vendor_Part_NumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Number {
                get {
                    try {
                        return ((string)(this[this.tableMobile_Inventory.Vendor_NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor_Number\' in table \'Mobile_Inventory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory.Vendor_NumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Inv_Num_Barcode_Labels {
                get {
                    return ((int)(this[this.tableMobile_Inventory.Inv_Num_Barcode_LabelsColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.Inv_Num_Barcode_LabelsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableMobile_Inventory.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'Mobile_Inventory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory.LocationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceID {
                get {
                    return ((string)(this[this.tableMobile_Inventory.DeviceIDColumn]));
                }
                set {
                    this[this.tableMobile_Inventory.DeviceIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChanged {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_Inventory.ChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsChanged\' in table \'Mobile_Inventory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory.ChangedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNew {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_Inventory.IsNewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNew\' in table \'Mobile_Inventory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemTypeNull() {
                return this.IsNull(this.tableMobile_Inventory.ItemTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemTypeNull() {
                this[this.tableMobile_Inventory.ItemTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendor_Part_NumNull() {
                return this.IsNull(this.tableMobile_Inventory.Vendor_Part_NumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendor_Part_NumNull() {
                this[this.tableMobile_Inventory.Vendor_Part_NumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendor_NumberNull() {
                return this.IsNull(this.tableMobile_Inventory.Vendor_NumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendor_NumberNull() {
                this[this.tableMobile_Inventory.Vendor_NumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNull() {
                return this.IsNull(this.tableMobile_Inventory.LocationColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNull() {
                this[this.tableMobile_Inventory.LocationColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsChangedNull() {
                return this.IsNull(this.tableMobile_Inventory.ChangedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsChangedNull() {
                this[this.tableMobile_Inventory.ChangedColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
