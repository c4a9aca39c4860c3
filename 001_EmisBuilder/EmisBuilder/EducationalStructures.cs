/*
 * Shows education systems and education programmes in two tree views inside a dockable window, and
 * lets the user add, edit and delete them through the shared entity context on MainForm. Load
 * fills both trees and keeps the owner and dock panel for later use. Each add or edit either
 * refills the trees itself or hooks the refill methods to the child window's FormClosed event.
 * Deletes mark dependent entities first, child before parent, and commit them with a single
 * SaveChanges. Adding or editing a system first requires a school year flagged as current; without
 * one, a SchoolYear window opens in the dock panel instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.Objects;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisBuilder
{
    public partial class EducationalStructures : DockContent
    {
        /// <summary>
        /// Dock panel captured in Load and used as the host when the SchoolYear window is opened;
        /// null until Load has run.
        /// </summary>
        private DockPanel d;
        private MainForm mainform;
        /// <summary>
        /// Last add-system window opened, kept so that closing this window can also close it.
        /// </summary>
        private AddEducationalSystem addNewEduc;
        /// <summary>
        /// Static, so it is shared by every instance and readable without a reference to this
        /// window; set to true in FormClosing.
        /// </summary>
        public static bool BoolClosingEducationalStructure = false;
        
        #region Constructeur

        /// <summary>
        /// Constructeur fenêtre
        /// </summary>
        public EducationalStructures()
        {
            // Builds the controls and wires the Load, FormClosing and click handlers; buttonISCED
            // and button1 share the same click handler.
            InitializeComponent();
        }

        #endregion

        #region Click & TextChanged

        /// <summary>
        /// Load de la fenêtre à l'ouverture
        /// </summary>
        /// <remarks>Remplit les treeView des systèmes éducatifs et des programmes</remarks>
        private void _EducationalStructure_Load(object sender, EventArgs e)
        {
            // Programme tree nodes carry Es_educ_programme tags at level 1 and are walked back to
            // a root whose tag is an Es_education_system.
            SharedFunctions.FillEducationSystem(treeView_edu_sys);
            SharedFunctions.FillEducationProgram(treeView_edu_prog);

            // A direct cast, so an owner of another type throws InvalidCastException here, while a
            // null Owner leaves mainform null.
            mainform = (MainForm)this.Owner;
            d = this.DockPanel;

        }

        /// <summary>
        /// Climbs Parent links until a node has none; for a node at level 2 it returns its level-0
        /// ancestor, and for a root it returns the node itself. The argument must not be null,
        /// since its Parent is read first.
        /// </summary>
        private static TreeNode findRoot(TreeNode selectedNode)
        {
            while (selectedNode.Parent != null)
            {
                selectedNode = selectedNode.Parent;
            }
            return selectedNode;
        }

        /// <summary>
        /// Ouvre le pdf de l'ISCED en fonction de la langue sélectionnée dans l'application
        /// </summary>        
        private void buttonISCED_Click(object sender, EventArgs e)
        {
            // Only the exact culture "fr-FR" gets the French file; any other value, "fr-CA"
            // included, falls back to English.
            if (MainForm.languecourante == "fr-FR")
            {
                OpenDocument("ISCED_fr.pdf");
            }
            else
            {
                OpenDocument("ISCED_en.pdf");
            } 
        }

        /// <summary>
        /// Opens a document with the desktop's program for it (Mono's shell execute does not hand documents to xdg-open)
        /// </summary>
        private static void OpenDocument(string file)
        {
            // On Unix the file name is wrapped in quotes so that a name with spaces reaches
            // xdg-open as one argument; elsewhere Process.Start hands the name to the shell's file
            // association. The name is relative, so it resolves against the current working
            // directory.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + file + "\"");
            else
                Process.Start(file);
        }

        /// <summary>
        /// Supprime un programme en sélectionnant celui-ci dans l'arborescence des programmes
        /// </summary>
        /// <remarks>Demande à l'utilisateur la confirmation avant de supprimer, informe l'utilisateur s'il y a des éléments liés qui seront aussi supprimés (nombre de classes, d'élèves etc...)
        /// Supprime d'abord les grades du programme, puis les diplômes, puis enfin supprime
        /// le programme
        /// </remarks>
        private void button4_Click(object sender, EventArgs e)
        {
            //Récupère le programme sélectionné
            TreeNode selectedNode = treeView_edu_prog.SelectedNode;
            // With nothing selected, the SelectElement message is shown instead.
            if (selectedNode !=null) // si un élément est sélectionné
            {
                // Only level-1 nodes are programmes; a root or a deeper node gets the ChooseEP
                // message.
                if (selectedNode.Level == 1)
                {
                Es_educ_programme selectedED = (Es_educ_programme) selectedNode.Tag;// programme sélectionné
                DialogResult result;
                // Button2 (No) is the default, so pressing Enter does not delete.
                result = MessageBox.Show(string.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), selectedED.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                
                
                switch (result)
                {
                    case DialogResult.No:break;
                    case DialogResult.Yes:
                        try
                        {
                            // pour anticiper les alertes informant le nonbrede données liées

                            int nb = 0;//compteur pour les données qu'on va supprimer
                            // nb is not reset between grades, so each prompt shows a running
                            // total: a first grade with 3 classes and 10 students prompts with 13,
                            // and a second grade with 2 more classes prompts with 15.
                            foreach (Es_grade g in MainForm.context.Es_grade_set.Where(o => o.es_educ_programme.id == selectedED.id))
                            {
                                // Load pulls each related collection from the store, so Count
                                // reflects stored rows and not only those already tracked by the
                                // context.
                                g.nb_textbooks.Load();
                                g.nb_classes.Load();
                                g.nb_classes_multigrade.Load();
                                g.nb_students.Load();
                                g.nb_students_double_shift.Load();

                                nb += g.nb_classes.Count;//incrémentation du compteur
                                nb += g.nb_classes_multigrade.Count;
                                nb += g.nb_students.Count;
                                nb += g.nb_students_double_shift.Count;
                                nb += g.nb_textbooks.Count;

                                if (nb != 0)//si il y a des données liées
                                {
                                    DialogResult dialogResult = MessageBox.Show(MainForm.locRM.GetString("Attention") + " " + MainForm.locRM.GetString("DelProgEduc") + " " + nb, MainForm.locRM.GetString("Information"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                                    // Nothing has been marked for deletion yet, so cancelling
                                    // leaves the context untouched; the exception is caught and
                                    // ignored below.
                                    if (dialogResult != DialogResult.OK) throw new OperationCanceledException();//si on clique sur cancel, on annule la suppression
                                }
                            }

                            //boucle sur les grades pour supprimer des données liées
                            foreach (Es_grade gr in MainForm.context.Es_grade_set.Where(o => o.es_educ_programme.id == selectedED.id))
                            {
                                // Grades and diplomas are marked before the programme, so all
                                // dependent rows go out in the same SaveChanges as their parent.
                                MainForm.context.DeleteObject(gr);
                            }

                            //on supprime les diplômes
                            foreach (Es_diploma d in MainForm.context.Es_diploma_set.Where(o => o.es_educ_programme.id == selectedED.id))
                            {
                                MainForm.context.DeleteObject(d);
                            }


                            //On supprime le programme
                             MainForm.context.DeleteObject(selectedED);
                            // A single SaveChanges commits every deletion marked above.
                            MainForm.context.SaveChanges();
                            //on recharge le tableaux
                            SharedFunctions.FillEducationProgram(this.treeView_edu_prog);
                        }
                        catch(OperationCanceledException)//à l'alerte, si on dit cancel, on sort
                        {
                        }
                        catch(Exception ex)
                        {
                            // After a failure the entities are still marked Deleted in the shared
                            // context and would be sent again by the next SaveChanges anywhere in
                            // the application, so they are detached. Relationship entries are
                            // skipped because they have no entity to detach, and ToList takes a
                            // snapshot before Detach changes the state manager.
                            foreach (ObjectStateEntry entry in MainForm.context.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted).Where(o => !o.IsRelationship).ToList())
                            {
                                MainForm.context.Detach(entry.Entity);
                            }
                            // The tree is refilled so it matches the context after the detach,
                            // then the error text is shown.
                            SharedFunctions.FillEducationProgram(this.treeView_edu_prog);
                            MessageBox.Show(ex.Message, MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                }

                }
                else
                {
                    MessageBox.Show(MainForm.locRM.GetString("ChooseEP"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the programme editor for the selected node. If the node's Tag is not an
        /// Es_educ_programme, for example a system root, the cast throws and the catch shows a
        /// fixed English message.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeView_edu_prog.SelectedNode;
            if (selectedNode != null)
            {
                try
                {
                    Es_educ_programme selectedED = (Es_educ_programme)selectedNode.Tag;

                    //Récupère le système parent
                    TreeNode systemNode = findRoot(selectedNode);
                    Es_education_system selectedES = (Es_education_system)systemNode.Tag;

                    // Shown without blocking, so this handler returns at once and the tree is
                    // refreshed only through the FormClosed hook.
                    var dc = new AddEducationalSystem(selectedES, true, selectedED);

                    // Hooked before Show so the programme tree is refilled whenever the editor
                    // closes.
                    dc.FormClosed += button_refrech_prog_educ_Click;
                    dc.Show();
                }
                catch
                {
                    MessageBox.Show("Please choose an education programme to edit");
                }
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("EditES"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Evénement à la fermeture de la fenêtre
        /// </summary>
        /// <remarks>Variable permettant de savoir si une fenêtre est ouverte</remarks>
        private void _EducationalStructure_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised both by the close button and by closing the window from its frame.
            BoolClosingEducationalStructure = true;
            // Set only after the add button has been used once, so there is nothing to close
            // before that.
            if (addNewEduc != null)
            {
                addNewEduc.Close();
            }
        }

        #endregion

        #region Boutons Click

        /// <summary>
        /// Ouvre la fenêtre d'ajout d'un système éducatif
        /// </summary>
        private void button_add_sys_edu_Click(object sender, EventArgs e)
        {
            // on ouvre que si une annee scolaire est choisi
            var year = MainForm.context.Y_school_year_set.Where(years => years.is_current == 1);//select * from Y_school_year_set where is_current=1
            // Count() runs a query against the store; with no current year the user is told to
            // pick one, and a SchoolYear window opens in the dock panel.
            if (year.Count() == 0)
            {
                // on avetir l'utilisateur a ouvrir  definir une annee scolaire
                MessageBox.Show(MainForm.locRM.GetString("IndicateSchoolYear"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                var schoolyear = new SchoolYear();
                schoolyear.Show(d);
            }
            else
            {
                // Stores the current year in a static field on MainForm; if several years are
                // flagged current, First takes whichever row the query returns first, since there
                // is no ordering.
                MainForm.currentyear = year.First();//on recupere l'année sélectionnée
                Es_education_system selectedES = new Es_education_system();

                // A new, empty system entity is handed to the add window.
                addNewEduc = new AddEducationalSystem(selectedES, false, null);
                addNewEduc.FormClosed += button_refrech_sys_educ_Click;
                addNewEduc.FormClosed += button_refrech_prog_educ_Click;
                // ShowDialog blocks, so the reset and the refills below run only after the window
                // has closed.
                addNewEduc.ShowDialog();
                // Clears the static closed flag on the add window after the dialog returns.
                AddEducationalSystem.BoolClosed = false;
                SharedFunctions.FillEducationSystem(this.treeView_edu_sys);
                SharedFunctions.FillEducationProgram(this.treeView_edu_prog);
            }
        }

        /// <summary>
        /// Evénement pour ouvrir la fenêtre permétant l'édition d'un système éducatif
        /// </summary>
        private void button_edit_sys_edu_Click(object sender, EventArgs e)
        {
            // Same current-year check as adding a system.
            var year = MainForm.context.Y_school_year_set.Where(years => years.is_current == 1);//select * from Y_school_year_set where is_current=1
            if (year.Count() == 0)
            {
                // on avetir l'utilisateur a ouvrir  definir une annee scolaire
                MessageBox.Show(MainForm.locRM.GetString("IndicateSchoolYear"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                var schoolyear = new SchoolYear();
                schoolyear.Show(d);
            }
            else
            {
                MainForm.currentyear = year.First();//on recupere l'année sélectionnée


                TreeNode selectedNode = this.treeView_edu_sys.SelectedNode;

                // Le noeud sélectionné
                if (selectedNode != null)
                {
                    //Récupère le système parent
                    TreeNode rootNode = findRoot(this.treeView_edu_sys.SelectedNode);
                    // Walking to the root means selecting any child node edits the whole system it
                    // belongs to.
                    Es_education_system selectedES = (Es_education_system)rootNode.Tag;




                    var dc = new EditEducationalSystem(selectedES);


                    dc.FormClosed += button_refrech_sys_educ_Click;
                    dc.FormClosed += button_refrech_prog_educ_Click;
                    // Modal, so the refills below run after the editor has closed.
                    dc.ShowDialog();

                    SharedFunctions.FillEducationSystem(treeView_edu_sys);
                    SharedFunctions.FillEducationProgram(treeView_edu_prog);
                }
                else
                {
                    MessageBox.Show(MainForm.locRM.GetString("EditES"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// Deletes the system found at the root of the selection. It walks levels, then level
        /// cycles, then their programmes (with diplomas and grades) and programme orientations
        /// (with fields of study), and marks each child before its parent.
        /// </summary>
        private void button_delete_sys_edu_Click(object sender, EventArgs e)
        {
            //Récupère l'élément séléctionné
            TreeNode selectedNode = this.treeView_edu_sys.SelectedNode;

            if (selectedNode != null)
            {
                //Récupère le système parent
                TreeNode rootNode = findRoot(this.treeView_edu_sys.SelectedNode);
                Es_education_system selectedES = (Es_education_system)rootNode.Tag;
                

                switch (MessageBox.Show(string.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), selectedES.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        // Each loop runs its own Where query against the store while the outer
                        // loop is still enumerating.
                        foreach (Es_level es_lev in MainForm.context.Es_level_set.Where(o => o.es_education_system.id == selectedES.id))
                        {

                            foreach (Es_level_cycle es_lcy in MainForm.context.Es_level_cycle_set.Where(o => o.es_level.id == es_lev.id))
                            {


                                foreach (Es_educ_programme es_edp in MainForm.context.Es_educ_programme_set.Where(o => o.es_level_cycle.id == es_lcy.id))
                                {
                                    // suppression dans d'autres tables en relation avec educ system
                                    foreach (Es_diploma d in MainForm.context.Es_diploma_set.Where(o => o.es_educ_programme.id == es_edp.id))
                                    {
                                        MainForm.context.DeleteObject(d);
                                    }
                                    foreach (Es_grade gr in MainForm.context.Es_grade_set.Where(o => o.es_educ_programme.id == es_edp.id))
                                    {
                                        MainForm.context.DeleteObject(gr);
                                    }
                                    MainForm.context.DeleteObject(es_edp);
                                }
                                // suppression prog_orientation
                                foreach (Es_prog_orientation es_por in MainForm.context.Es_prog_orientation_set.Where(o => o.es_level_cycle.id == es_lcy.id))
                                {
                                    // suppression dans d'autres tables en relation avec educ system
                                    foreach (Es_field_study fs in MainForm.context.Es_field_study_set.Where(o => o.es_prog_orientation.id == es_por.id))
                                    {
                                        MainForm.context.DeleteObject(fs);
                                    }

                                    MainForm.context.DeleteObject(es_por);
                                }
                                MainForm.context.DeleteObject(es_lcy);
                            }
                            MainForm.context.DeleteObject(es_lev);
                        }
                        // The system is marked last, after every dependent row, and one
                        // SaveChanges commits the whole set.
                        MainForm.context.DeleteObject(selectedES);
                        MainForm.context.SaveChanges();

                        // Both trees are refilled, since the deleted programmes also appear in the
                        // programme tree.
                        SharedFunctions.FillEducationSystem(this.treeView_edu_sys);
                        SharedFunctions.FillEducationProgram(this.treeView_edu_prog);
                        
                        break;
                }
                
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Also used as a FormClosed handler on the add and edit windows, which its EventHandler
        /// signature allows.
        /// </summary>
        private void button_refrech_sys_educ_Click(object sender, EventArgs e)
        {
            SharedFunctions.FillEducationSystem(this.treeView_edu_sys);
        }

        /// <summary>
        /// Also hooked to FormClosed on the add, edit and programme editor windows.
        /// </summary>
        private void button_refrech_prog_educ_Click(object sender, EventArgs e)
        {
            SharedFunctions.FillEducationProgram(this.treeView_edu_prog);
        }
        #endregion

        /// <summary>
        /// Close raises FormClosing, which sets the static flag and closes any open add window.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

   



}
