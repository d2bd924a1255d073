/*
 * Resolves a choice item to one of its kit members for flower stock, where member numbers ending
 * in F, S or C are offered as Fresh, Stale and Club variants of the choice item. A single member
 * is used directly. With several members, the user picks from those variant labels and any other
 * member numbers. The chosen number is loaded and looked up for this store and device, and an item
 * still not found raises ItemNumberNotFoundException.
 */
using System;
using System.Collections.Generic;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework.Forms;
using Ninject.Core;

namespace belmeTix.Mobile.Data.Mappers
{
    [Singleton]
    public class FlowersItemNumberMapper : NormalItemNumberMapper {
        protected override PocketInventoryDataSet.Mobile_InventoryRow
            FindChoiceItem(PocketInventoryDataSet pocketInventoryDataSet,
                           PocketInventoryDataSet.Mobile_InventoryRow inventoryItem) {
            string device = State.Instance.DeviceName;
            PocketInventoryDataSet.Kit_IndexDataTable table = new PocketInventoryDataSet.Kit_IndexDataTable();
            kit_IndexTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            // Fills a newly created table, so kit rows from earlier calls do not mix in.
            kit_IndexTableAdapter.FillByPassAlongItemNumber(table, inventoryItem.ItemNum);

            if (table.Count == 0) {
                throw new ArgumentException("You selected a choice item that has no members.");
            }
            string barcodeString = "";
            if (table.Count == 1) {
                barcodeString = table[0].ItemNum;
            }
            else {
                List<string> choices = new List<string>();
                bool foundClub = false;
                bool foundFresh = false;
                bool foundStale = false;

                foreach (PocketInventoryDataSet.Kit_IndexRow row in table) {
                    // Suffixes are compared in upper case, so 123f also counts as fresh. A member
                    // ending in F, S or C is never listed by its own number, only through its
                    // label.
                    if(row.ItemNum.ToUpper().EndsWith("F")) foundFresh = true;
                    else if(row.ItemNum.ToUpper().EndsWith("S")) foundStale = true;
                    else if(row.ItemNum.ToUpper().EndsWith("C")) foundClub = true;
                    else choices.Add(row.ItemNum);
                }
                // Inserting at index 0 in reverse order leaves the list as Fresh, Stale, Club,
                // then the other numbers; members 123F, 123S and 999 give Fresh, Stale, 999.
                if (foundClub) choices.Insert(0, "Club");
                if (foundStale) choices.Insert(0, "Stale");
                if (foundFresh) choices.Insert(0, "Fresh");
                string choice = MultipleChoiceScreenWithPaging<string>.
                    ShowForm("Please make a selection", "Is this item Fresh or Stale?", choices);
                switch (choice) {
                    case "Fresh":
                        // The variant number is built from the choice item's own number, not from
                        // the member row, so choice item 123 with Fresh picked looks up 123F.
                        barcodeString = inventoryItem.ItemNum + "F";
                        break;
                    case "Stale":
                        barcodeString = inventoryItem.ItemNum + "S";
                        break;
                    case "Club":
                        barcodeString = inventoryItem.ItemNum + "C";
                        break;
                    default:
                        barcodeString = choice;
                        break;
                }
            }

            // Catches a selection that came back null or empty.
            if (string.IsNullOrEmpty(barcodeString)) throw new ArgumentException("No matching fresh/stale items exist in inventory for this item number: " + inventoryItem.ItemNum);
            mobile_InventoryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            mobile_InventoryTableAdapter.FillByStoreIDAndItemNum(pocketInventoryDataSet.Mobile_Inventory, Settings.Instance.StoreID, barcodeString);
            // Unlike the normal mapper, the chosen item number is not looked up again, so it is
            // never treated as a choice item itself. A number with no row for this store and
            // device is not found, as in the normal mapper.
            PocketInventoryDataSet.Mobile_InventoryRow chosenItem = pocketInventoryDataSet.Mobile_Inventory.FindByItemNumStore_IDDeviceID(barcodeString, Settings.Instance.StoreID, device);
            if (chosenItem == null)
                throw new ItemNumberNotFoundException("No item with item number " + barcodeString + " was found in the inventory.");
            return chosenItem;
        }
  
    }
}
