/*
 * Pulls to the device the permission rows with IDs 91 to 98 and AccessLevel 0 held by cashiers
 * assigned to the configured store, whether the permission is granted to the cashier directly or
 * through a job code.
 */
using System;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using log4net;
using belmeTix.Mobile.Data;
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    class EmployeePermissionsSynchronizer : SynchronizerWithoutTemporaryTables
    {
        protected override ILog CreateLogger()
        {
            return LogManager.GetLogger(typeof(EmployeePermissionsSynchronizer));
        }

        protected override string TableName
        {
            get
            {
                return "EmployeePermissions";
            }
        }

        protected override string SelectionString
        {
            get
            {
                // Both halves limit cashiers to those with an EmployeeStores row for the store ID,
                // and the store ID is escaped so that a quote in it is doubled inside the literal.
                string selectionString = 
                            @"SELECT DISTINCT Cashier_ID, PermissionID, AccessLevel, Exception FROM 
                                (
	                                SELECT p.Cashier_ID, p.PermissionID, p.AccessLevel, p.Exception FROM EmployeePermissions p 
	                                WHERE p.PermissionID IN (91,92,93,94,95,96,97,98) AND p.AccessLevel = 0 AND p.Cashier_ID IN (SELECT e.Cashier_ID FROM Employee e INNER JOIN EmployeeStores s ON e.Cashier_ID = s.Cashier_ID WHERE s.Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + @"') ";
                // UNION ALL keeps duplicates between the direct and job-code halves, and the outer
                // DISTINCT then collapses them, so a cashier granted the same permission with the
                // same Exception both ways yields one row.
                selectionString = selectionString + @"UNION ALL 
	                                SELECT DISTINCT e.Cashier_ID, j.PermissionID, j.AccessLevel, j.Exception FROM (JobcodePermissions j INNER JOIN Employee_JobCode e ON j.JobcodeID = e.JobcodeID) WHERE e.Cashier_ID IN (SELECT e.Cashier_ID FROM Employee e INNER JOIN EmployeeStores s ON e.Cashier_ID = s.Cashier_ID WHERE s.Store_ID = '" + SqlValue.Escape(Settings.Instance.StoreID) + @"') ";
                selectionString = selectionString + @"AND j.PermissionID IN (91,92,93,94,95,96,97,98) AND j.AccessLevel = 0 
                                ) AS EmployeePermissions WHERE AccessLevel = 0";

                return selectionString;
            }
        }

        public EmployeePermissionsSynchronizer(string deviceName)
            : base(deviceName)
        {
        }
    }
}
