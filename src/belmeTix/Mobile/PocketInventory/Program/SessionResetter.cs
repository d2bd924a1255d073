/*
 * Logs the user out after an idle period by closing all forms when a one-shot timer expires or the
 * session ends. A lazily created singleton arms the timer on construction and re-arms it on each
 * user-activity event, but only while the user is on the menu screen, the local data source file
 * exists and idle logout is enabled; otherwise it stops the timer. Demo mode skips all of this
 * setup.
 */
using System;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Enumerations;
using belmeTix.Mobile.GUIFramework;
using System.IO;

namespace belmeTix.Mobile.PocketInventory.Program
{
    class SessionResetter
    {
        private static SessionResetter _instance;
        private System.Threading.Timer _myTimer;
        /// <summary>
        /// Holds 0 when no reset is running and 1 while one is; the finally block sets it back to
        /// 0.
        /// </summary>
        private int resetting = 0;

        public static SessionResetter Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SessionResetter();
                }

                return _instance;
            }
        }


        private System.Threading.Timer MyTimer
        {
            get { return _myTimer; }
            set { _myTimer = value; }
        }

        private SessionResetter()
        {
            if (Settings.Instance.DemoMode) return;

            // Created disarmed, with due time and period both infinite, so it fires only after
            // StartTimer sets a due time.
            MyTimer = new System.Threading.Timer(Timer_Callback, null,
                                                                 System.Threading.Timeout.Infinite,
                                                                 System.Threading.Timeout.Infinite);
            MobiNotification.SessionEnded += MobiNotification_SessionEnded;

            UserActivityNotification.UserActive += UserActivityNotification_UserActive;
            StartTimer();
        }

        /// <summary>
        /// Each activity pushes the deadline back by the full timeout, because Change replaces any
        /// pending due time.
        /// </summary>
        void UserActivityNotification_UserActive(object sender, EventArgs e)
        {
            StartTimer();
        }

        void MobiNotification_SessionEnded(object sender, EventArgs e)
        {
            Timer_Callback(null);
        }

        private void Timer_Callback(object state)
        {
            // The conditions are checked again when the callback runs, so an expiry that arrives
            // after the user leaves the menu screen does nothing.
            if (Settings.Instance.IsUserOnMenuScreen
                && File.Exists(Settings.Instance.LocalDataSource)
                && Settings.Instance.IsIdleLogoutEnabled)
            {
                // Prevents a second CloseAll while one is running, such as session end arriving
                // during an expiry; the check and the claim are one step.
                if (System.Threading.Interlocked.CompareExchange(ref resetting, 1, 0) != 0) return;

                try
                {
                    // When a session end triggers the reset, this also cancels a pending expiry.
                    StopTimer();
                    FormController.Instance.CloseAll();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                finally
                {
                    System.Threading.Interlocked.Decrement(ref resetting);
                }
            }
        }

        public void StartTimer()
        {
            if (Settings.Instance.IsUserOnMenuScreen
                && File.Exists(Settings.Instance.LocalDataSource)
                && Settings.Instance.IsIdleLogoutEnabled)
            {
                // An infinite period makes the timer fire once; an IdleTimeout of 5 gives 300000
                // ms.
                MyTimer.Change(ConvertMinutesToMilliseconds(Settings.Instance.IdleTimeout),
                               System.Threading.Timeout.Infinite);
            }
            else
            {
                StopTimer();
            }
        }

        private static int ConvertMinutesToMilliseconds(double minutes)
        {
            // An input of 2.5 minutes gives 150000 ms; Convert.ToInt32 rounds fractional
            // milliseconds and throws OverflowException above Int32.MaxValue.
            return Convert.ToInt32(TimeSpan.FromMinutes(minutes).TotalMilliseconds);
        }

        public void StopTimer()
        {
            MyTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

    }
}
