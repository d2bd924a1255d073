/*
 * Keeps a per-device copy of purchase order headers in Mobile_PO_Summary on the remote SQL Server
 * by overriding the SynchronizerWithTemporaryTables hooks, each building one SQL statement for
 * ExecuteRemoteDBCommand. The table is created empty with PO_Summary's columns plus DeviceID and
 * IsChanged, cleared of this store's and device's unchanged rows, refilled with PO_Summary rows
 * whose Status is 'O', and keyed by order, store and device. Its contents decide which orders the
 * details synchronizer copies, since that one selects lines only for orders found here.
 */
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;
using System;
using Common = belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers {
    internal class MobilePurchaseOrderSummarySynchronizer : SynchronizerWithTemporaryTables {
        protected override ILog CreateLogger() {return LogManager.GetLogger(typeof(MobilePurchaseOrderSummarySynchronizer));}
        protected override string TableName {get {return "Mobile_PO_Summary";}}
        protected override string SelectionString {
            get {
                var sql = new StringBuilder();
                sql.Append("SELECT * ");
                sql.Append("FROM " + this.TableName + " ");
                // Limits the table to the rows of the current store and device; both values are
                // escaped by SqlLiteral.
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
            // WHERE 1 = 0 copies only the column layout of PO_Summary; the CAST literal fixes
            // DeviceID as NVARCHAR(20), CAST(0 AS BIT) makes IsChanged a bit column, and the IF
            // NOT EXISTS guard makes repeat calls do nothing.
            sql.Append("SELECT PO_Number, Store_ID, [DateTime], [Reference], Vendor_Number, Total_Cost, Total_Cost_Received, Terms, Due_Date, Ship_Via, ShipTo_1, ShipTo_2, ShipTo_3, ShipTo_4, ShipTo_5, Instructions, Status, Last_Modified, Dirty, Cashier_ID,  Billable_Department, ShipTo_Destination, Ordering_Mode, Fully_Authorized, Print_Notes_On_PO, Cancel_Date, Total_Charges, Fully_Paid, POType, CAST('12345123451234512345' AS NVARCHAR(20)) AS DeviceID, CAST(0 AS BIT) AS IsChanged,Distributor,Order_Reason "); 
            sql.Append("INTO " + this.TableName + " ");
            sql.Append("FROM PO_Summary WHERE 1 = 0");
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
            // The constraint name must match the one built in AddRemotePrimaryKey for this drop to
            // succeed.
            sql.Append("ALTER TABLE " + this.TableName + " DROP CONSTRAINT " + this.TableName + "PrimaryKey ");
            ExecuteRemoteDBCommand(sql.ToString());
        }

        protected override void DeleteExistingRemoteData() {
            // Unchanged rows are removed so the insert can rebuild them, while rows with IsChanged
            // = 1 (and, because NOT of an unknown comparison stays unknown, rows with NULL
            // IsChanged) are kept.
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
                " (PO_Number, Store_ID, [DateTime], [Reference], Vendor_Number, Total_Cost, Total_Cost_Received, Terms, Due_Date, Ship_Via, ShipTo_1, ShipTo_2, ShipTo_3, ShipTo_4, ShipTo_5, Instructions, Status, Last_Modified, Dirty, Cashier_ID,  Billable_Department, ShipTo_Destination, Ordering_Mode, Fully_Authorized, Print_Notes_On_PO, Cancel_Date, Total_Charges, Fully_Paid, POType, DeviceID, IsChanged,Distributor,Order_Reason ) "
            );
            // The column order here must match the INSERT list above one-for-one; DeviceID is
            // stamped from State.Instance.DeviceName and IsChanged starts at 0.
            sql.Append(
                "SELECT PO_Number, Store_ID, [DateTime], [Reference], Vendor_Number, Total_Cost, Total_Cost_Received, Terms, Due_Date, Ship_Via, ShipTo_1, ShipTo_2, ShipTo_3, ShipTo_4, ShipTo_5, Instructions, Status, Last_Modified, Dirty, Cashier_ID,  Billable_Department, ShipTo_Destination, Ordering_Mode, Fully_Authorized, Print_Notes_On_PO, Cancel_Date, Total_Charges, Fully_Paid, POType, '" + SqlLiteral(State.Instance.DeviceName) + "' AS DeviceID, 0 AS IsChanged,Distributor,Order_Reason "
            );
            sql.Append("FROM PO_Summary ");
            sql.Append("WHERE ");
            // Only headers of this store whose Status is exactly 'O' are copied.
            sql.Append("Store_ID = '" + SqlLiteral(Settings.Instance.StoreID) + "' AND Status = 'O' ");
            sql.Append("AND PO_Number NOT IN ");
            // An order edited on this device keeps its changed row and is not copied again, which
            // also avoids a second row for the same PO_Number, Store_ID and DeviceID under the
            // primary key.
            sql.Append(
                "    (SELECT PO_Number FROM " + this.TableName +
                " WHERE Store_ID='" + SqlLiteral(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlLiteral(DeviceName) + "' AND IsChanged = 1) "
            );
            ExecuteRemoteDBCommand(sql.ToString());
        }

        protected override void AddRemotePrimaryKey() {
            // DeviceID must be NOT NULL before it can be part of the primary key.
            var sql = "ALTER TABLE " + this.TableName + " ALTER COLUMN DeviceID NVARCHAR(20) NOT NULL; ";
            ExecuteRemoteDBCommand(sql);
            sql = "ALTER TABLE " + this.TableName + " ADD CONSTRAINT " + this.TableName +
                  "PrimaryKey PRIMARY KEY (PO_Number, Store_ID, DeviceID) ";
            ExecuteRemoteDBCommand(sql);
        }

        private static string SqlLiteral(object value) {
            // Null gives an empty string and single quotes are doubled, as in O'Brien to O''Brien.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        public MobilePurchaseOrderSummarySynchronizer(string deviceName) : base(deviceName) {}
    }
}
