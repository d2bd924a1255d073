/*
 * A barcode-scanner form that adds a five-page tab control below the inherited title and search
 * panel. The pages hold a result grid with Select and Cancel buttons, search-by radio choices,
 * item details, quantities and purchase-order fields. The constructor runs InitializeComponent,
 * which builds, places and styles every control and restyles the inherited ones. The three "#"
 * buttons on the Quantities page share one click handler. It picks the matching quantity box,
 * opens a numeric keypad seeded with that box's value and writes the result back. A cancelled
 * keypad leaves the box unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using belmeTix.Mobile.Controls;

namespace belmeTix.Mobile.GUIFramework.Forms
{
    /// <summary>
    /// SearchPanel, SearchText, SearchButton, TitleLabel and the log member come from
    /// BarCodeScannerBaseForm. CreateLogger is overridden below.
    /// </summary>
    public class BarCodeScannerWithTabbedGrid : BarCodeScannerBaseForm
    {
        /// <summary>
        /// Fills the Grid page at 240 by 204 from y 7, ending at y 211, so the Select and Cancel
        /// buttons fit below it at y 217.
        /// </summary>
        protected System.Windows.Forms.DataGrid SearchGrid;
        private System.ComponentModel.IContainer components = null;


        private System.Windows.Forms.TabPage GridTab;
        private System.Windows.Forms.TabPage SearchByTab;
        private System.Windows.Forms.TabPage QuantitiesTab;
        private System.Windows.Forms.TabPage DetailsTab;
        protected System.Windows.Forms.RadioButton RadioButtonNumber3;
        protected System.Windows.Forms.RadioButton RadioButtonNumber2;
        protected System.Windows.Forms.RadioButton RadioButtonNumber1;
        protected System.Windows.Forms.Label SearchByLabel;
        protected belmeTix.Mobile.Controls.MobileTextBox casePackTextBox;
        protected belmeTix.Mobile.Controls.MobileTextBox vendor_Part_NumberTextBox;
        protected belmeTix.Mobile.Controls.MobileTextBox costPerTextBox;
        protected belmeTix.Mobile.Controls.MobileTextBox itemNumTextBox;
        protected System.Windows.Forms.Label itemNumLabel;
        protected System.Windows.Forms.Label costPerLabel;
        protected System.Windows.Forms.Label vendor_Part_NumberLabel;
        protected System.Windows.Forms.Label casePackLabel;
        protected System.Windows.Forms.Label quan_ReceivedLabel;
        protected belmeTix.Mobile.Controls.MobileTextBox quan_ReceivedTextBox;
        protected System.Windows.Forms.Label quan_DamagedLabel;
        protected belmeTix.Mobile.Controls.MobileTextBox quan_DamagedTextBox;
        protected System.Windows.Forms.Label quan_OrderedLabel;
        protected belmeTix.Mobile.Controls.MobileTextBox quan_OrderedTextBox;
        protected System.Windows.Forms.Button CancelButton;
        protected System.Windows.Forms.Button SelectButton;
        /// <summary>
        /// Public, unlike the other controls. It sits at y 57 with height 237, so it ends exactly
        /// at the form's 294-pixel client height (57 + 237 = 294).
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;


        private System.Windows.Forms.TabPage POInfo;
        

        protected System.Windows.Forms.Label DateDueLabel;
        
        protected System.Windows.Forms.Label ShipViaLabel;
        protected belmeTix.Mobile.Controls.MobileTextBox ShipViaTextBox;

        protected System.Windows.Forms.Label VendorLabel;
        

        
        protected System.Windows.Forms.ComboBox VendorComboBox;

        protected System.Windows.Forms.DateTimePicker dateTimePicker1;

        protected System.Windows.Forms.Label ReferenceNumberLabel;
        protected belmeTix.Mobile.Controls.MobileTextBox ReferenceNumberTextBox;




        /// <summary>
        /// showKeypadButton_Click compares the sender against these three fields to choose a text
        /// box, so each button wired to it needs its own branch there.
        /// </summary>
        protected System.Windows.Forms.Button quan_DamagedKeypadButton;
        protected System.Windows.Forms.Button quan_ReceivedKeypadButton;
        protected System.Windows.Forms.Button quan_OrderedKeypadButton;


        protected override void Dispose( bool disposing )
        {
            // components may be null when no designer components were created.
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

    
        /// <summary>
        /// Layout targets a 240-pixel-wide screen. The tab control starts at y 57, below the title
        /// and search panel, and SetChildIndex keeps it in front.
        /// </summary>
        private void InitializeComponent() {
            this.SearchGrid = new System.Windows.Forms.DataGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.GridTab = new System.Windows.Forms.TabPage();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SelectButton = new System.Windows.Forms.Button();
            this.SearchByTab = new System.Windows.Forms.TabPage();
            this.SearchByLabel = new System.Windows.Forms.Label();
            this.RadioButtonNumber3 = new System.Windows.Forms.RadioButton();
            this.RadioButtonNumber2 = new System.Windows.Forms.RadioButton();
            this.RadioButtonNumber1 = new System.Windows.Forms.RadioButton();
            this.DetailsTab = new System.Windows.Forms.TabPage();
            this.casePackLabel = new System.Windows.Forms.Label();
            this.casePackTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.vendor_Part_NumberLabel = new System.Windows.Forms.Label();
            this.vendor_Part_NumberTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.costPerLabel = new System.Windows.Forms.Label();
            this.costPerTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.itemNumLabel = new System.Windows.Forms.Label();
            this.itemNumTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.QuantitiesTab = new System.Windows.Forms.TabPage();
            this.quan_DamagedKeypadButton = new System.Windows.Forms.Button();
            this.quan_ReceivedKeypadButton = new System.Windows.Forms.Button();
            this.quan_OrderedKeypadButton = new System.Windows.Forms.Button();
            this.quan_ReceivedLabel = new System.Windows.Forms.Label();
            this.quan_ReceivedTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.quan_DamagedLabel = new System.Windows.Forms.Label();
            this.quan_DamagedTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.quan_OrderedLabel = new System.Windows.Forms.Label();
            this.quan_OrderedTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.POInfo = new System.Windows.Forms.TabPage();
            this.ReferenceNumberLabel = new System.Windows.Forms.Label();
            this.ReferenceNumberTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.VendorComboBox = new System.Windows.Forms.ComboBox();
            this.DateDueLabel = new System.Windows.Forms.Label();
            this.ShipViaLabel = new System.Windows.Forms.Label();
            this.ShipViaTextBox = new belmeTix.Mobile.Controls.MobileTextBox();
            this.VendorLabel = new System.Windows.Forms.Label();
            this.SearchPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.GridTab.SuspendLayout();
            this.SearchByTab.SuspendLayout();
            this.DetailsTab.SuspendLayout();
            this.QuantitiesTab.SuspendLayout();
            this.POInfo.SuspendLayout();
            this.SuspendLayout();

            // SearchText

            this.SearchText.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
            this.SearchText.Size = new System.Drawing.Size(149, 21);

            this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular);
            
            // TitleLabel
            this.TitleLabel.BackColor = System.Drawing.SystemColors.Highlight;

	        this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10f, FontStyle.Bold);
	        this.TitleLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;

            // SearchGrid
            this.SearchGrid.BackgroundColor = System.Drawing.Color.FromArgb(128,128,128);
            this.SearchGrid.Location = new System.Drawing.Point(0, 7);
            this.SearchGrid.Name = "SearchGrid";
            this.SearchGrid.Size = new System.Drawing.Size(240, 204);
            this.SearchGrid.TabIndex = 3;

            // tabControl1
            this.tabControl1.Controls.Add(this.GridTab);
            this.tabControl1.Controls.Add(this.SearchByTab);
            this.tabControl1.Controls.Add(this.DetailsTab);
            this.tabControl1.Controls.Add(this.QuantitiesTab);
            this.tabControl1.Controls.Add(this.POInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 57);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 237);
            this.tabControl1.TabIndex = 4;

            // GridTab
            this.GridTab.BackColor = System.Drawing.Color.FromArgb(255,255,255);
            this.GridTab.Controls.Add(this.CancelButton);
            this.GridTab.Controls.Add(this.SelectButton);
            this.GridTab.Controls.Add(this.SearchGrid);
            this.GridTab.Location = new System.Drawing.Point(0, 0);
            this.GridTab.Name = "GridTab";
            this.GridTab.Size = new System.Drawing.Size(240, 214);
            this.GridTab.Text = "Grid";
            // CancelButton
            this.CancelButton.Location = new System.Drawing.Point(166, 217);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 20);
            this.CancelButton.TabIndex = 25;
            this.CancelButton.Text = "Cancel";
            // SelectButton
            this.SelectButton.Location = new System.Drawing.Point(7, 217);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(67, 20);
            this.SelectButton.TabIndex = 26;
            this.SelectButton.Text = "Select";

            // SearchByTab
            this.SearchByTab.Controls.Add(this.SearchByLabel);
            this.SearchByTab.Controls.Add(this.RadioButtonNumber3);
            this.SearchByTab.Controls.Add(this.RadioButtonNumber2);
            this.SearchByTab.Controls.Add(this.RadioButtonNumber1);
            this.SearchByTab.Location = new System.Drawing.Point(0, 0);
            this.SearchByTab.Name = "SearchByTab";
            this.SearchByTab.Size = new System.Drawing.Size(232, 211);
            this.SearchByTab.Text = "Search By";
            // SearchByLabel
            this.SearchByLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.SearchByLabel.Location = new System.Drawing.Point(15, 4);
            this.SearchByLabel.Name = "SearchByLabel";
            this.SearchByLabel.Size = new System.Drawing.Size(75, 20);
            this.SearchByLabel.Text = "Search By:";
            // RadioButtonNumber3
            this.RadioButtonNumber3.Location = new System.Drawing.Point(15, 79);
            this.RadioButtonNumber3.Name = "RadioButtonNumber3";
            this.RadioButtonNumber3.Size = new System.Drawing.Size(100, 20);
            this.RadioButtonNumber3.TabIndex = 21;
            this.RadioButtonNumber3.TabStop = false;
            this.RadioButtonNumber3.Text = "ItemName";
            // RadioButtonNumber2
            this.RadioButtonNumber2.Location = new System.Drawing.Point(15, 53);
            this.RadioButtonNumber2.Name = "RadioButtonNumber2";
            this.RadioButtonNumber2.Size = new System.Drawing.Size(100, 20);
            this.RadioButtonNumber2.TabIndex = 20;
            this.RadioButtonNumber2.TabStop = false;
            this.RadioButtonNumber2.Text = "ItemName";
            // RadioButtonNumber1
            this.RadioButtonNumber1.Checked = true;
            this.RadioButtonNumber1.Location = new System.Drawing.Point(15, 27);
            this.RadioButtonNumber1.Name = "RadioButtonNumber1";
            this.RadioButtonNumber1.Size = new System.Drawing.Size(100, 20);
            this.RadioButtonNumber1.TabIndex = 19;
            this.RadioButtonNumber1.TabStop = false;
            this.RadioButtonNumber1.Text = "ItemNumber";

            // DetailsTab
            this.DetailsTab.Controls.Add(this.casePackLabel);
            this.DetailsTab.Controls.Add(this.casePackTextBox);
            this.DetailsTab.Controls.Add(this.vendor_Part_NumberLabel);
            this.DetailsTab.Controls.Add(this.vendor_Part_NumberTextBox);
            this.DetailsTab.Controls.Add(this.costPerLabel);
            this.DetailsTab.Controls.Add(this.costPerTextBox);
            this.DetailsTab.Controls.Add(this.itemNumLabel);
            this.DetailsTab.Controls.Add(this.itemNumTextBox);
            this.DetailsTab.Location = new System.Drawing.Point(0, 0);
            this.DetailsTab.Name = "DetailsTab";
            this.DetailsTab.Size = new System.Drawing.Size(232, 211);
	        this.DetailsTab.Text = "Details";
            // casePackLabel
            this.casePackLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.casePackLabel.Location = new System.Drawing.Point(133, 86);
            this.casePackLabel.Name = "casePackLabel";
            this.casePackLabel.Size = new System.Drawing.Size(71, 14);
            this.casePackLabel.Text = "Case Pack:";
            // casePackTextBox
            this.casePackTextBox.DisplayKeypad = false;
            this.casePackTextBox.Location = new System.Drawing.Point(133, 103);
            this.casePackTextBox.Name = "casePackTextBox";
            this.casePackTextBox.Size = new System.Drawing.Size(100, 21);
            this.casePackTextBox.TabIndex = 9;
            this.casePackTextBox.TheCaption = "";
            // vendor_Part_NumberLabel
            this.vendor_Part_NumberLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.vendor_Part_NumberLabel.Location = new System.Drawing.Point(7, 45);
            this.vendor_Part_NumberLabel.Name = "vendor_Part_NumberLabel";
            this.vendor_Part_NumberLabel.Size = new System.Drawing.Size(136, 14);
            this.vendor_Part_NumberLabel.Text = "Vendor Part Number:";
            // vendor_Part_NumberTextBox
            this.vendor_Part_NumberTextBox.DisplayKeypad = false;
            this.vendor_Part_NumberTextBox.Location = new System.Drawing.Point(7, 62);
            this.vendor_Part_NumberTextBox.Name = "vendor_Part_NumberTextBox";
            this.vendor_Part_NumberTextBox.Size = new System.Drawing.Size(226, 21);
            this.vendor_Part_NumberTextBox.TabIndex = 7;
            this.vendor_Part_NumberTextBox.TheCaption = "";
            // costPerLabel
            this.costPerLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.costPerLabel.Location = new System.Drawing.Point(7, 86);
            this.costPerLabel.Name = "costPerLabel";
            this.costPerLabel.Size = new System.Drawing.Size(63, 14);
            this.costPerLabel.Text = "Cost Per:";
            // costPerTextBox
            this.costPerTextBox.DisplayKeypad = false;
            this.costPerTextBox.Location = new System.Drawing.Point(7, 103);
            this.costPerTextBox.Name = "costPerTextBox";
            this.costPerTextBox.Size = new System.Drawing.Size(100, 21);
            this.costPerTextBox.TabIndex = 5;
            this.costPerTextBox.TheCaption = "";
            // itemNumLabel
            this.itemNumLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.itemNumLabel.Location = new System.Drawing.Point(7, 4);
            this.itemNumLabel.Name = "itemNumLabel";
            this.itemNumLabel.Size = new System.Drawing.Size(96, 14);
            this.itemNumLabel.Text = "Item Number:";
            // itemNumTextBox
            this.itemNumTextBox.DisplayKeypad = false;
            this.itemNumTextBox.Location = new System.Drawing.Point(7, 21);
            this.itemNumTextBox.Name = "itemNumTextBox";
            this.itemNumTextBox.Size = new System.Drawing.Size(226, 21);
            this.itemNumTextBox.TabIndex = 1;
            this.itemNumTextBox.TheCaption = "";


            // QuantitiesTab
            this.QuantitiesTab.Controls.Add(this.quan_DamagedKeypadButton);
            this.QuantitiesTab.Controls.Add(this.quan_ReceivedKeypadButton);
            this.QuantitiesTab.Controls.Add(this.quan_OrderedKeypadButton);
            this.QuantitiesTab.Controls.Add(this.quan_ReceivedLabel);
            this.QuantitiesTab.Controls.Add(this.quan_ReceivedTextBox);
            this.QuantitiesTab.Controls.Add(this.quan_DamagedLabel);
            this.QuantitiesTab.Controls.Add(this.quan_DamagedTextBox);
            this.QuantitiesTab.Controls.Add(this.quan_OrderedLabel);
            this.QuantitiesTab.Controls.Add(this.quan_OrderedTextBox);
            this.QuantitiesTab.Location = new System.Drawing.Point(0, 0);
            this.QuantitiesTab.Name = "QuantitiesTab";
            this.QuantitiesTab.Size = new System.Drawing.Size(232, 211);
            this.QuantitiesTab.Text = "Quantites";
            // quan_DamagedKeypadButton
            this.quan_DamagedKeypadButton.Location = new System.Drawing.Point(170, 103);
            this.quan_DamagedKeypadButton.Name = "quan_DamagedKeypadButton";
            this.quan_DamagedKeypadButton.Size = new System.Drawing.Size(55, 20);
            this.quan_DamagedKeypadButton.TabIndex = 30;
            this.quan_DamagedKeypadButton.Text = "#";
            this.quan_DamagedKeypadButton.Click += new EventHandler(showKeypadButton_Click);
                
            // quan_ReceivedKeypadButton
            this.quan_ReceivedKeypadButton.Location = new System.Drawing.Point(170, 62);
            this.quan_ReceivedKeypadButton.Name = "quan_ReceivedKeypadButton";
            this.quan_ReceivedKeypadButton.Size = new System.Drawing.Size(55, 20);
            this.quan_ReceivedKeypadButton.TabIndex = 29;
            this.quan_ReceivedKeypadButton.Text = "#";
            this.quan_ReceivedKeypadButton.Click += new EventHandler(showKeypadButton_Click);

            // quan_OrderedKeypadButton
            this.quan_OrderedKeypadButton.Location = new System.Drawing.Point(170, 22);
            this.quan_OrderedKeypadButton.Name = "quan_OrderedKeypadButton";
            this.quan_OrderedKeypadButton.Size = new System.Drawing.Size(55, 20);
            this.quan_OrderedKeypadButton.TabIndex = 28;
            this.quan_OrderedKeypadButton.Text = "#";
            this.quan_OrderedKeypadButton.Click += new EventHandler(showKeypadButton_Click);
                
            // quan_ReceivedLabel
            this.quan_ReceivedLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.quan_ReceivedLabel.Location = new System.Drawing.Point(7, 45);
            this.quan_ReceivedLabel.Name = "quan_ReceivedLabel";
            this.quan_ReceivedLabel.Size = new System.Drawing.Size(154, 14);
            this.quan_ReceivedLabel.Text = "Quantity Received:";
            // quan_ReceivedTextBox
            this.quan_ReceivedTextBox.DisplayKeypad = true;
            this.quan_ReceivedTextBox.Location = new System.Drawing.Point(7, 62);
            this.quan_ReceivedTextBox.Name = "quan_ReceivedTextBox";
            this.quan_ReceivedTextBox.Size = new System.Drawing.Size(157, 21);
            this.quan_ReceivedTextBox.TabIndex = 25;
            this.quan_ReceivedTextBox.TheCaption = "Quantity Received:";
            // quan_DamagedLabel
            this.quan_DamagedLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.quan_DamagedLabel.Location = new System.Drawing.Point(7, 86);
            this.quan_DamagedLabel.Name = "quan_DamagedLabel";
            this.quan_DamagedLabel.Size = new System.Drawing.Size(157, 14);
            this.quan_DamagedLabel.Text = "Quantity Damaged:";
            // quan_DamagedTextBox
            this.quan_DamagedTextBox.DisplayKeypad = true;
            this.quan_DamagedTextBox.Location = new System.Drawing.Point(7, 103);
            this.quan_DamagedTextBox.Name = "quan_DamagedTextBox";
            this.quan_DamagedTextBox.Size = new System.Drawing.Size(157, 21);
            this.quan_DamagedTextBox.TabIndex = 24;
            this.quan_DamagedTextBox.TheCaption = "Quantity Damaged:";
            // quan_OrderedLabel
            this.quan_OrderedLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.quan_OrderedLabel.Location = new System.Drawing.Point(7, 4);
            this.quan_OrderedLabel.Name = "quan_OrderedLabel";
            this.quan_OrderedLabel.Size = new System.Drawing.Size(149, 14);
            this.quan_OrderedLabel.Text = "Quantity Ordered:";
            // quan_OrderedTextBox
            this.quan_OrderedTextBox.DisplayKeypad = true;
            this.quan_OrderedTextBox.Location = new System.Drawing.Point(7, 21);
            this.quan_OrderedTextBox.Name = "quan_OrderedTextBox";
            this.quan_OrderedTextBox.Size = new System.Drawing.Size(157, 21);
            this.quan_OrderedTextBox.TabIndex = 23;
            this.quan_OrderedTextBox.TheCaption = "Quantity Ordered:";

            
            // POInfo
            this.POInfo.Controls.Add(this.ReferenceNumberLabel);
            this.POInfo.Controls.Add(this.ReferenceNumberTextBox);
            this.POInfo.Controls.Add(this.dateTimePicker1);
            this.POInfo.Controls.Add(this.VendorComboBox);
            this.POInfo.Controls.Add(this.DateDueLabel);
            this.POInfo.Controls.Add(this.ShipViaLabel);
            this.POInfo.Controls.Add(this.ShipViaTextBox);
            this.POInfo.Controls.Add(this.VendorLabel);
            this.POInfo.Location = new System.Drawing.Point(0, 0);
            this.POInfo.Name = "POInfo";
            this.POInfo.Size = new System.Drawing.Size(232, 211);
            this.POInfo.Text = "PO Info";
            // ReferenceNumberLabel
            this.ReferenceNumberLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.ReferenceNumberLabel.Location = new System.Drawing.Point(7, 4);
            this.ReferenceNumberLabel.Name = "ReferenceNumberLabel";
            this.ReferenceNumberLabel.Size = new System.Drawing.Size(104, 14);
            this.ReferenceNumberLabel.Text = "Reference Number:";
            // ReferenceNumberTextBox
            this.ReferenceNumberTextBox.DisplayKeypad = false;
	        this.ReferenceNumberTextBox.Location = new System.Drawing.Point(7, 21);
	        this.ReferenceNumberTextBox.Name = "ReferenceNumberTextBox";
            this.ReferenceNumberTextBox.Size = new System.Drawing.Size(226, 21);
            this.ReferenceNumberTextBox.TabIndex = 43;
            this.ReferenceNumberTextBox.TheCaption = "";
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(7, 102);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(226, 22);
            this.dateTimePicker1.TabIndex = 38;
            // VendorComboBox
            this.VendorComboBox.Location = new System.Drawing.Point(7, 62);
            this.VendorComboBox.Name = "VendorComboBox";
            this.VendorComboBox.Size = new System.Drawing.Size(226, 22);
            this.VendorComboBox.TabIndex = 34;
            // DateDueLabel
            this.DateDueLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.DateDueLabel.Location = new System.Drawing.Point(7, 86);
            this.DateDueLabel.Name = "DateDueLabel";
            this.DateDueLabel.Size = new System.Drawing.Size(101, 14);
            this.DateDueLabel.Text = "Date Due:";
            // ShipViaLabel
            this.ShipViaLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.ShipViaLabel.Location = new System.Drawing.Point(7, 127);
            this.ShipViaLabel.Name = "ShipViaLabel";
            this.ShipViaLabel.Size = new System.Drawing.Size(104, 14);
            this.ShipViaLabel.Text = "Ship Via:";
            // ShipViaTextBox
            this.ShipViaTextBox.DisplayKeypad = false;
            this.ShipViaTextBox.Location = new System.Drawing.Point(7, 144);
            this.ShipViaTextBox.Name = "ShipViaTextBox";
            this.ShipViaTextBox.Size = new System.Drawing.Size(226, 21);
            this.ShipViaTextBox.TabIndex = 30;
            this.ShipViaTextBox.TheCaption = "";
            // VendorLabel
            this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.VendorLabel.Location = new System.Drawing.Point(7, 45);
            this.VendorLabel.Name = "VendorLabel";
            this.VendorLabel.Size = new System.Drawing.Size(96, 14);
            this.VendorLabel.Text = "Vendor:";
            // 
            // BarCodeScannerWithTabbedGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.tabControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BarCodeScannerWithTabbedGrid";
            this.Text = "BarCodeScannerWithGrid";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.SearchPanel, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.SearchPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.GridTab.ResumeLayout(false);
            this.SearchByTab.ResumeLayout(false);
            this.DetailsTab.ResumeLayout(false);
            this.QuantitiesTab.ResumeLayout(false);
            this.POInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        protected override ILog CreateLogger()
        {
            // The logger is named after this form type so its entries can be told apart from the
            // base form's.
            return LogManager.GetLogger(typeof(BarCodeScannerWithTabbedGrid));
        }

        /// <summary>
        /// Every control field stays null until InitializeComponent creates it, so the form is
        /// usable only after this call.
        /// </summary>
        public BarCodeScannerWithTabbedGrid()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared Click handler for the three "#" buttons on the Quantities tab. The sender decides
        /// which quantity box the keypad edits.
        /// </summary>
        protected void showKeypadButton_Click(object sender, EventArgs e)
        {
            try
            {
                belmeTix.Mobile.Controls.MobileTextBox curTextBox = null;
                // curValue seeds the keypad and newValue is what the user confirmed.
                double curValue, newValue;

                // The sender is matched by reference against the button fields, not by name or
                // text.
                if ( sender == quan_OrderedKeypadButton )
                    curTextBox = quan_OrderedTextBox;
                else if ( sender == quan_ReceivedKeypadButton )
                    curTextBox = quan_ReceivedTextBox;
                else if ( sender == quan_DamagedKeypadButton )
                    curTextBox = quan_DamagedTextBox;

                // Removed first, so repeated clicks leave the box with one handler.
                curTextBox.Validating -= new System.ComponentModel.CancelEventHandler(
                    this.textBoxToUse_Validating);
                // The handler is attached to the chosen box only, and only once its keypad button
                // has been clicked.
                curTextBox.Validating += new System.ComponentModel.CancelEventHandler(
                    this.textBoxToUse_Validating);

                if (curTextBox != null)
                {
                    try
                    {
                        // The box's current text is parsed so the keypad opens with the quantity
                        // already entered.
                        curValue = NumericKeypad.ParseUserNumberEntry(curTextBox.Text);
                        // TheCaption titles the prompt. It is set in InitializeComponent to the
                        // matching label text, for example "Quantity Ordered:".
                        newValue = NumericKeypad.PromptQuantity(curValue, curTextBox.TheCaption, "");
                        // ToString uses the current culture, so 12 is written as "12", and a
                        // fraction uses the device's decimal separator.
                        curTextBox.Text = newValue.ToString();
                    }
                    catch (belmeTix.Mobile.Common.Exceptions.UserCancelledException ex)
                    {
                        // A cancel goes only to the debug log and returns before the text changes.
                        // The outer catch never sees it, so no message box appears.
                        base.log.Debug(ex);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure is logged and shown to the user so it does not escape the
                // click event.
                base.log.Error(ex);
                // Only the message reaches the user. The full exception, with its stack, is in the
                // error log entry above.
                MessageBox.Show(ex.Message);
            }
        }

        void textBoxToUse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is MobileTextBox && ((MobileTextBox)sender).Text != "9999")
            {
            }
        }
    }
}
