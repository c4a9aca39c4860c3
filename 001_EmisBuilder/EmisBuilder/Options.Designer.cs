namespace EmisBuilder
{
    partial class Options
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
            this.grpModules = new System.Windows.Forms.GroupBox();
            this.chk_is_i_student_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_i_teacher_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_i_staff_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_student_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_students_double_shift_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_class_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_teacher_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_staff_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_textbook_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_rooms_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_building_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_nb_equipement_enable = new System.Windows.Forms.CheckBox();
            this.chk_is_finance_enable = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpModules.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpModules
            // 
            this.grpModules.Controls.Add(this.chk_is_i_student_enable);
            this.grpModules.Controls.Add(this.chk_is_i_teacher_enable);
            this.grpModules.Controls.Add(this.chk_is_i_staff_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_student_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_students_double_shift_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_class_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_teacher_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_staff_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_textbook_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_rooms_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_building_enable);
            this.grpModules.Controls.Add(this.chk_is_nb_equipement_enable);
            this.grpModules.Controls.Add(this.chk_is_finance_enable);
            this.grpModules.Location = new System.Drawing.Point(12, 12);
            this.grpModules.Name = "grpModules";
            this.grpModules.Size = new System.Drawing.Size(420, 212);
            this.grpModules.TabIndex = 0;
            this.grpModules.Text = "Modules activés";
            // 
            // chk_is_i_student_enable
            // 
            this.chk_is_i_student_enable.AutoSize = true;
            this.chk_is_i_student_enable.Location = new System.Drawing.Point(12, 22);
            this.chk_is_i_student_enable.Name = "chk_is_i_student_enable";
            this.chk_is_i_student_enable.TabIndex = 0;
            this.chk_is_i_student_enable.Tag = "is_i_student_enable";
            this.chk_is_i_student_enable.Text = "Registre individuel des élèves";
            // 
            // chk_is_i_teacher_enable
            // 
            this.chk_is_i_teacher_enable.AutoSize = true;
            this.chk_is_i_teacher_enable.Location = new System.Drawing.Point(12, 48);
            this.chk_is_i_teacher_enable.Name = "chk_is_i_teacher_enable";
            this.chk_is_i_teacher_enable.TabIndex = 1;
            this.chk_is_i_teacher_enable.Tag = "is_i_teacher_enable";
            this.chk_is_i_teacher_enable.Text = "Registre individuel des enseignants";
            // 
            // chk_is_i_staff_enable
            // 
            this.chk_is_i_staff_enable.AutoSize = true;
            this.chk_is_i_staff_enable.Location = new System.Drawing.Point(12, 74);
            this.chk_is_i_staff_enable.Name = "chk_is_i_staff_enable";
            this.chk_is_i_staff_enable.TabIndex = 2;
            this.chk_is_i_staff_enable.Tag = "is_i_staff_enable";
            this.chk_is_i_staff_enable.Text = "Registre individuel du personnel";
            // 
            // chk_is_nb_student_enable
            // 
            this.chk_is_nb_student_enable.AutoSize = true;
            this.chk_is_nb_student_enable.Location = new System.Drawing.Point(12, 100);
            this.chk_is_nb_student_enable.Name = "chk_is_nb_student_enable";
            this.chk_is_nb_student_enable.TabIndex = 3;
            this.chk_is_nb_student_enable.Tag = "is_nb_student_enable";
            this.chk_is_nb_student_enable.Text = "Effectifs d'élèves";
            // 
            // chk_is_nb_students_double_shift_enable
            // 
            this.chk_is_nb_students_double_shift_enable.AutoSize = true;
            this.chk_is_nb_students_double_shift_enable.Location = new System.Drawing.Point(12, 126);
            this.chk_is_nb_students_double_shift_enable.Name = "chk_is_nb_students_double_shift_enable";
            this.chk_is_nb_students_double_shift_enable.TabIndex = 4;
            this.chk_is_nb_students_double_shift_enable.Tag = "is_nb_students_double_shift_enable";
            this.chk_is_nb_students_double_shift_enable.Text = "Élèves en double vacation";
            // 
            // chk_is_nb_class_enable
            // 
            this.chk_is_nb_class_enable.AutoSize = true;
            this.chk_is_nb_class_enable.Location = new System.Drawing.Point(12, 152);
            this.chk_is_nb_class_enable.Name = "chk_is_nb_class_enable";
            this.chk_is_nb_class_enable.TabIndex = 5;
            this.chk_is_nb_class_enable.Tag = "is_nb_class_enable";
            this.chk_is_nb_class_enable.Text = "Classes";
            // 
            // chk_is_nb_teacher_enable
            // 
            this.chk_is_nb_teacher_enable.AutoSize = true;
            this.chk_is_nb_teacher_enable.Location = new System.Drawing.Point(12, 178);
            this.chk_is_nb_teacher_enable.Name = "chk_is_nb_teacher_enable";
            this.chk_is_nb_teacher_enable.TabIndex = 6;
            this.chk_is_nb_teacher_enable.Tag = "is_nb_teacher_enable";
            this.chk_is_nb_teacher_enable.Text = "Effectifs d'enseignants";
            // 
            // chk_is_nb_staff_enable
            // 
            this.chk_is_nb_staff_enable.AutoSize = true;
            this.chk_is_nb_staff_enable.Location = new System.Drawing.Point(222, 22);
            this.chk_is_nb_staff_enable.Name = "chk_is_nb_staff_enable";
            this.chk_is_nb_staff_enable.TabIndex = 7;
            this.chk_is_nb_staff_enable.Tag = "is_nb_staff_enable";
            this.chk_is_nb_staff_enable.Text = "Effectifs du personnel";
            // 
            // chk_is_nb_textbook_enable
            // 
            this.chk_is_nb_textbook_enable.AutoSize = true;
            this.chk_is_nb_textbook_enable.Location = new System.Drawing.Point(222, 48);
            this.chk_is_nb_textbook_enable.Name = "chk_is_nb_textbook_enable";
            this.chk_is_nb_textbook_enable.TabIndex = 8;
            this.chk_is_nb_textbook_enable.Tag = "is_nb_textbook_enable";
            this.chk_is_nb_textbook_enable.Text = "Manuels scolaires";
            // 
            // chk_is_nb_rooms_enable
            // 
            this.chk_is_nb_rooms_enable.AutoSize = true;
            this.chk_is_nb_rooms_enable.Location = new System.Drawing.Point(222, 74);
            this.chk_is_nb_rooms_enable.Name = "chk_is_nb_rooms_enable";
            this.chk_is_nb_rooms_enable.TabIndex = 9;
            this.chk_is_nb_rooms_enable.Tag = "is_nb_rooms_enable";
            this.chk_is_nb_rooms_enable.Text = "Locaux";
            // 
            // chk_is_nb_building_enable
            // 
            this.chk_is_nb_building_enable.AutoSize = true;
            this.chk_is_nb_building_enable.Location = new System.Drawing.Point(222, 100);
            this.chk_is_nb_building_enable.Name = "chk_is_nb_building_enable";
            this.chk_is_nb_building_enable.TabIndex = 10;
            this.chk_is_nb_building_enable.Tag = "is_nb_building_enable";
            this.chk_is_nb_building_enable.Text = "Bâtiments";
            // 
            // chk_is_nb_equipement_enable
            // 
            this.chk_is_nb_equipement_enable.AutoSize = true;
            this.chk_is_nb_equipement_enable.Location = new System.Drawing.Point(222, 126);
            this.chk_is_nb_equipement_enable.Name = "chk_is_nb_equipement_enable";
            this.chk_is_nb_equipement_enable.TabIndex = 11;
            this.chk_is_nb_equipement_enable.Tag = "is_nb_equipement_enable";
            this.chk_is_nb_equipement_enable.Text = "Équipements";
            // 
            // chk_is_finance_enable
            // 
            this.chk_is_finance_enable.AutoSize = true;
            this.chk_is_finance_enable.Location = new System.Drawing.Point(222, 152);
            this.chk_is_finance_enable.Name = "chk_is_finance_enable";
            this.chk_is_finance_enable.TabIndex = 12;
            this.chk_is_finance_enable.Tag = "is_finance_enable";
            this.chk_is_finance_enable.Text = "Finances";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(246, 234);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Enregistrer";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(342, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Fermer";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 272);
            this.Controls.Add(this.grpModules);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Options_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Options_FormClosing);
            this.grpModules.ResumeLayout(false);
            this.grpModules.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpModules;
        private System.Windows.Forms.CheckBox chk_is_i_student_enable;
        private System.Windows.Forms.CheckBox chk_is_i_teacher_enable;
        private System.Windows.Forms.CheckBox chk_is_i_staff_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_student_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_students_double_shift_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_class_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_teacher_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_staff_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_textbook_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_rooms_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_building_enable;
        private System.Windows.Forms.CheckBox chk_is_nb_equipement_enable;
        private System.Windows.Forms.CheckBox chk_is_finance_enable;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
