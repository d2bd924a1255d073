/*
 * Specializes the inventory-taking screen for counting: on load it fills items and count rows from
 * the local database, and unlike its base it writes changes to the database after every submitted
 * count. A searched number with no matching item can be added as a new item on the spot, but only
 * when editing inventory is permitted. Saving writes the Mobile_Inventory table first, then lets
 * the base write Inventory_Taking.
 */
using System;
using System.Windows.Forms;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework.Forms;

namespace belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.Forms
{
    public class CountInventory : InventoryTaking.Forms.InventoryTaking
    {
        private System.ComponentModel.IContainer components;

        #region Constructors

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(CountInventory));
        }
        /// <summary>
        /// The base constructor has already run, building the shared grid, adapters and bindings;
        /// this one adds the form's fonts, the paint handler and the Load handler, then sets both
        /// adapter connections to the local database again.
        /// </summary>
        public CountInventory()
        {
            InitializeComponent();
            InitializeAdapter();
        }

        private void InitializeAdapter()
        {
            this.inventory_TakingTableAdapter.Connection.ConnectionString = Common.Settings.Instance.LocalConnectionString;
            this.mobile_InventoryTableAdapter.Connection.ConnectionString = Common.Settings.Instance.LocalConnectionString;
        }
        #endregion

        #region Business Logic
        protected void fillInventoryTakingTable()
        {
            this.mobile_InventoryTableAdapter.FillByItemsInInventoryTaking(this.pocketInventoryDataSet.Mobile_Inventory);
            // Items are loaded before count rows, so each count row can find its item. Only counts
            // with edit type Count are shown.
            this.inventory_TakingTableAdapter.FillByEditType(this.pocketInventoryDataSet.Inventory_Taking, (int)InventoryAdjustmentTypes.Count);           
        }

        /// <summary>
        /// The base adds the row to Inventory_Taking, clears the input and moves to the last row;
        /// saving right after makes each count persist as soon as it is entered.
        /// </summary>
        protected override void SubmitRow(PocketInventoryDataSet.Inventory_TakingRow newCountRow)
        {
            base.SubmitRow(newCountRow);
            this.SaveChanges();
        }

        #endregion

        #region Form Logic
        private void CountInventory_Load(object sender, EventArgs e)
        {
            // Data is loaded only at run time; at design time the grid stays empty.
            if (PocketInventoryDataSetUtil.DesignerUtil.IsRunTime())
            {
                fillInventoryTakingTable();
            }
        }

        /// <summary>
        /// Called when a searched number maps to no item. A new item row is built and added to
        /// Mobile_Inventory before QuickItemAdd is shown. A UserCancelledException from the
        /// permission check or from QuickItemAdd removes that row again and is rethrown for the
        /// caller to swallow. A cancel at the quantity prompt is handled inside
        /// AddInventoryTakingRow, so in that case the new item row stays in the table.
        /// </summary>
        protected override void ItemNumberNotInInventory(string itemNumber)
        {
            base.ItemNumberNotInInventory(itemNumber);
            PocketInventoryDataSet.Mobile_InventoryRow row = Data.Builders.MobileInventoryItemBuilder.Instance.BuildMobileInventoryRow(pocketInventoryDataSet, itemNumber);
            pocketInventoryDataSet.Mobile_Inventory.AddMobile_InventoryRow(row);
            try {
                if (Common.Permissions.Instance.AllowEditInventory == false) 
                {
                    throw new Common.Exceptions.UserCancelledException();
                }
                QuickItemAdd.ShowForm(pocketInventoryDataSet, row);
                AddInventoryTakingRow(row);
            } catch (Common.Exceptions.UserCancelledException) {
                pocketInventoryDataSet.Mobile_Inventory.RemoveMobile_InventoryRow(row);
                throw;
            }
            return;
        }
        protected override void SaveChanges()
        {
            // Item rows, including ones added by ItemNumberNotInInventory, are written before the
            // base saves and writes Inventory_Taking.
            this.mobile_InventoryTableAdapter.Update(pocketInventoryDataSet);
            base.SaveChanges();
        }

        private void SearchGrid_Paint(object sender, PaintEventArgs e)
        {
            // Column widths are recomputed on every paint of the grid.
            Common.AutoResizeDatagridColumnWidth.Instance.AutoResizeColumnWidth(sender,e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.inventory_TakingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            this.SuspendLayout();

            this.SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchGrid_Paint);
            this.RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchText.Size = new System.Drawing.Size(149, 21);
            this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            //
            // CountInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CountInventory";
            this.Text = "CountInventory";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CountInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.inventory_TakingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
