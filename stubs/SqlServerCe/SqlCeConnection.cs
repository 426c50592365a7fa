// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe.SqlCeConnection): a
// connection to the cache file, opened through System.Data.SQLite.
using System;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        readonly SQLiteConnection inner = new SQLiteConnection();
        string connectionString = "";

        static SqlCeConnection()
        {
            SqlCeSchemaResources.Install();
        }

        public SqlCeConnection()
        {
            inner.StateChange += (sender, e) => OnStateChange(e);
        }

        public SqlCeConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        internal SQLiteConnection Inner => inner;

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? "";
                inner.ConnectionString = SqlCeDialect.ToSQLiteConnectionString(connectionString);
            }
        }

        public override string Database => inner.Database;

        public override string DataSource => inner.DataSource;

        /// <summary>
        /// This reports the SQLite library's version rather than the SQL Server Compact version the
        /// real class gives.
        /// </summary>
        public override string ServerVersion => inner.ServerVersion;

        public override ConnectionState State => inner.State;

        public override int ConnectionTimeout => inner.ConnectionTimeout;

        protected override DbProviderFactory DbProviderFactory => SqlCeProviderFactory.Instance;

        public override void Open()
        {
            inner.Open();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (SqlCeTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // SQLite knows ReadCommitted (deferred) and Serializable (immediate); SQL CE's
            // RepeatableRead is closest to the latter.
            if (isolationLevel != IsolationLevel.Unspecified && isolationLevel != IsolationLevel.ReadCommitted)
                isolationLevel = IsolationLevel.Serializable;
            return new SqlCeTransaction(this, inner.BeginTransaction(isolationLevel));
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand("", this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
