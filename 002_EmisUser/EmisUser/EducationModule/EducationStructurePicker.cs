/*
 * Walks the user through a chain of nested pickers (education system, level, cycle, orientation,
 * field of study), each embedded in its own panel, where each picker is built from the selection
 * of the one before it. The arrow buttons between the toolbar labels either move forward a step or
 * back a step, and the Enabled state of the labels records which step is current. Selection-change
 * handlers copy each picker's selected items into the shared _list_ fields and enable the forward
 * arrow only when something is selected. When a Query is given, Load restores the chain up to its
 * deepest filled step. Submit writes the selected ids, and the grade ranks when exactly one cycle
 * is chosen, back into that query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EmisUser.DataAggregation;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    public partial class EducationStructurePicker : Form
    {
        /// <summary>
        /// One embedded picker per step. A forward click or initalize creates a fresh instance, so
        /// a later picker always reflects the current upstream selection.
        /// </summary>
        SystemPicker _systemEduc_Form;
        LevelPicker _level_Form;
        CyclePicker _levelCycle_Form;
        OrientationPicker _orientation_Form;
        FieldOfStudyPicker _fieldStudy_Form;

        /// <summary>
        /// The current selection of each step. The event_ handlers refresh these from the matching
        /// picker, and the step-back branches reset the later step's list to empty.
        /// </summary>
        List<es_education_system> _list_EducSystem;
        List<es_level> _list_level;
        List<es_level_cycle> _list_levelCycle;
        List<es_prog_orientation> _list_Orientation;
        List<es_field_study> _list_FieldStudy;
        /// <summary>
        /// Grade ranks handed to rankPicker and copied into the query on submit.
        /// </summary>
        List<int> _list_Rank;

        bool individual;

        /// <summary>
        /// Seeds the initial selection on load and receives the chosen ids on submit. It stays null
        /// with the parameterless constructor, and Load then skips initalizeMyQuery.
        /// </summary>
        Query query;

        public EducationStructurePicker()
        {
            InitializeComponent();
            // With no query to fill, Submit is hidden and the form is for browsing only.
            toolStripSubmit.Visible = false;

            _list_EducSystem = new List<es_education_system>();
            _list_level = new List<es_level>();
            _list_levelCycle = new List<es_level_cycle>();
            _list_Orientation = new List<es_prog_orientation>();
            _list_FieldStudy = new List<es_field_study>();
            _list_Rank = new List<int>();
        }

        public EducationStructurePicker(bool browsing, bool indiv, Query q)
        {
            InitializeComponent();
            // browsing hides Submit. Otherwise Submit writes into q, so q must be supplied in that
            // case.
            toolStripSubmit.Visible = !browsing;

            _list_EducSystem = new List<es_education_system>();
            _list_level = new List<es_level>();
            _list_levelCycle = new List<es_level_cycle>();
            _list_Orientation = new List<es_prog_orientation>();
            _list_FieldStudy = new List<es_field_study>();
            _list_Rank = new List<int>();

            individual = indiv;
            query = q;

            
        }

        /// <summary>
        /// The system picker is always created here first. initalize and the first forward click
        /// read _systemEduc_Form, so it must exist before initalizeMyQuery runs.
        /// </summary>
        private void EducationStructurePicker_Load(object sender, EventArgs e)
        {
            toolStripFieldToSubject.Visible = false;
            toolStripSubject.Visible = false;

            _systemEduc_Form = new SystemPicker(false);
            _systemEduc_Form.add_listener_onSelectedIndexChanged(event_EducSystem);
            include(_systemEduc_Form, panel_EducationSystem);

            if(query != null)
            {
                initalizeMyQuery();
            }
        }

        public void initalizeMyQuery()
        {
            // Subjects are passed as null; initalize never reads its subject argument.
            initalize(query.SelectedEducsystemsIds, query.SelectedLevelsIds, query.SelectedLevelCyclesIds,
                query.SelectedProgorientationsIds, query.SelectedFieldstudyIds,
                query.SelectedGradeRanks, null);
        }

        /// <summary>
        /// Picks the starting step from the deepest non-empty list: each block runs when its list
        /// has items and the next list is empty, and the field block needs only a non-empty field
        /// list. Example: level=[3], cycle=[7], orientation=[] runs just the second block, which
        /// builds a hidden level picker and shows the cycle picker. Every upstream picker is
        /// rebuilt from the previous picker's selected list, so restored choices are filtered in
        /// order. None of the list arguments except subject may be null, because Count is read on
        /// each.
        /// </summary>
        public void initalize(List<int> EducSystem, List<int> level, List<int> cycle, List<int> orientation, List<int> field, List<int> rank, List<int> subject)
        {
            // This is the caller's list instance, so rankPicker later works on the same list the
            // query holds.
            _list_Rank = rank;

            _systemEduc_Form.select_list(EducSystem);

            // Level is the deepest step: the system panel is hidden and the level picker is shown
            // with the forward arrow already enabled.
            if (level.Count > 0 && cycle.Count == 0)
            {
                //Cacher le panneau education_system
                toolStripEducation.Enabled = false;
                panel_EducationSystem.Visible = false;

                _level_Form = new LevelPicker(false, _systemEduc_Form._listSelectedSystem);
                _level_Form.select_list(level);
                _level_Form.add_listener_onSelectedIndexChanged(event_Level);
                include(_level_Form, panel_Level);

                toolStripLevel.Enabled = true;
                panel_Level.Visible = true;

                toolStripLevelToCycle.Enabled = true;
                
                _list_level = _level_Form._listSelectedLevel;
            }


            if(cycle.Count > 0 && orientation.Count == 0)
            {
                //Cacher les panneaux
                toolStripEducation.Enabled = false;
                panel_EducationSystem.Visible = false;

                // The arrow into a hidden earlier step is disabled. Only the arrows next to the
                // current step stay usable, one to go back and one to go forward.
                toolStripEducSystemToLevel.Enabled = false;
                
                _level_Form = new LevelPicker(false, _systemEduc_Form._listSelectedSystem);
                _level_Form.select_list(level);
                _level_Form.add_listener_onSelectedIndexChanged(event_Level);
                include(_level_Form, panel_Level);

                toolStripLevel.Enabled = false;
                panel_Level.Visible = false;

                _list_level = _level_Form._listSelectedLevel;

                //Display cycle panel
                _levelCycle_Form = new CyclePicker(false, _level_Form._listSelectedLevel);
                _levelCycle_Form.select_list(cycle);
                _levelCycle_Form.add_listener_onSelectedIndexChanged(event_LevelCycle);
                include(_levelCycle_Form, panel_LevelCycle);

                toolStripCycle.Enabled = true;
                panel_LevelCycle.Visible = true;

                // Enabling the arrow into the cycle step lets the user step back to levels.
                toolStripLevelToCycle.Enabled = true;

                toolStripCycleToOrientation.Enabled = true;

                _list_levelCycle = _levelCycle_Form._listSelectedCycles;
                
            }


            if(orientation.Count > 0 && field.Count == 0)
            {
                //Cacher les panneaux
                toolStripEducation.Enabled = false;
                panel_EducationSystem.Visible = false;

                toolStripEducSystemToLevel.Enabled = false;
                
                _level_Form = new LevelPicker(false, _systemEduc_Form._listSelectedSystem);
                _level_Form.select_list(level);
                _level_Form.add_listener_onSelectedIndexChanged(event_Level);
                include(_level_Form, panel_Level);
                toolStripLevel.Enabled = false;
                panel_Level.Visible = false;

                _list_level = _level_Form._listSelectedLevel;

                _levelCycle_Form = new CyclePicker(false, _level_Form._listSelectedLevel);
                _levelCycle_Form.select_list(cycle);
                _levelCycle_Form.add_listener_onSelectedIndexChanged(event_LevelCycle);
                include(_levelCycle_Form, panel_LevelCycle);

                toolStripCycle.Enabled = false;
                panel_LevelCycle.Visible = false;

                _list_levelCycle = _levelCycle_Form._listSelectedCycles;

                //Display orientation
                _orientation_Form = new OrientationPicker(false, _levelCycle_Form._listSelectedCycles);
                _orientation_Form.select_list(orientation);
                _orientation_Form.add_listener_onSelectedIndexChanged(event_Orientation);
                include(_orientation_Form, panel_programOrientation);
                panel_programOrientation.Visible = true;
                toolStripProgramOrientation.Enabled = true;

                // Enabling the arrow into orientation lets the user step back to cycles.
                toolStripCycleToOrientation.Enabled = true;

                toolStripOrientationToField.Enabled = true;

                _list_Orientation = _orientation_Form._listSelectedOrientation;
            }

            // Field of study is the deepest step. Each earlier picker is still rebuilt so that
            // every _list_ field matches the restored selection.
            if(field.Count > 0)
            {
                toolStripEducation.Enabled = false;
                panel_EducationSystem.Visible = false;
                toolStripEducSystemToLevel.Enabled = false;

                _level_Form = new LevelPicker(false, _systemEduc_Form._listSelectedSystem);
                _level_Form.select_list(level);
                _level_Form.add_listener_onSelectedIndexChanged(event_Level);
                include(_level_Form, panel_Level);
                toolStripLevel.Enabled = false;
                panel_Level.Visible = false;

                _list_level = _level_Form._listSelectedLevel;

                _levelCycle_Form = new CyclePicker(false, _level_Form._listSelectedLevel);
                _levelCycle_Form.select_list(cycle);
                _levelCycle_Form.add_listener_onSelectedIndexChanged(event_LevelCycle);
                include(_levelCycle_Form, panel_LevelCycle);

                toolStripCycle.Enabled = false;
                panel_LevelCycle.Visible = false;

                _list_levelCycle = _levelCycle_Form._listSelectedCycles;

                _orientation_Form = new OrientationPicker(false, _levelCycle_Form._listSelectedCycles);
                _orientation_Form.select_list(orientation);
                _orientation_Form.add_listener_onSelectedIndexChanged(event_Orientation);
                include(_orientation_Form, panel_programOrientation);

                _list_Orientation = _orientation_Form._listSelectedOrientation;

                _fieldStudy_Form = new FieldOfStudyPicker(false, _orientation_Form._listSelectedOrientation);
                _fieldStudy_Form.select_list(field);
                _fieldStudy_Form.add_listener_onSelectedIndexChanged(event_FieldStudy);
                include(_fieldStudy_Form, panel_filedStudy);
                panel_filedStudy.Visible = true;
                toolStripFieldStudy.Enabled = true;

                // Enabling this arrow lets the user step back to orientations.
                toolStripOrientationToField.Enabled = true;

                _list_FieldStudy = _fieldStudy_Form._listSelectedOrientation;
            }

           

        }

        private void event_EducSystem(object sender, EventArgs e)
        {
            // Sets the forward arrow from the selection. First() throws on an empty list, and the
            // catch turns that into a disabled arrow, so the arrow is enabled only when at least
            // one item is selected.
            _list_EducSystem = _systemEduc_Form._listSelectedSystem;

            try
            {
                es_education_system es = _list_EducSystem.First();

                toolStripEducSystemToLevel.Enabled = true;
            }
            catch (Exception)
            {
                toolStripEducSystemToLevel.Enabled = false;
            }
        }

        private void event_Level(object sender, EventArgs e)
        {
            _list_level = _level_Form._listSelectedLevel;

            try
            {
                es_level el = _list_level.First();

                toolStripLevelToCycle.Enabled = true;
            }
            catch(Exception)
            {
                toolStripLevelToCycle.Enabled = false;
            }
        }

        private void event_LevelCycle(object sender, EventArgs e)
        {
            _list_levelCycle = _levelCycle_Form._listSelectedCycles;

            try
            {
                es_level_cycle es = _list_levelCycle.First();

                toolStripCycleToOrientation.Enabled = true;
            }
            catch(Exception)
            {
                toolStripCycleToOrientation.Enabled = false;
            }
        }

        private void event_Orientation(object sender, EventArgs e)
        {
            _list_Orientation = _orientation_Form._listSelectedOrientation;

            try
            {
                es_prog_orientation ep = _list_Orientation.First();

                toolStripOrientationToField.Enabled = true;
            }
            catch(Exception)
            {
                toolStripOrientationToField.Enabled = false;
            }
        }

        private void event_FieldStudy(object sender, EventArgs e)
        {
            // There is no step after field of study, so only the list is copied. This picker
            // exposes its selection under _listSelectedOrientation.
            _list_FieldStudy = _fieldStudy_Form._listSelectedOrientation;
        }

        /// <summary>
        /// toolStripEducation.Enabled marks the system step as current, and the click moves forward
        /// or back accordingly. Going forward builds a new LevelPicker from the current systems,
        /// which replaces any earlier level picker.
        /// </summary>
        private void toolStripEducSystemToLevel_Click(object sender, EventArgs e)
        {
            if (toolStripEducation.Enabled == true)
            {
                toolStripEducation.Enabled = false;
                toolStripLevel.Enabled = true;

                panel_EducationSystem.Visible = false;
                panel_Level.Visible = true;

                _level_Form = new LevelPicker(false, _list_EducSystem);
                _level_Form.add_listener_onSelectedIndexChanged(event_Level);
                include(_level_Form, panel_Level);
            }
            else
            {
                // Going back shows the system picker again with its selection kept. The level list
                // is cleared and the next arrow is disabled, so a stale level choice can't flow
                // into a later step.
                toolStripEducation.Enabled = true;
                toolStripLevel.Enabled = false;
                toolStripLevelToCycle.Enabled = false;


                panel_EducationSystem.Visible = true;
                panel_Level.Visible = false;

                _list_level = new List<es_level>();
            }
        }

        private void toolStripLevelToCycle_Click(object sender, EventArgs e)
        {
            if (toolStripLevel.Enabled == true)
            {
                toolStripLevel.Enabled = false;
                toolStripCycle.Enabled = true;

                toolStripEducSystemToLevel.Enabled = false;
                // Stays enabled because, once the cycle step is current, this button is the way
                // back to levels.
                toolStripLevelToCycle.Enabled = true;

                panel_Level.Visible = false;
                panel_LevelCycle.Visible = true;

                // The cycle picker is built from the levels chosen at the moment of the click.
                _levelCycle_Form = new CyclePicker(false, _list_level);
                _levelCycle_Form.add_listener_onSelectedIndexChanged(event_LevelCycle);
                include(_levelCycle_Form, panel_LevelCycle);

            }
            else
            {
                toolStripLevel.Enabled = true;
                toolStripCycle.Enabled = false;

                // Going back re-enables the earlier arrow, disables the one leading past cycles
                // and empties the cycle list.
                toolStripEducSystemToLevel.Enabled = true;
                toolStripCycleToOrientation.Enabled = false;

                panel_Level.Visible = true;
                panel_LevelCycle.Visible = false;

                _list_levelCycle = new List<es_level_cycle>();
            }
        }

        private void toolStripCycleToOrientation_Click(object sender, EventArgs e)
        {
            if(toolStripCycle.Enabled == true)
            {
                toolStripCycle.Enabled = false;
                toolStripProgramOrientation.Enabled = true;

                toolStripLevelToCycle.Enabled = false;

                panel_LevelCycle.Visible = false;
                panel_programOrientation.Visible = true;

                // The orientation picker is built from the cycles chosen at the moment of the
                // click.
                _orientation_Form = new OrientationPicker(false, _list_levelCycle);
                _orientation_Form.add_listener_onSelectedIndexChanged(event_Orientation);
                include(_orientation_Form, panel_programOrientation);
            }
            else
            {
                toolStripCycle.Enabled = true;
                toolStripProgramOrientation.Enabled = false;

                toolStripLevelToCycle.Enabled = true;
                toolStripOrientationToField.Enabled = false;

                panel_programOrientation.Visible = false;
                panel_LevelCycle.Visible = true;

                // The orientation list is emptied on stepping back, so Submit and rank sizing no
                // longer see it.
                _list_Orientation = new List<es_prog_orientation>();
            }
        }

        private void toolStripOrientationToField_Click(object sender, EventArgs e)
        {
            if(toolStripProgramOrientation.Enabled == true)
            {
                toolStripProgramOrientation.Enabled = false;
                toolStripFieldStudy.Enabled = true;

                toolStripCycleToOrientation.Enabled = false;

                panel_programOrientation.Visible = false;
                panel_filedStudy.Visible = true;

                // The field of study picker is built from the orientations chosen at the moment of
                // the click.
                _fieldStudy_Form = new FieldOfStudyPicker(false, _list_Orientation);
                _fieldStudy_Form.add_listener_onSelectedIndexChanged(event_FieldStudy);
                include(_fieldStudy_Form, panel_filedStudy);
            }
            else
            {
                toolStripProgramOrientation.Enabled = true;
                toolStripFieldStudy.Enabled = false;

                toolStripCycleToOrientation.Enabled = true;

                panel_filedStudy.Visible = false;
                panel_programOrientation.Visible = true;

                // The field list is emptied on stepping back, so Submit no longer sends field ids.
                _list_FieldStudy = new List<es_field_study>();
            }
        }

        private void toolStripSubmit_Click(object sender, EventArgs e)
        {
            // Each list is projected to its ids. Lists cleared by stepping back produce empty id
            // lists.
            query.SelectedEducsystemsIds = _list_EducSystem.ConvertAll<int>(es => es.id);
            query.SelectedLevelsIds = _list_level.ConvertAll<int>(es => es.id);
            query.SelectedLevelCyclesIds = _list_levelCycle.ConvertAll<int>(es => es.id);
            query.SelectedProgorientationsIds = _list_Orientation.ConvertAll<int>(es => es.id);
            query.SelectedFieldstudyIds = _list_FieldStudy.ConvertAll<int>(es => es.id);

            // Ranks only apply when exactly one cycle is selected. In that case the rank dialog
            // opens modally first, and whatever _list_Rank holds afterwards is stored. With two
            // cycles, for example, the query's existing ranks are cleared instead.
            if (_list_levelCycle.Count == 1)
            {
                toolStripRank_Click(null, null);
                query.SelectedGradeRanks = _list_Rank;
            }
            else
            {
                query.SelectedGradeRanks.Clear();
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Each of these returns the entity's id, the same projection the Submit lambdas use.
        /// </summary>
        private int EducSystemTo_int(es_education_system es)
        {
            return es.id;
        }

        private int LevelTo_int(es_level es)
        {
            return es.id;
        }

        private int CycleTo_int(es_level_cycle es)
        {
            return es.id;
        }

        private int OrientationTo_int(es_prog_orientation es)
        {
            return es.id;
        }

        private int FieldStudyTo_int(es_field_study es)
        {
            return es.id;
        }

        /// <summary>
        /// Forwards select_change to the picker of every step whose label is enabled. Normally only
        /// the current step's label is enabled.
        /// </summary>
        private void toolStripSelect_Click(object sender, EventArgs e)
        {
            if (toolStripEducation.Enabled == true)
            {
                _systemEduc_Form.select_change();
            }
            if (toolStripLevel.Enabled == true)
            {
                _level_Form.select_change();
            }
            if (toolStripCycle.Enabled == true)
            {
                _levelCycle_Form.select_change();
            }
            if (toolStripProgramOrientation.Enabled == true)
            {
                _orientation_Form.select_change();
            }
            if (toolStripFieldStudy.Enabled == true)
            {
                _fieldStudy_Form.select_change();
            }
        }

        private void toolStripRank_Click(object sender, EventArgs e)
        {
            // The maximum programme duration caps the ranks offered. Later blocks overwrite
            // earlier ones, so the deepest active step with a selection wins. DefaultIfEmpty makes
            // Max return 0 instead of throwing when no programme matches. Example: programme
            // durations 3, 4 and 6 give 6.
            byte duration_max = 0;
            if(toolStripCycle.Enabled == true && _list_levelCycle.Count > 0)
            {
                //Get duration max is level
                es_level_cycle cycle = _list_levelCycle.ElementAt(0);

                // Only the first selected cycle is used. Submit calls this only when exactly one
                // cycle is selected.
                List<es_educ_programme> _list_educ_programme = new List<es_educ_programme>(MainForm.oedb.Context.es_educ_programme.Where(o => o.es_level_cycle.id == cycle.id));

                duration_max = _list_educ_programme.Select(o => o.duration).DefaultIfEmpty().Max();
            }

            if(toolStripProgramOrientation.Enabled == true && _list_Orientation.Count > 0)
            {
                //Get duration max in orientation

                List<es_educ_programme> _list_educ_programme = new List<es_educ_programme>(MainForm.oedb.Context.es_educ_programme);
                // All programmes are loaded into memory, then kept when their orientation is in
                // the selected list.
                List<es_educ_programme> _educ_prog = _list_educ_programme.Where(o => _list_Orientation.Contains(o.es_prog_orientation)).ToList();

                duration_max = _educ_prog.Select(o => o.duration).DefaultIfEmpty().Max();
            }

            if(toolStripFieldStudy.Enabled == true && _list_FieldStudy.Count > 0)
            {
                //Get the duration max in field

                List<es_educ_programme> _list_educ_programme = new List<es_educ_programme>(MainForm.oedb.Context.es_educ_programme);
                // Same filtering as above, but matched on field of study.
                List<es_educ_programme> _educ_prog = _list_educ_programme.Where(o => _list_FieldStudy.Contains(o.es_field_study)).ToList();

                duration_max = _educ_prog.Select(o => o.duration).DefaultIfEmpty().Max();
            }

            // The dialog is given the _list_Rank instance, and Submit reads that same field after
            // the dialog closes.
            rankPicker rp = new rankPicker(false, duration_max, _list_Rank);
            rp.ShowDialog();
        }

        /// <summary>
        /// Embeds a picker form inside a panel. Earlier pickers in the same panel are not removed,
        /// so BringToFront puts the newest one on top.
        /// </summary>
        private void include(Form formulaire, Panel pan)
        {
            // A Form must stop being top-level before it can be given a Parent control; WinForms
            // rejects a top-level control as a child.
            formulaire.TopLevel = false;
            formulaire.FormBorderStyle = FormBorderStyle.None;
            formulaire.Parent = pan;
            formulaire.Top = 0;
            formulaire.Left = 0;

            formulaire.Size = pan.ClientSize;
            // Fill docking keeps the picker sized with the panel after the initial size copy.
            formulaire.Dock = DockStyle.Fill;

            formulaire.BringToFront();
            formulaire.Show();

        }
    }
}
