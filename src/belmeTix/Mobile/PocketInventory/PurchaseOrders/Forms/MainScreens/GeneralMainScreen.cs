using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using static belmeTix.Mobile.GUIFramework.Forms.PromptByCaseKeypad;
using belmeTix.Mobile.PocketInventory.Program.Forms;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens
{
    public partial class GeneralMainScreen : BarCodeScannerWithGrid
    {
        #region member variables

        protected PocketInventoryDataSet.Mobile_PO_SummaryRow purchaseOrder;

        #endregion

        #region abstract methods and properties override

        protected override log4net.ILog CreateLogger()
        {
            return log4net.LogManager.GetLogger(typeof(GeneralMainScreen));
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets/Sets the PO row that references the purchase order
        /// for the control
        /// </summary>
        public PocketInventoryDataSet.Mobile_PO_SummaryRow PurchaseOrderRow
        {
            get { return purchaseOrder; }
            set { purchaseOrder = value; }
        }

        /// <summary>
        /// Gets the current row in the detail grid
        /// </summary>
        public PocketInventoryDataSet.Mobile_PO_DetailsRow CurrentDetailsRow
        {
            get
            {
                // Callers rely on a NullReferenceException here when the grid has no current row.
                // They catch it and show "No item is currently selected."
                DataRowView drv = (DataRowView)GridBindingSource.Current;

                if (drv == null)
                {
                    throw new NullReferenceException();
                }

                PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow = (PocketInventoryDataSet.Mobile_PO_DetailsRow)drv.Row;

                if (detailsRow == null)
                {
                    throw new NullReferenceException();
                }

                return detailsRow;
            }
        }

        /// <summary>
        /// Gets the total number of items in the grid
        /// </summary>
        public virtual double TotalItems
        {
            get
            {
                double items = 0;

                // Deleted and detached rows are skipped, because reading fields from a deleted row
                // throws. For example, received quantities of 12 and 6 plus a deleted row of 4
                // give a total of 18.
                foreach (PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow in pocketInventoryDataSet.Mobile_PO_Details)
                {
                    if ((detailsRow.RowState != DataRowState.Deleted) && (detailsRow.RowState != DataRowState.Detached))
                    {
                        items += detailsRow.Quan_Received;
                    }
                }

                return items;
            }
        }

        /// <summary>
        /// Returns the default operation allowed in this type of purchase order
        /// </summary>
        public virtual PurchaseOrderOperation DefaultOperation
        {
            get { return PurchaseOrderOperation.Receiving; }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Sets up the adapters connection information
        /// </summary>
        public GeneralMainScreen()
        {
            InitializeComponent();
            InitializeAdapter();
        }
        /// <summary>
        /// Initialize the form
        /// </summary>
        private void InitializeAdapter()
        {
            // if the form is in design mode, then exit the method and
            // don't do any code
            if (IsInDesignMode())
            {
                return;
            }

            vendorsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_PO_SummaryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_PO_DetailsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
        }
        /// <summary>
        /// Initialize the form
        /// </summary>
        /// <param name="PurchaseOrderRow">purchase order row</param>
        public virtual void Initialize(PocketInventoryDataSet.Mobile_PO_SummaryRow PurchaseOrderRow)
        {
            vendorsTableAdapter.Fill(pocketInventoryDataSet.Vendors);
            mobile_InventoryTableAdapter.FillByItemsInPurchaseOrder(pocketInventoryDataSet.Mobile_Inventory, Settings.Instance.StoreID, PurchaseOrderRow.PO_Number);
            mobile_PO_SummaryTableAdapter.FillByStoreIDAndPONumber(pocketInventoryDataSet.Mobile_PO_Summary, Settings.Instance.StoreID, PurchaseOrderRow.PO_Number);
            mobile_PO_DetailsTableAdapter.FillByStoreIDAndPONumber(pocketInventoryDataSet.Mobile_PO_Details, Settings.Instance.StoreID, PurchaseOrderRow.PO_Number);
             // The summary row is looked up again by PO number, store and device name after the
             // fill, so a matching row must exist in the local database for this device. Otherwise
             // the assignments below fail on a null row.
             purchaseOrder = pocketInventoryDataSet.Mobile_PO_Summary.FindByPO_NumberStore_IDDeviceID(
                PurchaseOrderRow.PO_Number, Settings.Instance.StoreID, State.Instance.DeviceName);

            // The header fields passed in are copied onto the loaded row. The disabled vendor,
            // reference and distributor controls are bound to this row, so they show the caller's
            // values rather than the stored ones.
            purchaseOrder.Vendor_Number = PurchaseOrderRow.Vendor_Number;
            purchaseOrder.Reference = PurchaseOrderRow.Reference;
            purchaseOrder.Distributor = PurchaseOrderRow.Distributor;
            purchaseOrder.Order_Reason = PurchaseOrderRow.Order_Reason;
            // This moves the header binding source onto this PO's row, so the bound controls
            // display it. It has to run after the fill, because the fill clears and reloads the
            // table.
            PurchaseOrderBindingSource.Position =
                PurchaseOrderBindingSource.Find("PO_Number", PurchaseOrderRow.PO_Number);
        }

        /// <summary>
        /// The grid and the header show the order filled by Initialize.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            GridBindingSource.ResetBindings(false);
            PurchaseOrderBindingSource.ResetBindings(false);
        }
        #endregion

        #region Add an item to the list

        /// <summary>
        /// Adds a new item to the list
        /// </summary>
        /// <param name="itemNumber">Item number to add</param>
        protected virtual void AddNewItem(string itemNumber)
        {
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem;
            try
            {
                // find the item being added
                inventoryItem = NumberMapper.
                    MapItemNumberToInventoryItem(pocketInventoryDataSet, itemNumber);

                // if the item is null, then throw an exception
                if (inventoryItem == null)
                {
                    throw new ItemNumberNotFoundException("No item with item number " + itemNumber + " was found in the inventory.");
                }
            }
            catch (ItemNumberNotFoundException exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            catch (UserCancelledException)
            {
                return;
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
                return;
            }
            finally
            {
                // The search box is cleared and the scanner is re-armed whether or not the lookup
                // succeeded, so the next scan starts from a clean state.
                this.SearchText.Text = string.Empty;
                ResetScanner();
            }
            try
            {
                AddItem(inventoryItem, DefaultOperation);
            }
            catch (ArgumentOutOfRangeException exc)
            {
                log.Error("AddNewItem", exc);
                MessageBox.Show(exc.Message);
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            finally
            {
                ResetScanner();
            }
        }
        /// <summary>
        /// Adds an item to the table
        /// </summary>
        /// <param name="inventoryItem"></param>
        /// <param name="purchaseOrderOperation"></param>
        protected virtual void AddItem(PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, PurchaseOrderOperation purchaseOrderOperation)
        {
            // build the purchase order details row
            PocketInventoryDataSet.Mobile_PO_DetailsRow purchaseOrderDetailsRow =
                PurchaseOrderDetailsRowBuilder.Instance.BuildPurchaseOrderDetailsRow(pocketInventoryDataSet, PurchaseOrderRow, inventoryItem);
            // If the quantity prompt is cancelled or rejected, this returns before the row is
            // added, so a half-built row never reaches the table.
            try {
                ChangeQuantity(purchaseOrderDetailsRow, purchaseOrderOperation, inventoryItem);
            } catch (UserCancelledException) {
                return;
            } catch (ArgumentException exc) {
                MessageBox.Show(exc.Message);
                return;
            } finally {
                ResetScanner();
            }

            // if the quantity is not 0, then add the row
            if (purchaseOrderDetailsRow.Quan_Ordered != 0)
            {
                AddItem(purchaseOrderDetailsRow);
            }
        }

        /// <summary>
        /// Adds a new item to the table
        /// </summary>
        /// <param name="purchaseOrderDetailsRow">Row to add to the table</param>
        protected virtual void AddItem(PocketInventoryDataSet.Mobile_PO_DetailsRow purchaseOrderDetailsRow)
        {
            if (purchaseOrderDetailsRow == null)
            {
                throw new ArgumentOutOfRangeException("You must specify an item to add.");
            }

            // get the index of the item being searched for
            int index = GridBindingSource.Find("ItemNum", purchaseOrderDetailsRow.ItemNum);

            // if the index is >-1 (it found it)
            if (index > -1)
            {
                // The grid is positioned on the matched row first, because ApplyQuantity is given
                // CurrentDetailsRow, which reads from that position.
                GridBindingSource.Position = index;

                ApplyQuantity(purchaseOrderDetailsRow, CurrentDetailsRow);
            }
            else
            {
                // BeginLoadData suspends notifications, index maintenance and constraints while
                // the row is added. EndLoadData restores them.
                pocketInventoryDataSet.Mobile_PO_Details.BeginLoadData();
                // if not found, then add a new item
                pocketInventoryDataSet.Mobile_PO_Details.AddMobile_PO_DetailsRow(purchaseOrderDetailsRow);
                pocketInventoryDataSet.Mobile_PO_Details.EndLoadData();
                // update the position
                GridBindingSource.Position =
                    pocketInventoryDataSet.Mobile_PO_Details.Rows.IndexOf(purchaseOrderDetailsRow);
            }
        }

        /// <summary>
        /// Adjusts the line numbers in the table
        /// </summary>
        protected virtual void AdjustLineNumbers()
        {
            // Line numbers are reassigned from 0 in table order, so they stay contiguous after a
            // removal. For example, lines 0, 1 and 2 with line 1 removed become 0 and 1. A removed
            // line stays in the table, marked deleted until the save, and keeps its number.
            int lineNumber = 0;
            foreach (PocketInventoryDataSet.Mobile_PO_DetailsRow detailRow in pocketInventoryDataSet.Mobile_PO_Details)
            {
                if (detailRow.RowState == DataRowState.Deleted)
                    continue;
                detailRow.BeginEdit();
                detailRow.LineNum = lineNumber;
                detailRow.EndEdit();
                lineNumber++;
            }
        }

        #endregion

        #region Quantity

        /// <summary>
        /// Applies the entered quantity to the row
        /// </summary>
        /// <param name="quantity">row</param>
        /// <param name="newRow">new purchase order details row</param>
        protected virtual void ApplyQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
            // The base method only validates the quantity. Subclasses override it to write the
            // quantity onto the row.
            if (quantity <= 0)
            {
                throw new ArgumentException("Quantity must be greater than 0");
            }
        }

        /// <summary>
        /// Applies the quantity to the row
        /// </summary>
        /// <param name="quantityRow">Row from a new PO which contains the quantity</param>
        /// <param name="row">The row which is in the PO and will have the quantity changed</param>
        protected virtual void ApplyQuantity(PocketInventoryDataSet.Mobile_PO_DetailsRow quantityRow,
            PocketInventoryDataSet.Mobile_PO_DetailsRow row)
        {

        }

        protected virtual void ApplyDamagedQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
        }
        protected virtual void ApplyOutOfDateQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
        }
        /// <summary>
        /// Change the total quantity of a row
        /// </summary>
        protected virtual void ChangeQuantity(
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow,
            PurchaseOrderOperation purchaseOrderOperation,
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem)
        {
            try
            {
                // Out-of-date is defaulted to 0 before prompting. The catch also covers the typed
                // null check throwing, so the row never goes forward with a null in that column.
                if (detailsRow.IsQuan_OutOfDateNull())
                    detailsRow.Quan_OutOfDate = 0;
            }catch(Exception){
                detailsRow.Quan_OutOfDate = 0;
            }
            try
            {
                double quantity = this.PromptQuantity("Enter Received", detailsRow.ItemNum, detailsRow, purchaseOrderOperation, inventoryItem);
                // Zero is rejected here, unlike the damaged and out-of-date prompts, which allow
                // 0. On POType 2 the received quantity may not fall below what is already marked
                // damaged: with 3 damaged, entering 2 is refused.
                if (quantity <= 0)
                    throw new ArgumentException("Quantity must be greater than 0");
                else if(this.PurchaseOrderRow.POType == 2 && quantity < detailsRow.Quan_Damaged)
                    throw new ArgumentException("The Quantity Received cannot be less than Quantity Damaged");

                // BeginEdit and EndEdit group the subclass's field changes, so the grid sees a
                // single ItemChanged.
                detailsRow.BeginEdit();
                ApplyQuantity(quantity, detailsRow);
                detailsRow.EndEdit();
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            catch (NullReferenceException exc)
            {
                log.Error("ChangeQuantity", exc);
                MessageBox.Show("No item is currently selected.");
            }
            catch (UserCancelledException exc)
            {
                log.Error("ChangeQuantity", exc);
                return;
            }
            finally
            {
                ResetScanner();
            }
        }

        /// <summary>
        /// Change the damaged quantity of a row
        /// </summary>
        protected virtual void ChangeDamagedQuantity()
        {
            try
            {
                double quantity = PromptDamagedQuantity("Quantity Damaged", CurrentDetailsRow.ItemNum, CurrentDetailsRow);
                double receivedQuantity = Math.Abs(CurrentDetailsRow.Quan_Received);

                // Zero is allowed, so the damaged count can be cleared. It may not exceed the
                // received quantity: with 10 received, 11 damaged is refused.
                if (quantity < 0)
                {
                    throw new ArgumentException("Quantity must be greater than or equal to 0");
                }
                if (CurrentDetailsRow.Quan_Received < quantity)
                {
                    throw new ArgumentException("The Quantity Damaged cannot exceed the Quantity Received");
                }
                CurrentDetailsRow.BeginEdit();
                ApplyDamagedQuantity(quantity, CurrentDetailsRow);
                CurrentDetailsRow.EndEdit();
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            catch (NullReferenceException exc)
            {
                log.Error("ChangeDamagedQuantity", exc);
                MessageBox.Show("No item is currently selected.");
            }
            catch (UserCancelledException exc)
            {
                log.Error("ChangeDamagedQuantity", exc);
                return;
            }
            finally
            {
                ResetScanner();
            }
        }
        /// <summary>
        /// Change the out of date quantity of a row
        /// </summary>
        protected virtual void ChangeOutOfDateQuantity()
        {
            try
            {
                double quantity = this.PromptOutOfDateQuantity("Quantity Out Of Date", CurrentDetailsRow.ItemNum, CurrentDetailsRow);

                // POType Normal checks the out-of-date quantity alone, against Received or Ordered
                // depending on the user setting, and only when PromptForOutOfDateInPO is on. Other
                // types always check damaged plus out-of-date against received.
                if (this.PurchaseOrderRow.POType == (int)PurchaseOrderTypes.Normal)
                {
                    if (quantity < 0)
                    {
                        throw new ArgumentException("Quantity must be greater than or equal to 0");
                    }
                    if (Settings.Instance.IsUserFromReceivePO)
                    {
                        if(CurrentDetailsRow.Quan_Received < quantity && Settings.Instance.PromptForOutOfDateInPO)
                            throw new ArgumentException("The Quantity Out of Date cannot exceed the Received Quantity");
                    }
                    else if (CurrentDetailsRow.Quan_Ordered < quantity && Settings.Instance.PromptForOutOfDateInPO)
                    {
                        throw new ArgumentException("The Quantity Out of Date cannot exceed the Ordered Quantity");
                    }
                    

                }else
                {
                    if (quantity < 0)
                    {
                        throw new ArgumentException("Quantity must be greater than or equal to 0");
                    }
                    // For example, with 10 received and 4 damaged, 7 out of date gives 11 and is
                    // refused. The setting below only chooses the wording of the message; the
                    // value is refused either way.
                    if (CurrentDetailsRow.Quan_Received < CurrentDetailsRow.Quan_Damaged + quantity)
                    {
                        if (Settings.Instance.PromptForOutOfDateInPO)
                        {
                            throw new ArgumentException("Sum of Damaged Quantity and Out of Date Quantity cannot exceed the Quantity Received");
                        }
                        else
                        {
                            throw new ArgumentException("The Quantity Out of Date cannot exceed the Quantity Received");
                        }
                    }
                    
                }

                CurrentDetailsRow.BeginEdit();
                ApplyOutOfDateQuantity(quantity, CurrentDetailsRow);
                CurrentDetailsRow.EndEdit();
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }
            catch (NullReferenceException exc)
            {
                log.Error("ChangeOutOfDateQuantity", exc);
                MessageBox.Show("No item is currently selected.");
            }
            catch (UserCancelledException exc)
            {
                log.Error("ChangeOutOfDateQuantity", exc);
                return;
            }
            finally
            {
                ResetScanner();
            }
        }

        #endregion

        #region Prompts

        /// <summary>
        /// Prompts the user for a quantity
        /// </summary>
        /// <param name="prompt">Prompt to display on the keypad screen</param>
        /// <param name="itemNumber">Item number of the item if the inventory item is null</param>
        /// <param name="detailsRow">Details row</param>
        /// <param name="purchaseOrderOperation">Nature of the quantity prompt (new - auto prompt)</param>
        /// <param name="inventoryItemRow">Inventory item row</param>
        /// <returns></returns>
        protected virtual double PromptQuantity(string prompt, string itemNumber,
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow, PurchaseOrderOperation purchaseOrderOperation,
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItemRow)
        {
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem;
            // Callers without an inventory row, such as the Change button, pass null. The item is
            // then resolved from its number.
            if (inventoryItemRow == null) {
                inventoryItem = NumberMapper.MapItemNumberToInventoryItem(pocketInventoryDataSet, itemNumber);
            } else {
                inventoryItem = inventoryItemRow;
            }
            return this.PromptQuantity(prompt, inventoryItem, detailsRow, purchaseOrderOperation);
        }

        /// <summary>
        /// Prompts the user for a quantity
        /// </summary>
        /// <param name="prompt">Prompt to display on the keypad screen</param>
        /// <param name="inventoryItem">Inventory item that the quantity is being prompted for</param>
        /// <param name="detailsRow">Details row</param>
        /// <param name="purchaseOrderOperation">Nature of the quantity prompt (new - auto prompt)</param>
        /// <returns></returns>
        protected virtual double PromptQuantity(string prompt, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem,
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow, PurchaseOrderOperation purchaseOrderOperation)
        {
            double inStock = inventoryItem.In_Stock;
            double onOrder = PocketInventoryDataSet.FindNumberOnOrder(inventoryItem.ItemNum, Settings.Instance.StoreID, Settings.Instance.LocalConnectionString);
            // This text is shown on the keypad as stock context, with the in-stock and on-order
            // counts for the item.
            string unitPrice = "In Stock = " + inStock.ToString() + ", On Order = " + onOrder.ToString() + "";
            
            PromptResult result = PromptByCaseKeypad.PromptQuantityForPO(detailsRow.Quan_Ordered,
                detailsRow.NumberPerCase,
                purchaseOrderOperation,
                inventoryItem,
                unitPrice,
                prompt,
                detailsRow.Mobile_PO_SummaryRowParent.Vendor_Number);

            
            // Choosing unit counting writes NumberPerCase = 0 to the row. It happens here, before
            // the caller validates the quantity, so it stays on the row even if the quantity is
            // later refused.
            if (result.CountMethod == CountMethod.ByItem)
            {
                detailsRow.BeginEdit();
                detailsRow.NumberPerCase = 0;
                detailsRow.EndEdit();
            }
            
            return result.Quantity;
        }

        /// <summary>
        /// Prompts the user for a quantity
        /// </summary>
        /// <param name="prompt">Prompt to display on the keypad screen</param>
        /// <param name="itemNumber">Item number of the item if the inventory item is null</param>
        /// <param name="detailsRow">Details row</param>
        /// <returns></returns>
        protected virtual double PromptDamagedQuantity(string prompt, string itemNumber,
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow)
        {
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem = NumberMapper.
                    MapItemNumberToInventoryItem(pocketInventoryDataSet, itemNumber);
            return this.PromptDamagedQuantity(prompt, inventoryItem, detailsRow);
        }

        /// <summary>
        /// Prompts the user for a quantity
        /// </summary>
        /// <param name="prompt">Prompt to display on the keypad screen</param>
        /// <param name="inventoryItem">Inventory item that the quantity is being prompted for</param>
        /// <param name="detailsRow">Details row</param>
        /// <returns></returns>
        protected virtual double PromptDamagedQuantity(string prompt, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem,
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow)
        {
            // Null damaged and out-of-date values are set to 0 first, because the keypad is given
            // the current value as its starting quantity.
            if (detailsRow.IsQuan_DamagedNull())
                detailsRow.Quan_Damaged = 0;
            // prompt for the information
            PromptResult prResult = PromptByCaseKeypad.PromptQuantityForPO(detailsRow.Quan_Damaged,
                        detailsRow.NumberPerCase,
                        PurchaseOrderOperation.ReceivingDamaged,
                        inventoryItem,
                        "",
                        "Quantity Damaged",
                        detailsRow.Mobile_PO_SummaryRowParent.Vendor_Number);


            return prResult.Quantity;
        }

        protected virtual double PromptOutOfDateQuantity(string prompt, string itemNumber,
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow)
        {
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem = NumberMapper.
                    MapItemNumberToInventoryItem(pocketInventoryDataSet, itemNumber);

            return this.PromptOutOfDateQuantity(prompt, inventoryItem, detailsRow);
        }
        /// <summary>
        /// Prompts the user for a quantity
        /// </summary>
        /// <param name="prompt">Prompt to display on the keypad screen</param>
        /// <param name="inventoryItem">Inventory item that the quantity is being prompted for</param>
        /// <param name="detailsRow">Details row</param>
        /// <returns></returns>
        protected virtual double PromptOutOfDateQuantity(string prompt, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem,
            PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow)
        {
            // prompt for the information
            if (detailsRow.IsQuan_OutOfDateNull())
                detailsRow.Quan_OutOfDate = 0;
            PromptResult prResult = PromptByCaseKeypad.PromptQuantityForPO(detailsRow.Quan_OutOfDate,
                        detailsRow.NumberPerCase,
                        PurchaseOrderOperation.ReceivingDamaged,
                        inventoryItem,
                        "",
                        "Quantity Out Of Date",
                        detailsRow.Mobile_PO_SummaryRowParent.Vendor_Number);

            return prResult.Quantity;
        }

        #endregion

        #region Update

        /// <summary>
        /// Updates the cost of the purchase order
        /// </summary>
        /// <param name="cost">Cost to add (can be negative or positive)</param>
        protected virtual void UpdateTotalCost(decimal cost)
        {
            // The cost is applied as a delta to the running total, not recomputed from the lines.
            PurchaseOrderRow.BeginEdit();
            PurchaseOrderRow.Total_Cost += cost;
            PurchaseOrderRow.EndEdit();
        }

        #endregion

        #region Remove an item from the list

        /// <summary>
        /// Removes the item from the list
        /// </summary>
        protected virtual void RemoveCurrentItem()
        {
            try
            {

                // The cost is taken before the row is removed. Afterwards CurrentDetailsRow points
                // at a different row or throws. For example, CostPer 2.50 × 4 ordered gives
                // −10.00.
                decimal cost =
                    CurrentDetailsRow.CostPer * -1 * Convert.ToDecimal(CurrentDetailsRow.Quan_Ordered);

                // Marked deleted rather than taken out of the table, so the save deletes a line
                // that is already in the database.
                CurrentDetailsRow.Delete();

                AdjustLineNumbers();

                UpdateTotalCost(cost);
            }
            catch (NullReferenceException exc)
            {
                log.Error("RemoveCurrentItem", exc);
                MessageBox.Show("No item is currently selected.");
            }
            finally
            {
                ResetScanner();
            }
        }
        #endregion

        #region Save/Load

        /// <summary>
        /// Saves the current status of the POS Adjustment Summary Header
        /// </summary>
        protected virtual void SaveStatus()
        {
        }

        /// <summary>
        /// Save changes made to the Mobile_PO_Details table
        /// </summary>
        protected void SaveMobilePODetailsTable()
        {
            this.mobile_PO_DetailsTableAdapter.Update(pocketInventoryDataSet.Mobile_PO_Details);
        }

        /// <summary>
        /// Save changes made to the Mobile_PO_Summary table
        /// </summary>
        protected void SaveMobilePOSummaryTable()
        {
            mobile_PO_SummaryTableAdapter.Update(pocketInventoryDataSet.Mobile_PO_Summary);
        }
        #endregion

        #region Input

        /// <summary>
        /// Sets the focus on the input control
        /// </summary>
        protected virtual void SetInputFocus()
        {
            SearchText.Focus();
        }

        #endregion

        #region Closed
        /// <summary>
        /// Release any components that are still holding onto resources
        /// </summary>
        protected virtual void ReleaseResources()
        {
            // Runs on Closed. It disposes the binding sources and drops the dataset and adapter
            // references held by this form.
            this.mobileInventoryBindingSource.Dispose();
            this.PurchaseOrderBindingSource.Dispose();
            this.VendorsBindingSource.Dispose();
            this.GridBindingSource.Dispose();
            this.pocketInventoryDataSet = null;
            this.mobile_InventoryTableAdapter = null;
            this.mobile_PO_DetailsTableAdapter = null;
            this.mobile_PO_SummaryTableAdapter = null;
            this.vendorsTableAdapter = null;
        }
        private void GeneralMainScreen_Closed(object sender, EventArgs e)
        {
            ReleaseResources();
        }
        #endregion

        #region Resetting

        /// <summary>
        /// Resets the scanner for the next scan
        /// </summary>
        protected void ResetScanner()
        {
            // Turning the scanner off and on again re-arms it for the next read after a dialog or
            // an error. When no scanner exists, nothing happens.
            if (BarcodeScannerForm.barcodeScanner != null)
            {
                BarcodeScannerForm.barcodeScanner.ScannerEnabled = false;
                BarcodeScannerForm.barcodeScanner.ScannerEnabled = true;
            }
        }
        #endregion

        #region overridden methods

        /// <summary>
        /// Adds a new item to be picked
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
        {
            try
            {
                AddNewItem(e.Data);
            }
            catch (UserCancelledException)
            {
            }
            finally
            {
                ResetScanner();
                SetInputFocus();
            }
        }

        #endregion

        #region Handle Events

        /// <summary>
        /// Search the grid
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">event arguments</param>
        private void lookupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SearchInventory screen = FormController.Instance.CreateForm<SearchInventory>();
                screen.SetData(this.BindingContext, this.mobileInventoryBindingSource, pocketInventoryDataSet.Mobile_Inventory);
                screen.MobileInventoryRowSelected += form_MobileInventoryRowSelected;
                FormController.Instance.ShowDialog(screen);
            }
            catch (Exception exc)
            {
                log.Error("lookupMenuItem_Click", exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                SetInputFocus();
            }
        }
        /// <summary>
        /// Subscribed to the SearchInventory Screen.  Occurs when the search screen
        /// passes back an inventory row
        /// </summary>
        /// <param name="row">Mobile_InventoryRow that was found on the SearchInventory form</param>
        private void form_MobileInventoryRowSelected(PocketInventoryDataSet.Mobile_InventoryRow row)
        {
            try
            {
                if (row != null) {
                    PocketInventoryDataSet.Mobile_InventoryRow itemRow;
                    // UPC rows from the search screen are mapped through NumberMapper to their
                    // inventory item before they are added.
                    if ((ItemTypes)Enum.Parse(typeof(ItemTypes), row.ItemType.ToString(), true) == ItemTypes.UPC) {
                        itemRow = NumberMapper.MapItemNumberToInventoryItem(pocketInventoryDataSet, row.ItemNum);
                        // Items picked from lookup are added with the OutOfStock operation, not
                        // DefaultOperation.
                        AddItem(itemRow, PurchaseOrderOperation.OutOfStock);
                    
                    } else {
                        AddItem(row, PurchaseOrderOperation.OutOfStock);
                    }
                
                }
            }
            catch (Exception exc)
            {
                log.Error("form_MobileInventoryRowSelected", exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                ResetScanner();
            }

        }

        protected string GetItemName(string itemNum)
        {
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem = NumberMapper.
                    MapItemNumberToInventoryItem(pocketInventoryDataSet, itemNum);
            // When the item number maps to nothing, an empty name is returned.
            if (inventoryItem != null)
                return (String)inventoryItem["ItemName"];
            else
                return "";
        }
        /// <summary>
        /// Adds an item
        /// </summary>
        protected override void SearchButtonClicked()
        {
            try
            {
                AddNewItem(this.SearchText.Text);
            }
            catch (UserCancelledException)
            {

            }

            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                ResetScanner();
                SetInputFocus();
            }
        }

        /// <summary>
        /// Removes the current row from the table
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">event arguments</param>
        protected void RemoveButton_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveCurrentItem();
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                SetInputFocus();
            }
        }

        /// <summary>
        /// Changes the quantity attached to the current row
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">event arguments</param>
        protected void ChangeButton_Click(object sender, EventArgs e)
        {
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem = null;
            try
            {
                ChangeQuantity(CurrentDetailsRow,
                                this.DefaultOperation, inventoryItem);
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(exc.Message);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                SetInputFocus();
            }
        }

        /// <summary>
        /// Changes the damage quantity attached to the current row if the damge quantity > 0
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">event arguments</param>
        protected void DamagedButton_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeDamagedQuantity();
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                SetInputFocus();
            }
        }
        /// <summary>
        /// Updates the total items when the grid list changes
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">event arguments</param>
        protected void GridBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                // Updates are ignored while binding is suspended, so bulk changes do not recompute
                // the total for every row.
                if (GridBindingSource.IsBindingSuspended)
                {
                    return;
                }

                if (e.ListChangedType == ListChangedType.ItemAdded ||
                    e.ListChangedType == ListChangedType.ItemChanged ||
                    e.ListChangedType == ListChangedType.ItemDeleted ||
                    e.ListChangedType == ListChangedType.Reset)
                {
                    TotalItemsTextBox.Text = TotalItems.ToString();
                    try
                    {
                        // The current row is flagged as changed. With an empty grid,
                        // CurrentDetailsRow throws, and that exception is swallowed on purpose. A
                        // row already flagged is left alone, since flagging it changes the list
                        // again.
                        if (!this.CurrentDetailsRow.IsChanged)
                            this.CurrentDetailsRow.IsChanged = true;
                    }
                    catch (NullReferenceException)
                    { 
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Saves changes made to the entire form
        /// </summary>
        protected override void SaveChanges()
        {
            // The summary is saved before the details, so the parent PO row is written before its
            // lines.
            base.SaveChanges();
            SaveStatus();
            SaveMobilePOSummaryTable();
            SaveMobilePODetailsTable();
        }

        /// <summary>
        /// Undoes changes to the form
        /// </summary>
        protected override void UndoChanges()
        {
            base.UndoChanges();
        }

        private void GeneralMainScreen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.End:
                    break;
                case System.Windows.Forms.Keys.Return:
                    break;
                case System.Windows.Forms.Keys.Escape:
                    break;
                case System.Windows.Forms.Keys.F5:
                    break;
                case System.Windows.Forms.Keys.F6:
                    break;
                default:
                    break;
            }
        }
        private void OutOfDateButton_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeOutOfDateQuantity();
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message);
            }
            finally
            {
                SetInputFocus();
            }
        }
        #endregion
    }
}
