/*
 * Extends the barcode scanner base form with a data grid plus Change and Remove buttons laid out
 * beneath the inherited search panel and title label, and restyles those inherited controls. Apart
 * from layout, it supplies a logger for its own type and disposes its component container.
 */
using System;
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
	/// Summary description for BarCodeScannerWithGrid.
	/// </summary>
	public class BarCodeScannerWithGrid : BarCodeScannerBaseForm
	{
		/// <summary>
		/// Protected so derived forms can bind data to it and restyle it; the designer places it at
		/// y 57, above the button row at y 263.
		/// </summary>
		protected System.Windows.Forms.DataGrid SearchGrid;
		protected System.Windows.Forms.Button RemoveButton;
		protected System.Windows.Forms.Button ChangeButton;

		/// <summary>
		/// Tags log output with this form's type; derived forms override it again.
		/// </summary>
		protected override log4net.ILog CreateLogger()
		{
			return log4net.LogManager.GetLogger(typeof(BarCodeScannerWithGrid));
		}

		private System.ComponentModel.IContainer components = null;

		public BarCodeScannerWithGrid()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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
			// Base disposal runs whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SearchGrid = new System.Windows.Forms.DataGrid();
			this.RemoveButton = new System.Windows.Forms.Button();
			this.ChangeButton = new System.Windows.Forms.Button();
			this.SearchPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// SearchText
			// 
			this.SearchText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.SearchText.Size = new System.Drawing.Size(149, 21);
			// 
			// SearchButton
			// 
			this.SearchButton.BackColor = System.Drawing.SystemColors.HighlightText;
			this.SearchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// TitleLabel
			// 
			this.TitleLabel.BackColor = System.Drawing.SystemColors.Highlight;
			this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			// 
			// SearchGrid
			// 
			this.SearchGrid.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.SearchGrid.Location = new System.Drawing.Point(0, 57);
			this.SearchGrid.Name = "SearchGrid";
			this.SearchGrid.Size = new System.Drawing.Size(240, 200);
			this.SearchGrid.TabIndex = 2;
			// 
			// RemoveButton
			// 
			this.RemoveButton.Location = new System.Drawing.Point(165, 263);
			this.RemoveButton.Name = "RemoveButton";
			this.RemoveButton.Size = new System.Drawing.Size(72, 20);
			this.RemoveButton.TabIndex = 3;
			this.RemoveButton.Text = "Remove";
			// 
			// ChangeButton
			// 
			this.ChangeButton.Location = new System.Drawing.Point(3, 263);
			this.ChangeButton.Name = "ChangeButton";
			this.ChangeButton.Size = new System.Drawing.Size(72, 20);
			this.ChangeButton.TabIndex = 4;
			this.ChangeButton.Text = "Change";
			// 
			// BarCodeScannerWithGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.ChangeButton);
			this.Controls.Add(this.SearchGrid);
			this.Controls.Add(this.RemoveButton);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "BarCodeScannerWithGrid";
			this.Text = "BarCodeScannerWithGrid";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.SearchPanel, 0);
			this.Controls.SetChildIndex(this.TitleLabel, 0);
			this.Controls.SetChildIndex(this.RemoveButton, 0);
			this.Controls.SetChildIndex(this.SearchGrid, 0);
			this.Controls.SetChildIndex(this.ChangeButton, 0);
			this.SearchPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
