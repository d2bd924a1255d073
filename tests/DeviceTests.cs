/*
 * Drives the scanner library's decode control through a scan file named by an environment
 * variable. The tests check a blocking scan, the no-barcode result, double-byte text typed in
 * keystroke mode, and that the radio manager can enable the 802.11 radio.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Honeywell.DataCollection.Decoding;
using Honeywell.DataCollection.WinCE.Decoding;
using Honeywell.WinCE.Network.RadioMgr;
using Xunit;

namespace PocketInventory.Tests
{
    /// <summary>
    /// The collection keeps these tests from running in parallel with each other, since each
    /// rewrites the process-wide POCKETINVENTORY_SCAN_FILE variable.
    /// </summary>
    [Collection("Scanner")]
    public class DeviceTests
    {
        /// <summary>
        /// Writes the text to a fresh temp file, points the variable at it and scans once with no
        /// trigger key. It returns the last DecodeEvent result, or an empty DecodeMsg if no event
        /// is raised. setUp runs before the event is wired, so it can adjust the control first.
        /// </summary>
        private static DecodeBase.DecodeMsg Scan(string fileContent, Encoding encoding = null, Action<DecodeControl> setUp = null)
        {
            string scanFile = Path.GetTempFileName();
            // With no encoding given, UTF-8 without a byte-order mark is used, so the file holds
            // only the text's bytes.
            File.WriteAllText(scanFile, fileContent, encoding ?? new UTF8Encoding(false));
            Environment.SetEnvironmentVariable("POCKETINVENTORY_SCAN_FILE", scanFile);
            DecodeBase.DecodeMsg decoded = new DecodeBase.DecodeMsg();
            using (DecodeControl control = new DecodeControl())
            {
                control.TriggerKey = TriggerKeyEnum.TK_NONE;
                if (setUp != null) setUp(control);
                control.DecodeEvent += (sender, e) => decoded = e.DecodeResults;
                control.ScanBarcode();
            }
            return decoded;
        }

        [Fact]
        public void BlockingScanRaisesTheBarcodeOfTheScanFile()
        {
            // Only the first line is decoded, and nLength 12 is the length of that barcode.
            DecodeBase.DecodeMsg decoded = Scan("012345678905\n4011\n");
            Assert.Equal(Result.RESULT_SUCCESS, decoded.rResult);
            Assert.Equal("012345678905", decoded.pchMessage);
            Assert.Equal(12, decoded.nLength);
        }

        [Fact]
        public void BlockingScanWithNoBarcodeRaisesNoDecode()
        {
            DecodeBase.DecodeMsg decoded = Scan("");
            Assert.Equal(Result.RESULT_ERR_NODECODE, decoded.rResult);
        }

        [Fact]
        public void KeystrokeModeTypesADoubleByteScan()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // The Japanese UI culture is set for the double-byte scan and restored in finally, so
            // later tests on this thread keep their culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            try
            {
                // The keystrokes go to a window handle, as SetVKWindow finds one on the device.
                DecodeBase.DecodeMsg decoded = Scan("\u5728\u5eab\n", Encoding.GetEncoding(932), control =>
                {
                    control.VirtualKeyMode = true;
                    typeof(DecodeBase).GetField("pVkDest", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, (IntPtr)1);
                });
                Assert.Equal("\u5728\u5eab", decoded.pchMessage);
                // nLength counts bytes: two characters of two bytes each in code page 932 give 4.
                Assert.Equal(4, decoded.nLength);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void RadioManagerReachesTheRadio()
        {
            using (RadioManager radio = new RadioManager())
            {
                Assert.True(radio.Enable80211Radio(true));
            }
        }
    }
}
