/*
 * Declares one lookup from an item number to its inventory row in a given data set.
 */
using belmeTix.Mobile.Data;

namespace belmeTix.Mobile.Common.Interfaces
{
    public interface IItemNumberMapper
    {
        PocketInventoryDataSet.Mobile_InventoryRow MapItemNumberToInventoryItem(PocketInventoryDataSet pocketInventoryDataSet, string itemNumber);
    }
}
