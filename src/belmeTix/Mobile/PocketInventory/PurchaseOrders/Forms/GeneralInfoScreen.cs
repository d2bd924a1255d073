/*
 * Collects the general details of a new purchase order or return to vendor before items are added.
 * On load it points the vendor adapter at the local database, fills the Vendors table, builds a
 * new summary row of the type held in PurchaseOrderType, adds it to the data set and moves the
 * binding source onto it, so the bound vendor and reference controls edit that row. AddItems reads
 * the row back through CurrentPurchaseOrder and checks it. The button and load handlers log any
 * exception and show its message instead of letting it escape.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Interfaces;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework.Forms;
using log4net;
using Ninject.Core.Parameters;
using Ninject.Core;

namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms
{
    public partial class GeneralInfoScreen : InfoScreen
    {
        /// <summary>
        /// Defaults to 0 until a caller or subclass sets it; GeneralInfoScreen_Load reads it to
        /// choose which builder makes the row.
        /// </summary>
        protected int _PurchaseOrderType;

        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(GeneralInfoScreen));
        }

        protected int PurchaseOrderType
        {
            get { return _PurchaseOrderType; }
            set { _PurchaseOrderType = value; }
        }

        public PocketInventoryDataSet.Mobile_PO_SummaryRow CurrentPurchaseOrder
        {
            get 
            {
                // Current is null when the binding source has no row, for example before the load
                // handler adds one.
                DataRowView drv = (DataRowView)PurchaseOrderBindingSource.Current;
                if (drv == null)
                {
                    // Throws rather than returning null, so callers such as AddItems never get a
                    // null row.
                    throw new NullReferenceException();                    
                }

                PocketInventoryDataSet.Mobile_PO_SummaryRow current = (PocketInventoryDataSet.Mobile_PO_SummaryRow)drv.Row;
                if (current == null)
                {
                    throw new NullReferenceException();
                }

                return current;
            }
        }	

        public GeneralInfoScreen()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent because the adapter it configures is created there.
            InitializeAdapter();

            // The fresh and stale choices stay hidden unless the program is running and IsObdaRix
            // is set.
            if (PocketInventoryDataSetUtil.DesignerUtil.IsRunTime())
            {
                if (Settings.Instance.IsObdaRix)
                {
                    this.label1.Visible = true;
                    this.StaleRadioButton.Visible = true;
                    this.FreshRadioButton.Visible = true;
                    this.EitherRadioButton.Visible = true;
                }
            }
        }

        private void InitializeAdapter()
        {
            if (!IsInDesignMode())
            {
                mobile_PO_SummaryTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            }
        }

        //****************************************************
        // This creates a parameter based item locator to
        // find the correct item number mapper
        //****************************************************
        protected IItemNumberMapper CreateItemNumberMapper()
        {
            // Stays empty when neither fresh nor stale is checked, which covers the Either choice
            // and the case where the choices are hidden.
            string freshStale = "";
            if (FreshRadioButton.Checked)
            {
                freshStale = "fresh";
            }
            else if (StaleRadioButton.Checked)
            {
                freshStale = "stale";
            }

            ParameterCollection parameters = new ParameterCollection();
            parameters.Add(new VariableParameter("freshstale", freshStale));
            // The container receives the choice as the named parameter freshstale when it resolves
            // the mapper.
            return Ioc.Container.Get<IItemNumberMapper>(parameters);

        }

        /// <summary>
        /// Reports a failed check by throwing ArgumentException, whose message AddItemsButton_Click
        /// shows to the user.
        /// </summary>
        protected virtual void AddItems()
        {
            PocketInventoryDataSet.Mobile_PO_SummaryRow current = CurrentPurchaseOrder;
            // The vendor combo box writes its selection into this column on each change, so a
            // chosen vendor is already in the row.
            if (String.IsNullOrEmpty(current.Vendor_Number))
            {
                throw new ArgumentException("You must select a vendor before adding items.", "Vendor_Number");
            }

            if (!isAlphaNumeric(current.Distributor))
            {
                throw new ArgumentException("Only alphanumeric characters are allowed for Distributor Name");
            }   
        }
        
        private Boolean isAlphaNumeric(String strToCheck)
        {
            // The pattern allows letters, digits and whitespace, and also the empty string since *
            // can match nothing: "Acme 2" passes, "A&B" fails.
            System.Text.RegularExpressions.Regex objAlphaNumericPattern = new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9\\s]*$");
            return objAlphaNumericPattern.IsMatch(strToCheck);
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        protected void AddItemsButton_Click(object sender, EventArgs e)
        {
            try
            {
                AddItems();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        protected void GeneralInfoScreen_Load(object sender, EventArgs e)
        {
            try
            {
                if (PocketInventoryDataSetUtil.DesignerUtil.IsDesignTime())
                {
                    return;
                }

                // When the sender is a DonationInfoScreen, the vendor fill and row creation are
                // skipped.
                DonationInfoScreen donInfo = sender as DonationInfoScreen;
                if (donInfo != null)
                {
                    return;
                }

                vendorsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                vendorsTableAdapter.Fill(this.pocketInventoryDataSet.Vendors);
                PocketInventoryDataSet.Mobile_PO_SummaryRow row;
                // Normal builds a purchase order; any other type builds a return to vendor.
                if (PurchaseOrderType == (int)PurchaseOrderTypes.Normal)
                {
                    row = PurchaseOrderBuilder.Instance.BuildPurchaseOrderRow(pocketInventoryDataSet, Permissions.Instance.CurrentEmployeeID);
                }
                else
                {
                    row = PurchaseOrderBuilder.Instance.BuildReturnToVendor(pocketInventoryDataSet, Permissions.Instance.CurrentEmployeeID);
                }

                // POType is set after building, so the row records the requested type whichever
                // builder ran.
                row.POType = PurchaseOrderType;
                pocketInventoryDataSet.Mobile_PO_Summary.AddMobile_PO_SummaryRow(row);

                // Find gives the index of the row with the new PO_Number; moving Position there
                // makes the bound controls show and edit the new row.
                PurchaseOrderBindingSource.Position = PurchaseOrderBindingSource.Find("PO_Number", row.PO_Number);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
