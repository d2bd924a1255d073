/*
 * Builds the body of a WHERE clause that ORs together an equality test on one column for every row
 * of a DataTable. Each value is quoted, with embedded single quotes doubled. For example, a column
 * Code with rows "A" and "O'B" gives " Code = 'A'  OR Code = 'O''B' ". An empty table gives an
 * empty string. The single instance is created lazily without locking.
 */
using System;
using System.Data;
using System.Text;

namespace belmeTix.Mobile.Common
{
    public class SqlWhereClauseBuilder
    {
        #region Singleton
        private static SqlWhereClauseBuilder instance = null;
        public static SqlWhereClauseBuilder Instance
        {
            get
            {
                if (instance == null)
                    instance = new SqlWhereClauseBuilder();

                return instance;
            }
        }
        #endregion

        private SqlWhereClauseBuilder()
        {

        }

        public string CreateSqlOrClause(string fieldName, DataTable dt)
        {
            bool firstTime = true;
            StringBuilder sb = new StringBuilder();
            // If the column is not found, the index is -1, and reading the first row throws, so
            // only a table with no rows returns normally.
            int index = dt.Columns.IndexOf(fieldName);
            foreach (DataRow row in dt.Rows)
            {
                if (firstTime)
                {
                    // A DBNull value turns into an empty string, so the row produces the test =
                    // ''.
                    sb.Append(" " + fieldName + " = '" + row.ItemArray.GetValue(index).ToString().Replace("'", "''") + "' ");
                    firstTime = false;
                }
                else
                {
                    sb.Append(" OR " + fieldName + " = '" + row.ItemArray.GetValue(index).ToString().Replace("'", "''") + "' ");
                }
            }

            return sb.ToString();
        }
    }
}
