// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe.SqlCeProviderFactory):
// the ADO.NET provider registered under "System.Data.SqlServerCe.3.5". For Entity Framework it
// answers with System.Data.SQLite.Linq's provider services, wrapped so that their commands run
// on the stand-in's connections.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.SQLite;
using System.Reflection;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        static SqlCeProviderFactory()
        {
            // EF asks for the factory before it reads the model: the schemas must resolve by then
            SqlCeSchemaResources.Install();
        }

        public override DbConnection CreateConnection() => new SqlCeConnection();

        public override DbCommand CreateCommand() => new SqlCeCommand();

        public override DbParameter CreateParameter() => new SQLiteParameter();

        public override DbDataAdapter CreateDataAdapter() => new SqlCeDataAdapter();

        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqlCeProviderServices.Instance : null;
        }
    }

    /// <summary>SQLite's EF provider services, on the stand-in's connection and command types.</summary>
    internal sealed class SqlCeProviderServices : DbProviderServices
    {
        internal static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        readonly DbProviderServices inner = (DbProviderServices)Type
            .GetType("System.Data.SQLite.Linq.SQLiteProviderServices, System.Data.SQLite.Linq", true)
            .GetField("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .GetValue(null);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new SqlCeCommandDefinition(inner.CreateCommandDefinition(providerManifest, commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            var ce = connection as SqlCeConnection;
            return inner.GetProviderManifestToken(ce != null ? ce.Inner : connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return inner.GetProviderManifest(manifestToken);
        }

        sealed class SqlCeCommandDefinition : DbCommandDefinition
        {
            readonly DbCommandDefinition inner;

            internal SqlCeCommandDefinition(DbCommandDefinition inner)
            {
                this.inner = inner;
            }

            public override DbCommand CreateCommand()
            {
                return new SqlCeCommand((SQLiteCommand)inner.CreateCommand(), false);
            }
        }
    }
}
