/*
 * Builds a new school from the typed fields and the chosen sector, refuses an empty or already
 * used national id, and validates the entity. Only then is the school saved, after which this form
 * closes and the school's card opens in the main dock panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Creation of a school (MainForm: Schools>New school); its school card opens once it is saved.
    /// </summary>
    public partial class SchoolCreateNew : DockContent
    {
        private DockPanel _dockPanel;

        /// <summary>
        /// Creates the form; dockPanel is the main window's dock panel, where the new school's card opens.
        /// </summary>
        public SchoolCreateNew(DockPanel dockPanel)
        {
            InitializeComponent();
            _dockPanel = dockPanel;
        }

        private void SchoolCreateNew_Load(object sender, EventArgs e)
        {
            // Sectors come from the shared context, so the selected item is an entity that can be
            // assigned directly to the new school.
            cboSchoolSector.DataSource = MainForm.oedb.Context.school_sector.ToList();
            cboSchoolSector.DisplayMember = "Name";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty national id gets the same message as a duplicate one; the duplicate check
            // is an exact match against existing schools' id_national, run as a database query.
            if (textBoxId.Text == "" || MainForm.oedb.Context.schools.Where(o => o.id_national == textBoxId.Text).Count() != 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("NationalIDExists"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            school s = new school();
            s.id_national = textBoxId.Text;
            s.name = tbName.Text;
            s.director_name = tbDirectorName.Text;
            s.address = tbAddress.Text;
            s.tel = tbPhone.Text;
            s.fax = tbFax.Text;
            s.email = tbEmail.Text;
            s.multi_sites = cbMultiSites.Checked;
            s.school_sector = (school_sector)cboSchoolSector.SelectedItem;
            // The school is recorded as opened in the main form's current school year.
            s.y_school_year_open = MainForm.CurrentSchoolyear.id;

            // Validation applies the rules declared for the school type; nothing is added to the
            // context unless all of them pass, and each failure message becomes one line of the
            // warning.
            ValidationResults result = Validation.Validate(s);
            if (result.IsValid)
            {
                MainForm.oedb.Context.AddToschools(s);
                MainForm.oedb.Context.SaveChanges();
                Close();
                // The card opens in the dock panel that was passed to the constructor, not through
                // this form's own dock panel.
                new SchoolManager(s).Show(_dockPanel);
            }
            else
            {
                string message = "";
                foreach (ValidationResult r in result)
                {
                    message += r.Message.ToString() + "\n";
                }
                MessageBox.Show(message, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
