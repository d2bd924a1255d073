using System;
using System.Windows.Forms;
using System.Drawing;
using belmeTix.Mobile.BarcodeScanner;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	/// <summary>
	/// Summary description for BarcodeScannerForm.
	/// </summary>
	public class BarcodeScannerForm : StackForm
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Static, so every scanner form shares one scanner. While it is null, all scan-key and
		/// subscription handling is skipped.
		/// </summary>
		private static BarcodeScanner.BarcodeScanner m_BarcodeScanner = null;
		/// <summary>
		/// Per-instance flag so that repeated Activated or Deactivate events never call StartRead
		/// twice or attach the handler twice.
		/// </summary>
		private bool SubscribedToBarcodeScanner = false;

		#region Hardware/Real Barcode Scanner Methods
		public static BarcodeScanner.BarcodeScanner barcodeScanner
		{
			get { return m_BarcodeScanner; }
			set { m_BarcodeScanner = value; }
		}

		private void RealBarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
		{
			// Scan events may arrive off the UI thread, so they are marshalled first. Overrides of
			// BarcodeScanner_BarcodeScan can then touch controls directly.
			if (InvokeRequired)
				this.Invoke(new BarcodeScanner.BarcodeScanner.BarcodeScanEventHandler(BarcodeScanner_BarcodeScan), new object[] { sender, e });
			else
				BarcodeScanner_BarcodeScan(sender, e);
		}
		#endregion

		#region Constructors / Destructor
		public BarcodeScannerForm()
			: base()
		{
			InitializeComponent();
		}

		protected override log4net.ILog CreateLogger()
		{
			return log4net.LogManager.GetLogger(typeof(BarcodeScannerForm));
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Does nothing by default. Subclasses override it to react to a scan, and it is reached
		/// only while this form is subscribed.
		/// </summary>
		protected virtual void BarcodeScanner_BarcodeScan(object sender, BarcodeScanEventArgs e)
		{
		}

		/// <summary>
		/// Activated subscribes and Deactivate unsubscribes, so scans reach only the foreground
		/// screen.
		/// </summary>
		protected virtual void BarCodeScannerBaseForm_Activated(object sender, EventArgs e)
		{
			try
			{
				SubscribeToBarcodeScanner();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}

		protected virtual void BarCodeScannerBaseForm_Deactivate(object sender, EventArgs e)
		{
			try
			{
				UnSubscribeToBarcodeScanner();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}

		private void SubscribeToBarcodeScanner()
		{
			//if barcode scanner is available, and already not subscribed then subscribe to the 
			//barcode scanner event else do nothing
			if ((barcodeScanner != null) && (!SubscribedToBarcodeScanner))
			{
				barcodeScanner.StartRead(false);
				barcodeScanner.BarcodeScan += new BarcodeScanner.BarcodeScanner.BarcodeScanEventHandler(RealBarcodeScanner_BarcodeScan);
				SubscribedToBarcodeScanner = true;
			}
		}

		private void UnSubscribeToBarcodeScanner()
		{
			//if barcode scanner is available, and already subscribed then unsubscribe to the 
			//barcode scanner event else do nothing
			if ((barcodeScanner != null) && (SubscribedToBarcodeScanner))
			{
				barcodeScanner.StopRead();
				// Removing a freshly created delegate works because delegates compare equal on
				// target and method.
				barcodeScanner.BarcodeScan -= new BarcodeScanner.BarcodeScanner.BarcodeScanEventHandler(RealBarcodeScanner_BarcodeScan);
				SubscribedToBarcodeScanner = false;
			}
		}
		#endregion

		#region Synchronization Methods
		protected override void StartSynchronization()
		{
			base.StartSynchronization();
		}

		protected override void EndSynchronization()
		{
			base.EndSynchronization();
		}
		#endregion

		#region Scan Barcode Key_Up
		private void BarcodeScannerForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// KeyPreview is on, so the form sees the scan key before the focused control. Key
				// down starts a scan and key up cancels it, so the scan runs only while the key is
				// held.
				if ((barcodeScanner != null) && (e.KeyCode == barcodeScanner.ScanKey))
				{
					barcodeScanner.CancelScanBarcode();
					//swallow this KeyUp event so it doesn't get to the underlying form.
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Scan Barcode Key_Down
		private void BarcodeScannerForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if ((barcodeScanner != null) && (e.KeyCode == barcodeScanner.ScanKey))
				{
					barcodeScanner.ScanBarcode();
					//swallow this KeyDown event so it doesn't get to the underlying form.
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();

			//
			// BarcodeScannerForm
			//
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoScroll = true;
			ClientSize = new System.Drawing.Size(240, 294);
			ControlBox = false;
			KeyPreview = true;
			Location = new System.Drawing.Point(0, 0);
			MinimizeBox = false;
			Name = "BarcodeScannerForm";
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
			Deactivate += new EventHandler(BarCodeScannerBaseForm_Deactivate);
			Activated += new EventHandler(BarCodeScannerBaseForm_Activated);
			KeyUp += new System.Windows.Forms.KeyEventHandler(BarcodeScannerForm_KeyUp);
			KeyDown += new System.Windows.Forms.KeyEventHandler(BarcodeScannerForm_KeyDown);

			ResumeLayout(false);
		}
		#endregion
	}
}
