/*
 * For a chosen school year and one of ten aggregated tables, lists the school branches that have
 * rows there and how many rows each has. It reads and deletes through direct SQL on a fresh
 * MySqlConnection, bypassing MainForm.oedb.Context. Every statement gets the year through the
 * :yearId parameter added by Command. After a delete, entities of the same table, year and
 * branches are detached from the context, so it stops tracking rows that are gone. Changing the
 * year or the table reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.MySql;
using GardaDexDatabaseFramework;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Management of the aggregated data (MainForm: Admin>Gestion des données agrégées): for a school year and one of the
    /// nb_* tables, the school branches that have entered data and how many records, and the deletion of the data of
    /// the branches chosen (the AdminIndividualRegisters of the aggregated data).
    /// </summary>
    public partial class AdminAggregatedData : Form
    {
        /// <summary>The aggregated tables: table, column of the school branch, string of the name.</summary>
        private static readonly string[][] Tables =
        {
            new[] { "nb_student", "school_branch_educ_prog_school_branch_id", "_Query_nb_pupil" },
            new[] { "nb_students_double_shift", "school_branch_educ_prog_school_branch_id", "_Query_nb_pupildoubleshift" },
            new[] { "nb_teacher", "school_branch_educ_prog_school_branch_id", "NbTeachingStaff" },
            new[] { "nb_class", "school_branch_educ_prog_school_branch_id", "_Query_nb_class" },
            new[] { "nb_class_multigrade", "school_branch_educ_prog_school_branch_id", "_Multigrade" },
            new[] { "nb_textbook", "school_branch_educ_prog_school_branch_id", "_Query_nb_texbooks" },
            new[] { "nb_staff", "school_branch_id", "NonTeachingStaff" },
            new[] { "nb_building", "school_branch_id", "_Query_nb_building" },
            new[] { "nb_rooms", "school_branch_id", "_Query_nb_rooms" },
            new[] { "nb_equipment", "school_branch_id", "_Query_nb_equipment" }
        };

        /// <summary>
        /// Creates the aggregated-data manager.
        /// </summary>
        public AdminAggregatedData()
        {
            // Entries are added to cboTable in the same order as Tables, so cboTable.SelectedIndex
            // indexes Tables directly.
            InitializeComponent();
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year.ToList();
            cboSchoolYear.DisplayMember = "name";
            cboSchoolYear.SelectedItem = MainForm.CurrentSchoolyear;
            foreach (string[] table in Tables)
                cboTable.Items.Add(MainForm.locRM.GetString(table[2]));
            cboTable.SelectedIndex = 0;
            LoadBranches();
            // The handlers are attached only after the initial selections and the first load, so
            // setting those selections does not reload the grid again.
            cboSchoolYear.SelectedIndexChanged += new EventHandler(selection_Changed);
            cboTable.SelectedIndexChanged += new EventHandler(selection_Changed);
        }

        private string[] SelectedTable
        {
            get { return Tables[cboTable.SelectedIndex]; }
        }

        private int SelectedYear
        {
            get { return ((y_school_year)cboSchoolYear.SelectedItem).id; }
        }

        private MySqlCommand Command(string sql, MySqlConnection connection)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            // Binds the chosen year to the :yearId placeholder used by both the SELECT and the
            // DELETE.
            command.Parameters.AddWithValue("yearId", SelectedYear);
            return command;
        }

        /// <summary>The school branches that have records in the chosen table for the chosen year.</summary>
        private void LoadBranches()
        {
            // Grouping gives one row per branch: three nb_student rows for one branch in the
            // chosen year show as a single row with a count of 3. The school and count headings
            // come from localized strings.
            string sql = "SELECT sb.id, s.name AS `" + MainForm.locRM.GetString("ecole1") + "`, sb.name AS `Site`, COUNT(*) AS `" + MainForm.locRM.GetString("Count") +
                         "` FROM `" + SelectedTable[0] + "` n JOIN school_branch sb ON sb.id = n.`" + SelectedTable[1] + "` JOIN school s ON s.id = sb.school_id" +
                         " WHERE n.y_school_year_id = :yearId GROUP BY sb.id, s.name, sb.name ORDER BY s.name, sb.name";
            DataSet branches = new DataSet();
            using (MySqlConnection connection = new MySqlConnection(MainForm.MySQLCSB.ConnectionString))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter())
            {
                adapter.SelectCommand = Command(sql, connection);
                connection.Open();
                adapter.Fill(branches, "branches");
            }
            // Column 0 holds the branch id, which btnDelete_Click reads even though the column is
            // hidden.
            dgvBranches.DataSource = branches.Tables[0];
        }

        /// <summary>The id of the school branch stays hidden.</summary>
        private void dgvBranches_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvBranches.Columns[0].Visible = false;
        }

        private void selection_Changed(object sender, EventArgs e)
        {
            LoadBranches();
        }

        /// <summary>Deletes the chosen branches' records of the table and year, and forgets those the context holds.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The hidden id in column 0 of each selected row becomes the list of branches to
            // delete.
            List<int> branches = dgvBranches.SelectedRows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[0].Value)).ToList();
            if (branches.Count == 0 ||
                MessageBox.Show(MainForm.locRM.GetString("WantDeleteOperat"), MainForm.locRM.GetString("ConfDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            // The ids are integers joined with commas: branches 4 and 9 give IN (4,9).
            string sql = "DELETE FROM `" + SelectedTable[0] + "` WHERE y_school_year_id = :yearId AND `" + SelectedTable[1] + "` IN (" + string.Join(",", branches) + ")";
            using (MySqlConnection connection = new MySqlConnection(MainForm.MySQLCSB.ConnectionString))
            {
                connection.Open();
                Command(sql, connection).ExecuteNonQuery();
            }
            // ToList takes a snapshot first, because Detach changes the state manager while the
            // loop runs.
            foreach (ObjectStateEntry entry in MainForm.oedb.Context.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Modified | EntityState.Deleted).ToList())
            {
                object entity = entry.Entity;
                // An entity matches when its type name equals the table name and its year and
                // branch properties, read by reflection, equal the deleted year and one of the
                // deleted branches.
                if (entity != null && entity.GetType().Name == SelectedTable[0] &&
                    (int)entity.GetType().GetProperty("y_school_year_id").GetValue(entity, null) == SelectedYear &&
                    branches.Contains((int)entity.GetType().GetProperty(SelectedTable[1]).GetValue(entity, null)))
                    MainForm.oedb.Context.Detach(entity);
            }
            LoadBranches();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
