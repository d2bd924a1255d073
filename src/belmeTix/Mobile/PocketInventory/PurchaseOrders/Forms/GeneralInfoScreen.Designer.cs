using belmeTix.Mobile.Data;
namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms
{
    partial class GeneralInfoScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        protected System.Windows.Forms.BindingSource PurchaseOrderBindingSource;
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_PO_SummaryTableAdapter mobile_PO_SummaryTableAdapter;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PurchaseOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mobile_PO_SummaryTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_PO_SummaryTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // VendorComboBox
            // 
            this.VendorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.PurchaseOrderBindingSource, "Vendor_Number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VendorComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.VendorComboBox.Size = new System.Drawing.Size(234, 22);
            // 
            // VendorLabel
            // 
            this.VendorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // ReferenceNumberTextBox
            // 
            this.ReferenceNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PurchaseOrderBindingSource, "Reference", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReferenceNumberTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ReferenceNumberTextBox.Size = new System.Drawing.Size(137, 21);
            // 
            // AddItemsButton
            // 
            this.AddItemsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.AddItemsButton.Location = new System.Drawing.Point(146, 279);
            this.AddItemsButton.Click += new System.EventHandler(this.AddItemsButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelButton.Location = new System.Drawing.Point(3, 279);
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.Size = new System.Drawing.Size(240, 20);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Visible = false;
            // 
            // EitherRadioButton
            // 
            this.EitherRadioButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EitherRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.EitherRadioButton.Visible = false;
            // 
            // StaleRadioButton
            // 
            this.StaleRadioButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.StaleRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.StaleRadioButton.Visible = false;
            // 
            // FreshRadioButton
            // 
            this.FreshRadioButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FreshRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.FreshRadioButton.Visible = false;
            // 
            // KeyboardPopupButton
            // 
            this.KeyboardPopupButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // DistributorNameTextBox
            // 
            this.DistributorNameTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.DistributorNameTextBox.Size = new System.Drawing.Size(234, 21);
            // 
            // PurchaseOrderBindingSource
            // 
            this.PurchaseOrderBindingSource.DataMember = "Mobile_PO_Summary";
            this.PurchaseOrderBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // mobile_PO_SummaryTableAdapter
            // 
            this.mobile_PO_SummaryTableAdapter.ClearBeforeFill = true;
            // 
            // GeneralInfoScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GeneralInfoScreen";
            this.Text = "GeneralInfoScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GeneralInfoScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
