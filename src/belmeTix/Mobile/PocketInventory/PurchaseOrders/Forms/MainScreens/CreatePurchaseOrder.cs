/*
 * Specializes the shared purchase-order creation screen so that entered quantities go into the
 * Quan_Ordered column of Mobile_PO_Details rows, and the total sums only that column. Each
 * quantity override runs the base version first and then writes its own column.
 */
using System.Windows.Forms;
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Mappers;
using belmeTix.Mobile.GUIFramework.Forms;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens
{
	/// <summary>
	/// Purchase-order entry screen whose grid lists item number and ordered quantity from
	/// Mobile_PO_Details.
	/// </summary>
	public class CreatePurchaseOrder : GeneralPOCreationScreen
	{
		private System.ComponentModel.IContainer components;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn dataGridTextBoxColumn1;
		private DataGridTextBoxColumn dataGridTextBoxColumn2;

		#region Constructor, Dispose, Initialize

		/// <summary>
		/// The logger is keyed to this type so log entries name this screen.
		/// </summary>
		protected override log4net.ILog CreateLogger()
		{
			return log4net.LogManager.GetLogger(typeof(CreatePurchaseOrder));
		}


		public CreatePurchaseOrder()
		{
			InitializeComponent();
		    InitializeScreen();
		}


        private void InitializeScreen()
        {
            // Applied after InitializeComponent so the designer's settings cannot make the button
            // visible again.
            this.OutOfDateButton.Visible = false;
        }

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// BeginInit and SuspendLayout pair with the EndInit and ResumeLayout calls at the end, so
		/// the inherited controls are adjusted without an intermediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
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
			this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			// 
			// ReferenceLabel
			// 
			this.ReferenceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			// 
			// ReferenceTextBox
			// 
			this.ReferenceTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.ReferenceTextBox.Size = new System.Drawing.Size(125, 21);
			// 
			// DamagedButton
			// 
			this.DamagedButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.DamagedButton.Location = new System.Drawing.Point(82, 270);
			this.DamagedButton.Size = new System.Drawing.Size(75, 20);
			this.DamagedButton.Visible = false;
			// 
			// OutOfDateButton
			// 
			this.OutOfDateButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.OutOfDateButton.Location = new System.Drawing.Point(82, 270);
			this.OutOfDateButton.Size = new System.Drawing.Size(75, 20);
			// 
			// TotalItemsLabel
			// 
			this.TotalItemsLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.TotalItemsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			// 
			// VendorsComboBox
			// 
			this.VendorsComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.VendorsComboBox.Size = new System.Drawing.Size(125, 22);
			// 
			// TotalItemsTextBox
			// 
			this.TotalItemsTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.TotalItemsTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// txtDistributor
			// 
			this.txtDistributor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtDistributor.Size = new System.Drawing.Size(125, 21);
			this.txtDistributor.Visible = false;
			// 
			// lblDistributor
			// 
			this.lblDistributor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblDistributor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblDistributor.Visible = false;
			// 
			// SearchGrid
			// 
			this.SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.SearchGrid.TableStyles.Add(this.dataGridTableStyle1);
			this.SearchGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchGrid_Paint);
			// 
			// RemoveButton
			// 
			this.RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.RemoveButton.Location = new System.Drawing.Point(161, 270);
			this.RemoveButton.Size = new System.Drawing.Size(75, 20);
			// 
			// ChangeButton
			// 
			this.ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.ChangeButton.Location = new System.Drawing.Point(3, 270);
			this.ChangeButton.Size = new System.Drawing.Size(75, 20);
			// 
			// SearchText
			// 
			this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.SearchText.Size = new System.Drawing.Size(149, 21);
			// 
			// SearchButton
			// 
			this.SearchButton.BackColor = System.Drawing.SystemColors.Control;
			this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// TitleLabel
			// 
			this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.TitleLabel.Text = "Create Purchase Order";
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
			this.dataGridTextBoxColumn2.HeaderText = "Quantity";
			this.dataGridTextBoxColumn2.MappingName = "Quan_Ordered";
			this.dataGridTextBoxColumn2.Width = 60;
			// 
			// CreatePurchaseOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "CreatePurchaseOrder";
			this.Text = "CreatePurchaseOrder";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VendorsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).EndInit();
			this.SearchPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion


		/// <summary>
		/// Counts only ordered units: rows of 3 and 2.5 give 5.5, and out-of-date quantities are
		/// not included. No rows gives 0.
		/// </summary>
		public override double TotalItems
		{
			get
			{
				double totalords = 0;
				foreach (PocketInventoryDataSet.Mobile_PO_DetailsRow detailrow in this.pocketInventoryDataSet.Mobile_PO_Details.Rows)
				{
					totalords += detailrow.Quan_Ordered;
				}
				return totalords;
			}
		}




		protected override void ApplyQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
		{
			base.ApplyQuantity(quantity, newRow);
			// This runs after the base call, so this value replaces any Quan_Ordered the base may
			// have set.
			newRow.Quan_Ordered = quantity;
		}

		/// <summary>
		/// Merges into an existing row: 4 ordered plus 2 scanned gives 6.
		/// </summary>
		protected override void ApplyQuantity(PocketInventoryDataSet.Mobile_PO_DetailsRow quantityRow, PocketInventoryDataSet.Mobile_PO_DetailsRow row)
		{
			base.ApplyQuantity(quantityRow, row);
			// The quantity is added, not assigned, so repeated entries for one item accumulate.
			row.Quan_Ordered += quantityRow.Quan_Ordered;
		}



		/// <summary>
		/// Writes Quan_OutOfDate only; Quan_Ordered is left unchanged, so TotalItems is unaffected.
		/// </summary>
		protected override void ApplyOutOfDateQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
		{
			base.ApplyOutOfDateQuantity(quantity, newRow);
			newRow.Quan_OutOfDate = quantity;
		}


		private void SearchGrid_Paint(object sender, PaintEventArgs e)
		{
			// This runs on every repaint, so the column widths follow the current rows.
			AutoResizeDatagridColumnWidth.Instance.AutoResizeColumnWidth(sender, e);
		}
	}
}
