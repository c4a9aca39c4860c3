// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// The ADO.NET factory registered under the invariant name "MySql.Data.MySqlClient": connections, commands and
// parameters come from MySql.Data; Entity Framework 4 gets its store provider services through IServiceProvider.
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public sealed class MySqlEntityProviderFactory : DbProviderFactory, IServiceProvider
    {
        // Read through reflection by DbProviderFactories.GetFactory.
        public static readonly MySqlEntityProviderFactory Instance = new MySqlEntityProviderFactory();

        // Runs when DbProviderFactories first reads Instance: EntityConnection does that as soon as its connection
        // string is set, before any metadata (CSDL, SSDL, MSL) is loaded.
        static MySqlEntityProviderFactory()
        {
            SchemaResources.Install();
        }

        private MySqlEntityProviderFactory()
        {
        }

        private static DbProviderFactory Real
        {
            get { return MySqlClientFactory.Instance; }
        }

        public override DbConnection CreateConnection()
        {
            return Real.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return Real.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return Real.CreateParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return Real.CreateConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? MySqlProviderServices.Instance : null;
        }
    }
}
