/*
 * Tests the program shell: login and demo sign-in, item number mappers chosen through the Ninject
 * module, numeric keypads, the XML settings file reader, the settings upgrade, and delivery of the
 * scan key to the active form. ShownWhile is the harness the other test classes also use. While an
 * action runs, a WinForms timer polls Application.OpenForms and answers or closes each new form,
 * so modal dialogs opened by handlers don't block the test. Several tests change the Settings
 * singleton or files under the program folder and put them back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using IItemNumberMapper = belmeTix.Mobile.Common.Interfaces.IItemNumberMapper;
using StandardModule = belmeTix.Mobile.PocketInventory.Program.StandardModule;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Mappers;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.Program;
using belmeTix.Mobile.PocketInventory.Program.Forms;
using Ninject.Core;
using Ninject.Core.Parameters;
using Xunit;

namespace PocketInventory.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// A minimal scanner form that records the data of its last scan event, so a test can see
        /// which form received it.
        /// </summary>
        private class ScanForm : BarcodeScannerForm
        {
            public string Scanned;

            /// <summary>
            /// Sends a key down and then a key up through the form's own handlers, as a key press
            /// would.
            /// </summary>
            public void Press(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
                OnKeyUp(new KeyEventArgs(key));
            }

            protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
            {
                Scanned = e.Data;
            }
        }

        /// <summary>
        /// Signs in through the login screen's own handler and answers the names of the screens it
        /// opened, closing each (the main menu, or a message box).
        /// </summary>
        private static List<string> Login(LoginScreen login, string userId, string password)
        {
            ((TextBox)typeof(LoginScreen).GetField("EmployeeIdTextBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).Text = userId;
            ((TextBox)typeof(LoginScreen).GetField("passwordTextBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).Text = password;
            // The handler is invoked with the screen as sender, and ShownWhile gathers and closes
            // the forms it opens.
            return ShownWhile(() => typeof(LoginScreen).GetMethod("LoginMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(login, new object[] { login, EventArgs.Empty }));
        }

        public static List<string> ShownWhile(Action action)
        {
            // With no answer given, every new form is simply closed.
            return ShownWhile(action, null);
        }

        /// <summary>
        /// Runs the action and answers the names of the forms it showed; answer, when given, deals
        /// with each such form, which is closed otherwise.
        /// </summary>
        public static List<string> ShownWhile(Action action, Action<Form> answer)
        {
            // shown keeps names in the order forms were first seen. before and handled stop
            // pre-existing forms, and forms already dealt with, from being processed again, even
            // when answer leaves a form open.
            List<string> shown = new List<string>();
            List<Form> before = new List<Form>();
            List<Form> handled = new List<Form>();
            foreach (Form form in Application.OpenForms) before.Add(form);
            // A System.Windows.Forms.Timer ticks on the UI thread, so Tick only runs while the
            // action pumps messages, as a modal dialog's loop does. An action that returns without
            // pumping gets no tick. Dispose at the end of the using block stops the timer, and a
            // new form waits up to the 300 ms interval before it is handled.
            using (Timer timer = new Timer())
            {
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    // The open forms are copied first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in new List<Form>(GetOpenForms()))
                    {
                        if (!before.Contains(form) && !handled.Contains(form))
                        {
                            handled.Add(form);
                            shown.Add(form.GetType().Name);
                            if (answer != null) answer(form); else form.Close();
                        }
                    }
                };
                timer.Start();
                // An exception from the action leaves through the using block, which still
                // disposes the timer, and reaches the caller.
                action();
            }
            return shown;
        }

        private static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        [Fact]
        public void LoginOpensTheMainMenuForTheRightPasswordOnly()
        {
            TestDatabase.Create();
            Ioc.Container = new StandardKernel(new StandardModule());
            using (LoginScreen login = new LoginScreen())
            {
                // Employee 100 with 1234 reaches the main menu with edit rights, and the wrong
                // password opens no main menu. Employee 200 gets in with 5678 but without edit
                // rights, and the admin password admin grants them.
                Assert.Contains("MainForm", Login(login, "100", "1234"));
                Assert.Equal("100", Permissions.Instance.CurrentEmployeeID);
                Assert.True(Permissions.Instance.AllowEditInventory);

                Assert.DoesNotContain("MainForm", Login(login, "100", "5678"));

                Assert.Contains("MainForm", Login(login, "200", "5678"));
                Assert.False(Permissions.Instance.AllowEditInventory);
                Assert.Contains("MainForm", Login(login, "200", "admin"));
                Assert.True(Permissions.Instance.AllowEditInventory);
            }
        }

        [Fact]
        public void DemoModeSignsInAsTheFirstEmployee()
        {
            TestDatabase.Create();
            Ioc.Container = new StandardKernel(new StandardModule());
            // With this empty demo file in the program folder, any id and password sign in as
            // employee 100. It is deleted in finally so later logins check passwords again.
            File.WriteAllText("/Program Files/PocketInventory/demo", "");
            try
            {
                using (LoginScreen login = new LoginScreen())
                {
                    Assert.Contains("MainForm", Login(login, "nobody", "anything"));
                    Assert.Equal("100", Permissions.Instance.CurrentEmployeeID);
                }
            }
            finally
            {
                File.Delete("/Program Files/PocketInventory/demo");
            }
        }

        [Fact]
        public void MapperFindsAnAlternateSkuAndRefusesAnUnknownNumber()
        {
            TestDatabase.Create();
            IItemNumberMapper mapper = new StandardKernel(new StandardModule()).Get<IItemNumberMapper>();
            PocketInventoryDataSet data = new PocketInventoryDataSet();
            // The mapper fills the empty data set from the database. The alternate code resolves
            // to item 3001, and an unknown number throws ItemNumberNotFoundException.
            Assert.Equal("3001", mapper.MapItemNumberToInventoryItem(data, "012345678905").ItemNum);
            Assert.Throws<ItemNumberNotFoundException>(() => { mapper.MapItemNumberToInventoryItem(data, "9999"); });
        }

        [Fact]
        public void FreshChoiceWithoutItsItemIsNotFound()
        {
            TestDatabase.Create();
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Instance.LocalConnectionString))
            {
                connection.Open();
                // Adds a Kit_Index row with eight column values in table order, so the mapper has
                // choices to offer for 4000.
                new SqlCeCommand("INSERT INTO Kit_Index VALUES ('4000', '1001', '4000F', 0, 1, 3, 0.99, 'Fresh Soda')", connection).ExecuteNonQuery();
            }
            // The company name decides which mapper StandardModule binds, and finally sets it back
            // to None for later tests.
            Settings.Instance.CompanyName = "Flowers Foods";
            try
            {
                IItemNumberMapper mapper = new StandardKernel(new StandardModule()).Get<IItemNumberMapper>();
                // Fresh, the first choice, builds 4000F, which no item has.
                Assert.Throws<ItemNumberNotFoundException>(() => ShownWhile(() => mapper.MapItemNumberToInventoryItem(new PocketInventoryDataSet(), "4000"),
                    form => InventoryTests.Invoke(form, "SelectMenuItem_Click", form, EventArgs.Empty)));
            }
            finally
            {
                Settings.Instance.CompanyName = "None";
            }
        }

        [Fact]
        public void KeypadsTakeAnEmptyBoxAsZeroOrAsACancel()
        {
            Action<Form> enterEmpty = form =>
            {
                ((TextBox)InventoryTests.Field(form, "TheTextBox")).Text = "";
                InventoryTests.Invoke(form, "Enter_Click", form, EventArgs.Empty);
            };
            double reference = -1;
            // reference starts at -1, so the 0 shows the keypad really returned zero for an empty
            // box. The other NumericKeypad, called with only a quantity, treats the same empty
            // entry as a cancel.
            ShownWhile(() => reference = NumericKeypad.PromptQuantity(5, "", "ReferenceNumber"), enterEmpty);
            Assert.Equal(0, reference);
            Assert.Throws<UserCancelledException>(() => ShownWhile(() => belmeTix.Mobile.Controls.NumericKeypad.PromptQuantity(5), enterEmpty));
        }

        [Fact]
        public void SettingsFileIsReadWrittenAndPrunedFromItsRoot()
        {
            // A unique folder under the temp path keeps these config files apart from other runs.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppConfigReaderWriter newFile = new AppConfigReaderWriter("new.config", folder);
            // SetValue on a file that does not exist yet returns true, and GetValue then reads the
            // value back.
            Assert.True(newFile.SetValue("StoreID", "1002"));
            Assert.Equal("1002", newFile.GetValue("StoreID"));

            // The writer here is given the root path //configuration/appSettings. A reader opened
            // without that path still finds and removes IdleLogout, and the file text no longer
            // holds the key.
            new AppConfigReaderWriter("old.config", folder, "//configuration/appSettings").SetValue("IdleLogout", "True");
            Assert.True(new AppConfigReaderWriter("old.config", folder).removeElement("IdleLogout"));
            Assert.DoesNotContain("IdleLogout", File.ReadAllText(Path.Combine(folder, "old.config")));
        }

        /// <summary>
        /// The first start after an upgrade moves the store connection out of the old config; a
        /// second start, with no Save between, still has it. The program's files are put back.
        /// </summary>
        [Fact]
        public void UpgradeKeepsTheStoreConnectionWithoutASave()
        {
            TestDatabase.Create();
            string oldConfig = "/Program Files/PocketInventory/belmeTix.Mobile.PocketInventory.exe.config";
            // KeepFiles returns an action that puts the three program files back; it runs in
            // finally.
            Action restoreSettingsFiles = TestDatabase.KeepFiles(Settings.DEFAULT_DATABASE_CONFIG, "/Program Files/PocketInventory/appsetings.xml", oldConfig);
            try
            {
                // With the database config removed, only the old exe config holds the remote
                // server name.
                File.Delete(Settings.DEFAULT_DATABASE_CONFIG);
                File.WriteAllText(oldConfig, "<configuration><appSettings><add key=\"remoteServerName\" value=\"STORE-PC\" /></appSettings></configuration>");
                Settings.Instance.LoadData();
                // The second LoadData runs with no Save in between, and the server name must still
                // come through.
                Settings.Instance.LoadData();
                Assert.Equal("STORE-PC", Settings.Instance.RemoteServerName);
            }
            finally
            {
                restoreSettingsFiles();
                // Settings are reloaded from the restored files so later tests see the normal
                // values.
                Settings.Instance.LoadData();
            }
        }

        [Fact]
        public void FreshStaleVariableChoosesTheFreshMapper()
        {
            Settings.Instance.CompanyName = "Flowers Foods";
            try
            {
                StandardKernel kernel = new StandardKernel(new StandardModule());
                ParameterCollection parameters = new ParameterCollection();
                // A freshstale variable set to fresh makes the kernel return the fresh mapper;
                // with no parameters it returns the other mapper type.
                parameters.Add(new VariableParameter("freshstale", "fresh"));
                Assert.IsType<FlowersFreshItemNumberMapper>(kernel.Get<IItemNumberMapper>(parameters));
                Assert.IsType<FlowersItemNumberMapper>(kernel.Get<IItemNumberMapper>());
            }
            finally
            {
                Settings.Instance.CompanyName = "None";
            }
        }

        [Fact]
        public void ScanKeyDeliversTheBarcodeToTheFormInFront()
        {
            string scanFile = Path.GetTempFileName();
            File.WriteAllText(scanFile, "012345678905\n");
            Environment.SetEnvironmentVariable("POCKETINVENTORY_SCAN_FILE", scanFile);
            // A new scanner is put in the static field that scanner forms share; it reads the scan
            // file named just above.
            BarcodeScannerForm.barcodeScanner = new BarcodeScanner();
            using (ScanForm form = new ScanForm())
            {
                form.Show();
                form.Activate();
                // DoEvents processes the show and activate messages, so this form is in front
                // before the scan key is pressed.
                Application.DoEvents();
                form.Press(BarcodeScannerForm.barcodeScanner.ScanKey);
                // The barcode has already arrived by the time Press returns.
                Assert.Equal("012345678905", form.Scanned);
            }
        }
    }
}
