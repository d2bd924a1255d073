namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// Values of Settings.SyncStatusForRDA; a failed RDA push or pull sets 1.
    /// </summary>
    public enum ApplicationSyncStatus
    {
        NeverSynchronizedWithPC = 1
    }
}
