/*
 * Pulls Store_ID, Password_Hash and Salt_Key from the server's Setup table to the device.
 */
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;
using log4net;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    class StoreSynchronizer : SynchronizerWithoutTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(StoreSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Setup";
            }
        }

        protected override string SelectionString
        {
            get
            {
                // The query has no WHERE clause, so the rows of every store in Setup are pulled,
                // not only the configured store's row.
                return "SELECT Store_ID, Password_Hash, Salt_Key FROM Setup";
            }
        }

        public StoreSynchronizer(string deviceName)
            : base(deviceName)
        {
        }
    }
}
