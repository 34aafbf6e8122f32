// Stand-in for Oracle.DataAccess.Client, which no registry serves and whose server cannot be had
// here: each class hands on to Npgsql and PostgreSQL, which take Oracle's ':name' markers as they are.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.DataAccess.Client
{
    public class OracleConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public OracleConnection() { }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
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
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new OracleCommand(null, this); }
    }

    public class OracleCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private OracleConnection connection;

        public OracleCommand() { }

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            DbConnection = connection;
        }

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        /// <summary>
        /// Parameters live in Npgsql's collection and are matched by name, whereas ODP.NET's
        /// OracleCommand binds by position unless BindByName is set.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (NpgsqlTransaction)value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (OracleConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        public override void Cancel() { inner.Cancel(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }

        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OracleDataReader(inner.ExecuteReader(behavior));
        }
    }

    /// <summary>
    /// Offers only the indexer, Read and Close, unlike ODP.NET's OracleDataReader, which is a full
    /// DbDataReader.
    /// </summary>
    public class OracleDataReader
    {
        private readonly DbDataReader inner;

        internal OracleDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        public object this[int index] { get { return inner[index]; } }
        public bool Read() { return inner.Read(); }
        public void Close() { inner.Close(); }
    }

    /// <summary>
    /// Only the parameterless constructor exists in this stub; ODP.NET's adapter also takes a
    /// select command with a connection or a connection string.
    /// </summary>
    public class OracleDataAdapter : DbDataAdapter
    {
    }

    public class OracleParameter : NpgsqlParameter
    {
        public OracleParameter() { }

        /// <summary>
        /// Oracle converts a string to the column's type; sent untyped, PostgreSQL does the same.
        /// </summary>
        public OracleParameter(string name, object value) : base(name, value)
        {
            if (value is string) NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Unknown;
        }
    }
}
