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
    }
}
