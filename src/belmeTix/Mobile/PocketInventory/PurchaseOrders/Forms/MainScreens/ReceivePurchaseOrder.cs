using System.Data;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Enumerations;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens
{
    /// <summary>
    /// Receives an open purchase order: each line takes its received, damaged and out-of-date
    /// quantities, and saving closes the order.
    /// </summary>
    public class ReceivePurchaseOrder : GeneralMainScreen
    {
        protected override log4net.ILog CreateLogger()
        {
            return log4net.LogManager.GetLogger(typeof(ReceivePurchaseOrder));
        }

        public ReceivePurchaseOrder()
        {
            this.TitleLabel.Text = "Receive PO";
        }

        public override void Initialize(PocketInventoryDataSet.Mobile_PO_SummaryRow PurchaseOrderRow)
        {
            Settings.Instance.IsUserFromReceivePO = true;
            AutoResizeDatagridColumnWidth.Instance.IsFromReceivePO = true;
            base.Initialize(PurchaseOrderRow);
        }

        /// <summary>
        /// The order's first line is the one in front.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            GridBindingSource.MoveFirst();
        }

        protected override void ApplyQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
            base.ApplyQuantity(quantity, newRow);
            newRow.Quan_Received = quantity;
            // A scanned item's new row takes the ordered quantity of its line, so AddItem merges it
            // into that line; an item not on the order keeps 0 and is not added.
            int index = newRow.RowState == DataRowState.Detached ? GridBindingSource.Find("ItemNum", newRow.ItemNum) : -1;
            if (index > -1)
            {
                newRow.Quan_Ordered = ((PocketInventoryDataSet.Mobile_PO_DetailsRow)((DataRowView)GridBindingSource[index]).Row).Quan_Ordered;
            }
        }

        protected override void ApplyQuantity(PocketInventoryDataSet.Mobile_PO_DetailsRow quantityRow, PocketInventoryDataSet.Mobile_PO_DetailsRow row)
        {
            base.ApplyQuantity(quantityRow, row);
            row.Quan_Received += quantityRow.Quan_Received;
        }

        protected override void ApplyDamagedQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
            base.ApplyDamagedQuantity(quantity, newRow);
            newRow.Quan_Damaged = quantity;
        }

        protected override void ApplyOutOfDateQuantity(double quantity, PocketInventoryDataSet.Mobile_PO_DetailsRow newRow)
        {
            base.ApplyOutOfDateQuantity(quantity, newRow);
            newRow.Quan_OutOfDate = quantity;
        }

        protected override void SaveStatus()
        {
            base.SaveStatus();
            PurchaseOrderRow.Status = PurchaseOrderStatus.Closed;
        }

        protected override void ReleaseResources()
        {
            Settings.Instance.IsUserFromReceivePO = false;
            AutoResizeDatagridColumnWidth.Instance.IsFromReceivePO = false;
            base.ReleaseResources();
        }
    }
}
