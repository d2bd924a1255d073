// Stand-in for SQL Server CE's Remote Data Access (SqlCeRemoteDataAccess, RdaTrackOption,
// RdaBatchOption). The store's SQL Server is stood in for by a SQLite file: the OLE DB connection
// string's Server must name this machine, and its Initial Catalog is that file's path. Pull
// copies the rows a query selects into a new local table and, with tracking on, remembers them;
// Push sends the rows inserted, changed and deleted since then to the server table the pull read.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RdaTrackOption
    {
        TrackingOff,
        TrackingOn,
        TrackingOnWithIndexes
    }

    public enum RdaBatchOption
    {
        BatchingOff,
        BatchingOn
    }

    public sealed class SqlCeRemoteDataAccess : IDisposable
    {
        private const string Subscriptions = "__sysRDASubscriptions";
        private const string OriginalPrefix = "__sysRDAOriginal_";

        public SqlCeRemoteDataAccess(string internetUrl, string localConnectionString)
        {
            InternetUrl = internetUrl;
            LocalConnectionString = localConnectionString;
        }

        /// <summary>
        /// InternetUrl, InternetLogin, InternetPassword and the three timeouts are stored but never
        /// read. Pull and Push open SQLite files directly, whereas SQL CE sends every request over
        /// HTTP to the server agent named by InternetUrl.
        /// </summary>
        public string InternetUrl { get; set; }
        public string LocalConnectionString { get; set; }
        public string InternetLogin { get; set; }
        public string InternetPassword { get; set; }
        public short ConnectionRetryTimeout { get; set; }
        public int ReceiveTimeout { get; set; }
        public int SendTimeout { get; set; }

        public void Pull(string localTableName, string sqlSelectString, string oleDBConnectionString, RdaTrackOption trackOption)
        {
            Pull(localTableName, sqlSelectString, oleDBConnectionString, trackOption, null);
        }

        public void Pull(string localTableName, string sqlSelectString, string oleDBConnectionString, RdaTrackOption trackOption, string errorTableName)
        {
            using (SqliteConnection local = OpenLocal())
            using (SqliteConnection server = OpenServer(oleDBConnectionString))
            {
                if (Exists(local, localTableName))
                {
                    throw new SqlCeException("The table already exists. [ Table name = " + localTableName + " ]", 28020);
                }
                using (SqliteTransaction transaction = local.BeginTransaction())
                {
                    using (SqliteCommand select = new SqliteCommand(sqlSelectString, server))
                    using (SqliteDataReader reader = Run(select.ExecuteReader))
                    {
                        List<string> columns = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            columns.Add("[" + reader.GetName(i) + "] " + reader.GetDataTypeName(i));
                        }
                        Execute(local, "CREATE TABLE [" + localTableName + "] (" + string.Join(", ", columns.ToArray()) + ")");
                        object[] values = new object[reader.FieldCount];
                        while (reader.Read())
                        {
                            reader.GetValues(values);
                            Execute(local, Insert(localTableName, reader), values);
                        }
                    }
                    // TrackingOnWithIndexes is handled exactly like TrackingOn, and no index of
                    // the server table is copied. With that option SQL CE also pulls the table's
                    // indexes.
                    if (trackOption != RdaTrackOption.TrackingOff)
                    {
                        Execute(local, "CREATE TABLE IF NOT EXISTS " + Subscriptions + " (LocalTable TEXT PRIMARY KEY, ServerTable TEXT, ErrorTable TEXT)");
                        Execute(local, "INSERT OR REPLACE INTO " + Subscriptions + " VALUES (@p0, @p1, @p2)",
                            localTableName, ServerTable(sqlSelectString), (object)errorTableName ?? DBNull.Value);
                        Execute(local, "CREATE TABLE [" + OriginalPrefix + localTableName + "] AS SELECT _rowid_ AS __sysRowId, * FROM [" + localTableName + "]");
                        if (errorTableName != null && !Exists(local, errorTableName))
                        {
                            Execute(local, "CREATE TABLE [" + errorTableName + "] AS SELECT * FROM [" + localTableName + "] WHERE 0");
                            Execute(local, "ALTER TABLE [" + errorTableName + "] ADD COLUMN s_OLEDBErrorNumber INT");
                            Execute(local, "ALTER TABLE [" + errorTableName + "] ADD COLUMN s_OLEDBErrorString NVARCHAR(255)");
                        }
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// batchOption is never read. Each row change is sent on its own, and only the ones that
        /// fail are written to the error table. With BatchingOn, SQL CE applies the whole push as
        /// one transaction that succeeds or fails as a unit.
        /// </summary>
        public void Push(string localTableName, string oleDBConnectionString, RdaBatchOption batchOption)
        {
            using (SqliteConnection local = OpenLocal())
            {
                string serverTable = null;
                object errorTable = null;
                if (Exists(local, Subscriptions))
                {
                    using (SqliteCommand command = new SqliteCommand("SELECT ServerTable, ErrorTable FROM " + Subscriptions + " WHERE LocalTable = @p0", local))
                    {
                        command.Parameters.Add(new SqliteParameter("@p0", localTableName));
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                serverTable = reader.GetString(0);
                                errorTable = reader.GetValue(1);
                            }
                        }
                    }
                }
                if (serverTable == null)
                {
                    throw new SqlCeException("The table is not tracked, so it cannot be pushed. Pull it with tracking on. [ Table name = " + localTableName + " ]", 28558);
                }
                using (SqliteConnection server = OpenServer(oleDBConnectionString))
                {
                    int errors = PushChanges(local, server, localTableName, serverTable, errorTable as string);
                    Execute(local, "DELETE FROM [" + OriginalPrefix + localTableName + "]");
                    Execute(local, "INSERT INTO [" + OriginalPrefix + localTableName + "] SELECT _rowid_, * FROM [" + localTableName + "]");
                    if (errors > 0)
                    {
                        throw new SqlCeException(errors + " rows could not be pushed; they are in the error table. [ Table name = " + localTableName + " ]", 28800);
                    }
                }
            }
        }

        /// <summary>Sends the changes since the last pull or push; answers how many rows failed.</summary>
        private static int PushChanges(SqliteConnection local, SqliteConnection server, string table, string serverTable, string errorTable)
        {
            Dictionary<long, object[]> original = Rows(local, "SELECT * FROM [" + OriginalPrefix + table + "]");
            Dictionary<long, object[]> current = Rows(local, "SELECT _rowid_, * FROM [" + table + "]");
            List<string> columns = Columns(local, table);
            List<int> key = new List<int>();
            using (SqliteCommand info = new SqliteCommand("PRAGMA table_info([" + serverTable + "])", server))
            using (SqliteDataReader reader = info.ExecuteReader())
            {
                while (reader.Read())
                {
                    int index = columns.IndexOf(reader.GetString(1));
                    if (Convert.ToInt32(reader.GetValue(5)) > 0 && index >= 0)
                    {
                        key.Add(index);
                    }
                }
            }
            if (key.Count == 0)
            {
                for (int i = 0; i < columns.Count; i++) key.Add(i);
            }
            string where = string.Join(" AND ", key.ConvertAll(i => "[" + columns[i] + "] = @k" + i).ToArray());
            string set = string.Join(", ", columns.ConvertAll(c => "[" + c + "] = @p" + columns.IndexOf(c)).ToArray());
            int errors = 0;
            foreach (KeyValuePair<long, object[]> row in current)
            {
                object[] before;
                if (!original.TryGetValue(row.Key, out before))
                {
                    errors += Send(server, "INSERT INTO [" + serverTable + "] (" + string.Join(", ", columns.ConvertAll(c => "[" + c + "]").ToArray()) +
                        ") VALUES (" + string.Join(", ", columns.ConvertAll(c => "@p" + columns.IndexOf(c)).ToArray()) + ")", row.Value, null, key, local, errorTable, columns);
                }
                else if (!Same(before, row.Value))
                {
                    errors += Send(server, "UPDATE [" + serverTable + "] SET " + set + " WHERE " + where, row.Value, before, key, local, errorTable, columns);
                }
            }
            foreach (KeyValuePair<long, object[]> row in original)
            {
                if (!current.ContainsKey(row.Key))
                {
                    errors += Send(server, "DELETE FROM [" + serverTable + "] WHERE " + where, null, row.Value, key, local, errorTable, columns);
                }
            }
            return errors;
        }

        /// <summary>Runs one change on the server; a failed one goes to the error table. Answers 1 when it failed.</summary>
        private static int Send(SqliteConnection server, string sql, object[] values, object[] keyValues, List<int> key, SqliteConnection local, string errorTable, List<string> columns)
        {
            int errorNumber;
            string errorText;
            using (SqliteCommand command = new SqliteCommand(sql, server))
            {
                if (values != null)
                {
                    for (int i = 0; i < values.Length; i++) command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                }
                if (keyValues != null)
                {
                    foreach (int i in key) command.Parameters.Add(new SqliteParameter("@k" + i, keyValues[i]));
                }
                try
                {
                    if (command.ExecuteNonQuery() > 0)
                    {
                        return 0;
                    }
                    errorNumber = 29020;
                    errorText = "No rows were affected by the change on the server.";
                }
                catch (SqliteException e)
                {
                    errorNumber = 2627;
                    errorText = e.Message;
                }
            }
            if (errorTable != null)
            {
                object[] row = new object[columns.Count + 2];
                Array.Copy(values ?? keyValues, row, columns.Count);
                row[columns.Count] = errorNumber;
                row[columns.Count + 1] = errorText;
                StringBuilder names = new StringBuilder();
                StringBuilder parameters = new StringBuilder("@p0");
                foreach (string column in columns) names.Append("[" + column + "], ");
                for (int i = 1; i < row.Length; i++) parameters.Append(", @p" + i);
                Execute(local, "INSERT INTO [" + errorTable + "] (" + names + "s_OLEDBErrorNumber, s_OLEDBErrorString) VALUES (" + parameters + ")", row);
            }
            return 1;
        }

        private static bool Same(object[] before, object[] after)
        {
            for (int i = 0; i < after.Length; i++)
            {
                if (!Equals(before[i], after[i])) return false;
            }
            return true;
        }

        /// <summary>The rows a query answers, keyed by its first column (a rowid).</summary>
        private static Dictionary<long, object[]> Rows(SqliteConnection connection, string sql)
        {
            Dictionary<long, object[]> rows = new Dictionary<long, object[]>();
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount - 1];
                    for (int i = 1; i < reader.FieldCount; i++) values[i - 1] = reader.GetValue(i);
                    rows[Convert.ToInt64(reader.GetValue(0))] = values;
                }
            }
            return rows;
        }

        private static List<string> Columns(SqliteConnection connection, string table)
        {
            List<string> columns = new List<string>();
            using (SqliteCommand command = new SqliteCommand("PRAGMA table_info([" + table + "])", connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read()) columns.Add(reader.GetString(1));
            }
            return columns;
        }

        private static string Insert(string table, SqliteDataReader reader)
        {
            List<string> names = new List<string>();
            List<string> parameters = new List<string>();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                names.Add("[" + reader.GetName(i) + "]");
                parameters.Add("@p" + i);
            }
            return "INSERT INTO [" + table + "] (" + string.Join(", ", names.ToArray()) + ") VALUES (" + string.Join(", ", parameters.ToArray()) + ")";
        }

        /// <summary>The table a pull's query reads, the one its changes are pushed back to.</summary>
        private static string ServerTable(string sql)
        {
            return Regex.Match(sql, @"\bFROM\s+\[?(\w+)\]?", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        private static bool Exists(SqliteConnection connection, string table)
        {
            using (SqliteCommand command = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @p0", connection))
            {
                command.Parameters.Add(new SqliteParameter("@p0", table));
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        private static void Execute(SqliteConnection connection, string sql, params object[] values)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                command.ExecuteNonQuery();
            }
        }

        private static T Run<T>(Func<T> query)
        {
            try
            {
                return query();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        private SqliteConnection OpenLocal()
        {
            string path = SqlCeConnection.FilePath(LocalConnectionString);
            if (!File.Exists(path))
            {
                throw new SqlCeException("The database file cannot be found. [ File name = " + path + " ]", 25046);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Default Timeout=30");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The SQLite file standing in for the store's database: the connection string's Server
        /// must be this machine, and its Initial Catalog is the file.
        /// </summary>
        private static SqliteConnection OpenServer(string oleDBConnectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = oleDBConnectionString;
            object server, catalog;
            builder.TryGetValue("Server", out server);
            builder.TryGetValue("Initial Catalog", out catalog);
            string host = Convert.ToString(server).Split(',')[0].Trim();
            if (!(host == "localhost" || host == "127.0.0.1" || host == "." || string.Equals(host, Environment.MachineName, StringComparison.OrdinalIgnoreCase)))
            {
                throw new SqlCeException("A request to send data to the computer running IIS has failed. [ Server = " + host + " ]", 28037);
            }
            string path = Convert.ToString(catalog);
            if (!File.Exists(path))
            {
                throw new SqlCeException("The store database cannot be opened. [ Initial Catalog = " + path + " ]", 28559);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Default Timeout=30");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Dispose does nothing here, while SQL CE's Dispose releases the native resources the
        /// object holds.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
