/*
 * Synchronizers that rebuild a server-side table before each pull, pull it with tracking, and can
 * retry rows that a push rejected. Pull calls the subclass's five table-preparation steps in a
 * fixed order and only then the base Pull. HandlePushError copies rows rejected with error 29020
 * from the local "_Errors" table back into the local table, pushes again, and only then deletes
 * those rows from the "_Errors" table.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using log4net;
using System.Data.SqlClient;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public abstract class SynchronizerWithTemporaryTables : AbstractSynchronizer
    {
        protected abstract void CreateTable();
        protected abstract void DropRemotePrimaryKey();
        protected abstract void DeleteExistingRemoteData();
        protected abstract void InsertRemoteData();
        protected abstract void AddRemotePrimaryKey();

        /// <summary>
        /// Tracking is needed for Push to find local changes and for RDA to fill the "_Errors"
        /// table.
        /// </summary>
        protected override RdaTrackOption TrackingMode
        {
            get { return RdaTrackOption.TrackingOn; }
        }

        protected override bool SynchronizerPushes
        {
            get { return true; }
        }

        public SynchronizerWithTemporaryTables(string deviceName) : base(deviceName)
        {
        }

        public override void Pull()
        {
            CreateRequiredRemoteTables();
            base.Pull();
        }

        /// <summary>
        /// The primary key is dropped before the data is deleted and reinserted, then added back
        /// last, so the server table has a key when the tracked pull runs; RDA cannot track a query
        /// on a table without one.
        /// </summary>
        protected void CreateRequiredRemoteTables()
        {
            CreateTable();
            DropRemotePrimaryKey();
            DeleteExistingRemoteData();
            InsertRemoteData();
            AddRemotePrimaryKey();
        }

        public override void HandlePushError()
        {
            if (!this.ErrorsTableExistsLocally())
            {
                log.Error(String.Format("The table {0} does not exist.  Cannot automatically attempt to resolve push errors for the table: {1}.", this.TableName + "_Errors", this.TableName));
                return;
            }

            //Copy the failed rows back into the local table
            ExecuteBulkCopy();

            //Push the table again
            this.Push();

            //Remove the bad rows
            RemoveErrorRows();
        }

        public override void ForcePush()
        {

        }

        protected void ExecuteBulkCopy()
        {
            List<string> columnNames = GetColumnNames();

            string insertSql = "INSERT INTO " + this.TableName + "(";
            string valueSql = "";

            for (int i = 0; i < columnNames.Count; i++)
            {
                if (i > 0)
                {
                    insertSql += ",";
                    valueSql += ",";
                }

                insertSql += columnNames[i];
                valueSql += "@" + columnNames[i];
            }

            insertSql += ") VALUES (" + valueSql + ")";

            using (SqlCeConnection cn = new SqlCeConnection(Settings.Instance.LocalConnectionString))
            {
                cn.Open();

                using (SqlCeCommand copyCmd = new SqlCeCommand("SELECT * FROM " + this.TableName + "_Errors WHERE s_OLEDBErrorNumber = 29020", cn))
                using (SqlCeDataReader rdr = copyCmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        using (SqlCeCommand insertCmd = new SqlCeCommand(insertSql, cn))
                        {
                            foreach (string s in columnNames)
                            {
                                // Each value is read from the error row by the same column name it
                                // has in the local table.
                                if (rdr.GetOrdinal(s) != -1)
                                    insertCmd.Parameters.Add("@" + s, rdr.GetValue(rdr.GetOrdinal(s)));

                            }

                            insertCmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        protected void RemoveErrorRows()
        {
            using (SqlCeConnection cn = new SqlCeConnection(Settings.Instance.LocalConnectionString))
            {
                cn.Open();
                //Delete rows that were inserted in the local table
                using (SqlCeCommand deleteCmd = new SqlCeCommand("DELETE FROM " + this.TableName + "_Errors WHERE s_OLEDBErrorNumber = 29020", cn))
                {
                    deleteCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// "WHERE 1=0" together with FillSchema reads only column definitions, not data.
        /// </summary>
        protected List<string> GetColumnNames()
        {
            List<string> columnNames = new List<string>();

            //Get column name list
            DataTable dt = new DataTable();
            using (SqlCeConnection cn = new SqlCeConnection(Settings.Instance.LocalConnectionString))
            using (SqlCeDataAdapter da = new SqlCeDataAdapter("SELECT * FROM " + this.TableName + " WHERE 1=0", cn))
            {
                da.FillSchema(dt, SchemaType.Source);
            }

            foreach (DataColumn col in dt.Columns)
            {
                // Columns starting with "__sys" are left out, so they are never copied by
                // ExecuteBulkCopy.
                if (!col.ColumnName.StartsWith("__sys"))
                    columnNames.Add(col.ColumnName);
            }

            return columnNames;
        }
    }
}
