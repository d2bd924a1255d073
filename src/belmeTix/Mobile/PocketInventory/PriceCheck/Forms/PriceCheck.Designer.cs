namespace belmeTix.Mobile.PocketInventory.PriceCheck.Forms
{
    partial class PriceCheck
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label ItemNumberLabel;
        private System.Windows.Forms.TextBox ItemNumberTextBox;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.TextBox PriceTextBox;
        private System.Windows.Forms.Label InStockLabel;
        private System.Windows.Forms.TextBox InStockTextBox;
        private System.Windows.Forms.Label ItemNameLabel;
        private System.Windows.Forms.TextBox ItemNameTextBox;
        private System.Windows.Forms.MenuItem LookupMenuItem;
        private System.Windows.Forms.BindingSource mobile_InventoryRowBindingSource;
        private System.Windows.Forms.BindingSource mobile_InventoryBindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ItemNumberLabel = new System.Windows.Forms.Label();
            this.mobile_InventoryRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemNumberTextBox = new System.Windows.Forms.TextBox();
            this.PriceLabel = new System.Windows.Forms.Label();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.InStockLabel = new System.Windows.Forms.Label();
            this.InStockTextBox = new System.Windows.Forms.TextBox();
            this.ItemNameLabel = new System.Windows.Forms.Label();
            this.ItemNameTextBox = new System.Windows.Forms.TextBox();
            this.LookupMenuItem = new System.Windows.Forms.MenuItem();
            this.mobile_InventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SearchPanel.SuspendLayout();
            this.SuspendLayout();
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
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.LookupMenuItem);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TitleLabel.Text = "Price/Stock Check";
            // 
            // ItemNumberLabel
            // 
            this.ItemNumberLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ItemNumberLabel.Location = new System.Drawing.Point(15, 57);
            this.ItemNumberLabel.Name = "ItemNumberLabel";
            this.ItemNumberLabel.Size = new System.Drawing.Size(100, 20);
            this.ItemNumberLabel.Text = "Item Number";
            // 
            // mobile_InventoryRowBindingSource
            // 
            this.mobile_InventoryRowBindingSource.DataSource = typeof(belmeTix.Mobile.Data.PocketInventoryDataSet.Mobile_InventoryRow);
            // 
            // ItemNumberTextBox
            // 
            this.ItemNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryRowBindingSource, "ItemNum", true));
            this.ItemNumberTextBox.Enabled = false;
            this.ItemNumberTextBox.Location = new System.Drawing.Point(15, 80);
            this.ItemNumberTextBox.Name = "ItemNumberTextBox";
            this.ItemNumberTextBox.Size = new System.Drawing.Size(210, 21);
            this.ItemNumberTextBox.TabIndex = 3;
            // 
            // PriceLabel
            // 
            this.PriceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PriceLabel.Location = new System.Drawing.Point(15, 151);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.PriceLabel.Text = "Price";
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryRowBindingSource, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.PriceTextBox.Enabled = false;
            this.PriceTextBox.Location = new System.Drawing.Point(15, 174);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(210, 21);
            this.PriceTextBox.TabIndex = 5;
            // 
            // InStockLabel
            // 
            this.InStockLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.InStockLabel.Location = new System.Drawing.Point(15, 198);
            this.InStockLabel.Name = "InStockLabel";
            this.InStockLabel.Size = new System.Drawing.Size(100, 20);
            this.InStockLabel.Text = "In Stock";
            // 
            // InStockTextBox
            // 
            this.InStockTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryRowBindingSource, "In_Stock", true));
            this.InStockTextBox.Enabled = false;
            this.InStockTextBox.Location = new System.Drawing.Point(15, 221);
            this.InStockTextBox.Name = "InStockTextBox";
            this.InStockTextBox.Size = new System.Drawing.Size(210, 21);
            this.InStockTextBox.TabIndex = 8;
            // 
            // ItemNameLabel
            // 
            this.ItemNameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ItemNameLabel.Location = new System.Drawing.Point(15, 104);
            this.ItemNameLabel.Name = "ItemNameLabel";
            this.ItemNameLabel.Size = new System.Drawing.Size(100, 20);
            this.ItemNameLabel.Text = "Item Name";
            // 
            // ItemNameTextBox
            // 
            this.ItemNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobile_InventoryRowBindingSource, "ItemName", true));
            this.ItemNameTextBox.Enabled = false;
            this.ItemNameTextBox.Location = new System.Drawing.Point(15, 127);
            this.ItemNameTextBox.Name = "ItemNameTextBox";
            this.ItemNameTextBox.Size = new System.Drawing.Size(210, 21);
            this.ItemNameTextBox.TabIndex = 11;
            // 
            // LookupMenuItem
            // 
            this.LookupMenuItem.Text = "Lookup";
            this.LookupMenuItem.Click += new System.EventHandler(this.LookupMenuItem_Click);
            // 
            // mobile_InventoryBindingSource
            // 
            this.mobile_InventoryBindingSource.DataMember = "Mobile_Inventory";
            this.mobile_InventoryBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // PriceCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.ItemNameLabel);
            this.Controls.Add(this.ItemNameTextBox);
            this.Controls.Add(this.InStockLabel);
            this.Controls.Add(this.InStockTextBox);
            this.Controls.Add(this.PriceLabel);
            this.Controls.Add(this.PriceTextBox);
            this.Controls.Add(this.ItemNumberLabel);
            this.Controls.Add(this.ItemNumberTextBox);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PriceCheck";
            this.Text = "PriceCheck";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.ItemNumberTextBox, 0);
            this.Controls.SetChildIndex(this.ItemNumberLabel, 0);
            this.Controls.SetChildIndex(this.SearchPanel, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.PriceTextBox, 0);
            this.Controls.SetChildIndex(this.PriceLabel, 0);
            this.Controls.SetChildIndex(this.InStockTextBox, 0);
            this.Controls.SetChildIndex(this.InStockLabel, 0);
            this.Controls.SetChildIndex(this.ItemNameTextBox, 0);
            this.Controls.SetChildIndex(this.ItemNameLabel, 0);
            this.SearchPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
