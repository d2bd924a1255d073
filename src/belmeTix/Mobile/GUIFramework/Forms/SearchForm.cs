/*
 * Search form built on the grid scanner layout: it docks the grid to the bottom, hides Remove,
 * renames Change and the save and exit menu items to Select and Cancel, and adds a Search By menu
 * item. Callers pass a binding context and a binding source through SetData, which then feed the
 * grid, and saving does nothing here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using belmeTix.Mobile.BarcodeScanner;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Controls;
using belmeTix.Mobile.Data;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	/// <summary>
	/// Summary description for SearchForm.
	/// </summary>
	public class SearchForm : BarCodeScannerWithGrid
	{
		#region Controls

		protected BindingSource bindingSource;
		protected MenuItem searchByMenuItem;

		#endregion

		#region Logger
		protected override log4net.ILog CreateLogger()
		{
			return log4net.LogManager.GetLogger(typeof(SearchForm));
		}
		#endregion
		private System.ComponentModel.IContainer components = null;

		public SearchForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// A null argument keeps the form's current context or source, so with a null bindingSource
		/// the grid keeps whatever data source it already had.
		/// </summary>
		public virtual void SetData( BindingContext bindingContext, BindingSource bindingSource, PocketInventoryDataSet.Mobile_InventoryDataTable mobile_InventoryDataTable )
		{
			if (bindingContext != null)
				this.BindingContext = bindingContext;

			if (bindingSource != null)
				this.bindingSource = bindingSource;

			if (bindingSource != null)
				SearchGrid.DataSource = this.bindingSource;
		}

		/// <summary>
		/// Empty override, so the base form's save step does nothing on this form.
		/// </summary>
		protected override void SaveChanges()
		{
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchByMenuItem = new System.Windows.Forms.MenuItem();
			this.SearchPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// SearchGrid
			// 
			this.SearchGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.SearchGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.SearchGrid.Location = new System.Drawing.Point(0, 22);
			this.SearchGrid.RowHeadersVisible = false;
			this.SearchGrid.Size = new System.Drawing.Size(240, 235);
			// 
			// RemoveButton
			// 
			this.RemoveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.RemoveButton.Visible = false;
			// 
			// ChangeButton
			// 
			this.ChangeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.ChangeButton.Location = new System.Drawing.Point(165, 263);
			this.ChangeButton.Text = "Select";
			// 
			// SearchText
			// 
			this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.SearchText.Size = new System.Drawing.Size(149, 21);
			// 
			// SearchButton
			// 
			this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.searchByMenuItem);
			// 
			// SaveMenuItem
			// 
			this.SaveMenuItem.Text = "Select";
			// 
			// ExitMenuItem
			// 
			this.ExitMenuItem.Text = "Cancel";
			// 
			// TitleLabel
			// 
			this.TitleLabel.BackColor = System.Drawing.SystemColors.Highlight;
			this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.TitleLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TitleLabel.Text = "Search";
			// 
			// searchByMenuItem
			// 
			this.searchByMenuItem.Text = "Search By";
			// 
			// SearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimizeBox = false;
			this.Name = "SearchForm";
			this.Text = "SearchForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.SearchPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
