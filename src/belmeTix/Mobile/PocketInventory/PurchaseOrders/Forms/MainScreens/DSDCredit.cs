/*
 * Turns the purchase order creation screen into a credit screen titled "DSD Credit". Entered
 * quantities are written to the detail row as negatives. Merging another row's amounts is refused
 * when either amount is positive. Out-of-date quantities are ignored. The parent's ChangeQuantity
 * prompts and checks first, then calls the single-quantity ApplyQuantity override, so the cost it
 * passes to UpdateTotalCost is negative. The layout hides the damaged, out-of-date and distributor
 * controls and maps the grid to item number and received quantity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using static belmeTix.Mobile.GUIFramework.Forms.PromptByCaseKeypad;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens
{
    /// <summary>
    /// Credit screen: quantities are stored negative and out-of-date amounts are not tracked.
    /// </summary>
    public class DSDCredit : GeneralPOCreationScreen
    {
        #region Attributes

        private System.ComponentModel.IContainer components = null;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;

        #endregion
        
        #region Methods

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger (typeof(DSDCredit));
        }

        public DSDCredit ()
        {
            InitializeComponent ();
        }

        #endregion

        #region Properties


        /// <summary>
        /// Defaults to the Item operation rather than the Received used by the parent screen.
        /// </summary>
        public override PurchaseOrderOperation DefaultOperation
        {
            // Replaces the parent's Receiving default with the DSD operation.
            get { return PurchaseOrderOperation.DSD; }
        }
    
        #endregion

        protected override void ApplyQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
            // The base call runs first so the two negative assignments below overwrite whatever it
            // stored in those fields.
            base.ApplyQuantity(quantity, newRow);
            // Entering 4 stores -4 as both received and ordered, so the cost passed on by
            // ChangeQuantity comes out negative.
            newRow.Quan_Received = -quantity;
            newRow.Quan_Ordered = -quantity;
        }

        protected override void ApplyQuantity(PocketInventoryDataSet.Mobile_PO_DetailsRow quantityRow, 
            PocketInventoryDataSet.Mobile_PO_DetailsRow row)
        {
            // The base merge runs first, so its changes stand even when a positive amount then
            // throws.
            base.ApplyQuantity(quantityRow, row);
            // Zero and negative amounts pass, so merging 0 ordered and -2 received is accepted; 3
            // in either field throws.
            if(quantityRow.Quan_Received > 0 || quantityRow.Quan_Ordered > 0)
            {
                throw new ArgumentException("Quantity cannot be less than 0");
            }
            // Amounts add: merging -4 into -3 gives -7.
            row.Quan_Received += quantityRow.Quan_Received;
            row.Quan_Ordered += quantityRow.Quan_Ordered;
        }

        /// <summary>
        /// Function which applies Out of Date quantity to item in DSD Credit PO
        /// This function will do nothing because OutOfDate quant is not being
        /// tracked in DSDCredit PO behavior.
        /// </summary>
        /// <param name="quantity"></param>
        /// <param name="newRow"></param>
        protected override void ApplyOutOfDateQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
        }

        /// <summary>
        /// Wired to SearchGrid.Paint in InitializeComponent.
        /// </summary>
        private void SearchGrid_Paint(object sender, PaintEventArgs e)
        {
            // Column widths are refit on each repaint of the grid.
            AutoResizeDatagridColumnWidth.Instance.AutoResizeColumnWidth(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only this class's own container, then lets the parent dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts controls the parent created. The Damaged and OutOfDate buttons share the hidden
        /// spot at x 82, between Change at x 3 and Remove at x 161. A table style mapped to
        /// Mobile_PO_Details shows ItemNum at width 80 and Quan_Received at width 100. The
        /// Begin/Suspend calls are paired with End/Resume calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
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
            this.VendorLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            // 
            // ReferenceLabel
            // 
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
            this.DamagedButton.Location = new Point(82, 270);
            this.DamagedButton.Size = new Size(75, 20);
            this.DamagedButton.Visible = false;
            // 
            // OutOfDateButton
            // 
            this.OutOfDateButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.OutOfDateButton.Location = new Point(82, 270);
            this.OutOfDateButton.Size = new Size(75, 20);
            this.OutOfDateButton.Visible = false;
            // 
            // TotalItemsLabel
            // 
            this.TotalItemsLabel.BackColor = Color.FromArgb(255, 255, 255);
            this.TotalItemsLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            // 
            // VendorsComboBox
            // 
            this.VendorsComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.VendorsComboBox.Size = new Size(125, 22);
            // 
            // TotalItemsTextBox
            // 
            this.TotalItemsTextBox.BackColor = Color.FromArgb(255, 255, 255);
            this.TotalItemsTextBox.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // txtDistributor
            // 
            this.txtDistributor.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtDistributor.Size = new Size(125, 21);
            this.txtDistributor.Visible = false;
            // 
            // lblDistributor
            // 
            this.lblDistributor.BackColor = Color.FromArgb(255, 255, 255);
            this.lblDistributor.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblDistributor.Visible = false;
            // 
            // SearchGrid
            // 
            this.SearchGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.SearchGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.SearchGrid.Paint += new PaintEventHandler(this.SearchGrid_Paint);
            // 
            // RemoveButton
            // 
            this.RemoveButton.BackColor = SystemColors.Control;
            this.RemoveButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.RemoveButton.Location = new Point(161, 270);
            this.RemoveButton.Size = new Size(75, 20);
            // 
            // ChangeButton
            // 
            this.ChangeButton.BackColor = SystemColors.Control;
            this.ChangeButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.ChangeButton.Location = new Point(3, 270);
            this.ChangeButton.Size = new Size(75, 20);
            // 
            // SearchText
            // 
            this.SearchText.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.SearchText.Size = new Size(149, 21);
            // 
            // SearchButton
            // 
            this.SearchButton.BackColor = SystemColors.Control;
            this.SearchButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.TitleLabel.Text = "DSD Credit";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.MappingName = "Mobile_PO_Details";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "ItemNumber";
            this.dataGridTextBoxColumn1.MappingName = "ItemNum";
            this.dataGridTextBoxColumn1.Width = 80;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Received";
            this.dataGridTextBoxColumn2.MappingName = "Quan_Received";
            this.dataGridTextBoxColumn2.Width = 100;
            // 
            // DSDCredit
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 294);
            this.Location = new Point(0, 0);
            this.Name = "DSDCredit";
            this.Text = "DSDCredit";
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
