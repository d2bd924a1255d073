using System;

namespace belmeTix.Mobile.GUIFramework
{
    /// <summary>
    /// Raised when the signed-in session ends, when the user leaves the main menu.
    /// </summary>
    public static class MobiNotification
    {
        public static event EventHandler SessionEnded;

        public static void RaiseSessionEnded()
        {
            EventHandler handler = SessionEnded;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Raised on each key press and tap of the user.
    /// </summary>
    public static class UserActivityNotification
    {
        public static event EventHandler UserActive;

        public static void RaiseUserActive()
        {
            EventHandler handler = UserActive;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }
    }
}
