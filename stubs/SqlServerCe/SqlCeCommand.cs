// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe.SqlCeCommand): runs
// the program's SQL CE statements on System.Data.SQLite in SQLite's dialect and gives the
// values back typed as SQL CE does.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        readonly SQLiteCommand inner;
        // false for the commands that the EF provider services build: they are SQLite's already
        readonly bool sqlCeDialect;
        readonly SqlCeParameterCollection parameters;
        SqlCeConnection connection;
        SqlCeTransaction transaction;
        string commandText = "";
        readonly HashSet<string> bitColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public SqlCeCommand() : this(new SQLiteCommand(), true)
        {
        }

        public SqlCeCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        internal SqlCeCommand(SQLiteCommand inner, bool sqlCeDialect)
        {
            this.inner = inner;
            this.sqlCeDialect = sqlCeDialect;
            parameters = new SqlCeParameterCollection(inner.Parameters);
            if (!sqlCeDialect)
                commandText = inner.CommandText;
        }

        public override string CommandText
        {
            get => commandText;
            set => commandText = value ?? "";
        }

        public override int CommandTimeout
        {
            get => inner.CommandTimeout;
            set => inner.CommandTimeout = value;
        }

        public override CommandType CommandType
        {
            get => inner.CommandType;
            set => inner.CommandType = value;
        }

        public new SqlCeConnection Connection
        {
            get => connection;
            set
            {
                connection = value;
                inner.Connection = value?.Inner;
            }
        }

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (SqlCeConnection)value;
        }

        public new SqlCeTransaction Transaction
        {
            get => transaction;
            set
            {
                transaction = value;
                inner.Transaction = value?.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get => Transaction;
            set => Transaction = (SqlCeTransaction)value;
        }

        public new SqlCeParameterCollection Parameters => parameters;

        protected override DbParameterCollection DbParameterCollection => parameters;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get => inner.UpdatedRowSource;
            set => inner.UpdatedRowSource = value;
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            Ready();
            inner.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            // This gives a SQLiteParameter, whereas the real SqlCeCommand creates a
            // SqlCeParameter.
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            Ready();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Ready();
            SQLiteDataReader reader = inner.ExecuteReader(behavior);
            return sqlCeDialect ? new SqlCeDataReader(reader, bitColumns) : (DbDataReader)reader;
        }

        void Ready()
        {
            if (!sqlCeDialect)
            {
                inner.CommandText = commandText;
                return;
            }
            bitColumns.Clear();
            inner.CommandText = SqlCeDialect.Translate(commandText, bitColumns);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
