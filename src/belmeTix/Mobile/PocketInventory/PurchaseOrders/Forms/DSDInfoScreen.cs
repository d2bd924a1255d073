using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.InfoScreens;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens;
using log4net;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms
{
    /// <summary>
    /// Starts a DSD credit, a return to the vendor, as a purchase order is started: takes its
    /// vendor and reference, saves it and opens the credit's items.
    /// </summary>
    public class DSDInfoScreen : CreatePurchaseOrderInfoScreen
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(DSDInfoScreen));
        }

        public DSDInfoScreen()
        {
            PurchaseOrderType = (int)PurchaseOrderTypes.ReturnToVendor;
            this.TitleLabel.Text = "DSD Credit";
        }

        protected override GeneralMainScreen CreateMainScreen()
        {
            return FormController.Instance.CreateForm<DSDCredit>();
        }
    }
}
