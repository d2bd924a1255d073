/*
 * Runs the inventory screens without a user. Each test builds a screen through FormController,
 * fills its private controls and calls its private handlers by reflection, and lets
 * ProgramTests.ShownWhile answer or close any dialog a handler opens. It then reads the database
 * to see what was saved. The static helpers Search, Invoke, Field and SavedItem are also used by
 * DataTests and ProgramTests. Tests that turn on Settings.Instance.SpeedScan turn it back off in
 * finally, because the settings singleton outlives the test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.Synchronization;
using belmeTix.Mobile.PocketInventory.EditInventory.Forms;
using belmeTix.Mobile.PocketInventory.InventoryTaking.AdjustInventory.Forms;
using belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.Forms;
using belmeTix.Mobile.PocketInventory.PriceCheck.Forms;
using Ninject.Core;
using Xunit;
using StandardModule = belmeTix.Mobile.PocketInventory.Program.StandardModule;

namespace PocketInventory.Tests
{
    public class InventoryTests
    {
        /// <summary>
        /// xUnit constructs the class once per test, so every test gets a recreated database and a
        /// new kernel built from StandardModule in Ioc.Container.
        /// </summary>
        public InventoryTests()
        {
            TestDatabase.Create();
            Ioc.Container = new StandardKernel(new StandardModule());
        }

        /// <summary>
        /// Types the item number into the screen's non-public SearchText box and runs its
        /// SearchButtonClicked handler, as a search would. The field is looked up on the screen's
        /// own type, so it must not be private to a base class.
        /// </summary>
        public static void Search(Form screen, string itemNumber)
        {
            ((TextBox)screen.GetType().GetField("SearchText", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy).GetValue(screen)).Text = itemNumber;
            Invoke(screen, "SearchButtonClicked");
        }

        /// <summary>
        /// Walks from the target's type up through its base types and asks each one for a method
        /// declared there, so private handlers of base classes are found and the most derived match
        /// wins. Arguments go straight to MethodInfo.Invoke, so event handlers need a sender and an
        /// EventArgs. If no type declares the method, MissingMethodException is thrown.
        /// </summary>
        public static object Invoke(object target, string method, params object[] arguments)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null) return info.Invoke(target, arguments);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>
        /// Uses the same walk as Invoke, but for fields: the first type that declares the name
        /// supplies the value, and if none does, MissingFieldException is thrown.
        /// </summary>
        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null) return field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Reads the saved Inventory_Taking rows of one edit type into a fresh data set. The tests
        /// below use 0 for counts and 1 for adjustments.
        /// </summary>
        private static PocketInventoryDataSet.Inventory_TakingDataTable SavedTaking(int editType)
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            Inventory_TakingTableAdapter taking = new Inventory_TakingTableAdapter();
            taking.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            taking.FillByEditType(data.Inventory_Taking, editType);
            return data.Inventory_Taking;
        }

        /// <summary>
        /// Reads one item of store 1001 fresh from the database. An unknown number gives an empty
        /// table, so callers that index [0] expect the item to exist.
        /// </summary>
        public static PocketInventoryDataSet.Mobile_InventoryDataTable SavedItem(string itemNumber)
        {
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            Mobile_InventoryTableAdapter items = new Mobile_InventoryTableAdapter();
            items.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            items.FillByStoreIDAndItemNum(data.Mobile_Inventory, "1001", itemNumber);
            return data.Mobile_Inventory;
        }

        [Fact]
        public void PriceCheckFindsAnAlternateSkuAndSaysSoForAnUnknownNumber()
        {
            using (PriceCheck screen = FormController.Instance.CreateForm<PriceCheck>())
            {
                // The alternate code opens no dialog and binds the screen to the mapped item row.
                // The unknown 9999 shows exactly one message box, which ShownWhile closes.
                Assert.Empty(ProgramTests.ShownWhile(() => Search(screen, "012345678905")));
                BindingSource shown = (BindingSource)Field(screen, "mobile_InventoryRowBindingSource");
                Assert.Equal("Canned Beans", ((PocketInventoryDataSet.Mobile_InventoryRow)shown.DataSource).ItemName);
                Assert.Equal(new[] { "MessageBoxForm" }, ProgramTests.ShownWhile(() => Search(screen, "9999")));
            }
        }

        [Fact]
        public void EditInventorySavesTheChangedItem()
        {
            using (EditInventory screen = FormController.Instance.CreateForm<EditInventory>())
            {
                screen.Show();
                Search(screen, "2001");
                ((TabControl)Field(screen, "tabControl1")).SelectedIndex = 2;
                ((TextBox)Field(screen, "priceTextBox")).Text = "";
                ((TextBox)Field(screen, "priceTextBox")).Text = "2.79";
                // Any dialog the save opens is closed. The price is checked only after the screen
                // is disposed, and it is read from the database.
                ProgramTests.ShownWhile(() => Invoke(screen, "SaveMenuItem_Click", screen, EventArgs.Empty));
            }
            Assert.Equal(2.79m, SavedItem("2001")[0].Price);
        }

        [Fact]
        public void CountRefusesAnUnknownItemWithoutThePermission()
        {
            PocketInventoryDataSet employees = new PocketInventoryDataSet();
            // The object initializer sets the adapter's connection string before Fill runs.
            new EmployeeTableAdapter { Connection = { ConnectionString = Settings.Instance.LocalConnectionString } }.Fill(employees.Employee);
            // Loads the second employee's permissions from the data set's EmployeePermissions
            // table, which this test never fills.
            Permissions.Instance.LoadPermissions(employees.Employee[1], employees.EmployeePermissions, false);
            using (CountInventory screen = FormController.Instance.CreateForm<CountInventory>())
            {
                // Searching an unknown item opens no dialog, and afterwards neither a count row
                // nor a new item exists.
                Assert.Empty(ProgramTests.ShownWhile(() => Search(screen, "5555")));
            }
            Assert.Equal(0, SavedTaking(0).Count);
            Assert.Equal(0, SavedItem("5555").Count);
        }

        [Fact]
        public void AdjustmentIsSavedWithThePickedReason()
        {
            // SpeedScan is set on the shared settings singleton, so finally turns it off even if
            // the test fails.
            Settings.Instance.SpeedScan = true;
            try
            {
                using (AdjustInventory screen = FormController.Instance.CreateForm<AdjustInventory>())
                {
                    // The first of the store's reason codes is picked.
                    Assert.Equal(new[] { "MultipleChoiceScreenWithPaging`1" }, ProgramTests.ShownWhile(
                        () => Invoke(screen, "AdjustInventory_Load", screen, EventArgs.Empty),
                        form => Invoke(form, "SelectMenuItem_Click", form, EventArgs.Empty)));
                    // With the reason picked during load, searching item 1001 and saving writes an
                    // edit type 1 row that carries that reason.
                    Search(screen, "1001");
                    Invoke(screen, "SaveMenuItem_Click", screen, EventArgs.Empty);
                }
            }
            finally
            {
                Settings.Instance.SpeedScan = false;
            }
            PocketInventoryDataSet.Inventory_TakingDataTable saved = SavedTaking(1);
            Assert.Equal("1001", saved[0].ItemNum);
            Assert.Equal("Damaged", saved[0].Reason);
        }

        [Fact]
        public void CountSavesTheItemAndItsNewStock()
        {
            Settings.Instance.SpeedScan = true;
            try
            {
                using (CountInventory screen = FormController.Instance.CreateForm<CountInventory>())
                {
                    // With SpeedScan on, the search is the whole count: no dialog appears, and a
                    // stock of 1 lands both in the taking row and in the item itself.
                    Assert.Empty(ProgramTests.ShownWhile(() => Search(screen, "2001")));
                }
            }
            finally
            {
                Settings.Instance.SpeedScan = false;
            }
            Assert.Equal("2001", SavedTaking(0)[0].ItemNum);
            Assert.Equal(1, SavedTaking(0)[0].In_Stock);
            Assert.Equal(1, SavedItem("2001")[0].In_Stock);
        }

        [Fact]
        public void QuickItemAddCancelLeavesTheItemAsItWas()
        {
            PocketInventoryDataSet.Mobile_InventoryRow item = SavedItem("2001")[0];
            // ShownWhile lets the action's exception pass out, so the cancel surfaces here as
            // UserCancelledException. WriteValue first pushes the new name into the bound row, so
            // the check below shows that cancel undoes an edit the row really received.
            Assert.Throws<UserCancelledException>(() => ProgramTests.ShownWhile(() => QuickItemAdd.ShowForm((PocketInventoryDataSet)item.Table.DataSet, item), form =>
            {
                TextBox name = (TextBox)Field(form, "ItemNameTextBox");
                name.Text = "Rye Bread";
                name.DataBindings["Text"].WriteValue();
                Invoke(form, "cancelButton_Click", form, EventArgs.Empty);
            }));
            // EndEdit commits whatever edit is still pending on the row. The name is still White
            // Bread, which shows the cancel had already undone the change.
            item.EndEdit();
            Assert.Equal("White Bread", item.ItemName);
        }

        [Fact]
        public void QuantityKeypadOfTheTabbedGridWritesTheNewQuantity()
        {
            using (BarCodeScannerWithTabbedGrid screen = new BarCodeScannerWithTabbedGrid())
            {
                // The keypad button is passed as the sender. The keypad form that opens gets 7
                // typed and entered, and the grid's quantity box then shows 7.
                ProgramTests.ShownWhile(() => Invoke(screen, "showKeypadButton_Click", Field(screen, "quan_OrderedKeypadButton"), EventArgs.Empty), form =>
                {
                    ((TextBox)Field(form, "TheTextBox")).Text = "7";
                    Invoke(form, "Enter_Click", form, EventArgs.Empty);
                });
                Assert.Equal("7", ((TextBox)Field(screen, "quan_OrderedTextBox")).Text);
            }
        }

        [Fact]
        public void ClosedScreenNoLongerListensForSynchronization()
        {
            // Reads the event's non-public backing field on the SynchronizationSetup singleton; a
            // null delegate counts as no listeners.
            FieldInfo started = typeof(SynchronizationSetup).GetField("SynchronizationStarted", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<int> listeners = () => started.GetValue(SynchronizationSetup.Instance) == null ? 0 : ((Delegate)started.GetValue(SynchronizationSetup.Instance)).GetInvocationList().Length;
            int before = listeners();
            // The dialog is shown modally and ShownWhile closes it. An unchanged listener count
            // shows the screen removed its handler when it closed.
            ProgramTests.ShownWhile(() => FormController.Instance.ShowDialog(FormController.Instance.CreateForm<PriceCheck>()));
            Assert.Equal(before, listeners());
        }
    }
}
