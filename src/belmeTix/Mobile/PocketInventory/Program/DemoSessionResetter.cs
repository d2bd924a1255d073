/*
 * In demo mode, restores the working database from a demo copy after a period of inactivity or
 * when a session ends. A single lazily created instance owns a one-shot timer: user activity
 * re-arms it, and a session end runs the reset pass at once. Each pass skips the copy if the data
 * already looks reset; otherwise it closes all forms and copies the demo file over the working
 * one. The timer is re-armed afterward.
 */
using System;
using System.IO;
using System.Threading;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.GUIFramework;
using Timer = System.Threading.Timer;

namespace belmeTix.Mobile.PocketInventory.Program
{
    public class DemoSessionResetter
    {
        private static DemoSessionResetter _instance;

        public static DemoSessionResetter Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DemoSessionResetter();
                }

                return _instance;
            }
        }

        private Timer _myTimer;

        private Timer MyTimer
        {
            get { return _myTimer; }
            set { _myTimer = value; }
        }

        private DemoSessionResetter()
        {
            // Outside demo mode no timer is created and no handlers are attached, so the instance
            // stays inert.
            if (!Settings.Instance.DemoMode)
            {
                return;
            }
 
            // Created disarmed; with an infinite period, each arming fires only once.
            MyTimer = new Timer(Timer_Callback, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            MobiNotification.SessionEnded += MobiNotification_SessionEnded;
            UserActivityNotification.UserActive += UserActivityNotification_UserActive;
            StartTimer();
        }

        void UserActivityNotification_UserActive(object sender, EventArgs e)
        {
            StartTimer();
        }

        void MobiNotification_SessionEnded(object sender, EventArgs e)
        {
            // Runs a reset pass immediately instead of waiting for the timeout.
            Timer_Callback(null);
        }

        private bool IsReset()
        {
            FileInfo demoDbFile = new FileInfo(@"\Program Files\PocketInventory\" + "PocketInventory.demo.sdf");
            FileInfo currentDbFile = new FileInfo(@"\Program Files\PocketInventory\" + "PocketInventory.sdf");

            // Counts as reset when only one form is open and both database files share a
            // last-write time, so no close or copy is needed.
            return FormController.Instance.FormCount == 1
                && demoDbFile.LastWriteTime == currentDbFile.LastWriteTime;
        }

        private void StartTimer()
        {
            // Calling this again pushes the deadline back, so each user activity restarts the
            // countdown.
            MyTimer.Change(Settings.Instance.DemoModeTimeout, System.Threading.Timeout.Infinite);
        }

        private void StopTimer()
        {
            MyTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        private void Timer_Callback(object state)
        {
            // Nonzero while a pass runs; a second trigger returns without work. The check and the
            // claim are one step.
            if (Interlocked.CompareExchange(ref resetting, 1, 0) != 0)
                return;

            try
            {
                if (IsReset())
                {
                    StartTimer();
                    return;
                }

                // Disarms the timer so it cannot fire while forms close and the file is copied.
                StopTimer();
                FormController.Instance.CloseAll();
                File.Copy(@"\Program Files\PocketInventory\" + "PocketInventory.demo.sdf", @"\Program Files\PocketInventory\" + "PocketInventory.sdf", true);
                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                // Re-arms after every pass, including failed ones.
                StartTimer();
                Interlocked.Decrement(ref resetting);
            }
        }

        /// <summary>
        /// 0 while idle and 1 while a pass runs.
        /// </summary>
        private int resetting = 0;
    }
}
