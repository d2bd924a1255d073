/*
 * Adds a due date and a ship-via field to the inherited info screen. When items are added, it runs
 * the base step, saves the Mobile_PO_Summary table to the local database, then opens a main screen
 * modally for the current order and closes itself once that screen returns. Argument and
 * null-reference errors are logged and shown in a message box, and the screen stays open.
 */
namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.InfoScreens
{
    #region using

    using belmeTix.Mobile.BarcodeScanner;
    using belmeTix.Mobile.Common;
    using belmeTix.Mobile.Data;
    using belmeTix.Mobile.GUIFramework;
    using belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms.MainScreens;
    using System;
    using System.Windows.Forms;
    using log4net;

    #endregion

    public partial class CreatePurchaseOrderInfoScreen : GeneralInfoScreen
    {
        #region Constructors

        /// <summary>
        /// Default Constructor - Initializes a new instance of the <see cref="CreatePurchaseOrderInfoScreen"/> class.
        /// </summary>
        public CreatePurchaseOrderInfoScreen()
        {
            // Sets fonts on the inherited controls and adds the Due Date and Ship Via controls.
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Protected Methods

        protected override void AddItems()
        {
            try
            {
                base.AddItems();

                // The connection string is set just before Update, so the save goes to the local
                // database.
                mobile_PO_SummaryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                mobile_PO_SummaryTableAdapter.Update(pocketInventoryDataSet.Mobile_PO_Summary);

                // Goes through the overridable CreateMainScreen, so a subclass can supply a
                // different screen.
                GeneralMainScreen form = CreateMainScreen();
                form.Initialize(this.CurrentPurchaseOrder);
                form.NumberMapper = CreateItemNumberMapper();
                FormController.Instance.ShowDialog(form);

                // Reached only after the modal screen returns.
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
                // Any null reference in the steps above gets this message.
                MessageBox.Show("No Purchase Order is currently selected.");
            }
        }

        /// <summary>
        /// The screen that takes the order's items.
        /// </summary>
        protected virtual GeneralMainScreen CreateMainScreen()
        {
            return FormController.Instance.CreateForm<CreatePurchaseOrder>();
        }

        #endregion Protected Methods

        #region ILogable Implementation

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(CreatePurchaseOrderInfoScreen));
        }

        #endregion ILogable Implementation
    }
}
