/*
 * Drives the purchase-order, receiving, DSD credit and donation screens through their private
 * handlers, then reads the local database back to check what was saved. SavedOrder writes an order
 * header, CreatedOrder fills it through the Create PO screen, and Saved reloads the header and
 * lines by PO number. Dialogs raised during a call are handled by the Enter and Answer callbacks
 * passed to ProgramTests.ShownWhile. Tests that change shared Settings flags restore them in
 * finally blocks, since the same Settings.Instance is read by every test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.InventoryTaking.DonationInventory;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.InfoScreens;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens;
using Ninject.Core;
using Xunit;
using StandardModule = belmeTix.Mobile.PocketInventory.Program.StandardModule;

namespace PocketInventory.Tests
{
    public class PurchaseOrderTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a newly created
        /// test database and a new kernel built from the program's StandardModule.
        /// </summary>
        public PurchaseOrderTests()
        {
            TestDatabase.Create();
            Ioc.Container = new StandardKernel(new StandardModule());
        }

        /// <summary>Answers a quantity keypad with the given number, and closes any other form.</summary>
        private static Action<Form> Enter(string quantity)
        {
            return form =>
            {
                if (form is NumericKeypad)
                {
                    ((TextBox)InventoryTests.Field(form, "TheTextBox")).Text = quantity;
                    // The keypad's text box is filled before Enter_Click runs, so the handler
                    // reads the given quantity as if it had been typed.
                    InventoryTests.Invoke(form, "Enter_Click", form, EventArgs.Empty);
                }
                else
                {
                    // Any other dialog raised on the way, such as a question, is dismissed by
                    // closing it rather than answered.
                    form.Close();
                }
            };
        }

        /// <summary>
        /// Builds a return-to-vendor or an ordinary purchase order header for the argument "100",
        /// sets vendor V100, and writes only the summary row, so the screens and Saved can find it
        /// by PO number.
        /// </summary>
        private static PocketInventoryDataSet.Mobile_PO_SummaryRow SavedOrder(bool returnToVendor)
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = returnToVendor
                ? PurchaseOrderBuilder.Instance.BuildReturnToVendor(data, "100")
                : PurchaseOrderBuilder.Instance.BuildPurchaseOrderRow(data, "100");
            order.Vendor_Number = "V100";
            data.Mobile_PO_Summary.AddMobile_PO_SummaryRow(order);
            // The adapter's connection is pointed at the local database through a nested object
            // initializer before Update inserts the added row.
            new Mobile_PO_SummaryTableAdapter { Connection = { ConnectionString = Settings.Instance.LocalConnectionString } }.Update(data.Mobile_PO_Summary);
            return order;
        }

        /// <summary>
        /// Reloads one order's header and lines for store ID "1001" into a new data set, so the
        /// assertions see what reached the database and not the in-memory rows the screens edited.
        /// </summary>
        private static PocketInventoryDataSet Saved(long poNumber)
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            new Mobile_PO_SummaryTableAdapter { Connection = { ConnectionString = Settings.Instance.LocalConnectionString } }.FillByStoreIDAndPONumber(data.Mobile_PO_Summary, "1001", poNumber);
            new Mobile_PO_DetailsTableAdapter { Connection = { ConnectionString = Settings.Instance.LocalConnectionString } }.FillByStoreIDAndPONumber(data.Mobile_PO_Details, "1001", poNumber);
            return data;
        }

        /// <summary>
        /// Searches the screen for the item; a keypad that appears is answered with the quantity,
        /// and any other form is closed.
        /// </summary>
        private static void Search(Form screen, string itemNumber, string quantity)
        {
            ProgramTests.ShownWhile(() => InventoryTests.Search(screen, itemNumber), Enter(quantity));
        }

        /// <summary>Creates an order for the vendor on the Create PO screen, which shows that vendor: 4 of 2001, then 2 of 1001 (cases of 4 under V200).</summary>
        private static PocketInventoryDataSet.Mobile_PO_SummaryRow CreatedOrder(string vendorNumber)
        {
            // The order starts as a saved ordinary purchase order, and its vendor is then replaced
            // so that the screen shows the vendor under test.
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = SavedOrder(false);
            order.Vendor_Number = vendorNumber;
            using (CreatePurchaseOrder screen = FormController.Instance.CreateForm<CreatePurchaseOrder>())
            {
                screen.Initialize(order);
                screen.Show();
                // The vendor combo must already show the order's vendor right after Show, before
                // any item is added.
                Assert.Equal(vendorNumber, ((ComboBox)InventoryTests.Field(screen, "VendorsComboBox")).SelectedValue);
                Search(screen, "2001", "4");
                Search(screen, "1001", "2");
                // Saving through the menu handler writes the lines. The returned row is the same
                // header the screen was initialized with, so callers can use its PO_Number.
                InventoryTests.Invoke(screen, "SaveMenuItem_Click", screen, EventArgs.Empty);
            }
            return order;
        }

        /// <summary>The Receive PO screen, shown with the order.</summary>
        private static ReceivePurchaseOrder ShownReceiveScreen(PocketInventoryDataSet.Mobile_PO_SummaryRow order)
        {
            // The caller owns the returned screen and disposes of it in a using block.
            ReceivePurchaseOrder screen = FormController.Instance.CreateForm<ReceivePurchaseOrder>();
            screen.Initialize(order);
            screen.Show();
            return screen;
        }

        [Fact]
        public void CreatedOrderIsSavedWithItsLines()
        {
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = CreatedOrder("V200");
            PocketInventoryDataSet saved = Saved(order.PO_Number);
            Assert.Equal("V200", saved.Mobile_PO_Summary[0].Vendor_Number);
            // Under V200, 1001 comes in cases of 4, so the 2 entered for it is stored as 2 × 4 = 8
            // ordered, while 2001's 4 stays 4. LineNum counts from zero, which gives 1 for the
            // second line.
            Assert.Equal(2, saved.Mobile_PO_Details.Count);
            Assert.Equal(4, saved.Mobile_PO_Details[0].Quan_Ordered);
            Assert.Equal(1, saved.Mobile_PO_Details[1].LineNum);
            Assert.Equal(8, saved.Mobile_PO_Details[1].Quan_Ordered);
        }

        [Fact]
        public void OrderWithoutAVendorIsRefused()
        {
            // The info screen is loaded without a vendor being chosen, so AddItems must stop at a
            // message box and open no item screen.
            using (CreatePurchaseOrderInfoScreen screen = FormController.Instance.CreateForm<CreatePurchaseOrderInfoScreen>())
            {
                InventoryTests.Invoke(screen, "GeneralInfoScreen_Load", screen, EventArgs.Empty);
                Assert.Equal(new[] { "MessageBoxForm" }, ProgramTests.ShownWhile(() => InventoryTests.Invoke(screen, "AddItems")));
            }
        }

        [Fact]
        public void ReceivedOrderKeepsEveryLinesQuantities()
        {
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = CreatedOrder("V100");
            using (ReceivePurchaseOrder screen = ShownReceiveScreen(order))
            {
                ((DataGrid)InventoryTests.Field(screen, "SearchGrid")).CurrentRowIndex = 1;
                // With row 1 (item 1001) selected, Change receives 2 and Damaged marks 1 of them.
                // Searching 2001 then receives 3 on row 0. Saving must keep both lines' quantities
                // and set the header status to "C".
                ProgramTests.ShownWhile(() => InventoryTests.Invoke(screen, "ChangeButton_Click", screen, EventArgs.Empty), Enter("2"));
                ProgramTests.ShownWhile(() => InventoryTests.Invoke(screen, "DamagedButton_Click", screen, EventArgs.Empty), Enter("1"));
                Search(screen, "2001", "3");
                InventoryTests.Invoke(screen, "SaveMenuItem_Click", screen, EventArgs.Empty);
            }
            PocketInventoryDataSet saved = Saved(order.PO_Number);
            Assert.Equal(3, saved.Mobile_PO_Details[0].Quan_Received);
            Assert.Equal(2, saved.Mobile_PO_Details[1].Quan_Received);
            Assert.Equal(1, saved.Mobile_PO_Details[1].Quan_Damaged);
            Assert.Equal("C", saved.Mobile_PO_Summary[0].Status);
        }

        [Fact]
        public void DsdCreditIsStoredNegative()
        {
            // The PO number is taken from the info screen's current order before the screens are
            // disposed, so the saved rows can be read afterwards.
            long poNumber = 0;
            using (DSDInfoScreen info = FormController.Instance.CreateForm<DSDInfoScreen>())
            {
                InventoryTests.Invoke(info, "GeneralInfoScreen_Load", info, EventArgs.Empty);
                info.CurrentPurchaseOrder.Vendor_Number = "V100";
                poNumber = info.CurrentPurchaseOrder.PO_Number;
                // AddItems must open the DSD credit screen, where 2001 is searched with quantity 3
                // and then saved; any other form gets a keypad answer of 3 or is closed. The
                // credit is expected back as -3 both ordered and received, with POType 1.
                Assert.Contains("DSDCredit", ProgramTests.ShownWhile(() => InventoryTests.Invoke(info, "AddItems"), form =>
                {
                    if (form is DSDCredit)
                    {
                        Search(form, "2001", "3");
                        InventoryTests.Invoke(form, "SaveMenuItem_Click", form, EventArgs.Empty);
                    }
                    else
                    {
                        Enter("3")(form);
                    }
                }));
            }
            PocketInventoryDataSet saved = Saved(poNumber);
            Assert.Equal(1, saved.Mobile_PO_Summary[0].POType);
            Assert.Equal(-3, saved.Mobile_PO_Details[0].Quan_Ordered);
            Assert.Equal(-3, saved.Mobile_PO_Details[0].Quan_Received);
        }

        [Fact]
        public void DonationIsSavedUnderItsReferenceNumber()
        {
            // SpeedScan is shared, so finally turns it off again even when an assertion fails.
            // With it on, the handler below enters no quantity, and the donation is expected to be
            // stored with quantity 1.
            Settings.Instance.SpeedScan = true;
            try
            {
                using (DonationInfoScreen info = FormController.Instance.CreateForm<DonationInfoScreen>())
                {
                    ((TextBox)InventoryTests.Field(info, "ReferenceNumberTextBox")).Text = "D-17";
                    Assert.Contains("DonationInventory", ProgramTests.ShownWhile(() => InventoryTests.Invoke(info, "AddItems"), form =>
                    {
                        // Every form shown by AddItems gets the search for 3001 and then a save.
                        // The reference number typed on the info screen must be carried to the
                        // saved row.
                        InventoryTests.Search(form, "3001");
                        InventoryTests.Invoke(form, "SaveMenuItem_Click", form, EventArgs.Empty);
                    }));
                }
            }
            finally
            {
                Settings.Instance.SpeedScan = false;
            }
            // The donation is read straight from the Mobile_Donations table through SQL Server
            // Compact. Only the first row is checked, and its Quantity is read as a double.
            using (System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(Settings.Instance.LocalConnectionString))
            {
                connection.Open();
                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand("SELECT ItemNum, RefNumber, Quantity FROM Mobile_Donations", connection);
                using (System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("3001", reader.GetString(0));
                    Assert.Equal("D-17", reader.GetString(1));
                    Assert.Equal(1, reader.GetDouble(2));
                }
            }
        }

        [Fact]
        public void RemovedOrderLineIsDeletedWhenSaved()
        {
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = CreatedOrder("V100");
            using (ReceivePurchaseOrder screen = ShownReceiveScreen(order))
            {
                // Remove runs with the grid's current row left as it is, which the assertions
                // expect to be the first line, 2001. The remaining 1001 line, created with LineNum
                // 1, must come back renumbered to 0.
                ProgramTests.ShownWhile(() => InventoryTests.Invoke(screen, "RemoveButton_Click", screen, EventArgs.Empty));
                ProgramTests.ShownWhile(() => InventoryTests.Invoke(screen, "SaveMenuItem_Click", screen, EventArgs.Empty));
            }
            PocketInventoryDataSet saved = Saved(order.PO_Number);
            Assert.Single(saved.Mobile_PO_Details);
            Assert.Equal("1001", saved.Mobile_PO_Details[0].ItemNum);
            Assert.Equal(0, saved.Mobile_PO_Details[0].LineNum);
        }

        [Fact]
        public void ReceivingByItemStartsFromTheOrderedItems()
        {
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = CreatedOrder("V200");
            string shown = null;
            // With this setting on, changing a case-packed line first asks how to count it. The
            // setting is shared, so finally turns it off again.
            Settings.Instance.PromptNumberOfEachsOrCasesWhenCasePack = true;
            try
            {
                using (ReceivePurchaseOrder screen = ShownReceiveScreen(order))
                {
                    ((DataGrid)InventoryTests.Field(screen, "SearchGrid")).CurrentRowIndex = 1;
                    // "By item" is the first choice; the keypad then starts from the 8 ordered.
                    ProgramTests.ShownWhile(() => InventoryTests.Invoke(screen, "ChangeButton_Click", screen, EventArgs.Empty), form =>
                    {
                        // The keypad's starting text is captured before it is overwritten. Item
                        // 1001 was ordered as 2 cases of 4, so when counted by item it must start
                        // at 8.
                        if (form is NumericKeypad) shown = ((TextBox)InventoryTests.Field(form, "TheTextBox")).Text;
                        if (form is NumericKeypad) Enter("8")(form); else InventoryTests.Invoke(form, "SelectMenuItem_Click", form, EventArgs.Empty);
                    });
                }
            }
            finally
            {
                Settings.Instance.PromptNumberOfEachsOrCasesWhenCasePack = false;
            }
            Assert.Equal("8", shown);
        }

        [Fact]
        public void OrderScreenStaysOpenWhenItsSaveFails()
        {
            PocketInventoryDataSet.Mobile_PO_SummaryRow order = SavedOrder(false);
            // LocalDataSource is the path of the database file, which the test moves aside to make
            // the save fail and then moves back.
            string database = Settings.Instance.LocalDataSource;
            using (CreatePurchaseOrder screen = FormController.Instance.CreateForm<CreatePurchaseOrder>())
            {
                screen.Initialize(order);
                screen.Show();
                Search(screen, "2001", "4");
                // The database goes away, as a storage card taken out, and Yes to saving fails.
                File.Move(database, database + ".away");
                // Closing asks whether to save. Answer("Yes") clicks Yes, the save cannot reach
                // the moved file, and the screen must still be visible afterwards.
                ProgramTests.ShownWhile(() => screen.Close(), Answer("Yes"));
                Assert.True(screen.Visible);
                File.Move(database + ".away", database);
                // With the file back, answering No closes the screen without saving, so the using
                // block disposes of a closed form.
                ProgramTests.ShownWhile(() => screen.Close(), Answer("No"));
            }
        }

        /// <summary>Clicks the named button of a message box, and closes any other form.</summary>
        private static Action<Form> Answer(string button)
        {
            // Button text is compared with ampersands removed, so a caption such as "&Yes" matches
            // "Yes". Only the first matching button is clicked; a form with no such button is
            // closed instead.
            return form =>
            {
                foreach (Control control in form.Controls)
                {
                    if (control is Button && control.Text.Replace("&", "") == button)
                    {
                        ((Button)control).PerformClick();
                        return;
                    }
                }
                form.Close();
            };
        }
    }
}
