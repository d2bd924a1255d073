/*
 * Shows one inventory row's number, name, price and stock in the designer-bound, disabled text
 * boxes. A row can be chosen three ways: a barcode scan, a typed item number sent with the search
 * button, or the lookup dialog. Each path ends by making mobile_InventoryRowBindingSource point at
 * a single Mobile_InventoryRow. Scan and search both resolve the number through NumberMapper
 * against pocketInventoryDataSet, and then always clear the search box.
 */
using System;
using System.Windows.Forms;
using log4net;
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.Program.Forms;
using SearchInventory = belmeTix.Mobile.PocketInventory.Program.Forms.SearchInventory;

namespace belmeTix.Mobile.PocketInventory.PriceCheck.Forms
{
    public partial class PriceCheck : BarCodeScannerBaseForm
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(PriceCheck));
        }

        public PriceCheck() : base()
        {
            InitializeComponent();
        }

        private void LookupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives this form's BindingContext, the Mobile_Inventory binding
                // source and table. It reports the chosen row through MobileInventoryRowSelected,
                // which is subscribed before the modal ShowDialog call.
                SearchInventory form = FormController.Instance.CreateForm<SearchInventory>();
                form.MobileInventoryRowSelected += new
                    SearchInventory.MobileInventoryRowSelectedDelegate(form_MobileInventoryRowSelected);
                form.SetData(this.BindingContext, this.mobile_InventoryBindingSource,
                    this.pocketInventoryDataSet.Mobile_Inventory);
                FormController.Instance.ShowDialog(form);
            }
            catch (Exception ex)
            {
                // Failures while creating or showing the dialog are logged and shown rather than
                // passed on to the menu event.
                this.log.Error("LookupMenuItem_Click", ex);
                MessageBox.Show(ex.Message);
            }
        }

        void form_MobileInventoryRowSelected(PocketInventoryDataSet.Mobile_InventoryRow row)
        {
            // Setting the row itself as DataSource rebinds all four text boxes to that row in one
            // step.
            this.mobile_InventoryRowBindingSource.DataSource = row;
        }

        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
        {
            try
            {
                // The outer finally clears the search box after every outcome, including a
                // cancelled choice or an unknown number.
                try
                {
                    this.mobile_InventoryRowBindingSource.DataSource =
                        this.NumberMapper.MapItemNumberToInventoryItem(this.pocketInventoryDataSet, e.Data);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (UserCancelledException)
                {
                    // Do Nothing
                }
                catch (ItemNumberNotFoundException)
                {
                    // When this is thrown the assignment above never runs, so the previously shown
                    // row stays on screen.
                    MessageBox.Show("Could not find an item with the item number " + e.Data);
                }
                catch (Exception ex)
                {
                    this.log.Error(ex);
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                ClearSearchTextBox();
            }
        }

        protected override void SearchButtonClicked()
        {
            try
            {
                try
                {
                    // The typed SearchText value goes through the same mapping as scanned data.
                    this.mobile_InventoryRowBindingSource.DataSource =
                        this.NumberMapper.MapItemNumberToInventoryItem(this.pocketInventoryDataSet, this.SearchText.Text);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (ItemNumberNotFoundException)
                {
                    // SearchText.Text is still readable here because the finally block that clears
                    // it runs afterwards.
                    MessageBox.Show("Could not find an item with the item number " + this.SearchText.Text);
                }
                catch (UserCancelledException)
                {
                    // Do Nothing
                }
                catch (Exception ex)
                {
                    this.log.Error(ex);
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                ClearSearchTextBox();
            }
        }
    }
}
