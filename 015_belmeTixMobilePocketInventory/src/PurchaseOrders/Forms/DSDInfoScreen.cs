using System;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens;
using log4net;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms
{
    /// <summary>
    /// Starts a DSD credit, a return to the vendor: takes its vendor and reference, saves it and
    /// opens the credit's items.
    /// </summary>
    public class DSDInfoScreen : GeneralInfoScreen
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

        protected override void AddItems()
        {
            try
            {
                base.AddItems();

                mobile_PO_SummaryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                mobile_PO_SummaryTableAdapter.Update(pocketInventoryDataSet.Mobile_PO_Summary);

                DSDCredit form = FormController.Instance.CreateForm<DSDCredit>();
                form.Initialize(this.CurrentPurchaseOrder);
                form.NumberMapper = CreateItemNumberMapper();
                FormController.Instance.ShowDialog(form);

                Close();
            }
            catch (ArgumentException ae)
            {
                log.Error("AddItems", ae);
                MessageBox.Show(ae.Message);
            }
            catch (NullReferenceException nre)
            {
                log.Error("AddItems", nre);
                MessageBox.Show("No DSD Credit is currently selected.");
            }
        }
    }
}
