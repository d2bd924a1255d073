namespace belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.DomainObjects.Interfaces
{
    /// <summary>
    /// Data exchange with a barcode scanning device.
    /// </summary>
    interface IScanController
    {
        string ItemNumber { get; set; }

        string ReadBarCode(string scannedBarCode);
    }
}
