/*
 * Dialog that creates a branch of a given school. On load it finds the current school year, fills
 * the contact fields from the school, builds one division/unit row for each geographic division,
 * and fills the branch-type combo. The globe button opens a picker and stores the chosen unit in
 * the row whose division matches it. Saving needs a non-empty, unused national id and a unit in
 * every row. It then builds the branch and its location entities inside the shared context,
 * validates the branch, and either saves the context or removes the new entities again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using EmisUser.CoreModules;

namespace EmisUser.SchoolModules
{
    public partial class SchoolBranchCreateNew : Form
    {
        private school _currentSchool;
        /// <summary>
        /// Set on Load; its id becomes the new branch's opening year.
        /// </summary>
        private y_school_year _currentSchoolYear;
        private SchoolManager _schoolManager;
        private bool _enableDataEntry;

        public SchoolBranchCreateNew(school school, SchoolManager schoolManager, bool enableDataEntry)
        {
          

            InitializeComponent();
            _currentSchool = school;
            _schoolManager = schoolManager;
            _enableDataEntry = enableDataEntry;
        }


        private void SchoolBranchCreateNew_Load(object sender, EventArgs e)
        {
            // First throws when no school year has is_current set to true, so the form cannot load
            // without a current year.
            _currentSchoolYear = MainForm.oedb.Context.y_school_year
                                  .Where("it.is_current = @id", new ObjectParameter("id", true))
                                  .First();

            tbSchoolName.Text = _currentSchool.name;
            // Loads the branch collection only when it is not in memory yet, so it is not queried
            // a second time.
            if (!_currentSchool.school_branch.IsLoaded)
            {
                _currentSchool.school_branch.Load();
            }
            System.Data.Objects.DataClasses.EntityCollection<school_branch> branches= _currentSchool.school_branch;

            tbAddress.Text = _currentSchool.address;
            tbEmail.Text = _currentSchool.email;
            tbFax.Text = _currentSchool.fax;
            tbPhone.Text = _currentSchool.tel;

            geo_division[] geodivArray = MainForm.oedb.Context.geo_division.ToArray();

            List<couple_Division_unit> list_coupleDivUnit = new List<couple_Division_unit>();

            // Each row starts with its unit left null; Save refuses to go on until every division
            // row has a unit picked.
            foreach(geo_division gd in geodivArray){
                couple_Division_unit cu = new couple_Division_unit();
                cu.div = gd;
                list_coupleDivUnit.Add(cu);
            }
            
            olvAttachedGeoUnits.SetObjects(list_coupleDivUnit);


            List<school_branch_type> ListSchoolBranchType = MainForm.oedb.Context.school_branch_type.ToList();
            List<wrapper_school_branch_type> ListWrapperSchoolBranchType = new List<wrapper_school_branch_type>();

            foreach (school_branch_type sbt in ListSchoolBranchType)
            {

                // Each type is wrapped before it goes into the combo; Save reads the entity back
                // from the wrapper's _sbt field.
                cboSchoolbranchType.Items.Add(new wrapper_school_branch_type(sbt));



            }



        }

        /// <summary>
        /// Row object of olvAttachedGeoUnits; its columns read div.name and unit.name through their
        /// aspect names.
        /// </summary>
        private class couple_Division_unit
        {
            public geo_division div;
            public geo_unit unit;
        }

        private void btnGeoUnit_Click(object sender, EventArgs e)
        {
            GeoUnitPicker form = new GeoUnitPicker(1, UserRightsManager.CurrentUser);

            if (DialogResult.OK == form.ShowDialog())
            {
               
                foreach (couple_Division_unit couple in olvAttachedGeoUnits.Objects) 
                {
                     
                   // Compares by reference: only the row whose division is the picked unit's
                   // type's division gets the unit, and the other rows are left as they were.
                   if(couple.div==form.SelectedGeoUnit.geo_unit_type.geo_division){
                        couple.unit=form.SelectedGeoUnit;
                   }
        
                }
                // Rebuilds the list so the newly assigned unit names are displayed.
                olvAttachedGeoUnits.BuildList();


            }


        }


        /// <summary>
        /// Returns true when any branch already uses this national id; a null id returns false
        /// without querying.
        /// </summary>
        private bool NationalIdAlreadyExists(string nationalID)
        {

            IQueryable<school_branch> oquery = null;

            if (nationalID != null)
            {
                oquery = from s in MainForm.oedb.Context.school_branch
                         where s.id_national == nationalID
                         select s;

            }

            if (oquery != null && oquery.Count() > 0)
                return true;
            else
                return false;


        }
        private void btnSave_Click_(object sender, EventArgs e)
        {

            bool erreur = false;

            // An empty id and an id already in use both show the same NationalIDExists warning.
            if (textBoxId.Text == "" || NationalIdAlreadyExists(textBoxId.Text))
            {
                MessageBox.Show(MainForm.locRM.GetString("NationalIDExists"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
            else
            {

            try
            {
                // The throw on the first row without a unit ends the loop; the catch shows its
                // message, and erreur stops the save below.
                foreach (couple_Division_unit couple in olvAttachedGeoUnits.Objects) 
                {
                     
                    if( couple.unit==null){ 
                        erreur=true;
                        throw new Exception((MainForm.locRM.GetString("AllGeoUnit")));
                     }

                }
            }

            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, MainForm.locRM.GetString("warning"),
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }



            if (!erreur)
            {

                // Checks the id against the database a second time; if a match is found, the
                // duplicateNationalId warning is shown instead.
                if ((MainForm.oedb.Context.school_branch.Where(o => o.id_national == textBoxId.Text)).Count() == 0)
                {
                    school_branch sb = new school_branch();

                    sb.id_national = textBoxId.Text;
                    sb.name = tbNomBranch.Text;
                    sb.address = tbAddress.Text;

                    sb.email = tbEmail.Text;

                    sb.email = tbEmail.Text;
                    sb.tel = tbPhone.Text;
                    sb.fax = tbFax.Text;
                    sb.y_school_year_open = _currentSchoolYear.id;
                    // Linking the new branch to the tracked school brings it into the context, so
                    // SaveChanges inserts it and DeleteObject can remove it.
                    sb.school = _currentSchool;

                    double longitude;
                    // Empty or unparsable text leaves the coordinate unset instead of failing.
                    // Parsing uses the current culture, so whether "3,5" or "3.5" is accepted
                    // depends on the machine.
                    if (Double.TryParse(tbLongitude.Text, out longitude)) sb.longitude = longitude;

                    double latitude;
                    if (Double.TryParse(tbLatitude.Text, out latitude)) sb.latitude = latitude;

                    if (cboSchoolbranchType.SelectedItem != null) sb.school_branch_type = ((wrapper_school_branch_type)cboSchoolbranchType.SelectedItem)._sbt;
                    else sb.school_branch_type = null;
                    List<school_location> locations = new List<school_location>();

                    foreach (couple_Division_unit couple in olvAttachedGeoUnits.Objects)
                    {
                       
                            // One location per division row, joined to the context through sb.
                            school_location sl = new school_location();
                            sl.geo_division = couple.div;
                            sl.geo_unit = couple.unit;
                            sl.school_branch = sb;
                            locations.Add(sl);
                   
                    }

                        // Only the branch itself is checked here, using Enterprise Library
                        // validation.
                        ValidationResults result = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(sb);

                        if (result.IsValid)
                        {
                            MainForm.oedb.Context.SaveChanges();
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {

                            // Removing the new locations and branch from the shared context stops
                            // a later SaveChanges from inserting this rejected branch.
                            foreach (school_location l in locations) MainForm.oedb.Context.DeleteObject(l);
                            MainForm.oedb.Context.DeleteObject(sb);


                            string message = "";
                            // Joins every validation message into one warning, one message per
                            // line.
                            foreach (ValidationResult r in result)
                            {
                                message += r.Message.ToString() + "\n";
                            }
                            MessageBox.Show(message, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {

                        MessageBox.Show(MainForm.locRM.GetString("duplicateNationalId"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 
                    }


                }



            }


        }
    }
}
