/*
 * Keeps a device's local SQL Server CE database in step with a server by running a fixed list of
 * synchronizers. Push sends local changes through each synchronizer, and Pull drops and recreates
 * the local file before each synchronizer pulls fresh data. Both Push and Pull record the name of
 * the synchronizer currently running in a tracking file, and Synchronize runs Push before Pull.
 * Failed pulls delete the local database and mark the app as never synchronized. One pull error
 * code triggers up to two retries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data.SqlServerCe;
using log4net;
using belmeTix.Mobile.Synchronization.Rda.Synchronizers;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Controllers
{
    public class SynchronizationController
    {
        /// <summary>
        /// Stripped from the full type name of each synchronizer by TrackSynchronizerName to leave
        /// only its short name.
        /// </summary>
        private const string PreSynchronizerName = "belmeTix.Mobile.Synchronization.Rda.Synchronizers.";
        private const string PostSynchronizerName = "Synchronizer";
        /// <summary>
        /// AddSpacesToSentence splits the capitals of "SKUs" into this form, so
        /// TrackSynchronizerName maps it back.
        /// </summary>
        private const string SKUWithSpaces = "S K Us";
        private const string SKUWithoutSpaces = "SKUs";

        private StreamWriter sw;

        #region Singleton

        protected static SynchronizationController instance;
        /// <summary>
        /// Builds the controller on first access and returns the same object after that.
        /// </summary>
        public static SynchronizationController Instance
        {
            get
            {
                if (instance == null)
                    instance = new SynchronizationController();
                return instance;
            }
        }

        #endregion Singleton

        protected ILog log = LogManager.GetLogger(typeof(SynchronizationController));
        protected SynchronizationController() { }

        /// <summary>
        /// CreateDatabase does nothing if the file already exists, so this pulls departments into
        /// whatever local database is present.
        /// </summary>
        public void SynchronizeDepartments()
        {
            CreateDatabase();
            AbstractSynchronizer s = new DepartmentsSynchronizer(State.Instance.DeviceName);
            s.Pull();
        }

        public void Synchronize()
        {
            Push();
            Pull();
        }


        /// <summary>
        /// HasLocalChanges is cleared even when there is no local database file to push. If
        /// PushData rethrows, this line is skipped and the flag stays set.
        /// </summary>
        public void Push()
        {
            List<ISynchronizer> synchronizers = GetSynchronizers();
            if (File.Exists(Settings.Instance.LocalDataSource))
                PushData(synchronizers);
            Settings.Instance.HasLocalChanges = false;
        }

        public void Pull()
        {
            // Counts attempts, starting at 1. On native error 28037 the first two attempts set
            // repull, and a failure on the third falls through to cleanup and rethrow. The warning
            // counts down 2, 1, 0.
            int times = 0;
            bool repull;
            do
            {
                times++; 
                repull = false;
                try
                {
                    List<ISynchronizer> synchronizers = GetSynchronizers();
                    // Each attempt starts from an empty database, so a retry never sees rows from
                    // a failed attempt.
                    DeleteDatabase();
                    CreateDatabase();
                    PullAdminPassword();
                    PullData(synchronizers);
                    Settings.Instance.HasLocalChanges = false;
                }
                catch (SqlCeException ex)
                {
                    if (ex.NativeError == 28037)
                    {
                        log.Warn(string.Format("There was an error communicating with IIS on your server.  The program will attempt to re-pull data {0} more times.", 3 - times));
                        if (times <= 2)
                            repull = true;
                    }
                    if (!repull || times > 2)
                    {
                        try
                        {
                            Settings.Instance.SyncStatusForRDA = (int)ApplicationSyncStatus.NeverSynchronizedWithPC;
                            DeleteDatabase();
                        }
                        catch (Exception ex1)
                        {
                            log.Error("There was an error deleting the database after an unsuccessful sync.", ex1);
                        }
                        // A rethrow from this catch is not caught by the general catch below, so
                        // the cleanup runs once.
                        throw;
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        Settings.Instance.SyncStatusForRDA = (int)ApplicationSyncStatus.NeverSynchronizedWithPC;
                        DeleteDatabase();
                    }
                    catch (Exception ex1)
                    {
                        log.Error("There was an error deleting the database after an unsuccessful sync.", ex1);
                    }
                    throw;
                }
            } while (repull == true);
        }

        /// <summary>
        /// Runs the synchronizers in list order. For the native errors checked below, it forces the
        /// push through HandlePushError and carries on with the next synchronizer. Any other
        /// SqlCeException marks the app unsynchronized and stops the loop.
        /// </summary>
        protected void PushData(List<ISynchronizer> synchronizers)
        {
            foreach (ISynchronizer synchronizer in synchronizers)
            {
                try
                {
                    TrackSynchronizerName(synchronizer);

                    synchronizer.Push();
                }
                //This exception is thrown when there is a unique constraint error.  This only happens on bad data
                //so we force push
                catch (SqlCeException ex)
                {
                    if (ex.HResult == -2147467259 && ex.NativeError == 28544 || ex.NativeError == 28800)
                    {
                        log.Debug("There were some rows with push errors, attempting to force push data.");
                        synchronizer.HandlePushError();

                        string pushErrorReport = synchronizer.PushErrorReport();
                        if (!string.IsNullOrEmpty(pushErrorReport))
                            log.Debug(synchronizer.PushErrorReport());
                    }
                    else
                    {
                        string pushErrorReport = synchronizer.PushErrorReport();
                        if (!string.IsNullOrEmpty(pushErrorReport))
                            log.Debug(synchronizer.PushErrorReport());

                        Settings.Instance.SyncStatusForRDA = (int)ApplicationSyncStatus.NeverSynchronizedWithPC;
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Puts a space before each uppercase letter after the first character, unless a space is
        /// already there. For example, "MobileInventory" becomes "Mobile Inventory". Empty or null
        /// input gives "".
        /// </summary>
        private string AddSpacesToSentence(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            StringBuilder newText = new StringBuilder(text.Length * 2);
            newText.Append(text[0]);
            for (int i = 1; i < text.Length; i++)
            {
                if (char.IsUpper(text[i]) && text[i - 1] != ' ') newText.Append(' ');
                newText.Append(text[i]);
            }
            return newText.ToString();
        }

        /// <summary>
        /// Any exception leaves this loop at once and goes to Pull's handlers, which delete the
        /// half-filled database.
        /// </summary>
        protected void PullData(List<ISynchronizer> synchronizers)
        {
            foreach (ISynchronizer synchronizer in synchronizers)
            {
                TrackSynchronizerName(synchronizer);

                synchronizer.Pull();
            }
        }

        /// <summary>
        /// Turns a type name into a readable label. For example,
        /// "...Synchronizers.MobileInventorySKUsSynchronizer" loses its prefix and then every
        /// "Synchronizer" to give "MobileInventorySKUs". Spacing then gives "Mobile Inventory S K
        /// Us", and the final replace gives "Mobile Inventory SKUs".
        /// </summary>
        void TrackSynchronizerName(ISynchronizer synchronizer)
        {
            string synchronizerName = synchronizer.GetType().ToString().Replace(PreSynchronizerName, string.Empty);
            synchronizerName = synchronizerName.Replace(PostSynchronizerName, string.Empty);

            synchronizerName = AddSpacesToSentence(synchronizerName);

            synchronizerName = synchronizerName.Replace(SKUWithSpaces, SKUWithoutSpaces);

            writeFile(synchronizerName);
        }

        /// <summary>
        /// Opens the file at Settings.DEFAULT_SYNC_TRACK in overwrite mode, so the file only ever
        /// holds the name of the latest synchronizer. Write failures are logged and swallowed, so
        /// they never stop a sync.
        /// </summary>
        private void writeFile(string strContent)
        {
            try
            {
                //Pass the filepath and filename to the StreamWriter Constructor
                sw = new StreamWriter(Settings.DEFAULT_SYNC_TRACK);
                
                //Write a line of text
                sw.WriteLine(strContent);
                //Close the file
                sw.Flush();
                sw.Close();
            }
            catch (Exception e)
            {
                log.Error("Exception: " + e.Message);
            }
            finally
            {
                log.Debug("Executing finally block.");
            }
        }

        /// <summary>
        /// Builds new instances on every call, all bound to the current device name. Push and pull
        /// both follow this list order.
        /// </summary>
        protected List<ISynchronizer> GetSynchronizers()
        {
            string deviceName = State.Instance.DeviceName;

            List<ISynchronizer> synchronizers = new List<ISynchronizer>();
            synchronizers.Add(new SetupSynchronizer(deviceName));
            synchronizers.Add(new EmployeeSynchronizer(deviceName));
            synchronizers.Add(new EmployeePermissionsSynchronizer(deviceName));
            synchronizers.Add(new MobileInventorySynchronizer(deviceName));
            synchronizers.Add(new MobileInventorySKUsSynchronizer(deviceName));
            synchronizers.Add(new InventoryTakingSynchronizer(deviceName));
            synchronizers.Add(new VendorsSynchronizer(deviceName));
            synchronizers.Add(new DepartmentsSynchronizer(deviceName));
            synchronizers.Add(new StoreSynchronizer(deviceName));

            synchronizers.Add(new MobilePurchaseOrderSummarySynchronizer(deviceName));
            synchronizers.Add(new MobilePurchaseOrderDetailsSynchronizer(deviceName));

            synchronizers.Add(new PassAlongSynchronizer(deviceName));

            synchronizers.Add(new ReasonCodesSynchronizer(deviceName));

            synchronizers.Add(new InventoryVendorsSynchronizer(deviceName));

            synchronizers.Add(new DonationInventorySynchronizer(deviceName));

            return synchronizers;
        }

        /// <summary>
        /// Does nothing when the file is absent, so Pull can call it before CreateDatabase on a
        /// first sync.
        /// </summary>
        protected void DeleteDatabase()
        {
            if (File.Exists(Settings.Instance.LocalDataSource))
            {
                File.Delete(Settings.Instance.LocalDataSource);
            }
        }

        protected void CreateDatabase()
        {
            if (File.Exists(Settings.Instance.LocalDataSource)) return;
            // Creates an empty database file from the local connection string. The using block
            // disposes the engine afterwards.
            using (SqlCeEngine engine = new SqlCeEngine(Settings.Instance.LocalConnectionString))
            {
                engine.CreateDatabase();
            }
        }

        protected void PullAdminPassword()
        {
        }

        /// <summary>
        /// Restores only when no live database exists and a backup does. The backup is copied into
        /// place, with overwrite set, and then deleted, so a restore happens at most once per
        /// backup.
        /// </summary>
        public void RestoreDatabase()
        {
            if (File.Exists(Settings.Instance.LocalDataSource) || !File.Exists(Settings.Instance.LocalDataBackup))
            {
                return;
            }
            File.Copy(Settings.Instance.LocalDataBackup, Settings.Instance.LocalDataSource, true);
            File.Delete(Settings.Instance.LocalDataBackup);
        }
    }
}
