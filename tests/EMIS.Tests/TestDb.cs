using System;
using System.IO;
using Devart.Data.MySql;

// The programs' forms keep static state (MainForm's connection, context, user): their tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EMIS.Tests
{
    /// <summary>The private test server that scripts/db.sh starts; EMIS_DB_* override where it is.</summary>
    static class TestDb
    {
        public static string Host { get { return Env("EMIS_DB_HOST", "127.0.0.1"); } }
        /// <summary>
        /// A non-numeric EMIS_DB_PORT makes int.Parse throw.
        /// </summary>
        public static int Port { get { return int.Parse(Env("EMIS_DB_PORT", "3307")); } }
        public static string User { get { return Env("EMIS_DB_USER", "emis"); } }
        public static string Password { get { return Env("EMIS_DB_PASSWORD", "emis"); } }

        public static string SchemaFile
        {
            // gardadex.sql is expected next to the test binaries.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gardadex.sql"); }
        }

        /// <summary>A Devart connection string, as EmisBuilder builds it from its login form.</summary>
        public static string DevartConnectionString(string password = null)
        {
            var csb = new MySqlConnectionStringBuilder();
            csb.Host = Host;
            csb.Port = Port;
            csb.UserId = User;
            // Null means the configured password. Any other string, even an empty one, is sent as
            // it is.
            csb.Password = password ?? Password;
            csb.Unicode = true;
            return csb.ConnectionString;
        }

        static string Env(string name, string fallback)
        {
            // Only an unset variable falls back; a variable set to an empty string is used as
            // empty.
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }
    }
}
