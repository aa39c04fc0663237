using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Attend
{
    /// <summary>
    /// Database access for all forms. The provider and the connection string are those of the
    /// connectionStrings entry "Attend" in the program's config (providerName picks the ADO.NET
    /// provider, e.g. System.Data.OleDb for Access, System.Data.SqlClient for SQL Server), so the
    /// same calls serve every DBtype. Each call opens its own connection and closes it again.
    /// A connection that cannot be opened throws; a statement that fails gives null, or 0 rows.
    /// </summary>
    public static class DBHelp
    {
        private static DbProviderFactory Factory()
        {
            return DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings["Attend"].ProviderName);
        }

        private static DbConnection Open(DbProviderFactory factory)
        {
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = ConfigurationManager.ConnectionStrings["Attend"].ConnectionString;
            conn.Open();
            return conn;
        }

        // The values, if any, are the parameters @p0, @p1, ... of the statement.
        private static DbCommand Command(DbConnection conn, string sql, params object[] values)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>
        /// The rows of a query (values: its parameters @p0, @p1, ...); null if it fails.
        /// </summary>
        public static DataTable ExecuteDataTable(string sql, params object[] values)
        {
            DbProviderFactory factory = Factory();
            using (DbConnection conn = Open(factory))
            {
                try
                {
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = Command(conn, sql, values);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Runs one statement (values: its parameters @p0, @p1, ...) and gives the number of rows
        /// it changed; 0 if it fails.
        /// </summary>
        public static int ExecuteSql(string sql, params object[] values)
        {
            using (DbConnection conn = Open(Factory()))
            {
                try
                {
                    return Command(conn, sql, values).ExecuteNonQuery();
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Runs the statements of the list in one transaction and gives the number of rows they
        /// changed. If one fails, none of them stays and the result is 0.
        /// </summary>
        public static int ExecuteSqlTran(ArrayList sqlList)
        {
            using (DbConnection conn = Open(Factory()))
            {
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    int count = 0;
                    foreach (string sql in sqlList)
                    {
                        DbCommand cmd = Command(conn, sql);
                        cmd.Transaction = tran;
                        count += cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                    return count;
                }
                catch (Exception)
                {
                    tran.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// The first column of the first row; null if there is no row, the value is null or the
        /// query fails.
        /// </summary>
        public static object ExecuteObject(string sql)
        {
            using (DbConnection conn = Open(Factory()))
            {
                try
                {
                    object o = Command(conn, sql).ExecuteScalar();
                    return o == DBNull.Value ? null : o;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// A reader over the rows of a query; closing it closes its connection. Null if it fails.
        /// </summary>
        public static DbDataReader ExecuteMdbDataReader(string sql)
        {
            DbConnection conn = Open(Factory());
            try
            {
                return Command(conn, sql).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception)
            {
                conn.Close();
                return null;
            }
        }

        /// <summary>
        /// A DataSet holding the table's rows in a DataTable of the same name; null if it fails.
        /// </summary>
        public static DataSet GetEnrollDatas(string tableName)
        {
            DbProviderFactory factory = Factory();
            using (DbConnection conn = Open(factory))
            {
                try
                {
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = Command(conn, "select * from " + tableName);
                    DataSet ds = new DataSet();
                    da.Fill(ds, tableName);
                    return ds;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Writes the changes of the DataSet's table (from GetEnrollDatas) back to that table.
        /// The provider of the config serves every DBtype, so DBtype makes no difference.
        /// </summary>
        public static void SaveEnrolls(DataSet ds, string tableName, int DBtype = 0)
        {
            DbProviderFactory factory = Factory();
            using (DbConnection conn = Open(factory))
            {
                try
                {
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = Command(conn, "select * from " + tableName);
                    DbCommandBuilder cb = factory.CreateCommandBuilder();
                    cb.DataAdapter = da;
                    da.Update(ds, tableName);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
