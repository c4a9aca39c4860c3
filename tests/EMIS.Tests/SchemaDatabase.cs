using System;
using Devart.Data.MySql;
using Shared;
using Xunit;

namespace EMIS.Tests
{
    /// <summary>A database made the way EmisBuilder makes one: CreateDatabase, then the schema file through Parser.</summary>
    public abstract class SchemaDatabase : IDisposable
    {
        public readonly DBBuilderWriter Db = new DBBuilderWriter();
        readonly string name;

        /// <summary>
        /// Login returns -1 on success. A database left by an interrupted run is dropped first so
        /// CreateDatabase does not fail.
        /// </summary>
        protected SchemaDatabase(string name)
        {
            this.name = name;
            Assert.Equal(-1, Db.Login(TestDb.DevartConnectionString()));
            new MySqlCommand("DROP DATABASE IF EXISTS " + name, Db.CONN).ExecuteNonQuery();
            Db.CreateDatabase(name);
            // The database is selected before the schema runs, so the schema's tables are made
            // inside it.
            Db.SelectDatabase(name);
            new Parser(TestDb.SchemaFile, Db).Execute();
        }

        public void Dispose()
        {
            new MySqlCommand("DROP DATABASE IF EXISTS " + name, Db.CONN).ExecuteNonQuery();
            Db.Logout();
        }
    }
}
