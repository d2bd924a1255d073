/*
 * Adds reason-coded adjustments on top of the inventory-taking screen it inherits from. On load it
 * reads the store's reason codes from the local database and asks the user to pick one, closing
 * the screen if they cancel. Setting the reason code resolves the item number mapper from the IoC
 * container, with a fresh/stale variant for the fresh-to-stale codes. Each item then becomes an
 * Inventory_Taking row: the quantity is prompted for, defaulting to 1.00, and the row is built
 * with the chosen reason code and the standard adjustment type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GuiFramework = belmeTix.Mobile.Controls;
using Log4NetLib = log4net;
using belmeTix.Mobile.PocketInventory.InventoryTaking.Forms;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.Builders;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Interfaces;
using belmeTix.Mobile.Enumerations;
using Ninject.Core;
using Ninject.Core.Parameters;


namespace belmeTix.Mobile.PocketInventory.InventoryTaking.AdjustInventory.Forms
{
    public partial class AdjustInventory : InventoryTaking.Forms.InventoryTaking
    {
        /// <summary>
        /// Backing field for ReasonCode; it stays null until a code is picked on load.
        /// </summary>
        private string m_ReasonCode;

        protected override Log4NetLib.ILog CreateLogger()
        {
            return Log4NetLib.LogManager.GetLogger(typeof(AdjustInventory));
        }

        public string ReasonCode
        {
            get 
            {
                return m_ReasonCode;
            }
            set 
            {
                m_ReasonCode = value;

                // Only these two ReasonCodes constants get the mapper resolved with the
                // "freshstale" = "fresh" parameter; every other code gets the default mapper.
                if( ReasonCode == ReasonCodes.FreshToStale || ReasonCode == ReasonCodes.FreshToStaleAlt )
                {
                    IParameterCollection iParamCol = new ParameterCollection();
                    iParamCol.Add(new VariableParameter("freshstale", "fresh"));
                    // NumberMapper is resolved again on every set, so picking a new code replaces
                    // the previous mapper.
                    NumberMapper = Common.Ioc.Container.Get<IItemNumberMapper>(iParamCol);
                }
                else
                {
                    NumberMapper = Common.Ioc.Container.Get<IItemNumberMapper>();
                }
            }
        }

        public AdjustInventory()
        {
            InitializeComponent();
            // The reason code is requested in Load rather than here, so the picker appears when
            // the form is loaded.
            Load += new EventHandler(AdjustInventory_Load);
        }

        /// <summary>
        /// The adjustments are made for one of the store's reason codes, picked first; without one
        /// the screen closes.
        /// </summary>
        private void AdjustInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // The adapter is pointed at the local connection string before it is queried.
                Setup_Reason_CodesTableAdapter adapter = new Setup_Reason_CodesTableAdapter();
                adapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
                List<string> reasonCodes = new List<string>();
                foreach (PocketInventoryDataSet.Setup_Reason_CodesRow row in adapter.GetDataByStoreID(Settings.Instance.StoreID))
                {
                    reasonCodes.Add(row.Reason_Code);
                }
                // The chosen string goes through the ReasonCode setter, so the number mapper is
                // set here as well.
                ReasonCode = MultipleChoiceScreenWithPaging<string>.ShowForm("Reason Code", "Why is the inventory adjusted?", reasonCodes);
            }
            catch (Common.Exceptions.UserCancelledException)
            {
                // A cancelled picker leaves no reason code, so the screen is closed.
                Close();
            }
        }

        protected override PocketInventoryDataSet.Inventory_TakingRow CreateInventoryTakingRow(PocketInventoryDataSet.Mobile_InventoryRow item)
        {
            // 1.00 is the quantity offered by default in the prompt.
            double quantity = PromptForInventoryTakingRowQuantity(1.00, item);

            return CreateInventoryTakingRowWithReasonCode(item.ItemNum,
                                              item.ItemName,
                                              quantity,
                                              item.Cost);
        }

        /// <summary>
        /// ReasonCode must already be set, because ToUpper is called on it.
        /// </summary>
        protected PocketInventoryDataSet.Inventory_TakingRow CreateInventoryTakingRowWithReasonCode(string itemNumber, string itemName, double quantity, decimal cost)
        {
            // Both words are matched case-insensitively anywhere in the code, so "Fresh to Stale"
            // and "STALE/FRESH" both take this branch.
            if (ReasonCode.ToUpper().IndexOf("FRESH") > -1 && ReasonCode.ToUpper().IndexOf("STALE") > -1)
            {
                //check for F or S at the end of the Item Number
                if (itemNumber.EndsWith("F") || itemNumber.EndsWith("S"))
                {
                    // The trailing letter is cut off, so "1234F" and "1234S" are both recorded as
                    // item "1234".
                    return InventoryTakingRowBuilder.Instance.BuildInventoryTakingRow(pocketInventoryDataSet, 
                                                  itemNumber.Substring(0, itemNumber.Length - 1),
                                                  quantity,
                                                  itemName,
                                                  ReasonCode,
                                                  (int)InventoryAdjustmentTypes.StandardAdjustment,
                                                  cost);                    
                }
                else
                {
                    // For a fresh/stale code, an item number that does not end in F or S is
                    // rejected instead of being recorded.
                    throw new ArgumentException("You did not scan an item that can be considered either Fresh or Stale.");
                }
            }
            else
            {
                // For other reason codes the item number is stored unchanged.
                return InventoryTakingRowBuilder.Instance.BuildInventoryTakingRow(pocketInventoryDataSet,
                                              itemNumber,
                                              quantity,
                                              itemName,
                                              ReasonCode,
                                              (int)InventoryAdjustmentTypes.StandardAdjustment,
                                              cost);
                                
            }
        }

        protected override void ItemNumberNotInInventory(string barcodeScan)
        {
            // The base handling runs first, and then the user is shown the scanned value.
            base.ItemNumberNotInInventory(barcodeScan);
            MessageBox.Show("Could not find an item with the item number " + barcodeScan);            
        }

        /// <summary>
        /// Attached to SearchGrid.Paint in InitializeComponent, so the column widths are fitted on
        /// each repaint.
        /// </summary>
        private void SearchGrid_Paint(object sender, PaintEventArgs e)
        {
            AutoResizeDatagridColumnWidth.Instance.AutoResizeColumnWidth(sender, e);
        }
    }
}
