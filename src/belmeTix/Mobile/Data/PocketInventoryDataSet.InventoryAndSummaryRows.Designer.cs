namespace belmeTix.Mobile.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PocketInventoryDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Mobile_InventoryRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableMobile_Inventory.IsNewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNewNull() {
                this[this.tableMobile_Inventory.IsNewColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Mobile_Inventory_SKUSRow : global::System.Data.DataRow {
            private Mobile_Inventory_SKUSDataTable tableMobile_Inventory_SKUS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_Inventory_SKUSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMobile_Inventory_SKUS = ((Mobile_Inventory_SKUSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNum {
                get {
                    return ((string)(this[this.tableMobile_Inventory_SKUS.ItemNumColumn]));
                }
                set {
                    this[this.tableMobile_Inventory_SKUS.ItemNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableMobile_Inventory_SKUS.Store_IDColumn]));
                }
                set {
                    this[this.tableMobile_Inventory_SKUS.Store_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AltSKU {
                get {
                    return ((string)(this[this.tableMobile_Inventory_SKUS.AltSKUColumn]));
                }
                set {
                    this[this.tableMobile_Inventory_SKUS.AltSKUColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceID {
                get {
                    return ((string)(this[this.tableMobile_Inventory_SKUS.DeviceIDColumn]));
                }
                set {
                    this[this.tableMobile_Inventory_SKUS.DeviceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChanged {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_Inventory_SKUS.ChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsChanged\' in table \'Mobile_Inventory_SKUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_Inventory_SKUS.ChangedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsChangedNull() {
                return this.IsNull(this.tableMobile_Inventory_SKUS.ChangedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsChangedNull() {
                this[this.tableMobile_Inventory_SKUS.ChangedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Mobile_PO_SummaryRow : global::System.Data.DataRow {
            private Mobile_PO_SummaryDataTable tableMobile_PO_Summary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Mobile_PO_SummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMobile_PO_Summary = ((Mobile_PO_SummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long PO_Number {
                get {
                    return ((long)(this[this.tableMobile_PO_Summary.PO_NumberColumn]));
                }
                set {
                    this[this.tableMobile_PO_Summary.PO_NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store_ID {
                get {
                    return ((string)(this[this.tableMobile_PO_Summary.Store_IDColumn]));
                }
                set {
                    this[this.tableMobile_PO_Summary.Store_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMobile_PO_Summary.DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateTime\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reference {
                get {
                    if (this.IsReferenceNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableMobile_PO_Summary.ReferenceColumn]));
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ReferenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor_Number {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.Vendor_NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor_Number\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Vendor_NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total_Cost {
                get {
                    try {
                        return ((decimal)(this[this.tableMobile_PO_Summary.Total_CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total_Cost\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Total_CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total_Cost_Received {
                get {
                    try {
                        return ((decimal)(this[this.tableMobile_PO_Summary.Total_Cost_ReceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total_Cost_Received\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Total_Cost_ReceivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Terms {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.TermsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Terms\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.TermsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Due_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMobile_PO_Summary.Due_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Due_Date\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Due_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ship_Via {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.Ship_ViaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ship_Via\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Ship_ViaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipTo_1 {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.ShipTo_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipTo_1\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ShipTo_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipTo_2 {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.ShipTo_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipTo_2\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ShipTo_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipTo_3 {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.ShipTo_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipTo_3\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ShipTo_3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipTo_4 {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.ShipTo_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipTo_4\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ShipTo_4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipTo_5 {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.ShipTo_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipTo_5\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ShipTo_5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Instructions {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.InstructionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instructions\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.InstructionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Last_Modified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMobile_PO_Summary.Last_ModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Last_Modified\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Last_ModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Dirty {
                get {
                    return ((bool)(this[this.tableMobile_PO_Summary.DirtyColumn]));
                }
                set {
                    this[this.tableMobile_PO_Summary.DirtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cashier_ID {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.Cashier_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cashier_ID\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Cashier_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Billable_Department {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.Billable_DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Billable_Department\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Billable_DepartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipTo_Destination {
                get {
                    try {
                        return ((string)(this[this.tableMobile_PO_Summary.ShipTo_DestinationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipTo_Destination\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ShipTo_DestinationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Ordering_Mode {
                get {
                    try {
                        return ((short)(this[this.tableMobile_PO_Summary.Ordering_ModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ordering_Mode\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Ordering_ModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Fully_Authorized {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_PO_Summary.Fully_AuthorizedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fully_Authorized\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Fully_AuthorizedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Print_Notes_On_PO {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_PO_Summary.Print_Notes_On_POColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Print_Notes_On_PO\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Print_Notes_On_POColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Cancel_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMobile_PO_Summary.Cancel_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cancel_Date\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Cancel_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total_Charges {
                get {
                    try {
                        return ((decimal)(this[this.tableMobile_PO_Summary.Total_ChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total_Charges\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Total_ChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Fully_Paid {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_PO_Summary.Fully_PaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fully_Paid\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Fully_PaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POType {
                get {
                    try {
                        return ((int)(this[this.tableMobile_PO_Summary.POTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POType\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.POTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceID {
                get {
                    return ((string)(this[this.tableMobile_PO_Summary.DeviceIDColumn]));
                }
                set {
                    this[this.tableMobile_PO_Summary.DeviceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChanged {
                get {
                    try {
                        return ((bool)(this[this.tableMobile_PO_Summary.ChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsChanged\' in table \'Mobile_PO_Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.ChangedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Distributor {
                get {
                    if (this.IsDistributorNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableMobile_PO_Summary.DistributorColumn]));
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.DistributorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Order_Reason {
                get {
                    if (this.IsOrder_ReasonNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableMobile_PO_Summary.Order_ReasonColumn]));
                    }
                }
                set {
                    this[this.tableMobile_PO_Summary.Order_ReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateTimeNull() {
                return this.IsNull(this.tableMobile_PO_Summary.DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateTimeNull() {
                this[this.tableMobile_PO_Summary.DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferenceNull() {
                return this.IsNull(this.tableMobile_PO_Summary.ReferenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferenceNull() {
                this[this.tableMobile_PO_Summary.ReferenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendor_NumberNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Vendor_NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendor_NumberNull() {
                this[this.tableMobile_PO_Summary.Vendor_NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotal_CostNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Total_CostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotal_CostNull() {
                this[this.tableMobile_PO_Summary.Total_CostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotal_Cost_ReceivedNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Total_Cost_ReceivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotal_Cost_ReceivedNull() {
                this[this.tableMobile_PO_Summary.Total_Cost_ReceivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermsNull() {
                return this.IsNull(this.tableMobile_PO_Summary.TermsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermsNull() {
                this[this.tableMobile_PO_Summary.TermsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDue_DateNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Due_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDue_DateNull() {
                this[this.tableMobile_PO_Summary.Due_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShip_ViaNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Ship_ViaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShip_ViaNull() {
                this[this.tableMobile_PO_Summary.Ship_ViaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipTo_1Null() {
                return this.IsNull(this.tableMobile_PO_Summary.ShipTo_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipTo_1Null() {
                this[this.tableMobile_PO_Summary.ShipTo_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipTo_2Null() {
                return this.IsNull(this.tableMobile_PO_Summary.ShipTo_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipTo_2Null() {
                this[this.tableMobile_PO_Summary.ShipTo_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipTo_3Null() {
                return this.IsNull(this.tableMobile_PO_Summary.ShipTo_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipTo_3Null() {
                this[this.tableMobile_PO_Summary.ShipTo_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipTo_4Null() {
                return this.IsNull(this.tableMobile_PO_Summary.ShipTo_4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipTo_4Null() {
                this[this.tableMobile_PO_Summary.ShipTo_4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipTo_5Null() {
                return this.IsNull(this.tableMobile_PO_Summary.ShipTo_5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipTo_5Null() {
                this[this.tableMobile_PO_Summary.ShipTo_5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstructionsNull() {
                return this.IsNull(this.tableMobile_PO_Summary.InstructionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstructionsNull() {
                this[this.tableMobile_PO_Summary.InstructionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableMobile_PO_Summary.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableMobile_PO_Summary.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLast_ModifiedNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Last_ModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLast_ModifiedNull() {
                this[this.tableMobile_PO_Summary.Last_ModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCashier_IDNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Cashier_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCashier_IDNull() {
                this[this.tableMobile_PO_Summary.Cashier_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillable_DepartmentNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Billable_DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillable_DepartmentNull() {
                this[this.tableMobile_PO_Summary.Billable_DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipTo_DestinationNull() {
                return this.IsNull(this.tableMobile_PO_Summary.ShipTo_DestinationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipTo_DestinationNull() {
                this[this.tableMobile_PO_Summary.ShipTo_DestinationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrdering_ModeNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Ordering_ModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrdering_ModeNull() {
                this[this.tableMobile_PO_Summary.Ordering_ModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFully_AuthorizedNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Fully_AuthorizedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFully_AuthorizedNull() {
                this[this.tableMobile_PO_Summary.Fully_AuthorizedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrint_Notes_On_PONull() {
                return this.IsNull(this.tableMobile_PO_Summary.Print_Notes_On_POColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrint_Notes_On_PONull() {
                this[this.tableMobile_PO_Summary.Print_Notes_On_POColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCancel_DateNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Cancel_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCancel_DateNull() {
                this[this.tableMobile_PO_Summary.Cancel_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotal_ChargesNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Total_ChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotal_ChargesNull() {
                this[this.tableMobile_PO_Summary.Total_ChargesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFully_PaidNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Fully_PaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFully_PaidNull() {
                this[this.tableMobile_PO_Summary.Fully_PaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOTypeNull() {
                return this.IsNull(this.tableMobile_PO_Summary.POTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOTypeNull() {
                this[this.tableMobile_PO_Summary.POTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsChangedNull() {
                return this.IsNull(this.tableMobile_PO_Summary.ChangedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsChangedNull() {
                this[this.tableMobile_PO_Summary.ChangedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistributorNull() {
                return this.IsNull(this.tableMobile_PO_Summary.DistributorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistributorNull() {
                this[this.tableMobile_PO_Summary.DistributorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrder_ReasonNull() {
                return this.IsNull(this.tableMobile_PO_Summary.Order_ReasonColumn);
            }
        }
    }
}

#pragma warning restore 1591
