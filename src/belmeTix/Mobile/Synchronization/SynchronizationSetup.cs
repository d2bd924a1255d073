using System;

namespace belmeTix.Mobile.Synchronization
{
    public delegate void SynchronizationMethod();

    /// <summary>
    /// Tells the open screens when a synchronization starts and ends; a screen that can't allow
    /// one sets CancelSynchronization while it starts.
    /// </summary>
    public class SynchronizationSetup
    {
        private static SynchronizationSetup instance = new SynchronizationSetup();

        public static SynchronizationSetup Instance
        {
            get { return instance; }
        }

        public event EventHandler SynchronizationStarted;

        public event EventHandler SynchronizationEnded;

        private bool cancelSynchronization;

        public bool CancelSynchronization
        {
            get { return cancelSynchronization; }
            set { cancelSynchronization = value; }
        }

        /// <summary>
        /// Runs the synchronization unless a screen cancels it while it starts; answers whether it
        /// ran. The screens are told it ended either way, and an error is passed on.
        /// </summary>
        public bool Synchronize(SynchronizationMethod synchronize)
        {
            CancelSynchronization = false;
            if (SynchronizationStarted != null)
            {
                SynchronizationStarted(this, EventArgs.Empty);
            }
            try
            {
                if (CancelSynchronization)
                {
                    return false;
                }
                synchronize();
                return true;
            }
            finally
            {
                if (SynchronizationEnded != null)
                {
                    SynchronizationEnded(this, EventArgs.Empty);
                }
            }
        }
    }
}
