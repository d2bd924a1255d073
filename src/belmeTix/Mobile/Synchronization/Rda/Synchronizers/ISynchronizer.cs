/*
 * Operations each synchronizer exposes: pull, push, forced push, error handling, reporting.
 */
namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public interface ISynchronizer
    {
        void Pull();
        void Push();
        void HandlePushError();
        void ForcePush();
        string PushErrorReport();
    }
}
