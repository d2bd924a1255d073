/*
 * Base screen for creating a purchase order, defaulting to the Receiving operation. ChangeQuantity
 * first forces a null out-of-date count to zero and prompts for a quantity. It checks that
 * quantity against the damaged and out-of-date counts according to the order's POType, then hands
 * it to the overridable ApplyQuantity and reports the cost of the ordered amount through
 * UpdateTotalCost. Subclasses change how quantities are stored by overriding ApplyQuantity, and
 * the checks here always run before that. UndoChanges removes the order's detail rows from the
 * in-memory dataset and deletes its summary row from the local database.
 */
#region

using belmeTix.Mobile.Common;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.GUIFramework.Forms;
using static belmeTix.Mobile.GUIFramework.Forms.PromptByCaseKeypad;
using log4net;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using belmeTix.Mobile.Common.Exceptions;

#endregion

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens
{
    /// <summary>
    /// Purchase order screen that checks each entered quantity against the damaged and out-of-date
    /// counts before applying it.
    /// </summary>
    public class GeneralPOCreationScreen : GeneralMainScreen
    {
        private System.ComponentModel.IContainer components = null;

        public GeneralPOCreationScreen() 
        {
            InitializeComponent();
        }

        public override PurchaseOrderOperation DefaultOperation
        {
            // Subclasses may override this; DSDCredit returns DSD instead.
            get { return PurchaseOrderOperation.Receiving; }
        }

        /// <summary>
        /// Which checks apply is chosen by the order's POType, not by purchaseOrderOperation, which
        /// together with inventoryItem only goes to PromptQuantity.
        /// </summary>
        protected override void ChangeQuantity(PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow,
                                               PurchaseOrderOperation purchaseOrderOperation,
                                               PocketInventoryDataSet.Mobile_InventoryRow inventoryItem)
        {
            try
            {

                // A null out-of-date count, or a failing null check, becomes 0 so the checks below
                // compare numbers.
                if (detailsRow.IsQuan_OutOfDateNull())
                    detailsRow.Quan_OutOfDate = 0;
            }
            catch
            {
                detailsRow.Quan_OutOfDate = 0;
            }

            try
            {
                // Every rule below compares this raw entered value, before any subclass changes
                // its sign. In DSDCredit, entering 4 with 3 out of date on a Normal order passes,
                // and -4 is then stored. POTypes other than Normal and ReturnToVendor get no
                // check. A UserCancelledException raised in this block is caught below and ignored
                // without a message.
                double quantity =
                    PromptQuantity("Enter Quantity", detailsRow.ItemNum, detailsRow, purchaseOrderOperation,
                        inventoryItem);

                // Orders check only the out-of-date count, and only with the setting on: with 3
                // out of date, entering 2 is rejected.
                if (PurchaseOrderRow.POType == (int)PurchaseOrderTypes.Normal)
                {
                        if (Settings.Instance.PromptForOutOfDateInPO &&
                            quantity < detailsRow.Quan_OutOfDate)
                        {
                            throw new ArgumentException(
                                "The Quantity Ordered cannot be less than Out Of Date Quantity");
                        }
                }
                else if (PurchaseOrderRow.POType == (int)PurchaseOrderTypes.ReturnToVendor)
                {
                    // Receipts must cover damaged plus out-of-date either way; the setting only
                    // picks the message. With 2 damaged and 3 out of date, 5 is the least
                    // accepted.
                    if (quantity < detailsRow.Quan_Damaged + detailsRow.Quan_OutOfDate)
                    {
                        if (Settings.Instance.PromptForOutOfDateInPO)
                        {
                            throw new ArgumentException(
                                "The Quantity Received cannot be less than sum of Damaged Quantity and Out of Date Quantity");
                        }
                        else
                        {
                            throw new ArgumentException(
                                "The Quantity Received cannot be less than Quantity Damaged");
                        }
                    }

                }

                // Cost uses Quan_Ordered after the quantity is applied: 2.50 each with 4 ordered
                // passes 10.00.
                ApplyQuantity(quantity, detailsRow);
                // Quan_Ordered is a double and is converted to decimal to multiply with CostPer. A
                // negative ordered amount, as DSDCredit stores, gives a negative cost.
                UpdateTotalCost(detailsRow.CostPer * (Convert.ToDecimal(detailsRow.Quan_Ordered)));
            }
            catch (ArgumentException a)
            {
                // Rejections happen before ApplyQuantity, so the row keeps its old amounts.
                MessageBox.Show(a.Message);
            }
            catch(NullReferenceException n)
            {
                // Any NullReferenceException from the prompt, the checks, ApplyQuantity or the
                // cost step lands here. It is logged under the method name and shown to the user
                // as a missing selection.
                log.Error("ChangeQuantity", n);
                MessageBox.Show("No item is currently selected.");
            }
            catch (UserCancelledException)
            { }
        }

        /// <summary>
        /// Discards the order: its detail rows leave the dataset, then its summary row, keyed by PO
        /// number, store and device, is deleted from the local database.
        /// </summary>
        protected override void UndoChanges()
        {
            // Select returns a DataRow array, so removing rows from the table inside the loop does
            // not disturb the iteration.
            var rows = pocketInventoryDataSet.Mobile_PO_Details.Select("PO_Number = " + PurchaseOrderRow.PO_Number);
            foreach (var row in rows)
            {
                pocketInventoryDataSet.Mobile_PO_Details.RemoveMobile_PO_DetailsRow((PocketInventoryDataSet.Mobile_PO_DetailsRow)row);
            }

            // The adapter is pointed at the local connection string right before Delete, so the
            // summary row is removed from the local database whatever connection it held.
            mobile_PO_SummaryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            // The key mixes PurchaseOrderRow's PO number with purchaseOrder's store and device
            // IDs.
            mobile_PO_SummaryTableAdapter.Delete(PurchaseOrderRow.PO_Number, purchaseOrder.Store_ID, purchaseOrder.DeviceID);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only this class's container before the parent disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets fonts, white label backgrounds and sizes on controls created by the parent screen.
        /// The binding sources, dataset and layouts are held in initialisation until the matching
        /// End/Resume calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // VendorLabel
            // 
            this.VendorLabel.BackColor = Color.FromArgb(255, 255, 255);
            this.VendorLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.BackColor = Color.FromArgb(255, 255, 255);
            this.ReferenceLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            // 
            // ReferenceTextBox
            // 
            this.ReferenceTextBox.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.ReferenceTextBox.Size = new Size(125, 21);
            // 
            // DamagedButton
            // 
            this.DamagedButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // SearchGrid
            // 
            this.SearchGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // SearchText
            // 
            this.SearchText.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.SearchText.Size = new Size(149, 21);
            // 
            // SearchButton
            // 
            this.SearchButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            // 
            // GeneralPOCreationScreen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 294);
            this.Location = new Point(0, 0);
            this.Name = "GeneralPOCreationScreen";
            this.Text = "GeneralPOCreationScreen";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
