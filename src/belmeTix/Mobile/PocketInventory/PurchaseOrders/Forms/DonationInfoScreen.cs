/*
 * A donation version of the general info screen that restyles inherited controls and hides the
 * vendor picker. Its AddItems override opens the donation inventory form modally with the entered
 * reference number, then closes itself. Failures are logged and shown in a message box.
 */
using System ;
using System.Drawing ;
using System.Windows.Forms ;

using log4net ;

using belmeTix.Mobile.GUIFramework ;
using belmeTix.Mobile.PocketInventory.InventoryTaking.DonationInventory ;


namespace belmeTix.Mobile.PocketInventory.PurchaseOrders.Forms
{
	/// <summary>
	/// Summary description for DonationInfoScreen.
	/// </summary>
	public class DonationInfoScreen : GeneralInfoScreen
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override ILog CreateLogger()
		{
			// Entries go to the logger named for DSDInfoScreen.
			return LogManager.GetLogger( typeof ( DSDInfoScreen ) ) ;
		}

		public DonationInfoScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Opens the donation inventory form for the entered reference number.
		/// </summary>
		protected override void AddItems()
		{
			try 
			{
				DonationInventory di = FormController.Instance.CreateForm< belmeTix.Mobile.PocketInventory.InventoryTaking.DonationInventory.DonationInventory >() ;
				// The number mapper and reference number are set before ShowDialog so the
				// inventory form has them when shown.
				di.NumberMapper = CreateItemNumberMapper() ;
				di.referenceNumber = ReferenceNumberTextBox.Text ;

				// This blocks until the inventory form closes, and only then does this screen
				// close.
				FormController.Instance.ShowDialog( di ) ;

				// Close this form.
				this.Close() ;
			}
			catch( ArgumentException argEx )
			{
				log.Error( "AddItems", argEx ) ;
				MessageBox.Show( argEx.Message ) ;
			}
			catch( NullReferenceException nullRefEx )
			{
				// A null reference anywhere in the try is reported as no inventory selected.
				log.Error( "AddItems", nullRefEx ) ;
				MessageBox.Show( "No inventory is currently selected." ) ;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The components field starts as null, and InitializeComponent here does not
				// assign it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Base disposal runs whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// VendorComboBox
			// 
			this.VendorComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.VendorComboBox.Visible = false;
			// 
			// VendorLabel
			// 
			this.VendorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.VendorLabel.Visible = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			// 
			// ReferenceNumberTextBox
			// 
			this.ReferenceNumberTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.ReferenceNumberTextBox.Size = new System.Drawing.Size(139, 21);
			// 
			// AddItemsButton
			// 
			this.AddItemsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// CancelButton
			// 
			this.CancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// TitleLabel
			// 
			this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.TitleLabel.Size = new System.Drawing.Size(240, 20);
			this.TitleLabel.Text = "Donation Inventory";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Text = "Type of Items";
			// 
			// EitherRadioButton
			// 
			this.EitherRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// StaleRadioButton
			// 
			this.StaleRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// FreshRadioButton
			// 
			this.FreshRadioButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// KeyboardPopupButton
			// 
			this.KeyboardPopupButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			// 
			// DistributorNameTextBox
			// 
			this.DistributorNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PurchaseOrderBindingSource, "Distributor", true));
			this.DistributorNameTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.DistributorNameTextBox.MaxLength = 50;
			this.DistributorNameTextBox.Size = new System.Drawing.Size(234, 21);
			// 
			// DonationInfoScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "DonationInfoScreen";
			this.Text = "DSDInfoScreen";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.PurchaseOrderBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pocketInventoryDataSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
