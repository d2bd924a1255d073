/*
 * Lets the user find a purchase order in the locally stored summary table and open it for
 * receiving. On load it empties the details table, fills the summary and vendor tables from the
 * local database, and binds the grid's binding source to the summary table. Search text, typed or
 * scanned, becomes a filter on that binding source, chosen by whichever of three menu items is
 * checked. Choosing the current row writes pending summary changes back, shows
 * ReceivePurchaseOrder for that row as a dialog and then closes this form. Exiting discards
 * unsaved dataset changes.
 */
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms
{
    /// <summary>
    /// Search Purchase Orders
    /// </summary>
    public class SearchPurchaseOrders : SearchForm
    {
        #region Members
        /// <summary>
        /// Owns vendorsBindingSource, so disposing this container in Dispose also releases that
        /// binding source.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Mobile_PO_SummaryTableAdapter mobile_PO_SummaryTableAdapter;
        private Mobile_PO_DetailsTableAdapter mobile_PO_DetailsTableAdapter;
        private VendorsTableAdapter vendorsTableAdapter;
        private BindingSource vendorsBindingSource;
        private MenuItem searchByPONumberMenuItem;
        private MenuItem searchByReferenceMenuItem;
        private MenuItem searchByVendorMenuItem;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        #endregion

        #region Dispose, InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid columns mapped to Mobile_PO_Summary fields and three search-mode menu
        /// items that share one click handler, with PO Number checked at start. It also hooks the
        /// Load handler that fills the data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mobile_PO_SummaryTableAdapter = new Mobile_PO_SummaryTableAdapter();
            this.mobile_PO_DetailsTableAdapter = new Mobile_PO_DetailsTableAdapter();
            this.vendorsTableAdapter = new VendorsTableAdapter();
            this.vendorsBindingSource = new BindingSource(this.components);
            this.searchByPONumberMenuItem = new MenuItem();
            this.searchByReferenceMenuItem = new MenuItem();
            this.searchByVendorMenuItem = new MenuItem();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // searchByMenuItem
            // 
            this.searchByMenuItem.MenuItems.Add(this.searchByPONumberMenuItem);
            this.searchByMenuItem.MenuItems.Add(this.searchByReferenceMenuItem);
            this.searchByMenuItem.MenuItems.Add(this.searchByVendorMenuItem);
            // 
            // SearchGrid
            // 
            this.SearchGrid.DataSource = this.bindingSource;
            this.SearchGrid.Dock = DockStyle.None;
            this.SearchGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.SearchGrid.Location = new Point(0, 60);
            this.SearchGrid.Size = new Size(240, 197);
            this.SearchGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.SearchGrid.Paint += new PaintEventHandler(this.SearchGrid_Paint);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.ChangeButton.Click += new EventHandler(this.ChangeButton_Click);
            // 
            // SearchText
            // 
            this.SearchText.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.SearchText.Size = new Size(149, 21);
            // 
            // SearchButton
            // 
            this.SearchButton.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.TitleLabel.ForeColor = SystemColors.HighlightText;
            this.TitleLabel.Text = "Search Purchase Orders";
            // 
            // mobile_PO_SummaryTableAdapter
            // 
            this.mobile_PO_SummaryTableAdapter.ClearBeforeFill = true;
            // 
            // mobile_PO_DetailsTableAdapter
            // 
            this.mobile_PO_DetailsTableAdapter.ClearBeforeFill = true;
            // 
            // vendorsTableAdapter
            // 
            this.vendorsTableAdapter.ClearBeforeFill = true;
            // 
            // searchByPONumberMenuItem
            // 
            this.searchByPONumberMenuItem.Checked = true;
            this.searchByPONumberMenuItem.Text = "PO Number";
            this.searchByPONumberMenuItem.Click += new EventHandler(this.searchByMenuItem_Click);
            // 
            // searchByReferenceMenuItem
            // 
            this.searchByReferenceMenuItem.Text = "Reference";
            this.searchByReferenceMenuItem.Click += new EventHandler(this.searchByMenuItem_Click);
            // 
            // searchByVendorMenuItem
            // 
            this.searchByVendorMenuItem.Text = "Vendor";
            this.searchByVendorMenuItem.Click += new EventHandler(this.searchByMenuItem_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.MappingName = "Mobile_PO_Summary";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "PO Number";
            this.dataGridTextBoxColumn1.MappingName = "PO_Number";
            this.dataGridTextBoxColumn1.NullText = "";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Reference";
            this.dataGridTextBoxColumn2.MappingName = "Reference";
            this.dataGridTextBoxColumn2.NullText = "";
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Vendor";
            this.dataGridTextBoxColumn3.MappingName = "Vendor_Number";
            this.dataGridTextBoxColumn3.NullText = "";
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Due Date";
            this.dataGridTextBoxColumn4.MappingName = "Due_Date";
            this.dataGridTextBoxColumn4.NullText = "";
            // 
            // SearchPurchaseOrders
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 294);
            this.Location = new Point(0, 0);
            this.Name = "SearchPurchaseOrders";
            this.Text = "SearchPurchaseOrders";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.PurchaseOrderSearcher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region CurrentPurchaseOrder
        /// <summary>
        /// Gets the current purchase order.
        /// </summary>
        /// <value>The current purchase order.</value>
        public PocketInventoryDataSet.Mobile_PO_SummaryRow CurrentPurchaseOrder
        {
            get
            {
                // Throwing NullReferenceException when nothing is current is the signal that
                // SelectCurrentPurchaseOrder catches to show its "no purchase order selected"
                // message.
                DataRowView current = (DataRowView)bindingSource.Current;
                if (current == null) { throw new System.NullReferenceException(); }

                // The cast succeeds only while the binding source is bound to the
                // Mobile_PO_Summary table, as set in the Load handler.
                PocketInventoryDataSet.Mobile_PO_SummaryRow currentPO = (PocketInventoryDataSet.Mobile_PO_SummaryRow)current.Row;
                if (currentPO == null) { throw new System.NullReferenceException(); }

                return currentPO;
            }
        }
        #endregion
        #region CreateLogger
        protected override log4net.ILog CreateLogger()
        {
            return log4net.LogManager.GetLogger(typeof(SearchPurchaseOrders));
        }
        #endregion

        #region Constructor, InitializeAdapter

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchPurchaseOrders"/> class.
        /// </summary>
        public SearchPurchaseOrders()
        {
            // InitializeAdapter reads the table adapters that InitializeComponent creates, so this
            // order is required.
            this.InitializeComponent();
            this.InitializeAdapter();
        }

        /// <summary>
        /// Sets the connection string for the current running platform.
        /// </summary>
        private void InitializeAdapter()
        {
            // All three adapters point at the same local connection string.
            vendorsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_PO_SummaryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_PO_DetailsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
        }
        #endregion

        #region fillMobilePOSummaryTable, fillMobilePODetailsTable
        protected void fillMobilePOSummaryTable()
        {
            // ClearBeforeFill is set to true, so each fill replaces the table's rows instead of
            // appending to them.
            mobile_PO_SummaryTableAdapter.Fill(pocketInventoryDataSet.Mobile_PO_Summary);
        }

        protected void fillMobilePODetailsTable()
        {
            mobile_PO_DetailsTableAdapter.Fill(pocketInventoryDataSet.Mobile_PO_Details);
        }

        private void fillVendorsTable()
        {
            vendorsTableAdapter.Fill(pocketInventoryDataSet.Vendors);
        }
        #endregion

        #region Events/EventHandlers SelectCurrentPurchaseOrder, PurchaseOrderSearcher_Load,  ExitMenuItem_Click, SaveMenuItem_Click,  SearchButtonClicked, ChangeButton_Click, BarcodeScanner_BarcodeScan,

        protected void SelectCurrentPurchaseOrder()
        {
            try
            {
                // Pending summary edits are saved before navigating. If this throws, the general
                // catch shows the message and the form stays open.
                mobile_PO_SummaryTableAdapter.Update(pocketInventoryDataSet.Mobile_PO_Summary);

                // move on to ReceivePO
                ReceivePurchaseOrder receivePO = FormController.Instance.CreateForm<ReceivePurchaseOrder>();
                // CurrentPurchaseOrder can throw here, after Update has already saved the changes.
                receivePO.Initialize(CurrentPurchaseOrder);


                FormController.Instance.ShowDialog(receivePO);
                // The form closes only after the receive dialog returns.
                Close();
            }
            catch (System.NullReferenceException nrex)
            {
                log.Error("ChangeButton_Click", nrex);
                MessageBox.Show("No Purchase Order is currently selected.");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }


        private void PurchaseOrderSearcher_Load(object sender, EventArgs e)
        {
            // Data loading is skipped at design time, so the designer never opens the database.
            if (PocketInventoryDataSetUtil.DesignerUtil.IsRunTime())
            {
                pocketInventoryDataSet.Mobile_PO_Details.Clear();
                fillMobilePOSummaryTable();
                fillVendorsTable();

                // Binding happens after the fills, so the grid first binds to already populated
                // tables.
                bindingSource.DataSource = pocketInventoryDataSet;
                bindingSource.DataMember = "Mobile_PO_Summary";

                vendorsBindingSource.DataSource = pocketInventoryDataSet;
                vendorsBindingSource.DataMember = "Vendors";
            }
        }

        protected override void ExitMenuItem_Click(object sender, EventArgs e)
        {
            // RejectChanges reverts every table in the dataset, including summary edits that
            // Update has not saved.
            pocketInventoryDataSet.RejectChanges();
            base.ExitMenuItem_Click(sender, e);
        }

        protected override void SaveMenuItem_Click(object sender, EventArgs e)
        {
            SelectCurrentPurchaseOrder();
        }

        protected override void SearchButtonClicked()
        {
            try
            {
                // Empty search text clears the filter so every row shows again.
                if (SearchText.Text == string.Empty)
                {
                    bindingSource.Filter = "";
                    return;
                }

                if (searchByPONumberMenuItem.Checked == true)
                {
                    // The text must parse as a whole number: "00123" becomes 123, giving the
                    // filter "PO_Number = 123". Non-numeric text shows a message. A number too
                    // large for long throws OverflowException, which the outer catch reports.
                    long poNumber = 0;
                    try
                    {
                        poNumber = long.Parse(SearchText.Text, System.Globalization.NumberStyles.Integer);
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("Not a valid PO Number");
                        return;
                    }
                    bindingSource.Filter = ("PO_Number = " + poNumber.ToString());
                }
                else if (searchByReferenceMenuItem.Checked == true)
                {
                    // Doubling single quotes keeps the filter literal valid: "O'Neil" gives
                    // Reference LIKE '*O''Neil*', a substring match.
                    bindingSource.Filter = ("Reference LIKE '*" + SearchText.Text.Replace("'", "''") + "*'");
                }
                else if (searchByVendorMenuItem.Checked == true)
                {
                    // The vendor search matches a substring of Vendor_Number, quoted the same way
                    // as the reference search.
                    bindingSource.Filter = ("Vendor_Number LIKE '*" + SearchText.Text.Replace("'", "''") + "*'");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block clears the search box on every path, including the early
                // returns above.
                SearchText.Text = "";
            }
        }

        private void ChangeButton_Click(object sender, EventArgs e)
        {
            SelectCurrentPurchaseOrder();
        }

        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
        {
            try
            {
                // A scan goes through the same search path as typed text, using whichever search
                // mode is checked.
                SearchText.Text = e.Data;
                SearchButtonClicked();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void searchByMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The three branches keep the menu items mutually exclusive, so exactly one mode
                // stays checked after a click.
                if (sender == searchByPONumberMenuItem)
                {
                    searchByPONumberMenuItem.Checked = true;
                    searchByReferenceMenuItem.Checked = false;
                    searchByVendorMenuItem.Checked = false;
                }
                else if (sender == searchByReferenceMenuItem)
                {
                    searchByPONumberMenuItem.Checked = false;
                    searchByReferenceMenuItem.Checked = true;
                    searchByVendorMenuItem.Checked = false;
                }
                else if (sender == searchByVendorMenuItem)
                {
                    searchByPONumberMenuItem.Checked = false;
                    searchByReferenceMenuItem.Checked = false;
                    searchByVendorMenuItem.Checked = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }

        }

        #endregion

        private void SearchGrid_Paint(object sender, PaintEventArgs e)
        {
            // Column widths are recalculated on every paint of the grid.
            AutoResizeDatagridColumnWidth.Instance.AutoResizeColumnWidth(sender, e);
        }

    }
}
