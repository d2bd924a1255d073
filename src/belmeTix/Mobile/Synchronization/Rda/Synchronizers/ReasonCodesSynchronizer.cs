/*
 * Synchronizes the Setup_Reason_Codes table through SynchronizerWithoutTemporaryTables, supplying
 * only a logger, the table name and a query limited to the current store. No device filter is
 * applied, so every device of a store gets the same reason codes.
 */
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Text;
using log4net;
using belmeTix.Mobile.Common;
using Common = belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers {
    internal class ReasonCodesSynchronizer : SynchronizerWithoutTemporaryTables {
        protected override ILog CreateLogger() {return LogManager.GetLogger(typeof(ReasonCodesSynchronizer));}
        protected override string TableName {get {return "Setup_Reason_Codes";}}
        protected override string SelectionString {
            get {
                var sql = new StringBuilder();
                // Only three columns are selected, so any other column of Setup_Reason_Codes is
                // left out.
                sql.Append("SELECT Store_ID, Reason_Code, Reason_Type ");
                sql.Append("FROM " + this.TableName + " ");
                sql.Append("WHERE Store_ID = '" + SqlLiteral(Settings.Instance.StoreID) + "'");
                return sql.ToString();
            }
        }

        private static string SqlLiteral(object value) {
            // Doubles single quotes and turns null into an empty string before the value is
            // quoted.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        public ReasonCodesSynchronizer(string deviceName) : base(deviceName) {}
    }
}
