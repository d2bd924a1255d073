// Stand-in for Microsoft.WindowsCE.Forms (the .NET Compact Framework's window messages): the
// members the device folders call. A message sent to a window handle reaches the MessageWindow
// that owns it.
using System;
using System.Collections.Generic;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        public IntPtr HWnd;
        public int Msg;
        public IntPtr WParam;
        public IntPtr LParam;

        public static Message Create(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            Message m = new Message();
            m.HWnd = hWnd;
            m.Msg = msg;
            m.WParam = wparam;
            m.LParam = lparam;
            return m;
        }
    }

    public class MessageWindow : IDisposable
    {
        private static readonly Dictionary<IntPtr, MessageWindow> windows = new Dictionary<IntPtr, MessageWindow>();
        private static int nextHandle = 0x1000;

        public MessageWindow()
        {
            lock (windows)
            {
                Hwnd = (IntPtr)nextHandle++;
                windows[Hwnd] = this;
            }
        }

        public IntPtr Hwnd { get; private set; }

        protected virtual void WndProc(ref Message m)
        {
        }

        /// <summary>
        /// Only windows created by this stub receive messages here, and any other handle is
        /// silently dropped, unlike the Compact Framework, which sends to any window.
        /// </summary>
        public static void SendMessage(ref Message m)
        {
            MessageWindow target;
            lock (windows)
            {
                windows.TryGetValue(m.HWnd, out target);
            }
            if (target != null)
            {
                target.WndProc(ref m);
            }
        }

        public void Dispose()
        {
            lock (windows)
            {
                windows.Remove(Hwnd);
            }
        }
    }
}
