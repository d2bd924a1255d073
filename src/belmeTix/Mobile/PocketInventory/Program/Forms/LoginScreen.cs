/*
 * Login form that checks an employee ID and password against the local store database, then loads
 * that employee's permissions and opens MainForm as a modal dialog. Login can be started from the
 * Login menu item, by pressing Enter in the password box, or by a barcode scan that fills the ID
 * box and runs the same handler on the UI thread. A password that matches the store's admin setup
 * hash is accepted in place of the employee's own password. Demo mode falls back to the first
 * employee row. While a synchronization runs, the base form's hooks disable the controls and menu
 * items.
 */
using System;
using System.Windows.Forms;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.Controls;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.BarcodeScanner;

namespace belmeTix.Mobile.PocketInventory.Program.Forms
{
    public partial class LoginScreen : BarcodeScannerForm
    {
        /// <summary>
        /// Matches ClickLoginButton's signature so the method can be wrapped for BeginInvoke.
        /// </summary>
        public delegate void OneArgSub(object sender);

        #region Constructor
        public LoginScreen()
        {
            InitializeComponent();

            this.buildLabel.Text = "Pocket Inventory " + Program.GetBuildVersion();
        }
        #endregion

        #region Events

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
        }        
        
        private void LoginMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string userId = this.EmployeeIdTextBox.Text;
                string passWord = this.passwordTextBox.Text;
                bool passwordOK = false;

                Cursor.Current = Cursors.WaitCursor;
                // VerifyLogin looks up the employee for this store. A null result does not fail at
                // once; it sends control to the admin and demo fallbacks below.
                PocketInventoryDataSet.EmployeeRow empRow = PocketInventoryDataSet.VerifyLogin(userId, passWord, Settings.Instance.StoreID, Settings.Instance.LocalConnectionString);

                Cursor.Current = Cursors.Default;

                PocketInventoryDataSet.SetupRow setup = PocketInventoryDataSet.GetAdminPassword(Settings.Instance.StoreID,Settings.Instance.LocalConnectionString);

                // The typed password is also checked against the store's admin hash and salt. When
                // it matches, the employee's own hash is never checked, and permissions are loaded
                // with the admin flag set.
                bool adminLogin = SaltedHash.VerifyHashString(passWord, setup.Password_Hash, setup.Salt_Key);

                if (adminLogin)
                {
                    passwordOK = true;
                }

                if (empRow == null)
                {
                    if (adminLogin)
                    {
                        // The admin password matched but VerifyLogin returned no row, so the row
                        // is looked up again with the ID passed through PasswordMask.Encode as the
                        // second argument.
                        empRow = PocketInventoryDataSet.GetEmployeeRow(userId, PasswordMask.Encode(userId), Settings.Instance.StoreID, Settings.Instance.LocalConnectionString);
                    }
                }

                // Demo mode accepts any entry: the first employee table row is used and treated as
                // an admin login. If the table is empty, the attempt stops.
                if ((empRow == null) && (Settings.Instance.DemoMode))
                {
                    EmployeeTableAdapter adapter = new EmployeeTableAdapter();
                    adapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                    PocketInventoryDataSet.EmployeeDataTable empData = new PocketInventoryDataSet.EmployeeDataTable();
                    adapter.Fill(empData);
                    if (empData.Rows.Count == 0)
                    {
                        MessageBox.Show("There are no employees in the database");
                        return;
                    }
                    empRow = empData[0];
                    adminLogin = true;
                    passwordOK = true;
                }

                if (empRow == null)
                {
                    MessageBox.Show("Invalid UserId / Password");
                    return;
                }
                else
                {
                    // Only non-admin logins reach the check against the employee's own salted
                    // hash.
                    if (!adminLogin)
                    {
                        passwordOK = SaltedHash.VerifyHashString(passWord, empRow.Password_Hash, empRow.Salt_Key);
                    }
                }

                if (!passwordOK)
                {
                    MessageBox.Show("Invalid UserId / Password");
                    return;
                }

                EmployeePermissionsTableAdapter permsAdapter = new EmployeePermissionsTableAdapter();
                permsAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                // Permissions are fetched by the employee row's Cashier_ID, not by the typed ID.
                PocketInventoryDataSet.EmployeePermissionsDataTable perms = permsAdapter.GetDataByCashierID(empRow.Cashier_ID);

                Permissions.Instance.LoadPermissions(empRow, perms, adminLogin);

                MainForm showMainForm = FormController.Instance.CreateForm<MainForm>();
                // ShowDialog blocks until MainForm closes. The finally block therefore clears the
                // fields only after the session ends, leaving the screen ready for the next login.
                FormController.Instance.ShowDialog(showMainForm);
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, restores the cursor and is logged and
                // shown. The finally block then clears the entered ID and password.
                Cursor.Current = Cursors.Default;
                log.Error("LoginMenuItem_Click", ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.EmployeeIdTextBox.Text = "";
                this.passwordTextBox.Text = "";
                this.EmployeeIdTextBox.Focus();
            }
        }

        private void EmployeeIdTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // Enter Key
            {
                passwordTextBox.Focus();
            }
        }

        private void passwordTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // Enter Key
            {
                // Enter in the password box runs the same login as the menu item. The handler
                // ignores the sender it is given.
                LoginMenuItem_Click(sender, EventArgs.Empty);
            }
        }

        private void LoginScreen_Load(object sender, EventArgs e)
        {
            if (Settings.Instance.DemoMode)
            {
                this.demoLabel1.Visible = true;
                this.demoLabel2.Visible = true;
            }
            // When login is not required, MainForm opens straight from Load. No credentials are
            // checked and no permissions are loaded here.
            if (!Program.RequireLogin())
            {
                MainForm showMainForm = FormController.Instance.CreateForm<MainForm>();
                FormController.Instance.ShowDialog(showMainForm);
            }
        }
        #endregion

        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
        {
            EmployeeIdTextBox.Text = e.Data;
            
            // The scanned value becomes the ID and the password box keeps whatever was typed. The
            // login is queued to a pool thread so it runs outside this scan handler.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ClickLoginButton));
        }

        protected void ClickLoginButton(object sender)
        {
            // On a pool thread, the method posts itself to the UI thread with BeginInvoke and a
            // one-element argument array holding null, then returns. The second pass runs the
            // login.
            if (this.InvokeRequired)
            {
                OneArgSub d = new OneArgSub(ClickLoginButton);
                object[] args = new object[1];
                this.BeginInvoke(d, args);
                return;
            }

            LoginMenuItem_Click(this, EventArgs.Empty);
        }

        protected override void StartSynchronization()
        {
            // Only a visible login screen is locked. Every direct child control and menu item is
            // disabled, so no login can start during synchronization.
            if(this.Visible)
            {
                foreach (Control c in this.Controls)
                {
                    c.Enabled = false;
                }
                    
                foreach (MenuItem item in this.Menu.MenuItems)
                {
                    item.Enabled = false;
                }
            }
        }

        protected override void EndSynchronization()
        {
            // Re-enables every direct child control and menu item, including any that were
            // disabled before synchronization started, because no earlier state is kept.
            if (this.Visible)
            {
                foreach (Control c in this.Controls)
                {
                    c.Enabled = true;
                }

                foreach (MenuItem item in this.Menu.MenuItems)
                {
                    item.Enabled = true;
                }
            }
        }
    }
}
