/*
 * Runs two static checks on the local SQL Server Compact database named by
 * Settings.Instance.LocalConnectionString, each opening and disposing its own connection or
 * engine. One reports whether a user table exists. The other verifies the database file and, if
 * verification fails, lets the user repair it or stops with an exception.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace belmeTix.Mobile.Common
{
    public class DatabaseHelper
    {
        public static bool TableExists(string tableToCheck)
        {
            // The table name is sent as a parameter rather than joined into the SQL text.
            string sqlQuery = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES " +
                              "WHERE TABLE_TYPE='TABLE' " +
                              "AND TABLE_NAME=@tableName";
            using (SqlCeConnection conn = new SqlCeConnection(Settings.Instance.LocalConnectionString))
            {
                conn.Open();

                using (SqlCeCommand cmd = new SqlCeCommand(sqlQuery, conn))
                {
                    // A null name is sent as an empty string, which matches no table, so the
                    // result is false.
                    cmd.Parameters.AddWithValue("@tableName", tableToCheck ?? string.Empty);
                    int count = (int)cmd.ExecuteScalar();
                    return (count > 0);
                }
            }
        }

        public static void VerifyDatabaseStatus()
        {
            using (SqlCeEngine engine = new SqlCeEngine(Settings.Instance.LocalConnectionString))
            {
                bool isGood = engine.Verify();
                if (!isGood)
                {
                    DialogResult dlgResult = MessageBox.Show("It appears your database file is corrupted.  Would you like to repair it?",
                                                                "Problem",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.None,
                                                                MessageBoxDefaultButton.Button1);
                    if (dlgResult == DialogResult.Yes)
                    {
                        // Passing null gives no separate connection string, so the engine's own
                        // one is used; rows that cannot be recovered are deleted.
                        engine.Repair(null, RepairOption.DeleteCorruptedRows);
                        MessageBox.Show("The database has been repaired.  Some data may have been lost.");
                    }
                    else
                    {
                        // Declining the repair throws, so callers cannot go on with a database
                        // that failed verification.
                        throw new ApplicationException("The database either needs to be repaired or re-created before it can be used again.");
                    }
                }
            }
        }
    }
}
