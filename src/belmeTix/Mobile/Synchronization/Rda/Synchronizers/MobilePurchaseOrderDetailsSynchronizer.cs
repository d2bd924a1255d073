/*
 * Keeps a per-device copy of purchase order line items in Mobile_PO_Details on the remote SQL
 * Server by overriding the hooks of SynchronizerWithTemporaryTables, each of which builds one SQL
 * statement and runs it through ExecuteRemoteDBCommand. The table is created empty from
 * PO_Details' columns plus DeviceID and IsChanged, refilled with lines of the purchase orders
 * already listed in Mobile_PO_Summary for this store and device, and keyed by order, store, line
 * and device. Rows flagged IsChanged = 1 survive the delete and block a refill of their whole
 * order, so for this to pick up any lines the summary table must be filled first.
 */
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;
using Common = belmeTix.Mobile.Common;


namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers {
    internal class MobilePurchaseOrderDetailsSynchronizer : SynchronizerWithTemporaryTables {
        protected override ILog CreateLogger() {return LogManager.GetLogger(typeof(MobilePurchaseOrderDetailsSynchronizer));}
        protected override string TableName {get {return "Mobile_PO_Details";}}
        protected override string SelectionString {
            get {
                var sql = new StringBuilder();
                sql.Append("SELECT * ");
                sql.Append("FROM " + this.TableName + " ");
                // Every value placed inside quotes goes through SqlLiteral, so the text cannot end
                // the SQL string early.
                sql.Append("WHERE Store_ID = '" + SqlLiteral(Settings.Instance.StoreID) + "' ");
                sql.Append("AND DeviceID = '" + SqlLiteral(State.Instance.DeviceName) + "' ");
                return sql.ToString();
            }
        }

        protected override void CreateTable() {
            var sql = new StringBuilder();
            sql.Append("IF NOT EXISTS (");
            sql.Append("               SELECT 1 ");
            sql.Append("               FROM INFORMATION_SCHEMA.TABLES ");
            sql.Append("               WHERE TABLE_TYPE = 'BASE TABLE' ");
            sql.Append("               AND TABLE_NAME = '" + this.TableName + "' ");
            sql.Append("              ) ");
            // SELECT INTO with WHERE 1 = 0 copies the column layout of PO_Details without any
            // rows; the CAST literal only fixes DeviceID as NVARCHAR(20) and CAST(0 AS BIT) makes
            // IsChanged a bit column, and the IF NOT EXISTS guard turns later calls into no-ops.
            sql.Append("SELECT PO_Number, ItemNum, LineNum, Quan_Ordered, CostPer, Quan_Received, Vendor_Part_Number, CasePack, Store_ID, destStore_ID, Current_Batch_Quan, Quan_Damaged, NumberPerCase, CAST('12345123451234512345' AS NVARCHAR(20)) AS DeviceID, CAST(0 AS BIT) AS IsChanged,Quan_OutOfDate "); 
            sql.Append("INTO " + this.TableName + " ");
            sql.Append("FROM PO_Details ");
            sql.Append("WHERE 1 = 0 ");
            ExecuteRemoteDBCommand(sql.ToString());
        }

        protected override void DropRemotePrimaryKey() {
            var sql = new StringBuilder();
            sql.Append("IF EXISTS (");
            sql.Append("           SELECT 1 ");
            sql.Append("           FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ");
            sql.Append("           WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' ");
            sql.Append("           AND TABLE_NAME = '" + this.TableName + "' ");
            sql.Append("          ) ");
            // The constraint name TableName + "PrimaryKey" must stay identical to the one
            // AddRemotePrimaryKey creates, or this drop finds the key but names the wrong
            // constraint.
            sql.Append("ALTER TABLE " + this.TableName + " DROP CONSTRAINT " + this.TableName + "PrimaryKey ");
            ExecuteRemoteDBCommand(sql.ToString());
        }

        protected override void DeleteExistingRemoteData() {
            // Rows with IsChanged = 1 are kept so edits made on the device are not lost; a row
            // whose IsChanged is NULL is also kept, since NOT applied to an unknown comparison
            // stays unknown.
            var sql = "DELETE FROM " + this.TableName + " " +
                      "WHERE Store_ID = '" + SqlLiteral(Settings.Instance.StoreID) + "'" +
                      " AND DeviceID = '" + SqlLiteral(DeviceName) + "'" +
                      " AND NOT IsChanged = 1";
            ExecuteRemoteDBCommand(sql);
        }

        protected override void InsertRemoteData() {
            var sql = new StringBuilder();
            sql.Append(
                "INSERT INTO " + this.TableName +
                " (PO_Number, ItemNum, LineNum, Quan_Ordered, CostPer, Quan_Received, Vendor_Part_Number, CasePack, Store_ID, destStore_ID, Current_Batch_Quan, Quan_Damaged, NumberPerCase, DeviceID, IsChanged,Quan_OutOfDate) "
            );
            // The device name stamped here comes from State.Instance.DeviceName, while the filters
            // below use DeviceName; both must name the same device for the delete and the
            // IsChanged check to see the rows written here.
            sql.Append(
                "SELECT PO_Number, ItemNum, LineNum, Quan_Ordered, CostPer, Quan_Received, Vendor_Part_Number, CasePack, Store_ID, destStore_ID, Current_Batch_Quan, Quan_Damaged, NumberPerCase, '" + SqlLiteral(State.Instance.DeviceName) + "' AS DeviceID, 0 AS IsChanged,Quan_OutOfDate "
            );
            sql.Append("FROM PO_Details ");
            sql.Append("WHERE ");
            // Only lines whose order already sits in Mobile_PO_Summary for this store and device
            // are copied.
            sql.Append(
                "PO_Number IN (SELECT PO_Number FROM Mobile_PO_Summary WHERE Store_ID = '" +
                SqlLiteral(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlLiteral(DeviceName) + "') "
            );
            sql.Append("AND Store_ID = '" + SqlLiteral(Settings.Instance.StoreID) + "' ");
            // The skip works per order: if any line of PO 100 has IsChanged = 1 for this device,
            // no PO_Details row of PO 100 is copied, so the edited line is not overwritten.
            sql.Append("AND PO_Number NOT IN ");
            sql.Append(
                "    (SELECT PO_Number FROM " + this.TableName +
                " WHERE Store_ID='" + SqlLiteral(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlLiteral(DeviceName) + "' AND IsChanged = 1) "
            );
            ExecuteRemoteDBCommand(sql.ToString());
        }

        protected override void AddRemotePrimaryKey() {
            // Primary key columns must be non-nullable, so DeviceID is altered to NOT NULL before
            // the constraint is added.
            var sql = "ALTER TABLE " + this.TableName + " ALTER COLUMN DeviceID NVARCHAR(20) NOT NULL; ";
            ExecuteRemoteDBCommand(sql);
            sql = "ALTER TABLE " + this.TableName + " ADD CONSTRAINT " + this.TableName +
                  "PrimaryKey PRIMARY KEY (PO_Number, Store_ID, LineNum, DeviceID) ";
            ExecuteRemoteDBCommand(sql);
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so O'Brien becomes
        /// O''Brien.
        /// </summary>
        private static string SqlLiteral(object value) {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        public MobilePurchaseOrderDetailsSynchronizer(string deviceName) : base(deviceName) {}
    }
}
