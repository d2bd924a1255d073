/*
 * Pulls the configured store's Kit_Index rows and drops or re-adds the server table's primary key
 * pkKit_Index when asked. The server table is expected to exist already, so CreateTable does
 * nothing. Failures of either key command are caught and discarded so the caller continues.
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
    public class PassAlongSynchronizer : SynchronizerWithTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(PassAlongSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "Kit_Index";
            }
        }

        protected override string SelectionString
        {
            get
            {
                StringBuilder selectionString = new StringBuilder();

                // Index is a reserved word in SQL, so the column name is bracketed.
                selectionString.Append("SELECT Kit_ID, Store_ID, ItemNum, Discount, Quantity, [Index], Price, Description ");
                selectionString.Append("FROM Kit_Index ");
                selectionString.Append("WHERE Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + "'");

                return selectionString.ToString();
            }
        }

        public PassAlongSynchronizer(string deviceName)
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
            // The guard checks for any primary key, while the drop names pkKit_Index, the name
            // AddRemotePrimaryKey creates, and an error caused by a differently named key is
            // swallowed.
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
            // The key allows one row per combination of Kit_ID, Store_ID and ItemNum, and if
            // duplicates or NULLs in these columns make the add fail, the error is discarded and
            // the table stays keyless.
            string command = "ALTER TABLE " + TableName + " ADD CONSTRAINT pk" + TableName + " PRIMARY KEY (Kit_ID, Store_ID, ItemNum) ";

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
