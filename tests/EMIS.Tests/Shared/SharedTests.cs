/*
 * These tests check the shared database layer against a real MySQL server, using one fixture
 * database that every test in the class shares. Each test gets a new class instance, and the
 * constructor selects that database first. Because the data is shared, tests that change the
 * schema or gender rows put them back before they end;
 * PersonalisationReadsStandardFieldsWithoutCustomOnesAndGenders expects no custom fields and
 * exactly three genders. SQL checks go through db.CONN, and every reader is closed so the
 * connection stays free for the next command.
 */
using System;
using System.Collections;
using System.Linq;
using Devart.Data.MySql;
using Shared;
using Xunit;

namespace EMIS.Tests.Shared
{
    /// <summary>
    /// Fixture for the test class, which passes the fixed database name to SchemaDatabase;
    /// SharedTests reads its Db and selects that name.
    /// </summary>
    public class SharedDatabase : SchemaDatabase
    {
        public const string Name = "emis_test_shared";

        public SharedDatabase() : base(Name)
        {
        }
    }

    public class SharedTests : IClassFixture<SharedDatabase>
    {
        readonly DBBuilderWriter db;

        public SharedTests(SharedDatabase fixture)
        {
            db = fixture.Db;
            // xUnit builds a new SharedTests for every test, so each one selects the fixture
            // database before it touches any table.
            db.SelectDatabase(SharedDatabase.Name);
        }

        [Fact]
        public void LoginListsTheServersDatabases()
        {
            var access = new AccessDB();
            // Login returns -1 on success and otherwise the server's error number, which the next
            // test checks.
            Assert.Equal(-1, access.Login(TestDb.DevartConnectionString()));
            Assert.True(access.isConnected());
            Assert.Contains(SharedDatabase.Name, access.ShowDatabases().Cast<string>());
            access.Logout();
            Assert.False(access.isConnected());
        }

        [Fact]
        public void FailedLoginReturnsTheServersErrorCode()
        {
            var access = new AccessDB();
            // 1045 is MySQL's access-denied error number, passed back as Login's result.
            Assert.Equal(1045, access.Login(TestDb.DevartConnectionString("wrong password")));
        }

        [Fact]
        public void ParserRunsTheSchemaIntoTheNewDatabase()
        {
            Assert.Equal(SharedDatabase.Name, db.getCurrentDatabase());
            var tables = db.ShowTables().Cast<string>().ToList();
            foreach (var t in new[] { "school", "school_branch", "gender", "user", "y_school_year", "table_additional_fields", "gardadex_config" })
                Assert.Contains(t, tables);
        }

        [Fact]
        public void AnImportQueryThatDoesNotFitLeavesTheConnectionUsable()
        {
            // A column list that does not fit get_imported_unites1 must throw. The following query
            // on the same connection must still succeed and return the three gender rows.
            Assert.ThrowsAny<Exception>(() => db.get_imported_unites1("select name, name from gender", 3));
            Assert.Equal(3, db.get_imported_liens("select id, name from gender", 1).Count);
        }

        [Fact]
        public void TableFieldsAreListedWithTheirTypes()
        {
            var fields = db.getFields("gender").Cast<Champs>().ToList();
            Assert.Equal(new[] { "id", "name" }, fields.Select(f => f.name));
            Assert.Contains("int", fields[0].Type);
        }

        [Fact]
        public void CustomFieldIsAddedRecordedAndDeleted()
        {
            var field = new Champs("motto", "VARCHAR(45)");
            Assert.Equal(-1, db.AddField(field, "school", "School motto"));
            Assert.Contains("motto", db.getFields("school").Cast<Champs>().Select(f => f.name));
            Assert.Equal("School motto", Scalar("select long_name from table_additional_fields where table_name='school' and field_name='motto'"));

            var perso = new Personalisation(db);
            perso.readPerso();
            Assert.Equal(new[] { "motto" }, perso.Custom_fields_school.Select(f => f.name));

            // The field is deleted again so that other tests on the shared database find no custom
            // field on school.
            Assert.Equal(-1, db.DelField(field, "school"));
            Assert.DoesNotContain("motto", db.getFields("school").Cast<Champs>().Select(f => f.name));
            Assert.Null(Scalar("select long_name from table_additional_fields where field_name='motto'"));
        }

        [Fact]
        public void AddingAnExistingFieldReturnsTheErrorCode()
        {
            // 1060 is MySQL's duplicate-column error, because gender already has a name column.
            Assert.Equal(1060, db.AddField(new Champs("name", "VARCHAR(45)"), "gender", "Name again"));
            // Removes any table_additional_fields row left for 'name', so the shared database
            // shows no extra custom field to later tests.
            new MySqlCommand("DELETE FROM table_additional_fields where field_name='name'", db.CONN).ExecuteNonQuery();
        }

        [Fact]
        public void PersonalisationReadsStandardFieldsWithoutCustomOnesAndGenders()
        {
            var perso = new Personalisation(db);
            perso.readPerso();
            Assert.Contains("name", perso.CHAMPS_ETAB.Cast<Champs>().Select(f => f.name));
            Assert.Empty(perso.Custom_fields_school);
            Assert.Empty(perso.CUSTOM_fIELDS_SCHOOLBRANCH);
            Assert.Empty(perso.CUSTOM_fIELDS_STUDENT);
            Assert.Empty(perso.CUSTOM_fIELDS_TEACHER);
            Assert.Empty(perso.CUSTOM_fIELDS_STAFF);
            Assert.Equal(3, perso.SEXES.Count);
            Assert.Contains("Enum", perso.TYPES.Cast<string>());
        }

        [Fact]
        public void RenamedAndAddedGendersAreSaved()
        {
            var perso = new Personalisation(db);
            perso.getSexes();
            var first = (Sexe)perso.SEXES[0];
            string old = first.Nom;
            first.Nom = "Garçons";
            perso.SaveSexe();
            Assert.Equal("Garçons", ((Sexe)db.getSexes()[0]).Nom);
            // The original name is saved back so that other tests see the seeded gender names.
            first.Nom = old;
            perso.SaveSexe();

            perso.AddSexe(new Sexe(0, "Autre"));
            perso.SaveSexe();
            // After the add, index 0 holds the restored first name and index 3, the fourth gender,
            // is the new one. The new row is then deleted so the gender count goes back to three.
            Assert.Equal(new[] { old, "Autre" }, new[] { 0, 3 }.Select(i => ((Sexe)db.getSexes()[i]).Nom));
            new MySqlCommand("DELETE FROM gender WHERE name = 'Autre'", db.CONN).ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first column of the first row as a string, or null when there is no row. The
        /// reader is closed before returning because db.CONN is shared by every later command.
        /// </summary>
        object Scalar(string sql)
        {
            var reader = new MySqlCommand(sql, db.CONN).ExecuteReader();
            object result = reader.Read() ? reader.GetString(0) : null;
            reader.Close();
            return result;
        }
    }
}
