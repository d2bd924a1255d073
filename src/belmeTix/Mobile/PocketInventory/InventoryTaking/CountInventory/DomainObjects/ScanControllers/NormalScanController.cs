/*
 * Builds a scan controller on AbstractScanController by storing the given PocketInventoryDataSet
 * in the inherited pocketInventoryDataSet field, so any scan handling beyond construction comes
 * from the base class.
 */
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.Forms;
using System.Windows.Forms;

namespace belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.DomainObjects.ScanControllers
{
    /// <summary>
    /// Handles barcode scans from the ManageQuantity screen
    /// </summary>
    internal class NormalScanController : AbstractScanController
    {
        #region Constructors

        public NormalScanController(PocketInventoryDataSet pocketInventoryDataSet)
        { this.pocketInventoryDataSet = pocketInventoryDataSet; }

        #endregion
    }
}
