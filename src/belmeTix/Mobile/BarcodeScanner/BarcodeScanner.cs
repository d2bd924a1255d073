using System;
using System.Windows.Forms;
using Honeywell.DataCollection.Decoding;
using Honeywell.DataCollection.WinCE.Decoding;

namespace belmeTix.Mobile.BarcodeScanner
{
    public class BarcodeScanEventArgs : EventArgs
    {
        private readonly string data;

        public BarcodeScanEventArgs(string data)
        {
            this.data = data;
        }

        /// <summary>The decoded barcode.</summary>
        public string Data
        {
            get { return data; }
        }
    }

    /// <summary>
    /// The program's scanner, over the device's decoder. While reading and enabled, ScanBarcode
    /// runs one decode, and a barcode it reads is raised as BarcodeScan.
    /// </summary>
    public class BarcodeScanner : IDisposable
    {
        public delegate void BarcodeScanEventHandler(object sender, BarcodeScanEventArgs e);

        public event BarcodeScanEventHandler BarcodeScan;

        private readonly DecodeControl decoder = new DecodeControl();
        private bool reading;
        private bool scannerEnabled = true;

        public BarcodeScanner()
        {
            // The form's key handling starts and cancels scans, so the decoder waits on no key.
            decoder.TriggerKey = TriggerKeyEnum.TK_NONE;
            decoder.DecodeEvent += new DecodeBase.DecodeEventHandler(Decoder_DecodeEvent);
        }

        /// <summary>
        /// The key the device's scan trigger sends. Off the device there is no trigger, and F9
        /// stands in for it.
        /// </summary>
        public Keys ScanKey
        {
            get { return Environment.OSVersion.Platform == PlatformID.WinCE ? (Keys)TriggerKeyEnum.TK_ONSCAN : Keys.F9; }
        }

        public bool ScannerEnabled
        {
            get { return scannerEnabled; }
            set { scannerEnabled = value; }
        }

        /// <summary>
        /// Starts taking scans. Each scan is one decode: a held trigger key is not watched here,
        /// so continuous reading is not offered.
        /// </summary>
        public void StartRead(bool continuous)
        {
            reading = true;
        }

        public void StopRead()
        {
            reading = false;
        }

        public void ScanBarcode()
        {
            if (reading && scannerEnabled)
            {
                decoder.ScanBarcode();
            }
        }

        public void CancelScanBarcode()
        {
            decoder.CancelScanBarcode();
        }

        private void Decoder_DecodeEvent(object sender, DecodeBase.DecodeEventArgs e)
        {
            if (e.DecodeResults.rResult != Result.RESULT_SUCCESS || BarcodeScan == null)
            {
                return;
            }
            BarcodeScanEventArgs args = new BarcodeScanEventArgs(e.DecodeResults.pchMessage);
            // A screen under a dialog is disabled, and so not in front, even where the windowing
            // system has not told it so and it is still subscribed.
            foreach (BarcodeScanEventHandler handler in BarcodeScan.GetInvocationList())
            {
                Control screen = handler.Target as Control;
                if (screen == null || screen.Enabled)
                {
                    handler(this, args);
                }
            }
        }

        public void Dispose()
        {
            decoder.Dispose();
        }
    }
}
