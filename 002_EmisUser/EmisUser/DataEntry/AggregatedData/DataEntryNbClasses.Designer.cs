namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbClasses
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataEntryNbClasses));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllButThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboSchoolYear = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProgrammeName = new System.Windows.Forms.Label();
            this.label_year_not_available = new System.Windows.Forms.Label();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSaveClasses = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.closeAllButThisToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmiClose
            // 
            this.tsmiClose.AccessibleDescription = null;
            this.tsmiClose.AccessibleName = null;
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.BackgroundImage = null;
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.ShortcutKeyDisplayString = null;
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // closeAllButThisToolStripMenuItem
            // 
            this.closeAllButThisToolStripMenuItem.AccessibleDescription = null;
            this.closeAllButThisToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.closeAllButThisToolStripMenuItem, "closeAllButThisToolStripMenuItem");
            this.closeAllButThisToolStripMenuItem.BackgroundImage = null;
            this.closeAllButThisToolStripMenuItem.Name = "closeAllButThisToolStripMenuItem";
            this.closeAllButThisToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.closeAllButThisToolStripMenuItem.Click += new System.EventHandler(this.closeAllButThisToolStripMenuItem_Click);
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.dataGridView1);
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Controls.Add(this.toolStrip1);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AccessibleDescription = null;
            this.dataGridView1.AccessibleName = null;
            this.dataGridView1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dataGridView1.AllowUserToOrderColumns = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Font = null;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.cboSchoolYear);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboSchoolYear
            // 
            this.cboSchoolYear.AccessibleDescription = null;
            this.cboSchoolYear.AccessibleName = null;
            resources.ApplyResources(this.cboSchoolYear, "cboSchoolYear");
            this.cboSchoolYear.BackgroundImage = null;
            this.cboSchoolYear.Font = null;
            this.cboSchoolYear.FormattingEnabled = true;
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cboSchoolYear_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblProgrammeName);
            this.panel1.Controls.Add(this.label_year_not_available);
            this.panel1.Controls.Add(this.lblSchoolName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblProgrammeName
            // 
            this.lblProgrammeName.AccessibleDescription = null;
            this.lblProgrammeName.AccessibleName = null;
            resources.ApplyResources(this.lblProgrammeName, "lblProgrammeName");
            this.lblProgrammeName.Font = null;
            this.lblProgrammeName.Name = "lblProgrammeName";
            // 
            // label_year_not_available
            // 
            this.label_year_not_available.AccessibleDescription = null;
            this.label_year_not_available.AccessibleName = null;
            resources.ApplyResources(this.label_year_not_available, "label_year_not_available");
            this.label_year_not_available.Font = null;
            this.label_year_not_available.Name = "label_year_not_available";
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AccessibleDescription = null;
            this.lblSchoolName.AccessibleName = null;
            resources.ApplyResources(this.lblSchoolName, "lblSchoolName");
            this.lblSchoolName.Font = null;
            this.lblSchoolName.Name = "lblSchoolName";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSaveClasses,
            this.tsbPrint,
            this.toolStripSeparator,
            this.tsbExport});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbSaveClasses
            // 
            this.tsbSaveClasses.AccessibleDescription = null;
            this.tsbSaveClasses.AccessibleName = null;
            resources.ApplyResources(this.tsbSaveClasses, "tsbSaveClasses");
            this.tsbSaveClasses.BackgroundImage = null;
            this.tsbSaveClasses.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveClasses.Name = "tsbSaveClasses";
            this.tsbSaveClasses.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.AccessibleDescription = null;
            this.tsbPrint.AccessibleName = null;
            resources.ApplyResources(this.tsbPrint, "tsbPrint");
            this.tsbPrint.BackgroundImage = null;
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.AccessibleDescription = null;
            this.toolStripSeparator.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // tsbExport
            // 
            this.tsbExport.AccessibleDescription = null;
            this.tsbExport.AccessibleName = null;
            resources.ApplyResources(this.tsbExport, "tsbExport");
            this.tsbExport.BackgroundImage = null;
            this.tsbExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExport.Image = global::EmisUser.Properties.Resources.report_excel;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // DataEntryNbClasses
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel6);
            this.Name = "DataEntryNbClasses";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.ToolTipText = null;
            this.Load += new System.EventHandler(this.DataEntryNbClasses_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.Label lblProgrammeName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSaveClasses;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboSchoolYear;
        private System.Windows.Forms.Label label_year_not_available;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem closeAllButThisToolStripMenuItem;
        private System.Data.DataSet _dataSet = new System.Data.DataSet();
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private bool _exist;
        private GardaDexDatabaseFramework.school_branch_educ_prog _selectedSchoolBrancheEd_Prog;
        private GardaDexDatabaseFramework.nb_class _existedNumberClass;
        private GardaDexDatabaseFramework.nb_class_multigrade _existedNumberClassMulti;
        private GardaDexDatabaseFramework.y_school_year _selectedSchoolYear;
        private bool _formLoad = true;
        private GardaDexDatabaseFramework.y_school_year _previousSelectedSchoolYear;
        private bool _saved = true;
        private System.Windows.Forms.DialogResult _dr;
    }
}
