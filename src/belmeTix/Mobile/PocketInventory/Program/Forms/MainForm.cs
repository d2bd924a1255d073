/*
 * Acts as the hub menu. Each AddScreen call adds a Menu entry that opens that form type modally
 * through FormController, and a Synchronize entry runs a sync. Around each opened screen it clears
 * Settings.IsUserOnMenuScreen and sets it again afterwards. Each change restarts the session timer
 * outside demo mode. Activation sets the flag again, and closing clears it and raises the
 * session-ended notification.
 */
using System;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.EditInventory.Forms;
using belmeTix.Mobile.PocketInventory.InventoryTaking.AdjustInventory.Forms;
using belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.Forms;
using belmeTix.Mobile.PocketInventory.PriceCheck.Forms;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.InfoScreens;
using belmeTix.Mobile.Synchronization;
using belmeTix.Mobile.Synchronization.Rda.Controllers;

namespace belmeTix.Mobile.PocketInventory.Program.Forms
{
    /// <summary>
    /// The main menu: Menu opens each screen, Exit goes back to the login screen. While it is the
    /// screen in front, the idle logout is armed.
    /// </summary>
    public class MainForm : MenuForm
    {
        /// <summary>
        /// Kept as a field because AddScreen and the Synchronize entry append submenu items to it
        /// after it is created.
        /// </summary>
        private MenuItem menuMenuItem;

        public MainForm()
        {
            Text = "Pocket Inventory";
            menuMenuItem = new MenuItem("Menu");
            MenuItem exitMenuItem = new MenuItem("Exit", new EventHandler(ExitMenuItem_Click));
            Menu = new MainMenu(new MenuItem[] { menuMenuItem, exitMenuItem });
            // The calls are made in menu order, and Synchronize, added after them, ends up last in
            // the list.
            AddScreen<CountInventory>("Count Inventory");
            AddScreen<AdjustInventory>("Adjust Inventory");
            AddScreen<EditInventory.Forms.EditInventory>("Edit Inventory");
            AddScreen<PriceCheck.Forms.PriceCheck>("Price Check");
            AddScreen<CreatePurchaseOrderInfoScreen>("Create PO");
            AddScreen<SearchPurchaseOrders>("Receive PO");
            AddScreen<DSDInfoScreen>("DSD Credit");
            AddScreen<DonationInfoScreen>("Donations");
            menuMenuItem.MenuItems.Add(new MenuItem("Synchronize", new EventHandler(SynchronizeMenuItem_Click)));
            Activated += new EventHandler(MainForm_Activated);
            Closed += new EventHandler(MainForm_Closed);
        }

        private void AddScreen<T>(string text) where T : Form
        {
            // The anonymous delegate fixes T for each entry, so every click creates a new form of
            // that type.
            menuMenuItem.MenuItems.Add(new MenuItem(text, delegate { OpenScreen<T>(); }));
        }

        private void OpenScreen<T>() where T : Form
        {
            // The flag is false while another screen is in front.
            SetUserOnMenuScreen(false);
            try
            {
                FormController.Instance.ShowDialog(FormController.Instance.CreateForm<T>());
            }
            catch (Exception ex)
            {
                log.Error("OpenScreen", ex);
                MessageBox.Show(ex.Message);
            }
            SetUserOnMenuScreen(true);
        }

        /// <summary>
        /// Pushes the device's changes to the store and pulls the store's data, then says how it
        /// went.
        /// </summary>
        private void SynchronizeMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A false result skips the finished message and shows nothing.
                bool synchronized = SynchronizationSetup.Instance.Synchronize(new SynchronizationMethod(SynchronizationController.Instance.Synchronize));
                Cursor.Current = Cursors.Default;
                if (synchronized)
                {
                    MessageBox.Show("Synchronization finished.");
                }
            }
            catch (Exception ex)
            {
                // Resets the cursor here too, because the reset after Synchronize is skipped when
                // it throws.
                Cursor.Current = Cursors.Default;
                log.Error("Synchronize", ex);
                MessageBox.Show("Synchronization failed: " + ex.Message);
            }
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            SetUserOnMenuScreen(true);
        }

        private void SetUserOnMenuScreen(bool onMenuScreen)
        {
            Settings.Instance.IsUserOnMenuScreen = onMenuScreen;
            // In demo mode the session resetter has no timer.
            if (!Settings.Instance.DemoMode)
            {
                // The timer restarts on every change of the flag, whether it is set or cleared.
                SessionResetter.Instance.StartTimer();
            }
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_Closed(object sender, EventArgs e)
        {
            SetUserOnMenuScreen(false);
            // Raised only after the flag is cleared, so the menu no longer counts as the screen in
            // front.
            MobiNotification.RaiseSessionEnded();
        }
    }
}
