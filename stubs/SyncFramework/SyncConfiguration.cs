// Stands in for the Microsoft Sync Framework (ADO.NET sync services, Microsoft.Synchronization.Data):
// what an agent syncs: its tables, their groups and the parameters sent to the server.
using System.Collections.ObjectModel;

namespace Microsoft.Synchronization.Data
{
    public enum TableCreationOption
    {
        UploadExistingOrCreateNewTable
    }

    public class SyncGroup
    {
        public SyncGroup(string groupName)
        {
            GroupName = groupName;
        }

        public string GroupName { get; set; }
    }

    public class SyncTable
    {
        public string TableName { get; set; }

        public TableCreationOption CreationOption { get; set; }

        public SyncGroup SyncGroup { get; set; }
    }

    /// <summary>The tables of an agent; it may hold null entries (a table property set to null), which the sync skips.</summary>
    public class SyncTableCollection : Collection<SyncTable>
    {
    }

    public class SyncConfiguration
    {
        public SyncConfiguration()
        {
            SyncTables = new SyncTableCollection();
            SyncParameters = new SyncParameterCollection();
        }

        public SyncTableCollection SyncTables { get; private set; }

        public SyncParameterCollection SyncParameters { get; private set; }
    }
}
