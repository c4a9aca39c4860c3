namespace EmisUser.CoreModules
{
    partial class ExportModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportModule));
            this.cboExportMode = new System.Windows.Forms.ComboBox();
            this.lblExportMode = new System.Windows.Forms.Label();
            this.cbOneSchoolPerFile = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblNbSchools = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cboExportMode
            // 
            this.cboExportMode.AccessibleDescription = null;
            this.cboExportMode.AccessibleName = null;
            resources.ApplyResources(this.cboExportMode, "cboExportMode");
            this.cboExportMode.BackgroundImage = null;
            this.cboExportMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExportMode.Font = null;
            this.cboExportMode.FormattingEnabled = true;
            this.cboExportMode.Items.AddRange(new object[] {
            resources.GetString("cboExportMode.Items"),
            resources.GetString("cboExportMode.Items1"),
            resources.GetString("cboExportMode.Items2"),
            resources.GetString("cboExportMode.Items3"),
            resources.GetString("cboExportMode.Items4")});
            this.cboExportMode.Name = "cboExportMode";
            this.cboExportMode.SelectedIndexChanged += new System.EventHandler(this.cboExportMode_SelectedIndexChanged);
            // 
            // lblExportMode
            // 
            this.lblExportMode.AccessibleDescription = null;
            this.lblExportMode.AccessibleName = null;
            resources.ApplyResources(this.lblExportMode, "lblExportMode");
            this.lblExportMode.Font = null;
            this.lblExportMode.Name = "lblExportMode";
            // 
            // cbOneSchoolPerFile
            // 
            this.cbOneSchoolPerFile.AccessibleDescription = null;
            this.cbOneSchoolPerFile.AccessibleName = null;
            resources.ApplyResources(this.cbOneSchoolPerFile, "cbOneSchoolPerFile");
            this.cbOneSchoolPerFile.BackgroundImage = null;
            this.cbOneSchoolPerFile.Font = null;
            this.cbOneSchoolPerFile.Name = "cbOneSchoolPerFile";
            this.cbOneSchoolPerFile.UseVisualStyleBackColor = true;
            this.cbOneSchoolPerFile.CheckedChanged += new System.EventHandler(this.cbOneSchoolPerFile_CheckedChanged);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // lblNbSchools
            // 
            this.lblNbSchools.AccessibleDescription = null;
            this.lblNbSchools.AccessibleName = null;
            resources.ApplyResources(this.lblNbSchools, "lblNbSchools");
            this.lblNbSchools.Font = null;
            this.lblNbSchools.Name = "lblNbSchools";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            // ExportModule
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.cbOneSchoolPerFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblNbSchools);
            this.Controls.Add(this.lblExportMode);
            this.Controls.Add(this.cboExportMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ExportModule";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ExportModule_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cboExportMode;
        private System.Windows.Forms.Label lblExportMode;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbOneSchoolPerFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblNbSchools;
    }
}
