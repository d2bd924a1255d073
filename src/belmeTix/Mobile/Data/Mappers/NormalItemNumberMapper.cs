/*
 * Wraps the base search so that a found item whose type is Choice is replaced by one of its kit
 * members. The member is picked automatically when there is only one and by the user when there
 * are several. Members are mapped back through MapItemNumberToInventoryItem, so a member that is
 * itself a choice item is resolved the same way.
 */
using System;
using System.Collections.Generic;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework.Forms;
using Ninject.Core;

namespace belmeTix.Mobile.Data.Mappers
{
    [Singleton]
    public class NormalItemNumberMapper : AbstractItemNumberMapper {
        public NormalItemNumberMapper() {
            // Fills add to the loaded rows instead of clearing the table, which keeps items from
            // earlier scans available to the in-memory key lookups.
            mobile_InventoryTableAdapter.ClearBeforeFill = false;
        }
        public override PocketInventoryDataSet.Mobile_InventoryRow MapItemNumberToInventoryItem(PocketInventoryDataSet pocketInventoryDataSet, string barcodeNumber) {
            if (barcodeNumber.Length > 20) {
                throw new ArgumentException(
                    "Barcode cannot be longer than 20 characters", "barcodeNumber");
            }
            PocketInventoryDataSet.Mobile_InventoryRow returnedItem = base.MapItemNumberToInventoryItem(pocketInventoryDataSet, barcodeNumber);

            // The base search can return null from its SKU or vendor paths, and that case becomes
            // not found here.
            if (returnedItem == null)
                throw new ItemNumberNotFoundException("No item with item number " + barcodeNumber + " was found in the inventory.");
            // The stored type is turned into text and parsed case-insensitively into ItemTypes
            // before the comparison.
            if (((ItemTypes) Enum.Parse(typeof (ItemTypes), returnedItem.ItemType.ToString(), true)) == ItemTypes.Choice) {
                return FindChoiceItem(pocketInventoryDataSet, returnedItem);
            } else {
                return returnedItem;
            }
        }

        protected virtual PocketInventoryDataSet.Mobile_InventoryRow
            FindChoiceItem(PocketInventoryDataSet pocketInventoryDataSet,
                           PocketInventoryDataSet.Mobile_InventoryRow inventoryItem) {
            Kit_IndexTableAdapter tableAdapter = new Kit_IndexTableAdapter();
            tableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            PocketInventoryDataSet.Kit_IndexDataTable table = tableAdapter.GetDataByPassAlongItemNumber(inventoryItem.ItemNum);

            List<PocketInventoryDataSet.Kit_IndexRow> items = new List<PocketInventoryDataSet.Kit_IndexRow>();
            foreach (PocketInventoryDataSet.Kit_IndexRow item in table.Rows) items.Add(item);

            if (items.Count == 0) {
                throw new ArgumentException("You selected a choice item that has no members.");
            }
            if (items.Count == 1) {
                return MapItemNumberToInventoryItem(pocketInventoryDataSet, items[0].ItemNum);
            }
            PocketInventoryDataSet.Kit_IndexRow chosenItem = MultipleChoiceScreenWithPaging<PocketInventoryDataSet.Kit_IndexRow>.
                                                            ShowForm("Selection Screen", "Select an item.", items, "Description");
            return MapItemNumberToInventoryItem(pocketInventoryDataSet, chosenItem.ItemNum);
        }
    }
}
