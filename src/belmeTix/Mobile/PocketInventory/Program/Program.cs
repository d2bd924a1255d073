using System;
using System.Reflection;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.GUIFramework;
using belmeTix.Mobile.GUIFramework.Forms;
using belmeTix.Mobile.PocketInventory.Program.Forms;
using belmeTix.Mobile.Synchronization;
using Ninject.Core;

namespace belmeTix.Mobile.PocketInventory.Program
{
    public class Program
    {
        [STAThread]
        static void Main()
        {
            Settings settings = Settings.Instance;
            log4net.Config.BasicConfigurator.Configure();
            Ioc.Container = new StandardKernel(new StandardModule());
            BarcodeScannerForm.barcodeScanner = new belmeTix.Mobile.BarcodeScanner.BarcodeScanner();
            SynchronizationSetup synchronizationSetup = SynchronizationSetup.Instance;
            SessionResetter sessionResetter = SessionResetter.Instance;
            DemoSessionResetter demoSessionResetter = DemoSessionResetter.Instance;
            Application.AddMessageFilter(new UserActivityFilter());

            LoginScreen loginScreen = new LoginScreen();
            FormController.Instance.Initialize(loginScreen);
            Application.Run(loginScreen);
        }

        public static string GetBuildVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Signing in needs the employees of the local database; until the first synchronization
        /// has made it, the main menu opens at once so that the user can synchronize.
        /// </summary>
        public static bool RequireLogin()
        {
            return Settings.Instance.LocalDatabaseExists;
        }

        /// <summary>
        /// Tells the session resetters of each key press and tap.
        /// </summary>
        private class UserActivityFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100;
            private const int WM_LBUTTONDOWN = 0x201;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_KEYDOWN || m.Msg == WM_LBUTTONDOWN)
                {
                    UserActivityNotification.RaiseUserActive();
                }
                return false;
            }
        }
    }
}
