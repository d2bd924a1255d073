/*
 * A search form over the Mobile_Inventory table. Typed text or a scanned barcode is wrapped in %
 * wildcards and passed to one of two table adapter fill queries. The "search by" menu item that is
 * checked picks the query. Results go into a data table handed in through SetData and appear in
 * the grid through the binding source. Choosing the save menu item raises
 * MobileInventoryRowSelected with the current row and then closes the form. SetData must supply a
 * table before any search runs, and errors are logged and shown in a message box rather than
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Mappers;
using belmeTix.Mobile.GUIFramework.Forms;

namespace belmeTix.Mobile.PocketInventory.Program.Forms
{
    public class SearchInventory : SearchForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The designer sets ClearBeforeFill to false on this adapter, so Search clears the rows
        /// itself before each fill.
        /// </summary>
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter mobile_InventoryTableAdapter;
        private MenuItem searchByItemNumberMenuItem;
        private MenuItem searchByItemNameMenuItem;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;

        public delegate void MobileInventoryRowSelectedDelegate(PocketInventoryDataSet.Mobile_InventoryRow row);
        public event MobileInventoryRowSelectedDelegate MobileInventoryRowSelected;
        /// <summary>
        /// The table that searches clear and refill. SetData assigns it and ExitMenuItem_Click sets
        /// it to null.
        /// </summary>
        protected PocketInventoryDataSet.Mobile_InventoryDataTable m_Mobile_InventoryDataTable;

        #region Constructor, Dispose, Initialize

        protected override log4net.ILog CreateLogger()
        {
            return log4net.LogManager.GetLogger(typeof(SearchInventory));
        }

        public SearchInventory()
        {
            InitializeComponent();
            InitializeAdapter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mobile_InventoryTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter();
            this.searchByItemNumberMenuItem = new System.Windows.Forms.MenuItem();
            this.searchByItemNameMenuItem = new System.Windows.Forms.MenuItem();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Mobile_Inventory";
            this.bindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // searchByMenuItem
            // 
            this.searchByMenuItem.MenuItems.Add(this.searchByItemNumberMenuItem);
            this.searchByMenuItem.MenuItems.Add(this.searchByItemNameMenuItem);
            // 
            // SearchGrid
            // 
            this.SearchGrid.DataSource = this.bindingSource;
            this.SearchGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchGrid.Location = new System.Drawing.Point(0, 57);
            this.SearchGrid.Size = new System.Drawing.Size(240, 237);
            this.SearchGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.SearchGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchGrid_Paint);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ChangeButton.Visible = false;
            // 
            // SearchText
            // 
            this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchText.Size = new System.Drawing.Size(149, 21);
            // 
            // SearchButton
            // 
            this.SearchButton.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // SaveMenuItem
            // 
            this.SaveMenuItem.Click += new System.EventHandler(this.MenuMenuItem_Click);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.Text = "Search Inventory";
            // 
            // mobile_InventoryTableAdapter
            // 
            this.mobile_InventoryTableAdapter.ClearBeforeFill = false;
            // 
            // searchByItemNumberMenuItem
            // 
            this.searchByItemNumberMenuItem.Checked = true;
            this.searchByItemNumberMenuItem.Text = "Item Number";
            this.searchByItemNumberMenuItem.Click += new System.EventHandler(this.searchByMenuItem_Click);
            // 
            // searchByItemNameMenuItem
            // 
            this.searchByItemNameMenuItem.Text = "Item Description";
            this.searchByItemNameMenuItem.Click += new System.EventHandler(this.searchByMenuItem_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.MappingName = "Mobile_Inventory";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Item Name";
            this.dataGridTextBoxColumn2.MappingName = "ItemName";
            this.dataGridTextBoxColumn2.Width = 200;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Item Number";
            this.dataGridTextBoxColumn1.MappingName = "ItemNum";
            this.dataGridTextBoxColumn1.NullText = "";
            this.dataGridTextBoxColumn1.Width = 100;
            // 
            // SearchInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SearchInventory";
            this.Text = "SearchInventory";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion




        #endregion


        private void InitializeAdapter()
        {
            // Replaces the connection string with the one from settings. It relies on
            // InitializeComponent having created the adapter first, as the constructor's order
            // ensures.
            this.mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
        }

        public override void SetData(BindingContext bindingContext, BindingSource bindingSource, PocketInventoryDataSet.Mobile_InventoryDataTable mobile_InventoryDataTable)
        {
            base.SetData(bindingContext, bindingSource, mobile_InventoryDataTable);
            // A null table leaves the previously assigned table in place.
            if (mobile_InventoryDataTable != null)
            {
                m_Mobile_InventoryDataTable = mobile_InventoryDataTable;
            }
        }

        protected void Search(string searchString)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Without this clear, the results of successive searches would pile up, because
                // the adapter does not clear before filling.
                m_Mobile_InventoryDataTable.Rows.Clear();
                if (this.searchByItemNumberMenuItem.Checked)
                {
                    // The same pattern is passed for both parameters of this query.
                    mobile_InventoryTableAdapter.FillByLikeItemNum(m_Mobile_InventoryDataTable, searchString, searchString);
                }
                else
                {
                    mobile_InventoryTableAdapter.FillByLikeItemName(m_Mobile_InventoryDataTable, searchString);
                }
            }
            catch (Exception err)
            {
                log.Error(err);
                MessageBox.Show(err.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        #region GUIFramework Events

        /// <summary>
        /// Shows the scanned value in the search box and searches for it at once. For example, a
        /// scan of "4711" searches with "%4711%".
        /// </summary>
        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
        {
            try
            {
                this.SearchText.Text = e.Data;
                Search("%" + e.Data + "%");
            }
            catch (Exception err)
            {
                log.Error(err);
                MessageBox.Show(err.Message);
            }
        }

        protected override void SearchButtonClicked()
        {
            // Empty search text gives "%%", which under LIKE matches any non-null value.
            Search("%" + SearchText.Text + "%");
        }

        #endregion


        #region Menu Events

        private void searchByMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // These two lines make the items act as a radio pair: only the clicked item stays
                // checked.
                searchByItemNumberMenuItem.Checked = (sender == searchByItemNumberMenuItem);
                searchByItemNameMenuItem.Checked = (sender == searchByItemNameMenuItem);
            }
            catch (Exception err)
            {
                log.Error(err);
                MessageBox.Show(err.Message);
            }
        }

        protected override void ExitMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the form's references to the table, grid source and bindings before
                // closing.
                m_Mobile_InventoryDataTable = null;

                this.SearchGrid.DataSource = null;
                this.bindingSource = null;
                this.BindingContext = null;

                this.Close();
            }
            catch (Exception err)
            {
                log.Error(err);
                MessageBox.Show(err.Message);
            }
        }

        private void MenuMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Current is null when the grid shows no rows, and in that case no event is
                // raised.
                DataRowView drv = (DataRowView)bindingSource.Current;
                if (drv != null)
                {
                    OnMobileInventoryRowSelected((PocketInventoryDataSet.Mobile_InventoryRow)drv.Row);
                }
                // The form closes whether or not a row was reported.
                ExitMenuItem_Click(sender, e);
            }
            catch (Exception err)
            {
                log.Error(err);
                MessageBox.Show(err.Message);
            }
        }

        #endregion


        #region Event Triggers

        /// <summary>
        /// Any exception thrown by a subscriber is caught, logged and shown here, so it does not
        /// reach the menu handler.
        /// </summary>
        protected void OnMobileInventoryRowSelected(PocketInventoryDataSet.Mobile_InventoryRow row)
        {
            try
            {
                if (MobileInventoryRowSelected != null)
                {
                    MobileInventoryRowSelected(row);
                }
            }
            catch (Exception err)
            {
                log.Error(err);
                MessageBox.Show(err.Message);
            }
        }

		private void SearchGrid_Paint(object sender, PaintEventArgs e)
		{
			// Runs on every grid repaint, so column widths follow the current contents.
			AutoResizeDatagridColumnWidth.Instance.AutoResizeColumnWidth(sender, e);
		}

		#endregion

	}
}
