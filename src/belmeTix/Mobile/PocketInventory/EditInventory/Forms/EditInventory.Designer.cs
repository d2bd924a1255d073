namespace belmeTix.Mobile.PocketInventory.EditInventory.Forms {
    partial class EditInventory {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.itemNumLabel = new System.Windows.Forms.Label();
            this.store_IDLabel = new System.Windows.Forms.Label();
            this.itemNameLabel = new System.Windows.Forms.Label();
            this.dept_IDLabel = new System.Windows.Forms.Label();
            this.OptionsMenuItem = new System.Windows.Forms.MenuItem();
            this.CancelMenuItem = new System.Windows.Forms.MenuItem();
            this.SearchMenuItem = new System.Windows.Forms.MenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.GeneralTab = new System.Windows.Forms.TabPage();
            this.storeIDTextBox = new System.Windows.Forms.TextBox();
            this.mobile_InventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.DetailsTab = new System.Windows.Forms.TabPage();
            this.itemTypeLabel = new System.Windows.Forms.Label();
            this.itemTypeTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.inv_Num_Barcode_LabelsLabel = new System.Windows.Forms.Label();
            this.inv_Num_Barcode_LabelsTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.locationLabel = new System.Windows.Forms.Label();
            this.locationTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.PricingTab = new System.Windows.Forms.TabPage();
            this.costLabel = new System.Windows.Forms.Label();
            this.costTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.retail_PriceLabel = new System.Windows.Forms.Label();
            this.retail_PriceTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.CountingTab = new System.Windows.Forms.TabPage();
            this.in_StockLabel = new System.Windows.Forms.Label();
            this.in_StockTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.VendorTab = new System.Windows.Forms.TabPage();
            this.vendorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.vendor_Part_NumLabel = new System.Windows.Forms.Label();
            this.vendor_Part_NumTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.vendor_NumberLabel = new System.Windows.Forms.Label();
            this.setupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemNumTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.itemNameTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.mobile_InventoryTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter();
            this.departmentsTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.DepartmentsTableAdapter();
            this.setupTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.SetupTableAdapter();
            this.NextItemButton = new System.Windows.Forms.Button();
            this.PreviousItemButton = new System.Windows.Forms.Button();
            this.vendorsTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.VendorsTableAdapter();
            this.PositionLabel = new System.Windows.Forms.Label();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.GeneralTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mobile_InventoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsBindingSource)).BeginInit();
            this.DetailsTab.SuspendLayout();
            this.PricingTab.SuspendLayout();
            this.CountingTab.SuspendLayout();
            this.VendorTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchText
            // 
            this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchText.Location = new System.Drawing.Point(7, 8);
            this.SearchText.Size = new System.Drawing.Size(157, 21);
            // 
            // SearchButton
            // 
            this.SearchButton.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchButton.Location = new System.Drawing.Point(178, 8);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.SearchMenuItem);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TitleLabel.Text = "Edit Inventory";
            // 
            // itemNumLabel
            // 
            this.itemNumLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.itemNumLabel.Location = new System.Drawing.Point(7, 101);
            this.itemNumLabel.Name = "itemNumLabel";
            this.itemNumLabel.Size = new System.Drawing.Size(125, 14);
            this.itemNumLabel.Text = "Item Number:";
            // 
            // store_IDLabel
            // 
            this.store_IDLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.store_IDLabel.Location = new System.Drawing.Point(7, 4);
            this.store_IDLabel.Name = "store_IDLabel";
            this.store_IDLabel.Size = new System.Drawing.Size(117, 14);
            this.store_IDLabel.Text = "Store ID:";
            // 
            // itemNameLabel
            // 
            this.itemNameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.itemNameLabel.Location = new System.Drawing.Point(7, 60);
            this.itemNameLabel.Name = "itemNameLabel";
            this.itemNameLabel.Size = new System.Drawing.Size(81, 14);
            this.itemNameLabel.Text = "Item Name:";
            // 
            // dept_IDLabel
            // 
            this.dept_IDLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.dept_IDLabel.Location = new System.Drawing.Point(7, 46);
            this.dept_IDLabel.Name = "dept_IDLabel";
            this.dept_IDLabel.Size = new System.Drawing.Size(113, 14);
            this.dept_IDLabel.Text = "Department:";
            // 
            // OptionsMenuItem
            // 
            this.OptionsMenuItem.Text = "";
            // 
            // CancelMenuItem
            // 
            this.CancelMenuItem.Text = "";
            // 
            // SearchMenuItem
            // 
            this.SearchMenuItem.Text = "Search";
            this.SearchMenuItem.Click += new System.EventHandler(this.SearchMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneralTab);
            this.tabControl1.Controls.Add(this.DetailsTab);
            this.tabControl1.Controls.Add(this.PricingTab);
            this.tabControl1.Controls.Add(this.CountingTab);
            this.tabControl1.Controls.Add(this.VendorTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 143);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 151);
            this.tabControl1.TabIndex = 0;
            // 
            // GeneralTab
            // 
            this.GeneralTab.Controls.Add(this.storeIDTextBox);
            this.GeneralTab.Controls.Add(this.comboBox1);
            this.GeneralTab.Controls.Add(this.store_IDLabel);
            this.GeneralTab.Controls.Add(this.dept_IDLabel);
            this.GeneralTab.Location = new System.Drawing.Point(0, 0);
            this.GeneralTab.Name = "GeneralTab";
            this.GeneralTab.Size = new System.Drawing.Size(240, 128);
            this.GeneralTab.Text = "General";
            // 
            // storeIDTextBox
            // 
            this.storeIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Store_ID", true));
            this.storeIDTextBox.Enabled = false;
            this.storeIDTextBox.Location = new System.Drawing.Point(7, 22);
            this.storeIDTextBox.Name = "storeIDTextBox";
            this.storeIDTextBox.Size = new System.Drawing.Size(226, 21);
            this.storeIDTextBox.TabIndex = 12;
            // 
            // mobile_InventoryBindingSource
            // 
            this.mobile_InventoryBindingSource.DataMember = "Mobile_Inventory";
            this.mobile_InventoryBindingSource.DataSource = this.pocketInventoryDataSet;
            this.mobile_InventoryBindingSource.PositionChanged += new System.EventHandler(this.mobile_InventoryBindingSource_PositionChanged);
            // 
            // departmentsBindingSource
            // 
            this.departmentsBindingSource.DataMember = "Departments";
            this.departmentsBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mobile_InventoryBindingSource, "Dept_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox1.DataSource = this.departmentsBindingSource;
            this.comboBox1.DisplayMember = "Description";
            this.comboBox1.Location = new System.Drawing.Point(7, 63);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(226, 22);
            this.comboBox1.TabIndex = 8;
            this.comboBox1.ValueMember = "Dept_ID";
            // 
            // DetailsTab
            // 
            this.DetailsTab.Controls.Add(this.itemTypeLabel);
            this.DetailsTab.Controls.Add(this.itemTypeTextBox);
            this.DetailsTab.Controls.Add(this.inv_Num_Barcode_LabelsLabel);
            this.DetailsTab.Controls.Add(this.inv_Num_Barcode_LabelsTextBox);
            this.DetailsTab.Controls.Add(this.locationLabel);
            this.DetailsTab.Controls.Add(this.locationTextBox);
            this.DetailsTab.Location = new System.Drawing.Point(0, 0);
            this.DetailsTab.Name = "DetailsTab";
            this.DetailsTab.Size = new System.Drawing.Size(232, 125);
            this.DetailsTab.Text = "Details";
            // 
            // itemTypeLabel
            // 
            this.itemTypeLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.itemTypeLabel.Location = new System.Drawing.Point(7, 4);
            this.itemTypeLabel.Name = "itemTypeLabel";
            this.itemTypeLabel.Size = new System.Drawing.Size(73, 14);
            this.itemTypeLabel.Text = "Item Type:";
            // 
            // itemTypeTextBox
            // 
            this.itemTypeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "ItemType", true));
            this.itemTypeTextBox.DisplayKeypad = false;
            this.itemTypeTextBox.Enabled = false;
            this.itemTypeTextBox.Location = new System.Drawing.Point(7, 21);
            this.itemTypeTextBox.Name = "itemTypeTextBox";
            this.itemTypeTextBox.Size = new System.Drawing.Size(226, 21);
            this.itemTypeTextBox.TabIndex = 33;
            this.itemTypeTextBox.TheCaption = "";
            // 
            // inv_Num_Barcode_LabelsLabel
            // 
            this.inv_Num_Barcode_LabelsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.inv_Num_Barcode_LabelsLabel.Location = new System.Drawing.Point(7, 45);
            this.inv_Num_Barcode_LabelsLabel.Name = "inv_Num_Barcode_LabelsLabel";
            this.inv_Num_Barcode_LabelsLabel.Size = new System.Drawing.Size(157, 14);
            this.inv_Num_Barcode_LabelsLabel.Text = "Inv Num Barcode Labels:";
            // 
            // inv_Num_Barcode_LabelsTextBox
            // 
            this.inv_Num_Barcode_LabelsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Inv_Num_Barcode_Labels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inv_Num_Barcode_LabelsTextBox.DisplayKeypad = false;
            this.inv_Num_Barcode_LabelsTextBox.Location = new System.Drawing.Point(7, 62);
            this.inv_Num_Barcode_LabelsTextBox.Name = "inv_Num_Barcode_LabelsTextBox";
            this.inv_Num_Barcode_LabelsTextBox.Size = new System.Drawing.Size(226, 21);
            this.inv_Num_Barcode_LabelsTextBox.TabIndex = 39;
            this.inv_Num_Barcode_LabelsTextBox.TheCaption = "";
            // 
            // locationLabel
            // 
            this.locationLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.locationLabel.Location = new System.Drawing.Point(7, 86);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(64, 14);
            this.locationLabel.Text = "Location:";
            // 
            // locationTextBox
            // 
            this.locationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.locationTextBox.DisplayKeypad = false;
            this.locationTextBox.Location = new System.Drawing.Point(7, 103);
            this.locationTextBox.Name = "locationTextBox";
            this.locationTextBox.Size = new System.Drawing.Size(226, 21);
            this.locationTextBox.TabIndex = 41;
            this.locationTextBox.TheCaption = "";
            // 
            // PricingTab
            // 
            this.PricingTab.Controls.Add(this.costLabel);
            this.PricingTab.Controls.Add(this.costTextBox);
            this.PricingTab.Controls.Add(this.priceLabel);
            this.PricingTab.Controls.Add(this.priceTextBox);
            this.PricingTab.Controls.Add(this.retail_PriceLabel);
            this.PricingTab.Controls.Add(this.retail_PriceTextBox);
            this.PricingTab.Location = new System.Drawing.Point(0, 0);
            this.PricingTab.Name = "PricingTab";
            this.PricingTab.Size = new System.Drawing.Size(240, 128);
            this.PricingTab.Text = "Pricing";
            // 
            // costLabel
            // 
            this.costLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.costLabel.Location = new System.Drawing.Point(7, 4);
            this.costLabel.Name = "costLabel";
            this.costLabel.Size = new System.Drawing.Size(39, 14);
            this.costLabel.Text = "Cost:";
            // 
            // costTextBox
            // 
            this.costTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Cost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.costTextBox.DisplayKeypad = false;
            this.costTextBox.Location = new System.Drawing.Point(7, 21);
            this.costTextBox.Name = "costTextBox";
            this.costTextBox.Size = new System.Drawing.Size(226, 21);
            this.costTextBox.TabIndex = 15;
            this.costTextBox.Tag = "Cost";
            this.costTextBox.TheCaption = "";
            this.costTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.NumericTextBox_Validating);
            // 
            // priceLabel
            // 
            this.priceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.priceLabel.Location = new System.Drawing.Point(7, 45);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(40, 14);
            this.priceLabel.Text = "Price:";
            // 
            // priceTextBox
            // 
            this.priceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceTextBox.DisplayKeypad = false;
            this.priceTextBox.Location = new System.Drawing.Point(7, 62);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(226, 21);
            this.priceTextBox.TabIndex = 17;
            this.priceTextBox.Tag = "Price";
            this.priceTextBox.TheCaption = "";
            this.priceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.NumericTextBox_Validating);
            // 
            // retail_PriceLabel
            // 
            this.retail_PriceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.retail_PriceLabel.Location = new System.Drawing.Point(7, 86);
            this.retail_PriceLabel.Name = "retail_PriceLabel";
            this.retail_PriceLabel.Size = new System.Drawing.Size(79, 14);
            this.retail_PriceLabel.Text = "Retail Price:";
            // 
            // retail_PriceTextBox
            // 
            this.retail_PriceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Retail_Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.retail_PriceTextBox.DisplayKeypad = false;
            this.retail_PriceTextBox.Location = new System.Drawing.Point(7, 103);
            this.retail_PriceTextBox.Name = "retail_PriceTextBox";
            this.retail_PriceTextBox.Size = new System.Drawing.Size(226, 21);
            this.retail_PriceTextBox.TabIndex = 19;
            this.retail_PriceTextBox.Tag = "RetailPrice";
            this.retail_PriceTextBox.TheCaption = "";
            this.retail_PriceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.NumericTextBox_Validating);
            // 
            // CountingTab
            // 
            this.CountingTab.Controls.Add(this.in_StockLabel);
            this.CountingTab.Controls.Add(this.in_StockTextBox);
            this.CountingTab.Location = new System.Drawing.Point(0, 0);
            this.CountingTab.Name = "CountingTab";
            this.CountingTab.Size = new System.Drawing.Size(240, 128);
            this.CountingTab.Text = "Counting";
            // 
            // in_StockLabel
            // 
            this.in_StockLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.in_StockLabel.Location = new System.Drawing.Point(7, 4);
            this.in_StockLabel.Name = "in_StockLabel";
            this.in_StockLabel.Size = new System.Drawing.Size(63, 14);
            this.in_StockLabel.Text = "In Stock:";
            // 
            // in_StockTextBox
            // 
            this.in_StockTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "In_Stock", true));
            this.in_StockTextBox.DisplayKeypad = false;
            this.in_StockTextBox.Enabled = false;
            this.in_StockTextBox.Location = new System.Drawing.Point(7, 21);
            this.in_StockTextBox.Name = "in_StockTextBox";
            this.in_StockTextBox.Size = new System.Drawing.Size(226, 21);
            this.in_StockTextBox.TabIndex = 49;
            this.in_StockTextBox.Tag = "InStock";
            this.in_StockTextBox.TheCaption = "";
            this.in_StockTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.NumericTextBox_Validating);
            // 
            // VendorTab
            // 
            this.VendorTab.Controls.Add(this.comboBox3);
            this.VendorTab.Controls.Add(this.vendor_Part_NumLabel);
            this.VendorTab.Controls.Add(this.vendor_Part_NumTextBox);
            this.VendorTab.Controls.Add(this.vendor_NumberLabel);
            this.VendorTab.Location = new System.Drawing.Point(0, 0);
            this.VendorTab.Name = "VendorTab";
            this.VendorTab.Size = new System.Drawing.Size(232, 125);
            this.VendorTab.Text = "Vendor";
            // 
            // vendorsBindingSource
            // 
            this.vendorsBindingSource.DataMember = "Vendors";
            this.vendorsBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // comboBox3
            // 
            this.comboBox3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mobile_InventoryBindingSource, "Vendor_Number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox3.DataSource = this.vendorsBindingSource;
            this.comboBox3.DisplayMember = "Company";
            this.comboBox3.Location = new System.Drawing.Point(7, 21);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(226, 22);
            this.comboBox3.TabIndex = 42;
            this.comboBox3.ValueMember = "Vendor_Number";
            // 
            // vendor_Part_NumLabel
            // 
            this.vendor_Part_NumLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.vendor_Part_NumLabel.Location = new System.Drawing.Point(7, 45);
            this.vendor_Part_NumLabel.Name = "vendor_Part_NumLabel";
            this.vendor_Part_NumLabel.Size = new System.Drawing.Size(116, 14);
            this.vendor_Part_NumLabel.Text = "Vendor Part Num:";
            // 
            // vendor_Part_NumTextBox
            // 
            this.vendor_Part_NumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "Vendor_Part_Num", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.vendor_Part_NumTextBox.DisplayKeypad = false;
            this.vendor_Part_NumTextBox.Location = new System.Drawing.Point(7, 62);
            this.vendor_Part_NumTextBox.Name = "vendor_Part_NumTextBox";
            this.vendor_Part_NumTextBox.Size = new System.Drawing.Size(226, 21);
            this.vendor_Part_NumTextBox.TabIndex = 39;
            this.vendor_Part_NumTextBox.TheCaption = "";
            // 
            // vendor_NumberLabel
            // 
            this.vendor_NumberLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.vendor_NumberLabel.Location = new System.Drawing.Point(7, 4);
            this.vendor_NumberLabel.Name = "vendor_NumberLabel";
            this.vendor_NumberLabel.Size = new System.Drawing.Size(106, 14);
            this.vendor_NumberLabel.Text = "Vendor:";
            // 
            // setupBindingSource
            // 
            this.setupBindingSource.DataMember = "Setup";
            this.setupBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // itemNumTextBox
            // 
            this.itemNumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "ItemNum", true));
            this.itemNumTextBox.DisplayKeypad = false;
            this.itemNumTextBox.Enabled = false;
            this.itemNumTextBox.Location = new System.Drawing.Point(7, 118);
            this.itemNumTextBox.Name = "itemNumTextBox";
            this.itemNumTextBox.Size = new System.Drawing.Size(166, 21);
            this.itemNumTextBox.TabIndex = 1;
            this.itemNumTextBox.TheCaption = "";
            // 
            // itemNameTextBox
            // 
            this.itemNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryBindingSource, "ItemName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.itemNameTextBox.DisplayKeypad = false;
            this.itemNameTextBox.Location = new System.Drawing.Point(7, 77);
            this.itemNameTextBox.Name = "itemNameTextBox";
            this.itemNameTextBox.Size = new System.Drawing.Size(166, 21);
            this.itemNameTextBox.TabIndex = 5;
            this.itemNameTextBox.TheCaption = "";
            // 
            // mobile_InventoryTableAdapter
            // 
            this.mobile_InventoryTableAdapter.ClearBeforeFill = true;
            // 
            // departmentsTableAdapter
            // 
            this.departmentsTableAdapter.ClearBeforeFill = true;
            // 
            // setupTableAdapter
            // 
            this.setupTableAdapter.ClearBeforeFill = true;
            // 
            // NextItemButton
            // 
            this.NextItemButton.Location = new System.Drawing.Point(207, 57);
            this.NextItemButton.Name = "NextItemButton";
            this.NextItemButton.Size = new System.Drawing.Size(26, 20);
            this.NextItemButton.TabIndex = 1;
            this.NextItemButton.Text = ">";
            this.NextItemButton.Click += new System.EventHandler(this.NextItemButton_Click);
            // 
            // PreviousItemButton
            // 
            this.PreviousItemButton.Location = new System.Drawing.Point(178, 57);
            this.PreviousItemButton.Name = "PreviousItemButton";
            this.PreviousItemButton.Size = new System.Drawing.Size(26, 20);
            this.PreviousItemButton.TabIndex = 2;
            this.PreviousItemButton.Text = "<";
            this.PreviousItemButton.Click += new System.EventHandler(this.PreviousItemButton_Click);
            // 
            // vendorsTableAdapter
            // 
            this.vendorsTableAdapter.ClearBeforeFill = true;
            // 
            // PositionLabel
            // 
            this.PositionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.PositionLabel.Location = new System.Drawing.Point(81, 60);
            this.PositionLabel.Name = "PositionLabel";
            this.PositionLabel.Size = new System.Drawing.Size(92, 12);
            this.PositionLabel.Text = "RecordPosition";
            this.PositionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EditInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.NextItemButton);
            this.Controls.Add(this.PreviousItemButton);
            this.Controls.Add(this.itemNumLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.itemNumTextBox);
            this.Controls.Add(this.itemNameLabel);
            this.Controls.Add(this.itemNameTextBox);
            this.Controls.Add(this.PositionLabel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "EditInventory";
            this.Text = "EditInventory";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EditInventory_Load);
            this.Controls.SetChildIndex(this.SearchPanel, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.PositionLabel, 0);
            this.Controls.SetChildIndex(this.itemNameTextBox, 0);
            this.Controls.SetChildIndex(this.itemNameLabel, 0);
            this.Controls.SetChildIndex(this.itemNumTextBox, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.itemNumLabel, 0);
            this.Controls.SetChildIndex(this.PreviousItemButton, 0);
            this.Controls.SetChildIndex(this.NextItemButton, 0);
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.GeneralTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mobile_InventoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsBindingSource)).EndInit();
            this.DetailsTab.ResumeLayout(false);
            this.PricingTab.ResumeLayout(false);
            this.CountingTab.ResumeLayout(false);
            this.VendorTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage GeneralTab;
        private System.Windows.Forms.BindingSource mobile_InventoryBindingSource;
        private belmeTix.Mobile.Controls.MobileTextBox itemNumTextBox;
        private belmeTix.Mobile.Controls.MobileTextBox itemNameTextBox;
        private System.Windows.Forms.TabPage DetailsTab;
        private System.Windows.Forms.Label itemTypeLabel;
        private belmeTix.Mobile.Controls.MobileTextBox itemTypeTextBox;
        private System.Windows.Forms.Label inv_Num_Barcode_LabelsLabel;
        private belmeTix.Mobile.Controls.MobileTextBox inv_Num_Barcode_LabelsTextBox;
        private System.Windows.Forms.Label locationLabel;
        private belmeTix.Mobile.Controls.MobileTextBox locationTextBox;
        private System.Windows.Forms.TabPage PricingTab;
        private System.Windows.Forms.Label costLabel;
        private belmeTix.Mobile.Controls.MobileTextBox costTextBox;
        private System.Windows.Forms.Label priceLabel;
        private belmeTix.Mobile.Controls.MobileTextBox priceTextBox;
        private System.Windows.Forms.Label retail_PriceLabel;
        private belmeTix.Mobile.Controls.MobileTextBox retail_PriceTextBox;
        private System.Windows.Forms.TabPage CountingTab;
        private System.Windows.Forms.Label in_StockLabel;
        private belmeTix.Mobile.Controls.MobileTextBox in_StockTextBox;
        private System.Windows.Forms.TabPage VendorTab;
        private System.Windows.Forms.Label vendor_Part_NumLabel;
        private belmeTix.Mobile.Controls.MobileTextBox vendor_Part_NumTextBox;
        private System.Windows.Forms.Label vendor_NumberLabel;
        private System.Windows.Forms.Label itemNumLabel;
        private System.Windows.Forms.Label store_IDLabel;
        private System.Windows.Forms.Label itemNameLabel;
        private System.Windows.Forms.Label dept_IDLabel;
        private belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter mobile_InventoryTableAdapter;
        private System.Windows.Forms.BindingSource departmentsBindingSource;
        private System.Windows.Forms.ComboBox comboBox1;
        private belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.DepartmentsTableAdapter departmentsTableAdapter;
        private belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.SetupTableAdapter setupTableAdapter;
        private System.Windows.Forms.BindingSource setupBindingSource;
        private System.Windows.Forms.MenuItem OptionsMenuItem;
        private System.Windows.Forms.Button NextItemButton;
        private System.Windows.Forms.Button PreviousItemButton;
        private System.Windows.Forms.BindingSource vendorsBindingSource;
        private belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.VendorsTableAdapter vendorsTableAdapter;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label PositionLabel;
        private System.Windows.Forms.MenuItem CancelMenuItem;
        private System.Windows.Forms.MenuItem SearchMenuItem;
        private System.Windows.Forms.TextBox storeIDTextBox;
    }
}
