using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using belmeTix.Mobile.PocketInventory;
using belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.DomainObjects.Interfaces;
using belmeTix.Mobile.Data;
using log4net;

namespace belmeTix.Mobile.PocketInventory.InventoryTaking.CountInventory.DomainObjects.ScanControllers
{
    /// <summary>
    /// Provides an abstract implementation for data exchange with a barcode scanning device.
    /// </summary>
    class AbstractScanController : IScanController, INotifyPropertyChanged
    {
        #region "Fields"


        protected PocketInventoryDataSet pocketInventoryDataSet;
        /// <summary>
        /// Backing field for ItemNumber; assigning it directly raises no PropertyChanged.
        /// </summary>
        protected string itemNumber;
        #endregion

        #region "Properties"

        public string ItemNumber 
		{	
			get{ return itemNumber;} 
			// Raises the event on every set, even when the value is the same.
			set{ itemNumber = value; OnPropertyChanged(this, new PropertyChangedEventArgs("ItemNumber"));}
		}
        #endregion

        #region "Ctors"

        #endregion

        #region "Methods"
        /// <summary>
        /// Perform actions associated with a barcode scanner device scanning a barcode with item
        /// information.
        /// </summary>
        /// <param name="scannedBarCode">Barcode data from the barcode scanner.</param>
        /// <returns>The itemnumber mapped from the barcode scanned data.</returns>
        public string ReadBarCode(string scannedBarCode)
        {
            // Every call throws; nothing in this class maps barcodes yet.
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Null when no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, args);
            }
        }
        #endregion
    }
}
