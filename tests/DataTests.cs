/*
 * Exercises the typed data set's queries and table adapters against the test database: login
 * checks, item lookups by several keys, a purchase order saved, renumbered and deleted,
 * inventory-taking rows saved through Update, and the cost and on-order queries. xUnit builds a
 * new DataTests for every test, so the constructor recreates the database before each one. Every
 * adapter is pointed at the same local connection string before its first Fill or Update.
 */
using System.Data.SqlServerCe;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using Xunit;

namespace PocketInventory.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Read once per test from the Settings singleton, after the database is recreated, and
        /// assigned to each adapter's connection below.
        /// </summary>
        private readonly string connection;

        public DataTests()
        {
            TestDatabase.Create();
            connection = Settings.Instance.LocalConnectionString;
        }

        [Fact]
        public void VerifyLoginChecksTheEmployeesSaltedHash()
        {
            // Employee 100 with password 1234 at store 1001 returns a row whose Cashier_ID is 100,
            // and a wrong password returns null rather than throwing. The admin password row holds
            // a hash and a salt key that SaltedHash checks against the plain text admin.
            Assert.Equal("100", PocketInventoryDataSet.VerifyLogin("100", "1234", "1001", connection).Cashier_ID);
            Assert.Null(PocketInventoryDataSet.VerifyLogin("100", "5678", "1001", connection));
            Assert.True(SaltedHash.VerifyHashString("admin", PocketInventoryDataSet.GetAdminPassword("1001", connection).Password_Hash,
                PocketInventoryDataSet.GetAdminPassword("1001", connection).Salt_Key));
        }

        [Fact]
        public void ItemLookupsFindByNumberAlternateSkuAndVendorPart()
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            Mobile_InventoryTableAdapter items = new Mobile_InventoryTableAdapter();
            items.Connection.ConnectionString = connection;
            // The store number comes first, then the item number.
            items.FillByStoreIDAndItemNum(data.Mobile_Inventory, "1001", "2001");
            Assert.Equal("White Bread", data.Mobile_Inventory[0].ItemName);
            Assert.Equal(2.49m, data.Mobile_Inventory[0].Price);

            Mobile_Inventory_SKUSTableAdapter skus = new Mobile_Inventory_SKUSTableAdapter();
            skus.Connection.ConnectionString = connection;
            // This lookup goes through the SKU table alone and answers an item number, not the
            // item row itself.
            skus.FillByAltSKU(data.Mobile_Inventory_SKUS, "012345678905");
            Assert.Equal("3001", data.Mobile_Inventory_SKUS[0].ItemNum);

            items.FillByVendor_Part_Num(data.Mobile_Inventory, "VD-1");
            Assert.Equal("1001", data.Mobile_Inventory[0].ItemNum);
            // An unknown number finds nothing, so this fill must also drop the row left by the
            // vendor-part fill above for the count to be 0.
            items.FillByStoreIDAndItemNum(data.Mobile_Inventory, "1001", "9999");
            Assert.Equal(0, data.Mobile_Inventory.Count);
        }

        [Fact]
        public void PurchaseOrderRoundTripsThroughItsAdapters()
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            // Item 3001 is read fresh from the database so the details builder has an item to
            // build each line from.
            PocketInventoryDataSet.Mobile_InventoryRow beans = InventoryTests.SavedItem("3001")[0];
            // The builder supplies the order's keys, including the PO_Number and DeviceID that the
            // fills and the delete below rely on.
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = PurchaseOrderBuilder.Instance.BuildPurchaseOrderRow(data, "100");
            order.Vendor_Number = "V100";
            data.Mobile_PO_Summary.AddMobile_PO_SummaryRow(order);
            // Two lines for the same item, ordered 2 and 3, so the on-order total checked below is
            // 2 + 3 = 5.
            for (int i = 0; i < 2; i++)
            {
                PocketInventoryDataSet.Mobile_PO_DetailsRow line = PurchaseOrderDetailsRowBuilder.Instance.BuildPurchaseOrderDetailsRow(data, order, beans);
                line.Quan_Ordered = 2 + i;
                data.Mobile_PO_Details.AddMobile_PO_DetailsRow(line);
            }
            Assert.Equal(0.50m, data.Mobile_PO_Details[0].CostPer);
            Assert.Equal(24, data.Mobile_PO_Details[0].NumberPerCase);

            Mobile_PO_SummaryTableAdapter summaries = new Mobile_PO_SummaryTableAdapter();
            summaries.Connection.ConnectionString = connection;
            Mobile_PO_DetailsTableAdapter details = new Mobile_PO_DetailsTableAdapter();
            details.Connection.ConnectionString = connection;
            // Summaries are written before details, so the order exists before its lines.
            summaries.Update(data.Mobile_PO_Summary);
            details.Update(data.Mobile_PO_Details);
            Assert.Equal(5, PocketInventoryDataSet.FindNumberOnOrder("3001", "1001", connection));

            // The second line becomes line 0 once the first is gone, as the PO screens renumber.
            PocketInventoryDataSet read = new PocketInventoryDataSet();
            details.FillByStoreIDAndPONumber(read.Mobile_PO_Details, "1001", order.PO_Number);
            // Delete only marks the row, so index 1 still names the second line until Update
            // removes the deleted one.
            read.Mobile_PO_Details[0].Delete();
            read.Mobile_PO_Details[1].LineNum = 0;
            details.Update(read.Mobile_PO_Details);

            PocketInventoryDataSet again = new PocketInventoryDataSet();
            summaries.FillByStoreIDAndPONumber(again.Mobile_PO_Summary, "1001", order.PO_Number);
            details.FillByStoreIDAndPONumber(again.Mobile_PO_Details, "1001", order.PO_Number);
            Assert.Equal("V100", again.Mobile_PO_Summary[0].Vendor_Number);
            // One line remains, the former second line, now numbered 0 and still ordering 3.
            Assert.Single(again.Mobile_PO_Details);
            Assert.Equal(0, again.Mobile_PO_Details[0].LineNum);
            Assert.Equal(3, again.Mobile_PO_Details[0].Quan_Ordered);

            summaries.Delete(order.PO_Number, "1001", order.DeviceID);
            // Fill with no filter reads every summary, so a count of 0 shows no order row is left
            // at all.
            summaries.Fill(again.Mobile_PO_Summary);
            Assert.Equal(0, again.Mobile_PO_Summary.Count);
        }

        [Fact]
        public void InventoryTakingInsertsUpdatesAndDeletesThroughTheDataSet()
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            Inventory_TakingTableAdapter taking = new Inventory_TakingTableAdapter();
            taking.Connection.ConnectionString = connection;
            PocketInventoryDataSet.Inventory_TakingRow row = InventoryTakingRowBuilder.Instance.BuildInventoryTakingRow(data, "2001", 5, 1.20m);
            data.Inventory_Taking.AddInventory_TakingRow(row);
            taking.Update(data);

            PocketInventoryDataSet read = new PocketInventoryDataSet();
            // Edit type 0 reads back the row just inserted; InventoryTests reads the count
            // screen's rows with this same type.
            taking.FillByEditType(read.Inventory_Taking, 0);
            Assert.Equal(5, read.Inventory_Taking[0].In_Stock);
            read.Inventory_Taking[0].In_Stock = 7;
            // Update on the whole data set writes the modified row back, and the refill then reads
            // the stored 7 from the database.
            taking.Update(read);
            taking.FillByEditType(read.Inventory_Taking, 0);
            Assert.Equal(7, read.Inventory_Taking[0].In_Stock);

            read.Inventory_Taking[0].Delete();
            // Update removes the deleted row from the database, so the refill finds nothing.
            taking.Update(read);
            taking.FillByEditType(read.Inventory_Taking, 0);
            Assert.Equal(0, read.Inventory_Taking.Count);
        }

        [Fact]
        public void FindCostFallsBackToTheItemsOwnCost()
        {
            PocketInventoryDataSet.Mobile_InventoryRow milk = InventoryTests.SavedItem("1001")[0];
            // The same item costs 2.00 for vendor V200 and 2.10 for V100, and none of item 1001 is
            // on order at store 1001.
            Assert.Equal(2.00m, PocketInventoryDataSet.FindCost(milk, "V200", connection));
            Assert.Equal(2.10m, PocketInventoryDataSet.FindCost(milk, "V100", connection));
            Assert.Equal(0, PocketInventoryDataSet.FindNumberOnOrder("1001", "1001", connection));
        }

        [Fact]
        public void CountStarIsAnInt32AndAMissingFileIsRefused()
        {
            Assert.True(DatabaseHelper.TableExists("Mobile_Inventory"));
            Assert.False(DatabaseHelper.TableExists("Nothing"));
            // A path to a file that does not exist makes Open throw a SqlCeException rather than
            // create a database.
            using (SqlCeConnection missing = new SqlCeConnection("Data Source=/nowhere/missing.sdf"))
            {
                Assert.Throws<SqlCeException>(() => missing.Open());
            }
        }
    }
}
