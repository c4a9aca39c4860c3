/*
 * Provides a Windows Forms dialog for managing subjects and the links between grades and subjects,
 * with their required hours, all through the shared MainForm.context object context. The combo box
 * lists the grades passed in. Choosing a grade rebuilds the grid from that grade's
 * es_grade_subjects in FillDataGridView, which also commits pending changes with SaveChanges. The
 * list box holds every subject in the database and is rebuilt by FillTextBoxSubjects, which
 * likewise saves first. The add, rename and delete handlers only change entities on the context
 * and rely on the next refill to persist them, while the nested wrapper classes adapt entities for
 * display and binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Objects;



namespace EmisBuilder
{
    public class FormSubject : Form
    {
        public FormSubject(List<Es_grade> _grades)
        {
            InitializeComponent();
            // Fills the subject list before the grades are bound; this also commits any changes
            // already pending on the shared context.
            FillTextBoxSubjects();
            // ClientWins reloads the subject entities from the store but keeps values that were
            // changed locally on any tracked subject.
            MainForm.context.Refresh(RefreshMode.ClientWins, MainForm.context.Es_subject_set);

            // The wrappers hold references to the caller's Es_grade entities, so later handlers
            // work on those same tracked objects.
            List<Grades_wrapper> tmp_l = new List<Grades_wrapper>();
            Grades_wrapper tmp_gw;
        

            //Load grades
            foreach (Es_grade tmp in _grades)
            {
                tmp_gw = new Grades_wrapper(tmp);
                
                tmp_l.Add(tmp_gw);
            }

            // Binding a non-empty list selects the first grade, which raises SelectedIndexChanged
            // and fills the grid; the column settings below rely on the grid already having its
            // columns from that fill.
            comboBox1.DataSource = tmp_l;
            dataGridView1.Columns[0].HeaderText = MainForm.locRM.GetString("grade");
            dataGridView1.Columns[0].Width = 300;
            dataGridView1.Columns[1].HeaderText = MainForm.locRM.GetString("RequiredHours");
            
            
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDataGridView();
        }

        /// <summary>
        /// Methode qui remplie le tableau automatiquement au changement
        /// de grade dans comboBox
        /// </summary>
        
        private void FillDataGridView()
        {
            // The selected wrapper hands back the tracked Es_grade entity, whose links are loaded
            // next.
            Grades_wrapper selectedItem = (Grades_wrapper)comboBox1.SelectedItem;
            Es_grade grade_current = selectedItem.getGrade();
           

            // Unbinding clears the old columns, so the new list generates its columns from the
            // wrapper's public properties: name, required_hour and id, in declaration order, which
            // puts the subject id at index 2.
            dataGridView1.DataSource = null;

            // Load reads this grade's links from the database into the collection, so links added
            // or deleted elsewhere in the form appear in the grid.
            grade_current.es_grade_subjects.Load();
            
            List<Grades_subject_wrapper> grades_subject_wrapper_l = new List<Grades_subject_wrapper>();
            Grades_subject_wrapper grade_subject_w;

            foreach (Es_grade_subject tmp in grade_current.es_grade_subjects)
            {
                grade_subject_w = new Grades_subject_wrapper(tmp);
                grades_subject_wrapper_l.Add(grade_subject_w);
            }

            // A BindingList lets grid edits reach each wrapper, whose required_hour setter writes
            // the new value through to its entity.
            dataGridView1.DataSource = new BindingList<Grades_subject_wrapper>(grades_subject_wrapper_l);
            dataGridView1.Columns[0].HeaderText = MainForm.locRM.GetString("grade");
            // Subject names cannot be edited here; the hours column is the only editable one.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[0].Width = 300;
            dataGridView1.Columns[1].HeaderText = MainForm.locRM.GetString("RequiredHours");
            // Hides the subject id column; button_del_Subject_Click still reads it from Cells[2].
            dataGridView1.Columns[2].Visible = false;
        
            // Commits pending changes on the shared context, such as hour edits and links added by
            // addSubject_Click, each time the grade changes or the grid is rebuilt.
            MainForm.context.SaveChanges();
        }
        /// <summary>
        /// methode permettant l'ajout de  nouvaux grade_subject
        /// </summary>
        private void addSubject_Click(object sender, EventArgs e)
        {
            bool exist = false;


            Grades_wrapper gwrap = (Grades_wrapper)comboBox1.SelectedItem;
            Es_grade grade = gwrap.getGrade();
            if (listSubject.SelectedItem == null) return;

            Subject_wrapper swrap = (Subject_wrapper)listSubject.SelectedItem;
            Es_subject subject = swrap.getSujet();




            // Builds an Entity SQL predicate from both ids, e.g. grade 3 and subject 7 give
            // "it.es_grade_id==3 and it.es_subject.id==7"; the loop only tests whether any row
            // comes back and stops at the first one.
            using (IEnumerator<Es_grade_subject> tmp = MainForm.context.Es_grade_subject_set.Where("it.es_grade_id==" + grade.id + " and it.es_subject.id==" + subject.id).AsEnumerable().GetEnumerator())
            {
                while (tmp.MoveNext())
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
           
                // A new link starts at zero required hours; FillDataGridView then shows it and
                // saves it with SaveChanges.
                Es_grade_subject new_item = new Es_grade_subject();
                new_item.es_grade = grade;
                new_item.es_subject = subject;
                new_item.required_hours = 0;

                MainForm.context.AddToEs_grade_subject_set(new_item);
                FillDataGridView();

            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("NameExiste"));
            }

        }

        /// <summary>
        /// methode permettant de remplir la liste des sujets
        /// avec les sujets qui sont dans la base de donnée et afficher
        /// sur l'interface graphique
        /// </summary>
        private void FillTextBoxSubjects()
        {
            // Clears and rebuilds the list from the database, so any current selection is lost.
            listSubject.Items.Clear();
            // Saving before the query puts subjects that were added, renamed or deleted on the
            // context into the store, so the reloaded list reflects them.
            MainForm.context.SaveChanges();
            // Orders the subjects by name with an Entity SQL sort key.
            IEnumerable<Es_subject> enumSubject = MainForm.context.Es_subject_set.OrderBy("it.name");
            Subject_wrapper temp;
            foreach (Es_subject tmp in enumSubject)
            {
                temp = new Subject_wrapper(tmp);

                listSubject.Items.Add(temp);
              
            }
          
        }
        /// <summary>
        /// methode permettant de creer un nouvau sujet
        /// dans la base de donnée s'il non existe déjà
        /// </summary>
        private void newSubject_Click(object sender, EventArgs e)
        {
            using (Diagram diag = new Diagram(MainForm.locRM.GetString("NewSubject")))
            {
                try
                {
                    DialogResult result = diag.ShowDialog(this);
                    // Cancel or Abort leaves without touching the context; because the return is
                    // inside the using block, the list refresh at the end is skipped as well.
                    if (result == DialogResult.Cancel || result == DialogResult.Abort)
                    {
                        return;
                    }
                    bool exist=false ;
                    // Enumerating the set queries the database; the name comparison is exact and
                    // case-sensitive.
                    foreach (Es_subject s in MainForm.context.Es_subject_set)
                    {
                        if (s.name == diag.Nom)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        Es_subject new_item = new Es_subject();
                        new_item.name = diag.Nom;
                        // The subject is only added to the context here; FillTextBoxSubjects below
                        // saves it and shows it in sorted order.
                        MainForm.context.AddToEs_subject_set(new_item);
                      
                    }
                    else
                    {
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"));
                    }
                }

                catch (Exception ex)
                {
                    // Any failure in the dialog or the query is shown with the full exception
                    // text, and the list is still refreshed afterwards.
                    MessageBox.Show("messageExeption" + ex.ToString());
                }
            }
            FillTextBoxSubjects();
        }
        /// <summary>
        /// methode permettant de supprimer un sujet 
        /// dans la base de donnée
        /// </summary>
        private void delSubject_Click(object sender, EventArgs e)
        {
            if (listSubject.SelectedItem == null) return;
            Subject_wrapper swrap = (Subject_wrapper)listSubject.SelectedItem;
            Es_subject subject = swrap.getSujet();
          
           // Marks the subject for deletion; FillTextBoxSubjects then commits this with
           // SaveChanges and reloads the list.
           MainForm.context.DeleteObject(subject);
           FillTextBoxSubjects();
          
        }
        /// <summary>
        /// methode permettant de renommer un sujet 
        /// dans la base de donnée s'il non existe déjà
        /// </summary>
        private void renSubject_Click(object sender, EventArgs e)
        {
            if (listSubject.SelectedItem == null) return;
            Subject_wrapper swrap = (Subject_wrapper)listSubject.SelectedItem;
            Es_subject subject = swrap.getSujet();

            using (Diagram diag = new Diagram(MainForm.locRM.GetString("NewSubject"),subject.name))
            {
                try
                {
                    DialogResult result = diag.ShowDialog(this);
                    if (result == DialogResult.Cancel || result == DialogResult.Abort)
                    {
                        return;
                    }
                    bool exist = false;
                    // The check also covers the subject being renamed, so keeping its current name
                    // counts as an existing name and shows the message.
                    foreach (Es_subject s in MainForm.context.Es_subject_set)
                    {
                        if (s.name == diag.Nom)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        // Changes the tracked entity only; FillTextBoxSubjects saves the new name.
                        subject.name = diag.Nom;
                       
                    }
                    else
                    {
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("messageExeption" + ex.ToString());
                }
            }
            FillTextBoxSubjects();
        }

        private void button_del_Subject_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {

                // The count and each row are read while the grid is still bound to the old list,
                // because the grid is only rebuilt after the loop.
                int k = dataGridView1.SelectedRows.Count;
                int i = 0;
                while (i < k)
                {

                    Grades_wrapper current_grade = (Grades_wrapper)comboBox1.SelectedItem;
                    Es_grade _grade_current = current_grade.getGrade();
                    // Cells[2] is the hidden id column, which holds the subject id for the current
                    // grade's link.
                    int id = Int32.Parse(dataGridView1.SelectedRows[i].Cells[2].Value.ToString());

                    var del_grade_su = from l in MainForm.context.Es_grade_subject_set
                                                            where l.es_grade_id == _grade_current.id
                                                            && l.es_subject_id == id
                                                            select l;
                    // Each matching link is deleted and saved at once; a row whose link no longer
                    // exists is skipped.
                    if (del_grade_su.Count() != 0)
                    {
                        Es_grade_subject grade_subj = del_grade_su.First();
                        MainForm.context.DeleteObject(grade_subj);
                        MainForm.context.SaveChanges();
                    }
                    i++;
 
                }
                FillDataGridView();
            }
            else
            {
                // With no rows selected, nothing is deleted and an information message is shown
                // instead.
                MessageBox.Show(MainForm.locRM.GetString("DeleteUnits"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }



        #region wrappers

        /// <summary>
        /// Wraps a grade so the combo box shows its name through ToString and the handlers get the
        /// entity back with getGrade.
        /// </summary>
        public class Grades_wrapper
        {
            Es_grade grade { get; set; }

            public Es_grade getGrade()
            {
                return grade;
            }

            public Grades_wrapper(Es_grade essu)
            {
                grade = essu;

            }
            public override string ToString()
            {
                return grade.name;
            }
        }



        /// <summary>
        /// Row model for the grid. Its public properties become the columns, while the entity sits
        /// in a private property that binding does not expose.
        /// </summary>
        public class Grades_subject_wrapper
        {
            /// <summary>
            /// Backing value for required_hour, kept so the setter can compare against it.
            /// </summary>
            private long required_hours;
            Es_grade_subject grade_subject { get; set; }

            public string name { get; set; }

            public long required_hour
            {
                get { return required_hours; }
                set
                {
                    // Only a different value is written to the entity, so re-entering the same
                    // number leaves the entity untouched.
                    if (required_hours != value)
                    {
                        required_hours = value;
                        grade_subject.required_hours = value;
                    }
                }
            }

            public long id { get; set; }

            public Grades_subject_wrapper(Es_grade_subject essu)
            {
                required_hours = 0;
                grade_subject = essu;
                // The entity's required_hours is nullable, and Value throws here for a link whose
                // hours are null.
                required_hours = essu.required_hours.Value;
                name = essu.es_subject.name;
                // id is the subject id, not the link's own key; deleting a row finds the link by
                // the grade and this id.
                id = essu.es_subject_id;
            }
        }

        /// <summary>
        /// Wraps a subject so the list box shows its name and the handlers get the entity back with
        /// getSujet.
        /// </summary>
        public class Subject_wrapper
        {
            Es_subject sujet { get; set; }

            public Es_subject getSujet()
            {
                return sujet;
            }

            public Subject_wrapper(Es_subject essu)
            {
                sujet = essu;
            }
            public override string ToString()
            {
                return sujet.name;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private ComboBox comboBox1;
        private Label label1;
        private DataGridView dataGridView1;
        private ListBox listSubject;
        private Button addSubject;
        private Button newSubject;
        private Button delSubject;
        private Button renSubject;
        private Label label2;
        private Button button_del_Subject;

        /// <summary>
        /// ApplyResources reads each control's localized layout and text from the form's resources,
        /// and the event lines connect the combo box and buttons to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSubject));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.listSubject = new System.Windows.Forms.ListBox();
            this.addSubject = new System.Windows.Forms.Button();
            this.newSubject = new System.Windows.Forms.Button();
            this.delSubject = new System.Windows.Forms.Button();
            this.renSubject = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button_del_Subject = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleDescription = null;
            this.comboBox1.AccessibleName = null;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.BackgroundImage = null;
            this.comboBox1.Font = null;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AccessibleDescription = null;
            this.dataGridView1.AccessibleName = null;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Font = null;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // listSubject
            // 
            this.listSubject.AccessibleDescription = null;
            this.listSubject.AccessibleName = null;
            resources.ApplyResources(this.listSubject, "listSubject");
            this.listSubject.BackgroundImage = null;
            this.listSubject.Font = null;
            this.listSubject.FormattingEnabled = true;
            this.listSubject.Name = "listSubject";
            // 
            // addSubject
            // 
            this.addSubject.AccessibleDescription = null;
            this.addSubject.AccessibleName = null;
            resources.ApplyResources(this.addSubject, "addSubject");
            this.addSubject.BackgroundImage = null;
            this.addSubject.Font = null;
            this.addSubject.Name = "addSubject";
            this.addSubject.UseVisualStyleBackColor = true;
            this.addSubject.Click += new System.EventHandler(this.addSubject_Click);
            // 
            // newSubject
            // 
            this.newSubject.AccessibleDescription = null;
            this.newSubject.AccessibleName = null;
            resources.ApplyResources(this.newSubject, "newSubject");
            this.newSubject.BackgroundImage = null;
            this.newSubject.Font = null;
            this.newSubject.Name = "newSubject";
            this.newSubject.UseVisualStyleBackColor = true;
            this.newSubject.Click += new System.EventHandler(this.newSubject_Click);
            // 
            // delSubject
            // 
            this.delSubject.AccessibleDescription = null;
            this.delSubject.AccessibleName = null;
            resources.ApplyResources(this.delSubject, "delSubject");
            this.delSubject.BackgroundImage = null;
            this.delSubject.Font = null;
            this.delSubject.Name = "delSubject";
            this.delSubject.UseVisualStyleBackColor = true;
            this.delSubject.Click += new System.EventHandler(this.delSubject_Click);
            // 
            // renSubject
            // 
            this.renSubject.AccessibleDescription = null;
            this.renSubject.AccessibleName = null;
            resources.ApplyResources(this.renSubject, "renSubject");
            this.renSubject.BackgroundImage = null;
            this.renSubject.Font = null;
            this.renSubject.Name = "renSubject";
            this.renSubject.UseVisualStyleBackColor = true;
            this.renSubject.Click += new System.EventHandler(this.renSubject_Click);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // button_del_Subject
            // 
            this.button_del_Subject.AccessibleDescription = null;
            this.button_del_Subject.AccessibleName = null;
            resources.ApplyResources(this.button_del_Subject, "button_del_Subject");
            this.button_del_Subject.BackgroundImage = null;
            this.button_del_Subject.Font = null;
            this.button_del_Subject.Name = "button_del_Subject";
            this.button_del_Subject.UseVisualStyleBackColor = true;
            this.button_del_Subject.Click += new System.EventHandler(this.button_del_Subject_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // FormSubject
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BackgroundImage = null;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.button_del_Subject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.renSubject);
            this.Controls.Add(this.delSubject);
            this.Controls.Add(this.newSubject);
            this.Controls.Add(this.addSubject);
            this.Controls.Add(this.listSubject);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Font = null;
            this.Name = "FormSubject";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label label3;
        private Button btnOk;
    }
}
