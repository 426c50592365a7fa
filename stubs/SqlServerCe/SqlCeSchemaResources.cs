// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe): Mono's
// System.Data.Entity lacks its embedded schema files (CSDL, SSDL, MSL, provider manifest ...) and
// asks AppDomain.ResourceResolve for them. This assembly carries permissive schemas under the
// same names and answers for them.
using System;
using System.Reflection;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeSchemaResources
    {
        const string Prefix = "System.Data.Resources.";
        static readonly object sync = new object();
        static bool installed;

        internal static void Install()
        {
            lock (sync)
            {
                if (installed)
                    return;
                installed = true;
                AppDomain.CurrentDomain.ResourceResolve += Resolve;
            }
        }

        static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            Assembly self = typeof(SqlCeSchemaResources).Assembly;
            if (args.Name == null || !args.Name.StartsWith(Prefix, StringComparison.Ordinal))
                return null;
            return self.GetManifestResourceInfo(args.Name) != null ? self : null;
        }
    }
}
