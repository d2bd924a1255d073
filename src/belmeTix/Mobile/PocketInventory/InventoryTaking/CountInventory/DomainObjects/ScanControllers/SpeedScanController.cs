/*
 * Declares an empty internal class with no members or behavior.
 */
namespace belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.DomainObjects.ScanControllers
{
    class SpeedScanController
    {
    }
}
