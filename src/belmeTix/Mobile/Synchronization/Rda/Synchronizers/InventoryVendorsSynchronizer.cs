/*
 * Pulls the configured store's Inventory_Vendors rows, with their item, vendor and cost columns,
 * and drops or re-adds the server table's primary key pkInventory_Vendors when asked. The server
 * table is expected to exist already, so CreateTable does nothing. Any failure of either key
 * command is caught and discarded, so the caller carries on whether or not the key was there.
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
    public class InventoryVendorsSynchronizer : SynchronizerWithTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(InventoryVendorsSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Inventory_Vendors";
            }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder selectionString = new StringBuilder();

                selectionString.Append("SELECT ItemNum, Store_ID, Vendor_Number, CostPer, Case_Cost, NumPerVenCase, Vendor_Part_Num, CubeCost, WeightCost ");
                selectionString.Append("FROM Inventory_Vendors ");
                selectionString.Append("WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "'");

                return selectionString.ToString();
            }
        }

        public InventoryVendorsSynchronizer(string deviceName)
            : base(deviceName)
        {
        }

        #region Synchronizer Members

        protected override void CreateTable()
        {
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
            // The guard tests for any primary key on the table, while the drop names
            // pkInventory_Vendors, so a key with another name makes the drop fail and that failure
            // is swallowed below.
            dropString.Append("ALTER TABLE " + TableName + " DROP CONSTRAINT pk" + TableName);

            try
            {
                ExecuteRemoteDBCommand(dropString.ToString());
            }
            catch (Exception)
            {
                // Eat Exception Here
            }
        }

        protected override void AddRemotePrimaryKey()
        {
            // The key spans ItemNum, Store_ID, Vendor_Number and Vendor_Part_Num, and if duplicate
            // rows or a NULL in one of them stop it from being created, the error is discarded and
            // the table stays without a key.
            string command = "ALTER TABLE " + TableName + " ADD CONSTRAINT pk" + TableName + " PRIMARY KEY (ItemNum, Store_ID, Vendor_Number, Vendor_Part_Num) ";

            try
            {
                ExecuteRemoteDBCommand(command);
            }
            catch (Exception)
            {
                // Eat Exception Here
            }
        }

        protected override void InsertRemoteData()
        {
        }

        protected override void DeleteExistingRemoteData()
        {
        }
        #endregion
    }
}
