// Stand-in for SQL Server CE's SqlCeEngine and RepairOption (see SqlCeConnection.cs): the
// database is a SQLite file.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        DeleteCorruptedRows,
        RecoverCorruptedRows
    }

    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine()
        {
        }

        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        /// <summary>Creates an empty database; as SQL CE does, fails when the file exists.</summary>
        public void CreateDatabase()
        {
            string path = SqlCeConnection.FilePath(LocalConnectionString);
            if (File.Exists(path))
            {
                throw new SqlCeException("File already exists. Try using a different database name. [ File name = " + path + " ]", 25114);
            }
            SqliteConnection.CreateFile(path);
        }

        /// <summary>True when the database passes SQLite's integrity check.</summary>
        public bool Verify()
        {
            using (SqlCeConnection connection = new SqlCeConnection(LocalConnectionString))
            {
                connection.Open();
                using (SqlCeCommand command = new SqlCeCommand("PRAGMA integrity_check", connection))
                {
                    return "ok".Equals(command.ExecuteScalar());
                }
            }
        }

        /// <summary>Rebuilds the database file, which drops what SQLite can't read back.</summary>
        public void Repair(string connectionString, RepairOption option)
        {
            using (SqlCeConnection connection = new SqlCeConnection(connectionString ?? LocalConnectionString))
            {
                connection.Open();
                using (SqlCeCommand command = new SqlCeCommand("VACUUM", connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
