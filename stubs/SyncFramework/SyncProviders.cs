// Stands in for the Microsoft Sync Framework (ADO.NET sync services, Microsoft.Synchronization.Data):
// the two ends of a sync. The server end is the WCF client object of the sync service, called
// through its GetServerInfo, GetSchema and GetChanges operations.
using System;
using System.Data;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Microsoft.Synchronization.Data
{
    public abstract class ServerSyncProvider
    {
        internal abstract SyncServerInfo GetServerInfo(SyncSession syncSession);

        internal abstract SyncSchema GetSchema(string[] tableNames, SyncSession syncSession);

        internal abstract SyncContext GetChanges(SyncGroupMetadata groupMetadata, SyncSession syncSession);
    }

    /// <summary>
    /// Hands the server calls to a service proxy (any object with the sync operations of the
    /// service contract, here the generated SyncServiceClient).
    /// </summary>
    public class ServerSyncProviderProxy : ServerSyncProvider
    {
        readonly object serviceProxy;

        public ServerSyncProviderProxy(object serviceProxy)
        {
            if (serviceProxy == null)
                throw new ArgumentNullException("serviceProxy");
            this.serviceProxy = serviceProxy;
        }

        internal override SyncServerInfo GetServerInfo(SyncSession syncSession)
        {
            return (SyncServerInfo)Call("GetServerInfo", new[] { typeof(SyncSession) }, syncSession);
        }

        internal override SyncSchema GetSchema(string[] tableNames, SyncSession syncSession)
        {
            return (SyncSchema)Call("GetSchema", new[] { typeof(string[]), typeof(SyncSession) }, tableNames, syncSession);
        }

        internal override SyncContext GetChanges(SyncGroupMetadata groupMetadata, SyncSession syncSession)
        {
            return (SyncContext)Call("GetChanges", new[] { typeof(SyncGroupMetadata), typeof(SyncSession) }, groupMetadata, syncSession);
        }

        object Call(string operation, Type[] parameterTypes, params object[] args)
        {
            MethodInfo method = serviceProxy.GetType().GetMethod(operation, parameterTypes);
            if (method == null)
                throw new InvalidOperationException("The sync service proxy " + serviceProxy.GetType().FullName + " has no operation " + operation + ".");
            try
            {
                return method.Invoke(serviceProxy, args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }

    public abstract class ClientSyncProvider
    {
        internal abstract bool TableExists(string tableName);

        internal abstract void CreateTable(SyncSchemaTable table);

        /// <summary>Writes the rows into the table (update or insert by key, delete for deleted rows); returns the changes applied.</summary>
        internal abstract int ApplyChanges(SyncSchemaTable table, DataTable changes);
    }
}
