using belmeTix.Mobile.Data.Builders;

namespace belmeTix.Mobile.Data.Builders
{
	public class MobileInventoryItemBuilder
	{
		  public static MobileInventoryItemBuilder Instance
		  {
			      get {return instance;}
		  }
		  
		  private MobileInventoryItemBuilder()
		  {
				
		  }	

      /// <summary>
      /// Created when the class is first used, so Instance never returns an unset field.
      /// </summary>
      protected static MobileInventoryItemBuilder instance = new MobileInventoryItemBuilder();

     	/// <summary>
     	/// Placeholder for an item number that has no local inventory record. The row is detached
     	/// and flagged both IsNew and IsChanged, and the caller adds it to Mobile_Inventory.
     	/// </summary>
     	public PocketInventoryDataSet.Mobile_InventoryRow BuildMobileInventoryRow(PocketInventoryDataSet pocketInventoryDataSet, string itemNumber)
		{
				PocketInventoryDataSet.Mobile_InventoryRow iRow = pocketInventoryDataSet.Mobile_Inventory.NewMobile_InventoryRow();

				iRow.ItemNum = itemNumber;
				iRow.Store_ID = Common.Settings.Instance.StoreID;
				iRow.DeviceID = Common.State.Instance.DeviceName;
				iRow.ItemName = "UnknownItem";
				iRow.Dept_ID = "NONE";
				iRow.In_Stock = 0;
				iRow.Cost = (decimal)0.00;
				iRow.Price = (decimal)0.00;
				iRow.Retail_Price = (decimal)0.00;
				iRow.ItemType = 0;
				iRow.Vendor_Number = "";
				iRow.Vendor_Part_Num = "";
				iRow.Location = "";
				iRow.Inv_Num_Barcode_Labels = 0;
				iRow.IsChanged = true;
				iRow.IsNew = true;

				
				return iRow;
		}
	}
}
