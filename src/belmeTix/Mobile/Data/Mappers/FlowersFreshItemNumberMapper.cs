/*
 * Handles a choice item by going straight to its fresh variant, the choice item's number with F
 * appended, with no kit lookup and no selection screen.
 */
using belmeTix.Mobile.Common;
using Ninject.Core;

namespace belmeTix.Mobile.Data.Mappers
{
    [Singleton]
    public class FlowersFreshItemNumberMapper : FlowersItemNumberMapper {
        protected override PocketInventoryDataSet.Mobile_InventoryRow FindChoiceItem(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem) {
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_InventoryTableAdapter.FillByStoreIDAndItemNum(pocketInventoryDataSet.Mobile_Inventory, Settings.Instance.StoreID, inventoryItem.ItemNum + "F");
            // The lookup returns null when no such row exists for this store and device, and the
            // caller passes that null on unchanged.
            return pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(inventoryItem.ItemNum + "F", Settings.Instance.StoreID, State.Instance.DeviceName);
        }
    }
}
