// Stands in for the Microsoft Sync Framework (ADO.NET sync services, Microsoft.Synchronization):
// the agent that runs a download session from the server provider into the client provider, with
// its progress events and statistics.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using Microsoft.Synchronization.Data;

namespace Microsoft.Synchronization
{
    public class SyncAgent : IDisposable
    {
        public SyncAgent()
        {
            Configuration = new SyncConfiguration();
        }

        public SyncConfiguration Configuration { get; private set; }

        public ClientSyncProvider LocalProvider { get; set; }

        public ServerSyncProvider RemoteProvider { get; set; }

        public event EventHandler<SessionProgressEventArgs> SessionProgress;

        /// <summary>
        /// Downloads every configured table: asks the server what it offers and for the tables'
        /// schema, creates missing tables in the cache, then fetches and applies the rows group by
        /// group. The last progress event carries 100 percent.
        /// </summary>
        public SyncStatistics Synchronize()
        {
            // Every table is only downloaded: unlike Sync Framework, nothing is uploaded and no
            // anchors are kept.
            if (LocalProvider == null || RemoteProvider == null)
                throw new InvalidOperationException("LocalProvider and RemoteProvider must be set before Synchronize.");

            var stats = new SyncStatistics();
            List<SyncTable> tables = Configuration.SyncTables
                .Where(t => t != null && !string.IsNullOrEmpty(t.TableName))
                .GroupBy(t => t.TableName, StringComparer.OrdinalIgnoreCase).Select(g => g.First()).ToList();
            var session = new SyncSession();
            foreach (SyncParameter p in Configuration.SyncParameters)
                session.SyncParameters.Add(p.Name, p.Value);

            OnSessionProgress(0, null);

            SyncServerInfo serverInfo = RemoteProvider.GetServerInfo(session);
            var offered = new HashSet<string>(serverInfo?.TableNames ?? new string[0], StringComparer.OrdinalIgnoreCase);
            foreach (SyncTable table in tables)
            {
                if (!offered.Contains(table.TableName))
                    throw new InvalidOperationException("The server does not offer the table " + table.TableName + ".");
            }

            string[] names = tables.Select(t => t.TableName).ToArray();
            SyncSchema schema = names.Length > 0 ? RemoteProvider.GetSchema(names, session) : new SyncSchema();
            var schemaTables = new Dictionary<string, SyncSchemaTable>(StringComparer.OrdinalIgnoreCase);
            foreach (SyncSchemaTable t in schema?.Tables ?? new SyncSchemaTable[0])
                schemaTables[t.TableName] = t;
            foreach (SyncTable table in tables)
            {
                SyncSchemaTable schemaTable;
                if (!schemaTables.TryGetValue(table.TableName, out schemaTable) || schemaTable.Columns == null || schemaTable.Columns.Length == 0)
                    throw new InvalidOperationException("The server gave no schema for the table " + table.TableName + ".");
                // Only this option creates a table; the other creation options leave the cache as
                // it is, while Sync Framework drops, truncates or creates tables for them.
                if (table.CreationOption == TableCreationOption.UploadExistingOrCreateNewTable && !LocalProvider.TableExists(table.TableName))
                    LocalProvider.CreateTable(schemaTable);
            }

            // Tables without a group form a group of their own.
            var groups = tables.GroupBy(t => t.SyncGroup != null ? t.SyncGroup.GroupName : "\0" + t.TableName).ToList();
            int done = 0;
            foreach (var group in groups)
            {
                var metadata = new SyncGroupMetadata
                {
                    GroupName = group.First().SyncGroup != null ? group.Key : group.First().TableName,
                    TablesMetadata = group.Select(t => new SyncTableMetadata { TableName = t.TableName }).ToArray()
                };
                SyncContext context = RemoteProvider.GetChanges(metadata, session);
                var progress = new SyncGroupProgress();
                foreach (SyncTable table in group)
                {
                    DataTable changes = null;
                    if (context != null && context.DataSet != null && context.DataSet.Tables.Contains(table.TableName))
                        changes = context.DataSet.Tables[table.TableName];
                    int applied = LocalProvider.ApplyChanges(schemaTables[table.TableName], changes);
                    progress.TablesProgress.Add(new SyncTableProgress { TableName = table.TableName, ChangesApplied = applied });
                    progress.TotalChangesApplied += applied;
                    stats.DownloadChangesApplied += applied;
                }
                done++;
                OnSessionProgress(done * 100 / groups.Count, progress);
            }
            if (groups.Count == 0)
                OnSessionProgress(100, null);
            return stats;
        }

        void OnSessionProgress(int percentCompleted, SyncGroupProgress progress)
        {
            SessionProgress?.Invoke(this, new SessionProgressEventArgs(percentCompleted, new SyncBatchProgress(progress)));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class SessionProgressEventArgs : EventArgs
    {
        public SessionProgressEventArgs(int percentCompleted, SyncBatchProgress batchProgress)
        {
            PercentCompleted = percentCompleted;
            BatchProgress = batchProgress;
        }

        public int PercentCompleted { get; private set; }

        public SyncBatchProgress BatchProgress { get; private set; }
    }

    public class SyncBatchProgress
    {
        public SyncBatchProgress(object progress)
        {
            Progress = progress;
        }

        /// <summary>Null, or the SyncGroupProgress of the group just applied.</summary>
        public object Progress { get; private set; }
    }
}

namespace Microsoft.Synchronization.Data
{
    /// <summary>
    /// Only DownloadChangesApplied is kept; Sync Framework's statistics also count uploads,
    /// failures and times.
    /// </summary>
    public class SyncStatistics
    {
        public int DownloadChangesApplied { get; internal set; }
    }

    public class SyncGroupProgress
    {
        public SyncGroupProgress()
        {
            TablesProgress = new Collection<SyncTableProgress>();
        }

        public Collection<SyncTableProgress> TablesProgress { get; private set; }

        public int TotalChangesApplied { get; internal set; }
    }

    public class SyncTableProgress
    {
        public string TableName { get; internal set; }

        public int ChangesApplied { get; internal set; }
    }
}
