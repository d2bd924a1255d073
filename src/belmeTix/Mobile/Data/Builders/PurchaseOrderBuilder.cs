/*
 * Creates Mobile_PO_Summary rows holding the defaults for a fresh, open purchase order on this
 * store and device. The single builder instance is created on first access to Instance.
 * BuildPurchaseOrderRow sets every column it fills itself. BuildReturnToVendor reuses it and then
 * overrides only the order type. As with the other builders, the row is returned detached, and
 * adding it to the table is left to the caller.
 */
using System;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Enumerations;

namespace belmeTix.Mobile.Data.Builders
{
	public class PurchaseOrderBuilder
	{
	    private static PurchaseOrderBuilder instance;
		
		public static PurchaseOrderBuilder Instance
		{
		    get
		    {
		        // The instance is built on the first read of Instance, and every later read
		        // returns the same object.
		        if (instance == null) instance = new PurchaseOrderBuilder();
		        return instance;
		    }
		}
		
		private PurchaseOrderBuilder()
		{
				
		}	
		
		
		public PocketInventoryDataSet.Mobile_PO_SummaryRow BuildPurchaseOrderRow(PocketInventoryDataSet pocketInventoryDataSet, string cashierID)
		{
		    PocketInventoryDataSet.Mobile_PO_SummaryRow purchaseOrder = pocketInventoryDataSet.Mobile_PO_Summary.NewMobile_PO_SummaryRow();
				purchaseOrder.Billable_Department = "";
				purchaseOrder.Cashier_ID = cashierID;
				// DateTime.Now is read separately here and on the two later lines, so DateTime,
				// Last_Modified and PO_Number come from slightly different moments.
				purchaseOrder.DateTime = DateTime.Now;
				purchaseOrder.DeviceID = Common.State.Instance.DeviceName;
				purchaseOrder.Dirty = true;
				// DateTime.Today is midnight of the current day, so the order falls due at the
				// start of the day it is created.
				purchaseOrder.Due_Date = DateTime.Today;
				purchaseOrder.Fully_Authorized = false;
				purchaseOrder.Fully_Paid = false;
				purchaseOrder.Instructions = "";
				purchaseOrder.IsChanged = true;
				purchaseOrder.Last_Modified = DateTime.Now;
				purchaseOrder.Ordering_Mode = 0;
				// The order number is the current clock in 100-nanosecond ticks, so an order built
				// later gets a larger number than one built earlier.
				purchaseOrder.PO_Number = DateTime.Now.Ticks;
				// POType is stored as an int, while Status below is assigned from its enum
				// directly.
				purchaseOrder.POType = (int)PurchaseOrderTypes.Normal;
				purchaseOrder.Print_Notes_On_PO = false;
				purchaseOrder.Reference = "";
				purchaseOrder.Ship_Via = "N/A";
				purchaseOrder.ShipTo_1 = "N/A";
				purchaseOrder.ShipTo_2 = "N/A";
				purchaseOrder.ShipTo_3 = "N/A";
				purchaseOrder.ShipTo_4 = "N/A";
				purchaseOrder.ShipTo_5 = "N/A";
				purchaseOrder.ShipTo_Destination = "";
				purchaseOrder.Status = PurchaseOrderStatus.Open;
				purchaseOrder.Store_ID = Common.Settings.Instance.StoreID;
				purchaseOrder.Terms = "";
				purchaseOrder.Total_Charges = 0;
				purchaseOrder.Total_Cost = 0;
				purchaseOrder.Total_Cost_Received = 0;
				purchaseOrder.Vendor_Number = "";
				return purchaseOrder;
		}
		
		/// <summary>
		/// Takes every default from a normal order, and only POType changes from Normal to ReturnToVendor.
		/// </summary>
		public PocketInventoryDataSet.Mobile_PO_SummaryRow BuildReturnToVendor(PocketInventoryDataSet pocketInventoryDataSet, string cashierID)
		{
		    PocketInventoryDataSet.Mobile_PO_SummaryRow returnToVendor = BuildPurchaseOrderRow(pocketInventoryDataSet, cashierID);
		    returnToVendor.POType = (int)PurchaseOrderTypes.ReturnToVendor;
		    
		    return returnToVendor;
		}
		
	}
}
