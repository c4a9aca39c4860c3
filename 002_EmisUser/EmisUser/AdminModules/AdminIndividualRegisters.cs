/*
 * Lists one of three individual registers (pupils, teaching staff, non-teaching staff) in a docked
 * window, in pages of 1000 rows ordered by last name, and lets the user open, create, delete or
 * purge records. The register picked in the combo box takes effect only when the display button is
 * clicked: that stores it in selected_register and resets offset. listIndividuals then queries the
 * shared MainForm.oedb context with that offset and records the register's total in count. The
 * previous and next buttons move offset by 1000 and run the same listing, so their bounds come
 * from the last listing. After a change is confirmed or a dialog closes, the list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EmisUser.CoreModules;
using EmisUser.DataEntry.IndividualData;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Gestion des registres individuels Elèves, personels
    /// </summary>
    public partial class AdminIndividualRegisters :DockContent 
    {
        /// <summary>
        /// liste des registes d'où l'on doit selectionner
        /// </summary>
        enum REGISTERS
        {
            
            /// <summary>
            /// These numeric values match the combo box indices that tsb_display_Click maps to each
            /// register.
            /// </summary>
            PUPILS=0,
            TEACHING_STAFF=1,
            NON_TEACHING_STAFF=2
        }
        /// <summary>
        /// Registre selectionné
        /// </summary>
        private REGISTERS selected_register;
        /// <summary>
        /// Search filters read by SearchIndividuals; the school year's id selects curriculum rows
        /// and the programme list is looped over when not empty.
        /// </summary>
        List<es_educ_programme> search_criteria_list_educ_prog = new List<es_educ_programme>();
        geo_unit search_criteria_geounit = new geo_unit();
        y_school_year search_criteria_school_year = new y_school_year();
        bool search_criteria_dupli_in_school = false;
        bool search_criteria_dupli_in_ed_prog = false;
        /// <summary>
        /// Zero-based index of the first row on the current page; it only ever changes by resetting
        /// to 0 or stepping by 1000, so it stays a multiple of 1000.
        /// </summary>
        int offset = 0;
        /// <summary>
        /// Total rows in the register from the last listing; the next-page button uses it to decide
        /// whether another page exists.
        /// </summary>
        int count = 0;
       

        /// <summary>
        /// #Constructeur
        /// </summary>
        public AdminIndividualRegisters()
        {
            InitializeComponent();
            // The orphan purge button is shown only to admins and super admins; its click handler
            // repeats the same check.
            if (UserRightsManager.IsAdmin(UserRightsManager.CurrentUser)|| UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser))
            {
                tsb_DeleteOrphans.Visible = true;
            }
            else
            {
                tsb_DeleteOrphans.Visible = false;
            }
        }
        /// <summary>
        /// #Click sur le bouton eye / montrer la liste des individus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_display_Click(object sender, EventArgs e)
        {
            // The purge button stays disabled unless a register is selected. With no combo
            // selection (index -1), selected_register keeps its previous value, yet the listing
            // still runs.
            tsb_DeleteOrphans.Enabled = false; // disable it 
            if (cbox_select.SelectedIndex == 0)
            {
                selected_register = REGISTERS.PUPILS;
                tsb_DeleteOrphans.Enabled = true; // enable the check of DB
                
            }
            if (cbox_select.SelectedIndex == 1)
            {
                selected_register = REGISTERS.TEACHING_STAFF;
                tsb_DeleteOrphans.Enabled = true; // enable the check of DB
            }
            if (cbox_select.SelectedIndex == 2)
            {
                selected_register = REGISTERS.NON_TEACHING_STAFF;
                tsb_DeleteOrphans.Enabled = true; // enable the check of DB
            }
            // Choosing a register always restarts the listing at the first page.
            offset = 0;
            listIndividuals();
        }
        /// <summary>
        /// Function list Individuals
        /// </summary>
        private void listIndividuals()
        {
            
            Cursor.Current = Cursors.WaitCursor;
            //refrech gender 
            MainForm.oedb.Context.Refresh(RefreshMode.StoreWins,MainForm.oedb.Context.genders);
            olvIndividuals.ClearObjects();
            switch (selected_register)
            {
                #region Pupils
                case REGISTERS.PUPILS:
                    // Each branch sorts by last name, skips offset rows and takes at most 1000;
                    // e.g. offset 2000 shows rows 2001 to 3000. The count covers the whole table,
                    // not the page, so lbl_count shows the register total.
                    olvIndividuals.SetObjects((from p in MainForm.oedb.Context.i_student
                                                          orderby p.last_name
                                                          select p).Skip(offset).Take(1000).ToList());
                    count = MainForm.oedb.Context.i_student.Count();
                    lbl_count.Text = count.ToString();

                    break;
                #endregion
                #region teacher
                case REGISTERS.TEACHING_STAFF:
                    olvIndividuals.SetObjects((from p in MainForm.oedb.Context.i_teacher
                                               orderby p.last_name
                                               select p).Skip(offset).Take(1000).ToList());
                    count = MainForm.oedb.Context.i_teacher.Count();
                    lbl_count.Text = count.ToString();
                    break;
                #endregion
                #region non teacher
                case REGISTERS.NON_TEACHING_STAFF:
                    olvIndividuals.SetObjects((from p in MainForm.oedb.Context.i_staff
                                               orderby p.last_name
                                               select p).Skip(offset).Take(1000).ToList());
                    count = MainForm.oedb.Context.i_staff.Count();
                    lbl_count.Text = count.ToString();
                    break;
                #endregion
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// #Selection changee de 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbox_selected_index_changed(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Ouverture de l'individus choisit avec la fiche profile associés
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olvIndividuals_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e.Button != MouseButtons.Left)
                return;
            ObjectListView olv = (ObjectListView)sender;
            // The hit test maps the click point to a row; RowObject is null when the click falls
            // outside any row, and the method then returns.
            OlvListViewHitTestInfo info = olv.OlvHitTest(e.X, e.Y);

            object o = info.RowObject;
            if (o == null)
                return;
            // The row's exact type decides which profile dialog opens; the dialog gets the current
            // school year and the user's right on that individual from UserRightsManager.
            if (o.GetType() == typeof(i_student))
            {
                i_student stu = (i_student)o;
                using (StudentProfile frm = new StudentProfile(stu, false, MainForm.CurrentSchoolyear, null, null,UserRightsManager.HasRightOnIStudent(stu)))
                {
                    frm.ShowDialog();
                }
            }
            if (o.GetType() == typeof(i_teacher))
            {
                i_teacher teach = (i_teacher)o;
                using (TeacherProfile frm = new TeacherProfile(teach, false, MainForm.CurrentSchoolyear, null,UserRightsManager.HasRightOnITeacher(teach)))
                {
                    frm.ShowDialog();
                }
            }
            if (o.GetType() == typeof(i_staff))
            {
                i_staff stf = (i_staff)o;
                using (StaffProfil frm = new StaffProfil(stf, false, MainForm.CurrentSchoolyear, null,  UserRightsManager.HasRightOnIStaff(stf)))
                {
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// #click sur le bouton new crée un nouvelle élement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_new_Click(object sender, EventArgs e)
        {
            // This relies on selected_register, which is PUPILS before any display click because
            // PUPILS is the enum's zero value.
            if (selected_register == REGISTERS.PUPILS)
            {
                using (StudentProfile frm = new StudentProfile(null, true, MainForm.CurrentSchoolyear, null,null, true))
                {
                    frm.ShowDialog();
                }
            }
            if (selected_register == REGISTERS.TEACHING_STAFF)
            {
                using (TeacherProfile frm = new TeacherProfile(null, true, MainForm.CurrentSchoolyear, null, true))
                {
                    frm.ShowDialog();
                }
            }
            if (selected_register == REGISTERS.NON_TEACHING_STAFF)
            {
                using (StaffProfil frm = new StaffProfil(null, true, MainForm.CurrentSchoolyear, null, true))
                {
                    frm.ShowDialog();
                }
            }
            // The list is reloaded after the modal dialog closes, so a record created there
            // appears on the current page.
            listIndividuals();
        }
        /// <summary>
        /// #click sur delete supprime l'élément séléctionné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_delete_Click(object sender, EventArgs e)
        {
            // The "confirm" resource string is used for both the message text and the caption.
            switch (MessageBox.Show(MainForm.locRM.GetString("confirm"), MainForm.locRM.GetString("confirm"), MessageBoxButtons.YesNo))
            {
                case DialogResult.Yes:
                    // Each selected row is marked deleted in the shared context, and every
                    // deletion is committed in one SaveChanges; with an empty selection, only the
                    // save and the reload run.
                    for (int index = 0; index < olvIndividuals.SelectedObjects.Count; index++)
                    {
                        MainForm.oedb.Context.DeleteObject(olvIndividuals.SelectedObjects[index]);
                    }
                    MainForm.oedb.Context.SaveChanges();
                    listIndividuals();
                    olvIndividuals.Refresh();
                    break;

                case DialogResult.No:
                    //no, do nothing
                    break;
            }
        }
        private void olvIndividuals_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cbox_select_Click(object sender, EventArgs e)
        {

        }
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fermerLesAutresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }
        /// <summary>
        /// Purges orphan individuals of the current register. It maps the register to a table name
        /// and a localized label, has DatabaseManager count the candidates, asks for confirmation
        /// showing that count, then deletes and reloads.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser))
            {
                String table = "";
                String individuName = "";
                switch (selected_register)
                {
                    #region Pupils
                    case REGISTERS.PUPILS:
                        table = "i_student";
                        individuName = MainForm.locRM.GetString("SR");

                        break;
                    #endregion
                    #region teacher
                    case REGISTERS.TEACHING_STAFF:
                        table = "i_teacher";
                        individuName = MainForm.locRM.GetString("TR");
                        break;
                    #endregion
                    #region non teacher
                    case REGISTERS.NON_TEACHING_STAFF:
                        table = "i_staff";
                        individuName = MainForm.locRM.GetString("NTSR");
                        break;
                        #endregion
                }

                DatabaseManager dbManager = new DatabaseManager();
                int nbPupilsToDelete = dbManager.CountItemsToDelete(table);

                switch (MessageBox.Show(individuName + " : " + MainForm.locRM.GetString("ConfirmDeleteIndividual") + " " + nbPupilsToDelete + " " + MainForm.locRM.GetString("NumberOfDeletedIndividual"), MainForm.locRM.GetString("warning"), MessageBoxButtons.YesNo))
                {
                    case DialogResult.Yes:
                        Cursor.Current = Cursors.WaitCursor;
                        dbManager.DeleteOrphanIndividuals(table);
                        // The number reported is the count taken before deletion, not a result
                        // returned by DeleteOrphanIndividuals.
                        MessageBox.Show(individuName + " : " + nbPupilsToDelete + " " + MainForm.locRM.GetString("DeletedIndividual"));
                        Cursor.Current = Cursors.Default;
                        listIndividuals();
                        break;

                    case DialogResult.No:
                        //no, do nothing
                        break;
                }
            }
        }
        private void tsb_search_criteria_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fonction de recherche d'individus à partie d'une série de filtres
        /// </summary>
        /// <returns>Liste d'individus</returns>
        List<i_student> SearchIndividuals()
        {
            // Builds the students who have at least one curriculum row in
            // search_criteria_school_year and shows how many were found.
            List<i_student> stulist = new List<i_student>();

            if (search_criteria_list_educ_prog.Count > 0 )
            {
                foreach (var ed_prog in search_criteria_list_educ_prog)
                {

                }
            }

            var idcurri_list = from s in MainForm.oedb.Context.i_student
                                     from c in s.i_student_curriculum
                                     where c.y_school_year_id == search_criteria_school_year.id
                                     select new { s, c };
            // For each matching student and curriculum pair, this keeps the student id whenever
            // the student has any curriculum at all. As a result, a student with two rows in that
            // year yields the id twice and is added twice.
            var idcurri_list2 = from s in idcurri_list
                                select new { id = s.s.id, nbcurri = s.s.i_student_curriculum.Count() } into h
                                where h.nbcurri > 0
                                select h.id;

            
            List<int> stuid_list = idcurri_list2.ToList();
            foreach (var stuid in stuid_list)
            {
                // This runs one query per id; First throws if no student with that id exists when
                // it runs.
                stulist.Add(MainForm.oedb.Context.i_student.Where(y => y.id == stuid).First());
            }
            
            // This replaces the register total in lbl_count with the number of search results.
            lbl_count.Text = stulist.Count().ToString();
            return stulist;
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Steps back one page unless already on the first; e.g. offset 1000 becomes 0, while
            // offset 0 stays and just reloads.
            if (offset>=1000)
            {
                offset = offset - 1000;
            }
            listIndividuals();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Steps forward only while offset is at most count minus 1000; e.g. with count 2500,
            // offset 1000 moves to 2000 (rows 2001 to 2500), and offset 2000 stays put.
            if (offset <= (count - 1000))
            {
                offset = offset + 1000;
            }
            listIndividuals();

        }
    }
}
