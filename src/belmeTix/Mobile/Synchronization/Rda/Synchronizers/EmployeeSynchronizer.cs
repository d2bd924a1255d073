/*
 * Pulls the login and name columns of Employee for cashiers linked to the configured store through
 * EmployeeStores, with change tracking turned on.
 */
using System.Text;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;
using log4net;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    class EmployeeSynchronizer : SynchronizerWithoutTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(EmployeeSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Employee";
            }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder selectionString = new StringBuilder();
                
                selectionString.Append("SELECT Cashier_ID, Password_Hash, Salt_Key, Swipe_ID, EmpName, First_Name, Last_Name ");
                // Only the seven listed columns reach the device, and the store ID is escaped, so
                // a store ID of A'1 becomes 'A''1' in the literal.
                selectionString.Append("FROM Employee WHERE Cashier_ID IN (SELECT Cashier_ID FROM EmployeeStores WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "')");
                return selectionString.ToString();
            }
        }

        /// <summary>
        /// TrackingOn makes SQL Server CE record local changes to the pulled table, which RDA
        /// requires before those changes can be pushed back.
        /// </summary>
        protected override RdaTrackOption TrackingMode
        {
            get
            {
                return RdaTrackOption.TrackingOn;
            }
        }

        public EmployeeSynchronizer(string deviceName)
            : base(deviceName)
        {
        }
    }
}
