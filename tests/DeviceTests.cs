using System;
using System.IO;
using Honeywell.DataCollection.Decoding;
using Honeywell.DataCollection.WinCE.Decoding;
using Honeywell.WinCE.Network.RadioMgr;
using Xunit;

namespace PocketInventory.Tests
{
    [Collection("Scanner")]
    public class DeviceTests
    {
        private static DecodeBase.DecodeMsg Scan(string fileContent)
        {
            string scanFile = Path.GetTempFileName();
            File.WriteAllText(scanFile, fileContent);
            Environment.SetEnvironmentVariable("POCKETINVENTORY_SCAN_FILE", scanFile);
            DecodeBase.DecodeMsg decoded = new DecodeBase.DecodeMsg();
            using (DecodeControl control = new DecodeControl())
            {
                control.TriggerKey = TriggerKeyEnum.TK_NONE;
                control.DecodeEvent += (sender, e) => decoded = e.DecodeResults;
                control.ScanBarcode();
            }
            return decoded;
        }

        [Fact]
        public void BlockingScanRaisesTheBarcodeOfTheScanFile()
        {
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
        public void RadioManagerReachesTheRadio()
        {
            using (RadioManager radio = new RadioManager())
            {
                Assert.True(radio.Enable80211Radio(true));
            }
        }
    }
}
