// Stand-in for the outside library OSCommon.Data: the current connection, and the helper that runs
// SQL and stored procedures on it through the provider that the connection names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace OSCommon.Data
{
    public class DbConnectInfomation
    {
        public DbConnectInfomation(string name, string connectionString, string providerName)
        {
            Name = name;
            ConnectionString = connectionString;
            ProviderName = providerName;
        }

        public string Name { get; private set; }
        public string ConnectionString { get; private set; }
        public string ProviderName { get; private set; }
    }

    public class DbConnectInfoHelper
    {
        private static readonly DbConnectInfoHelper instance = new DbConnectInfoHelper();

        public static DbConnectInfoHelper Instance()
        {
            return instance;
        }

        public DbConnectInfomation CurrentInfo { get; private set; }

        public void SetCurrentInfo(DbConnectInfomation info)
        {
            CurrentInfo = info;
        }
    }

    /// <summary>Named parameters of a stored procedure.</summary>
    public class DbParaList : Dictionary<string, object>
    {
    }

    /// <summary>
    /// Runs SQL and stored procedures on the current connection. A DataRow passes one parameter per
    /// column, named as the column. A failure sets Result to failed with the error's message.
    /// </summary>
    public class DbDalHelper
    {
        private DbProviderFactory factory;
        private DbConnection series;

        public ResultInfo Result { get; } = new ResultInfo();

        /// <summary>The values that the last stored procedure handed back, by name.</summary>
        public Dictionary<string, DbParameter> DbResultList { get; } = new Dictionary<string, DbParameter>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The calls that follow share one connection, until the next series begins.</summary>
        public void BeginConnectSeries()
        {
            if (series != null) series.Dispose();
            series = null;
            Result.ClearState();
            try
            {
                series = Open();
            }
            catch (Exception ex)
            {
                Result.Fail("Db", ex.Message);
            }
        }

        public DataTable ExecuteSqlDataTable(string sql, DataTable target)
        {
            return Run(conn => Fill(NewCommand(conn, sql, CommandType.Text, null), target));
        }

        public int ExecuteSqlNonQuery(string sql, object parameters)
        {
            return Run(conn => NewCommand(conn, sql, CommandType.Text, parameters).ExecuteNonQuery());
        }

        public DataTable ExecuteDataTable(string procedure, object parameters, DataTable target)
        {
            return Run(conn => Fill(NewCommand(conn, procedure, CommandType.StoredProcedure, parameters), target));
        }

        public void ExecuteNonQuery(string procedure, object parameters)
        {
            DbResultList.Clear();
            Run(conn =>
            {
                DbCommand cmd = NewCommand(conn, procedure, CommandType.StoredProcedure, parameters);
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            DbParameter p = cmd.CreateParameter();
                            p.ParameterName = reader.GetName(i);
                            p.Value = reader.GetValue(i);
                            DbResultList[p.ParameterName] = p;
                        }
                }
                return true;
            });
        }

        private T Run<T>(Func<DbConnection, T> work)
        {
            Result.ClearState();
            DbConnection conn = series;
            try
            {
                if (conn == null) conn = Open();
                return work(conn);
            }
            catch (Exception ex)
            {
                Result.Fail("Db", ex.Message);
                return default(T);
            }
            finally
            {
                if (conn != null && conn != series) conn.Dispose();
            }
        }

        private DbConnection Open()
        {
            DbConnectInfomation info = DbConnectInfoHelper.Instance().CurrentInfo;
            factory = DbProviderFactories.GetFactory(info.ProviderName);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = info.ConnectionString;
            conn.Open();
            return conn;
        }

        private static DbCommand NewCommand(DbConnection conn, string text, CommandType type, object parameters)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = text;
            cmd.CommandType = type;
            DataRow row = parameters as DataRow;
            if (row != null)
                foreach (DataColumn column in row.Table.Columns)
                    AddParameter(cmd, column.ColumnName, row[column]);
            DbParaList list = parameters as DbParaList;
            if (list != null)
                foreach (KeyValuePair<string, object> p in list)
                    AddParameter(cmd, p.Key, p.Value);
            return cmd;
        }

        private static void AddParameter(DbCommand cmd, string name, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        private DataTable Fill(DbCommand cmd, DataTable target)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = cmd;
            adapter.Fill(target);
            return target;
        }
    }
}
