namespace EmisUser.Reports
{
    partial class SchoolReportConfig
    {
        #region Déclaration
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Nettoyage des ressources
        /// <summary>
        /// Libère les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolReportConfig));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSchoolYear = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbIndividualStaff = new System.Windows.Forms.CheckBox();
            this.cbIndividualTeachers = new System.Windows.Forms.CheckBox();
            this.cbIndividualStudents = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbAggregatedTexbooks = new System.Windows.Forms.CheckBox();
            this.cbAggregatedEquipment = new System.Windows.Forms.CheckBox();
            this.cbAggregatedRooms = new System.Windows.Forms.CheckBox();
            this.cbAggregatedBuildings = new System.Windows.Forms.CheckBox();
            this.cbAggregatedStaff = new System.Windows.Forms.CheckBox();
            this.cbAggregatedTeachers = new System.Windows.Forms.CheckBox();
            this.cbAggregatedStudents = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Image = global::EmisUser.Properties.Resources.tick;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // tbPath
            // 
            resources.ApplyResources(this.tbPath, "tbPath");
            this.tbPath.Name = "tbPath";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Image = global::EmisUser.Properties.Resources.folder_open_document;
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboSchoolYear
            // 
            resources.ApplyResources(this.cboSchoolYear, "cboSchoolYear");
            this.cboSchoolYear.FormattingEnabled = true;
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cboSchoolYear_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cbIndividualStaff);
            this.groupBox1.Controls.Add(this.cbIndividualTeachers);
            this.groupBox1.Controls.Add(this.cbIndividualStudents);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbAggregatedTexbooks);
            this.groupBox1.Controls.Add(this.cbAggregatedEquipment);
            this.groupBox1.Controls.Add(this.cbAggregatedRooms);
            this.groupBox1.Controls.Add(this.cbAggregatedBuildings);
            this.groupBox1.Controls.Add(this.cbAggregatedStaff);
            this.groupBox1.Controls.Add(this.cbAggregatedTeachers);
            this.groupBox1.Controls.Add(this.cbAggregatedStudents);
            this.groupBox1.Controls.Add(this.cboSchoolYear);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbIndividualStaff
            // 
            resources.ApplyResources(this.cbIndividualStaff, "cbIndividualStaff");
            this.cbIndividualStaff.Checked = true;
            this.cbIndividualStaff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIndividualStaff.Name = "cbIndividualStaff";
            this.cbIndividualStaff.UseVisualStyleBackColor = true;
            // 
            // cbIndividualTeachers
            // 
            resources.ApplyResources(this.cbIndividualTeachers, "cbIndividualTeachers");
            this.cbIndividualTeachers.Checked = true;
            this.cbIndividualTeachers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIndividualTeachers.Name = "cbIndividualTeachers";
            this.cbIndividualTeachers.UseVisualStyleBackColor = true;
            // 
            // cbIndividualStudents
            // 
            resources.ApplyResources(this.cbIndividualStudents, "cbIndividualStudents");
            this.cbIndividualStudents.Checked = true;
            this.cbIndividualStudents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIndividualStudents.Name = "cbIndividualStudents";
            this.cbIndividualStudents.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cbAggregatedTexbooks
            // 
            resources.ApplyResources(this.cbAggregatedTexbooks, "cbAggregatedTexbooks");
            this.cbAggregatedTexbooks.Checked = true;
            this.cbAggregatedTexbooks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedTexbooks.Name = "cbAggregatedTexbooks";
            this.cbAggregatedTexbooks.UseVisualStyleBackColor = true;
            // 
            // cbAggregatedEquipment
            // 
            resources.ApplyResources(this.cbAggregatedEquipment, "cbAggregatedEquipment");
            this.cbAggregatedEquipment.Checked = true;
            this.cbAggregatedEquipment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedEquipment.Name = "cbAggregatedEquipment";
            this.cbAggregatedEquipment.UseVisualStyleBackColor = true;
            // 
            // cbAggregatedRooms
            // 
            resources.ApplyResources(this.cbAggregatedRooms, "cbAggregatedRooms");
            this.cbAggregatedRooms.Checked = true;
            this.cbAggregatedRooms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedRooms.Name = "cbAggregatedRooms";
            this.cbAggregatedRooms.UseVisualStyleBackColor = true;
            // 
            // cbAggregatedBuildings
            // 
            resources.ApplyResources(this.cbAggregatedBuildings, "cbAggregatedBuildings");
            this.cbAggregatedBuildings.Checked = true;
            this.cbAggregatedBuildings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedBuildings.Name = "cbAggregatedBuildings";
            this.cbAggregatedBuildings.UseVisualStyleBackColor = true;
            this.cbAggregatedBuildings.CheckedChanged += new System.EventHandler(this.cbAggregatedBuildings_CheckedChanged);
            // 
            // cbAggregatedStaff
            // 
            resources.ApplyResources(this.cbAggregatedStaff, "cbAggregatedStaff");
            this.cbAggregatedStaff.Checked = true;
            this.cbAggregatedStaff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedStaff.Name = "cbAggregatedStaff";
            this.cbAggregatedStaff.UseVisualStyleBackColor = true;
            // 
            // cbAggregatedTeachers
            // 
            resources.ApplyResources(this.cbAggregatedTeachers, "cbAggregatedTeachers");
            this.cbAggregatedTeachers.Checked = true;
            this.cbAggregatedTeachers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedTeachers.Name = "cbAggregatedTeachers";
            this.cbAggregatedTeachers.UseVisualStyleBackColor = true;
            // 
            // cbAggregatedStudents
            // 
            resources.ApplyResources(this.cbAggregatedStudents, "cbAggregatedStudents");
            this.cbAggregatedStudents.Checked = true;
            this.cbAggregatedStudents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregatedStudents.Name = "cbAggregatedStudents";
            this.cbAggregatedStudents.UseVisualStyleBackColor = true;
            // 
            // SchoolReportConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "SchoolReportConfig";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboSchoolYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbAggregatedBuildings;
        private System.Windows.Forms.CheckBox cbAggregatedStaff;
        private System.Windows.Forms.CheckBox cbAggregatedTeachers;
        private System.Windows.Forms.CheckBox cbAggregatedStudents;
        private System.Windows.Forms.CheckBox cbAggregatedEquipment;
        private System.Windows.Forms.CheckBox cbAggregatedRooms;
        private System.Windows.Forms.CheckBox cbIndividualStaff;
        private System.Windows.Forms.CheckBox cbIndividualTeachers;
        private System.Windows.Forms.CheckBox cbIndividualStudents;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbAggregatedTexbooks;
    }
}
