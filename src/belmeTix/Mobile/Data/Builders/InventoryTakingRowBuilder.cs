/*
 * Builds new rows for the Inventory_Taking and Mobile_Donations tables through one shared
 * instance. Each row gets a fresh GUID as RowID and the store ID from Settings. Taking rows also
 * get the signed-in employee's ID from Permissions, which stays empty until LoadPermissions has
 * run. The rows come from the tables' NewRow, so they are not yet in any table and the caller
 * still has to add them, for example with AddInventory_TakingRow.
 */
using System;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Enumerations;

namespace belmeTix.Mobile.Data.Builders
{
	public class InventoryTakingRowBuilder
	{
	     /// <summary>
	     /// The single instance. The constructor is private, so every caller shares this one
	     /// builder, which holds no state of its own.
	     /// </summary>
	     public static InventoryTakingRowBuilder Instance
		 {
			   get {return instance;}
		 }
		
		private InventoryTakingRowBuilder()
		{
				
		}
		
		/// <summary>
		/// General form: the caller chooses the reason and EditType. Counted starts false and Price
		/// is left unset.
		/// </summary>
		public PocketInventoryDataSet.Inventory_TakingRow BuildInventoryTakingRow(PocketInventoryDataSet pocketInventoryDataSet, string itemNum, double quantity, string itemName, string reason, int rowType, decimal cost)
		{
				PocketInventoryDataSet.Inventory_TakingRow takingRow = pocketInventoryDataSet.Inventory_Taking.NewInventory_TakingRow();
				takingRow.BeginEdit();
				takingRow.ItemNum = itemNum;
				takingRow.ItemName = itemName;
				takingRow.In_Stock = quantity;
				takingRow.EditType = rowType;
				// A new GUID for each row meets Inventory_Taking's unique, non-null constraint on
				// RowID. A repeated RowID would be rejected when the row is added.
				takingRow.RowID= Guid.NewGuid().ToString();
				takingRow.Store_ID = Settings.Instance.StoreID;
				takingRow.Reason = reason;
				takingRow.Counted = false;
				takingRow.Cost = cost;
				takingRow.Cashier_ID = Permissions.Instance.CurrentEmployeeID;
				takingRow.EndEdit();
				return takingRow;
		}

        /// <summary>
        /// Shortcut for a plain count, with an empty name, reason "Count" and EditType Count. Counted
        /// is then set to true, which the general overload leaves false.
        /// </summary>
        public PocketInventoryDataSet.Inventory_TakingRow BuildInventoryTakingRow(PocketInventoryDataSet pocketInventoryDataSet, string itemNum, double quantity, decimal cost)
        {
             PocketInventoryDataSet.Inventory_TakingRow newTakingRow = BuildInventoryTakingRow(pocketInventoryDataSet, itemNum, quantity, "", "Count", (int)InventoryAdjustmentTypes.Count, cost);
             newTakingRow.BeginEdit();
             newTakingRow.Counted = true;
             newTakingRow.EndEdit();
             return newTakingRow;
        }

        /// <summary>
        /// Count row filled from an inventory item: the item's number, name and price are copied,
        /// EditType is Count, and Counted is true.
        /// </summary>
        public PocketInventoryDataSet.Inventory_TakingRow BuildInventoryTakingRow(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow item, double quantity)
        {
             PocketInventoryDataSet.Inventory_TakingRow takingRow = pocketInventoryDataSet.Inventory_Taking.NewInventory_TakingRow();
             takingRow.BeginEdit();
             takingRow.ItemNum = item.ItemNum;
             takingRow.ItemName = item.ItemName;
             takingRow.In_Stock = quantity;
             takingRow.Price = item.Price;
             takingRow.Cost = item.Cost;
			       takingRow.Store_ID = Settings.Instance.StoreID;
			       takingRow.Counted = true;
             takingRow.EditType = (int)InventoryAdjustmentTypes.Count;
             takingRow.RowID= Guid.NewGuid().ToString();
             takingRow.Cost = 0.0M;
             takingRow.Cashier_ID = Permissions.Instance.CurrentEmployeeID;
             takingRow.Reason = "Count";
             takingRow.EndEdit();
             return takingRow;
        }

        /// <summary>
        /// Donation row for the item. DeviceID is the machine name, cut by State to the 20
        /// characters the column holds.
        /// </summary>
        public PocketInventoryDataSet.Mobile_DonationsRow BuildMobileDonationRow(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow item, double quantity, string referenceNumber)
        {
             PocketInventoryDataSet.Mobile_DonationsRow donationRow = pocketInventoryDataSet.Mobile_Donations.NewMobile_DonationsRow();
             donationRow.BeginEdit();
             donationRow.RowID = Guid.NewGuid().ToString();
             donationRow.Store_ID = Settings.Instance.StoreID;
             donationRow.ItemNum = item.ItemNum;
             donationRow.Quantity = quantity;
             donationRow.RefNumber = referenceNumber;
             donationRow.DeviceID = State.Instance.DeviceName;
             donationRow.EndEdit();
             return donationRow;
        }
        
        
        private static InventoryTakingRowBuilder instance = new InventoryTakingRowBuilder();
		
	}
}
