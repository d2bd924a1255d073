/*
 * Pulls the Departments rows for the configured store into the device, without tracking and
 * without ever pushing them back.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using log4net;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    internal class DepartmentsSynchronizer : SynchronizerWithoutTemporaryTables
    {
        protected override log4net.ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(DepartmentsSynchronizer));
        }

        protected override string TableName
        {
            get { return "Departments"; }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT Dept_ID, Store_ID, Description ");
                sb.Append("FROM Departments ");
                // Appending "" turns a null StoreID into an empty string, and doubling single
                // quotes keeps the value inside the literal, so A'1 becomes 'A''1'.
                sb.Append("WHERE Store_ID = '" + (Settings.Instance.StoreID + "").Replace("'", "''") + "'");

                return sb.ToString();
            }
        }

        public DepartmentsSynchronizer(string deviceName) : base (deviceName)
        {
        }
    }
}
