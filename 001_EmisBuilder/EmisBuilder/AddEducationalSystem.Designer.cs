namespace EmisBuilder
{
    partial class AddEducationalSystem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.treeStructure = new System.Windows.Forms.TreeView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grpCycle = new System.Windows.Forms.GroupBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.nudAge = new System.Windows.Forms.NumericUpDown();
            this.lblDuration = new System.Windows.Forms.Label();
            this.nudDuration = new System.Windows.Forms.NumericUpDown();
            this.lblRank = new System.Windows.Forms.Label();
            this.nudRank = new System.Windows.Forms.NumericUpDown();
            this.grpProgramme = new System.Windows.Forms.GroupBox();
            this.lblProgDuration = new System.Windows.Forms.Label();
            this.nudProgDuration = new System.Windows.Forms.NumericUpDown();
            this.lblGrades = new System.Windows.Forms.Label();
            this.lstGrades = new System.Windows.Forms.ListBox();
            this.btnAddGrade = new System.Windows.Forms.Button();
            this.btnRenameGrade = new System.Windows.Forms.Button();
            this.btnDeleteGrade = new System.Windows.Forms.Button();
            this.btnGradeUp = new System.Windows.Forms.Button();
            this.btnGradeDown = new System.Windows.Forms.Button();
            this.lblDiplomas = new System.Windows.Forms.Label();
            this.lstDiplomas = new System.Windows.Forms.ListBox();
            this.btnAddDiploma = new System.Windows.Forms.Button();
            this.btnDeleteDiploma = new System.Windows.Forms.Button();
            this.btnSubjects = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProgDuration)).BeginInit();
            this.grpCycle.SuspendLayout();
            this.grpProgramme.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Nom du système éducatif :";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(160, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 20);
            this.tbName.TabIndex = 0;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // treeStructure
            // 
            this.treeStructure.HideSelection = false;
            this.treeStructure.Location = new System.Drawing.Point(12, 44);
            this.treeStructure.Name = "treeStructure";
            this.treeStructure.Size = new System.Drawing.Size(380, 430);
            this.treeStructure.TabIndex = 1;
            this.treeStructure.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeStructure_AfterSelect);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 482);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 26);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Ajouter";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(142, 482);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(120, 26);
            this.btnRename.TabIndex = 3;
            this.btnRename.Text = "Renommer";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(272, 482);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 26);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpCycle
            // 
            this.grpCycle.Controls.Add(this.lblAge);
            this.grpCycle.Controls.Add(this.nudAge);
            this.grpCycle.Controls.Add(this.lblDuration);
            this.grpCycle.Controls.Add(this.nudDuration);
            this.grpCycle.Controls.Add(this.lblRank);
            this.grpCycle.Controls.Add(this.nudRank);
            this.grpCycle.Location = new System.Drawing.Point(404, 40);
            this.grpCycle.Name = "grpCycle";
            this.grpCycle.Size = new System.Drawing.Size(384, 76);
            this.grpCycle.TabIndex = 5;
            this.grpCycle.Text = "Cycle";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(10, 22);
            this.lblAge.Name = "lblAge";
            this.lblAge.Text = "Âge d'admission :";
            // 
            // nudAge
            // 
            this.nudAge.Location = new System.Drawing.Point(10, 42);
            this.nudAge.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudAge.Name = "nudAge";
            this.nudAge.Size = new System.Drawing.Size(100, 20);
            this.nudAge.TabIndex = 0;
            this.nudAge.ValueChanged += new System.EventHandler(this.Cycle_ValueChanged);
            this.nudAge.Leave += new System.EventHandler(this.Number_Leave);
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(130, 22);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Text = "Durée :";
            // 
            // nudDuration
            // 
            this.nudDuration.Location = new System.Drawing.Point(130, 42);
            this.nudDuration.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDuration.Name = "nudDuration";
            this.nudDuration.Size = new System.Drawing.Size(100, 20);
            this.nudDuration.TabIndex = 1;
            this.nudDuration.ValueChanged += new System.EventHandler(this.Cycle_ValueChanged);
            this.nudDuration.Leave += new System.EventHandler(this.Number_Leave);
            // 
            // lblRank
            // 
            this.lblRank.AutoSize = true;
            this.lblRank.Location = new System.Drawing.Point(250, 22);
            this.lblRank.Name = "lblRank";
            this.lblRank.Text = "Rang :";
            // 
            // nudRank
            // 
            this.nudRank.Location = new System.Drawing.Point(250, 42);
            this.nudRank.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRank.Name = "nudRank";
            this.nudRank.Size = new System.Drawing.Size(100, 20);
            this.nudRank.TabIndex = 2;
            this.nudRank.ValueChanged += new System.EventHandler(this.Cycle_ValueChanged);
            this.nudRank.Leave += new System.EventHandler(this.Number_Leave);
            // 
            // grpProgramme
            // 
            this.grpProgramme.Controls.Add(this.lblProgDuration);
            this.grpProgramme.Controls.Add(this.nudProgDuration);
            this.grpProgramme.Controls.Add(this.lblGrades);
            this.grpProgramme.Controls.Add(this.lstGrades);
            this.grpProgramme.Controls.Add(this.btnAddGrade);
            this.grpProgramme.Controls.Add(this.btnRenameGrade);
            this.grpProgramme.Controls.Add(this.btnDeleteGrade);
            this.grpProgramme.Controls.Add(this.btnGradeUp);
            this.grpProgramme.Controls.Add(this.btnGradeDown);
            this.grpProgramme.Controls.Add(this.lblDiplomas);
            this.grpProgramme.Controls.Add(this.lstDiplomas);
            this.grpProgramme.Controls.Add(this.btnAddDiploma);
            this.grpProgramme.Controls.Add(this.btnDeleteDiploma);
            this.grpProgramme.Controls.Add(this.btnSubjects);
            this.grpProgramme.Location = new System.Drawing.Point(404, 124);
            this.grpProgramme.Name = "grpProgramme";
            this.grpProgramme.Size = new System.Drawing.Size(384, 350);
            this.grpProgramme.TabIndex = 6;
            this.grpProgramme.Text = "Programme d'enseignement";
            // 
            // lblProgDuration
            // 
            this.lblProgDuration.AutoSize = true;
            this.lblProgDuration.Location = new System.Drawing.Point(10, 24);
            this.lblProgDuration.Name = "lblProgDuration";
            this.lblProgDuration.Text = "Durée :";
            // 
            // nudProgDuration
            // 
            this.nudProgDuration.Location = new System.Drawing.Point(70, 22);
            this.nudProgDuration.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudProgDuration.Name = "nudProgDuration";
            this.nudProgDuration.Size = new System.Drawing.Size(80, 20);
            this.nudProgDuration.TabIndex = 0;
            this.nudProgDuration.ValueChanged += new System.EventHandler(this.nudProgDuration_ValueChanged);
            this.nudProgDuration.Leave += new System.EventHandler(this.Number_Leave);
            // 
            // lblGrades
            // 
            this.lblGrades.AutoSize = true;
            this.lblGrades.Location = new System.Drawing.Point(10, 52);
            this.lblGrades.Name = "lblGrades";
            this.lblGrades.Text = "Grades (par rang) :";
            // 
            // lstGrades
            // 
            this.lstGrades.Location = new System.Drawing.Point(10, 70);
            this.lstGrades.Name = "lstGrades";
            this.lstGrades.Size = new System.Drawing.Size(240, 160);
            this.lstGrades.TabIndex = 1;
            // 
            // btnAddGrade
            // 
            this.btnAddGrade.Location = new System.Drawing.Point(258, 70);
            this.btnAddGrade.Name = "btnAddGrade";
            this.btnAddGrade.Size = new System.Drawing.Size(116, 24);
            this.btnAddGrade.TabIndex = 2;
            this.btnAddGrade.Text = "Ajouter";
            this.btnAddGrade.Click += new System.EventHandler(this.btnAddGrade_Click);
            // 
            // btnRenameGrade
            // 
            this.btnRenameGrade.Location = new System.Drawing.Point(258, 98);
            this.btnRenameGrade.Name = "btnRenameGrade";
            this.btnRenameGrade.Size = new System.Drawing.Size(116, 24);
            this.btnRenameGrade.TabIndex = 3;
            this.btnRenameGrade.Text = "Renommer";
            this.btnRenameGrade.Click += new System.EventHandler(this.btnRenameGrade_Click);
            // 
            // btnDeleteGrade
            // 
            this.btnDeleteGrade.Location = new System.Drawing.Point(258, 126);
            this.btnDeleteGrade.Name = "btnDeleteGrade";
            this.btnDeleteGrade.Size = new System.Drawing.Size(116, 24);
            this.btnDeleteGrade.TabIndex = 4;
            this.btnDeleteGrade.Text = "Supprimer";
            this.btnDeleteGrade.Click += new System.EventHandler(this.btnDeleteGrade_Click);
            // 
            // btnGradeUp
            // 
            this.btnGradeUp.Location = new System.Drawing.Point(258, 154);
            this.btnGradeUp.Name = "btnGradeUp";
            this.btnGradeUp.Size = new System.Drawing.Size(116, 24);
            this.btnGradeUp.TabIndex = 5;
            this.btnGradeUp.Text = "Monter";
            this.btnGradeUp.Click += new System.EventHandler(this.btnGradeUp_Click);
            // 
            // btnGradeDown
            // 
            this.btnGradeDown.Location = new System.Drawing.Point(258, 182);
            this.btnGradeDown.Name = "btnGradeDown";
            this.btnGradeDown.Size = new System.Drawing.Size(116, 24);
            this.btnGradeDown.TabIndex = 6;
            this.btnGradeDown.Text = "Descendre";
            this.btnGradeDown.Click += new System.EventHandler(this.btnGradeDown_Click);
            // 
            // lblDiplomas
            // 
            this.lblDiplomas.AutoSize = true;
            this.lblDiplomas.Location = new System.Drawing.Point(10, 236);
            this.lblDiplomas.Name = "lblDiplomas";
            this.lblDiplomas.Text = "Diplômes :";
            // 
            // lstDiplomas
            // 
            this.lstDiplomas.Location = new System.Drawing.Point(10, 254);
            this.lstDiplomas.Name = "lstDiplomas";
            this.lstDiplomas.Size = new System.Drawing.Size(240, 56);
            this.lstDiplomas.TabIndex = 7;
            // 
            // btnAddDiploma
            // 
            this.btnAddDiploma.Location = new System.Drawing.Point(258, 254);
            this.btnAddDiploma.Name = "btnAddDiploma";
            this.btnAddDiploma.Size = new System.Drawing.Size(116, 24);
            this.btnAddDiploma.TabIndex = 8;
            this.btnAddDiploma.Text = "Ajouter";
            this.btnAddDiploma.Click += new System.EventHandler(this.btnAddDiploma_Click);
            // 
            // btnDeleteDiploma
            // 
            this.btnDeleteDiploma.Location = new System.Drawing.Point(258, 282);
            this.btnDeleteDiploma.Name = "btnDeleteDiploma";
            this.btnDeleteDiploma.Size = new System.Drawing.Size(116, 24);
            this.btnDeleteDiploma.TabIndex = 9;
            this.btnDeleteDiploma.Text = "Supprimer";
            this.btnDeleteDiploma.Click += new System.EventHandler(this.btnDeleteDiploma_Click);
            // 
            // btnSubjects
            // 
            this.btnSubjects.Location = new System.Drawing.Point(10, 316);
            this.btnSubjects.Name = "btnSubjects";
            this.btnSubjects.Size = new System.Drawing.Size(240, 26);
            this.btnSubjects.TabIndex = 10;
            this.btnSubjects.Text = "Matières et volumes horaires";
            this.btnSubjects.Click += new System.EventHandler(this.btnSubjects_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(598, 482);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Enregistrer";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(698, 482);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AddEducationalSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.treeStructure);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.grpCycle);
            this.Controls.Add(this.grpProgramme);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEducationalSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nouveau système éducatif";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddEducationalSystem_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProgDuration)).EndInit();
            this.grpCycle.ResumeLayout(false);
            this.grpCycle.PerformLayout();
            this.grpProgramme.ResumeLayout(false);
            this.grpProgramme.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TreeView treeStructure;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox grpCycle;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.NumericUpDown nudAge;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.NumericUpDown nudDuration;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.NumericUpDown nudRank;
        private System.Windows.Forms.GroupBox grpProgramme;
        private System.Windows.Forms.Label lblProgDuration;
        private System.Windows.Forms.NumericUpDown nudProgDuration;
        private System.Windows.Forms.Label lblGrades;
        private System.Windows.Forms.ListBox lstGrades;
        private System.Windows.Forms.Button btnAddGrade;
        private System.Windows.Forms.Button btnRenameGrade;
        private System.Windows.Forms.Button btnDeleteGrade;
        private System.Windows.Forms.Button btnGradeUp;
        private System.Windows.Forms.Button btnGradeDown;
        private System.Windows.Forms.Label lblDiplomas;
        private System.Windows.Forms.ListBox lstDiplomas;
        private System.Windows.Forms.Button btnAddDiploma;
        private System.Windows.Forms.Button btnDeleteDiploma;
        private System.Windows.Forms.Button btnSubjects;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
    }
}
