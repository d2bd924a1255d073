// Stand-in for SQL Server CE 3.5's ADO.NET provider (System.Data.SqlServerCe), written over
// Mono.Data.Sqlite: the .sdf file is a SQLite file. It behaves as SQL CE does where the program
// relies on it: opening a missing file fails, COUNT(*) comes back as Int32,
// INFORMATION_SCHEMA.TABLES can be queried, and GetOrdinal answers -1 for a missing column.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        private readonly SqliteConnection inner = new SqliteConnection();

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The database file, as a path of this machine.</summary>
        public override string DataSource
        {
            get { return FilePath(connectionString); }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string ServerVersion
        {
            get { return "3.5"; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        public override void Open()
        {
            string path = DataSource;
            if (!File.Exists(path))
            {
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ File name = " + path + " ]", 25046);
            }
            inner.ConnectionString = "Data Source=" + path + ";Default Timeout=30";
            inner.Open();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "Data Source" of a SQL CE connection string as a path here: backslashes become
        /// slashes and each part of the path is matched without regard to case, as on the device.
        /// </summary>
        internal static string FilePath(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object source;
            if (!builder.TryGetValue("Data Source", out source))
            {
                return "";
            }
            string path = source.ToString().Trim().Replace('\\', '/');
            if (Path.DirectorySeparatorChar == '\\' || File.Exists(path) || !path.StartsWith("/"))
            {
                return path;
            }
            string resolved = "/";
            foreach (string part in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(resolved, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(resolved))
                {
                    foreach (string entry in Directory.GetFileSystemEntries(resolved))
                    {
                        if (string.Equals(Path.GetFileName(entry), part, StringComparison.OrdinalIgnoreCase))
                        {
                            next = entry;
                            break;
                        }
                    }
                }
                resolved = next;
            }
            return resolved;
        }
    }
}
