namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.InfoScreens
{
    partial class CreatePurchaseOrderInfoScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DueDatePicker = new System.Windows.Forms.DateTimePicker();
            this.DueDateLabel = new System.Windows.Forms.Label();
            this.ShipViaTextBox = new System.Windows.Forms.TextBox();
            this.ShipViaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // VendorComboBox
            // 
            this.VendorComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // VendorLabel
            // 
            this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // ReferenceNumberTextBox
            // 
            this.ReferenceNumberTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ReferenceNumberTextBox.Size = new System.Drawing.Size(137, 21);
            // 
            // AddItemsButton
            // 
            this.AddItemsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // CancelButton
            // 
            this.CancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.Size = new System.Drawing.Size(242, 20);
            this.TitleLabel.Text = "Create Purchase Order";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // EitherRadioButton
            // 
            this.EitherRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // StaleRadioButton
            // 
            this.StaleRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // FreshRadioButton
            // 
            this.FreshRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // KeyboardPopupButton
            // 
            this.KeyboardPopupButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Visible = false;
            // 
            // DistributorNameTextBox
            // 
            this.DistributorNameTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.DistributorNameTextBox.Size = new System.Drawing.Size(234, 21);
            this.DistributorNameTextBox.Visible = false;
            // 
            // DueDatePicker
            // 
            this.DueDatePicker.Location = new System.Drawing.Point(12, 240);
            this.DueDatePicker.Name = "DueDatePicker";
            this.DueDatePicker.Size = new System.Drawing.Size(230, 22);
            this.DueDatePicker.TabIndex = 18;
            // 
            // DueDateLabel
            // 
            this.DueDateLabel.Location = new System.Drawing.Point(12, 223);
            this.DueDateLabel.Name = "DueDateLabel";
            this.DueDateLabel.Size = new System.Drawing.Size(218, 15);
            this.DueDateLabel.Text = "Due Date";
            // 
            // ShipViaTextBox
            // 
            this.ShipViaTextBox.Location = new System.Drawing.Point(12, 197);
            this.ShipViaTextBox.Name = "ShipViaTextBox";
            this.ShipViaTextBox.Size = new System.Drawing.Size(230, 21);
            this.ShipViaTextBox.TabIndex = 17;
            // 
            // ShipViaLabel
            // 
            this.ShipViaLabel.Location = new System.Drawing.Point(12, 179);
            this.ShipViaLabel.Name = "ShipViaLabel";
            this.ShipViaLabel.Size = new System.Drawing.Size(218, 15);
            this.ShipViaLabel.Text = "Ship Via";
            // 
            // CreatePurchaseOrderInfoScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.DueDatePicker);
            this.Controls.Add(this.DueDateLabel);
            this.Controls.Add(this.ShipViaTextBox);
            this.Controls.Add(this.ShipViaLabel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CreatePurchaseOrderInfoScreen";
            this.Text = "PurchaseOrderInfoScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.KeyboardPopupButton, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.DistributorNameTextBox, 0);
            this.Controls.SetChildIndex(this.FreshRadioButton, 0);
            this.Controls.SetChildIndex(this.StaleRadioButton, 0);
            this.Controls.SetChildIndex(this.EitherRadioButton, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ReferenceNumberTextBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.VendorComboBox, 0);
            this.Controls.SetChildIndex(this.VendorLabel, 0);
            this.Controls.SetChildIndex(this.AddItemsButton, 0);
            this.Controls.SetChildIndex(this.CancelButton, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.ShipViaLabel, 0);
            this.Controls.SetChildIndex(this.ShipViaTextBox, 0);
            this.Controls.SetChildIndex(this.DueDateLabel, 0);
            this.Controls.SetChildIndex(this.DueDatePicker, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            this.ResumeLayout(false);
        }
        protected System.Windows.Forms.DateTimePicker DueDatePicker;
        protected System.Windows.Forms.Label DueDateLabel;
        protected System.Windows.Forms.TextBox ShipViaTextBox;
        protected System.Windows.Forms.Label ShipViaLabel;
        #endregion
    }
}
