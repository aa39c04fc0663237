// A stand-in for the Access (Jet) database engine: an ADO.NET provider (invariant name JetSqlite,
// registered in the program's config) whose database file, e.g. EBKQ.mdb, is an SQLite database
// run by Mono.Data.Sqlite. Each command's Access SQL is rewritten for SQLite first (JetSql.cs),
// and results come back in Jet's types: Int32 for integer columns, count(*) and Max/Min/Sum of
// integers, Double for real numbers, DateTime for date columns, String for text, byte[] for blobs.
// A database that has no tables yet (a missing file, or an empty one such as the InitDB template)
// gets the tables and rows of the .sql script of the same name beside it when it is opened.
// It does not read or write real Access files, has no OLE DB, no Jet security, no ALTER/DDL
// translation, no Jet-specific functions beyond those in JetSql.cs, and no multi-user locking
// beyond SQLite's own.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetSqlite
{
    /// <summary>
    /// Hands out the wrappers below. JetConnection and JetCommand pass their work to a
    /// Mono.Data.Sqlite connection and command, and each command's text is rewritten just before it
    /// runs. JetDataReader converts each value the SQLite reader returns.
    /// </summary>
    public sealed class JetFactory : DbProviderFactory
    {
        public static readonly JetFactory Instance = new JetFactory();

        public override DbConnection CreateConnection()
        {
            return new JetConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new JetCommand();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new JetDataAdapter();
        }

        public override DbCommandBuilder CreateCommandBuilder()
        {
            return new JetCommandBuilder();
        }
    }

    public sealed class JetConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        static JetConnection()
        {
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
        }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            Inner.Open();
            using (SqliteCommand cmd = Inner.CreateCommand())
            {
                cmd.CommandText = "select count(*) from sqlite_master where type='table'";
                if (Convert.ToInt64(cmd.ExecuteScalar()) > 0) return;
                string script = Path.ChangeExtension(DatabaseFile(), ".sql");
                if (!File.Exists(script)) return;
                using (SqliteTransaction tran = Inner.BeginTransaction())
                {
                    cmd.Transaction = tran;
                    cmd.CommandText = File.ReadAllText(script);
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
            }
        }

        // The file that Data Source names, with |DataDirectory| expanded as Mono.Data.Sqlite does.
        private string DatabaseFile()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            string file = builder["Data Source"].ToString();
            const string dataDirectory = "|DataDirectory|";
            if (file.StartsWith(dataDirectory, StringComparison.OrdinalIgnoreCase))
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                file = Path.Combine(dir, file.Substring(dataDirectory.Length).TrimStart('\\', '/'));
            }
            return Path.GetFullPath(file);
        }

        public override void Close()
        {
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored and SQLite's default transaction is begun, whereas
            // OleDbConnection passes the requested level on to the provider.
            return Inner.BeginTransaction();
        }

        protected override DbCommand CreateDbCommand()
        {
            JetCommand cmd = new JetCommand();
            cmd.Connection = this;
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class JetCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private JetConnection connection;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (JetConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Does nothing here, whereas OleDbCommand.Prepare asks the provider to compile the command
        /// and throws if the connection is not set or not open.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            inner.CommandText = JetSql.Rewrite(CommandText);
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                if (reader.Read() && reader.FieldCount > 0) return reader.GetValue(0);
                return null;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            inner.CommandText = JetSql.Rewrite(CommandText);
            return new JetDataReader(inner.ExecuteReader(behavior), CommandText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    // Gives each column Jet's type: from the declared type of a table column, or, for an
    // expression such as count(*) or Max(x), from the SQLite value of the first row.
    public sealed class JetDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly Type[] types;
        private readonly string[] names;

        internal JetDataReader(SqliteDataReader inner, string sql)
        {
            this.inner = inner;
            types = new Type[inner.FieldCount];
            names = new string[inner.FieldCount];
            string list = Regex.Split(sql, @"\bfrom\b", RegexOptions.IgnoreCase)[0];
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = JetType(inner.GetDataTypeName(i), inner.GetFieldType(i));
                names[i] = JetName(inner.GetName(i), list);
            }
        }

        // Jet names a column as the select list spells it (select EmpID gives EmpID), where SQLite
        // gives the table's spelling (EmpId); a grid's Columns["EmpID"] is case-sensitive on Mono.
        private static string JetName(string name, string list)
        {
            Match m = Regex.Match(list, @"(?<!\w)" + Regex.Escape(name) + @"(?!\w)", RegexOptions.IgnoreCase);
            return m.Success ? m.Value : name;
        }

        private static Type JetType(string declared, Type sqliteType)
        {
            string t = (declared ?? "").ToUpperInvariant();
            if (t.Contains("INT") || t == "COUNTER") return typeof(int);
            if (t.Contains("DATE") || t.Contains("TIME")) return typeof(DateTime);
            if (t.Contains("DOUBLE") || t.Contains("REAL") || t.Contains("FLOAT")) return typeof(double);
            if (t.Contains("BLOB")) return typeof(byte[]);
            if (t.Length > 0) return typeof(string);
            if (sqliteType == typeof(long)) return typeof(int);
            if (sqliteType == typeof(double) || sqliteType == typeof(string) || sqliteType == typeof(byte[])) return sqliteType;
            return typeof(object);
        }

        public override object GetValue(int ordinal)
        {
            if (inner.IsDBNull(ordinal)) return DBNull.Value;
            Type type = types[ordinal];
            if (type == typeof(DateTime)) return JetSql.ParseDate(inner.GetString(ordinal));
            object value = inner.GetValue(ordinal);
            if (type == typeof(int)) return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if (type == typeof(double)) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is long) return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return value;
        }

        public override Type GetFieldType(int ordinal)
        {
            return types[ordinal];
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                int ordinal = (int)row[SchemaTableColumn.ColumnOrdinal];
                if (ordinal < types.Length) row[SchemaTableColumn.DataType] = types[ordinal];
                if (ordinal < names.Length) row[SchemaTableColumn.ColumnName] = names[ordinal];
            }
            return schema;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override string GetName(int ordinal) { return names[ordinal]; }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return types[ordinal].Name; }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }
    }

    public sealed class JetDataAdapter : DbDataAdapter
    {
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(this, value);
            base.OnRowUpdating(value);
        }
    }

    public sealed class JetCommandBuilder : DbCommandBuilder
    {
        /// <summary>
        /// Leaves each parameter as DbCommandBuilder made it, whereas OleDbCommandBuilder sets its
        /// OleDbType, precision and scale from the schema row.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal.ToString(CultureInfo.InvariantCulture);
        }

        protected override string GetParameterName(string parameterName)
        {
            return "@" + parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return GetParameterName(parameterOrdinal);
        }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter)
                ((JetDataAdapter)adapter).RowUpdating -= Handler;
            else
                ((JetDataAdapter)adapter).RowUpdating += Handler;
        }

        private void Handler(object sender, RowUpdatingEventArgs e)
        {
            RowUpdatingHandler(e);
        }
    }
}
