/*
 * Keeps a per-store donation table, Mobile_Donations, on the server and pulls its column layout to
 * the device without any rows. CreateTable builds the table from the Store_ID, ItemNum and
 * Quantity columns of Invoice_Itemized, plus reference, row, device and flag columns.
 * DropRemotePrimaryKey and AddRemotePrimaryKey remove and restore a key that both build as "pk"
 * plus the table name, so a change to that name must be made in both. SelectionString is the query
 * the pull runs.
 */
using System.Text;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public class DonationInventorySynchronizer : SynchronizerWithTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(DonationInventorySynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Mobile_Donations";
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
                // 1 = 0 is never true, so the query yields the table's columns with zero rows,
                // whatever the store ID is.
                selectionString.Append("AND 1 = 0");

                return selectionString.ToString();
            }
        }

        public DonationInventorySynchronizer(string deviceName)
            : base(deviceName)
        {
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

            // The casts fix the types of the added columns: RefNumber and DeviceID become
            // NVARCHAR(20), RowID becomes NVARCHAR(40) filled from NEWID(), and the two flags
            // become BIT set to 0.
            createString.Append("SELECT Store_ID, ItemNum, Quantity, CAST('12345123451234512345' AS NVARCHAR(20)) AS RefNumber, CAST(NEWID() AS NVARCHAR(40)) AS RowID, CAST('12345123451234512345' AS NVARCHAR(20)) AS DeviceID, CAST(0 AS BIT) AS IsChanged, CAST(0 AS BIT) AS IsNew ");
            createString.Append("INTO " + TableName + " ");            
            // WHERE 1 = 0 makes SELECT ... INTO copy only column definitions, and the IF NOT
            // EXISTS guard leaves an existing table and its data untouched.
            createString.Append("FROM Invoice_Itemized WHERE 1 = 0");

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
            // The guard only tests that some primary key exists, but the drop names
            // pkMobile_Donations, the name AddRemotePrimaryKey gives the key.
            dropString.Append("ALTER TABLE " + TableName + " DROP CONSTRAINT pk" + TableName);

            ExecuteRemoteDBCommand(dropString.ToString());
        }

        protected override void AddRemotePrimaryKey()
        {
            // have to specify the maximum lengths for devices
            string command = "ALTER TABLE " + TableName + " ALTER COLUMN DeviceID NVARCHAR(20) NOT NULL; ";
            ExecuteRemoteDBCommand(command);
            command = "ALTER TABLE " + TableName + " ALTER COLUMN RowID NVARCHAR(40) NOT NULL; ";
            ExecuteRemoteDBCommand(command);
            
            // create primary key
            command = "ALTER TABLE " + TableName + " ADD CONSTRAINT pk" + TableName + " PRIMARY KEY (Store_ID, ItemNum, DeviceID, RowID) ";
            // SQL Server requires all four key columns to be NOT NULL, which is why the two ALTER
            // COLUMN steps run before the key is added.
            ExecuteRemoteDBCommand(command);            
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
