namespace belmeTix.Mobile.PocketInventory.InventoryTaking.AdjustInventory.Forms
{
    public partial class AdjustInventory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(inventory_TakingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mobileInventoryBindingSource)).BeginInit();
            SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pocketInventoryDataSet)).BeginInit();
            SuspendLayout();
            // 
            // SearchGrid
            // 
            SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            SearchGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchGrid_Paint);
            // 
            // RemoveButton
            // 
            RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // ChangeButton
            // 
            ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // SearchText
            // 
            SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            SearchText.Size = new System.Drawing.Size(149, 21);
            // 
            // SearchButton
            // 
            SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // TitleLabel
            // 
            TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            TitleLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            TitleLabel.Text = "Adjust Inventory";
            // 
            // AdjustInventory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(240, 294);
            Location = new System.Drawing.Point(0, 0);
            Name = "AdjustInventory";
            Text = "Adjust Inventory";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(inventory_TakingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mobileInventoryBindingSource)).EndInit();
            SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pocketInventoryDataSet)).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
