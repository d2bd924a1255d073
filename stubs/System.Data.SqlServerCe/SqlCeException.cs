// Stand-in for SQL Server CE's SqlCeException, SqlCeError and SqlCeErrorCollection (see
// SqlCeConnection.cs): one error per exception, with SQL CE's native error number where the
// stand-in knows it.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        private readonly SqlCeErrorCollection errors = new SqlCeErrorCollection();

        public SqlCeException(string message, int nativeError) : base(message)
        {
            HResult = -2147467259;
            errors.Add(new SqlCeError(message, nativeError));
        }

        public SqlCeException(string message, Exception innerException) : base(message, innerException)
        {
            HResult = -2147467259;
            // An error raised by SQLite always carries native error 0 here. SQL CE would give its
            // own number for the failure.
            errors.Add(new SqlCeError(message, 0));
        }

        public SqlCeErrorCollection Errors
        {
            get { return errors; }
        }

        public int NativeError
        {
            get { return errors[0].NativeError; }
        }
    }

    public sealed class SqlCeError
    {
        internal SqlCeError(string message, int nativeError)
        {
            Message = message;
            NativeError = nativeError;
            HResult = -2147467259;
            Source = "SQL Server Compact ADO.NET Data Provider";
            NumericErrorParameters = new int[3];
            ErrorParameters = new string[] { "", "", "" };
        }

        public int HResult { get; private set; }
        public string Message { get; private set; }
        public int NativeError { get; private set; }
        public string Source { get; private set; }
        public int[] NumericErrorParameters { get; private set; }
        public string[] ErrorParameters { get; private set; }
    }

    public sealed class SqlCeErrorCollection : IEnumerable
    {
        private readonly List<SqlCeError> errors = new List<SqlCeError>();

        internal void Add(SqlCeError error)
        {
            errors.Add(error);
        }

        public int Count
        {
            get { return errors.Count; }
        }

        public SqlCeError this[int index]
        {
            get { return errors[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return errors.GetEnumerator();
        }
    }
}
