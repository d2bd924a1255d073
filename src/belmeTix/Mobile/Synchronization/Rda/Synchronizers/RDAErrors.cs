using System;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    class RDAErrors
    {
        /// <summary>
        /// Values are the OLE DB error numbers RDA writes to s_OLEDBErrorNumber in the _Errors
        /// tables.
        /// </summary>
        public enum Error
        {
            #region Generic SQL Server Client Agent Methods Error Descriptions    
            SSCE_M_EXPECTEDINSERTUPDATESONLY = 29001,
            SSCE_M_CANTCOCREATEMSDAINITIALIZE = 29004,
            SSCE_M_RSCBWITHSAMEEXCHANGEID = 29005,
            SSCE_M_SQLRECONCILERFAILED = 29006,
            SSCE_M_QUERYCANNOTBETRACKED = 29007,
            SSCE_M_EXPRESSIONWITHOUTALIAS = 29009,
            SSCE_M_NOPRIMARYKEY = 29010,
            SSCE_M_ROWVERCOLUMN = 29011, // The SQL Server table contains a t-stamp column, pulling is prohibited
            SSCE_M_INVALIDPUSHSEQUENCE = 29012,
            SSCE_M_PUSHPKCOLCOUNTMISMATCH = 29015, // pull or push has different number of primary columns than tracking error control tables on SQL Server Compact Edition
            SSCE_M_VF_MISSINGSERVERCOLUMN = 29016, // session has different number of columns than the tracking control table on SQL Server Compact Edition
            SSCE_M_VF_MISMATCHEDTYPES = 29017, // metadata mismatch between the tracking control table and current RDA session
            SSCE_M_VF_MISSINGTABLE = 29018, // The server table cannot be found
            /// <summary>
            /// ExecuteBulkCopy and RemoveErrorRows filter on this value as the literal 29020.
            /// </summary>
            SSCE_M_NOROWSAFFECTED = 29020, // RowsAffected error. The push operation finds that there are too few or too many rows affected
            SSCE_M_TOOMANYROWSAFFECTED = 29021,
            SSCE_M_INCORRECTPROVIDERVERSION = 29022, // Incorrect OLE DB Provider for SQL Server is on the computer running IIS
            SSCE_M_INCORRECTPROVIDER = 29023, // Version of OLE DB Provider for SQL Server is incorrect, need a version that supports strings up to 8,000 bytes
            SSCE_M_VF_PRIMARYKEYCHANGE = 29024, // The primary key column order is different on the SQL Server compared to that on the SQL Server Compact Edition replica
            SSCE_M_VF_MISSINGSERVERPKCOLUMN = 29025, // A primary key column in SQL Server could not be found in the published column
            SSCE_M_VF_EXTRASERVERPKCOLUMN = 29026, // Further investigation required: there is an extra primary key constraint column in SQL Server compared to SQL Server Compact Edition
            SSCE_M_UNSUPPORTEDOLEDBTYPE = 29028,
            SSCE_M_VF_NONLOBIUNKNOWN = 29029, // Internal error: Metadata conversion error when converting SQL Server Compact Edition metadata structure
            SSCE_M_NOTRACKPKCOLMISSING = 29030,
            SSCE_M_NOTRACKCOMPUTEDCOLUMN = 29031, // A tracked query is not supported because the SQL Server table contains a computed column
            SSCE_M_NOTRACKMULTITABLE = 29032, // A tracked query is not supported because the SQL Server table is a multi-table query
            SSCE_M_INVALIDCODEPAGE = 29033, // An invalid code page value is passed to the server or SQL Server Compact Edition Server Agent
            SSCE_M_MISMATCHEDCOMPONENTS = 29034, // SQL Server Compact Edition Server Agent and Client Agent component versions are mismatched on at least one client
            SSCE_M_RSCBTIMEDOUT = 29042, // The replication session was inactive for a long time and timed out
            SSCE_M_FILERENAMEFAILED = 29044, // The renaming of a .IN file to .OUT failed
            SSCE_M_INITIALIZERECONCILERFAILED = 29045, // The initialization process for SQL Server Reconciler failed
            SSCE_M_READONLY = 29046, // Internal error: SQL Server Compact Edition Client Agent or SQL Server Compact Edition Server Agent cannot obtain a read-write cursor
            SSCE_M_IMPERSONATIONFAILED = 29048, // SSCE Server Agent cannot impersonate an NT security context
            SSCE_M_CANTCONNECTTOPUBLISHER = 29049, // SQL Server Compact Edition cannot connect to SQL Server
            SSCE_M_GETROWSET = 29050, // Use of the GetRowSet method failed
            SSCE_M_GETCOLUMNS = 29051, // Use of the GetColumns method failed
            SSCE_M_CREATEINDEXSQL = 29052, // SQL Server Compact Edition could not create an index for the replication session control block
            SSCE_M_CREATETABLESQL = 29053, // SQL Server Compact Edition could not create the replication session control block
            SSCE_M_GETPRIMARYKEYCOLUMNS = 29054, // Use of the GetPrimaryKeyColumns method failed
            SSCE_M_CREATEPRIMARYKEY = 29055, // The primary key creation for the sort table failed
            SSCE_M_VERIFYSCHEMA = 29056, // Failure during the schema verification test
            SSCE_M_PREPAREINSERT = 29057, // Failure while preparing an insert in the SQL Server Compact Edition database
            SSCE_M_PREPAREUPDATE = 29058, // Failure while preparing an update in the SQL Server Compact Edition database
            SSCE_M_PREPAREDELETE = 29059, // Failure while preparing a delete in the SQL Server Compact Edition database
            SSCE_M_CONNECTFAILURESQL = 29060, // The provided connection information failed
            SSCE_M_CONNECTFAILUREIIS = 29061, // The provided connection information failed on IIS
            SSCE_M_SELECTSTRINGMISSING = 29062, // SQLSelectString is not specified as a valid pull operation           
            #endregion
        }

        /// <summary>
        /// Turns an RDA error number into readable text for the push error report. Numbers with no
        /// case here fall through to a generic message that includes the number.
        /// </summary>
        public static string GetErrorDescription(Error error)
        {
            switch (error)
            {
                case Error.SSCE_M_EXPECTEDINSERTUPDATESONLY:
                    return "Internal error: An unexpected state was encountered when processing inserts or updates.";

                case Error.SSCE_M_CANTCOCREATEMSDAINITIALIZE:
                    return "The OLE DB provider for SQL Server Compact Edition cannot be initialized. Check if SQLOLEDB.dll is installed correctly.";

                case Error.SSCE_M_RSCBWITHSAMEEXCHANGEID:
                    return "A replication session control block already exists. The IIS server was probably shut down during a synchronization process. Try synchronizing again.";

                case Error.SSCE_M_SQLRECONCILERFAILED:
                    return "A call to SQL Server Reconciler failed. Try to resynchronize.";

                case Error.SSCE_M_QUERYCANNOTBETRACKED:
                    return "The query cannot be tracked. There might not be a primary key, or the query might involve multiple tables.";

                case Error.SSCE_M_EXPRESSIONWITHOUTALIAS:
                    return "Internal error: The expression or literal cannot be processed without an alias. RDA error.";

                case Error.SSCE_M_NOPRIMARYKEY:
                    return "The table does not have a primary key.";

                case Error.SSCE_M_ROWVERCOLUMN:
                    return "The table contains a timestamp or another row versioning column.";

                case Error.SSCE_M_INVALIDPUSHSEQUENCE:
                    return "Internal error: An error occurred during the push operation in the SQL Server Compact Edition Server Agent.";

                case Error.SSCE_M_PUSHPKCOLCOUNTMISMATCH:
                    return "The expected number of columns in the primary key on SQL Server does not match the count in SQL Server Compact Edition. The schema on SQL Server has changed since the last RDA Pull. The table will have to be PULLED again to match the primary key schema defined on SQL Server.";

                case Error.SSCE_M_VF_MISSINGSERVERCOLUMN:
                    return "Client-side and server-side columns for the RDA table do not match.";

                case Error.SSCE_M_VF_MISMATCHEDTYPES:
                    return "The OLE DB data type information in the SQL Server Compact Edition columns does not match the information in the SQL Server columns for the RDA table.";

                case Error.SSCE_M_VF_MISSINGTABLE:
                    return "No columns were found. Either the table name is missing or the permissions are not valid.";

                case Error.SSCE_M_NOROWSAFFECTED:
                    return "A row cannot be updated or deleted in the SQL Server by using RDA.";

                case Error.SSCE_M_TOOMANYROWSAFFECTED:
                    return "More than one row was affected by an RDA update or delete operation in the SQL Server database.";

                case Error.SSCE_M_INCORRECTPROVIDERVERSION:
                    return "The version of the Microsoft OLE DB Provider for SQL Server is not correct. Install MDAC 2.8 or later.";

                case Error.SSCE_M_INCORRECTPROVIDER:
                    return "The OLE DB Provider for SQL Server on the computer running IIS is not compatible with SQL Server Compact Edition. Install MDAC 2.8 or later.";

                case Error.SSCE_M_VF_PRIMARYKEYCHANGE:
                    return "The push operation cannot match the order of the primary key columns on the client side and server side. Repull the table or reset the primary key column.";

                case Error.SSCE_M_VF_MISSINGSERVERPKCOLUMN:
                    return "The push operation cannot find a primary key column on the SQL Server table.";

                case Error.SSCE_M_VF_EXTRASERVERPKCOLUMN:
                    return "The push operation has found an extra primary key column on the SQL Server table.";

                case Error.SSCE_M_UNSUPPORTEDOLEDBTYPE:
                    return "The OLE DB data type is not supported by the Microsoft OLE DB Provider for SQL Server. Install MDAC 2.8 or later.";

                case Error.SSCE_M_VF_NONLOBIUNKNOWN:
                    return "Internal error: The SQL Server Compact Edition column metadata information does not match with the OLEDB provider (non-SQL Server).";

                case Error.SSCE_M_NOTRACKPKCOLMISSING:
                    return "The query cannot be tracked because one or more columns of the primary key are missing.";

                case Error.SSCE_M_NOTRACKCOMPUTEDCOLUMN:
                    return "The query cannot be tracked because the table includes a computed column that cannot be pulled.";

                case Error.SSCE_M_NOTRACKMULTITABLE:
                    return "The query cannot be tracked because it is a multitable query.";

                case Error.SSCE_M_INVALIDCODEPAGE:
                    return "The server code page, or the override code page, is either not valid or not installed on the computer running IIS.";

                case Error.SSCE_M_MISMATCHEDCOMPONENTS:
                    return "The SQL Server Compact Edition Client Agent and SQL Server Compact Edition Server Agent component versions do not match. Reinstall the replication components.";


                case Error.SSCE_M_RSCBTIMEDOUT:
                    return "The replication session was inactive for longer than the cleanup interval and the synchronization was cancelled. This typically occurs when the server has an extremely high CPU utilization. The default of 2 hrs was exceeded. Try the operation again.";

                case Error.SSCE_M_FILERENAMEFAILED:
                    return "SQL Server Compact Edition failed to rename an .IN file to .OUT on the IIS server. This typically occurs when there are large amounts of referential integrity retry situations on SQL Server Compact Edition while using merge replication because of which SQL Server Compact Edition is unable to modify the file name extensions. Try again.";

                case Error.SSCE_M_INITIALIZERECONCILERFAILED:
                    return "Initializing SQL Server Reconciler has failed. Try again.";

                case Error.SSCE_M_READONLY:
                    return "While performing an RDA Push, SQL Server Compact Edition was only able to obtain a read-only cursor on the table(s) being pushed to SQL Server. There could be locking conflicts on SQL Server while trying to do the push. Verify that the table on SQL Server is updatable and try again";

                case Error.SSCE_M_IMPERSONATIONFAILED:
                    return "The Windows user account could not be impersonated at the computer running IIS.";

                case Error.SSCE_M_CANTCONNECTTOPUBLISHER:
                    return "The server agent could not connect to the publisher.";

                case Error.SSCE_M_GETROWSET:
                    return "Internal error: Failure getting a rowset.";

                case Error.SSCE_M_GETCOLUMNS:
                    return "Internal error: Failure getting columns.";

                case Error.SSCE_M_CREATEINDEXSQL:
                    return "Internal error: Failure generating RDA create index SQL statement.";

                case Error.SSCE_M_CREATETABLESQL:
                    return "Internal error: Failure generating RDA create table SQL statement.";

                case Error.SSCE_M_GETPRIMARYKEYCOLUMNS:
                    return "Internal error: Failure getting RDA primary key columns.";

                case Error.SSCE_M_CREATEPRIMARYKEY:
                    return "Internal error: Failure generating create RDA primary key SQL statement.";

                case Error.SSCE_M_VERIFYSCHEMA:
                    return "Internal error: Failure while verifying RDA schema.";

                case Error.SSCE_M_PREPAREINSERT:
                    return "Internal error: Failure while preparing an RDA insert.";

                case Error.SSCE_M_PREPAREUPDATE:
                    return "Internal error: Failure while preparing an RDA update.";

                case Error.SSCE_M_PREPAREDELETE:
                    return "Internal error: Failure while preparing an RDA delete.";

                case RDAErrors.Error.SSCE_M_CONNECTFAILURESQL:
                    return "Failure to connect to SQL Server with provided connection information. SQL Server does not exist, access is denied because the SQL user is not a valid user on the SQL Server, or the password is incorrect.";

                case RDAErrors.Error.SSCE_M_CONNECTFAILUREIIS:
                    return "Failure to connect to SQL Server with provided connection information. SQL Server does not exist, access is denied because the IIS user is not a valid user on the computer running SQL Server, or the password is incorrect.";

                case RDAErrors.Error.SSCE_M_SELECTSTRINGMISSING:
                    return "The SQLSelectString parameter is not specified.";

                default:
                    // Reached for any value without a case, including casts of numbers outside the
                    // enum.
                    return "Do definition for error " + ((int)error).ToString();
            }
        }
    }
}
