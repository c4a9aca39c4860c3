/*
 * Lets the user shape an OLAP spreadsheet from menu commands by adding row dimensions, columns or
 * filter entries, then redrawing the matching part of the grid. Rows go into _OlapRows as a pair
 * of dimension table name and a label the user types. Columns and filters are OlapColumn objects
 * holding a table name, a list of ids from that table and a title; they are appended to
 * _olapColumns or _OlapWhereClauses respectively. For student, teacher and staff categories, the
 * current cube name in _olapCube picks the table. Titles come from a StringPicker dialog, read
 * through its str field, and ids come from the database context on MainForm.oedb or from picker
 * dialogs. After changing a list, the handlers call UpdateSpreadsheetRows,
 * UpdateSpreadsheetColumns or UpdateSpreadsheetWheres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    public partial class SpreadsheetOlap : Form
    {
        #region Column menu bar

        /// <summary>
        /// Adds a row dimension over the category table that fits the current cube: cat_student for
        /// both student cubes, cat_teacher for olap_nb_teacher and cat_staff for olap_nb_staff. For
        /// any other cube name no case matches, so no dialog opens and nothing changes.
        /// </summary>
        private void ajouterToolStripMenuItem3_Click(object sender, EventArgs e)
        {

            switch (_olapCube)
            {
                case "olap_nb_student":
                    {
                        var sp = new StringPicker();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            // Rows hold no ids: the key is the table name and the value is the
                            // label typed in StringPicker.
                            _OlapRows.Add(new KeyValuePair<string, string>("cat_student", sp.str));
                            // The refresh sits inside the OK branch, so cancelling the label
                            // dialog leaves both the list and the grid unchanged.
                            UpdateSpreadsheetRows();
                        }
                        break;
                    }
                // The double-shift cube also counts students, so it uses the same cat_student
                // table as olap_nb_student.
                case "olap_nb_students_double_shift":
                    {
                        var sp = new StringPicker();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            _OlapRows.Add(new KeyValuePair<string, string>("cat_student", sp.str));
                            UpdateSpreadsheetRows();
                        }
                        break;
                    }

                // Teacher cube: the row is keyed on cat_teacher.
                case "olap_nb_teacher":
                    {
                        var sp = new StringPicker();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            _OlapRows.Add(new KeyValuePair<string, string>("cat_teacher", sp.str));
                            UpdateSpreadsheetRows();
                        }
                        break;
                    }

                // Staff cube: the row is keyed on cat_staff.
                case "olap_nb_staff":
                    {
                        var sp = new StringPicker();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            _OlapRows.Add(new KeyValuePair<string, string>("cat_staff", sp.str));
                            UpdateSpreadsheetRows();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Creates one column per record of the cube's category table. Each column holds that
        /// record's single id and uses the record's name as its title, so three student categories
        /// append three columns after any existing ones. No dialog is shown. For an unknown cube
        /// name the default case adds nothing and skips the refresh.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (_olapCube)
            {
                case "olap_nb_student":
                    {
                        // Iterates the context set directly, so every category present when the
                        // menu is used becomes a column, in the order the query returns them.
                        foreach (cat_student ct in MainForm.oedb.Context.cat_student)
                        {
                            var student = ct;
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_student";
                            olapCol.Ids.Add(student.id);
                            olapCol.Title = student.name;
                            _olapColumns.Add(olapCol);
                        }
                        // One refresh after the loop covers all the columns added.
                        UpdateSpreadsheetColumns();
                        break;
                    }

                // The double-shift cube builds its columns from cat_student, exactly like
                // olap_nb_student.
                case "olap_nb_students_double_shift":
                    {
                        foreach (cat_student ct in MainForm.oedb.Context.cat_student)
                        {
                            var student = ct;
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_student";
                            olapCol.Ids.Add(student.id);
                            olapCol.Title = student.name;
                            _olapColumns.Add(olapCol);
                        }
                        UpdateSpreadsheetColumns();
                        break;
                    }

                case "olap_nb_teacher":
                    {
                        // Teacher categories supply the ids and titles for this cube.
                        foreach (cat_teacher st in MainForm.oedb.Context.cat_teacher)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_teacher";
                            olapCol.Ids.Add(st.id);
                            olapCol.Title = st.name;
                            _olapColumns.Add(olapCol);
                        }
                        UpdateSpreadsheetColumns();
                        break;
                    }

                case "olap_nb_staff":
                    {
                        // Staff categories supply the ids and titles for this cube.
                        foreach (cat_staff sf in MainForm.oedb.Context.cat_staff)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_staff";
                            olapCol.Ids.Add(sf.id);
                            olapCol.Title = sf.name;
                            _olapColumns.Add(olapCol);
                        }
                        UpdateSpreadsheetColumns();
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a single column that groups several categories of the cube's table. Every record
        /// returned by the picker (constructed with true) adds its id to the same column. For
        /// example, choosing categories 1 and 3 gives Ids [1, 3] under one title.
        /// </summary>
        private void définirUneColonneToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            switch (_olapCube)
            {
                case "olap_nb_student":
                    {
                        var pc = new CatStudentPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_student";
                            // Each selected record adds one id. An empty selection confirmed with
                            // OK still reaches the title dialog with no ids.
                            foreach (var student in pc._listSelectedCatStudent)
                            {
                                olapCol.Ids.Add(student.id);
                            }
                            // The title dialog opens only after the category picker is confirmed.
                            // Cancelling it drops the column built so far.
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                // The column is added only once it has a title, so an untitled
                                // column never reaches the list.
                                _olapColumns.Add(olapCol);
                            }
                        }
                        // This runs on every path of the case, including when either dialog was
                        // cancelled and nothing was added.
                        UpdateSpreadsheetColumns();
                        break;
                    }

                case "olap_nb_students_double_shift":
                    {
                        // Same flow as the case above, again reading _listSelectedCatStudent.
                        var pc = new CatStudentPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_student";
                            foreach (var student in pc._listSelectedCatStudent)
                            {
                                olapCol.Ids.Add(student.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                _olapColumns.Add(olapCol);
                            }
                        }
                        UpdateSpreadsheetColumns();
                        break;
                    }

                case "olap_nb_teacher":
                    {
                        // For the teacher cube, the picker's _listSelectedCatTeacher supplies
                        // cat_teacher ids.
                        var pc = new CatTeacherPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_teacher";
                            foreach (var teacher in pc._listSelectedCatTeacher)
                            {
                                olapCol.Ids.Add(teacher.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                _olapColumns.Add(olapCol);
                            }
                        }
                        UpdateSpreadsheetColumns();
                        break;
                    }

                case "olap_nb_staff":
                    {
                        // For the staff cube, the picker's _listSelectedCatStaff supplies
                        // cat_staff ids.
                        var pc = new CatStaffPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_staff";
                            foreach (var staff in pc._listSelectedCatStaff)
                            {
                                olapCol.Ids.Add(staff.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                _olapColumns.Add(olapCol);
                            }
                        }
                        UpdateSpreadsheetColumns();
                        break;
                    }

                default:
                    break;
            }
        }


        #endregion


        #region Where menu bar

        /// <summary>
        /// Follows the same picking flow as defining a column, but the grouped ids become an entry
        /// in _OlapWhereClauses. The chosen categories therefore act as a where clause instead of
        /// adding a column. UpdateSpreadsheetWheres then redraws the filter part of the grid.
        /// </summary>
        private void catégoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (_olapCube)
            {
                case "olap_nb_student":
                    {
                        var pc = new CatStudentPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_student";
                            foreach (var student in pc._listSelectedCatStudent)
                            {
                                olapCol.Ids.Add(student.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                // A filter has the same OlapColumn shape as a column: table name,
                                // ids and title. Only the list it is added to differs.
                                _OlapWhereClauses.Add(olapCol);
                            }
                        }
                        // This runs even when either dialog was cancelled.
                        UpdateSpreadsheetWheres();
                        break;
                    }

                case "olap_nb_students_double_shift":
                    {
                        // Filter for the double-shift cube, built from student categories like the
                        // case above.
                        var pc = new CatStudentPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_student";
                            foreach (var student in pc._listSelectedCatStudent)
                            {
                                olapCol.Ids.Add(student.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                _OlapWhereClauses.Add(olapCol);
                            }
                        }
                        UpdateSpreadsheetWheres();
                        break;
                    }

                case "olap_nb_teacher":
                    {
                        // Teacher categories chosen here end up as a cat_teacher filter.
                        var pc = new CatTeacherPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_teacher";
                            foreach (var teacher in pc._listSelectedCatTeacher)
                            {
                                olapCol.Ids.Add(teacher.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                _OlapWhereClauses.Add(olapCol);
                            }
                        }
                        UpdateSpreadsheetWheres();
                        break;
                    }

                case "olap_nb_staff":
                    {
                        // Staff categories chosen here end up as a cat_staff filter.
                        var pc = new CatStaffPicker(true);
                        if (pc.ShowDialog() == DialogResult.OK)
                        {
                            var olapCol = new OlapColumn();
                            olapCol.TableName = "cat_staff";
                            foreach (var staff in pc._listSelectedCatStaff)
                            {
                                olapCol.Ids.Add(staff.id);
                            }
                            var sp = new StringPicker();
                            if (sp.ShowDialog() == DialogResult.OK)
                            {
                                olapCol.Title = sp.str;
                                _OlapWhereClauses.Add(olapCol);
                            }
                        }
                        UpdateSpreadsheetWheres();
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a row dimension over school_branch_type with the typed label. Unlike the category
        /// handlers, it ignores the current cube.
        /// </summary>
        private void ajouterToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("school_branch_type", sp.str));
                UpdateSpreadsheetRows();
            }
        }


        #endregion

        /// <summary>
        /// Creates one column per school branch type, each with one id and the type's name as
        /// title. ToList() loads all types before any column is built.
        /// </summary>
        private void créerUneColonneParTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (var st in MainForm.oedb.Context.school_branch_type.ToList())
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "school_branch_type";
                olapCol.Ids.Add(st.id);
                olapCol.Title = st.name;
                _olapColumns.Add(olapCol);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Defines one column over the school branch types chosen in SchoolBranchTypePicker. The
        /// column is kept only if a title is also confirmed, while the column refresh runs in every
        /// case.
        /// </summary>
        private void définirUneColonneToolStripMenuItem3_Click(object sender, EventArgs e)
        {

            var pc = new SchoolBranchTypePicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "school_branch_type";
                foreach (var type in pc._listSelectedScoolBranchType)
                {
                    olapCol.Ids.Add(type.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _olapColumns.Add(olapCol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Filter counterpart of the handler above: the chosen school branch types are added to
        /// _OlapWhereClauses and the where part is redrawn.
        /// </summary>
        private void typeDeSiteDenseignementToolStripMenuItem2_Click(object sender, EventArgs e)
        {

            var pc = new SchoolBranchTypePicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "school_branch_type";
                foreach (var type in pc._listSelectedScoolBranchType)
                {
                    olapCol.Ids.Add(type.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _OlapWhereClauses.Add(olapCol);
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Adds a row dimension over school_sector with the typed label.
        /// </summary>
        private void ajouterToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("school_sector", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Creates one column per school sector from a fully loaded list. The sector entity exposes
        /// its label as Name, where the other tables here use name.
        /// </summary>
        private void créerUneColonneParSecteurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (var sect in MainForm.oedb.Context.school_sector.ToList())
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "school_sector";
                olapCol.Ids.Add(sect.id);
                olapCol.Title = sect.Name;
                _olapColumns.Add(olapCol);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Defines one column over the sectors chosen in SchoolSectorPicker. It is discarded if the
        /// title dialog is cancelled.
        /// </summary>
        private void définirUneColonneToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            var pc = new SchoolSectorPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "school_sector";
                foreach (var sect in pc._listSelectedSectors)
                {
                    olapCol.Ids.Add(sect.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _olapColumns.Add(olapCol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Adds the sectors chosen in SchoolSectorPicker as a school_sector filter.
        /// </summary>
        private void secteursToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var pc = new SchoolSectorPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "school_sector";
                foreach (var sect in pc._listSelectedSectors)
                {
                    olapCol.Ids.Add(sect.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _OlapWhereClauses.Add(olapCol);
                }
            }
            UpdateSpreadsheetWheres();
        }

        // Schools, sexes, ages and school years: the menu item's Tag names the dimension (school, gender, age, y_school_year)

        private void ajouterToolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // The row key is the clicked item's Tag, so this one handler serves several menu
            // items. Tag must hold the table name as a string; for example, "gender" adds the pair
            // ("gender", typed label).
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>((string)((ToolStripItem)sender).Tag, sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Reads the dimension from the item's Tag. The picker caption comes from the parent menu
        /// item's text through OwnerItem, so this item must sit inside a submenu.
        /// </summary>
        private void définirUneColonneToolStripMenuItem13_Click(object sender, EventArgs e)
        {
            AddPickedOlapColumn((ToolStripItem)sender, ((ToolStripItem)sender).OwnerItem.Text, _olapColumns);
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Filter variant: the picker caption is this item's own text, and the result goes to
        /// _OlapWhereClauses.
        /// </summary>
        private void ecolesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddPickedOlapColumn((ToolStripItem)sender, ((ToolStripItem)sender).Text, _OlapWhereClauses);
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Adds to the list the column (or filter) of the values of the item's dimension chosen in a picker, titled through StringPicker
        /// </summary>
        private void AddPickedOlapColumn(ToolStripItem item, string title, List<OlapColumn> list)
        {
            // OlapValues runs first, so the picker opens with every id and name of the dimension
            // named by the Tag.
            var pc = new OlapValuePicker(title, OlapValues((string)item.Tag));
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = (string)item.Tag;
                // All selected ids are copied in one call. The table name is the same Tag that
                // OlapValues used, so ids and table stay consistent.
                olapCol.Ids.AddRange(pc._listSelectedIds);
                var sp = new StringPicker();
                // Without a confirmed title the column is dropped. The caller refreshes either
                // way.
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    list.Add(olapCol);
                }
            }
        }

        /// <summary>
        /// The ids and names of the values of a dimension (school, gender without the total, y_school_year, age of nb_student)
        /// </summary>
        private List<KeyValuePair<int, string>> OlapValues(string tableName)
        {
            // Chooses the source by table name. Any name not listed, such as "age", falls through
            // to the default.
            switch (tableName)
            {
                case "school":
                    // ToList() runs the query before the projection, so each id–name KeyValuePair
                    // is built in memory.
                    return MainForm.oedb.Context.schools.ToList().Select(s => new KeyValuePair<int, string>(s.id, s.name)).ToList();
                case "gender":
                    // The id bound is applied inside the query, before the rows are loaded and
                    // projected.
                    return MainForm.oedb.Context.genders.Where(g => g.id <= 2).ToList().Select(g => new KeyValuePair<int, string>(g.id, g.name)).ToList();
                case "y_school_year":
                    return MainForm.oedb.Context.y_school_year.ToList().Select(y => new KeyValuePair<int, string>(y.id, y.name)).ToList();
                default:
                    // Ages come from the values stored in nb_student, not from a lookup table. The
                    // distinct ages are loaded, sorted ascending in memory, and each age serves as
                    // both key and text. For example, stored ages 7, 6, 7 give [(6, "6"), (7,
                    // "7")].
                    return MainForm.oedb.Context.nb_student.Select(n => n.age).Distinct().ToList().OrderBy(a => a).Select(a => new KeyValuePair<int, string>(a, a.ToString())).ToList();
            }
        }


        /// <summary>
        /// Adds a row dimension over es_education_system with the typed label.
        /// </summary>
        private void sélectionnerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_education_system", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over es_level.
        /// </summary>
        private void niveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_level", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over es_level_cycle.
        /// </summary>
        private void cyclesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_level_cycle", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over es_prog_orientation.
        /// </summary>
        private void programmesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_prog_orientation", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over es_field_study.
        /// </summary>
        private void annéesDétudeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_field_study", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over es_educ_programme.
        /// </summary>
        private void programmeEducToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_educ_programme", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over es_grade.
        /// </summary>
        private void annéesDétudeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {

                _OlapRows.Add(new KeyValuePair<string, string>("es_grade", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Builds one column from the education structure picker, which writes the user's choices
        /// into the Query object it receives. Only one level is used: the first non-empty
        /// selection, checked in the order grade ranks, fields of study, programme orientations,
        /// level cycles, levels, education systems, sets the table name and ids. For example, with
        /// both levels and grade ranks selected, the column becomes es_grade_rank with only the
        /// grade rank ids.
        /// </summary>
        private void sélectionnerDesÉlémentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Query is created before the picker because the picker fills it, and it is read
            // only after OK.
            Query q = new Query();
            var sp = new EducationModule.EducationStructurePicker(false, false, q);
            if (sp.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                // valid stays false when nothing is selected at any level. That skips the title
                // dialog and adds nothing.
                bool valid = false;
                //One of these fields must be filled
                if (q.SelectedGradeRanks.Count > 0)
                {
                    olapCol.TableName = "es_grade_rank";
                    foreach (var eduGrade in q.SelectedGradeRanks)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedFieldstudyIds.Count > 0)
                {
                    olapCol.TableName = "es_field_study";
                    foreach (var eduGrade in q.SelectedFieldstudyIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedProgorientationsIds.Count > 0)
                {
                    olapCol.TableName = "es_prog_orientation";
                    foreach (var eduGrade in q.SelectedProgorientationsIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedLevelCyclesIds.Count() > 0)
                {
                    olapCol.TableName = "es_level_cycle";
                    foreach (var eduGrade in q.SelectedLevelCyclesIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedLevelsIds.Count() > 0)
                {
                    olapCol.TableName = "es_level";
                    foreach (var eduGrade in q.SelectedLevelsIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedEducsystemsIds.Count > 0)
                {
                    olapCol.TableName = "es_education_system";
                    foreach (var eduGrade in q.SelectedEducsystemsIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }

                // The title is requested only when some level supplied ids, so this handler never
                // stores a column without ids.
                if (valid)
                {
                    var spString = new StringPicker();
                    if (spString.ShowDialog() == DialogResult.OK)
                    {
                        olapCol.Title = spString.str;
                        _olapColumns.Add(olapCol);
                    }
                }
            }
            // This runs on every path, including after a cancelled picker or an empty selection.
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Filter counterpart of the handler above. It uses the same order of precedence among the
        /// selections and appends the result to _OlapWhereClauses.
        /// </summary>
        private void systèmeÉducatifToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Query q = new Query();
            var sp = new EducationModule.EducationStructurePicker(false, false, q);
            if (sp.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                bool valid = false;
                //One of these fields must be filled
                if (q.SelectedGradeRanks.Count > 0)
                {
                    olapCol.TableName = "es_grade_rank";
                    foreach (var eduGrade in q.SelectedGradeRanks)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedFieldstudyIds.Count > 0)
                {
                    olapCol.TableName = "es_field_study";
                    foreach (var eduGrade in q.SelectedFieldstudyIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedProgorientationsIds.Count > 0)
                {
                    olapCol.TableName = "es_prog_orientation";
                    foreach (var eduGrade in q.SelectedProgorientationsIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedLevelCyclesIds.Count() > 0)
                {
                    olapCol.TableName = "es_level_cycle";
                    foreach (var eduGrade in q.SelectedLevelCyclesIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedLevelsIds.Count() > 0)
                {
                    olapCol.TableName = "es_level";
                    foreach (var eduGrade in q.SelectedLevelsIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }
                else if (q.SelectedEducsystemsIds.Count > 0)
                {
                    olapCol.TableName = "es_education_system";
                    foreach (var eduGrade in q.SelectedEducsystemsIds)
                    {
                        olapCol.Ids.Add(eduGrade);
                    }
                    valid = true;
                }

                // Only a column that received ids reaches the title dialog and the filter list.
                if (valid)
                {
                    var spString = new StringPicker();
                    if (spString.ShowDialog() == DialogResult.OK)
                    {
                        olapCol.Title = spString.str;
                        _OlapWhereClauses.Add(olapCol);
                    }
                }
            }
            // The where part is redrawn on every path, even when nothing was added.
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Filters by administrative unit. The single geo unit picked (with the picker built with
        /// 2) is turned into the ids of the school branches that GetSchoolBranchInUnits finds in
        /// it. The filter is stored against school_branch, not geo_unit.
        /// </summary>
        private void unitésAdministrativesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CoreModules.GeoUnitPicker gp = new CoreModules.GeoUnitPicker(2);
            if (gp.ShowDialog() == DialogResult.OK)
            {
                // Confirming with no unit selected adds nothing, though the refresh still runs.
                if (gp.SelectedGeoUnit != null)
                {
                    var olapCol = new OlapColumn();
                    // GetSchoolBranchInUnits takes a list, so the one selected unit is wrapped in
                    // a list.
                    List<geo_unit> units = new List<geo_unit>();
                    units.Add(gp.SelectedGeoUnit);
                    olapCol.TableName = "school_branch";
                    foreach (var sb in GetSchoolBranchInUnits(units))
                    {
                        olapCol.Ids.Add(sb.id);
                    }
                    // A unit with no school branches would leave the id list empty. Instead, one
                    // id past the current largest is used; for example, a largest id of 120 gives
                    // 121, which no existing branch has.
                    if (olapCol.Ids.Count == 0)
                    {
                        int id = MainForm.oedb.Context.school_branch.Max(i => i.id) + 1;
                        olapCol.Ids.Add(id);
                    }

                    // The filter is kept only if a title is confirmed.
                    var sp = new StringPicker();
                    if (sp.ShowDialog() == DialogResult.OK)
                    {
                        olapCol.Title = sp.str;
                        _OlapWhereClauses.Add(olapCol);
                    }
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Adds a row dimension over cat_building with the typed label.
        /// </summary>
        private void ajouterToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_building", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Adds a row dimension over cat_building_ownership with the typed label.
        /// </summary>
        private void ajouterToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_building_ownership", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Creates one column per building category, iterating the context set directly. Each
        /// column has one id and the category name as title.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (var cb in MainForm.oedb.Context.cat_building)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "cat_building";
                olapCol.Ids.Add(cb.id);
                olapCol.Title = cb.name;
                _olapColumns.Add(olapCol);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Creates one column per building ownership category, built the same way from
        /// cat_building_ownership.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            foreach (var cb in MainForm.oedb.Context.cat_building_ownership)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "cat_building_ownership";
                olapCol.Ids.Add(cb.id);
                olapCol.Title = cb.name;
                _olapColumns.Add(olapCol);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Defines one column over the building categories chosen in CatBuildingPicker. It is kept
        /// only if a title is confirmed.
        /// </summary>
        private void définirUneColonneToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            var pc = new CatBuildingPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "cat_building";
                foreach (var unit in pc._listSelectedCatBuilding)
                {
                    olapCol.Ids.Add(unit.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _olapColumns.Add(olapCol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Defines one column over the ownership categories chosen in CatBuildingOwnershipPicker.
        /// It is kept only if a title is confirmed.
        /// </summary>
        private void définirUneColonneToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            var pc = new CatBuildingOwnershipPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "cat_building_ownership";
                foreach (var unit in pc._listSelectedCatBuildingOwnership)
                {
                    olapCol.Ids.Add(unit.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _olapColumns.Add(olapCol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Adds the chosen building categories as a cat_building filter.
        /// </summary>
        private void catégoriesDeBâtimentsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var pc = new CatBuildingPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "cat_building";
                foreach (var unit in pc._listSelectedCatBuilding)
                {
                    olapCol.Ids.Add(unit.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _OlapWhereClauses.Add(olapCol);
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Adds the chosen ownership categories as a cat_building_ownership filter.
        /// </summary>
        private void appartenanceDesBâtimentsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var pc = new CatBuildingOwnershipPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "cat_building_ownership";
                foreach (var unit in pc._listSelectedCatBuildingOwnership)
                {
                    olapCol.Ids.Add(unit.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _OlapWhereClauses.Add(olapCol);
                }
            }
            UpdateSpreadsheetWheres();
        }

      
       
        /// <summary>
        /// Adds a row dimension over es_subject with the typed label.
        /// </summary>
        private void ajouterToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            var sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("es_subject", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Creates one column per subject in es_subject, each with that subject's id and its name
        /// as title.
        /// </summary>
        private void créerUneColonneParSujetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (var subj in MainForm.oedb.Context.es_subject)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "es_subject";
                olapCol.Ids.Add(subj.id);
                olapCol.Title = subj.name;
                _olapColumns.Add(olapCol);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Defines one column over the subjects chosen in EsSubjectPicker. The column is dropped if
        /// the title dialog is cancelled.
        /// </summary>
        private void définirUneColonneToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            var pc = new EsSubjectPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "es_subject";
                foreach (var subj in pc._listSelectedSubjects)
                {
                    olapCol.Ids.Add(subj.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _olapColumns.Add(olapCol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Adds the subjects chosen in EsSubjectPicker as an es_subject filter, then redraws the
        /// where part even when nothing was added.
        /// </summary>
        private void sujetsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var pc = new EsSubjectPicker(true);
            if (pc.ShowDialog() == DialogResult.OK)
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = "es_subject";
                foreach (var subj in pc._listSelectedSubjects)
                {
                    olapCol.Ids.Add(subj.id);
                }
                var sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    olapCol.Title = sp.str;
                    _OlapWhereClauses.Add(olapCol);
                }
            }
            UpdateSpreadsheetWheres();
        }
    }
}
