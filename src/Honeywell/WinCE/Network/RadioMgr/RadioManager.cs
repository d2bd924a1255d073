/*
 * Turns the device's Wi-Fi and Bluetooth radios on or off through native calls in UnitAPI.dll, and
 * declares CoreDLL registry and event functions through P/Invoke. Each public Enable method passes
 * its flag to the matching native call and returns true whenever that call returns without
 * throwing. The Bluetooth path also waits one second when the native result is positive. A private
 * helper writes an integer value under a key below HKEY_LOCAL_MACHINE and creates the key if it
 * does not exist. Disposal follows the finalizer-plus-flag pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace Honeywell.WinCE.Network.RadioMgr
{
    public class RadioManager : IDisposable
    {
        private string m_adapterName = "SWLD246L1";
        string m_radioRegistryKey = @"System\CurrentControlSet\Control\Power\State";
        string m_bluetoothOnEventName = "BluetoothPowerOnEvent";
        string m_bluetoothOffEventName = "BluetoothPowerOffEvent";
        private const int keyRead = 131097;
        private const int keyWrite = 131078;

        /// <summary>
        /// Predefined root key handle values; the shown code reads only HKEY_LOCAL_MACHINE.
        /// </summary>
        enum HKEYS : uint
        {
            HKEY_CLASSES_ROOT = 0x80000000,
            HKEY_CURRENT_USER = 0x80000001,
            HKEY_LOCAL_MACHINE = 0x80000002,
            HKEY_USERS = 0x80000003,
            HKEY_PERFORMANCE_DATA = 0x80000004,
            HKEY_PERFORMANCE_TEXT = 0x80000050,
            HKEY_PERFORMANCE_NLSTEXT = 0x80000060,
            HKEY_CURRENT_CONFIG = 0x80000005
        }

        [DllImport("hhpWiFiApi.dll", SetLastError = true)]
        static extern int HHPSetRFAdapterName([In] String adapterName);

        [DllImport("UnitAPI.dll", SetLastError = true)]
        static extern int WLanTurnon(bool bON);

        [DllImport("CoreDLL.DLL", SetLastError = true)]
        extern static int RegCloseKey(IntPtr hKey);
        [DllImport("CoreDLL.DLL", SetLastError = true)]
        extern static int RegCreateKeyEx(IntPtr hKey,
            String lpSubKey,
            int Reserved,
            String lpClass,
            int dwOptions,
            int samDesired,
            IntPtr lpSecurityAttributes,
            ref IntPtr phkResult,
            ref int lpdwDisposition);

        [DllImport("CoreDLL.DLL", SetLastError = true)]
        extern static int RegSetValueEx(IntPtr hKey,
            String lpValueName,
            int Res1,
            int dwType,
            ref int nValue,
            int cbData);
        [DllImport("CoreDLL.DLL", SetLastError = true)]
        extern static IntPtr CreateEvent(IntPtr security, int bManualReset, int bInitialState, String eventName);

        [DllImport("UnitAPI.dll", SetLastError = true)]
        static extern int BTTurnon(bool bON);

        [DllImport("CoreDLL.DLL", SetLastError = true)]
        extern static IntPtr CloseHandle(IntPtr hHandle);

        public RadioManager()
        {

        }

        ~RadioManager()
        {
            // The finalizer passes false, so managed objects are not touched during garbage
            // collection.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose keeps the finalizer from running
            // Dispose a second time.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The guarded block does no work, so a call has the same effect every time.
            if (!this.disposed)
            {

            }
            disposed = true;
        }

        bool disposed = false;

        private bool SetRegistryKeyValue(string path, string valueName, int nValue)
        {
            bool bRet = false;
            try
            {
                // The unchecked cast turns 0x80000002 into the int -2147483646, which keeps the
                // bit pattern the native handle expects.
                IntPtr rootKey = new IntPtr(unchecked((int)HKEYS.HKEY_LOCAL_MACHINE));
                IntPtr hKey = IntPtr.Zero;
                int nDisp = 0;
                // RegCreateKeyEx opens the key or creates it; nDisp receives which of the two
                // happened, but nothing reads it.
                int nRet = RegCreateKeyEx(rootKey,
                        path,
                        0,
                        string.Empty,
                        0,
                        keyWrite,
                        IntPtr.Zero,
                        ref hKey,
                        ref nDisp);
                // A zero result means success, and only then is hKey valid and in need of closing.
                if (nRet == 0)
                {
                    // Writes the four bytes of nValue by reference; if this write fails, bRet
                    // stays false, but the key is still closed.
                    if (RegSetValueEx(
                        hKey,
                        valueName,
                        0,
                        4,
                        ref nValue,
                        sizeof(int)) == 0)
                        bRet = true;
                    RegCloseKey(hKey);
                }
            }
            catch (Exception ex)
            {
                // Rethrows, so callers get exceptions such as DllNotFoundException instead of a
                // false result.
                throw ex;
            }

            return bRet;
        }

        public bool Enable80211Radio(bool bEnable)
        {

            bool bRet = false;
            try
            {
                // The native return value is discarded, so a true result only means the call did
                // not throw.
                WLanTurnon(bEnable);
                bRet = true;
            }
            catch (Exception)
            {
                throw;

            }
            return bRet;
        }

        public bool EnableBluetoothRadio(bool bEnable)
        {
            bool bRet = false;
            try
            {
                int nRet = BTTurnon(bEnable);
                // Only a positive result from BTTurnon blocks the calling thread for 1000 ms; a
                // zero or negative result returns at once.
                if (nRet > 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                // The method returns true for every native result, including zero or negative
                // ones.
                bRet = true;
            }
            catch (Exception)
            {
                throw;

            }
            return bRet;
        }
    }
}
