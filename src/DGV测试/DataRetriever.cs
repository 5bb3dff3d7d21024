/*
 * Reads one database table page by page, ordered by its first column, for callers such as Cache.
 * SupplyPageOfData returns up to rowsPerPage rows starting at a zero-based offset. RowCount and
 * Columns each run one query on first use and then keep the answer. Every query goes through
 * Query, which opens its own connection and always binds the two paging values, even when the SQL
 * does not use them.
 */
using System;
using System.Data;
using System.Data.Common;

namespace FormTest.DGV测试
{
    /// <summary>
    /// Reads one table a page at a time, in the order of its first column, through the provider of
    /// the settings. A connection that fails throws a DbException.
    /// </summary>
    public class DataRetriever : IDataPageRetriever
    {
        /// <summary>
        /// The provider comes from the ProviderName setting when the object is built, so a name
        /// that is not registered makes construction throw.
        /// </summary>
        private readonly DbProviderFactory factory = DbProviderFactories.GetFactory(Properties.Settings.Default.ProviderName);
        private readonly string connectionString;
        private readonly string tableName;
        private DataColumnCollection columns;
        /// <summary>
        /// -1 means not read yet; the count is read once and never refreshed, so rows added later
        /// don't change it.
        /// </summary>
        private int rowCount = -1;

        public DataRetriever(string connectionString, string tableName)
        {
            this.connectionString = connectionString;
            this.tableName = tableName;
        }

        public int RowCount
        {
            get
            {
                // COUNT(*) can come back as a long or another provider number type, which is why
                // Convert.ToInt32 is used rather than a cast.
                if (rowCount < 0)
                    rowCount = Convert.ToInt32(Query("SELECT COUNT(*) FROM " + tableName, 0, 0).Rows[0][0]);
                return rowCount;
            }
        }

        public DataColumnCollection Columns
        {
            get
            {
                // A page of zero rows still carries the table's columns, so the schema is read
                // without fetching any data.
                if (columns == null)
                    columns = SupplyPageOfData(0, 0).Columns;
                return columns;
            }
        }

        public DataTable SupplyPageOfData(int lowerPageBoundary, int rowsPerPage)
        {
            // Example: lowerPageBoundary 32 and rowsPerPage 16 skip 32 rows and return the next
            // 16, zero-based positions 32 to 47.
            return Query("SELECT * FROM " + tableName + " ORDER BY 1 LIMIT @rows OFFSET @lower", rowsPerPage, lowerPageBoundary);
        }

        private DataTable Query(string sql, int rows, int lower)
        {
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                AddParameter(command, "rows", rows);
                AddParameter(command, "lower", lower);
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                DataTable table = new DataTable();
                // Fill opens the closed connection for this query and closes it again; the using
                // block then disposes of it.
                adapter.Fill(table);
                return table;
            }
        }

        private static void AddParameter(DbCommand command, string name, int value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
