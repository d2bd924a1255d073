// Stand-in for the Honeywell SDK's Honeywell.DataCollection.WinCE.Common assembly: the message
// handler interface, the message window, the Win32 calls, LEDs, sounds and key sending that the
// decoding folder calls. There is no device here: LEDs and sounds do nothing, and no trigger key
// is ever held down.
using System;
using Microsoft.WindowsCE.Forms;

namespace Honeywell.DataCollection.WinCE.Common
{
    public interface IPdtMsgHandler
    {
        void OnMsgReceived(Message msg);
    }

    /// <summary>A message window that hands what it receives to its handler.</summary>
    public class LocalMsgWindow : MessageWindow
    {
        private readonly IPdtMsgHandler handler;

        public LocalMsgWindow(IPdtMsgHandler handler)
        {
            this.handler = handler;
        }

        public void Register(WinAPI.HotkeyID id, Enum key)
        {
        }

        public void Unregister()
        {
        }

        protected override void WndProc(ref Message m)
        {
            if (handler != null)
            {
                handler.OnMsgReceived(m);
            }
        }
    }

    public static class WinAPI
    {
        public enum HotkeyID
        {
            IDHOT_DECODE = 0xC500
        }

        public static short GetAsyncKeyState(int key)
        {
            return 0;
        }

        public static IntPtr GetForegroundWindow()
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetWindowHandle(string className, string title)
        {
            return IntPtr.Zero;
        }

        public static void keybd_event(byte key, byte scan, int flags, ref IntPtr extraInfo)
        {
        }
    }

    public static class UtilMethods
    {
        public enum LedSelect
        {
        }

        public enum LedFlags
        {
        }

        public static void SetLedStatus(LedSelect led, LedFlags flags)
        {
        }

        public static void PlaySound(string file)
        {
        }
    }

    /// <summary>Types characters into the control that has the focus.</summary>
    public class SendKeys
    {
        public void SendVirtualKeys(char c)
        {
            string key = "+^%~(){}[]".IndexOf(c) >= 0 ? "{" + c + "}" : c.ToString();
            System.Windows.Forms.SendKeys.SendWait(key);
        }
    }
}
