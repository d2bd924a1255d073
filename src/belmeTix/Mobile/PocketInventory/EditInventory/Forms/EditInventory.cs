using System;
using System.Data;
using System.Windows.Forms;

using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.PocketInventory.Program.Forms;
using belmeTix.Mobile.Common.Interfaces;

namespace belmeTix.Mobile.PocketInventory.EditInventory.Forms {
    /// <summary>
    /// This form allows the user to edit inventory.
    /// </summary>
    public partial class EditInventory : belmeTix.Mobile.GUIFramework.Forms.BarCodeScannerBaseForm {

        #region Fields (2)

        /// <summary>
        /// Used to tell this form to load no data (used by SearchResults).
        /// </summary>
        private bool suppressLoadingData;

        #endregion Fields

        #region Properties (1)

        /// <summary>
        /// Tells this form to avoid loading data.
        /// </summary>
        public bool SuppressLoadingData {
            get { return suppressLoadingData; }
            set { suppressLoadingData = value; }
        }

        #endregion Properties

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="EditInventory"/> class.
        /// </summary>
        public EditInventory() {
            InitializeComponent();
            // Mono's Binding constructors drop formattingEnabled; without it, text that does not parse throws out of TextChanged.
            foreach (Control box in new Control[] { costTextBox, priceTextBox, retail_PriceTextBox, inv_Num_Barcode_LabelsTextBox })
                box.DataBindings["Text"].FormattingEnabled = true;
            InitializeAdapter();
            // The mapper resolved here turns a scanned or typed barcode into an inventory row
            // during searches.
            NumberMapper = Ioc.Container.Get<IItemNumberMapper>();
        }

        #endregion Constructors

        #region Methods (26)


        // Protected Methods (10) 

        /// <summary>
        ///   Creates the logger for this form to use.  Allows child classes to have their own loggers. </summary>
        /// <returns> The logger for this form. </returns>
        protected override log4net.ILog CreateLogger() { return log4net.LogManager.GetLogger(typeof(EditInventory)); }

        /// <summary>
        /// Fills the department table.
        /// </summary>
        protected void fillDepartmentsTable() {
            departmentsTableAdapter.FillByStoreID(this.pocketInventoryDataSet.Departments, Settings.Instance.StoreID);
        }

        /// <summary>
        /// Fills the mobile inventory table.
        /// </summary>
        protected void fillMobileInventoryTable() {
            // When the flag is set, the rows already in the dataset are left untouched.
            if (SuppressLoadingData) {
                return;
            }
            // ClearBeforeFill is switched off so each department's fill appends to
            // Mobile_Inventory instead of replacing the rows loaded for the previous department.
            // The setting stays false for every later fill on this adapter.
            mobile_InventoryTableAdapter.ClearBeforeFill = false;
            foreach (PocketInventoryDataSet.DepartmentsRow row in SelectedDepartmentsSettings.Instance.SelectedDepartmentsDataSet.Departments.Rows) {
                // Runs once per selected department. With no departments selected, the table keeps
                // whatever rows it already had.
                mobile_InventoryTableAdapter.FillByStoreIDAndDeptID(this.pocketInventoryDataSet.Mobile_Inventory, Settings.Instance.StoreID, row.Dept_ID);
            }
        }

        /// <summary>
        /// Fills the stores table.
        /// </summary>
        protected void fillStoresTable() {
            this.setupTableAdapter.Fill(this.pocketInventoryDataSet.Setup);
        }

        /// <summary>
        /// Fills the vendors table.
        /// </summary>
        protected void fillVendorsTable() {
            this.vendorsTableAdapter.Fill(this.pocketInventoryDataSet.Vendors);
        }
        
        /// <summary>
        /// Saves the mobile inventory table changes.
        /// </summary>
        protected void saveMobileInventoryTable() {
            /*
             * This is a hack to force the binding source row to write out changes.
             * The disadvantage to this approach is that item is now one behind when they
             * hit the back button.  The advantage is that it saves the user from starting
             * over.  The down side is that it would require user instructions:
             * "Hit the back button twice to go back."
             * 
             * Obviously, this method puts significant restraints on the binding 
             * source being positioned in the correct spot.
             */
            this.mobile_InventoryBindingSource.MoveNext();
            // MoveNext does not move off the last row, so the current row's edit is ended here.
            this.mobile_InventoryBindingSource.EndEdit();
            // Update writes every added, modified or deleted row in the dataset to the local
            // database, the ended edit included.
            this.mobile_InventoryTableAdapter.Update(this.pocketInventoryDataSet);
        }

        /// <summary>
        /// Searches for the barcode when it is scanned.
        /// </summary>
        /// <param name="sender"> Object calling the method. </param>
        /// <param name="e"> Arguments passed by the user. </param>
        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanner.BarcodeScanEventArgs e) {
            string barcode = e.Data;

            // Scans and the search button share one path, so the length check and the clearing of
            // the search box apply to both.
            PerformBarcodeSearch(barcode);
        }

        /// <summary>
        /// Handles the Click event of the NextItemButton control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="System.EventArgs"/> instance containing the event data. </param>        
        private void NextItemButton_Click(object sender, EventArgs e) {
            this.mobile_InventoryBindingSource.MoveNext();
        }

        /// <summary>
        /// Handles the Click event of the PreviousItemButton control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="System.EventArgs"/> instance containing the event data. </param>       
        private void PreviousItemButton_Click(object sender, EventArgs e) {
            this.mobile_InventoryBindingSource.MovePrevious();
        }

        /// <summary>
        /// Called when the search button is clicked.
        /// </summary>
        protected override void SearchButtonClicked() {
            PerformBarcodeSearch(SearchText.Text);
        }

        /// <summary>
        /// Handles the Load event of the EditInventory control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="System.EventArgs"/> instance containing the event data. </param>        
        private void EditInventory_Load(object sender, EventArgs e) {
            // The guard keeps the designer from opening the database and subscribing handlers at
            // design time.
            if (PocketInventoryDataSetUtil.DesignerUtil.IsRunTime()) {
                fillDepartmentsTable();
                fillStoresTable();
                fillVendorsTable();

                // Make sure all of the is_changed flags are set correctly.
                this.pocketInventoryDataSet.Mobile_Inventory.ColumnChanging += new DataColumnChangeEventHandler(Mobile_Inventory_ColumnChanging);

                // The label is set once here because PositionChanged may not fire for the initial
                // position.
                this.UpdatePositionLabel();

                this.SearchText.Focus();
            }
        }

        /// <summary>
        /// When the column is changed, mark the row as changed (for change tracking).
        /// </summary>
        /// <param name="sender"> Object changing the column. </param>
        /// <param name="e"> Column change parameters. </param>
        private void Mobile_Inventory_ColumnChanging(object sender, DataColumnChangeEventArgs e) {
            // Setting IsChanged below raises ColumnChanging again for the IsChanged column. This
            // return stops that second event from recursing.
            if (e.Column.ColumnName == "IsChanged") {
                return;
            }
            PocketInventoryDataSet.Mobile_InventoryRow row = (PocketInventoryDataSet.Mobile_InventoryRow)e.Row;
            // Once a row is flagged it stays flagged, so later edits to the same row skip the
            // assignment.
            if (row.IsChanged) {
                return;
            }
            row.IsChanged = true;
        }

        /// <summary>
        /// Handles the PositionChanged event of the mobile_InventoryBindingSource control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="System.EventArgs"/> instance containing the event data. </param>
        private void mobile_InventoryBindingSource_PositionChanged(object sender, EventArgs e) {
            UpdatePositionLabel();
        }

        /// <summary>
        /// Updates the displayed record position.
        /// </summary>
        private void UpdatePositionLabel() {
            // Position is zero-based. For example, position 0 of 5 rows shows "1 of 5", and an
            // empty list (position -1) shows "0 of 0".
            PositionLabel.Text = (this.mobile_InventoryBindingSource.Position + 1) + " of " + this.mobile_InventoryBindingSource.Count;
        }


        // Private Methods (16) 

        /// <summary>
        /// Points the table adapters at the local database.
        /// </summary>
        private void InitializeAdapter() {
            // Every adapter must point at the local database before any fill. This works because
            // InitializeComponent has already created the adapters.
            vendorsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            departmentsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            setupTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
        }

        /// <summary>
        /// Performs the barcode search.
        /// </summary>
        /// <param name="barcode"> The barcode. </param>
        private void PerformBarcodeSearch(String barcode) {
            try {
                // Input longer than 20 characters is rejected before any lookup. Null or empty
                // input skips the search, but the finally block still runs.
                if (!string.IsNullOrEmpty(barcode) && barcode.Length > 20) {
                    MessageBox.Show("Barcodes cannot be longer than 20 characters.");
                    return;
                }
                if (!string.IsNullOrEmpty(barcode)) {
                    // The mapper either returns a row or signals the outcome through the
                    // exceptions caught below.
                    PocketInventoryDataSet.Mobile_InventoryRow row = NumberMapper.MapItemNumberToInventoryItem(this.pocketInventoryDataSet, barcode);

                    // The fill reuses the mapped row's ItemNum. Whether earlier rows remain
                    // depends on the adapter's current ClearBeforeFill setting.
                    mobile_InventoryTableAdapter.FillByLikeItemNum(this.pocketInventoryDataSet.Mobile_Inventory, row.ItemNum, row.ItemNum);
                }
            } catch (ItemNumberNotFoundException inNotFoundException) {
                MessageBox.Show(inNotFoundException.Message);
                return;
            } catch (UserCancelledException) {
                return;
            } catch (ArgumentException ae) {
                MessageBox.Show(ae.Message);
            } catch (Exception ex) {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            } finally {
                // The search box is cleared on every path, including the early returns and errors,
                // so the next scan starts empty.
                this.SearchText.Text = "";
            }
        }


        /// <summary>
        /// Saves the changes.
        /// </summary>
        protected override void SaveChanges() {
            // The base class saves first, then the inventory rows are committed and written.
            base.SaveChanges();
            saveMobileInventoryTable();
        }

        /// <summary>
        /// Displays the SearchInventory screen.
        /// 
        /// It binds an Item Number / Barcode search to the current list of
        /// desired items (based on department).
        /// </summary>
        /// <param name="sender"> Object that called the method. </param>
        /// <param name="e"> Event arguments passed by the caller. </param>
        private void SearchMenuItem_Click(object sender, EventArgs e) {
            try {
                bool userCancelled = false;
                if (pocketInventoryDataSet.HasChanges()) {
                    // A true result means the user cancelled, so the search screen is not opened.
                    userCancelled = PromptUserToSaveChanges();
                }
                if (userCancelled) { return; }

                // Display search inventory.
                SearchInventory search = FormController.Instance.CreateForm<SearchInventory>();

                // Set the data for the search;
                search.SetData(BindingContext, mobile_InventoryBindingSource, pocketInventoryDataSet.Mobile_Inventory);

                FormController.Instance.ShowDialog(search);

            } catch (Exception ex) {
                log.Error("SearchMenuItem_Click", ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Validates any MobileTextBox object to ensure the value contains digits suitable for the purpose of the text field.
        /// </summary>
        /// <param name="sender">The object invoking the event.</param>
        /// <param name="e">A CancelEventArgs object containing event arguments.</param>
        private void NumericTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                belmeTix.Mobile.Controls.MobileTextBox textBox = (belmeTix.Mobile.Controls.MobileTextBox)sender;
                string text = textBox.Text.Trim();
                string fieldName = "";

                // Customize error message based on which MobileTextBox is invoking the event.
                if (textBox.Tag.ToString() == "Cost") {
                    fieldName = "Cost";
                } else if (textBox.Tag.ToString() == "Price") {
                    fieldName = "Price";
                } else if (textBox.Tag.ToString() == "RetailPrice") {
                    fieldName = "Retail Price";
                } else if (textBox.Tag.ToString() == "InStock") {
                    fieldName = "Stock Level";
                }

                // Evaluate the text value of the MobileTextBox for storage in a decimal data type.
                // If it will not store; throw ArgumentException.
                try {
                    // Empty or whitespace-only text fails here, so a blank field is rejected, as
                    // is any text that does not parse as a decimal under the current culture.
                    decimal.Parse(text);
                } catch {
                    // Cancel is set before the throw so focus stays on the box. The outer catch
                    // then only shows the message.
                    e.Cancel = true;
                    textBox.Focus();
                    // For a Tag outside the four known values, fieldName stays empty and the
                    // message names no field.
                    throw new ArgumentException(string.Format("You entered an invalid {0}",fieldName));
                }
            }
            catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion Methods
    }
}
