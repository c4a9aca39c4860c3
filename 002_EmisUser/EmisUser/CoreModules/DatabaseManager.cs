/*
 * Copies data between a master MySQL database and a temporary database on the same server, using
 * the Devart MySqlDump class and cross-database SQL statements. Exports work in three steps:
 * create a randomly named temp database, give it the master structure, then copy one school's rows
 * into it, followed by the users who can see those schools. Imports go the other way. A dump file
 * is restored into a fresh temp database, its ids are renumbered or matched against the master,
 * and its rows are merged into the master, year by year where tables are year-keyed. Every method
 * opens and closes the connection it uses, except the synchronize and replace helpers, which
 * expect the temp connection to be open already.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Devart.Data.MySql;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Threading;
using GardaDexDatabaseFramework;
using System.Data;
using System.Data.Objects;
using System.Globalization;
namespace EmisUser.CoreModules
{
	/// <summary>
	///     This class holds the database management parameters
	/// </summary>
	public class DatabaseManager
	{
		/// <summary>
		/// Connection bound to the master database; the cross-database INSERT ... SELECT statements
		/// also run on it, because both databases are on one server.
		/// </summary>
		public MySqlConnection MasterDbConnection { get; set; }

		/// <summary>
		/// Connection for the temporary database; most helpers read its Database property to build
		/// fully qualified table names.
		/// </summary>
		public MySqlConnection TempDbConnection
		{
			get
			{
				return _tempDBConnection;
			}
			set
			{
				_tempDBConnection = value;
				// The assigned connection is only kept for a moment: a new connection is built
				// from the shared connection string, so the master and temp connections stop being
				// one object.
				MySqlConnection tempConnection = new MySqlConnection(MainForm.MySQLCSB.ConnectionString);
				_tempDBConnection = tempConnection;
				// The static lock and the sleep of just over one second space out callers, so two
				// setters never seed Random with the same tick count and pick the same name.
				lock (locker)
				{
					Thread.Sleep(1001);
					Random random = new Random((int)DateTime.Now.Ticks);
					// Next(1, 100000) returns 1 to 99999, so the database becomes something like
					// "tempDB_4821"; the database itself is not created here.
					int randomItem = random.Next(1, 100000);
					_tempDBConnection.Database = "tempDB_" + randomItem;
				}
			}
		}
		/// <summary>
		/// Accumulates each DROP/CREATE statement that CreateDatabase runs.
		/// </summary>
		StringBuilder _exportSqlTemp = new StringBuilder();

		public delegate void delegateconsoleMessage(string s);
		/// <summary>
		/// Receives progress and error text; it must be assigned before CreateDatabase fails or
		/// before any master dump method runs, since they call it without a null check.
		/// </summary>
		public delegateconsoleMessage _messageToConsole;
		private MySqlConnection _tempDBConnection;

		#region METHODES
		public DatabaseManager()
		{
			MySqlConnection tempConnection = new MySqlConnection(MainForm.MySQLCSB.ConnectionString);
			MasterDbConnection = tempConnection;
			// The constructor hands both properties the same connection object, so the Database
			// assignment below also applies to the temp side until TempDbConnection is set.
			_tempDBConnection = tempConnection; //par défaut idem
			MasterDbConnection.Database = MainForm.MySQLCSB.Database;
		}

		/// <summary>
		/// Drops and recreates the named database, then points the temp connection at it, whether
		/// or not the statement succeeded.
		/// </summary>
		public void CreateDatabase(string aDatabaseName)
		{
			// The database is cleared before Open, because the target database may not exist yet
			// and a connection cannot select it.
			_tempDBConnection.Database = "";
			try
			{
				// The name is placed into the SQL as given, so it must be a valid unquoted MySQL
				// identifier, such as "tempDB_4821".
				string query = string.Format("DROP DATABASE IF EXISTS {0}; CREATE DATABASE {0};", aDatabaseName);
				_exportSqlTemp.Append(query);
				using (MySqlCommand cmd = new MySqlCommand(query, _tempDBConnection))
				{
					_tempDBConnection.Open();
					cmd.ExecuteNonQuery();
				}
				_tempDBConnection.Close();
				_tempDBConnection.Database = aDatabaseName;
			}
			catch (MySqlException ex)
			{
				_messageToConsole(string.Format("Unable to create database {0} on {1}: {2}", aDatabaseName, _tempDBConnection.Host, ex.Message));
			}
			// Repeats the assignment so that the connection names the database even after the
			// catch branch has run.
			_tempDBConnection.Database = aDatabaseName;
		}

		/// <summary>
		/// Drops the named database and reports the result on the application console with
		/// localized strings; a MySqlException is logged, not rethrown.
		/// </summary>
		public void DeleteDatabase(string aDatabaseName)
		{
			// Cleared so the connection can open without selecting the database that is about to
			// be dropped.
			_tempDBConnection.Database = "";
			try
			{
				using (MySqlCommand cmd = new MySqlCommand(string.Format("DROP DATABASE {0};", aDatabaseName), _tempDBConnection))
				{
					_tempDBConnection.Open();
					cmd.ExecuteNonQuery();
				}
				_tempDBConnection.Close();
				MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("_databaseDeleted") + _tempDBConnection.Host);
				_tempDBConnection.Database = aDatabaseName;
			}
			catch (MySqlException ex)
			{
				MainForm.ConsoleEMIS.AddStatement(string.Format(MainForm.locRM.GetString("_erreurSuppressionDatabase") + " {0} [ {1}: {2} ]", aDatabaseName, _tempDBConnection.Host, ex.Message));
			}
			_tempDBConnection.Database = aDatabaseName;
		}

		/// <summary>
		/// Returns the master schema as SQL text: a structure-only dump with DROP statements, held
		/// in memory rather than written to a file.
		/// </summary>
		private string getSchema()
		{
			MasterDbConnection.Open();
			MySqlDump schemaDump = new MySqlDump();
			schemaDump.Connection = this.MasterDbConnection;
			// IncludeDrop puts a DROP before each CREATE, so restoring the text into a database
			// that already has the tables replaces them.
			schemaDump.IncludeDrop = true;
			schemaDump.GenerateHeader = true;
			schemaDump.Mode = DumpMode.FullDumpStructureOnly;
			schemaDump.Backup();
            string dumpedSql = schemaDump.DumpText;

            MasterDbConnection.Close();
            return dumpedSql;
		}

		/// <summary>
		/// fonction permettant de changer la structure de la base temporaire avec celle 
		/// de la base principale
		/// </summary>
		public void setStructureOnTempDB()
		{
			// on recupère le schéma de la table principale
			string strSchema = getSchema();
			// Replays the master schema into the temp database; the temp database must already
			// exist, for example after CreateDatabase.
			_tempDBConnection.Open();
			MySqlDump schemaDump = new MySqlDump();
			schemaDump.Connection = this._tempDBConnection;
			schemaDump.DumpText = strSchema;
			schemaDump.Restore();
			_tempDBConnection.Close();
		}

		/// <summary>
		///     Fonction d'export de la structure de la base de donnée ( sans les data )
		/// </summary>
		/// <param name="aDumpFile"></param>
		public void DumpToFileMasterStructureOnly(string aDumpFile)
		{
            // Writes the master structure, with no rows, to the given file and reports the elapsed
            // milliseconds through _messageToConsole.
            Stopwatch timer = new Stopwatch();
            timer.Start();
            MasterDbConnection.Unicode = true;
            MasterDbConnection.Open();
            MySqlDump AllDataDump = new MySqlDump();
            AllDataDump.Connection = MasterDbConnection;
            AllDataDump.IncludeDrop = true;
            AllDataDump.GenerateHeader = true;
            AllDataDump.Mode = DumpMode.FullDumpStructureOnly;
            AllDataDump.Backup(aDumpFile);
            MasterDbConnection.Close();
			timer.Stop();
			_messageToConsole(string.Format(MainForm.locRM.GetString("_databaseStructDumped") +" {0} "+ MainForm.locRM.GetString("_milliseconds"), timer.ElapsedMilliseconds));
		}
		/// <summary>
		///     Fonction qui exporte MEMOIRE->fichier
		/// </summary>
		/// <param name="aDumpFile"></param>
		public void DumpToFileTempWithData(string aDumpFile)
		{
            // Writes the whole temp database, structure and rows, to the file; unlike the master
            // dumps, it reports no timing.
            _tempDBConnection.Unicode = true;
            Stopwatch timer = new Stopwatch();
            timer.Start();
            _tempDBConnection.Open();
            using (MySqlDump AllDataDump = new MySqlDump())
            {
                AllDataDump.Connection = _tempDBConnection;
                AllDataDump.IncludeDrop = true;
                AllDataDump.GenerateHeader = true;
                AllDataDump.Mode = DumpMode.FullDumpWithData;
                // Extended syntax groups many rows into each INSERT statement, which makes the
                // dump smaller and faster to restore.
                AllDataDump.UseExtSyntax = true;
                AllDataDump.Backup(aDumpFile);
            }
            _tempDBConnection.Close();
			timer.Stop();
		}

        /// <summary>
        /// Fonction permettant d'exporter la base de donnée avec les data
        /// </summary>
        /// <param name="aDumpFile"></param>
        public void DumpToFileMasterWithData(string aDumpFile)
        {
			Stopwatch timer = new Stopwatch();
			timer.Start();
			MasterDbConnection.Unicode = true;
			MasterDbConnection.Open();
			using (MySqlDump AllDataDump = new MySqlDump())
			{
				AllDataDump.Connection = MasterDbConnection;
				AllDataDump.IncludeDrop = true;
				AllDataDump.GenerateHeader = true;
				AllDataDump.Mode = DumpMode.FullDumpWithData;
				AllDataDump.UseExtSyntax = true;
				AllDataDump.Backup(aDumpFile);
			}
			MasterDbConnection.Close();
			timer.Stop();
			// Elapsed time is concatenated between the two localized strings without separators.
			_messageToConsole(MainForm.locRM.GetString("_DatabaseDumped") + timer.ElapsedMilliseconds + MainForm.locRM.GetString("_milliseconds"));
        }

        /// <summary>
        /// Fonction permettant d'exporter les données réelles issues de la base MASTER
        /// </summary>
        /// <param name="aFileName"></param>
        public void DumpToFileMasterDBWithDescriptiveData(string aFileName)
        {
            // Produces one file with the structure of every master table, plus the rows of
            // reference tables only, with no individual-level data.
            Stopwatch timer = new Stopwatch();
            timer.Start();
            MasterDbConnection.Open();
            using (MySqlDump AllDataDump = new MySqlDump())
            {
                AllDataDump.Connection = MasterDbConnection;
                AllDataDump.IncludeDrop = true;
                AllDataDump.GenerateHeader = true;
                // Pass one overwrites the file with DROP/CREATE statements for all tables, so the
                // inserts appended later find their tables.
                AllDataDump.Mode = DumpMode.FullDumpStructureOnly;
                AllDataDump.Backup(aFileName);
            }
            MasterDbConnection.Close();
            timer.Stop();

            // Semicolon-separated table list for the partial dump; every entry except the last
            // ends with ';', and the tables keep their data.
            string tables = "";
            // Building and equipement
            tables += "cat_building;cat_building_ownership;";
            tables += "cat_equipment;cat_equipment_status;";
            // Staff
            tables += "cat_staff;";
            // Student
            tables += "cat_student;";
            // Teacher
            tables += "cat_teacher;";
            // Wall and rooms
            tables += "cat_wall;cat_wall_state;cat_room;";
            // Educ programme
            tables += "es_education_system;es_level;es_level_cycle;es_prog_orientation;es_field_study;es_educ_programme;";
            // Diplomas
            tables += "es_diploma;es_educ_programme_has_es_diploma;es_grade;es_grade_subject;es_subject;";
            // Finance
            tables += "f_nature;f_category_type;f_category;f_source;";
            // Shared stuff
            tables += "gender;geo_demography;y_civil_year;";
            // Geo
            tables += "geo_division;geo_unit_type;geo_unit;";
            // Staff
            tables += "profession;";
            // Schools
            tables += "school_sector;school;school_branch;school_branch_type;school_location;school_branch_educ_prog;";
            // User rights
            tables += "user_rights;y_school_year;";
            // Configuration
            tables += "gardadex_config;table_additional_fields";
            MasterDbConnection.Open();
            using (MySqlDump AllDataDump = new MySqlDump())
            {
                AllDataDump.Connection = MasterDbConnection;
                AllDataDump.IncludeDrop = true;
                AllDataDump.GenerateHeader = true;
                // A partial dump covers only the tables named in Tables, and it goes to DumpText
                // rather than to the file.
                AllDataDump.Mode = DumpMode.PartialDumpWithData;
                AllDataDump.Tables = tables;
                AllDataDump.UseExtSyntax = true;
                AllDataDump.Backup();
                // Appends, so the data follows the structure written by the first pass; the order
                // of the two passes matters.
                StreamWriter tw= File.AppendText(aFileName);
                tw.Write(AllDataDump.DumpText);
                // Close the stream
                tw.Close();
            }
            MasterDbConnection.Close();

            timer.Stop();
        }
		/// <summary>
		/// fonction qui restore le fichier dans une base temporaire
		/// </summary>
		/// <param name="aDumpFile"></param>
		public void UnDumpToTempDB(string aDumpFile)
		{
			// Restores a dump file into a new, randomly named temp database, logs and rethrows any
			// MySqlException, then reports the duration.
			Stopwatch timer = new Stopwatch();
			timer.Start();
			try
			{
				// Going through the property setter, not the field, creates the separate
				// connection and the random name such as "tempDB_4821"; this call blocks for about
				// one second.
				TempDbConnection = MasterDbConnection; // not very clean
				// Creates the empty database under the new random name, dropping any database that
				// already has that name.
				CreateDatabase(TempDbConnection.Database);
                TempDbConnection.Unicode = true;
				TempDbConnection.Open();
				using (MySqlDump AllDataDump = new MySqlDump())
				{
					AllDataDump.Connection = this._tempDBConnection;
					// Runs the dump's own DROP/CREATE/INSERT statements against the new database.
					AllDataDump.Restore(aDumpFile);
				}
				TempDbConnection.Close();
			}
			catch (MySqlException ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
				// Rethrow after logging, so the caller sees the failure and the success message
				// below is skipped.
				throw;
			}
			timer.Stop();
			MainForm.ConsoleEMIS.AddStatement(string.Format("{0} {1} {2} {3} ({4} {5} {6})", MainForm.locRM.GetString("DatabaseRestoredFrom"), aDumpFile, MainForm.locRM.GetString("Into"), _tempDBConnection.Database,
															MainForm.locRM.GetString("CompletedIn"), timer.ElapsedMilliseconds, MainForm.locRM.GetString("Millisec")));
		}

		/// <summary>
		/// Copies the rows of the given school branches from master into the temp database, then
		/// copies the students, teachers and staff linked to the copied rows. The temp database
		/// needs the master structure already, because SELECT * needs the same column layout on
		/// both sides.
		/// </summary>
		public void export1SchoolToTempDB(List<GardaDexDatabaseFramework.school_branch> L_sb)
		{
            string tempDbDataBase = _tempDBConnection.Database;
            string masterDbDataBase = MasterDbConnection.Database;
			MasterDbConnection.Open();
			// With foreign key checks off, child rows can be inserted before the rows they point
			// to; the checks are turned back on at the end of the method.
			string myquery = "SET foreign_key_checks = 0";
			MySqlCommand com = new MySqlCommand(myquery, MasterDbConnection);
			com.ExecuteNonQuery();

			string locColumn;
			string locTarget;

            foreach (GardaDexDatabaseFramework.school_branch s in L_sb)
            {
              // These tables link to a branch through the education programme key, so they are
              // filtered on that column and not on school_branch_id.
              locColumn = "school_branch_educ_prog_school_branch_id";
              List<string>  ls = new List<string>()
                   {
                     "nb_class"
                    ,"nb_class_multigrade"
                    ,"nb_students_double_shift"
                    ,"nb_student"
                    ,"nb_textbook"
                    ,"nb_teacher"
                   };
              foreach (string source in ls)
              {

                locTarget=source;
                // Example for branch 7: INSERT INTO `tempDB_4821`.`nb_class` SELECT * FROM
                // `<master>`.`nb_class` WHERE `school_branch_educ_prog_school_branch_id` = 7.
                myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + locTarget + "` SELECT * FROM `" + masterDbDataBase + "`.`" + locTarget+ "` WHERE `" + locColumn + "` = "+s.id;
                com = new MySqlCommand(myquery, MasterDbConnection);
                com.ExecuteNonQuery();
              }

              // The second group has a direct school_branch_id column, and it includes i_class and
              // i_staff_curriculum, which the steps below read from.
              locColumn = "school_branch_id";
              ls = new List<string>()
                   {
                      "nb_building"
                     ,"nb_rooms"
                     ,"f_operation"
                     ,"nb_equipment"
                     ,"nb_staff"
                     ,"i_staff_curriculum"
                     ,"i_class"
                   };

              foreach (string source in ls)
              {
                  locTarget = source;
                  myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + locTarget + "` SELECT * FROM `" + masterDbDataBase + "`.`" + locTarget + "` WHERE `" + locColumn + "` = " + s.id;
                  com = new MySqlCommand(myquery, MasterDbConnection);
                  com.ExecuteNonQuery();
              }
            }
			// From here on, each statement reads from a temp table filled by an earlier step, so
			// their order is fixed. Class links come from the copied i_class, and students from
			// those links. Each step has its own try, so a failure is logged and later steps still
			// run, but they then find fewer rows or none.
			var tableName = "i_student_curriculum_school_class";
			var columnName = "i_class_id";
			try
			{
				// The classes selected here are the ones already copied for the listed branches.
				myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ( (SELECT id FROM `" + tempDbDataBase + "`.`i_class`))"; 
				com = new MySqlCommand(myquery, MasterDbConnection);
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			
			try { 
			tableName = "i_student";
			columnName = "id";
            // Only students enrolled in a copied class are copied.
            myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ( (SELECT i_student_curriculum_i_student_id FROM `" + tempDbDataBase + "`.`i_student_curriculum_school_class`) )";
			com = new MySqlCommand(myquery, MasterDbConnection);
			com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			try
			{
				tableName = "i_student_curriculum";
				columnName = "i_student_id";
                myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ((SELECT i_student_curriculum_i_student_id FROM `" + tempDbDataBase + "`.`i_student_curriculum_school_class`) )";
				com = new MySqlCommand(myquery, MasterDbConnection);
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			try
			{
				tableName = "i_teaches";
				columnName = "i_class_id";
                myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ( SELECT id FROM `" + tempDbDataBase + "`.`i_class` )";
				com = new MySqlCommand(myquery, MasterDbConnection);
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			try
			{
				tableName = "i_teacher_curriculum";
				columnName = "i_teacher_id";
                // Teacher curricula come from the teacher ids in the copied i_teaches rows, and
                // teachers from those curricula in the next step.
                myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ( SELECT i_teacher_curriculum_i_teacher_id FROM `" + tempDbDataBase + "`.`i_teaches` )";
				com = new MySqlCommand(myquery, MasterDbConnection);
				com.ExecuteNonQuery();
            }
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			try
			{
				tableName = "i_teacher";
				columnName = "id";
                // Depends on i_teacher_curriculum having been filled by the step before.
                myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ( SELECT i_teacher_id FROM `" + tempDbDataBase + "`.`i_teacher_curriculum` )";
				com = new MySqlCommand(myquery, MasterDbConnection);
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			try
			{
				tableName = "i_staff";
				columnName = "id";
                // Staff ids come from i_staff_curriculum, which was copied per branch in the loop.
                myquery = "INSERT INTO `" + tempDbDataBase + "`.`" + tableName + "` SELECT * FROM `" + masterDbDataBase + "`.`" + tableName + "` WHERE `" + columnName + "` IN ( SELECT i_staff_id FROM `" + tempDbDataBase + "`.`i_staff_curriculum` )";
				com = new MySqlCommand(myquery, MasterDbConnection);
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MainForm.ConsoleEMIS.AddStatement(ex.Message);
			}
			// Restores foreign key checking for the session before the connection is closed.
			myquery = "SET foreign_key_checks = 1";
			com = new MySqlCommand(myquery, MasterDbConnection);
			com.ExecuteNonQuery();
			MasterDbConnection.Close();

		}

		/// <summary>
		/// Copies all users and their access tables into the temp database, then deletes the users
		/// who have no access to any listed school or to any geographic unit on those schools'
		/// lineages.
		/// </summary>
		public void exportUser(List<GardaDexDatabaseFramework.school> L_s)
		{
			MySqlCommand com;
			string tempDatabase = _tempDBConnection.Database;
			string masterDbDataBase = MasterDbConnection.Database;
			string query;
			string list_school_id = "";
			foreach (school item in L_s)
			{
				list_school_id += item.id + ",";
			}
			// Drops the trailing comma, so ids 3 and 12 give "3,12"; a single id "5," becomes "5".
			if (list_school_id.Length > 1) list_school_id = list_school_id.Substring(0, list_school_id.Length - 1);

			List<school_branch> all_tes = new List<school_branch>();
			foreach (school item in L_s)
			{
				all_tes.AddRange(item.school_branch);
			}
			//== Recherche la liste des Id_national administratifs =====
			List<Int32> ils = new List<int>();
			foreach (GardaDexDatabaseFramework.school_branch sb in all_tes)
			{
				// The locations and their geo units are loaded explicitly before they are read, so
				// navigation properties are filled from the store.
				sb.school_location.Load();
				foreach (GardaDexDatabaseFramework.school_location fr in sb.school_location)
				{
					fr.geo_unitReference.Load();
					string s2 = fr.geo_unit.lineage;
					// The lineage holds the path of unit ids joined by '/', so ancestors are
					// collected too; a user with access to a parent region stays.
					string[] id2 = s2.Split(new char[] { '/' });


					foreach (string s3 in id2)
					{
						try
						{
							// Parts that are not numbers, such as the empty strings from a leading
							// or trailing '/', throw here and are skipped by the empty catch; ids
							// already in the list are not added again.
							Int32 i3 = Int32.Parse(s3);
							if (!ils.Contains(i3))
							{
								ils.Add(i3);
							}
						}
						catch(Exception)
						{ }
					}
				}
			}
			string list_geo_unit_id = "";
			foreach (Int32 i in ils)
			{
				list_geo_unit_id += i + ",";
			}
			// With no units found the list becomes "null", and IN (null) matches no row, so only
			// access by school keeps a user.
			if (list_geo_unit_id.Length > 1) 
				list_geo_unit_id = list_geo_unit_id.Substring(0, list_geo_unit_id.Length - 1);
			else list_geo_unit_id = "null";
			//=== Recherche les Id des parents dans la base MASTER
			MasterDbConnection.Open();

			// Every user and access row is copied first; the filtering happens afterwards, in the
			// temp database.
			query = "INSERT INTO " + tempDatabase + ".user SELECT * FROM `" + masterDbDataBase + "`.user ";
			com = new MySqlCommand(query, MasterDbConnection);
			com.ExecuteNonQuery();
			query = "INSERT INTO `" + tempDatabase + "`.user_access_school SELECT * FROM `" + masterDbDataBase + "`.user_access_school ";
			com = new MySqlCommand(query, MasterDbConnection);
			com.ExecuteNonQuery();

			query = "INSERT INTO `" + tempDatabase + "`.user_access_unit SELECT * FROM `" + masterDbDataBase + "`.user_access_unit ";
			com = new MySqlCommand(query, MasterDbConnection);
			com.ExecuteNonQuery();


			// A user is kept if linked to a listed school or to a collected unit; all others are
			// removed from the temp copy only.
			query = "DELETE FROM " + tempDatabase + ".user WHERE " +
					" id NOT IN ( SELECT user_id FROM " + tempDatabase + ".user_access_school " +
					" WHERE school_id IN (" + list_school_id + ") ) " +
					" AND id NOT IN (SELECT user_id FROM " + tempDatabase + ".user_access_unit " +
					" WHERE geo_unit_id IN (" + list_geo_unit_id + ")  )";

			com = new MySqlCommand(query, MasterDbConnection);
			com.ExecuteNonQuery();
			MasterDbConnection.Close();
		}

        /// <summary>
        /// Removes from the temp database every school not in the given list; the statement runs on
        /// the master connection, using a qualified temp table name.
        /// </summary>
        public void cleanBySchool(List<school> L_Schools)
        {
            string tempDatabase = _tempDBConnection.Database;
            string masterDbDataBase = MasterDbConnection.Database;
            string query;
            string list_school_id = "";
            foreach (school item in L_Schools)
            {
                list_school_id += item.id + ",";
            }
            if (list_school_id.Length > 1) list_school_id = list_school_id.Substring(0, list_school_id.Length - 1);


			// The school ids are joined into the IN list the same way as in exportUser.
			query = "DELETE FROM `" + tempDatabase + "`.school " + " WHERE id NOT IN (" + list_school_id + ")";

			MasterDbConnection.Open();
            MySqlCommand com = new MySqlCommand(query, MasterDbConnection);
            com.ExecuteNonQuery();
            MasterDbConnection.Close();
        }
		/// <summary>
		/// Fonction qui Synchronise les identifiants d'une table en temporaire
		/// son Id max +1  pour qu'il ne rentre pas en conflit avec la base master
		/// </summary>
		/// <param name="master">base de données master / avec Id_natioanal</param>
		/// <param name="temp">base de données temporaire avec les enregistrements dont il faut synchronier l'Id</param>
		/// <param name="table">Table à protéger</param>
		/// <param name="obligatoryFields">Champs nécessaires à copier dans la base Master pour la nouvelle instance</param>
		/// <param name="id">Id de la table</param>
		/// <param name="id_national">Clef nationale pour identifier les lignes en conflit</param>
		private void synchronizeTable(string master, string temp, string table, string obligatoryFields, string id, string id_national)
		{
			// Merges one table from temp into master. It first renumbers temp ids above every
			// existing id. It then inserts missing rows keyed by the national key, takes the
			// master ids of matching rows, and finally overwrites the master rows with the full
			// temp rows. The temp connection must be open.
			int idMax_temp = 0;
			int idMax_master = 0;
			int nbSchool_id = 0;
			string query = "SELECT IFNULL(max(" + id + "),0) FROM " + temp + "." + table;
			MySqlCommand com = new MySqlCommand(query, _tempDBConnection);
			MySqlDataReader reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				idMax_temp = reader.GetInt32(0);
			}
			reader.Close();
			query = "SELECT IFNULL(max(" + id + "),0) FROM " + master + "." + table;
			com = new MySqlCommand(query, _tempDBConnection);
			reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				idMax_master = reader.GetInt32(0);
			}
			reader.Close();
			query = "SELECT count(" + id + ") FROM " + temp + "." + table;

			com = new MySqlCommand(query, _tempDBConnection);
			reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				nbSchool_id = reader.GetInt32(0);
			}
			reader.Close();
			// Example: temp max 40, master max 100 and 3 temp rows give idMax 100, so the rows are
			// renumbered to 104, 105 and 106. Each new id is larger than every id in both
			// databases, so no UPDATE hits a duplicate key.
			int idMax = Math.Max(idMax_temp, idMax_master);
			Debug.WriteLine("MASTER:" + idMax_master);
			Debug.WriteLine("TEMP:" + idMax_temp);
			Debug.WriteLine("NBSCHOOL:" + nbSchool_id);

			List<Int32> local_ids = new List<Int32>();
			query = "SELECT " + id + " FROM " + temp + "." + table;
			com = new MySqlCommand(query, _tempDBConnection);
			reader = com.ExecuteReader();
			while (reader.Read())
			{
				local_ids.Add(reader.GetInt32(0));
			}
			reader.Close();

			// The index starts at 1, so the first new id is idMax + count + 1; ids follow the
			// order in which the SELECT returned the rows.
			int index = 1;
			foreach (int i in local_ids)
			{
				query = "UPDATE " + temp + "." + table + " SET " + id + "=" + (idMax + nbSchool_id + index) + " WHERE " + id + "=" + i;

				com = new MySqlCommand(query, _tempDBConnection);
				com.ExecuteNonQuery();
				index++;
			}

			// Only rows whose national key is absent from master are inserted, with just the
			// obligatory columns; each carries its renumbered id, which is free in master.
			query = "INSERT INTO " + master + "." + table +
					@" (" + obligatoryFields + ")" +
					@"SELECT " + obligatoryFields + @" FROM " + temp + @"." + table + @" DS" +
					@" WHERE NOT EXISTS (SELECT " + id_national + @" FROM " + master + @"." + table +
					@" RS WHERE DS." + id_national + "=RS." + id_national + @" )";

			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();

			// Each temp row takes the id of the master row with the same national key. New rows
			// already have matching ids; rows that already existed in master get back the master's
			// id.
			query = @"UPDATE " + temp + @"." + table + @" as DS," + master + "." + table + @" as RS" +
					@" SET DS." + id + @"=RS." + id + @" WHERE RS." + id_national + "=DS." + id_national;

			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();

			// REPLACE deletes and reinserts on a primary key match, so the ids must line up first;
			// foreign key checks are off around it so that deletes and inserts of referenced rows
			// are not refused.
			query = "set foreign_key_checks = 0";
			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();
			query = "REPLACE " + master + "." + table +
				@"  SELECT * FROM " + temp + "." + table;
			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();
			query = "set foreign_key_checks = 1";
			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();

		}



		/// <summary>
		/// Runs a statement on the temp connection, which the caller must have opened.
		/// </summary>
		private void execute(string query)
		{
			MySqlCommand com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();
		}

		/// <summary>
		/// Overwrites master rows with all temp rows of the table, matched on primary key, with
		/// foreign key checks off during the copy.
		/// </summary>
		private void replace(string master, string temp, string table)
		{
			execute("SET foreign_key_checks = 0");
			execute("REPLACE " + master + "." + table + " SELECT * FROM " + temp + "." + table);
			execute("SET foreign_key_checks = 1");
		}
		private void replaceWhereYearAndId(string master, string temp, string table, string liste_y_school_year_id, string field)
		{

			// Deletes master rows of the listed years for any key value present in the temp table,
			// such as its branches. Rows of other branches or other years stay untouched, and temp
			// rows of other years are not imported.
			execute("DELETE FROM " + master + "." + table +
					@" WHERE y_school_year_id IN (" + liste_y_school_year_id + @") AND `" + field + "` " +
					"IN (SELECT `" + field + "` FROM " + temp + "." + table + ")");
			// The delete above runs first, so this plain INSERT does not collide with the old rows
			// of the same years.
			execute("INSERT INTO " + master + "." + table +
					@" SELECT * FROM " + temp + "." + table +
					@" WHERE y_school_year_id IN (" + liste_y_school_year_id + ")");
		}
		/// <summary>
		/// Like replace, but only temp rows whose given year column is in the list are written.
		/// </summary>
		private void replaceWhereYear(string master, string temp, string table, string liste_y_school_year_id, string column)
		{
			execute("REPLACE " + master + "." + table +
					@" SELECT * FROM " + temp + "." + table +
					@" WHERE " + column + " IN (" + liste_y_school_year_id + ")");
		}
		/// <summary>
		/// Rebuilds a comma-separated list from parsed Int32 values, so " 3, 5" becomes "3,5". An
		/// empty part, a non-numeric part or an out-of-range part throws FormatException or
		/// OverflowException.
		/// </summary>
		private static string normalizeIdList(string ids)
		{
			List<string> parts = new List<string>();
			foreach (string part in ids.Split(','))
			{
				// The invariant culture keeps parsing and output free of locale-specific signs or
				// separators.
				parts.Add(Int32.Parse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
			}
			return string.Join(",", parts);
		}

		/// <summary>
		/// Wraps a MySQL identifier in backticks and doubles any backtick inside it, so a`b becomes
		/// `a``b`.
		/// </summary>
		private static string quoteIdentifier(string name)
		{
			return "`" + name.Replace("`", "``") + "`";
		}

		/// <summary>
		/// Imports a dump file into master for the listed school years. It restores the file into a
		/// temp database, synchronizes or replaces each table, parents before children, then drops
		/// the temp database and refreshes the cached schools.
		/// </summary>
		public void importSchool(string file, string List_years)
		{
			// Normalized first, because the year list is placed directly into the IN clauses of
			// the helpers below.
			List_years = normalizeIdList(List_years);
			// chargement de la base TEMPORAIRE
			this.UnDumpToTempDB(file);
			// Read after UnDumpToTempDB, which has replaced the temp connection and given it the
			// random database name.
			string DbMaster = MasterDbConnection.Database;
			string DbTemp = TempDbConnection.Database;
			// Stays open for every helper call below, since none of them opens a connection.
			_tempDBConnection.Open();

			// Schools are handled before branches, and branches before their year data, so each
			// step finds the rows it refers to already in master.
			synchronizeTable(DbMaster, DbTemp, "school", "id,id_national,name,school_sector_id,y_school_year_open", "id", "id_national");
			synchronizeTable(DbMaster, DbTemp, "school_branch", "id,id_national,name,school_id,y_school_year_open", "id", "id_national");
			synchronizeTable(DbMaster, DbTemp, "user", "id,user_rights_id", "id", "username");
			// These two tables are copied whole, with no year filter.
			replace(DbMaster, DbTemp, "school_location");
			replace(DbMaster, DbTemp, "school_branch_educ_prog");

			// Per-branch statistics for the listed years are swapped in; the field names the
			// branch key of each table.
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_student", List_years, "school_branch_educ_prog_school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_students_double_shift", List_years, "school_branch_educ_prog_school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_staff", List_years, "school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_equipment", List_years, "school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_textbook", List_years, "school_branch_educ_prog_school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_teacher", List_years, "school_branch_educ_prog_school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_class", List_years, "school_branch_educ_prog_school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_class_multigrade", List_years, "school_branch_educ_prog_school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_building", List_years, "school_branch_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "nb_rooms", List_years, "school_branch_id");
			// Operations and classes get fresh ids in every case, because they have no national
			// key to match rows on.
			synchronizeIclasses(DbMaster, DbTemp, "f_operation", "id", "school_branch_id", List_years);
			synchronizeIclasses(DbMaster, DbTemp, "i_class", "id", "school_branch_id", List_years);
			// People tables are matched on national_id, so a person already in master keeps the
			// master id.
			synchronizeTable(DbMaster, DbTemp, "i_staff", "id, national_id, first_name, last_name, date_of_birth, current_address, gender_id", "id", "national_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "i_staff_curriculum", List_years, "school_branch_id");
			synchronizeTable(DbMaster, DbTemp, "i_student", "id, national_id,first_name, last_name, date_of_birth, gender_id", "id", "national_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "i_student_curriculum", List_years, "school_branch_id");
			replaceWhereYear(DbMaster, DbTemp, "i_student_curriculum_school_class", List_years, "i_student_curriculum_y_school_year_id");
			synchronizeTable(DbMaster, DbTemp, "i_teacher", "id, national_id, first_name, last_name, gender_id", "id", "national_id");
			replaceWhereYearAndId(DbMaster, DbTemp, "i_teacher_curriculum", List_years, "school_branch_id");
			replaceWhereYear(DbMaster, DbTemp, "i_teaches", List_years, "i_teacher_curriculum_y_school_year_id");
			// Closed before DeleteDatabase, which opens this same connection again.
			_tempDBConnection.Close();
			// Drops the temp database.
			DeleteDatabase(DbTemp);
			// StoreWins reloads the cached school entities from the database, so the context shows
			// the imported rows.
			MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, MainForm.oedb.Context.schools);
		}


		/// <summary>
		/// Renumbers temp ids above every existing id, as synchronizeTable does. It then deletes
		/// the master rows of the listed years for the branches present in temp, and inserts the
		/// temp rows of those years. Every imported row keeps its new id, and no matching is done.
		/// </summary>
		private void synchronizeIclasses(string master, string temp, string table, string id,string school_branch_field, string liste_y_school_year_id)
		{
			int idMax_temp = 0;
			int idMax_master = 0;
			int nbSchool_id = 0;
			string query = "SELECT IFNULL(max(" + id + "),0) FROM " + temp + "." + table;
			MySqlCommand com = new MySqlCommand(query, _tempDBConnection);
			MySqlDataReader reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				idMax_temp = reader.GetInt32(0);// N° du dernier Id
			}
			reader.Close();
			query = "SELECT IFNULL(max(" + id + "),0) FROM " + master + "." + table;
			com = new MySqlCommand(query, _tempDBConnection);
			reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				idMax_master = reader.GetInt32(0);// N° du dernier Id
			}
			reader.Close();
			query = "SELECT count(" + id + ") FROM " + temp + "." + table;

			com = new MySqlCommand(query, _tempDBConnection);
			reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				nbSchool_id = reader.GetInt32(0);
			}
			reader.Close();
			// Example: temp max 12, master max 500 and 12 temp rows put the new ids at 513 to 524,
			// above every id in both tables.
			int idMax = Math.Max(idMax_temp, idMax_master);
			Debug.WriteLine("MASTER:" + idMax_master);
			Debug.WriteLine("TEMP:" + idMax_temp);
			Debug.WriteLine("NBSCHOOL:" + nbSchool_id);
			List<Int32> local_ids = new List<Int32>();
			query = "SELECT " + id + " FROM " + temp + "." + table;
			com = new MySqlCommand(query, _tempDBConnection);
			reader = com.ExecuteReader();
			while (reader.Read())
			{
				local_ids.Add(reader.GetInt32(0));
			}
			reader.Close();
			int index = 1; 
			foreach (int i in local_ids)
			{
				query = "UPDATE " + temp + "." + table + " SET " + id + "=" + (idMax + nbSchool_id + index) + " WHERE " + id + "=" + i;
				com = new MySqlCommand(query, _tempDBConnection);
				com.ExecuteNonQuery();
				index++;
			}
			// effacement des lignes correspondants au école qu'ont vas exporter
			// afin d'être certain d'évité les doublons

			query = "DELETE FROM " + master + "." + table +
					@" WHERE y_school_year_id IN (" + liste_y_school_year_id + @") AND `" + school_branch_field + "` " +
					"IN (SELECT `" + school_branch_field + "` FROM " + temp + "." + table + ")";
			// Deletes the master rows of the exported branches for those years, so that the
			// reinsert below does not leave duplicates.
			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();
			// réinserrer les nouvelles lignes
			query = "INSERT INTO " + master + "." + table +
					@" SELECT * FROM " + temp + "." + table +
					@" WHERE y_school_year_id IN (" + liste_y_school_year_id + ")";

			// Copies only temp rows whose y_school_year_id is in the list.
			com = new MySqlCommand(query, _tempDBConnection);
			com.ExecuteNonQuery();

		}

		/// <summary>
		/// Counts master rows of a table whose id is missing from
		/// &lt;table&gt;_curriculum.&lt;table&gt;_id; for "i_student" that column is
		/// i_student_curriculum.i_student_id.
		/// </summary>
		public int CountItemsToDelete(string Table_name)
		{
			int NbItems = 0;
			MasterDbConnection.Open();

			// By SQL rules, if the curriculum column holds any NULL, NOT IN matches nothing and
			// the count is 0.
			string query = "SELECT COUNT(*) FROM " + quoteIdentifier(Table_name) + " WHERE " + quoteIdentifier(Table_name) + ".id NOT IN (SELECT DISTINCT curri." + quoteIdentifier(Table_name + "_id") + " FROM " + quoteIdentifier(Table_name + "_curriculum") + " curri)";

			MySqlCommand com = new MySqlCommand(query, MasterDbConnection);
			MySqlDataReader reader = com.ExecuteReader();
			if (reader != null)
			{
				reader.Read();
				NbItems = reader.GetInt32(0);
			}
			reader.Close();

			MasterDbConnection.Close();
			return NbItems;
		}

		/// <summary>
		/// Deletes the rows that CountItemsToDelete counts for the same table name, using the same
		/// NOT IN condition and the same NULL behaviour.
		/// </summary>
		public void DeleteOrphanIndividuals(string Table_name)
		{
			MasterDbConnection.Open();

			string query = "DELETE FROM " + quoteIdentifier(Table_name) + " where " +
							quoteIdentifier(Table_name) + ".id not in (select DISTINCT curri." + quoteIdentifier(Table_name + "_id") + " from " + quoteIdentifier(Table_name + "_curriculum") + " curri)";
			MySqlCommand com = new MySqlCommand(query, MasterDbConnection);

			// Executes the DELETE on the master connection.
			com = new MySqlCommand(query, MasterDbConnection);
			com.ExecuteNonQuery();

			MasterDbConnection.Close();
		}
		#endregion
		/// <summary>
		/// Static, so every DatabaseManager instance shares this lock when it generates temp
		/// database names.
		/// </summary>
		private static object locker =new object();

	}
}
