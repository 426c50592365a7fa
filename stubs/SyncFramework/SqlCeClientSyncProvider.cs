// Stands in for the Microsoft Sync Framework (Microsoft.Synchronization.Data.SqlServerCe): the client
// end of a sync, the local cache database reached through its SQL CE connection string.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Text;

namespace Microsoft.Synchronization.Data.SqlServerCe
{
    public class SqlCeClientSyncProvider : ClientSyncProvider
    {
        /// <summary>
        /// Only a connection string is taken: SQL CE's provider can also be told to create the
        /// database, while here a missing file fails to open.
        /// </summary>
        public string ConnectionString { get; set; }

        internal override bool TableExists(string tableName)
        {
            using (SqlCeConnection conn = Open())
            using (SqlCeCommand cmd = new SqlCeCommand("SELECT TABLE_NAME FROM information_schema.tables", conn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (string.Equals(reader.GetString(0), tableName, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
            }
            return false;
        }

        internal override void CreateTable(SyncSchemaTable table)
        {
            var sql = new StringBuilder("CREATE TABLE " + Quote(table.TableName) + " (");
            sql.Append(string.Join(", ", table.Columns.Select(c => Quote(c.ColumnName) + " " + c.DataType + (c.AllowNull ? " NULL" : " NOT NULL"))));
            string[] keys = KeyColumns(table);
            if (keys.Length > 0)
                sql.Append(", PRIMARY KEY (" + string.Join(", ", keys.Select(Quote)) + ")");
            sql.Append(")");
            using (SqlCeConnection conn = Open())
            using (SqlCeCommand cmd = new SqlCeCommand(sql.ToString(), conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A row that is already present is updated, and a missing one inserted, without raising
        /// the ApplyChangeFailed event that Sync Framework's provider raises on conflicts.
        /// </summary>
        internal override int ApplyChanges(SyncSchemaTable table, DataTable changes)
        {
            if (changes == null || changes.Rows.Count == 0)
                return 0;
            string[] keys = KeyColumns(table);
            if (keys.Length == 0)
                throw new InvalidOperationException("The schema of " + table.TableName + " has no key columns.");
            foreach (string key in keys)
            {
                if (!changes.Columns.Contains(key))
                    throw new InvalidOperationException("The changes of " + table.TableName + " lack the key column " + key + ".");
            }
            // Only the columns that the cache table has are written.
            var known = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SqlCeConnection conn = Open())
            using (SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM " + Quote(table.TableName) + " WHERE 1 = 0", conn))
            using (var reader = cmd.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    known.Add(reader.GetName(i));
            }
            string[] values = changes.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(n => known.Contains(n) && !keys.Contains(n, StringComparer.OrdinalIgnoreCase)).ToArray();
            string where = string.Join(" AND ", keys.Select((k, i) => Quote(k) + " = @k" + i));

            int applied = 0;
            using (SqlCeConnection conn = Open())
            using (SqlCeTransaction tran = conn.BeginTransaction())
            {
                foreach (DataRow row in changes.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        applied += Execute(conn, tran, "DELETE FROM " + Quote(table.TableName) + " WHERE " + where, keys, row, DataRowVersion.Original, null);
                        continue;
                    }
                    int updated;
                    if (values.Length > 0)
                        updated = Execute(conn, tran, "UPDATE " + Quote(table.TableName) + " SET " + string.Join(", ", values.Select((v, i) => Quote(v) + " = @v" + i)) + " WHERE " + where,
                            keys, row, DataRowVersion.Current, values);
                    else
                        updated = Count(conn, tran, "SELECT count(*) FROM " + Quote(table.TableName) + " WHERE " + where, keys, row);
                    if (updated == 0)
                    {
                        string[] columns = keys.Concat(values).ToArray();
                        string insert = "INSERT INTO " + Quote(table.TableName) + " (" + string.Join(", ", columns.Select(Quote)) + ") VALUES ("
                            + string.Join(", ", keys.Select((k, i) => "@k" + i).Concat(values.Select((v, i) => "@v" + i))) + ")";
                        Execute(conn, tran, insert, keys, row, DataRowVersion.Current, values);
                    }
                    applied++;
                }
                tran.Commit();
            }
            return applied;
        }

        SqlCeConnection Open()
        {
            var conn = new SqlCeConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        static int Execute(SqlCeConnection conn, SqlCeTransaction tran, string sql, string[] keys, DataRow row, DataRowVersion version, string[] values)
        {
            using (SqlCeCommand cmd = Command(conn, tran, sql, keys, row, version, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        static int Count(SqlCeConnection conn, SqlCeTransaction tran, string sql, string[] keys, DataRow row)
        {
            using (SqlCeCommand cmd = Command(conn, tran, sql, keys, row, DataRowVersion.Current, null))
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static SqlCeCommand Command(SqlCeConnection conn, SqlCeTransaction tran, string sql, string[] keys, DataRow row, DataRowVersion version, string[] values)
        {
            var cmd = new SqlCeCommand(sql, conn);
            cmd.Transaction = tran;
            for (int i = 0; i < keys.Length; i++)
                cmd.Parameters.AddWithValue("@k" + i, row[keys[i], version]);
            if (values != null && sql.Contains("@v"))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@v" + i, row[values[i], version]);
            }
            return cmd;
        }

        static string[] KeyColumns(SyncSchemaTable table)
        {
            return (table.Columns ?? new SyncSchemaColumn[0]).Where(c => c.IsPrimaryKey).Select(c => c.ColumnName).ToArray();
        }

        static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
