// Stand-in for the SQL Server database: a small ADO.NET provider under the names that Mono's
// LINQ to SQL asks for (System.Data.SqlServerCe), running over SQLite through Mono.Data.Sqlite.
// The commands take the library's SQL Server statements as they are written and adapt, when they
// run, what SQLite lacks; the reader hands values back the way SQL Server returns them.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        /// <summary>
        /// Only connections come from this factory; CreateCommand and the other members keep the
        /// DbProviderFactory defaults, which return null. SqlCeProviderFactory, by contrast,
        /// creates its own commands and parameters.
        /// </summary>
        public override DbConnection CreateConnection() => new SqlCeConnection();
    }

    public class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new SqlCeCommand(null, this);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (SqliteTransaction)value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection?.Inner;
            }
        }

        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override int ExecuteNonQuery() => Adapted().ExecuteNonQuery();
        public override object ExecuteScalar() => Adapted().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new SqlCeDataReader(Adapted().ExecuteReader(behavior));

        private SqliteCommand Adapted()
        {
            // Before each run the text is rewritten for SQLite: dbo prefixes, INSERT without INTO,
            // GetDate, Convert with style 112, "Name = table.column" select items and derived
            // tables with column lists. The SQL Server Compact command runs its text unchanged,
            // and CommandText here still returns the text as given.
            string sql = CommandText;
            sql = Regex.Replace(sql, @"\[dbo\]\.", "");
            sql = Regex.Replace(sql, @"^\s*INSERT\s+(?!INTO\b)", "INSERT INTO ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"GetDate\(\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"Convert\s*\(\s*varchar\s*,\s*(.+?)\s*,\s*112\s*\)", "strftime('%Y%m%d', $1)", RegexOptions.IgnoreCase);
            // a select item "Name = table.column"
            sql = Regex.Replace(sql, @",\s*(\w+)\s*=\s*(\w+\.\w+)\s*,", ", $2 AS $1,");
            // a derived table with a column list: "(SELECT ...) AS X (Which)"
            sql = Regex.Replace(sql, @"\((SELECT [^()]*)\)\s*AS\s+(\w+)\s*\(([^()]*)\)", "(WITH $2($3) AS ($1) SELECT * FROM $2) AS $2", RegexOptions.IgnoreCase);
            inner.CommandText = sql;
            return inner;
        }
    }

    public class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader r;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            r = reader;
        }

        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool Read() => r.Read();
        public override bool NextResult() => r.NextResult();
        public override void Close() => r.Close();
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);

        // SQL Server reads a DATETIME from the text it was given in the current culture's format;
        // SQLite keeps that text, and Mono.Data.Sqlite parses ISO text only.
        public override object GetValue(int ordinal)
        {
            // DATETIME columns come back by parsing the stored text in the current culture,
            // whereas the SQL Server Compact reader returns the stored date value itself.
            if (GetFieldType(ordinal) == typeof(DateTime) && !r.IsDBNull(ordinal))
                return DateTime.Parse(r.GetString(ordinal), CultureInfo.CurrentCulture);
            return r.GetValue(ordinal);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        /// <summary>
        /// These getters convert whatever value the column holds, whereas the SQL Server Compact
        /// reader throws InvalidCastException when the column is not of the requested type.
        /// </summary>
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal), CultureInfo.CurrentCulture);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
    }
}
