/*
 * Creates a Mobile_PO_Details line for one inventory item on a given purchase order. The line is
 * linked to its parent order row and copies the order number. It takes cost and units per case
 * from PocketInventoryDataSet lookups, which use the order's vendor and the local connection
 * string. The builder is a single instance created on first access, and the returned row is
 * detached until the caller adds it.
 */
using belmeTix.Mobile.Data.Builders;


namespace belmeTix.Mobile.Data.Builders
{
	public class PurchaseOrderDetailsRowBuilder
	{
	    private static PurchaseOrderDetailsRowBuilder instance; 
		
		public static PurchaseOrderDetailsRowBuilder Instance
		{
		    get
		    {
		        if (instance == null) instance = new PurchaseOrderDetailsRowBuilder();
		        return instance;
		    }
		}
		
		private PurchaseOrderDetailsRowBuilder()
		{
				
		}  
		  
      public PocketInventoryDataSet.Mobile_PO_DetailsRow BuildPurchaseOrderDetailsRow(PocketInventoryDataSet pocketInventoryDataSet,  PocketInventoryDataSet.Mobile_PO_SummaryRow purchaseOrder, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem)
      {
          PocketInventoryDataSet.Mobile_PO_DetailsRow detailsRow =pocketInventoryDataSet.Mobile_PO_Details.NewMobile_PO_DetailsRow();
          // Setting the parent row ties the line to its order through the typed relation, and
          // PO_Number is also copied directly.
          detailsRow.Mobile_PO_SummaryRowParent = purchaseOrder;
          detailsRow.PO_Number = purchaseOrder.PO_Number;
          detailsRow.CasePack = 0;
          // The lookup uses the order's Vendor_Number as it stands now, so the vendor must be set
          // before the line is built; a later change of vendor does not update this cost.
          detailsRow.CostPer = PocketInventoryDataSet.FindCost(inventoryItem, purchaseOrder.Vendor_Number, Common.Settings.Instance.LocalConnectionString);
          detailsRow.Current_Batch_Quan = 0;
          detailsRow.destStore_ID = Common.Settings.Instance.StoreID;
          detailsRow.DeviceID = Common.State.Instance.DeviceName;
          detailsRow.IsChanged = true;
          detailsRow.ItemNum = inventoryItem.ItemNum;
          // Rows.Count covers every row already in the details table, not just this order's rows,
          // and the new row is not yet counted. For example, a table holding 3 rows gives LineNum
          // 3.
          detailsRow.LineNum = pocketInventoryDataSet.Mobile_PO_Details.Rows.Count;
          detailsRow.Quan_Damaged = 0;
          detailsRow.Quan_Ordered = 0;
          detailsRow.Quan_Received = 0;
          detailsRow.Quan_OutOfDate = 0;
          // Store_ID follows the order, while destStore_ID above comes from the device's settings.
          detailsRow.Store_ID = purchaseOrder.Store_ID;
          detailsRow.Vendor_Part_Number = "";
          detailsRow.NumberPerCase = PocketInventoryDataSet.FindNumberPerCase(inventoryItem, purchaseOrder.Vendor_Number, Common.Settings.Instance.LocalConnectionString);
          return detailsRow;
      }   
	}
}
