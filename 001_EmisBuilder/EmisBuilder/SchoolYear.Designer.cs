namespace EmisBuilder
{
    partial class SchoolYear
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
            this.grpSchoolYears = new System.Windows.Forms.GroupBox();
            this.lvSchoolYears = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colStart = new System.Windows.Forms.ColumnHeader();
            this.colEnd = new System.Windows.Forms.ColumnHeader();
            this.colCurrent = new System.Windows.Forms.ColumnHeader();
            this.colAvailable = new System.Windows.Forms.ColumnHeader();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.cbAvailable = new System.Windows.Forms.CheckBox();
            this.btnAddSchoolYear = new System.Windows.Forms.Button();
            this.btnEditSchoolYear = new System.Windows.Forms.Button();
            this.btnCurrentYear = new System.Windows.Forms.Button();
            this.grpCivilYears = new System.Windows.Forms.GroupBox();
            this.lbCivilYears = new System.Windows.Forms.ListBox();
            this.nudCivilYear = new System.Windows.Forms.NumericUpDown();
            this.btnAddCivilYear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpSchoolYears.SuspendLayout();
            this.grpCivilYears.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCivilYear)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSchoolYears
            // 
            this.grpSchoolYears.Controls.Add(this.lvSchoolYears);
            this.grpSchoolYears.Controls.Add(this.lblName);
            this.grpSchoolYears.Controls.Add(this.tbName);
            this.grpSchoolYears.Controls.Add(this.lblStart);
            this.grpSchoolYears.Controls.Add(this.dtpStart);
            this.grpSchoolYears.Controls.Add(this.lblEnd);
            this.grpSchoolYears.Controls.Add(this.dtpEnd);
            this.grpSchoolYears.Controls.Add(this.cbAvailable);
            this.grpSchoolYears.Controls.Add(this.btnAddSchoolYear);
            this.grpSchoolYears.Controls.Add(this.btnEditSchoolYear);
            this.grpSchoolYears.Controls.Add(this.btnCurrentYear);
            this.grpSchoolYears.Location = new System.Drawing.Point(12, 12);
            this.grpSchoolYears.Name = "grpSchoolYears";
            this.grpSchoolYears.Size = new System.Drawing.Size(420, 330);
            this.grpSchoolYears.TabIndex = 0;
            this.grpSchoolYears.TabStop = false;
            this.grpSchoolYears.Text = "Années scolaires";
            // 
            // lvSchoolYears
            // 
            this.lvSchoolYears.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colStart,
            this.colEnd,
            this.colCurrent,
            this.colAvailable});
            this.lvSchoolYears.FullRowSelect = true;
            this.lvSchoolYears.HideSelection = false;
            this.lvSchoolYears.Location = new System.Drawing.Point(10, 20);
            this.lvSchoolYears.MultiSelect = false;
            this.lvSchoolYears.Name = "lvSchoolYears";
            this.lvSchoolYears.Size = new System.Drawing.Size(400, 180);
            this.lvSchoolYears.TabIndex = 0;
            this.lvSchoolYears.UseCompatibleStateImageBehavior = false;
            this.lvSchoolYears.View = System.Windows.Forms.View.Details;
            this.lvSchoolYears.SelectedIndexChanged += new System.EventHandler(this.lvSchoolYears_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "Nom";
            this.colName.Width = 100;
            // 
            // colStart
            // 
            this.colStart.Text = "Début";
            this.colStart.Width = 75;
            // 
            // colEnd
            // 
            this.colEnd.Text = "Fin";
            this.colEnd.Width = 75;
            // 
            // colCurrent
            // 
            this.colCurrent.Text = "Courante";
            this.colCurrent.Width = 65;
            // 
            // colAvailable
            // 
            this.colAvailable.Text = "Disponible";
            this.colAvailable.Width = 75;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 212);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Nom :";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(90, 209);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(320, 20);
            this.tbName.TabIndex = 2;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(10, 238);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(42, 13);
            this.lblStart.TabIndex = 3;
            this.lblStart.Text = "Début :";
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(90, 235);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(130, 20);
            this.dtpStart.TabIndex = 4;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(10, 264);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(27, 13);
            this.lblEnd.TabIndex = 5;
            this.lblEnd.Text = "Fin :";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(90, 261);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(130, 20);
            this.dtpEnd.TabIndex = 6;
            // 
            // cbAvailable
            // 
            this.cbAvailable.AutoSize = true;
            this.cbAvailable.Location = new System.Drawing.Point(240, 237);
            this.cbAvailable.Name = "cbAvailable";
            this.cbAvailable.Size = new System.Drawing.Size(75, 17);
            this.cbAvailable.TabIndex = 7;
            this.cbAvailable.Text = "Disponible";
            this.cbAvailable.UseVisualStyleBackColor = true;
            // 
            // btnAddSchoolYear
            // 
            this.btnAddSchoolYear.Location = new System.Drawing.Point(10, 295);
            this.btnAddSchoolYear.Name = "btnAddSchoolYear";
            this.btnAddSchoolYear.Size = new System.Drawing.Size(120, 23);
            this.btnAddSchoolYear.TabIndex = 8;
            this.btnAddSchoolYear.Text = "Ajouter";
            this.btnAddSchoolYear.UseVisualStyleBackColor = true;
            this.btnAddSchoolYear.Click += new System.EventHandler(this.btnAddSchoolYear_Click);
            // 
            // btnEditSchoolYear
            // 
            this.btnEditSchoolYear.Location = new System.Drawing.Point(140, 295);
            this.btnEditSchoolYear.Name = "btnEditSchoolYear";
            this.btnEditSchoolYear.Size = new System.Drawing.Size(120, 23);
            this.btnEditSchoolYear.TabIndex = 9;
            this.btnEditSchoolYear.Text = "Modifier";
            this.btnEditSchoolYear.UseVisualStyleBackColor = true;
            this.btnEditSchoolYear.Click += new System.EventHandler(this.btnEditSchoolYear_Click);
            // 
            // btnCurrentYear
            // 
            this.btnCurrentYear.Location = new System.Drawing.Point(270, 295);
            this.btnCurrentYear.Name = "btnCurrentYear";
            this.btnCurrentYear.Size = new System.Drawing.Size(140, 23);
            this.btnCurrentYear.TabIndex = 10;
            this.btnCurrentYear.Text = "Année scolaire courante";
            this.btnCurrentYear.UseVisualStyleBackColor = true;
            this.btnCurrentYear.Click += new System.EventHandler(this.btnCurrentYear_Click);
            // 
            // grpCivilYears
            // 
            this.grpCivilYears.Controls.Add(this.lbCivilYears);
            this.grpCivilYears.Controls.Add(this.nudCivilYear);
            this.grpCivilYears.Controls.Add(this.btnAddCivilYear);
            this.grpCivilYears.Location = new System.Drawing.Point(444, 12);
            this.grpCivilYears.Name = "grpCivilYears";
            this.grpCivilYears.Size = new System.Drawing.Size(204, 330);
            this.grpCivilYears.TabIndex = 1;
            this.grpCivilYears.TabStop = false;
            this.grpCivilYears.Text = "Années civiles";
            // 
            // lbCivilYears
            // 
            this.lbCivilYears.DisplayMember = "id";
            this.lbCivilYears.Location = new System.Drawing.Point(10, 20);
            this.lbCivilYears.Name = "lbCivilYears";
            this.lbCivilYears.Size = new System.Drawing.Size(184, 264);
            this.lbCivilYears.TabIndex = 0;
            // 
            // nudCivilYear
            // 
            this.nudCivilYear.Location = new System.Drawing.Point(10, 297);
            this.nudCivilYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudCivilYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.nudCivilYear.Name = "nudCivilYear";
            this.nudCivilYear.Size = new System.Drawing.Size(90, 20);
            this.nudCivilYear.TabIndex = 1;
            this.nudCivilYear.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            // 
            // btnAddCivilYear
            // 
            this.btnAddCivilYear.Location = new System.Drawing.Point(110, 295);
            this.btnAddCivilYear.Name = "btnAddCivilYear";
            this.btnAddCivilYear.Size = new System.Drawing.Size(84, 23);
            this.btnAddCivilYear.TabIndex = 2;
            this.btnAddCivilYear.Text = "Ajouter";
            this.btnAddCivilYear.UseVisualStyleBackColor = true;
            this.btnAddCivilYear.Click += new System.EventHandler(this.btnAddCivilYear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(573, 352);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Fermer";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SchoolYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 387);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.grpSchoolYears);
            this.Controls.Add(this.grpCivilYears);
            this.Controls.Add(this.btnClose);
            this.Name = "SchoolYear";
            this.Text = "Années scolaires";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SchoolYear_FormClosing);
            this.grpSchoolYears.ResumeLayout(false);
            this.grpSchoolYears.PerformLayout();
            this.grpCivilYears.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCivilYear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSchoolYears;
        private System.Windows.Forms.ListView lvSchoolYears;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colStart;
        private System.Windows.Forms.ColumnHeader colEnd;
        private System.Windows.Forms.ColumnHeader colCurrent;
        private System.Windows.Forms.ColumnHeader colAvailable;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.CheckBox cbAvailable;
        private System.Windows.Forms.Button btnAddSchoolYear;
        private System.Windows.Forms.Button btnEditSchoolYear;
        private System.Windows.Forms.Button btnCurrentYear;
        private System.Windows.Forms.GroupBox grpCivilYears;
        private System.Windows.Forms.ListBox lbCivilYears;
        private System.Windows.Forms.NumericUpDown nudCivilYear;
        private System.Windows.Forms.Button btnAddCivilYear;
        private System.Windows.Forms.Button btnClose;
    }
}
