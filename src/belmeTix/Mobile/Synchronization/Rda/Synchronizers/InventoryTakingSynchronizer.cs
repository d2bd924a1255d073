/*
 * Pulls the Inventory_Taking table with tracking on but no rows, so the device starts with an
 * empty tracked copy whose locally added rows can later be pushed to the server.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using log4net;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public class InventoryTakingSynchronizer : SynchronizerWithoutTemporaryTables
    {
        protected override log4net.ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(InventoryTakingSynchronizer));
        }

        protected override string TableName
        {
            get { return "Inventory_Taking"; }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * ");
                sb.Append("FROM " + this.TableName + " ");
                // "1 = 0" makes the query return no rows, so Pull creates only the table structure
                // and the tracking setup.
                sb.Append("WHERE Store_ID = '" + (Settings.Instance.StoreID + "").Replace("'", "''") + "' AND 1 = 0");

                return sb.ToString();
            }
        }

        protected override RdaTrackOption TrackingMode
        {
            get { return RdaTrackOption.TrackingOn; }
        }

        protected override bool SynchronizerPushes
        {
            // Overrides the base class's false so Push actually sends this table.
            get { return true; }
        }

        public InventoryTakingSynchronizer(string deviceName) : base(deviceName)
        {
        }
    }
}
