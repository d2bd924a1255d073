/*
 * Synchronizes the Vendors table through SynchronizerWithoutTemporaryTables with a fixed query of
 * three columns.
 */
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using log4net;
using belmeTix.Mobile.Common;
using Common = belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers {
    public class VendorsSynchronizer : SynchronizerWithoutTemporaryTables {
        protected override ILog CreateLogger() {return LogManager.GetLogger(typeof(VendorsSynchronizer));}
        protected override string TableName {get {return "Vendors";}}
        /// <summary>
        /// No WHERE clause is used, so every vendor row is selected regardless of store or device.
        /// </summary>
        protected override string SelectionString {get {return "SELECT Vendor_Number, Company, Vendor_Terms FROM Vendors";}}
        public VendorsSynchronizer(string deviceName) : base(deviceName) {}
    }
}
