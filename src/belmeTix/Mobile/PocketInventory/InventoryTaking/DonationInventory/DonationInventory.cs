/*
 * Adds one Mobile_Donations row per scanned barcode or typed item number, each tagged with
 * referenceNumber, and shows the rows in the inherited grid through a binding source. The scanner
 * event and the search button both go through AddDonation. It maps the number to an inventory row,
 * gets a quantity, builds the donation row and moves the grid to it. Remove deletes the grid's
 * current row. SaveChanges runs the base save first, then writes the donation rows through the
 * table adapter.
 */
using System;
using System.Windows.Forms;
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework.Forms;
using log4net;

namespace belmeTix.Mobile.PocketInventory.InventoryTaking.DonationInventory
{
    /// <summary>
    /// Records the items given away under one reference number: each item scanned or typed, with
    /// its quantity, is a Mobile_Donations row; Save writes them.
    /// </summary>
    public class DonationInventory : BarCodeScannerWithGrid
    {
        /// <summary>
        /// Copied into every row AddDonation builds, so it has to be set before the first scan.
        /// </summary>
        public string referenceNumber;

        private readonly BindingSource mobile_DonationsBindingSource;
        private readonly Mobile_DonationsTableAdapter mobile_DonationsTableAdapter = new Mobile_DonationsTableAdapter();

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(DonationInventory));
        }

        public DonationInventory()
        {
            this.TitleLabel.Text = "Donation Inventory";
            // Binds to the Mobile_Donations table of the inherited data set, so rows added to that
            // table appear in the grid.
            this.mobile_DonationsBindingSource = new BindingSource(this.pocketInventoryDataSet, "Mobile_Donations");
            this.SearchGrid.DataSource = this.mobile_DonationsBindingSource;
            this.RemoveButton.Click += new EventHandler(RemoveButton_Click);
            // Points the adapter at the local database, the same one SaveChanges writes to.
            this.mobile_DonationsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
        }

        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
        {
            AddDonation(e.Data);
        }

        protected override void SearchButtonClicked()
        {
            AddDonation(SearchText.Text);
        }

        private void AddDonation(string itemNumber)
        {
            try
            {
                PocketInventoryDataSet.Mobile_InventoryRow item = NumberMapper.MapItemNumberToInventoryItem(pocketInventoryDataSet, itemNumber);
                // With SpeedScan on, every scan counts as 1 and no prompt appears; otherwise the
                // prompt starts at 1, and cancelling it throws UserCancelledException, which is
                // caught below and adds no row.
                double quantity = Settings.Instance.SpeedScan ? 1 : PromptByCaseKeypad.PromptQuantityForInventoryTaking(1, item).Quantity;
                pocketInventoryDataSet.Mobile_Donations.AddMobile_DonationsRow(
                    InventoryTakingRowBuilder.Instance.BuildMobileDonationRow(pocketInventoryDataSet, item, quantity, referenceNumber));
                // Moves the grid to the last row, where the row just added appears.
                mobile_DonationsBindingSource.MoveLast();
            }
            catch (UserCancelledException)
            {
            }
            catch (ItemNumberNotFoundException)
            {
                MessageBox.Show("Could not find an item with the item number " + itemNumber);
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, so the typed number is cleared even after an error or a
                // cancel.
                SearchText.Text = "";
            }
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // Guards against an empty grid, where there is no current row to remove.
            if (mobile_DonationsBindingSource.Current != null)
            {
                mobile_DonationsBindingSource.RemoveCurrent();
            }
        }

        protected override void SaveChanges()
        {
            base.SaveChanges();
            // Writes the added and removed donation rows after the base class has saved its own
            // changes.
            mobile_DonationsTableAdapter.Update(pocketInventoryDataSet);
        }
    }
}
