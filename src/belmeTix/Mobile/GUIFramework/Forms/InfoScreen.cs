/*
 * Shows a form for entering receiving details: a vendor chosen from the Vendors table, a reference
 * number, a Stale, Fresh or Either choice, and a hidden distributor name. The vendor list comes
 * from a dataset through a binding source, and its table adapter gets the local connection string
 * in the constructor. The "..." button opens the numeric keypad with the current reference number
 * and writes the keypad result back into the text box. The controls are protected so that derived
 * forms can wire the Add Items and Cancel buttons and read the entered values.
 */
using System;
using System.Windows.Forms;

using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using log4net;

namespace belmeTix.Mobile.GUIFramework.Forms
{
    public class InfoScreen : StackForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Gives the form a logger named after InfoScreen, so the messages logged in the click
        /// handler carry this type's name.
        /// </summary>
        protected override log4net.ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(InfoScreen));
        }
        public InfoScreen()
        {
            // The controls must exist first, because InitializeAdapter reaches the table adapter
            // that InitializeComponent creates.
            InitializeComponent();
            InitializeAdapter();
        }

        private void InitializeAdapter()
        {
            // When the designer hosts the form, the settings are not read and the connection
            // string is left unset.
            if (!IsInDesignMode())
            {
                vendorsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
            }
        }

        #region KeyboardPopupButton_Click

        private void KeyboardPopupButton_Click(object sender, EventArgs e)
        {
            try
            {
                
                string defaultValue = "";
                try
                {                    
                    // An empty box leaves the default as "", so the keypad opens blank and does
                    // not show a zero.
                    if (String.Empty != ReferenceNumberTextBox.Text)
                        defaultValue = this.ReferenceNumberTextBox.Text;
                }
                catch (FormatException ex)
                {
                    log.Error("KeyboardPopupButton_Click", ex);
                    MessageBox.Show("The current reference number is not a number.  If you would like to enter a non-numeric reference number you must press cancel and use the keyboard.");
                }

                try
                {
                    // The assignment runs only when PromptNumber returns. On cancel, the exception
                    // skips it and the box keeps its earlier text.
                    this.ReferenceNumberTextBox.Text = NumericKeypad.PromptNumber(defaultValue, "Please enter a reference number.", "ReferenceNumber", "");
                }
                catch (UserCancelledException uce)
                {
                    log.Debug("KeyboardPopupButton_Click", uce);
                }
                catch (FormatException ex)
                {
                    log.Debug("KeyboardPopupButton_Click", ex);
                    MessageBox.Show("No reference number was entered.");
                } 
            }
            catch (Exception ex)
            {
                // Any other failure is logged and its message is shown, so the click handler never
                // lets an exception escape to the message loop.
                log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        #endregion KeyboardPopupButton_Click


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is null only when InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vendorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pocketInventoryDataSet = new belmeTix.Mobile.Data.PocketInventoryDataSet();
            this.VendorComboBox = new System.Windows.Forms.ComboBox();
            this.VendorLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ReferenceNumberTextBox = new System.Windows.Forms.TextBox();
            this.AddItemsButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.vendorsTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.VendorsTableAdapter();
            this.label1 = new System.Windows.Forms.Label();
            this.EitherRadioButton = new System.Windows.Forms.RadioButton();
            this.StaleRadioButton = new System.Windows.Forms.RadioButton();
            this.FreshRadioButton = new System.Windows.Forms.RadioButton();
            this.KeyboardPopupButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DistributorNameTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // vendorsBindingSource
            // 
            this.vendorsBindingSource.DataMember = "Vendors";
            this.vendorsBindingSource.DataSource = this.pocketInventoryDataSet;
            // 
            // pocketInventoryDataSet
            // 
            this.pocketInventoryDataSet.DataSetName = "PocketInventoryDataSet";
            this.pocketInventoryDataSet.Prefix = "";
            this.pocketInventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // VendorComboBox
            // 
            this.VendorComboBox.DataSource = this.vendorsBindingSource;
            this.VendorComboBox.DisplayMember = "Company";
            this.VendorComboBox.Location = new System.Drawing.Point(3, 37);
            this.VendorComboBox.Name = "VendorComboBox";
            this.VendorComboBox.Size = new System.Drawing.Size(234, 22);
            this.VendorComboBox.TabIndex = 0;
            this.VendorComboBox.ValueMember = "Vendor_Number";
            // 
            // VendorLabel
            // 
            this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.VendorLabel.Location = new System.Drawing.Point(3, 20);
            this.VendorLabel.Name = "VendorLabel";
            this.VendorLabel.Size = new System.Drawing.Size(200, 13);
            this.VendorLabel.Text = "Vendor";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 13);
            this.label2.Text = "Reference Number";
            // 
            // ReferenceNumberTextBox
            // 
            this.ReferenceNumberTextBox.Location = new System.Drawing.Point(3, 77);
            this.ReferenceNumberTextBox.MaxLength = 15;
            this.ReferenceNumberTextBox.Name = "ReferenceNumberTextBox";
            this.ReferenceNumberTextBox.Size = new System.Drawing.Size(137, 21);
            this.ReferenceNumberTextBox.TabIndex = 4;
            // 
            // AddItemsButton
            // 
            this.AddItemsButton.Location = new System.Drawing.Point(146, 291);
            this.AddItemsButton.Name = "AddItemsButton";
            this.AddItemsButton.Size = new System.Drawing.Size(91, 26);
            this.AddItemsButton.TabIndex = 11;
            this.AddItemsButton.Text = "Add Items";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(3, 291);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(91, 26);
            this.CancelButton.TabIndex = 12;
            this.CancelButton.Text = "Cancel";
            // 
            // TitleLabel
            // 
            this.TitleLabel.BackColor = System.Drawing.SystemColors.Highlight;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(240, 20);
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // vendorsTableAdapter
            // 
            this.vendorsTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 14);
            this.label1.Text = "Type of Items Received";
            // 
            // EitherRadioButton
            // 
            this.EitherRadioButton.Location = new System.Drawing.Point(148, 158);
            this.EitherRadioButton.Name = "EitherRadioButton";
            this.EitherRadioButton.Size = new System.Drawing.Size(65, 15);
            this.EitherRadioButton.TabIndex = 21;
            this.EitherRadioButton.TabStop = false;
            this.EitherRadioButton.Text = "Either";
            // 
            // StaleRadioButton
            // 
            this.StaleRadioButton.Checked = true;
            this.StaleRadioButton.Location = new System.Drawing.Point(3, 158);
            this.StaleRadioButton.Name = "StaleRadioButton";
            this.StaleRadioButton.Size = new System.Drawing.Size(65, 15);
            this.StaleRadioButton.TabIndex = 20;
            this.StaleRadioButton.Text = "Stale";
            // 
            // FreshRadioButton
            // 
            this.FreshRadioButton.Location = new System.Drawing.Point(74, 158);
            this.FreshRadioButton.Name = "FreshRadioButton";
            this.FreshRadioButton.Size = new System.Drawing.Size(68, 15);
            this.FreshRadioButton.TabIndex = 18;
            this.FreshRadioButton.TabStop = false;
            this.FreshRadioButton.Text = "Fresh";
            // 
            // KeyboardPopupButton
            // 
            this.KeyboardPopupButton.Location = new System.Drawing.Point(146, 78);
            this.KeyboardPopupButton.Name = "KeyboardPopupButton";
            this.KeyboardPopupButton.Size = new System.Drawing.Size(91, 20);
            this.KeyboardPopupButton.TabIndex = 25;
            this.KeyboardPopupButton.Text = "...";
            this.KeyboardPopupButton.Click += new System.EventHandler(this.KeyboardPopupButton_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 13);
            this.label3.Text = "Distributor Name";
            this.label3.Visible = false;
            // 
            // DistributorNameTextBox
            // 
            this.DistributorNameTextBox.Location = new System.Drawing.Point(3, 115);
            this.DistributorNameTextBox.Name = "DistributorNameTextBox";
            this.DistributorNameTextBox.Size = new System.Drawing.Size(234, 21);
            this.DistributorNameTextBox.TabIndex = 32;
            this.DistributorNameTextBox.Visible = false;
            // 
            // InfoScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.DistributorNameTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.KeyboardPopupButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EitherRadioButton);
            this.Controls.Add(this.StaleRadioButton);
            this.Controls.Add(this.FreshRadioButton);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.AddItemsButton);
            this.Controls.Add(this.ReferenceNumberTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.VendorLabel);
            this.Controls.Add(this.VendorComboBox);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InfoScreen";
            this.Text = "InfoScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// VendorComboBox displays each vendor's Company and gives its Vendor_Number as
        /// SelectedValue. ReferenceNumberTextBox accepts at most 15 characters.
        /// </summary>
        protected System.Windows.Forms.ComboBox VendorComboBox;
        protected System.Windows.Forms.Label VendorLabel;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox ReferenceNumberTextBox;
        protected System.Windows.Forms.Button AddItemsButton;
        protected System.Windows.Forms.Button CancelButton;
        protected System.Windows.Forms.Label TitleLabel;
        protected System.Windows.Forms.BindingSource vendorsBindingSource;        
        protected PocketInventoryDataSet pocketInventoryDataSet;
        protected belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.VendorsTableAdapter vendorsTableAdapter;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.RadioButton EitherRadioButton;
        /// <summary>
        /// StaleRadioButton starts checked, so one of the three types is always selected when the
        /// form opens.
        /// </summary>
        protected System.Windows.Forms.RadioButton StaleRadioButton;
        protected System.Windows.Forms.RadioButton FreshRadioButton;
        protected System.Windows.Forms.Button KeyboardPopupButton;
        /// <summary>
        /// label3 and DistributorNameTextBox start hidden, and a derived form must set Visible to
        /// show them.
        /// </summary>
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TextBox DistributorNameTextBox;

    }
}
