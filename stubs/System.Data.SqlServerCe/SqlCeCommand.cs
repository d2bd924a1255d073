// Stand-in for SQL Server CE's SqlCeCommand (see SqlCeConnection.cs): the command runs on the
// connection's SQLite database, its parameters bound by name.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private const string InformationSchemaTables =
            "(SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')";

        private SqlCeConnection connection;
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        /// <summary>
        /// CommandType is stored but never read, so CommandText always runs as SQL text. SQL CE
        /// also accepts CommandType.TableDirect, which opens the named table directly.
        /// </summary>
        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        public new SqlCeParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        /// <summary>
        /// The transaction set here is never handed to the SQLite command. Commands therefore run
        /// outside it, unlike SQL CE, which runs them in the transaction they are given.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing here, whereas SQL CE compiles the command ahead of its first run.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new SqlCeException(e.Message, e);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqlCeDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = CreateSqliteCommand();
            try
            {
                return new SqlCeDataReader(command.ExecuteReader(behavior), command);
            }
            catch (SqliteException e)
            {
                command.Dispose();
                throw new SqlCeException(e.Message, e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        private SqliteCommand CreateSqliteCommand()
        {
            if (connection == null || connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            string text = (CommandText ?? "").Replace("INFORMATION_SCHEMA.TABLES", InformationSchemaTables);
            SqliteCommand command = new SqliteCommand(text, connection.Inner);
            foreach (SqlCeParameter parameter in parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value ?? DBNull.Value));
            }
            return command;
        }
    }
}
