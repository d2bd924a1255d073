/*
 * Resolves a scanned code to an inventory row for the current store and device. It tries the
 * loaded dataset first, then the local database by item number, then by alternate SKU, then by
 * vendor part number, in that order. Each step loads rows into the caller's dataset and reads them
 * back through the key lookup on item number, store and device. Subclasses override the public
 * entry point to add type handling on top of this search.
 */
using System;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Common.Interfaces;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;

namespace belmeTix.Mobile.Data.Mappers
{
    public abstract class AbstractItemNumberMapper : IItemNumberMapper {
        #region Methods

        public virtual PocketInventoryDataSet.Mobile_InventoryRow MapItemNumberToInventoryItem(PocketInventoryDataSet pocketInventoryDataSet, string barcodeNumber) {
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_Inventory_SKUSTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            // Empty or null input counts as not found, while an over-long code is an
            // ArgumentException: a 20-character code passes and a 21-character code is rejected.
            if (string.IsNullOrEmpty(barcodeNumber))
                throw new ItemNumberNotFoundException("The item number cannot be empty.");
            if (barcodeNumber.Length > 20) {
                throw new ArgumentException(
                    "Barcode cannot be longer than 20 characters", "barcodeNumber");
            }
            // The row key is item number, store and device, so a row loaded earlier for this
            // device is returned without touching the database.
            PocketInventoryDataSet.Mobile_InventoryRow returnedItem =
                pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(barcodeNumber,
                                                                                      Settings.Instance.StoreID, State.Instance.DeviceName);
            if (returnedItem != null) return returnedItem;
            // This fill selects by store and item number only, so it can bring in rows for other
            // devices; the row filter below counts only the rows that also match this device.
            mobile_InventoryTableAdapter.FillByStoreIDAndItemNum(pocketInventoryDataSet.Mobile_Inventory,
                                                      Settings.Instance.StoreID, barcodeNumber);

            // Single quotes are doubled, so O'Neil is written as 'O''Neil' and cannot end the
            // quoted literal early.
            pocketInventoryDataSet.Mobile_Inventory.DefaultView.RowFilter = "DeviceID = '" + EscapeFilterValue(State.Instance.DeviceName) +
                                                                            "' AND Store_ID='" + EscapeFilterValue(Settings.Instance.StoreID) +
                                                                            "' AND ItemNum='" + EscapeFilterValue(barcodeNumber) + "'";
            if (pocketInventoryDataSet.Mobile_Inventory.DefaultView.Count > 0) {
                // The filter is cleared on both paths so the table's default view is not left
                // narrowed to this one item.
                pocketInventoryDataSet.Mobile_Inventory.DefaultView.RowFilter = "";
                return
                    pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(barcodeNumber,
                                                                                          Settings.Instance.StoreID, State.Instance.DeviceName);
            }
            pocketInventoryDataSet.Mobile_Inventory.DefaultView.RowFilter = "";
            // we didn't find it, so look for an SKU
            int recordsAffected = mobile_Inventory_SKUSTableAdapter.FillByAltSKU(pocketInventoryDataSet.Mobile_Inventory_SKUS, barcodeNumber);
            // When several SKU rows match, only the first is mapped.
            if (recordsAffected > 0) return MapItemSKUToItem(pocketInventoryDataSet, pocketInventoryDataSet.Mobile_Inventory_SKUS[0]);

            // ok, no alt_sku.  is it a vendor part num?
            PocketInventoryDataSet.Mobile_InventoryDataTable table = mobile_InventoryTableAdapter.GetDataByVendor_Part_Num(barcodeNumber);
            if (table.Rows.Count > 0) {
                mobile_InventoryTableAdapter.FillByVendor_Part_Num(pocketInventoryDataSet.Mobile_Inventory, barcodeNumber);
                return
                    pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(table[0].ItemNum,
                                                                                          Settings.Instance.StoreID,
                                                                                          State.Instance.DeviceName);
            }

            throw new ItemNumberNotFoundException("No item with item number " + barcodeNumber + " was found in the inventory.");
        }

        /// <summary>
        /// Uses the same pattern as the main path, first the loaded rows and then the database,
        /// keyed by the SKU row's item number. It returns null when the loaded rows hold no entry
        /// for this store and device.
        /// </summary>
        protected PocketInventoryDataSet.Mobile_InventoryRow MapItemSKUToItem(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_Inventory_SKUSRow skuItem) {
            PocketInventoryDataSet.Mobile_InventoryRow returnedItem =
                pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(skuItem.ItemNum,
                                                                                      Settings.Instance.StoreID, State.Instance.DeviceName);
            if (returnedItem != null) return returnedItem;
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_InventoryTableAdapter.FillByStoreIDAndItemNum(pocketInventoryDataSet.Mobile_Inventory,
                                                      Settings.Instance.StoreID, skuItem.ItemNum);
            return
                pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(skuItem.ItemNum,
                                                                                      Settings.Instance.StoreID,
                                                                                      State.Instance.DeviceName);
        }

        private static string EscapeFilterValue(string value) {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion

        #region Ninject Lookups

        /// <summary>
        /// NormalItemNumberMapper turns off ClearBeforeFill on the inventory adapter, so in that
        /// class each fill adds rows rather than replacing those already loaded.
        /// </summary>
        protected Mobile_InventoryTableAdapter mobile_InventoryTableAdapter = new Mobile_InventoryTableAdapter();
        protected Mobile_Inventory_SKUSTableAdapter mobile_Inventory_SKUSTableAdapter = new Mobile_Inventory_SKUSTableAdapter();
        protected Kit_IndexTableAdapter kit_IndexTableAdapter = new Kit_IndexTableAdapter();

        #endregion
    }
}
