// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// The store provider services Entity Framework 4 asks the factory for: the provider manifest and command
// definitions, each a MySql.Data command carrying the SQL generated from the command tree.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    internal sealed class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        // MariaDB announces itself as "5.5.5-10.11.6-MariaDB" to old clients.
        private const string MariaDbPrefix = "5.5.5-";

        private readonly Lazy<MySqlProviderManifest> manifest =
            new Lazy<MySqlProviderManifest>(() => new MySqlProviderManifest());

        private MySqlProviderServices()
        {
        }

        // One manifest serves every MySQL and MariaDB version: the token is the server's major.minor version.
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            bool close = connection.State != ConnectionState.Open;
            if (close)
                connection.Open();
            try
            {
                Version version;
                string text = connection.ServerVersion ?? string.Empty;
                if (text.StartsWith(MariaDbPrefix, StringComparison.Ordinal))
                    text = text.Substring(MariaDbPrefix.Length);
                int end = 0;
                while (end < text.Length && (char.IsDigit(text[end]) || text[end] == '.'))
                    end++;
                return Version.TryParse(text.Substring(0, end), out version)
                    ? version.Major + "." + version.Minor
                    : "5.5";
            }
            finally
            {
                if (close)
                    connection.Close();
            }
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return manifest.Value;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest,
            DbCommandTree commandTree)
        {
            if (commandTree == null)
                throw new ArgumentNullException("commandTree");
            GeneratedSql generated = MySqlSqlGenerator.Generate(commandTree);

            MySqlCommand command = new MySqlCommand(generated.Sql);
            foreach (MySqlParameter parameter in generated.Parameters)
                command.Parameters.Add(parameter);
            return CreateCommandDefinition(new MySqlEntityCommand(command, generated.ResultTypes));
        }
    }
}
