namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens
{
    partial class GeneralMainScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GridBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PurchaseOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VendorLabel = new System.Windows.Forms.Label();
            this.mobile_InventoryTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter();
            this.mobile_PO_DetailsTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_PO_DetailsTableAdapter();
            this.mobile_PO_SummaryTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_PO_SummaryTableAdapter();
            this.ReferenceLabel = new System.Windows.Forms.Label();
            this.ReferenceTextBox = new System.Windows.Forms.TextBox();
            this.vendorsTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.VendorsTableAdapter();
            this.VendorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VendorsComboBox = new System.Windows.Forms.ComboBox();
            this.DamagedButton = new System.Windows.Forms.Button();
            this.lookupMenuItem = new System.Windows.Forms.MenuItem();
            this.mobileInventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TotalItemsLabel = new System.Windows.Forms.Label();
            this.TotalItemsTextBox = new System.Windows.Forms.Label();
            this.OutOfDateButton = new System.Windows.Forms.Button();
            this.txtDistributor = new System.Windows.Forms.TextBox();
            this.lblDistributor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GridBindingSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // GridBindingSource
            // 
            this.GridBindingSource.DataMember = "Mobile_PO_Details";
            this.GridBindingSource.DataSource = this.pocketInventoryDataSet;
            this.GridBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.GridBindingSource_ListChanged);
            // 
            // SearchGrid
            // 
            this.SearchGrid.DataSource = this.GridBindingSource;
            this.SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchGrid.Size = new System.Drawing.Size(240, 121);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.RemoveButton.Location = new System.Drawing.Point(184, 270);
            this.RemoveButton.Size = new System.Drawing.Size(55, 20);
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ChangeButton.Location = new System.Drawing.Point(2, 270);
            this.ChangeButton.Size = new System.Drawing.Size(54, 20);
            this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
            // 
            // SearchText
            // 
            this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchText.Size = new System.Drawing.Size(149, 21);
            // 
            // SearchButton
            // 
            this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.lookupMenuItem);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // pocketInventoryDataSet
            // 
            this.pocketInventoryDataSet.EnforceConstraints = false;
            // 
            // PurchaseOrderBindingSource
            // 
            this.PurchaseOrderBindingSource.DataMember = "Mobile_PO_Summary";
            this.PurchaseOrderBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // VendorLabel
            // 
            this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.VendorLabel.Location = new System.Drawing.Point(6, 200);
            this.VendorLabel.Name = "VendorLabel";
            this.VendorLabel.Size = new System.Drawing.Size(100, 16);
            this.VendorLabel.Text = "Vendor";
            // 
            // mobile_InventoryTableAdapter
            // 
            this.mobile_InventoryTableAdapter.ClearBeforeFill = true;
            // 
            // mobile_PO_DetailsTableAdapter
            // 
            this.mobile_PO_DetailsTableAdapter.ClearBeforeFill = true;
            // 
            // mobile_PO_SummaryTableAdapter
            // 
            this.mobile_PO_SummaryTableAdapter.ClearBeforeFill = true;
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ReferenceLabel.Location = new System.Drawing.Point(6, 223);
            this.ReferenceLabel.Name = "ReferenceLabel";
            this.ReferenceLabel.Size = new System.Drawing.Size(100, 16);
            this.ReferenceLabel.Text = "Reference";
            // 
            // ReferenceTextBox
            // 
            this.ReferenceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PurchaseOrderBindingSource, "Reference", true));
            this.ReferenceTextBox.Enabled = false;
            this.ReferenceTextBox.Location = new System.Drawing.Point(112, 223);
            this.ReferenceTextBox.Name = "ReferenceTextBox";
            this.ReferenceTextBox.Size = new System.Drawing.Size(125, 21);
            this.ReferenceTextBox.TabIndex = 8;
            // 
            // vendorsTableAdapter
            // 
            this.vendorsTableAdapter.ClearBeforeFill = true;
            // 
            // VendorsBindingSource
            // 
            this.VendorsBindingSource.DataMember = "Vendors";
            this.VendorsBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // VendorsComboBox
            // 
            this.VendorsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.PurchaseOrderBindingSource, "Vendor_Number", true));
            this.VendorsComboBox.DataSource = this.VendorsBindingSource;
            this.VendorsComboBox.DisplayMember = "Company";
            this.VendorsComboBox.Enabled = false;
            this.VendorsComboBox.Location = new System.Drawing.Point(112, 199);
            this.VendorsComboBox.Name = "VendorsComboBox";
            this.VendorsComboBox.Size = new System.Drawing.Size(125, 22);
            this.VendorsComboBox.TabIndex = 10;
            this.VendorsComboBox.ValueMember = "Vendor_Number";
            // 
            // DamagedButton
            // 
            this.DamagedButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.DamagedButton.Location = new System.Drawing.Point(58, 270);
            this.DamagedButton.Name = "DamagedButton";
            this.DamagedButton.Size = new System.Drawing.Size(58, 20);
            this.DamagedButton.TabIndex = 13;
            this.DamagedButton.Text = "Damaged";
            this.DamagedButton.Click += new System.EventHandler(this.DamagedButton_Click);
            // 
            // lookupMenuItem
            // 
            this.lookupMenuItem.Text = "Lookup";
            this.lookupMenuItem.Click += new System.EventHandler(this.lookupMenuItem_Click);
            // 
            // mobileInventoryBindingSource
            // 
            this.mobileInventoryBindingSource.DataMember = "Mobile_Inventory";
            this.mobileInventoryBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // TotalItemsLabel
            // 
            this.TotalItemsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TotalItemsLabel.Location = new System.Drawing.Point(6, 181);
            this.TotalItemsLabel.Name = "TotalItemsLabel";
            this.TotalItemsLabel.Size = new System.Drawing.Size(100, 16);
            this.TotalItemsLabel.Text = "Total Items";
            // 
            // TotalItemsTextBox
            // 
            this.TotalItemsTextBox.Location = new System.Drawing.Point(112, 181);
            this.TotalItemsTextBox.Name = "TotalItemsTextBox";
            this.TotalItemsTextBox.Size = new System.Drawing.Size(125, 16);
            this.TotalItemsTextBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OutOfDateButton
            // 
            this.OutOfDateButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.OutOfDateButton.Location = new System.Drawing.Point(118, 270);
            this.OutOfDateButton.Name = "OutOfDateButton";
            this.OutOfDateButton.Size = new System.Drawing.Size(64, 20);
            this.OutOfDateButton.TabIndex = 17;
            this.OutOfDateButton.Text = "OutOfDate";
            this.OutOfDateButton.Click += new System.EventHandler(this.OutOfDateButton_Click);
            // 
            // txtDistributor
            // 
            this.txtDistributor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PurchaseOrderBindingSource, "Distributor", true));
            this.txtDistributor.Enabled = false;
            this.txtDistributor.Location = new System.Drawing.Point(112, 246);
            this.txtDistributor.Name = "txtDistributor";
            this.txtDistributor.Size = new System.Drawing.Size(125, 21);
            this.txtDistributor.TabIndex = 26;
            // 
            // lblDistributor
            // 
            this.lblDistributor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDistributor.Location = new System.Drawing.Point(6, 248);
            this.lblDistributor.Name = "lblDistributor";
            this.lblDistributor.Size = new System.Drawing.Size(100, 16);
            this.lblDistributor.Text = "Distributor";
            // 
            // GeneralMainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtDistributor);
            this.Controls.Add(this.lblDistributor);
            this.Controls.Add(this.OutOfDateButton);
            this.Controls.Add(this.TotalItemsTextBox);
            this.Controls.Add(this.TotalItemsLabel);
            this.Controls.Add(this.DamagedButton);
            this.Controls.Add(this.VendorsComboBox);
            this.Controls.Add(this.ReferenceLabel);
            this.Controls.Add(this.ReferenceTextBox);
            this.Controls.Add(this.VendorLabel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GeneralMainScreen";
            this.Text = "GeneralMainScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.GeneralMainScreen_Closed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GeneralMainScreen_KeyDown);
            this.Controls.SetChildIndex(this.SearchPanel, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.RemoveButton, 0);
            this.Controls.SetChildIndex(this.SearchGrid, 0);
            this.Controls.SetChildIndex(this.ChangeButton, 0);
            this.Controls.SetChildIndex(this.VendorLabel, 0);
            this.Controls.SetChildIndex(this.ReferenceTextBox, 0);
            this.Controls.SetChildIndex(this.ReferenceLabel, 0);
            this.Controls.SetChildIndex(this.VendorsComboBox, 0);
            this.Controls.SetChildIndex(this.DamagedButton, 0);
            this.Controls.SetChildIndex(this.TotalItemsLabel, 0);
            this.Controls.SetChildIndex(this.TotalItemsTextBox, 0);
            this.Controls.SetChildIndex(this.OutOfDateButton, 0);
            this.Controls.SetChildIndex(this.lblDistributor, 0);
            this.Controls.SetChildIndex(this.txtDistributor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.GridBindingSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.BindingSource PurchaseOrderBindingSource;
        protected System.Windows.Forms.BindingSource GridBindingSource;
        protected System.Windows.Forms.Label VendorLabel;
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_PO_DetailsTableAdapter mobile_PO_DetailsTableAdapter;
        protected System.Windows.Forms.Label ReferenceLabel;
        protected System.Windows.Forms.TextBox ReferenceTextBox;
        protected System.Windows.Forms.Button DamagedButton;
        private System.Windows.Forms.MenuItem lookupMenuItem;
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter mobile_InventoryTableAdapter;
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_PO_SummaryTableAdapter mobile_PO_SummaryTableAdapter;
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.VendorsTableAdapter vendorsTableAdapter;
        protected System.Windows.Forms.BindingSource VendorsBindingSource;
        protected System.Windows.Forms.BindingSource mobileInventoryBindingSource;
        protected System.Windows.Forms.Button OutOfDateButton;
        protected System.Windows.Forms.Label TotalItemsLabel;
        protected System.Windows.Forms.ComboBox VendorsComboBox;
        protected System.Windows.Forms.Label TotalItemsTextBox;
        protected System.Windows.Forms.TextBox txtDistributor;
        protected System.Windows.Forms.Label lblDistributor;
    }
}
