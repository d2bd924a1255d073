/*
 * Base for read-only synchronizers: tables are pulled without tracking, Push returns immediately,
 * and push-error handling and forced pushes do nothing.
 */
using System.Data.SqlServerCe;
using log4net;
using System.Data.SqlClient;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    public abstract class SynchronizerWithoutTemporaryTables : AbstractSynchronizer
    {
        protected override RdaTrackOption TrackingMode
        {
            // Without tracking, RDA keeps no change record and no "_Errors" table for these
            // tables.
            get { return RdaTrackOption.TrackingOff; }
        }

        protected override bool SynchronizerPushes
        {
            get { return false; }
        }

        public SynchronizerWithoutTemporaryTables(string deviceName) : base(deviceName)
        {
        }

        public override void HandlePushError()
        {
        }

        public override void ForcePush()
        {
            return;
        }

    }
}
