using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using GardaDexDatabaseFramework;
using Xunit;

namespace EMIS.Tests.GardaDex
{
    /// <summary>
    /// Each test class gets its own database, built from the schema file when the fixture is
    /// created and dropped when it is disposed. Open connects to it through Name, so the two must
    /// stay the same.
    /// </summary>
    public class GardaDexDatabase : SchemaDatabase
    {
        public const string Name = "emis_test_gardadex";

        public GardaDexDatabase() : base(Name)
        {
        }
    }

    /// <summary>The model as EmisUser opens it: DatabaseFramework with host, port, user, password and database.</summary>
    public class DatabaseFrameworkTests : IClassFixture<GardaDexDatabase>
    {
        readonly DatabaseFramework oedb;
        readonly gardaDexEntities ctx;

        /// <summary>
        /// xUnit builds this class anew for each test, so every test has its own connection and
        /// context. The fixture is shared by all tests, and taking it here makes sure the database
        /// exists before Open runs.
        /// </summary>
        public DatabaseFrameworkTests(GardaDexDatabase fixture)
        {
            oedb = Open();
            ctx = oedb.Context;
        }

        static DatabaseFramework Open()
        {
            var db = new DatabaseFramework();
            db.Db_Host = TestDb.Host;
            db.Db_Port = (uint)TestDb.Port;
            db.Db_Username = TestDb.User;
            db.Db_Password = TestDb.Password;
            db.Db_Database = GardaDexDatabase.Name;
            // Both steps report success as a bool. Asserting them makes a bad host, port or login
            // fail here rather than at the first query.
            Assert.True(db.GenerateMySqlConnectionString());
            Assert.True(db.GenerateEntityConnection());
            // The connection is opened before any query, so it stays open for the whole life of
            // the context.
            db.GardaDexConnection.Open();
            return db;
        }

        /// <summary>A school with one branch in a unit of a two-level division, added through the context.</summary>
        school_branch NewBranch(string name)
        {
            var year = ctx.y_school_year.First(y => y.is_current);
            var division = new geo_division { name = "Adm " + name, is_main = 1 };
            var region = new geo_unit_type { name = "Région", rank = 1, geo_division = division };
            var district = new geo_unit_type { name = "District", rank = 2, geo_division = division };
            var top = new geo_unit { name = "R " + name, geo_unit_type = region, lineage = "/" + name + "/", depth = 1 };
            var unit = new geo_unit { name = "D " + name, geo_unit_type = district, geo_unit2 = top, lineage = "/" + name + "/d/", depth = 2 };
            var sector = new school_sector { Name = "Public " + name };
            var school = new school { name = name, school_sector = sector, y_school_year = year };
            var branch = new school_branch { name = name + " site", school = school, y_school_year = year };
            // Only the location is added. The rest of the graph is reached through navigation
            // properties and is inserted with it.
            ctx.AddToschool_location(new school_location { geo_division = division, geo_unit = unit, school_branch = branch });
            ctx.SaveChanges();
            return branch;
        }

        [Fact]
        public void EveryEntitySetOfTheContextCanBeQueried()
        {
            // Enumerating every ObjectSet reads all its rows. Any column the model maps but the
            // schema lacks fails here.
            foreach (var property in typeof(gardaDexEntities).GetProperties().Where(p => p.PropertyType.IsGenericType
                     && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>)))
            {
                var set = (IQueryable)property.GetValue(ctx, null);
                foreach (var item in set) { }
            }
            // The three genders and 'admin' are seed rows of the schema file.
            Assert.Equal(3, ctx.genders.Count());
            Assert.Equal("admin", ctx.users.First().username);
        }

        [Fact]
        public void InsertReadsIdentitiesBackAndFixesUpForeignKeys()
        {
            var branch = NewBranch("Insert");
            Assert.True(branch.id > 0);
            Assert.Equal(branch.school.id, branch.school_id);
            var location = ctx.school_location.Single(l => l.school_branch_id == branch.id);
            Assert.Equal(location.geo_unit.id, location.geo_unit_id);
            // geo_unit2 is the parent set in NewBranch, so after the insert its id must equal the
            // foreign key.
            Assert.Equal(location.geo_unit.geo_unit_id_parent, location.geo_unit.geo_unit2.id);
        }

        [Fact]
        public void QueriesAlongNavigationChainsAndTheirOperators()
        {
            var branch = NewBranch("Chain");
            NewBranch("Chainette");
            string lineage = "/Chain";
            // "/Chain" is a prefix of both "/Chain/" and "/Chainette/". That gives 2 units per
            // branch, 4 in all.
            var units = (from g in ctx.geo_unit where g.lineage.StartsWith(lineage) select g).ToList();
            Assert.Equal(4, units.Count);
            // Only district lineages contain "/d/", and both district names contain "Chain", so
            // the count is 2.
            Assert.Equal(2, ctx.geo_unit.Count(g => g.lineage.Contains("/d/") && g.name.Contains("Chain")));

            // The exact name "Chain" leaves out Chainette's location. is_main is 1 for every
            // division NewBranch makes.
            var ofBranch = ctx.school_location.Where(l => l.school_branch.school.name == "Chain" && l.geo_division.is_main > 0).ToList();
            Assert.Equal(branch.id, ofBranch.Single().school_branch_id);
            int typeId = ofBranch.Single().geo_unit.geo_unit_type.id;
            // Each NewBranch call makes its own unit types, so only one unit has this type.
            Assert.Equal(1, ctx.geo_unit.Count(o => o.geo_unit_type.id.Equals(typeId)));
            Assert.True(ctx.schools.Any(s => s.name == "Chainette"));
            Assert.False(ctx.schools.Any(s => s.name == "Nowhere"));
            Assert.Null(ctx.schools.FirstOrDefault(s => s.name == "Nowhere"));
            Assert.Equal(ctx.schools.Max(s => s.id), ctx.schools.OrderByDescending(s => s.id).First().id);
            var names = ctx.schools.Where(s => s.name.StartsWith("Chain")).OrderBy(s => s.name).Select(s => s.name);
            // Ordered by name, the schools are "Chain" then "Chainette". Skip(1).Take(1) leaves
            // only the second.
            Assert.Equal(new[] { "Chainette" }, names.Skip(1).Take(1).ToList());
            // The two "D Chain…" units have different type rows that share the name "District", so
            // Distinct leaves one name.
            Assert.Equal(1, ctx.geo_unit.Where(g => g.name.StartsWith("D Chain")).Select(g => g.geo_unit_type.name).Distinct().Count());
        }

        [Fact]
        public void AQueryRunsWhileTheResultsOfAnotherAreWalked()
        {
            NewBranch("Walk");
            int units = 0;
            // The inner queries run while the outer results are still being read on the same
            // connection. The 2 counted are the region unit and the district unit.
            foreach (var division in ctx.geo_division.Where(d => d.name == "Adm Walk"))
                foreach (var type in ctx.geo_unit_type.Where(t => t.geo_division_id == division.id))
                    units += ctx.geo_unit.Count(g => g.geo_unit_type_id == type.id);
            Assert.Equal(2, units);
        }

        [Fact]
        public void EntitySqlWhereWithObjectParameter()
        {
            // "it" is the row being filtered. The parameter keeps its name @id even though it
            // holds a bool. The expected name is the schema file's current year.
            var current = ctx.y_school_year.Where("it.is_current = @id", new ObjectParameter("id", true)).ToList();
            Assert.Equal("2026-2027", current.Single().name);
        }

        [Fact]
        public void LazyLoadingAndExplicitLoads()
        {
            int branchId = NewBranch("Lazy").id;
            // A second context has nothing cached, so the branch and its school must come from the
            // database. Lazy loading is on by default there, and the school name relies on it.
            var other = Open().Context;
            var branch = other.school_branch.First(b => b.id == branchId);
            Assert.Equal("Lazy", branch.school.name);
            other.ContextOptions.LazyLoadingEnabled = false;
            var location = other.school_location.First(l => l.school_branch_id == branchId);
            // With lazy loading off, a navigation property stays null until it is loaded
            // explicitly.
            Assert.Null(location.geo_unit);
            location.geo_unitReference.Load();
            Assert.Equal("D Lazy", location.geo_unit.name);
            var school = other.schools.First(s => s.name == "Lazy");
            school.school_branch.Load();
            Assert.Equal("Lazy site", school.school_branch.Single().name);
        }

        [Fact]
        public void UpdateAndRefreshStoreWins()
        {
            var branch = NewBranch("Update");
            branch.tel = "555";
            ctx.SaveChanges();
            var other = Open().Context;
            var copy = other.school_branch.First(b => b.id == branch.id);
            Assert.Equal("555", copy.tel);
            copy.tel = "777";
            other.SaveChanges();
            // Without the refresh, ctx keeps its cached "555". StoreWins overwrites it with the
            // row written through the other context.
            ctx.Refresh(RefreshMode.StoreWins, branch);
            Assert.Equal("777", branch.tel);
        }

        [Fact]
        public void CompositeKeysAndTheStudentClassLink()
        {
            var branch = NewBranch("Link");
            var year = ctx.y_school_year.First(y => y.is_current);
            var system = new es_education_system { name = "Système" };
            var level = new es_level { name = "Primaire", es_education_system = system };
            var cycle = new es_level_cycle { name = "Cycle 1", age_admin = 6, duration = 6, rank = 1, es_level = level };
            var orientation = new es_prog_orientation { name = "Général", es_level_cycle = cycle };
            var field = new es_field_study { name = "Tous", es_prog_orientation = orientation };
            var programme = new es_educ_programme { name = "Primaire", duration = 6, es_level_cycle = cycle, es_prog_orientation = orientation, es_field_study = field, y_school_year = year };
            var grade = new es_grade { name = "CP", rank = 1, es_educ_programme = programme };
            // gender_id 2 must exist among the seeded genders.
            var student = new i_student { national_id = "S1", first_name = "Ana", last_name = "Diallo", date_of_birth = new DateTime(2019, 3, 1), gender_id = 2 };
            var curriculum = new i_student_curriculum { i_student = student, y_school_year = year, es_grade = grade, school_branch = branch };
            var klass = new i_class { name = "CP A", y_school_year = year, school_branch = branch };
            // Adding the class to the curriculum's collection makes a link row. SaveChanges writes
            // it together with the new entities.
            curriculum.i_class.Add(klass);
            ctx.AddToschool_branch_educ_prog(new school_branch_educ_prog { school_branch = branch, es_educ_programme = programme, y_school_year = year });
            ctx.AddToi_student_curriculum(curriculum);
            ctx.SaveChanges();

            var other = Open().Context;
            // The stored curriculum is looked up by both student and branch in a fresh context, so
            // the values are read from the database.
            var stored = other.i_student_curriculum.Single(c => c.i_student_id == student.id && c.school_branch_id == branch.id);
            Assert.Equal(grade.id, stored.es_grade_id);
            Assert.Equal("CP A", stored.i_class.Single().name);
            Assert.Equal(programme.id, other.school_branch_educ_prog.Single(p => p.school_branch_id == branch.id).es_educ_programme_id);

            // Removing from the collection deletes only the link. Single at the end still finds
            // the class, now with no curricula.
            stored.i_class.Remove(stored.i_class.Single());
            other.SaveChanges();
            Assert.Empty(Open().Context.i_class.Single(c => c.id == klass.id).i_student_curriculum);
        }

        [Fact]
        public void DeleteObjectRemovesTheRow()
        {
            var sector = new school_sector { Name = "Privé" };
            ctx.AddToschool_sector(sector);
            ctx.SaveChanges();
            ctx.DeleteObject(sector);
            ctx.SaveChanges();
            // A fresh context shows the row is gone from the database itself.
            Assert.False(Open().Context.school_sector.Any(s => s.id == sector.id));
        }
    }
}
