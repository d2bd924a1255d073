/*
 * Makes a placeholder Mobile_Inventory row for an item number that has no known data. The builder
 * is a single eagerly created instance. BuildMobileInventoryRow fills the item number, store and
 * device from the shared Settings and State objects, and gives every other column a neutral
 * default. The row is flagged as new and changed, but it is not added to the table; the caller
 * must do that.
 */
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
      /// Created once when the type is initialised; the private constructor makes Instance the only
      /// way to reach a builder.
      /// </summary>
      protected static MobileInventoryItemBuilder instance = new MobileInventoryItemBuilder();

     	public PocketInventoryDataSet.Mobile_InventoryRow BuildMobileInventoryRow(PocketInventoryDataSet pocketInventoryDataSet, string itemNumber)
		{
				// NewMobile_InventoryRow gives a detached row with the table's schema, so it does
				// not appear in Mobile_Inventory until it is added.
				PocketInventoryDataSet.Mobile_InventoryRow itemRow = pocketInventoryDataSet.Mobile_Inventory.NewMobile_InventoryRow();

				itemRow.ItemNum = itemNumber;
				itemRow.Store_ID = Common.Settings.Instance.StoreID;
				itemRow.DeviceID = Common.State.Instance.DeviceName;
				itemRow.ItemName = "UnknownItem";
				itemRow.Dept_ID = "NONE";
				itemRow.In_Stock = 0;
				itemRow.Cost = 0.00M;
				itemRow.Price = 0.00M;
				itemRow.Retail_Price = 0.00M;
				itemRow.ItemType = 0;
				itemRow.Vendor_Number = "";
				itemRow.Vendor_Part_Num = "";
				itemRow.Location = "";
				itemRow.Inv_Num_Barcode_Labels = 0;
				// Both flags are set so the row is treated as a new, unsaved local item.
				itemRow.IsChanged = true;
				itemRow.IsNew = true;

				
				return itemRow;
		}
	}
}
