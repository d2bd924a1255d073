/*
 * Checks synchronization between the device's local database and a store database built from a SQL
 * script, both through the full Synchronize command and through single-table synchronizers. The
 * constructor prepares a store file, points the remote settings at it and creates an empty local
 * database under a unique temp name, so tests never share a device file. StoreScalar and Scalar
 * read single values back with SQLite for the assertions. The tests expect Pull to come before
 * Push for a table, and a second Pull into an existing table to fail.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Threading;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.Synchronization;
using belmeTix.Mobile.Synchronization.Rda.Controllers;
using belmeTix.Mobile.Synchronization.Rda.Synchronizers;
using Mono.Data.Sqlite;
using Xunit;

namespace PocketInventory.Tests
{
    public class SynchronizationTests
    {
        /// <summary>
        /// Path of the store database file made for this test instance, which StoreScalar queries.
        /// </summary>
        private readonly string store;

        /// <summary>
        /// The store database stand-in is made from the shipped script, and the settings point at
        /// it; the device starts with an empty database, as the synchronization makes it.
        /// </summary>
        public SynchronizationTests()
        {
            store = TestDatabase.CreateFile("store.sql");
            Settings.Instance.RemoteServerName = "localhost";
            Settings.Instance.RemoteDatabaseName = store;
            // The "N" format gives 32 hex digits with no hyphens, so each test instance gets its
            // own .sdf file in the temp folder.
            Settings.Instance.LocalDataSource = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
            using (SqlCeEngine engine = new SqlCeEngine(Settings.Instance.LocalConnectionString))
            {
                engine.CreateDatabase();
            }
        }

        private object StoreScalar(string sql)
        {
            return Scalar(store, sql);
        }

        /// <summary>
        /// Opens the file by path with SQLite, runs the query and returns the first column of the
        /// first row. A new connection is opened and disposed for each call.
        /// </summary>
        private static object Scalar(string file, string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                return new SqliteCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>
        /// Menu->Synchronize on a new device, through the store's SQL Server stand-in, and then
        /// again with a count taken. The setup pull saves the settings, so the program's own
        /// settings files are put back afterwards.
        /// </summary>
        [Fact]
        public void SynchronizeFillsANewDeviceAndSendsItsCountToTheStore()
        {
            // KeepFiles returns an action that puts the two settings files back. It runs in
            // finally because the setup pull writes the settings.
            Action restoreSettingsFiles = TestDatabase.KeepFiles("/Program Files/PocketInventory/dbconfig.pca", "/Program Files/PocketInventory/appsetings.xml");
            string setup = "/Program Files/PocketInventory/DefaultSetupInfo.xml";
            // The default setup file is copied from the test output folder only when the program's
            // folder does not already have it.
            if (!File.Exists(setup))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSetupInfo.xml"), setup);
            }
            // The server is created with port 0, and the port it reports is written to the
            // settings, so synchronization connects wherever the server listens. The background
            // thread does not keep the test process alive.
            StoreServer.StoreServer server = new StoreServer.StoreServer(0, store);
            new Thread(server.Serve) { IsBackground = true }.Start();
            Settings.Instance.RemoteServerPort = server.Port.ToString();
            // The local file is deleted so that the first Synchronize starts with no device
            // database.
            File.Delete(Settings.Instance.LocalDataSource);
            try
            {
                SynchronizationController.Instance.Synchronize();
                string local = Settings.Instance.LocalDataSource;
                // After the first run the device must hold both employees, exactly this device's
                // inventory rows from the store, and the admin password from setup.
                Assert.Equal("100,200", Scalar(local, "SELECT group_concat(Cashier_ID) FROM Employee"));
                Assert.Equal(StoreScalar("SELECT COUNT(*) FROM Mobile_Inventory WHERE DeviceID = '" + State.Instance.DeviceName + "'"), Scalar(local, "SELECT COUNT(*) FROM Mobile_Inventory"));
                Assert.Equal("admin", Settings.Instance.AdminPassword);

                PocketInventoryDataSet data = new PocketInventoryDataSet();
                // A count of 5 for item 1001 is saved locally, and the second Synchronize must
                // send it to the store's Inventory_Taking table.
                data.Inventory_Taking.AddInventory_TakingRow(InventoryTakingRowBuilder.Instance.BuildInventoryTakingRow(data, "1001", 5, 1.20m));
                Inventory_TakingTableAdapter taking = new Inventory_TakingTableAdapter();
                taking.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                taking.Update(data);
                SynchronizationController.Instance.Synchronize();
                Assert.Equal(5.0, StoreScalar("SELECT In_Stock FROM Inventory_Taking WHERE ItemNum = '1001'"));
            }
            finally
            {
                restoreSettingsFiles();
            }
        }

        [Fact]
        public void CountOnTheDeviceIsPushedToTheStore()
        {
            InventoryTakingSynchronizer synchronizer = new InventoryTakingSynchronizer(State.Instance.DeviceName);
            // Pulling first creates the local Inventory_Taking table that the later Push calls
            // send from.
            synchronizer.Pull();
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            data.Inventory_Taking.AddInventory_TakingRow(InventoryTakingRowBuilder.Instance.BuildInventoryTakingRow(data, "2001", 7, 1.20m));
            Inventory_TakingTableAdapter taking = new Inventory_TakingTableAdapter();
            taking.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            taking.Update(data);

            synchronizer.Push();
            // SQLite returns the stored quantity as a double, so the value is compared as 7.0.
            Assert.Equal(7.0, StoreScalar("SELECT In_Stock FROM Inventory_Taking WHERE ItemNum = '2001'"));

            // A change after the push is sent as an update of the same row.
            data.Inventory_Taking[0].In_Stock = 9;
            taking.Update(data);
            synchronizer.Push();
            Assert.Equal(9.0, StoreScalar("SELECT In_Stock FROM Inventory_Taking WHERE ItemNum = '2001'"));
            // SQLite returns COUNT(*) as a long, hence 1L. A count of one shows that the second
            // push inserted no new row.
            Assert.Equal(1L, StoreScalar("SELECT COUNT(*) FROM Inventory_Taking"));
        }

        [Fact]
        public void VendorsPullMakesTheLocalTableWithTheStoresRows()
        {
            VendorsSynchronizer synchronizer = new VendorsSynchronizer(State.Instance.DeviceName);
            synchronizer.Pull();
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            VendorsTableAdapter vendors = new VendorsTableAdapter();
            vendors.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            vendors.Fill(data.Vendors);
            // The local Vendors table must hold the store's two rows, with the expected company
            // first.
            Assert.Equal(2, data.Vendors.Count);
            Assert.Equal("Acme Foods", data.Vendors[0].Company);

            // As RDA does, a second pull into the table is refused, and so is a push of a table
            // pulled without tracking.
            Assert.Throws<SqlCeException>(() => synchronizer.Pull());
            // The remote data access object is built straight from the settings, so this push goes
            // around the synchronizer.
            SqlCeRemoteDataAccess rda = new SqlCeRemoteDataAccess(Settings.Instance.RdaUrl, Settings.Instance.LocalConnectionString);
            Assert.Equal(28558, Assert.Throws<SqlCeException>(() => rda.Push("Vendors", Settings.Instance.RdaOleDbConnectionString, RdaBatchOption.BatchingOff)).NativeError);
        }

        [Fact]
        public void SynchronizationIsCancelledByAVisibleScreen()
        {
            bool ran = false;
            using (StackForm screen = new StackForm())
            {
                screen.Show();
                // While the StackForm is shown, Synchronize must show only a message box and never
                // run the callback.
                Assert.Equal(new[] { "MessageBoxForm" }, ProgramTests.ShownWhile(() => SynchronizationSetup.Instance.Synchronize(() => ran = true)));
            }
            Assert.False(ran);
            // Once the screen is disposed, the same call must return true and run the callback.
            Assert.True(SynchronizationSetup.Instance.Synchronize(() => ran = true));
            Assert.True(ran);
        }
    }
}
