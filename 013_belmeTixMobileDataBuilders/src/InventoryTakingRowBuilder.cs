using System;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Data.Builders
{
	public class InventoryTakingRowBuilder
	{
	     public static InventoryTakingRowBuilder Instance
		 {
			   get {return instance;}
		 }
		
		private InventoryTakingRowBuilder()
		{
				
		}
		
		/// <summary>
		/// Builds a detached count entry. RowID is a fresh GUID, so entering the same item twice
		/// gives two distinct rows. The cashier is the signed-in employee, not a parameter.
		/// </summary>
		public PocketInventoryDataSet.Inventory_TakingRow BuildInventoryTakingRow(PocketInventoryDataSet pocketInventoryDataSet, string itemNum, double quantity, string itemName, string reason, int rowType, decimal cost)
		{
				PocketInventoryDataSet.Inventory_TakingRow iRow = pocketInventoryDataSet.Inventory_Taking.NewInventory_TakingRow();
				iRow.BeginEdit();
				iRow.ItemNum = itemNum;
				iRow.ItemName = itemName;
				iRow.In_Stock = quantity;
				iRow.EditType = rowType;
				iRow.RowID= Guid.NewGuid().ToString();
				iRow.Store_ID = Settings.Instance.StoreID;
				iRow.Reason = reason;
				iRow.Counted = false;
				iRow.Cost = cost;
				iRow.Cashier_ID = Permissions.Instance.CurrentEmployeeID;
				iRow.EndEdit();
				return iRow;
		}

        /// <summary>
        /// Shortcut for a plain count, with an empty name, reason "Count" and EditType 0. Counted
        /// is then set to true, which the general overload leaves false.
        /// </summary>
        public PocketInventoryDataSet.Inventory_TakingRow BuildInventoryTakingRow(PocketInventoryDataSet pocketInventoryDataSet, string itemNum, double quantity, decimal cost)
        {
             PocketInventoryDataSet.Inventory_TakingRow newTakingRow = BuildInventoryTakingRow(pocketInventoryDataSet, itemNum, quantity, "", "Count", 0, cost);
             newTakingRow.BeginEdit();
             newTakingRow.Counted = true;
             newTakingRow.EndEdit();
             return newTakingRow;
        }

        /// <summary>
        /// Takes the name and price from the inventory row, and marks the entry counted with reason
        /// "Count".
        /// </summary>
        public PocketInventoryDataSet.Inventory_TakingRow BuildInventoryTakingRow(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow item, double quantity)
        {
             PocketInventoryDataSet.Inventory_TakingRow iRow = pocketInventoryDataSet.Inventory_Taking.NewInventory_TakingRow();
             iRow.BeginEdit();
             iRow.ItemNum = item.ItemNum;
             iRow.ItemName = item.ItemName;
             iRow.In_Stock = quantity;
             iRow.Price = item.Price;
             iRow.Cost = item.Cost;
			       iRow.Store_ID = Settings.Instance.StoreID;
			       iRow.Counted = true;
             iRow.EditType = 0;
             iRow.RowID= Guid.NewGuid().ToString();
             iRow.Cost = 0.0M;
             iRow.Cashier_ID = Permissions.Instance.CurrentEmployeeID;
             iRow.Reason = "Count";
             iRow.EndEdit();
             return iRow;
        }

        /// <summary>
        /// Detached donation entry with its own GUID RowID, and the caller adds it to
        /// Mobile_Donations.
        /// </summary>
        public PocketInventoryDataSet.Mobile_DonationsRow BuildMobileDonationRow(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow item, double quantity, string referenceNumber)
        {
             PocketInventoryDataSet.Mobile_DonationsRow iRow = pocketInventoryDataSet.Mobile_Donations.NewMobile_DonationsRow();
             iRow.BeginEdit();
             iRow.RowID = Guid.NewGuid().ToString();
             iRow.Store_ID = Settings.Instance.StoreID;
             iRow.ItemNum = item.ItemNum;
             iRow.Quantity = quantity;
             iRow.RefNumber = referenceNumber;
             iRow.DeviceID = State.Instance.DeviceName;
             iRow.EndEdit();
             return iRow;
        }
        
        
        /// <summary>
        /// Created when the class is first used, so Instance never returns an unset field.
        /// </summary>
        private static InventoryTakingRowBuilder instance = new InventoryTakingRowBuilder();
		
	}
}
