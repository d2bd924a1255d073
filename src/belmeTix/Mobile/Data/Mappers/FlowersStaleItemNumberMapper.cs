/*
 * Handles a choice item by going straight to its stale variant, the choice item's number with S
 * appended, with no kit lookup and no selection screen.
 */
using belmeTix.Mobile.Common;
using Ninject.Core;

namespace belmeTix.Mobile.Data.Mappers
{
    [Singleton]
    public class FlowersStaleItemNumberMapper : FlowersItemNumberMapper {
        protected override PocketInventoryDataSet.Mobile_InventoryRow FindChoiceItem(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem) {
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_InventoryTableAdapter.FillByStoreIDAndItemNum(pocketInventoryDataSet.Mobile_Inventory, Settings.Instance.StoreID, inventoryItem.ItemNum + "S");
            // The lookup returns null when no such row exists for this store and device, and the
            // caller passes that null on unchanged.
            return pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(inventoryItem.ItemNum + "S", Settings.Instance.StoreID, State.Instance.DeviceName);
        }
    }
}
