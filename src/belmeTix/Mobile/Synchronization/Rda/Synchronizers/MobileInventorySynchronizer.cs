/*
 * Maintains Mobile_Inventory on the server, a per-device copy of active Inventory rows limited to
 * the departments in the device's setup file, and pulls this device's rows for the store. The
 * constructor loads the department list and throws if it is empty. The same department filter is
 * then applied both when the server copy is refilled and when the pull selects from it.
 * DeleteExistingRemoteData removes this device's unchanged rows and InsertRemoteData copies fresh
 * ones, skipping items the device has changed, so edits flagged IsChanged are kept across a
 * refresh.
 */
using System;
using System.Text;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public class MobileInventorySynchronizer : SynchronizerWithTemporaryTables
    {
        /// <summary>
        /// Holds the department list read from the setup XML; it is filled once in the constructor
        /// and read through Departments.
        /// </summary>
        protected PocketInventoryDataSet departmentsDataSet;

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(MobileInventorySynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Mobile_Inventory";
            }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder selectionString = new StringBuilder();

                selectionString.Append("SELECT * ");
                selectionString.Append("FROM " + TableName + " ");
                selectionString.Append("WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlValue.Escape(DeviceName) + "' ");
                // When the builder returns an empty string, no department condition is added and
                // every department of the store and device is pulled.
                string orClause = SqlWhereClauseBuilder.Instance.CreateSqlOrClause("Dept_ID", Departments);
                if (orClause != String.Empty)
                    selectionString.Append("AND (" + orClause + ") ");

                return selectionString.ToString();
            }
        }

        protected PocketInventoryDataSet.DepartmentsDataTable Departments
        {
            get
            {
                return departmentsDataSet.Departments;
            }
        }

        public MobileInventorySynchronizer(string deviceName)
            : base(deviceName)
        {
            departmentsDataSet = new PocketInventoryDataSet();
            // The path is fixed, and if the file has no department rows the constructor throws, so
            // no instance exists without a department list.
            departmentsDataSet.ReadXml(@"\Program Files\PocketInventory\DefaultSetupInfo.xml");
            if (Departments.Rows.Count == 0)
                throw new ApplicationException("Please use the setup screen to configure the department list before synchronizing.");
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

            // Columns come from Inventory; the casts add DeviceID as NVARCHAR(20) and two BIT
            // flags set to 0, while WHERE 1 = 0 and the IF NOT EXISTS guard create the empty table
            // only once.
            createString.Append("SELECT ItemNum, Store_ID, ItemName, Dept_ID, Cost, Price, Retail_Price, In_Stock, ItemType, Vendor_Part_Num, Vendor_Number, Inv_Num_Barcode_Labels, Location, CAST('12345123451234512345' AS NVARCHAR(20)) AS DeviceID, CAST(0 AS BIT) AS IsChanged, CAST(0 AS BIT) AS IsNew ");
            createString.Append("INTO " + TableName + " ");
            createString.Append("FROM Inventory WHERE 1 = 0");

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
            // Rows with IsChanged equal to 1 or NULL survive, because NOT applied to an unknown
            // comparison stays unknown.
            string query = "DELETE FROM " + TableName + " WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlValue.Escape(DeviceName) + "' AND NOT IsChanged = 1";
            ExecuteRemoteDBCommand(query);
        }

        protected override void InsertRemoteData()
        {
            StringBuilder insertString = new StringBuilder();

            insertString.Append("INSERT INTO " + TableName + " (ItemNum, Store_ID, ItemName, Dept_ID, Cost, Price, Retail_Price, In_Stock, ItemType, Vendor_Part_Num, Vendor_Number, Inv_Num_Barcode_Labels, Location, DeviceID, IsChanged, IsNew) ");
            insertString.Append("SELECT ItemNum, Store_ID, ItemName, Dept_ID, Cost, Price, Retail_Price, In_Stock, ItemType, Vendor_Part_Num, Vendor_Number, Inv_Num_Barcode_Labels, Location, '" + SqlValue.Escape(State.Instance.DeviceName) + "' AS DeviceID, 0 AS IsChanged, 0 AS IsNew ");
            insertString.Append("FROM Inventory ");
            // A NULL in IsDeleted or Inactive counts as 0, so a row with IsDeleted NULL and
            // Inactive 0 is copied.
            insertString.Append("WHERE (IsDeleted = 0 OR IsDeleted IS NULL) ");
            insertString.Append("AND (Inactive = 0 OR Inactive IS NULL) ");
            insertString.Append("AND Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "' ");

            string orClause = SqlWhereClauseBuilder.Instance.CreateSqlOrClause("Dept_ID", Departments);
            if (orClause != String.Empty)
                insertString.Append("AND (" + orClause + ") ");

            // Skipping items that still have a changed row for this device keeps the insert from
            // duplicating them under ItemNum, Store_ID and DeviceID.
            insertString.Append("AND ItemNum NOT IN ");
            insertString.Append("    (SELECT ItemNum FROM " + TableName + " WHERE Store_ID='" + SqlValue.Escape(Settings.Instance.StoreID) + "' AND DeviceID = '" + SqlValue.Escape(DeviceName) + "' AND IsChanged = 1) ");

            // Items of ItemType 3 are copied only if they appear as a Kit_ID in Kit_Index with at
            // least one component ItemNum that is active and not deleted in this store. Items of
            // any other type pass when active and not deleted. A NULL ItemType matches neither
            // branch, so such items are never copied.
            insertString.Append("AND (ItemNum IN ");
            insertString.Append("       (SELECT ItemNum FROM Inventory WHERE Store_ID='" + SqlValue.Escape(Settings.Instance.StoreID) + @"' AND ItemType = 3 AND (IsDeleted = 0 OR IsDeleted IS NULL) AND (Inactive = 0 OR Inactive IS NULL) ");
            insertString.Append("AND ItemNum IN (SELECT DISTINCT Kit_ID FROM Kit_Index WHERE ItemNum IN (SELECT ItemNum FROM Inventory WHERE (IsDeleted = 0 OR IsDeleted IS NULL) AND (Inactive = 0 OR Inactive IS NULL) AND Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "'))) ");
            insertString.Append("\tOR ItemNum IN ");
            insertString.Append("\t\t(SELECT ItemNum FROM Inventory WHERE Store_ID='" + SqlValue.Escape(Settings.Instance.StoreID) + @"' AND ItemType <> 3 AND (IsDeleted = 0 OR IsDeleted IS NULL) AND (Inactive = 0 OR Inactive IS NULL))) ");

            ExecuteRemoteDBCommand(insertString.ToString());
        }

        protected override void AddRemotePrimaryKey()
        {
            // have to specify the maximum length for devices 
            string command = "ALTER TABLE " + TableName + " ALTER COLUMN DeviceID NVARCHAR(20) NOT NULL; ";
            ExecuteRemoteDBCommand(command);

            // The constraint name Mobile_InventoryPrimaryKey matches the one DropRemotePrimaryKey
            // removes, and DeviceID had to be made NOT NULL first to be part of the key.
            command = "ALTER TABLE " + TableName + " ADD CONSTRAINT " + TableName + "PrimaryKey PRIMARY KEY (ItemNum, Store_ID, DeviceID) ";
            ExecuteRemoteDBCommand(command);
        }

        #endregion
    }
}
