/*
 * Base class for synchronizers that move one table between a SQL Server database and the local SQL
 * Server Compact database through Remote Data Access (RDA). Subclasses supply the table name, the
 * server query, the tracking mode and whether pushing is allowed. Pull and Push each build an RDA
 * object from the shared Settings instance, apply the timeout profile in RdaTimeoutSetting, and
 * dispose the object when done. A failed transfer sets the RDA sync status to never synchronized
 * and rethrows. With tracking on, RDA records rejected rows in a local table named after the table
 * plus "_Errors", which GatherErrorReport turns into readable lines.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using System.Collections.Generic;
using log4net;
using System.Data.SqlClient;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public abstract class AbstractSynchronizer : ISynchronizer
    {
        /// <summary>
        /// Set once in the constructor through CreateLogger, so subclasses log under their own
        /// type.
        /// </summary>
        protected ILog log;
        protected string m_DeviceName;

        private RdaTimeouts.TimeoutSettings m_RdaTimeoutSetting;

        /// <summary>
        /// Filled only by GatherErrorReport, which clears it first; PushErrors exposes this same
        /// list instance.
        /// </summary>
        protected List<string> _pushErrors = new List<string>();

        /// <summary>
        /// Used as the local table name, the server table for Push and Pull, and the prefix of the
        /// "_Errors" table.
        /// </summary>
        protected abstract string TableName { get; }
        /// <summary>
        /// The SQL query the server runs in Pull to choose the rows and columns copied to the
        /// device.
        /// </summary>
        protected abstract string SelectionString { get; }
        /// <summary>
        /// TrackingOn and TrackingOnWithIndexes make Pull also name an "_Errors" table for rows a
        /// later push rejects.
        /// </summary>
        protected abstract RdaTrackOption TrackingMode { get; }
        /// <summary>
        /// When false, Push returns at once without contacting the server.
        /// </summary>
        protected abstract bool SynchronizerPushes { get; }

        public abstract void HandlePushError();
        public abstract void ForcePush();

        /// <summary>
        /// Called from the base constructor, so an override runs before the subclass constructor
        /// body and must not rely on subclass instance fields.
        /// </summary>
        protected virtual log4net.ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(AbstractSynchronizer));
        }

        public string DeviceName
        {
            get { return m_DeviceName; }
            set { m_DeviceName = value; }
        }

        public List<string> PushErrors
        {
            get { return _pushErrors; }
        }

        /// <summary>
        /// Set this property if don't want to use the default
        /// RdaTimeout setting.  It defaults to low bandwidth!
        /// </summary>
        public RdaTimeouts.TimeoutSettings RdaTimeoutSetting
        {
            get { return m_RdaTimeoutSetting; }
            set { m_RdaTimeoutSetting = value; }
        }

        /// <summary>
        /// The timeout profile is set before anything else, so a synchronizer that never changes it
        /// uses LowBandwidth.
        /// </summary>
        public AbstractSynchronizer(string deviceName)
        {
            //default to low bandwidth settings
            this.RdaTimeoutSetting = RdaTimeouts.TimeoutSettings.LowBandwidth;

            this.log = CreateLogger();

            this.m_DeviceName = deviceName;
        }

        /// <summary>
        /// The sql argument is run as a stored procedure name, not as a statement, with a
        /// 600-second timeout; the connection is opened only after the command is built and is
        /// closed by the using blocks.
        /// </summary>
        protected void ExecuteRemoteDBCommand(string sql)
        {
            using (SqlConnection cn = new SqlConnection(Settings.Instance.RemoteConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.CommandTimeout = 600; //10 min timeout
                cmd.CommandType = CommandType.StoredProcedure;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the named stored procedure with the default command timeout and returns the first
        /// column of the first row, or null when there are no rows.
        /// </summary>
        protected object GetRemoteScalarValue(string sql)
        {
            using (SqlConnection cn = new SqlConnection(Settings.Instance.RemoteConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Returns silently, without an error, when this synchronizer does not push, the local
        /// database file is missing, or the table is not in it.
        /// </summary>
        public void Push()
        {
            if (!SynchronizerPushes) return;
            if (!File.Exists(belmeTix.Mobile.Common.Settings.Instance.LocalDataSource)) return;

            if (!TableExistsLocally())
            {
                return;
            }

            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess(Settings.Instance.RdaUrl, Settings.Instance.LocalConnectionString);

            try
            {
                // Internet credentials are set only when Windows authentication is configured;
                // otherwise RDA connects without them.
                if (Settings.Instance.UseWindowsAuthentication)
                {
                    rda.InternetLogin = Settings.Instance.UserName;
                    rda.InternetPassword = Settings.Instance.Password;
                }

                SetRdaTimeouts(rda);

                // BatchingOff sends the table's changes without batching them into one
                // transaction.
                rda.Push(TableName,
                             Settings.Instance.RdaOleDbConnectionString,
                             RdaBatchOption.BatchingOff);
            }
            catch (SqlCeException)
            {
                Settings.Instance.SyncStatusForRDA = (int)ApplicationSyncStatus.NeverSynchronizedWithPC;
                log.Error("There was a problem pushing the table " + this.TableName);
                // The plain rethrow keeps the original stack trace after the status has been
                // marked and the error logged.
                throw;
            }
            finally
            {
                rda.Dispose();
            }
        }

        /// <summary>
        /// Unlike Push, Pull does no local checks first; the RDA object is created and configured
        /// before the try block.
        /// </summary>
        public virtual void Pull()
        {
            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess(Settings.Instance.RdaUrl, Settings.Instance.LocalConnectionString);

            if (Settings.Instance.UseWindowsAuthentication)
            {
                rda.InternetLogin = Settings.Instance.UserName;
                rda.InternetPassword = Settings.Instance.Password;
            }

            SetRdaTimeouts(rda);

            try
            {
                // Only the tracked modes pass an error table name, TableName + "_Errors", which
                // ErrorsTableExistsLocally and GatherErrorReport later read.
                if (TrackingMode == RdaTrackOption.TrackingOn ||
                    TrackingMode == RdaTrackOption.TrackingOnWithIndexes)
                    rda.Pull(TableName,
                            SelectionString,
                            Settings.Instance.RdaOleDbConnectionString,
                            TrackingMode,
                            TableName + "_Errors");
                else
                    rda.Pull(TableName,
                            SelectionString,
                            Settings.Instance.RdaOleDbConnectionString,
                            TrackingMode);
            }
            catch (SqlCeException e)
            {
                Settings.Instance.SyncStatusForRDA = (int)ApplicationSyncStatus.NeverSynchronizedWithPC;
                ShowError(e);
                // The status is reset and the details are logged before the exception reaches the
                // caller.
                throw e;
            }
            finally
            {
                rda.Dispose();
            }
        }

        /// <summary>
        /// Logs the inner exception once if present, then one entry per SqlCeError with its HResult
        /// in hex, native error, source and any nonzero numeric or nonempty string parameters.
        /// </summary>
        private void ShowError(SqlCeException e)
        {
            SqlCeErrorCollection errorCollection = e.Errors;

            StringBuilder bld = new StringBuilder();
            Exception inner = e.InnerException;

            string errorMessage = "";

            if (null != inner)
            {
                errorMessage = "Inner Exception: " + inner.ToString();
                log.Error(errorMessage);
            }

            foreach (SqlCeError err in errorCollection)
            {
                bld.Append("\n Error Code: " + err.HResult.ToString("X"));
                bld.Append("\n Message   : " + err.Message);
                bld.Append("\n Minor Err.: " + err.NativeError);
                bld.Append("\n Source    : " + err.Source);

                foreach (int numPar in err.NumericErrorParameters)
                {
                    if (0 != numPar) bld.Append("\n Num. Par. : " + numPar);
                }

                foreach (string errPar in err.ErrorParameters)
                {
                    if (string.Empty != errPar) bld.Append("\n Err. Par. : " + errPar);
                }

                errorMessage = bld.ToString();
                log.Error(errorMessage);

                // The builder is emptied so each error's log entry holds only its own details.
                bld.Remove(0, bld.Length);
            }
        }

        /// <summary>
        /// Sets the SqlCeRemoteDataAccess Timeouts based on
        /// the enumeration RdaTimeoutSetting
        /// </summary>
        /// <param name="rda">The remote data access object</param>
        protected void SetRdaTimeouts(SqlCeRemoteDataAccess rda)
        {
            switch (RdaTimeoutSetting)
            {
                case RdaTimeouts.TimeoutSettings.Default:
                    rda.ConnectionRetryTimeout = 120;

                    //1 minute default timeout
                    rda.ReceiveTimeout = 60000;

                    //0 means infinite
                    rda.SendTimeout = 0;
                    break;


                case RdaTimeouts.TimeoutSettings.LowBandwidth:
                    rda.ConnectionRetryTimeout = 120;

                    //1/10 minute timeout
                    rda.ReceiveTimeout = 6000;

                    rda.SendTimeout = 6000;
                    break;

                case RdaTimeouts.TimeoutSettings.MediumBandwidth:
                    rda.ConnectionRetryTimeout = 60;

                    //1/20 minute timeout
                    rda.ReceiveTimeout = 3000;

                    rda.SendTimeout = 3000;
                    break;

                case RdaTimeouts.TimeoutSettings.HighBandwidth:
                    //30 sec timeout
                    rda.ConnectionRetryTimeout = 30;

                    //1/60 minute timeout
                    rda.ReceiveTimeout = 1000;
                    
                    rda.SendTimeout = 1000;
                    break;

                // Any other value leaves the RDA object's own timeout values unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds one line per distinct error number in the "_Errors" table; three rows with 29020
        /// give "Error Number: 29020 Record count: 3 Error description: A row cannot be updated or
        /// deleted in the SQL Server by using RDA."
        /// </summary>
        protected void GatherErrorReport()
        {
            _pushErrors.Clear();

            // With no error table the list stays empty, so PushErrorReport returns an empty
            // string.
            if (!this.ErrorsTableExistsLocally()) return;

            //Get a list of error codes and number of rows
            //We must use SSCE Adapter because the _Errors table has a unknown column type and ADO.NET throws an exception
            DataTable errorTable = new DataTable();
            using (SqlCeConnection cn = new SqlCeConnection(Settings.Instance.LocalConnectionString))
            using (SqlCeDataAdapter da = new SqlCeDataAdapter
                ("SELECT COUNT(*) AS NumRecords, s_OLEDBErrorNumber FROM " + this.TableName + "_Errors GROUP BY s_OLEDBErrorNumber", cn))
            {
                da.Fill(errorTable);
            }

            //Convert to a frendlier output for errors
            foreach (DataRow dr in errorTable.Rows)
            {
                RDAErrors.Error errorNumber = (RDAErrors.Error)dr["s_OLEDBErrorNumber"];
                int numRecords = (int)dr["NumRecords"];

                _pushErrors.Add("Error Number: " + ((int)errorNumber).ToString() + " Record count: " + numRecords.ToString() + " Error description: " + RDAErrors.GetErrorDescription(errorNumber));
            }
        }

        /// <summary>
        /// Each entry ends with CRLF, so two errors give two terminated lines; no errors gives "".
        /// </summary>
        public virtual string PushErrorReport()
        {
            GatherErrorReport();
            string errorReport = "";

            foreach (string s in this.PushErrors)
            {
                errorReport += s + "\r\n";
            }

            return errorReport;
        }

        /// <summary>
        /// Checks if the local _Errors table exists
        /// </summary>
        /// <returns>true if the table exists, else false</returns>
        public bool ErrorsTableExistsLocally()
        {
            return TableExists(TableName + "_Errors");
        }

        /// <summary>
        /// Checks if the local table exists
        /// </summary>
        /// <returns>true if the table exists, else false</returns>
        public bool TableExistsLocally()
        {
            return TableExists(TableName);
        }

        /// <summary>
        /// Every existence check here goes through DatabaseHelper.TableExists.
        /// </summary>
        public bool TableExists(string tableToCheck)
        {
            return DatabaseHelper.TableExists(tableToCheck);
        }

        /// <summary>
        /// These static values are separate from the per-instance profile chosen through
        /// TimeoutSettings.
        /// </summary>
        public class RdaTimeouts
        {
            public enum TimeoutSettings
            {
                Default,
                LowBandwidth,
                MediumBandwidth,
                HighBandwidth
            }

            public static short ConnectionRetryTimeout = 60;
            public static int ConnectTimeout = 6000;
            public static int ReceiveTimeout = 3000;
            public static int SendTimeout = 3000;
        }

    }
}
