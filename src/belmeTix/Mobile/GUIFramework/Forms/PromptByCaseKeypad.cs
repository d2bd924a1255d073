/*
 * Asks for an item quantity either as single items or as whole cases, and always returns a
 * PromptResult whose Quantity is in single items. PromptQuantityForInventoryTaking and
 * PromptQuantityForPO choose a PromptType, and PromptQuantityInternal acts on it. Ask first shows
 * a By item / By case choice. Each uses the plain NumericKeypad quantity prompt. Case shows this
 * form, and the parsed case count is multiplied by NumberPerCase. Cancelling the case form raises
 * UserCancelledException, and while the user types, a bottom label shows the number of single
 * items.
 */
using System;
using System.Windows.Forms;

using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using log4net;

namespace belmeTix.Mobile.GUIFramework.Forms
{
    public class PromptByCaseKeypad : NumericKeypad
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(PromptByCaseKeypad));

        private double _NumberPerCase;

        private PocketInventoryDataSet.Mobile_InventoryRow inventoryItem;
        private System.Windows.Forms.Label Label3;

        /// <summary>
        /// Both the item total shown while typing and the returned quantity depend on this, so it
        /// must be set before the text box gets its first value.
        /// </summary>
        public double NumberPerCase
        {
            get { return _NumberPerCase; }
            set { _NumberPerCase = value; }
        }

        /// <summary>
        /// The value carried back to callers. Quantity is in single items on both paths built here,
        /// and CountMethod records whether the user counted by case or by item.
        /// </summary>
        public class PromptResult
        {
            private CountMethod _countMethod = CountMethod.ByItem;
            private double _quantity = 0.0;

            public CountMethod CountMethod
            {
                get { return _countMethod; }
                set { _countMethod = value; }
            }

            public double Quantity
            {
                get { return _quantity; }
                set { _quantity = value; }
            }

            public PromptResult(CountMethod countMethod, double quantity)
            {
                _countMethod = countMethod;
                _quantity = quantity;
            }
        }

        /// <summary>
        /// Used when the number per case is unknown. The user enters it first, and any value of 0
        /// or below raises ArgumentException before the case form opens.
        /// </summary>
        private static PromptResult PromptQuantityByCase(double originalQuantity, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, string label1Caption, PurchaseOrderOperation purchaseOrderOperation)
        {
            double numberPerCase = NumericKeypad.PromptQuantity(0.0, inventoryItem.ItemName, "Enter the number per case:");
            if (numberPerCase <= 0)
                throw new ArgumentException("The number per case must be greater than 0", "NumberPerCase");

            return PromptQuantityByCase(originalQuantity, numberPerCase, inventoryItem, label1Caption, purchaseOrderOperation);
        }

        private static PromptResult PromptQuantityByCase(double originalQuantity, double numberPerCase, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, string label1Caption, PurchaseOrderOperation purchaseOrderOperation)
        {
            // The using block disposes the form only after the cancel flag and the text have been
            // read.
            using (PromptByCaseKeypad kf = new PromptByCaseKeypad(originalQuantity, numberPerCase, inventoryItem, label1Caption))
            {
                FormController.Instance.ShowDialog(kf);

                if (kf.cancelled)
                {
                    throw new UserCancelledException();
                }
                // The result is cases times number per case. For example, "3" at 12 per case
                // returns 36 single items with CountMethod.ByCase.
                double value = ParseUserNumberEntry(kf.TheTextBox.Text);
                return new PromptResult(CountMethod.ByCase, (value * kf.NumberPerCase));
            }
        }

        public enum PromptType
        {
            Ask,
            Each,
            Case
        }

        private static PromptResult PromptQuantityInternal(PromptType prompt, double defaultQuantity, double numberPerCase, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, string label1Caption, string label2Caption, PurchaseOrderOperation purchaseOrderOperation)
        {
            // Ask resolves to Each or Case through the user's choice and then recurses. Each
            // passes 0 as the number per case, since single items need no conversion.
            switch (prompt)
            {
                case PromptType.Ask:
                    CountMethod countMethod = AskHowToCountItem();
                    if (countMethod == CountMethod.ByItem)
                    {
                        return PromptQuantityInternal(PromptType.Each, defaultQuantity, 0.0, inventoryItem, label1Caption, label2Caption, purchaseOrderOperation);
                    }
                    else
                    {
                        // A zero number per case means it is unknown, so the user is asked for it
                        // before the case count. A known one turns the single-item default into
                        // cases.
                        if (numberPerCase == 0)
                            return PromptQuantityByCase(defaultQuantity, inventoryItem, label1Caption, purchaseOrderOperation);
                        else
                            return PromptQuantityByCase(defaultQuantity / numberPerCase, numberPerCase, inventoryItem, label1Caption, purchaseOrderOperation);
                    }
                case PromptType.Case:
                    return PromptQuantityByCase(defaultQuantity, numberPerCase, inventoryItem, label1Caption, purchaseOrderOperation);
                case PromptType.Each:
                    return GetIndividualCount(defaultQuantity, inventoryItem.ItemName, label1Caption, label2Caption);
                default:
                    // An out-of-range cast value of PromptType reaches this branch.
                    throw new ArgumentException("Invalid PromptType enum value", "prompt");
            }
        }

        public enum CountMethod
        {
            ByItem,
            ByCase
        }

        public enum PurchaseOrderOperation
        {
            None,
            Creation,
            Receiving,
            ReceivingDamaged,
            DSD,
            OutOfDate,
            OutOfStock
        }

        private static PromptType GetPromptType(
            double numberPerCase, 
            PurchaseOrderOperation purchaseOrderOperation, 
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, 
            string vendorNumber)
        {
            // The checks run in a fixed order. If the number-per-case check fails, the result is
            // always Each. Damaged receiving always asks. Otherwise the setting makes every
            // operation except Creation ask, and all remaining cases go straight to Case. For
            // example, Receiving with the setting off gives Case.
            bool saleIsByCase = Settings.Instance.PromptNumberOfEachsOrCasesWhenCasePack;
            bool checkNumberPerCase = PocketInventoryDataSet.CheckNumberPerCase(inventoryItem, vendorNumber, Settings.Instance.LocalConnectionString);

            if (!checkNumberPerCase)
                return PromptType.Each;

            if (purchaseOrderOperation == PurchaseOrderOperation.ReceivingDamaged)
                return PromptType.Ask;

            if (saleIsByCase && purchaseOrderOperation != PurchaseOrderOperation.Creation)
                return PromptType.Ask;

            return PromptType.Case;
        }

        private const string COUNT_BY_ITEM = "By item";
        private const string COUNT_BY_CASE = "By case";
        /// <summary>
        /// Any answer other than exactly "By item" counts as by case.
        /// </summary>
        private static CountMethod AskHowToCountItem()
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            list.Add(COUNT_BY_ITEM);
            list.Add(COUNT_BY_CASE);

            string items = MultipleChoiceScreenWithPaging<string>.ShowForm("Selection Screen", "How are you using this item?", list);

            if (items.Equals(COUNT_BY_ITEM))
                return CountMethod.ByItem;
            else
                return CountMethod.ByCase;
        }

        private static PromptResult GetIndividualCount(double defaultQuantity, string itemName, string label1Caption, string label2Caption)
        {
            // The keypad value is returned unchanged, so the quantity is already in single items.
            return new PromptResult(CountMethod.ByItem, NumericKeypad.PromptQuantity(defaultQuantity, itemName, label1Caption, label2Caption));
        }


        /// <summary>
        /// Counting only asks how to count when the item uses cases. A number per case of 0 is
        /// passed, so choosing By case always asks for the number per case first, and the original
        /// quantity is shown unconverted.
        /// </summary>
        public static PromptResult PromptQuantityForInventoryTaking(double originalQuantity, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem)
        {
            PromptType prompt = PromptType.Each;

            if (PocketInventoryDataSet.ItemUsesCases(inventoryItem, Settings.Instance.LocalConnectionString))
                prompt = PromptType.Ask;

            return PromptQuantityInternal(prompt, originalQuantity, 0, inventoryItem, "Enter Count", "", PurchaseOrderOperation.None);
        }

        public static PromptResult PromptQuantityForPO(double originalQuantity, double numberPerCase, PurchaseOrderOperation purchaseOrderOperation, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, string label1Caption, string label2Caption, string vendorNumber)
        {
            PromptType promptType = GetPromptType(numberPerCase, purchaseOrderOperation, inventoryItem, vendorNumber);

            // The stored quantity is in single items, so it is turned into cases for the default
            // shown on the case keypad. For example, 24 items at 12 per case shows 2. A number per
            // case of zero leaves it unchanged; when the user is asked, the choice decides.
            if(numberPerCase != 0 && promptType == PromptType.Case)
                originalQuantity = originalQuantity / numberPerCase;

            return PromptQuantityInternal(promptType, originalQuantity, numberPerCase, inventoryItem, label1Caption, label2Caption, purchaseOrderOperation);
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls, leaving the labels at their designer text and NumberPerCase at
        /// 0.
        /// </summary>
        protected PromptByCaseKeypad()
        {
            InitializeComponent();
        }

        protected PromptByCaseKeypad(double defaultQuantity,
            double numberPerCase,
            PocketInventoryDataSet.Mobile_InventoryRow inventoryItem, string label1Caption)
        {
            InitializeComponent();

            this.inventoryItem = inventoryItem;

            topLabel.Text = inventoryItem.ItemName;
            Label1.Text = label1Caption;

            // NumberPerCase is set before the text box, because setting TheTextBox.Text below
            // raises TextChanged, whose handler multiplies by it.
            NumberPerCase = numberPerCase;
            // With 12 per case, this reads "How many cases of 12?".
            Label2.Text = "How many cases of " + NumberPerCase + "?";

            TheTextBox.Text = defaultQuantity.ToString();

            // This runs after the TextChanged handler has written the item total, and blanks it,
            // so the label stays empty until the user edits the entry.
            Label3.Text = string.Empty;
        }

        /// <summary>
        /// Exceptions from the base Enter handling are logged and shown in a message box, so they
        /// do not leave the click event.
        /// </summary>
        protected override void Enter_Click(object sender, EventArgs e)
        {
            try
            {
                base.Enter_Click(sender, e);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only Text changes on later edits, so the red background stays once set.
        /// </summary>
        protected void ShowError(string message)
        {
            Label3.BackColor = System.Drawing.Color.Red;
            Label3.Text = message;
        }

        protected void TheTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double value;
                try
                {
                    // An empty entry or a lone minus sign counts as 0, so "-" shows a total of 0
                    // instead of failing to parse.
                    if (string.IsNullOrEmpty(TheTextBox.Text.Trim()) || TheTextBox.Text.Trim() == "-")
                        value = 0;
                    else
                    {
                        value = ParseUserNumberEntry(TheTextBox.Text);
                    }
                }
                catch (FormatException ex)
                {
                    log.Debug(ex);
                    // On a parse failure the handler returns early, leaving the last total on the
                    // label.
                    return;
                }
                catch (ArgumentNullException ex)
                {
                    log.Debug(ex);
                    return;
                }
                // For example, "2.5" at 12 per case shows "Number of eachs = 30".
                Label3.Text = "Number of eachs = " + (value * NumberPerCase);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only this form's own container and leaves the inherited keypad controls to
            // the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restyles the inherited keypad controls, hooks TextChanged, and adds Label3 as a
        /// full-width strip at the bottom of the 240 by 320 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TheTextBox
            // 
            this.TheTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TheTextBox.Size = new System.Drawing.Size(122, 21);
            this.TheTextBox.TextChanged += new System.EventHandler(this.TheTextBox_TextChanged);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Text = "bottomLabel";
            // 
            // topLabel
            // 
            this.topLabel.BackColor = System.Drawing.SystemColors.Highlight;
            this.topLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.topLabel.Text = "topLabel";
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Label2.Text = "bottomLabel";
            // 
            // Zero
            // 
            this.Zero.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Eight
            // 
            this.Eight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Five
            // 
            this.Five.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Two
            // 
            this.Two.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // One
            // 
            this.One.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Four
            // 
            this.Four.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Seven
            // 
            this.Seven.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Cancel
            // 
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Three
            // 
            this.Three.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Six
            // 
            this.Six.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Nine
            // 
            this.Nine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Enter
            // 
            this.Enter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Point
            // 
            this.Point.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Dash
            // 
            this.Dash.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // backSpaceButton
            // 
            this.backSpaceButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Label3.Location = new System.Drawing.Point(0, 282);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(240, 38);
            this.Label3.Text = "bottomLabel";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PromptByCaseKeypad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.Label3);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PromptByCaseKeypad";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.Label3, 0);
            this.Controls.SetChildIndex(this.Zero, 0);
            this.Controls.SetChildIndex(this.Eight, 0);
            this.Controls.SetChildIndex(this.Five, 0);
            this.Controls.SetChildIndex(this.Two, 0);
            this.Controls.SetChildIndex(this.Cancel, 0);
            this.Controls.SetChildIndex(this.Seven, 0);
            this.Controls.SetChildIndex(this.Four, 0);
            this.Controls.SetChildIndex(this.One, 0);
            this.Controls.SetChildIndex(this.Enter, 0);
            this.Controls.SetChildIndex(this.Nine, 0);
            this.Controls.SetChildIndex(this.Six, 0);
            this.Controls.SetChildIndex(this.Three, 0);
            this.Controls.SetChildIndex(this.Point, 0);
            this.Controls.SetChildIndex(this.Dash, 0);
            this.Controls.SetChildIndex(this.backSpaceButton, 0);
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.topLabel, 0);
            this.Controls.SetChildIndex(this.Label2, 0);
            this.Controls.SetChildIndex(this.TheTextBox, 0);
            this.ResumeLayout(false);
        }


    }
}
