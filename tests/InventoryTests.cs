using System;
using System.Reflection;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.Forms;
using Ninject.Core;
using Xunit;
using StandardModule = belmeTix.Mobile.PocketInventory.Program.StandardModule;

namespace PocketInventory.Tests
{
    public class InventoryTests
    {
        public InventoryTests()
        {
            TestDatabase.Create();
            Ioc.Container = new StandardKernel(new StandardModule());
        }

        private static void Search(Form screen, string itemNumber)
        {
            ((TextBox)screen.GetType().GetField("SearchText", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy).GetValue(screen)).Text = itemNumber;
            Invoke(screen, "SearchButtonClicked");
        }

        public static object Invoke(object target, string method, params object[] arguments)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null) return info.Invoke(target, arguments);
            }
            throw new MissingMethodException(method);
        }

        [Fact]
        public void CountSavesTheItemAndItsNewStock()
        {
            Settings.Instance.SpeedScan = true;
            try
            {
                using (CountInventory screen = FormController.Instance.CreateForm<CountInventory>())
                {
                    Assert.Empty(ProgramTests.ShownWhile(() => Search(screen, "2001")));
                }
            }
            finally
            {
                Settings.Instance.SpeedScan = false;
            }
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            Inventory_TakingTableAdapter taking = new Inventory_TakingTableAdapter();
            taking.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            taking.FillByEditType(data.Inventory_Taking, 0);
            Assert.Equal("2001", data.Inventory_Taking[0].ItemNum);
            Assert.Equal(1, data.Inventory_Taking[0].In_Stock);
            Mobile_InventoryTableAdapter items = new Mobile_InventoryTableAdapter();
            items.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            items.FillByStoreIDAndItemNum(data.Mobile_Inventory, "1001", "2001");
            Assert.Equal(1, data.Mobile_Inventory[0].In_Stock);
        }
    }
}
