/*
 * Edits an existing Mobile_Inventory row from the caller's dataset on a modal form. Item name,
 * cost and price are bound to text boxes, and the department is picked from a combo box listing
 * that store's departments. The private constructor loads departments into the caller's dataset,
 * repoints both binding sources at that dataset, and moves to the row whose ItemNum matches the
 * passed item. ShowForm shows the dialog, then checks the Successful flag that the button handlers
 * set. On OK it copies the chosen department onto the row and ends the edit; otherwise it rolls
 * back the edit and throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;
using belmeTix.Mobile.GUIFramework;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	/// <summary>
	/// Summary description for QuickItemAdd.
	/// </summary>
	public class QuickItemAdd : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Label TitleLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox ItemNameTextBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Label ItemNameLabel;
		private System.Windows.Forms.Label DepartmentLabel;
		private System.Windows.Forms.Label CostLabel;
		/// <summary>
		/// Its binding uses format "C2", so a cost of 3.5 shows as 3.50 with the current culture's
		/// currency symbol.
		/// </summary>
		private System.Windows.Forms.TextBox CostTextBox;
		private System.Windows.Forms.Label PriceLabel;
		private System.Windows.Forms.TextBox PriceTextBox;
		/// <summary>
		/// Holds the designer-created dataset until the constructor replaces it with the caller's.
		/// </summary>
		private PocketInventoryDataSet pocketInventoryDataSet;
		/// <summary>
		/// The text box bindings use OnPropertyChanged, so each keystroke is pushed straight into
		/// the current row. That is why a cancel must call CancelEdit.
		/// </summary>
		private System.Windows.Forms.BindingSource mobileInventoryBindingSource;
		private System.Windows.Forms.ComboBox DepartmentsComboBox;
		/// <summary>
		/// ClearBeforeFill is set, so every fill first empties the target Departments table.
		/// </summary>
		private DepartmentsTableAdapter departmentsTableAdapter;
		private System.Windows.Forms.BindingSource departmentsBindingSource;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button cancelButton;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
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
			this.TitleLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mobileInventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pocketInventoryDataSet = new belmeTix.Mobile.Data.PocketInventoryDataSet();
			this.ItemNameTextBox = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.ItemNameLabel = new System.Windows.Forms.Label();
			this.DepartmentLabel = new System.Windows.Forms.Label();
			this.CostLabel = new System.Windows.Forms.Label();
			this.CostTextBox = new System.Windows.Forms.TextBox();
			this.PriceLabel = new System.Windows.Forms.Label();
			this.PriceTextBox = new System.Windows.Forms.TextBox();
			this.departmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.DepartmentsComboBox = new System.Windows.Forms.ComboBox();
			this.departmentsTableAdapter = new belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters.DepartmentsTableAdapter();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TitleLabel
			// 
			this.TitleLabel.BackColor = System.Drawing.SystemColors.Highlight;
			this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.TitleLabel.ForeColor = System.Drawing.Color.White;
			this.TitleLabel.Location = new System.Drawing.Point(0, 0);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(240, 22);
			this.TitleLabel.Text = "Quick Item Add";
			this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(3, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(234, 50);
			this.label1.Text = "The item you scanned was not found in inventory.  Please add the item now.";
			// 
			// mobileInventoryBindingSource
			// 
			this.mobileInventoryBindingSource.DataMember = "Mobile_Inventory";
			this.mobileInventoryBindingSource.DataSource = this.pocketInventoryDataSet;
			// 
			// pocketInventoryDataSet
			// 
			this.pocketInventoryDataSet.DataSetName = "PocketInventoryDataSet";
			this.pocketInventoryDataSet.Prefix = "";
			this.pocketInventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ItemNameTextBox
			// 
			this.ItemNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobileInventoryBindingSource, "ItemName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ItemNameTextBox.Location = new System.Drawing.Point(3, 110);
			this.ItemNameTextBox.Name = "ItemNameTextBox";
			this.ItemNameTextBox.Size = new System.Drawing.Size(234, 21);
			this.ItemNameTextBox.TabIndex = 3;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(3, 233);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(112, 35);
			this.OKButton.TabIndex = 4;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// ItemNameLabel
			// 
			this.ItemNameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.ItemNameLabel.Location = new System.Drawing.Point(3, 86);
			this.ItemNameLabel.Name = "ItemNameLabel";
			this.ItemNameLabel.Size = new System.Drawing.Size(234, 21);
			this.ItemNameLabel.Text = "Item Name:";
			// 
			// DepartmentLabel
			// 
			this.DepartmentLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.DepartmentLabel.Location = new System.Drawing.Point(3, 134);
			this.DepartmentLabel.Name = "DepartmentLabel";
			this.DepartmentLabel.Size = new System.Drawing.Size(234, 21);
			this.DepartmentLabel.Text = "Department:";
			// 
			// CostLabel
			// 
			this.CostLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.CostLabel.Location = new System.Drawing.Point(3, 182);
			this.CostLabel.Name = "CostLabel";
			this.CostLabel.Size = new System.Drawing.Size(112, 21);
			this.CostLabel.Text = "Cost:";
			// 
			// CostTextBox
			// 
			this.CostTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobileInventoryBindingSource, "Cost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
			this.CostTextBox.Location = new System.Drawing.Point(3, 206);
			this.CostTextBox.Name = "CostTextBox";
			this.CostTextBox.Size = new System.Drawing.Size(112, 21);
			this.CostTextBox.TabIndex = 15;
			// 
			// PriceLabel
			// 
			this.PriceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.PriceLabel.Location = new System.Drawing.Point(121, 182);
			this.PriceLabel.Name = "PriceLabel";
			this.PriceLabel.Size = new System.Drawing.Size(116, 21);
			this.PriceLabel.Text = "Price:";
			// 
			// PriceTextBox
			// 
			this.PriceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mobileInventoryBindingSource, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
			this.PriceTextBox.Location = new System.Drawing.Point(121, 206);
			this.PriceTextBox.Name = "PriceTextBox";
			this.PriceTextBox.Size = new System.Drawing.Size(116, 21);
			this.PriceTextBox.TabIndex = 18;
			// 
			// departmentsBindingSource
			// 
			this.departmentsBindingSource.DataMember = "Departments";
			this.departmentsBindingSource.DataSource = this.pocketInventoryDataSet;
			// 
			// DepartmentsComboBox
			// 
			this.DepartmentsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mobileInventoryBindingSource, "Dept_ID", true));
			this.DepartmentsComboBox.DataSource = this.departmentsBindingSource;
			this.DepartmentsComboBox.DisplayMember = "Description";
			this.DepartmentsComboBox.Location = new System.Drawing.Point(3, 157);
			this.DepartmentsComboBox.Name = "DepartmentsComboBox";
			this.DepartmentsComboBox.Size = new System.Drawing.Size(234, 22);
			this.DepartmentsComboBox.TabIndex = 24;
			this.DepartmentsComboBox.ValueMember = "Dept_ID";
			// 
			// departmentsTableAdapter
			// 
			this.departmentsTableAdapter.ClearBeforeFill = true;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(121, 233);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(116, 35);
			this.cancelButton.TabIndex = 31;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// QuickItemAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.DepartmentsComboBox);
			this.Controls.Add(this.PriceLabel);
			this.Controls.Add(this.PriceTextBox);
			this.Controls.Add(this.CostLabel);
			this.Controls.Add(this.CostTextBox);
			this.Controls.Add(this.DepartmentLabel);
			this.Controls.Add(this.ItemNameLabel);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.ItemNameTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TitleLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu1;
			this.Name = "QuickItemAdd";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion


		#region Show Dialog Method
		/// <summary>
		/// Shows the dialog modally and throws UserCancelledException unless OK was pressed.
		/// Otherwise it returns the row found by ItemNum in the constructor, with its edits
		/// committed.
		/// </summary>
		public static PocketInventoryDataSet.Mobile_InventoryRow ShowForm(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem)
		{
			// Each call runs the constructor, which reloads the Departments rows in the caller's
			// dataset.
			using (QuickItemAdd quickItemAdd = new QuickItemAdd(pocketInventoryDataSet, inventoryItem))
			{
				FormController.Instance.ShowDialog(quickItemAdd);

				// Cancel undoes the bound text box edits already pushed into the row, then throws.
				// On OK, the department selected in the combo box is copied onto the row, and
				// EndEdit commits the bound text box edits.
				if (!quickItemAdd.Successful)
				{
					// Rolls back the pending edits on the current row before the exception leaves
					// the method.
					quickItemAdd.mobileInventoryBindingSource.CancelEdit();
					throw new UserCancelledException();
				}

				((PocketInventoryDataSet.Mobile_InventoryRow)((DataRowView)quickItemAdd.mobileInventoryBindingSource.Current).Row).Dept_ID =
						((PocketInventoryDataSet.DepartmentsRow)((DataRowView)quickItemAdd.departmentsBindingSource.Current).Row).Dept_ID;

				((DataRowView)quickItemAdd.mobileInventoryBindingSource.Current).Row.EndEdit();

				// Returns the row the binding source is positioned on, which is the row Find
				// located in the caller's table.
				return (PocketInventoryDataSet.Mobile_InventoryRow)((DataRowView)quickItemAdd.mobileInventoryBindingSource.Current).Row;
			}
		}
		#endregion

		#region Constructor
		private QuickItemAdd(PocketInventoryDataSet pocketInventoryDataSet, PocketInventoryDataSet.Mobile_InventoryRow inventoryItem)
		{
			// The designer code binds everything to its own empty dataset first; the lines below
			// rebind to the caller's data.
			InitializeComponent();
			// Mono's Binding constructors drop formattingEnabled; without it, text that does not parse throws out of TextChanged.
			CostTextBox.DataBindings["Text"].FormattingEnabled = true;
			PriceTextBox.DataBindings["Text"].FormattingEnabled = true;

			// The connection string must be set before the fill. Only departments for the
			// configured store are loaded, and ClearBeforeFill replaces any rows already in
			// Departments.
			departmentsTableAdapter.Connection.ConnectionString = Settings.Instance.LocalConnectionString;
			// Fills the caller's Departments table, which the combo box lists after the rebinding
			// below.
			departmentsTableAdapter.FillByStoreID(pocketInventoryDataSet.Departments, Settings.Instance.StoreID);

			// Replaces the designer-created dataset with the caller's, so edits land in the
			// caller's Mobile_Inventory row.
			this.pocketInventoryDataSet = pocketInventoryDataSet;

			// DataMember keeps its designer value, Mobile_Inventory, so this points the item
			// bindings at the caller's table.
			mobileInventoryBindingSource.DataSource = pocketInventoryDataSet;
			
			// DataMember is set again after DataSource so the list resolves against the new
			// dataset.
			departmentsBindingSource.DataSource = pocketInventoryDataSet;
			departmentsBindingSource.DataMember = "Departments";

			// Positions the bindings on the row whose ItemNum matches inventoryItem. That row must
			// already be in the caller's Mobile_Inventory table.
			mobileInventoryBindingSource.Position = mobileInventoryBindingSource.Find("ItemNum", inventoryItem.ItemNum);
		} 
		#endregion Constructor

		#region Successful
		/// <summary>
		/// Stays false unless OK is pressed, so closing the dialog any other way counts as a
		/// cancel.
		/// </summary>
		private bool m_Successful = false;
		/// <summary>
		/// ShowForm reads this once the dialog has closed to choose between committing and
		/// cancelling.
		/// </summary>
		public bool Successful
		{
			get { return m_Successful; }
		}
		#endregion

		#region Events
		private void OKButton_Click(object sender, EventArgs e)
		{
			m_Successful = true;
			Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			// Set explicitly so a Cancel press always leads ShowForm to roll back the row.
			m_Successful = false;
			Close();
		}
		#endregion
	}
}
