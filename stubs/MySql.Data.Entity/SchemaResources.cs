// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// Mono's System.Data.Entity lacks the XSD files it validates CSDL, SSDL, MSL and provider manifests against
// (System.Data.Resources.CSDLSchema_2.xsd, ...), and fails with a NullReferenceException while loading metadata.
// EntityFramework.dll 6.4.4, shipped next to this assembly, carries the same resources under the same names: this
// answers AppDomain.ResourceResolve with it. On .NET Framework the resources are found first and this never runs.
using System;
using System.IO;
using System.Reflection;

namespace MySql.Data.Entity
{
    internal static class SchemaResources
    {
        private const string SourceFileName = "EntityFramework.dll";

        private static readonly object Sync = new object();
        private static bool installed;
        private static bool loadTried;
        private static Assembly source;

        public static void Install()
        {
            lock (Sync)
            {
                if (installed)
                    return;
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
                installed = true;
            }
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly = Source();
            if (assembly == null || args.Name == null || assembly.GetManifestResourceInfo(args.Name) == null)
                return null;
            return assembly;
        }

        // Loaded from the file, never referenced at compile time: its types stay away from System.Data.Entity's.
        private static Assembly Source()
        {
            lock (Sync)
            {
                if (!loadTried)
                {
                    loadTried = true;
                    string directory = Path.GetDirectoryName(typeof(SchemaResources).Assembly.Location);
                    string path = Path.Combine(directory ?? ".", SourceFileName);
                    if (!File.Exists(path))
                        path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SourceFileName);
                    if (File.Exists(path))
                        source = Assembly.LoadFrom(path);
                }
                return source;
            }
        }
    }
}
