// Stands in for the Microsoft Sync Framework (ADO.NET sync services, Microsoft.Synchronization.Data):
// the data classes that travel over the client's WCF contract ISyncService (GetServerInfo, GetSchema,
// GetChanges; ApplyChanges is in the contract but nothing uploads).
//
// Wire contract (data contract namespace http://schemas.datacontract.org/2004/07/Microsoft.Synchronization.Data):
// - Every call carries a SyncSession: SyncParameters, a list of SyncParameter (Name, Value). The
//   client's agents send "@SyncSetId" with a Guid value: the sync set that SendSyncSet registered;
//   the server filters the rows by it (an unknown set gives no game rows).
// - GetServerInfo(session) -> SyncServerInfo.TableNames: the tables the server offers. A table the
//   client syncs that is not listed fails the sync.
// - GetSchema(tableNames, session) -> SyncSchema.Tables: one SyncSchemaTable per asked name
//   (TableName; Columns in table order: ColumnName, DataType = the column type as the cache declares
//   it, e.g. int, smallint, integer, bit, uniqueidentifier, datetime, nvarchar(100), float, blob;
//   AllowNull; IsPrimaryKey). The client creates a missing table from it
//   (CREATE TABLE [name] ([col] type [NOT] NULL, ..., PRIMARY KEY ([keys]))) and takes the key
//   columns from it for every table.
// - GetChanges(groupMetadata, session) -> SyncContext.DataSet: groupMetadata names the group
//   (GroupName) and its tables (TablesMetadata[].TableName; here one table per group). The DataSet
//   holds one DataTable per table, named as the table, columns named as the cache's columns (a
//   subset is allowed, the key columns must be there), one row per row the client shall hold:
//   the client updates the row with the same key or inserts it. Null values travel as DBNull.
//   Rows whose RowState is Deleted (kept by the DataSet's diffgram) delete the row with that key.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Runtime.Serialization;

namespace Microsoft.Synchronization.Data
{
    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncSession
    {
        public SyncSession()
        {
            SyncParameters = new SyncParameterCollection();
        }

        [DataMember]
        public SyncParameterCollection SyncParameters { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncParameter
    {
        public SyncParameter()
        {
        }

        public SyncParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public object Value { get; set; }
    }

    [CollectionDataContract(Namespace = SyncNamespace.Value, ItemName = "SyncParameter")]
    public class SyncParameterCollection : KeyedCollection<string, SyncParameter>
    {
        public SyncParameterCollection() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public void Add(string name, object value)
        {
            Add(new SyncParameter(name, value));
        }

        protected override string GetKeyForItem(SyncParameter item)
        {
            return item.Name;
        }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncServerInfo
    {
        [DataMember]
        public string[] TableNames { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncSchema
    {
        [DataMember]
        public SyncSchemaTable[] Tables { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncSchemaTable
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public SyncSchemaColumn[] Columns { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncSchemaColumn
    {
        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public string DataType { get; set; }

        [DataMember]
        public bool AllowNull { get; set; }

        [DataMember]
        public bool IsPrimaryKey { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncGroupMetadata
    {
        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public SyncTableMetadata[] TablesMetadata { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncTableMetadata
    {
        [DataMember]
        public string TableName { get; set; }
    }

    [DataContract(Namespace = SyncNamespace.Value)]
    public class SyncContext
    {
        [DataMember]
        public DataSet DataSet { get; set; }
    }

    internal static class SyncNamespace
    {
        internal const string Value = "http://schemas.datacontract.org/2004/07/Microsoft.Synchronization.Data";
    }
}
