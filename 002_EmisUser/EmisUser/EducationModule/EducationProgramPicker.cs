/*
 * A form for picking education programmes by narrowing a list through a chain of embedded picker
 * forms: education system, then level, then level cycle, then programme orientation, then field of
 * study. Each picker lives in its own panel; when a picker's selection changes, its handler
 * reloads every programme from the shared context, filters the list view by that selection, and
 * replaces the next picker with one built from the same selection. Toolstrip split buttons show or
 * hide each picker's panel, and the arrow buttons between them shift which stage is enabled. After
 * Submit sets DialogResult to OK, the caller reads the chosen rows through _list_EducProgram.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using GardaDexDatabaseFramework;
using BrightIdeasSoftware;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Classe permettant d'afficher un picker pour recupérer soit le niveau soit le cycle 
    /// </summary>
    public partial class EducationProgramPicker : Form
    {
        #region Methods

        /// <summary>
        /// Latest selection received from each picker. The constructors start them as empty lists
        /// so the Count checks in the toolstrip handlers have a list to test before any selection
        /// has arrived.
        /// </summary>
        private System.Collections.Generic.List<GardaDexDatabaseFramework.es_education_system> _list_EducSystem;
        private System.Collections.Generic.List<GardaDexDatabaseFramework.es_level> _list_level;
        private System.Collections.Generic.List<GardaDexDatabaseFramework.es_level_cycle> _list_levelCycle;
        private System.Collections.Generic.List<GardaDexDatabaseFramework.es_prog_orientation> _list_Orientation;
        private System.Collections.Generic.List<GardaDexDatabaseFramework.es_field_study> _list_FieldStudy;
        /// <summary>
        /// Builds a new list on every read from the rows currently selected in the list view,
        /// casting each item's RowObject back to a programme. With nothing selected it returns an
        /// empty list.
        /// </summary>
        public List<es_educ_programme> _list_EducProgram
        {
            get
            {
                List<es_educ_programme> list = new List<es_educ_programme>();
                foreach (var item in olvEducationProgram.SelectedItems)
                {
                    list.Add((es_educ_programme)(((GardaDexDatabaseFramework.es_educ_programme)((BrightIdeasSoftware.OLVListItem)(item)).RowObject)));
                }
                // retourn une liste complete 
                return list;
            }
        }
        /// <summary>
        /// Constortor
        /// </summary>
        public EducationProgramPicker()
        {
            
            // The designer call must come first, because the next line uses toolStripSubmit, which
            // InitializeComponent creates.
            InitializeComponent();
            // The parameterless form always hides Submit, so it behaves like the browsing
            // constructor called with true.
            toolStripSubmit.Visible = false;
            _list_EducSystem = new List<es_education_system>();
            _list_level = new List<es_level>();
            _list_levelCycle = new List<es_level_cycle>();
            _list_Orientation = new List<es_prog_orientation>();
            _list_FieldStudy = new List<es_field_study>();


        }

        /// <summary>
        /// Constructor for the browsing
        /// </summary>
        /// <param name="browsing"></param>
        public EducationProgramPicker(bool browsing)
        {
            
            InitializeComponent();
            // hide the submit button when browsing
            toolStripSubmit.Visible = !browsing;

            _list_EducSystem = new List<es_education_system>();
            _list_level = new List<es_level>();
            _list_levelCycle = new List<es_level_cycle>();
            _list_Orientation = new List<es_prog_orientation>();
            _list_FieldStudy = new List<es_field_study>();
        }


        #region Event
        /// <summary>
        /// Evenement Load 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
       private void EducationProgramPicker_Load(object sender, EventArgs e)
       {
           // The status column has no AspectName in the designer, so its text and colour come only
           // from this formatter. A programme with no y_school_year_close gets the localized
           // "ouvert" text in green; any other gets "ferme" in red.
           olvEducationProgram.RowFormatter = olvi =>
           {
               GardaDexDatabaseFramework.es_educ_programme educ = (GardaDexDatabaseFramework.es_educ_programme)olvi.RowObject;

               if (educ.y_school_year_close == null)
               {
                   // IndexOf returns -1 if the status column is not in the visible Columns
                   // collection, and the guard then skips the row so SubItems is not indexed with
                   // -1.
                   int idx = olvEducationProgram.Columns.IndexOf(olvColumnStatus);
                   if (idx >= 0)
                   {
                       // Without turning this off, the row's own style would override the per-cell
                       // ForeColor set below.
                       olvi.UseItemStyleForSubItems = false;
                       olvi.SubItems[idx].Text = MainForm.locRM.GetString("ouvert");
                       olvi.SubItems[idx].ForeColor = Color.Green;
                   }
               }
              
              else 
               {
                  int idx = olvEducationProgram.Columns.IndexOf(olvColumnStatus);
                  if (idx >= 0)
                   {
                       olvi.UseItemStyleForSubItems = false;
                       olvi.SubItems[idx].Text = MainForm.locRM.GetString("ferme");
                       olvi.SubItems[idx].ForeColor = Color.Red;
                   }
               }
           };


        //include pickup 

        _systemEduc_Form = new SystemPicker(false);
        _level_Form = new LevelPicker(false, null);
        _levelCycle_Form = new CyclePicker(false,null);
        _orientation_Form = new OrientationPicker(false, null);
        _fieldStudy_Form = new FieldOfStudyPicker(false,null);
       


        //custom the event attach to SystemPicker
        _systemEduc_Form.add_listener_onSelectedIndexChanged(this.event_EducSystem);
        _orientation_Form.add_listener_onSelectedIndexChanged(this.event_Orientation);
        

        

        // Each picker is embedded in its panel in the order the chain is used, from education
        // system to field of study.
        this.include( _systemEduc_Form,panel_EducationSystem);
        this.include(_level_Form,panel_Level);
        this.include(_levelCycle_Form,panel_LevelCycle);
        this.include(_orientation_Form, panel_programOrientation);
        this.include(_fieldStudy_Form, panel_filedStudy);
  
       }
        /// <summary>
       /// filter the system education 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void event_EducSystem(object sender, EventArgs e)
        {
            // recupere le system choisi dans une liste
            // convert to list
            _list_EducSystem = _systemEduc_Form._listSelectedSystem;

            // create list for education programme parce que l olvEducationProgram a besoin de list
            List<es_educ_programme> programme = MainForm.oedb.Context.es_educ_programme.ToList();

            // cree une liste avec la list du programme education et y ajoute la list renvoie par les system d'education
            IEnumerable<es_educ_programme> jointure = programme.Where(p => _list_EducSystem.Contains(p.es_level_cycle.es_level.es_education_system));

            // met les objets du programme dans le olvEducationprogramme
            olvEducationProgram.SetObjects(jointure.ToList());


            //pour generation depandant des liste 
            _level_Form.Dispose();
            _level_Form = new LevelPicker(false, _list_EducSystem);

            // A newly built picker has no listener, so it must be wired again before it is
            // embedded, or level changes would no longer filter the grid.
            _level_Form.add_listener_onSelectedIndexChanged(event_Level);
            this.include(_level_Form, panel_Level);
            
             // update the visibilty 
            if (_list_EducSystem.Count < 1)
            {
                toolStripEducSystemToLevel.Enabled = false;
            }
            else
            {
                toolStripEducSystemToLevel.Enabled = true;
            }
        }

        /// <summary>
       /// filter the level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void event_Level(object sender, EventArgs e)
     {
            
            // Same pattern as the system handler, one stage down: filter programmes by the
            // selected levels, then rebuild the cycle picker from them.
            _list_level = _level_Form._listSelectedLevel;

            List<es_educ_programme> programme = MainForm.oedb.Context.es_educ_programme.ToList();

            IEnumerable<es_educ_programme> jointure = programme.Where(p => _list_level.Contains(p.es_level_cycle.es_level));

            olvEducationProgram.SetObjects(jointure.ToList());

            _levelCycle_Form.Dispose();
            _levelCycle_Form = new CyclePicker(false, _list_level);

            _levelCycle_Form.add_listener_onSelectedIndexChanged(event_LevelCycle);
            this.include(_levelCycle_Form, panel_LevelCycle);

            //update the visibilty 
            if (_list_level.Count < 1)
            {
                toolStripLevelToCycle.Enabled = false;
            }
            else
            {
                toolStripLevelToCycle.Enabled = true;
            }
     }

       /// <summary>
        /// filter the Level cycle
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        void event_LevelCycle(object sender, EventArgs e)
        {
            // Matches each programme's own cycle against the selected cycles, then rebuilds the
            // orientation picker from those cycles.
            _list_levelCycle = _levelCycle_Form._listSelectedCycles;

            List<es_educ_programme> programme = MainForm.oedb.Context.es_educ_programme.ToList();

            IEnumerable<es_educ_programme> jointure = programme.Where(p => _list_levelCycle.Contains(p.es_level_cycle));

            olvEducationProgram.SetObjects(jointure.ToList());


            _orientation_Form.Dispose();
            _orientation_Form = new OrientationPicker(false, _list_levelCycle);

            _orientation_Form.add_listener_onSelectedIndexChanged(event_Orientation);
            this.include(_orientation_Form, panel_programOrientation);

            //update the visibility
            if (_list_levelCycle.Count < 1)
            {
                toolStripCycleToOrientation.Enabled = false;
            }
            else
            {
                toolStripCycleToOrientation.Enabled = true;
            }
        }
     /// <summary>
     /// filter the program orientation
     /// </summary>
     /// <param name="sender"></param>
     /// <param name="e"></param>
        void event_Orientation(object sender, EventArgs e)
        {
            // Matches each programme's orientation, then rebuilds the field-of-study picker from
            // the selected orientations.
            _list_Orientation = _orientation_Form._listSelectedOrientation;
            
            List<es_educ_programme> programme = MainForm.oedb.Context.es_educ_programme.ToList();

            IEnumerable<es_educ_programme> jointure = programme.Where(p => _list_Orientation.Contains(p.es_prog_orientation));

            olvEducationProgram.SetObjects(jointure.ToList());


            _fieldStudy_Form.Dispose();
            _fieldStudy_Form = new FieldOfStudyPicker(false, _list_Orientation);

            _fieldStudy_Form.add_listener_onSelectedIndexChanged(event_FieldStudy);
            this.include(_fieldStudy_Form, panel_filedStudy);

            //update the visibilty 
            if (_list_Orientation.Count < 1)
            {
                toolStripOrientationToField.Enabled = false;
            }
            else
            {
                toolStripOrientationToField.Enabled = true;
            }
        }
        /// <summary>
       /// filter the Field of study
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void event_FieldStudy(object sender, EventArgs e)
        {
            // Last stage of the chain: it only filters the grid and builds no further picker. The
            // selection is read through the field picker's _listSelectedOrientation member as it
            // is named.
            _list_FieldStudy = _fieldStudy_Form._listSelectedOrientation;

            List<es_educ_programme> programme = MainForm.oedb.Context.es_educ_programme.ToList();

            IEnumerable<es_educ_programme> jointure = programme.Where(p => _list_FieldStudy.Contains(p.es_field_study));

            olvEducationProgram.SetObjects(jointure.ToList());
        }
       #endregion

        #region Fill functions

        /// <summary>
        /// Fill the ObjectListView whith the data from the Database
        /// </summary>
        private void FillProgram()
        {
            #region fill 
            // Before each programme is added, the related cycle, level, education system,
            // orientation and field of study are loaded, so the column aspect paths such as
            // es_level_cycle.es_level.name can be followed. Rows are appended with AddObject
            // rather than replacing the current list.
            foreach (var educ in MainForm.oedb.Context.es_educ_programme.ToList())
            {
                // Met une relation avec la class "es_level_Cycle", "es_level", "es_education_system", "es_prog_orientation", "es_field_study"
                // Because In the ObjectListView Object we uses more than on object for filling the columns 
                educ.es_level_cycleReference.Load();
                educ.es_level_cycle.es_levelReference.Load();
                educ.es_level_cycle.es_level.es_education_systemReference.Load();
                educ.es_prog_orientationReference.Load();
                educ.es_field_studyReference.Load();
               
                // We add to the ObjectListView olvEducationProgramme the objet educ
                olvEducationProgram.AddObject(educ);

            }     
            #endregion
        }
     

        #endregion

        #region function for inlude in the panel

        /// <summary>
        /// Embeds a form inside a panel as a borderless child that fills it. TopLevel must be false
        /// before Parent is set, because WinForms does not allow a top-level form to be a child
        /// control.
        /// </summary>
        private void include(System.Windows.Forms.Form formulaire, System.Windows.Forms.Panel pan)
        {
            //Integre dans le panel une fenetre 
            formulaire.TopLevel = false;
            //on supprime le titre du fenetre 
            formulaire.FormBorderStyle = FormBorderStyle.None;
            //positionne left et top 
            formulaire.Parent = pan;
            // Dock Fill below takes over the layout, so this position and the size copied from
            // ClientSize apply only until docking resizes the form.
            formulaire.Top = 0;
            formulaire.Left = 0;

            //redimensionne à la taille du panel 
            formulaire.Size = pan.ClientSize;
            formulaire.Dock = DockStyle.Fill;
            //mise a jour 
            formulaire.BringToFront();
            // A form that is not top-level stays invisible until Show is called. BringToFront puts
            // a newly built picker above any other control left in the panel.
            formulaire.Show();
        }
        #endregion

        #region selector
        /// <summary>
        /// The five embedded picker forms. Upstream handlers dispose and replace them, so these
        /// fields always point at the instance currently shown.
        /// </summary>
        private LevelPicker _level_Form;
        private CyclePicker _levelCycle_Form;
        private SystemPicker _systemEduc_Form;
        private OrientationPicker _orientation_Form;
        private FieldOfStudyPicker _fieldStudy_Form;

        #endregion

        #region ToolStrip Event
        /// <summary>
        /// Event that which shows or hidden  the LevelPicker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripLevel_ButtonClick(object sender, EventArgs e)
        {
            // The split buttons from here down each flip the visibility of their own picker panel.
            panel_Level.Visible = !panel_Level.Visible;
        }

        /// <summary>
        /// Event that which shows or hidden  the CyclePicker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripCycle_ButtonClick(object sender, EventArgs e)
        {
            panel_LevelCycle.Visible = !panel_LevelCycle.Visible; 
        }
        /// <summary>
        /// Event that which shows or hidden the OrientationPicker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripProgramOrientation_ButtonClick(object sender, EventArgs e)
        {
            panel_programOrientation.Visible = !panel_programOrientation.Visible;
        }

        private void toolStripFieldStudy_ButtonClick(object sender, EventArgs e)
        {
            panel_filedStudy.Visible = !panel_filedStudy.Visible;
        }
        
        private void toolStripEducation_ButtonClick(object sender, EventArgs e)
        {
            panel_EducationSystem.Visible = !panel_EducationSystem.Visible;
        }

        /// <summary>
        /// Toggles the system and level buttons, so the system stage and level stage swap which one
        /// is enabled. The level arrow follows the opposite of the new system state. Example: if
        /// system was enabled and level disabled, after the click system is disabled, level is
        /// enabled, and the level arrow is enabled unless no level is selected yet.
        /// </summary>
        private void toolStripEducSystemToLevel_Click(object sender, EventArgs e)
        {

            //change the visibility toolStrip and it's attach Picker
            toolStripEducation.Enabled = !toolStripEducation.Enabled;
            toolStripLevel.Enabled = !toolStripLevel.Enabled;
            toolStripLevelToCycle.Enabled = !toolStripEducation.Enabled;
            
            // Both panels are hidden when the stage changes, so a picker from the stage left
            // behind does not stay open.
            panel_EducationSystem.Visible = false;
            panel_Level.Visible = false;

            if (toolStripLevel.Enabled == true)
            {
                if (_list_level.Count < 1)
                {
                    toolStripLevelToCycle.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Swaps the enabled state of the level and cycle buttons. Going back to level disables the
        /// next arrow and enables the previous one. Going forward to cycle disables the previous
        /// arrow and enables the next one only if at least one cycle is selected.
        /// </summary>
        private void toolStripLevelToCycle_Click(object sender, EventArgs e)
        {
           
            toolStripLevel.Enabled = !toolStripLevel.Enabled;
            toolStripCycle.Enabled = !toolStripCycle.Enabled;
            
            panel_Level.Visible = false;
            panel_LevelCycle.Visible = false;

            if (toolStripLevel.Enabled == true)
            {
                toolStripCycleToOrientation.Enabled = false;
                toolStripEducSystemToLevel.Enabled = true;
            }

            if (toolStripCycle.Enabled == true)
            {
                toolStripEducSystemToLevel.Enabled = false;
                if (_list_levelCycle.Count < 1)
                {
                    toolStripCycleToOrientation.Enabled = false;
                }
                else
                {
                    toolStripCycleToOrientation.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Swaps cycle and the level-to-cycle arrow. The orientation button and its arrow both take
        /// the opposite of the new cycle state, and the arrow is then disabled again if no
        /// orientation is selected.
        /// </summary>
        private void toolStripCycleToOrientation_Click(object sender, EventArgs e)
        {
            toolStripLevelToCycle.Enabled = !toolStripLevelToCycle.Enabled;
            toolStripCycle.Enabled = !toolStripCycle.Enabled;
            toolStripOrientationToField.Enabled = !toolStripCycle.Enabled;
            toolStripProgramOrientation.Enabled = !toolStripCycle.Enabled;

            panel_LevelCycle.Visible = false;
            panel_programOrientation.Visible = false;

            if (toolStripProgramOrientation.Enabled == true)
            {
                if (_list_Orientation.Count < 1)
                {
                    toolStripOrientationToField.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Flips the orientation arrow and the orientation and field buttons, with no check on how
        /// many fields are selected, and hides both stage panels.
        /// </summary>
        private void toolStripOrientationToField_Click(object sender, EventArgs e)
        {
            toolStripCycleToOrientation.Enabled = !toolStripCycleToOrientation.Enabled;
            toolStripProgramOrientation.Enabled = !toolStripProgramOrientation.Enabled;
            toolStripFieldStudy.Enabled = !toolStripFieldStudy.Enabled;

            panel_programOrientation.Visible = false;
            panel_filedStudy.Visible = false;
        }


        /// <summary>
        /// Works as a toggle. With 5 rows and 2 selected, every row gets selected. With 5 of 5
        /// selected, the selection is cleared. On an empty grid both counts are 0, so the clear
        /// branch runs.
        /// </summary>
        private void toolStripSelect_Click(object sender, EventArgs e)
        {
            // Si la selection n'est pas complete je selectionne tout dans l olvEducationProgram
           if (olvEducationProgram.SelectedObjects.Count != olvEducationProgram.Items.Count)
           {
               olvEducationProgram.SelectAll();

           }
           else // Si non je deselectionne touts   
           {
               olvEducationProgram.SelectObjects(null);
           }
        }

        /// <summary>
        /// Setting DialogResult to OK signals the caller that _list_EducProgram now holds the
        /// chosen programmes.
        /// </summary>
        private void toolStripSubmit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }


       
        #endregion

        #endregion
    }
}
