/*
 * Extends the common mapper contract with a lookup from an item number to its inventory row in a
 * given dataset.
 */
using System.Data.SqlServerCe;

namespace belmeTix.Mobile.Data.Mappers
{
    public interface IItemNumberMapper : belmeTix.Mobile.Common.Interfaces.IItemNumberMapper
    {
        PocketInventoryDataSet.Mobile_InventoryRow MapItemNumberToInventoryItem(PocketInventoryDataSet pocketInventoryDataSet, string itemNumber);
    }
}
