// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe.SqlCeDataReader): reads
// a System.Data.SQLite result and types computed columns as SQL CE does. SQLite gives every
// integer expression (count, sum, CASE, literals) back as Int64 where SQL CE gives int, and
// CAST(.. as bit) as Int64 where SQL CE gives bit. Plain table columns keep the type that
// System.Data.SQLite takes from their declared type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Internal and sealed here, while SQL CE's SqlCeDataReader is public and SqlCeResultSet
    /// derives from it.
    /// </summary>
    internal sealed class SqlCeDataReader : DbDataReader
    {
        enum Kind : byte { Unknown, Plain, Int, Bit }

        readonly SQLiteDataReader inner;
        readonly ISet<string> bitColumns;
        Kind[] kinds;

        internal SqlCeDataReader(SQLiteDataReader inner, ISet<string> bitColumns)
        {
            this.inner = inner;
            this.bitColumns = bitColumns;
        }

        Kind KindOf(int i)
        {
            if (kinds == null)
                kinds = new Kind[inner.FieldCount];
            if (kinds[i] == Kind.Unknown)
            {
                // a computed column has no column of a table behind it
                bool computed = string.IsNullOrEmpty(inner.GetOriginalName(i));
                kinds[i] = !computed ? Kind.Plain : bitColumns.Contains(inner.GetName(i)) ? Kind.Bit : Kind.Int;
            }
            return kinds[i];
        }

        object Typed(int i, object value)
        {
            if (!(value is long))
                return value;
            long l = (long)value;
            switch (KindOf(i))
            {
                case Kind.Bit:
                    return l != 0;
                case Kind.Int:
                    if (l >= int.MinValue && l <= int.MaxValue)
                        return (int)l;
                    break;
            }
            return value;
        }

        public override Type GetFieldType(int ordinal)
        {
            Type type = inner.GetFieldType(ordinal);
            Kind kind = KindOf(ordinal);
            if (kind == Kind.Bit)
                return typeof(bool);
            if (kind == Kind.Int && type == typeof(long))
                return typeof(int);
            return type;
        }

        public override object GetValue(int ordinal) => Typed(ordinal, inner.GetValue(ordinal));

        public override int GetValues(object[] values)
        {
            int n = inner.GetValues(values);
            for (int i = 0; i < n; i++)
                values[i] = Typed(i, values[i]);
            return n;
        }

        public override object this[int ordinal] => GetValue(ordinal);

        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));

        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));

        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));

        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));

        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));

        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);

        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);

        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);

        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);

        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);

        public override string GetString(int ordinal) => inner.GetString(ordinal);

        public override char GetChar(int ordinal) => inner.GetChar(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
            => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
            => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);

        public override string GetName(int ordinal) => inner.GetName(ordinal);

        public override int GetOrdinal(string name) => inner.GetOrdinal(name);

        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);

        public override DataTable GetSchemaTable() => inner.GetSchemaTable();

        public override int Depth => inner.Depth;

        public override int FieldCount => inner.FieldCount;

        public override bool HasRows => inner.HasRows;

        public override bool IsClosed => inner.IsClosed;

        public override int RecordsAffected => inner.RecordsAffected;

        public override bool Read() => inner.Read();

        public override bool NextResult()
        {
            kinds = null;
            return inner.NextResult();
        }

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override void Close() => inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
