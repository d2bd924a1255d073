/*
 * Overrides Pull to fetch the store's admin password from the server's Setup table, decode it and
 * save it in the device settings; it has no table or selection query of its own.
 */
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;
using log4net;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    class SetupSynchronizer : SynchronizerWithoutTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(SetupSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return string.Empty;
            }
        }

        protected override string SelectionString
        {
            get
            {
                return string.Empty;
            }
        }

        public SetupSynchronizer(string deviceName)
            : base(deviceName)
        {
        }

        public override void Pull()
        {
            string cipher = (string)GetRemoteScalarValue("SELECT Admin_Pass FROM Setup WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "'");
            // A NULL or empty Admin_Pass clears the local password rather than keeping an old one,
            // and Save persists either outcome.
            if (!string.IsNullOrEmpty(cipher))
                Settings.Instance.AdminPassword = PasswordMask.Decode(cipher);
            else
                Settings.Instance.AdminPassword = "";
            Settings.Instance.Save();
        }

        public override string PushErrorReport()
        {
            // The report is always empty for this class.
            return string.Empty;
        }
    }
}
