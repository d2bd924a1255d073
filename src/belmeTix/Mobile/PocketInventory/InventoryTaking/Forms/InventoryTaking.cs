/*
 * Base form for taking inventory: a barcode scan or typed number is mapped to an item row, a
 * quantity is prompted for (or fixed at 1 in speed-scan mode), and a new Inventory_Taking row is
 * added to the shared dataset and shown in the grid. ItemNumberNotInInventory,
 * CreateInventoryTakingRow, SubmitRow and SaveChanges are overridable steps of that path; here an
 * unknown number does nothing and submitting does not save. Remove and Change act on the grid's
 * current count row and then save, and the Lookup menu picks an item from a search form instead of
 * scanning. Cancels arrive as UserCancelledException and are caught without showing an error
 * message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.GUIFramework;

namespace belmeTix.Mobile.PocketInventory.InventoryTaking.Forms
{
    public class InventoryTaking : BarCodeScannerWithGrid
    {
        private System.ComponentModel.IContainer components;
        protected Data.PocketInventoryDataSetTableAdapters.Inventory_TakingTableAdapter inventory_TakingTableAdapter;
        protected BindingSource inventory_TakingBindingSource;
        protected Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter mobile_InventoryTableAdapter;
        protected BindingSource mobileInventoryBindingSource;
        #region Constructors

        /// <summary>
        /// The container holds the two binding sources created in InitializeComponent, so both are
        /// disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to Inventory_Taking through inventory_TakingBindingSource. The table
        /// style's MappingName and the column MappingNames must match the table and column names
        /// for the style to apply. ClearBeforeFill makes each Fill replace the table's rows rather
        /// than append to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.inventory_TakingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventory_TakingTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Inventory_TakingTableAdapter();
            this.mobile_InventoryTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.Mobile_InventoryTableAdapter();
            this.lookupMenuItem = new System.Windows.Forms.MenuItem();
            this.mobileInventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.inventory_TakingBindingSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // inventory_TakingBindingSource
            // 
            this.inventory_TakingBindingSource.DataMember = "Inventory_Taking";
            this.inventory_TakingBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // SearchGrid
            // 
            this.SearchGrid.DataSource = this.inventory_TakingBindingSource;
            this.SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SearchGrid.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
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
            this.TitleLabel.Text = "Count Inventory";
            // 
            // inventory_TakingTableAdapter
            // 
            this.inventory_TakingTableAdapter.ClearBeforeFill = true;
            // 
            // mobile_InventoryTableAdapter
            // 
            this.mobile_InventoryTableAdapter.ClearBeforeFill = true;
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
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.MappingName = "Inventory_Taking";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "UPC";
            this.dataGridTextBoxColumn1.MappingName = "ItemNum";
            this.dataGridTextBoxColumn1.NullText = "";
            this.dataGridTextBoxColumn1.Width = 90;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Name";
            this.dataGridTextBoxColumn2.MappingName = "ItemName";
            this.dataGridTextBoxColumn2.NullText = "";
            this.dataGridTextBoxColumn2.Width = 70;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Count";
            this.dataGridTextBoxColumn3.MappingName = "In_Stock";
            this.dataGridTextBoxColumn3.NullText = "";
            // 
            // InventoryTaking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InventoryTaking";
            this.Text = "Inventory Taking";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.inventory_TakingBindingSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileInventoryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private MenuItem lookupMenuItem;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(InventoryTaking));
        }
        /// <summary>
        /// Designer setup runs first, then the adapter connections are pointed at the local
        /// database.
        /// </summary>
        public InventoryTaking()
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
        /// <summary>
        /// A cancel while creating the row is logged, clears the input and skips SubmitRow, so
        /// nothing is added to the table.
        /// </summary>
        protected void AddInventoryTakingRow(PocketInventoryDataSet.Mobile_InventoryRow inventoryRow)
        {
            PocketInventoryDataSet.Inventory_TakingRow newCountRow = null;
            try 
            {
                newCountRow = CreateInventoryTakingRow(inventoryRow);
            }
            catch (Common.Exceptions.UserCancelledException ex)
            {
                log.Error("AddInventoryTakingRow", ex);
                ClearInputControls();
                return;
            }
            SubmitRow(newCountRow);
        }


        protected virtual void ItemNumberNotInInventory(string itemNumber)
        {
        }

        /// <summary>
        /// The quantity prompt starts at 1. The item row's In_Stock is overwritten with the counted
        /// quantity, not added to: an item at 12 that is counted as 5 ends at 5. The returned count
        /// row is not yet in the table.
        /// </summary>
        protected virtual PocketInventoryDataSet.Inventory_TakingRow CreateInventoryTakingRow(PocketInventoryDataSet.Mobile_InventoryRow item)
        {
            PocketInventoryDataSet.Inventory_TakingRow newRow = null;
            double quantity = PromptForInventoryTakingRowQuantity(1, item);
            newRow = Data.Builders.InventoryTakingRowBuilder.Instance.BuildInventoryTakingRow(pocketInventoryDataSet, item, quantity);
            item.In_Stock = quantity;
            return newRow;
        }

        /// <summary>
        /// In speed-scan mode every call returns 1 with no prompt, whatever defaultQuantity is.
        /// Otherwise the keypad prompt starts at defaultQuantity and the Quantity of its result is
        /// returned.
        /// </summary>
        protected double PromptForInventoryTakingRowQuantity(double defaultQuantity, PocketInventoryDataSet.Mobile_InventoryRow item)
        {
            if (Common.Settings.Instance.SpeedScan == true)
                return 1;
            PromptByCaseKeypad.PromptResult result = PromptByCaseKeypad.PromptQuantityForInventoryTaking(defaultQuantity, item);
            return result.Quantity;
        }

        /// <summary>
        /// Only adds the row to the dataset; nothing is written to the database here. MoveLast
        /// moves the grid's current position to the last row.
        /// </summary>
        protected virtual void SubmitRow(PocketInventoryDataSet.Inventory_TakingRow newCountRow)
        {
            pocketInventoryDataSet.Inventory_Taking.AddInventory_TakingRow(newCountRow);
            ClearInputControls();
            inventory_TakingBindingSource.MoveLast();
        }

        #endregion

        #region Form Logic
        /// <summary>
        /// Also resets the Tomato highlight that is set on empty input.
        /// </summary>
        private void ClearInputControls()
        {
            SearchText.Text = String.Empty;
            SearchText.BackColor = Color.White;
        }

        /// <summary>
        /// A scan takes the same path as typing the number and pressing Search.
        /// </summary>
        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanner.BarcodeScanEventArgs e)
        {
            SearchText.Text = e.Data;
            this.SearchButtonClicked();
        }

        /// <summary>
        /// The finally block clears the input on every exit, including the early returns.
        /// </summary>
        protected override void SearchButtonClicked()
        {
            try {
                if (String.IsNullOrEmpty(SearchText.Text)) {
                    SearchText.Focus();
                    SearchText.BackColor = Color.Tomato;
                    MessageBox.Show("You must enter an Item Number in the text box to continue.");
                    return;
                }

                try {
                    PocketInventoryDataSet.Mobile_InventoryRow row = NumberMapper.MapItemNumberToInventoryItem(pocketInventoryDataSet, SearchText.Text);
                    // The item type is parsed by name, ignoring case. A name not in ItemTypes
                    // makes Enum.Parse throw ArgumentException, which is caught below and shown.
                    // Only Standard and WorkOrderComponent items are counted.
                    switch ((Enumerations.ItemTypes)Enum.Parse(typeof(Enumerations.ItemTypes), row.ItemType.ToString(), true)) 
                    {
                        case Enumerations.ItemTypes.Standard:
                        case Enumerations.ItemTypes.WorkOrderComponent:
                            AddInventoryTakingRow(row);
                            break;
                        default:
                            {
                                MessageBox.Show("This type of item cannot have its' inventory adjusted.");
                                return;
                            }
                    }
                }
                catch (ArgumentException ex) {
                    MessageBox.Show(ex.Message);
                }
                catch (Common.Exceptions.ItemNumberNotFoundException) {
                    // An unknown number goes to ItemNumberNotInInventory, and a cancel from it
                    // ends the search without a message.
                    try {
                        this.ItemNumberNotInInventory(SearchText.Text);
                    }
                    catch (Common.Exceptions.UserCancelledException) {
                        // eat the exception
                        return;
                    }
                    return;
                } 
                    catch (Common.Exceptions.UserCancelledException) {
                    // eat the exception by doing nothing
                    return;
                }
            }
            catch (Exception ex) {
                // Any other failure is logged and shown to the user.
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally {
                ClearInputControls();
            }
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete only marks the row deleted; SaveChanges then removes it from the database
                // through the adapter. The item's In_Stock is left unchanged.
                if (inventory_TakingBindingSource.Current != null)
                {
                    PocketInventoryDataSet.Inventory_TakingRow currentRow = (PocketInventoryDataSet.Inventory_TakingRow)
                        ((DataRowView)inventory_TakingBindingSource.Current).Row;
                    currentRow.Delete();
                    this.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Nothing happens without a current row. The prompt starts at the row's present count, and
        /// only the count row is changed, not the item's In_Stock.
        /// </summary>
        private void ChangeButton_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)inventory_TakingBindingSource.Current;
            if (drv == null) { return; }

            PocketInventoryDataSet.Inventory_TakingRow row = (PocketInventoryDataSet.Inventory_TakingRow)drv.Row;
            if (row == null) { return; }

            // A cancel returns before saving. After an ArgumentException or any other caught
            // exception, execution falls through and SaveChanges still runs.
            try 
            {
                // The item row is looked up only to feed the quantity prompt.
                PocketInventoryDataSet.Mobile_InventoryRow itemInventoryRow = NumberMapper.MapItemNumberToInventoryItem(pocketInventoryDataSet, row.ItemNum);
                row.In_Stock = PromptForInventoryTakingRowQuantity(row.In_Stock, itemInventoryRow);
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Common.Exceptions.UserCancelledException ex)
            {
                this.log.Error("ChangeButton_Click", ex);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
            this.SaveChanges();
        }

        private void lookupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The search form shares this form's BindingContext and item binding source, and
                // reports a choice through MobileInventoryRowSelected, which is handled below; the
                // form is shown modally.
                PocketInventory.Program.Forms.SearchInventory form = FormController.Instance.CreateForm<PocketInventory.Program.Forms.SearchInventory>();
                form.SetData(this.BindingContext, this.mobileInventoryBindingSource, this.pocketInventoryDataSet.Mobile_Inventory);
                form.MobileInventoryRowSelected += new PocketInventory.Program.Forms.SearchInventory.MobileInventoryRowSelectedDelegate(form_MobileInventoryRowSelected);
                FormController.Instance.ShowDialog(form);
            }
            catch (Exception ex)
            {
                log.Error("lookupMenuItem_Click", ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A null selection is ignored. For a Case item, its ItemNum is mapped through NumberMapper
        /// and the returned row is counted instead. Standard and WorkOrderComponent rows are
        /// counted directly, and other types are refused with a message.
        /// </summary>
        private void form_MobileInventoryRowSelected(PocketInventoryDataSet.Mobile_InventoryRow row)
        {
            try
            {
                if (row != null)
                {
                    switch ((Enumerations.ItemTypes)Enum.Parse(typeof(Enumerations.ItemTypes), row.ItemType.ToString(), true))
                    {
                        case Enumerations.ItemTypes.Case:
                            {					        
                                PocketInventoryDataSet.Mobile_InventoryRow itemInventoryRow = NumberMapper.MapItemNumberToInventoryItem(pocketInventoryDataSet, row.ItemNum);
					            AddInventoryTakingRow(itemInventoryRow);
					            break;
					        }
					    case Enumerations.ItemTypes.Standard:
                        case Enumerations.ItemTypes.WorkOrderComponent:
					        {
					            AddInventoryTakingRow(row);
					            break;
					        }
					    default:
                            {
                                MessageBox.Show("This type of item cannot have its' inventory adjusted.");
                                return;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("form_MobileInventoryRowSelected", ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Update writes the added, changed and deleted rows of Inventory_Taking after the base
        /// class saves. CountInventory writes Mobile_Inventory before calling this.
        /// </summary>
        protected override void SaveChanges()
        {
            base.SaveChanges();
            this.inventory_TakingTableAdapter.Update(pocketInventoryDataSet);
            return;
        }

        #endregion
    }
}
