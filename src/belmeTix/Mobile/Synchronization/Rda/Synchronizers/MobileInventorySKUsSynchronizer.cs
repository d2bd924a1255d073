/*
 * Maintains Mobile_Inventory_SKUS on the server, a per-device copy of Inventory_SKUS, and pulls
 * the rows for the configured store and this device. CreateTable builds the table empty, adding
 * DeviceID and IsChanged columns. DeleteExistingRemoteData clears this device's unchanged rows,
 * and InsertRemoteData refills them from Inventory_SKUS for the items this device holds in
 * Mobile_Inventory, so rows flagged IsChanged survive a refresh. The drop-key and add-key methods
 * share the constraint name Mobile_Inventory_SKUSPrimaryKey.
 */
using System.Text;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    class MobileInventorySKUsSynchronizer : SynchronizerWithTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(MobileInventorySKUsSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Mobile_Inventory_SKUS";
            }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder selectionString = new StringBuilder();

                selectionString.Append("SELECT * ");
                selectionString.Append("FROM " + TableName + " ");
                selectionString.Append("WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "' ");
                // Here and in InsertRemoteData's SELECT the device comes from
                // State.Instance.DeviceName, while the delete and the IsChanged subquery use the
                // DeviceName member.
                selectionString.Append("AND DeviceID = '" + SqlValue.Escape(State.Instance.DeviceName) + "' ");

                return selectionString.ToString();
            }
        }

        #region Synchronizer Members

        protected override void CreateTable()
        {
            StringBuilder createString = new StringBuilder();

            createString.Append("IF NOT EXISTS (");
            createString.Append("               SELECT 1 ");
            createString.Append("               FROM INFORMATION_SCHEMA.TABLES ");
            createString.Append("               WHERE TABLE_TYPE = 'BASE TABLE' ");
            createString.Append("               AND TABLE_NAME = '" + TableName + "' ");
            createString.Append("              ) ");

            // The cast sets DeviceID to NVARCHAR(20) and IsChanged to BIT, and WHERE 1 = 0 copies
            // the shape of Inventory_SKUS without rows, only when the table is missing.
            createString.Append("SELECT ItemNum, Store_ID, AltSKU, CAST('12345123451234512345' AS NVARCHAR(20)) AS DeviceID, CAST(0 AS BIT) AS IsChanged ");
            createString.Append("INTO " + TableName + " ");
            createString.Append("FROM Inventory_SKUS WHERE 1 = 0");

            ExecuteRemoteDBCommand(createString.ToString());
        }

        protected override void DropRemotePrimaryKey()
        {
            StringBuilder dropString = new StringBuilder();

            dropString.Append("IF EXISTS (");
            dropString.Append("           SELECT 1 ");
            dropString.Append("           FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ");
            dropString.Append("           WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' ");
            dropString.Append("           AND TABLE_NAME = '" + TableName + "' ");
            dropString.Append("          ) ");
            dropString.Append("ALTER TABLE " + TableName + " DROP CONSTRAINT " + TableName + "PrimaryKey ");

            ExecuteRemoteDBCommand(dropString.ToString());
        }

        protected override void DeleteExistingRemoteData()
        {
            // NOT IsChanged = 1 also spares rows whose IsChanged is NULL, because comparing NULL
            // gives unknown and NOT unknown is still unknown.
            string query = "DELETE FROM " + TableName + " WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlValue.Escape(DeviceName) + "' AND NOT IsChanged = 1";
            ExecuteRemoteDBCommand(query);
        }

        protected override void InsertRemoteData()
        {
            StringBuilder insertString = new StringBuilder();

            insertString.Append("INSERT INTO " + TableName + " (ItemNum, Store_ID, AltSku, DeviceID, IsChanged) ");
            insertString.Append("SELECT ItemNum, Store_ID, AltSku, '" + SqlValue.Escape(State.Instance.DeviceName) + "' AS DeviceID, 0 AS IsChanged ");
            insertString.Append("FROM Inventory_SKUS ");
            // Items are taken from Mobile_Inventory for this store and device, so if that table
            // holds none for the device, nothing is inserted.
            insertString.Append("WHERE ItemNum IN ");
            insertString.Append("   (SELECT ItemNum FROM Mobile_Inventory WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + @"'");
            insertString.Append("       AND DeviceID = '" + SqlValue.Escape(State.Instance.DeviceName) + "') ");
            insertString.Append("AND Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "' ");
            // Any item with a changed row for the device is skipped whole: if item 100 has SKUs A
            // and B and only A's row was changed, B is not re-added after the delete.
            insertString.Append("AND ItemNum NOT IN ");
            insertString.Append("    (SELECT ItemNum FROM " + TableName + " WHERE Store_ID='" + SqlValue.Escape(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlValue.Escape(DeviceName) + "' AND IsChanged = 1) ");
            
            ExecuteRemoteDBCommand(insertString.ToString());            
        }

        protected override void AddRemotePrimaryKey()
        {
            // have to specify the maximum length for devices 
            string command = "ALTER TABLE " + TableName + " ALTER COLUMN DeviceID NVARCHAR(20) NOT NULL; ";
            ExecuteRemoteDBCommand(command);

            // DeviceID was made NOT NULL just before, because every primary key column must be
            // non-null.
            command = "ALTER TABLE " + TableName + " ADD CONSTRAINT " + TableName + "PrimaryKey PRIMARY KEY (ItemNum, Store_ID, AltSku, DeviceID); ";
            ExecuteRemoteDBCommand(command);
        }

        #endregion

        public MobileInventorySKUsSynchronizer(string deviceName)
            : base(deviceName)
        {
        }
    }
}
