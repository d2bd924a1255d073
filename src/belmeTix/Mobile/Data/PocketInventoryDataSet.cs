/*
 * Holds the typed row classes of an in-memory DataSet with purchase-order summaries and details,
 * inventory counts, departments, user-defined entries, reason codes and kit identifiers. Each row
 * class casts its owning table once in its constructor and keeps it in a field. Its properties
 * then index the row by that table's column objects instead of by column name. Getters unbox the
 * stored object to the column's CLR type. For columns that may hold DBNull, a failed cast is
 * rethrown as StrongTypingException naming the column and table, and paired Is…Null and Set…Null
 * methods let callers test or clear the value first. Summary and detail rows are linked through
 * one relation that both sides look up by the same string name.
 */
namespace belmeTix.Mobile.Data {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PocketInventoryDataSet")]
    public partial class PocketInventoryDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Mobile_PO_SummaryRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Clears Order_Reason by storing Convert.DBNull, the value DataRow.IsNull tests for.
            /// Like any write through the row indexer, it raises the table's column-change events
            /// and marks an unchanged row as modified. If the column does not allow nulls, the
            /// write is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrder_ReasonNull()
            {
                this[this.tableMobile_PO_Summary.Order_ReasonColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the detail rows linked to this summary row through the relation named
            /// FK_Mobile_PO_Summary_Mobile_PO_Details, found by name on this row's own table.
            /// Mobile_PO_DetailsRow.Mobile_PO_SummaryRowParent looks up the same name, so renaming
            /// the relation means changing both places.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_DetailsRow[] GetMobile_PO_DetailsRows()
            {
                // When the table has no relation with that name, the ChildRelations indexer yields
                // null. In that case an empty array is returned instead of an exception, so
                // callers can iterate the result without a null check.
                if ((this.Table.ChildRelations["FK_Mobile_PO_Summary_Mobile_PO_Details"] == null))
                {
                    return new Mobile_PO_DetailsRow[0];
                }
                else
                {
                    // GetChildRows is typed as DataRow[]. The array cast succeeds only if the
                    // runtime array was created with Mobile_PO_DetailsRow (or a subclass) as its
                    // element type. Otherwise it throws InvalidCastException, even when every
                    // element is a detail row.
                    return ((Mobile_PO_DetailsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Mobile_PO_Summary_Mobile_PO_Details"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Mobile_PO_DetailsRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed reference to this.Table, cast once at construction so each accessor reaches
            /// the detail table's column properties without casting again.
            /// </summary>
            private Mobile_PO_DetailsDataTable tableMobile_PO_Details;
            
            /// <summary>
            /// Internal, so detail rows are created only by code in this assembly that holds a
            /// DataRowBuilder. The cast in the body throws InvalidCastException if the owning table
            /// is not a Mobile_PO_DetailsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_PO_DetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableMobile_PO_Details = ((Mobile_PO_DetailsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Read without a catch, so a DBNull here surfaces as a plain InvalidCastException, not
            /// StrongTypingException. The class has no null test for this column. Unboxing also
            /// requires the stored object to be exactly a long; a boxed int would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long PO_Number {
                get {
                    return ((long)(this[this.tableMobile_PO_Details.PO_NumberColumn]));
                }
                set {
                    this[this.tableMobile_PO_Details.PO_NumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Read without a catch and with no null test method, so callers are expected to find
            /// ItemNum always populated; a DBNull value throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNum {
                get {
                    return ((string)(this[this.tableMobile_PO_Details.ItemNumColumn]));
                }
                set {
                    this[this.tableMobile_PO_Details.ItemNumColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to int. A value stored as another integer type, such as long 3, fails the
            /// cast even though it fits, because unboxing requires the exact boxed type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineNum {
                get {
                    return ((int)(this[this.tableMobile_PO_Details.LineNumColumn]));
                }
                set {
                    this[this.tableMobile_PO_Details.LineNumColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable column. Casting DBNull.Value to double throws InvalidCastException, and the
            /// catch turns that into StrongTypingException carrying the column and table names.
            /// Call IsQuan_OrderedNull first to avoid the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quan_Ordered {
                get {
                    try {
                        return ((double)(this[this.tableMobile_PO_Details.Quan_OrderedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quan_Ordered\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                // The setter takes a non-nullable double, so the only way to return this column to
                // DBNull is SetQuan_OrderedNull.
                set {
                    this[this.tableMobile_PO_Details.Quan_OrderedColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal column read without a catch, so DBNull raises InvalidCastException directly.
            /// Unlike the quantity columns it has no Is/Set null pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CostPer {
                get {
                    return ((decimal)(this[this.tableMobile_PO_Details.CostPerColumn]));
                }
                set {
                    this[this.tableMobile_PO_Details.CostPerColumn] = value;
                }
            }
            
            /// <summary>
            /// Handles DBNull the same way as Quan_Ordered. For example, on a row where
            /// IsQuan_ReceivedNull returns true, this getter throws StrongTypingException rather
            /// than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quan_Received {
                get {
                    try {
                        return ((double)(this[this.tableMobile_PO_Details.Quan_ReceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quan_Received\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.Quan_ReceivedColumn] = value;
                }
            }
            
            /// <summary>
            /// String columns still need the catch. DBNull.Value is not a string, so the cast fails
            /// instead of yielding null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Part_Number {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Details.Vendor_Part_NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor_Part_Number\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.Vendor_Part_NumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable int column; check IsCasePackNull before reading. It is stored separately
            /// from NumberPerCase, which is a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CasePack {
                get {
                    try {
                        return ((int)(this[this.tableMobile_PO_Details.CasePackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CasePack\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.CasePackColumn] = value;
                }
            }
            
            /// <summary>
            /// No catch and no null test method, so this getter expects a value to be present and
            /// throws InvalidCastException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableMobile_PO_Details.Store_IDColumn]));
                }
                set {
                    this[this.tableMobile_PO_Details.Store_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string whose Is/Set pair keeps the property's lowercase first letter:
            /// IsdestStore_IDNull and SetdestStore_IDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string destStore_ID {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Details.destStore_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'destStore_ID\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.destStore_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped like the other nullable quantity columns. A newly added row holds DBNull
            /// here unless the column has a default or something writes a value, so reading it
            /// early throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Current_Batch_Quan {
                get {
                    try {
                        return ((double)(this[this.tableMobile_PO_Details.Current_Batch_QuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Current_Batch_Quan\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.Current_Batch_QuanColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable double with the same StrongTypingException conversion; pair it with
            /// IsQuan_DamagedNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quan_Damaged {
                get {
                    try {
                        return ((double)(this[this.tableMobile_PO_Details.Quan_DamagedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quan_Damaged\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.Quan_DamagedColumn] = value;
                }
            }
            
            /// <summary>
            /// Read without a catch and with no null test method; a DBNull DeviceID throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceID {
                get {
                    return ((string)(this[this.tableMobile_PO_Details.DeviceIDColumn]));
                }
                set {
                    this[this.tableMobile_PO_Details.DeviceIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Double column, kept separate from the int CasePack column. It may hold DBNull, so
            /// test it with IsNumberPerCaseNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NumberPerCase {
                get {
                    try {
                        return ((double)(this[this.tableMobile_PO_Details.NumberPerCaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberPerCase\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.NumberPerCaseColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the table's ChangedColumn. Because the property adds an Is prefix,
            /// its null test is named IsIsChangedNull. This is a stored data column and is
            /// independent of DataRow.RowState.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChanged {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_PO_Details.ChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsChanged\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.ChangedColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable double using the same DBNull-to-StrongTypingException conversion; pair it
            /// with IsQuan_OutOfDateNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quan_OutOfDate {
                get {
                    try {
                        return ((double)(this[this.tableMobile_PO_Details.Quan_OutOfDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quan_OutOfDate\' in table \'Mobile_PO_Details\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Details.Quan_OutOfDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Looks up the relation by name in ParentRelations on every call. GetParentRow returns
            /// null when this row's key values match no summary row, and casting that null yields
            /// null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mobile_PO_SummaryRow Mobile_PO_SummaryRowParent {
                get {
                    return ((Mobile_PO_SummaryRow)(this.GetParentRow(this.Table.ParentRelations["FK_Mobile_PO_Summary_Mobile_PO_Details"])));
                }
                // SetParentRow copies the summary row's key values into this row's related
                // columns, which is how a detail row is attached to a different summary.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Mobile_PO_Summary_Mobile_PO_Details"]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull checks the row's current value, so a value cleared by
            /// SetQuan_OrderedNull reports true here even before AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuan_OrderedNull() {
                return this.IsNull(this.tableMobile_PO_Details.Quan_OrderedColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value. This is the only way to clear the
            /// column, because the typed setter takes a non-nullable double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuan_OrderedNull() {
                this[this.tableMobile_PO_Details.Quan_OrderedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading Quan_Received, whose getter throws StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuan_ReceivedNull() {
                return this.IsNull(this.tableMobile_PO_Details.Quan_ReceivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuan_ReceivedNull() {
                this[this.tableMobile_PO_Details.Quan_ReceivedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the string column holds DBNull. An empty string is a stored value
            /// and reports false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendor_Part_NumberNull() {
                return this.IsNull(this.tableMobile_PO_Details.Vendor_Part_NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendor_Part_NumberNull() {
                this[this.tableMobile_PO_Details.Vendor_Part_NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCasePackNull() {
                return this.IsNull(this.tableMobile_PO_Details.CasePackColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCasePackNull() {
                this[this.tableMobile_PO_Details.CasePackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test for the destStore_ID column; the lowercase d matches the property name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdestStore_IDNull() {
                return this.IsNull(this.tableMobile_PO_Details.destStore_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdestStore_IDNull() {
                this[this.tableMobile_PO_Details.destStore_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for a row where Current_Batch_Quan has not yet been written or has been
            /// cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrent_Batch_QuanNull() {
                return this.IsNull(this.tableMobile_PO_Details.Current_Batch_QuanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrent_Batch_QuanNull() {
                this[this.tableMobile_PO_Details.Current_Batch_QuanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuan_DamagedNull() {
                return this.IsNull(this.tableMobile_PO_Details.Quan_DamagedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuan_DamagedNull() {
                this[this.tableMobile_PO_Details.Quan_DamagedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberPerCaseNull() {
                return this.IsNull(this.tableMobile_PO_Details.NumberPerCaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberPerCaseNull() {
                this[this.tableMobile_PO_Details.NumberPerCaseColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ChangedColumn, named after the IsChanged property plus the usual Is
            /// prefix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsChangedNull() {
                return this.IsNull(this.tableMobile_PO_Details.ChangedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsChangedNull() {
                this[this.tableMobile_PO_Details.ChangedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuan_OutOfDateNull() {
                return this.IsNull(this.tableMobile_PO_Details.Quan_OutOfDateColumn);
            }
            
            /// <summary>
            /// Clears Quan_OutOfDate; afterwards its getter throws StrongTypingException until a
            /// new double is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuan_OutOfDateNull() {
                this[this.tableMobile_PO_Details.Quan_OutOfDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Inventory_TakingRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed reference to this.Table, letting the accessors reach
            /// Inventory_TakingDataTable's column properties directly.
            /// </summary>
            private Inventory_TakingDataTable tableInventory_Taking;
            
            /// <summary>
            /// Internal constructor fed by a DataRowBuilder. The cast in the body fails if the
            /// owning table is not an Inventory_TakingDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Inventory_TakingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableInventory_Taking = ((Inventory_TakingDataTable)(this.Table));
            }
            
            /// <summary>
            /// No catch and no null test, so ItemNum must always be present on an inventory row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNum {
                get {
                    return ((string)(this[this.tableInventory_Taking.ItemNumColumn]));
                }
                set {
                    this[this.tableInventory_Taking.ItemNumColumn] = value;
                }
            }
            
            /// <summary>
            /// Read without a catch, like ItemNum. A DBNull Store_ID throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableInventory_Taking.Store_IDColumn]));
                }
                set {
                    this[this.tableInventory_Taking.Store_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string; IsItemNameNull tells an absent name apart from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tableInventory_Taking.ItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemName\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.ItemNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable double; a DBNull value becomes StrongTypingException rather than 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double In_Stock {
                get {
                    try {
                        return ((double)(this[this.tableInventory_Taking.In_StockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'In_Stock\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.In_StockColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable decimal. The stored object must be a boxed decimal for the unboxing cast to
            /// succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableInventory_Taking.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.PriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable decimal with the same handling as Price; test it with IsCostNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost {
                get {
                    try {
                        return ((decimal)(this[this.tableInventory_Taking.CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cost\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.CostColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable int; read it only after IsEditTypeNull returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EditType {
                get {
                    try {
                        return ((int)(this[this.tableInventory_Taking.EditTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditType\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.EditTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// No catch and no null test, so a DBNull Counted throws InvalidCastException. A new
            /// row therefore needs Counted set before it is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Counted {
                get {
                    return ((bool)(this[this.tableInventory_Taking.CountedColumn]));
                }
                set {
                    this[this.tableInventory_Taking.CountedColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string; check it with IsLocationNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableInventory_Taking.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.LocationColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string. Unlike the detail row's Vendor_Part_Number, this column is named
            /// Vendor_Part_Num.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Part_Num {
                get {
                    try {
                        return ((string)(this[this.tableInventory_Taking.Vendor_Part_NumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor_Part_Num\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.Vendor_Part_NumColumn] = value;
                }
            }
            
            /// <summary>
            /// Read without a catch and with no null test, so RowID is expected on every inventory
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RowID {
                get {
                    return ((string)(this[this.tableInventory_Taking.RowIDColumn]));
                }
                set {
                    this[this.tableInventory_Taking.RowIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string; check it with IsReasonNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reason {
                get {
                    try {
                        return ((string)(this[this.tableInventory_Taking.ReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reason\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.ReasonColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string; check it with IsCashier_IDNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cashier_ID {
                get {
                    try {
                        return ((string)(this[this.tableInventory_Taking.Cashier_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cashier_ID\' in table \'Inventory_Taking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInventory_Taking.Cashier_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true only for DBNull, not for an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemNameNull() {
                return this.IsNull(this.tableInventory_Taking.ItemNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemNameNull() {
                this[this.tableInventory_Taking.ItemNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIn_StockNull() {
                return this.IsNull(this.tableInventory_Taking.In_StockColumn);
            }
            
            /// <summary>
            /// Clears In_Stock; a later read throws StrongTypingException until a double is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIn_StockNull() {
                this[this.tableInventory_Taking.In_StockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableInventory_Taking.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableInventory_Taking.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostNull() {
                return this.IsNull(this.tableInventory_Taking.CostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostNull() {
                this[this.tableInventory_Taking.CostColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading EditType, whose int getter cannot represent a missing
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEditTypeNull() {
                return this.IsNull(this.tableInventory_Taking.EditTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEditTypeNull() {
                this[this.tableInventory_Taking.EditTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNull() {
                return this.IsNull(this.tableInventory_Taking.LocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNull() {
                this[this.tableInventory_Taking.LocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendor_Part_NumNull() {
                return this.IsNull(this.tableInventory_Taking.Vendor_Part_NumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendor_Part_NumNull() {
                this[this.tableInventory_Taking.Vendor_Part_NumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonNull() {
                return this.IsNull(this.tableInventory_Taking.ReasonColumn);
            }
            
            /// <summary>
            /// Clears Reason by storing DBNull. The write goes through the row indexer, so it marks
            /// an unchanged row as modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonNull() {
                this[this.tableInventory_Taking.ReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCashier_IDNull() {
                return this.IsNull(this.tableInventory_Taking.Cashier_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCashier_IDNull() {
                this[this.tableInventory_Taking.Cashier_IDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class RemoteDepartmentsRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed reference to the departments table, set once by the constructor.
            /// </summary>
            private RemoteDepartmentsDataTable tableRemoteDepartments;
            
            /// <summary>
            /// All three columns are read without a catch, and the class has no null test methods,
            /// so a DBNull in any of them raises InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RemoteDepartmentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableRemoteDepartments = ((RemoteDepartmentsDataTable)(this.Table));
            }
            
            /// <summary>
            /// String getter that throws InvalidCastException rather than returning null when the
            /// column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dept_ID {
                get {
                    return ((string)(this[this.tableRemoteDepartments.Dept_IDColumn]));
                }
                set {
                    this[this.tableRemoteDepartments.Dept_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableRemoteDepartments.Store_IDColumn]));
                }
                set {
                    this[this.tableRemoteDepartments.Store_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableRemoteDepartments.DescriptionColumn]));
                }
                set {
                    this[this.tableRemoteDepartments.DescriptionColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class User_DefinedRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed reference to the user-defined table, set once by the constructor.
            /// </summary>
            private User_DefinedDataTable tableUser_Defined;
            
            /// <summary>
            /// Every column in this row class is nullable, including Store_ID, unlike Store_ID in
            /// the detail, inventory and reason code rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal User_DefinedRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableUser_Defined = ((User_DefinedDataTable)(this.Table));
            }
            
            /// <summary>
            /// Wrapped in the StrongTypingException catch, so a DBNull Store_ID here must be
            /// checked with IsStore_IDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    try {
                        return ((string)(this[this.tableUser_Defined.Store_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Store_ID\' in table \'User_Defined\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUser_Defined.Store_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UD_ID {
                get {
                    try {
                        return ((string)(this[this.tableUser_Defined.UD_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UD_ID\' in table \'User_Defined\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUser_Defined.UD_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableUser_Defined.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'User_Defined\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUser_Defined.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableUser_Defined.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'User_Defined\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUser_Defined.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Type, Type2 and Type3 are three separate nullable string columns, each with its own
            /// Is/Set null pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type2 {
                get {
                    try {
                        return ((string)(this[this.tableUser_Defined.Type2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type2\' in table \'User_Defined\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUser_Defined.Type2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type3 {
                get {
                    try {
                        return ((string)(this[this.tableUser_Defined.Type3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type3\' in table \'User_Defined\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUser_Defined.Type3Column] = value;
                }
            }
            
            /// <summary>
            /// Null test for Store_ID; only this row class provides one for that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStore_IDNull() {
                return this.IsNull(this.tableUser_Defined.Store_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStore_IDNull() {
                this[this.tableUser_Defined.Store_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUD_IDNull() {
                return this.IsNull(this.tableUser_Defined.UD_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUD_IDNull() {
                this[this.tableUser_Defined.UD_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableUser_Defined.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableUser_Defined.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableUser_Defined.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableUser_Defined.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsType2Null() {
                return this.IsNull(this.tableUser_Defined.Type2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetType2Null() {
                this[this.tableUser_Defined.Type2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsType3Null() {
                return this.IsNull(this.tableUser_Defined.Type3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetType3Null() {
                this[this.tableUser_Defined.Type3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Setup_Reason_CodesRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed reference to the reason code table, set once by the constructor.
            /// </summary>
            private Setup_Reason_CodesDataTable tableSetup_Reason_Codes;
            
            /// <summary>
            /// No column in this class has a null test or a catch, so every getter expects its
            /// value to be present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Setup_Reason_CodesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSetup_Reason_Codes = ((Setup_Reason_CodesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableSetup_Reason_Codes.Store_IDColumn]));
                }
                set {
                    this[this.tableSetup_Reason_Codes.Store_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reason_Code {
                get {
                    return ((string)(this[this.tableSetup_Reason_Codes.Reason_CodeColumn]));
                }
                set {
                    this[this.tableSetup_Reason_Codes.Reason_CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to short. A value stored as a boxed int fails the cast even if it fits in 16
            /// bits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Reason_Type {
                get {
                    return ((short)(this[this.tableSetup_Reason_Codes.Reason_TypeColumn]));
                }
                set {
                    this[this.tableSetup_Reason_Codes.Reason_TypeColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Kit_IndexRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed reference to the kit index table, set once by the constructor.
            /// </summary>
            private Kit_IndexDataTable tableKit_Index;
            
            /// <summary>
            /// The cast in the body fails if the owning table is not a Kit_IndexDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Kit_IndexRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableKit_Index = ((Kit_IndexDataTable)(this.Table));
            }
            
            /// <summary>
            /// The only column accessor here, read without a catch, so a DBNull Kit_ID throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kit_ID {
                get {
                    return ((string)(this[this.tableKit_Index.Kit_IDColumn]));
                }
                set {
                    this[this.tableKit_Index.Kit_IDColumn] = value;
                }
            }
        }
    }
}
