namespace EmisUser.DataAggregation
{
    partial class Spreadsheet
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spreadsheet));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbtnAddColumn = new System.Windows.Forms.ToolStripSplitButton();
            this.aggregatedDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddFinanceColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddColumnStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddStudentsDoubleShiftColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddColumnTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddStaffColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddBuildingColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddTextbookColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddRoomColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddEquipmentColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddClassesColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddSeatsColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddCalcColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.individuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddIStudentColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.individualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nonTeachingStaffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAddISchoolColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.demographicDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.formuleDeCalculToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnRemoveColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnRefreshAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnOpenResultsFromXML = new System.Windows.Forms.ToolStripButton();
            this.tbtnSaveResultsToXML = new System.Windows.Forms.ToolStripButton();
            this.tbtnSaveResultsToXLS = new System.Windows.Forms.ToolStripButton();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tsb_exportSHP = new System.Windows.Forms.ToolStripButton();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.sfdSaveResultTableToXML = new System.Windows.Forms.SaveFileDialog();
            this.ofdOpenResultTableFromXML = new System.Windows.Forms.OpenFileDialog();
            this.sfdSaveResultTableToXLS = new System.Windows.Forms.SaveFileDialog();
            this.progressBar12 = new System.Windows.Forms.ProgressBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fermerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fermerLesAutresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnAddColumn,
            this.tbtnRemoveColumn,
            this.toolStripSeparator,
            this.tbtnRefreshAll,
            this.toolStripSeparator2,
            this.tbtnOpenResultsFromXML,
            this.tbtnSaveResultsToXML,
            this.tbtnSaveResultsToXLS,
            this.progressBar1,
            this.tsb_exportSHP});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tbtnAddColumn
            // 
            this.tbtnAddColumn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aggregatedDataToolStripMenuItem,
            this.toolStripSeparator3,
            this.individuToolStripMenuItem,
            this.toolStripSeparator4,
            this.demographicDataToolStripMenuItem,
            this.toolStripSeparator6,
            this.formuleDeCalculToolStripMenuItem});
            resources.ApplyResources(this.tbtnAddColumn, "tbtnAddColumn");
            this.tbtnAddColumn.Image = global::EmisUser.Properties.Resources.table_insert_column;
            this.tbtnAddColumn.Name = "tbtnAddColumn";
            // 
            // aggregatedDataToolStripMenuItem
            // 
            this.aggregatedDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnAddFinanceColumn,
            this.tbtnAddColumnStudent,
            this.tbtnAddStudentsDoubleShiftColumn,
            this.tbtnAddColumnTeacher,
            this.tbtnAddStaffColumn,
            this.tbtnAddBuildingColumn,
            this.tbtnAddTextbookColumn,
            this.tbtnAddRoomColumn,
            this.tbtnAddEquipmentColumn,
            this.tbtnAddClassesColumn,
            this.tbtnAddSeatsColumn,
            this.tbtnAddCalcColumn});
            this.aggregatedDataToolStripMenuItem.Image = global::EmisUser.Properties.Resources.iconsum;
            resources.ApplyResources(this.aggregatedDataToolStripMenuItem, "aggregatedDataToolStripMenuItem");
            this.aggregatedDataToolStripMenuItem.Name = "aggregatedDataToolStripMenuItem";
            // 
            // tbtnAddFinanceColumn
            // 
            this.tbtnAddFinanceColumn.Name = "tbtnAddFinanceColumn";
            resources.ApplyResources(this.tbtnAddFinanceColumn, "tbtnAddFinanceColumn");
            this.tbtnAddFinanceColumn.Click += new System.EventHandler(this.tbtnAddFinanceColumn_Click);
            // 
            // tbtnAddColumnStudent
            // 
            this.tbtnAddColumnStudent.Name = "tbtnAddColumnStudent";
            resources.ApplyResources(this.tbtnAddColumnStudent, "tbtnAddColumnStudent");
            this.tbtnAddColumnStudent.Click += new System.EventHandler(this.tbtnAddColumnStudent_Click);
            // 
            // tbtnAddStudentsDoubleShiftColumn
            // 
            this.tbtnAddStudentsDoubleShiftColumn.Name = "tbtnAddStudentsDoubleShiftColumn";
            resources.ApplyResources(this.tbtnAddStudentsDoubleShiftColumn, "tbtnAddStudentsDoubleShiftColumn");
            this.tbtnAddStudentsDoubleShiftColumn.Click += new System.EventHandler(this.tbtnAddStudentsDoubleShiftColumn_Click);
            // 
            // tbtnAddColumnTeacher
            // 
            this.tbtnAddColumnTeacher.Name = "tbtnAddColumnTeacher";
            resources.ApplyResources(this.tbtnAddColumnTeacher, "tbtnAddColumnTeacher");
            this.tbtnAddColumnTeacher.Click += new System.EventHandler(this.tbtnAddColumnTeacher_Click);
            // 
            // tbtnAddStaffColumn
            // 
            this.tbtnAddStaffColumn.Name = "tbtnAddStaffColumn";
            resources.ApplyResources(this.tbtnAddStaffColumn, "tbtnAddStaffColumn");
            this.tbtnAddStaffColumn.Click += new System.EventHandler(this.tbtnAddStaffColumn_Click);
            // 
            // tbtnAddBuildingColumn
            // 
            this.tbtnAddBuildingColumn.Name = "tbtnAddBuildingColumn";
            resources.ApplyResources(this.tbtnAddBuildingColumn, "tbtnAddBuildingColumn");
            this.tbtnAddBuildingColumn.Click += new System.EventHandler(this.tbtnAddBuildingColumn_Click);
            // 
            // tbtnAddTextbookColumn
            // 
            this.tbtnAddTextbookColumn.Name = "tbtnAddTextbookColumn";
            resources.ApplyResources(this.tbtnAddTextbookColumn, "tbtnAddTextbookColumn");
            this.tbtnAddTextbookColumn.Click += new System.EventHandler(this.tbtnAddTextbookColumn_Click);
            // 
            // tbtnAddRoomColumn
            // 
            this.tbtnAddRoomColumn.Name = "tbtnAddRoomColumn";
            resources.ApplyResources(this.tbtnAddRoomColumn, "tbtnAddRoomColumn");
            this.tbtnAddRoomColumn.Click += new System.EventHandler(this.tbtnAddRoomColumn_Click);
            // 
            // tbtnAddEquipmentColumn
            // 
            this.tbtnAddEquipmentColumn.Name = "tbtnAddEquipmentColumn";
            resources.ApplyResources(this.tbtnAddEquipmentColumn, "tbtnAddEquipmentColumn");
            this.tbtnAddEquipmentColumn.Click += new System.EventHandler(this.tbtnAddEquipmentColumn_Click);
            // 
            // tbtnAddClassesColumn
            // 
            this.tbtnAddClassesColumn.Name = "tbtnAddClassesColumn";
            resources.ApplyResources(this.tbtnAddClassesColumn, "tbtnAddClassesColumn");
            this.tbtnAddClassesColumn.Click += new System.EventHandler(this.tbtnAddClassesColumn_Click);
            // 
            // tbtnAddSeatsColumn
            // 
            this.tbtnAddSeatsColumn.Name = "tbtnAddSeatsColumn";
            resources.ApplyResources(this.tbtnAddSeatsColumn, "tbtnAddSeatsColumn");
            this.tbtnAddSeatsColumn.Click += new System.EventHandler(this.tbtnAddSeatsColumn_Click);
            // 
            // tbtnAddCalcColumn
            // 
            this.tbtnAddCalcColumn.Name = "tbtnAddCalcColumn";
            resources.ApplyResources(this.tbtnAddCalcColumn, "tbtnAddCalcColumn");
            this.tbtnAddCalcColumn.Click += new System.EventHandler(this.tbtnAddCalcColumn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // individuToolStripMenuItem
            // 
            this.individuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnAddIStudentColumn,
            this.individualToolStripMenuItem,
            this.nonTeachingStaffToolStripMenuItem,
            this.tbtnAddISchoolColumn});
            this.individuToolStripMenuItem.Image = global::EmisUser.Properties.Resources.user_silhouette;
            this.individuToolStripMenuItem.Name = "individuToolStripMenuItem";
            resources.ApplyResources(this.individuToolStripMenuItem, "individuToolStripMenuItem");
            // 
            // tbtnAddIStudentColumn
            // 
            this.tbtnAddIStudentColumn.Name = "tbtnAddIStudentColumn";
            resources.ApplyResources(this.tbtnAddIStudentColumn, "tbtnAddIStudentColumn");
            this.tbtnAddIStudentColumn.Click += new System.EventHandler(this.tbtnAddIStudentColumn_Click);
            // 
            // individualToolStripMenuItem
            // 
            this.individualToolStripMenuItem.Name = "individualToolStripMenuItem";
            resources.ApplyResources(this.individualToolStripMenuItem, "individualToolStripMenuItem");
            this.individualToolStripMenuItem.Click += new System.EventHandler(this.individualToolStripMenuItem_Click);
            // 
            // nonTeachingStaffToolStripMenuItem
            // 
            this.nonTeachingStaffToolStripMenuItem.Name = "nonTeachingStaffToolStripMenuItem";
            resources.ApplyResources(this.nonTeachingStaffToolStripMenuItem, "nonTeachingStaffToolStripMenuItem");
            this.nonTeachingStaffToolStripMenuItem.Click += new System.EventHandler(this.nonTeachingStaffToolStripMenuItem_Click);
            // 
            // tbtnAddISchoolColumn
            // 
            this.tbtnAddISchoolColumn.Name = "tbtnAddISchoolColumn";
            resources.ApplyResources(this.tbtnAddISchoolColumn, "tbtnAddISchoolColumn");
            this.tbtnAddISchoolColumn.Click += new System.EventHandler(this.tbtnAddISchoolColumn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // demographicDataToolStripMenuItem
            // 
            this.demographicDataToolStripMenuItem.Image = global::EmisUser.Properties.Resources.globe_place;
            this.demographicDataToolStripMenuItem.Name = "demographicDataToolStripMenuItem";
            resources.ApplyResources(this.demographicDataToolStripMenuItem, "demographicDataToolStripMenuItem");
            this.demographicDataToolStripMenuItem.Click += new System.EventHandler(this.demographicDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // formuleDeCalculToolStripMenuItem
            // 
            this.formuleDeCalculToolStripMenuItem.Image = global::EmisUser.Properties.Resources.calculator_gray;
            this.formuleDeCalculToolStripMenuItem.Name = "formuleDeCalculToolStripMenuItem";
            resources.ApplyResources(this.formuleDeCalculToolStripMenuItem, "formuleDeCalculToolStripMenuItem");
            this.formuleDeCalculToolStripMenuItem.Click += new System.EventHandler(this.tbtnAddCalcColumn_Click);
            // 
            // tbtnRemoveColumn
            // 
            this.tbtnRemoveColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnRemoveColumn.Image = global::EmisUser.Properties.Resources.DeleteHS;
            resources.ApplyResources(this.tbtnRemoveColumn, "tbtnRemoveColumn");
            this.tbtnRemoveColumn.Name = "tbtnRemoveColumn";
            this.tbtnRemoveColumn.Click += new System.EventHandler(this.tbtnRemoveColumn_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // tbtnRefreshAll
            // 
            this.tbtnRefreshAll.CheckOnClick = true;
            this.tbtnRefreshAll.Image = global::EmisUser.Properties.Resources.RefreshDocViewHS;
            resources.ApplyResources(this.tbtnRefreshAll, "tbtnRefreshAll");
            this.tbtnRefreshAll.Name = "tbtnRefreshAll";
            this.tbtnRefreshAll.Click += new System.EventHandler(this.tbtnRefreshAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tbtnOpenResultsFromXML
            // 
            this.tbtnOpenResultsFromXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnOpenResultsFromXML.Image = global::EmisUser.Properties.Resources.folder_open_document;
            resources.ApplyResources(this.tbtnOpenResultsFromXML, "tbtnOpenResultsFromXML");
            this.tbtnOpenResultsFromXML.Name = "tbtnOpenResultsFromXML";
            this.tbtnOpenResultsFromXML.Click += new System.EventHandler(this.tbtnOpenResultsFromXML_Click);
            // 
            // tbtnSaveResultsToXML
            // 
            this.tbtnSaveResultsToXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbtnSaveResultsToXML, "tbtnSaveResultsToXML");
            this.tbtnSaveResultsToXML.Name = "tbtnSaveResultsToXML";
            this.tbtnSaveResultsToXML.Click += new System.EventHandler(this.tbtnSaveResultsToXML_Click);
            // 
            // tbtnSaveResultsToXLS
            // 
            this.tbtnSaveResultsToXLS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnSaveResultsToXLS.Image = global::EmisUser.Properties.Resources.document_excel;
            resources.ApplyResources(this.tbtnSaveResultsToXLS, "tbtnSaveResultsToXLS");
            this.tbtnSaveResultsToXLS.Name = "tbtnSaveResultsToXLS";
            this.tbtnSaveResultsToXLS.Click += new System.EventHandler(this.tbtnSaveResultsToXLS_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar1.Name = "progressBar1";
            resources.ApplyResources(this.progressBar1, "progressBar1");
            // 
            // tsb_exportSHP
            // 
            this.tsb_exportSHP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_exportSHP.Image = global::EmisUser.Properties.Resources.globe__pencil;
            this.tsb_exportSHP.Name = "tsb_exportSHP";
            resources.ApplyResources(this.tsb_exportSHP, "tsb_exportSHP");
            this.tsb_exportSHP.Click += new System.EventHandler(this.tsb_exportSHP_Click);
            // 
            // dgvResults
            // 
            this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvResults, "dgvResults");
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dgvResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResults_CellClick);
            this.dgvResults.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // sfdSaveResultTableToXML
            // 
            this.sfdSaveResultTableToXML.DefaultExt = "*.xml";
            resources.ApplyResources(this.sfdSaveResultTableToXML, "sfdSaveResultTableToXML");
            // 
            // ofdOpenResultTableFromXML
            // 
            this.ofdOpenResultTableFromXML.DefaultExt = "*.xml";
            this.ofdOpenResultTableFromXML.FileName = "openFileDialog1";
            resources.ApplyResources(this.ofdOpenResultTableFromXML, "ofdOpenResultTableFromXML");
            // 
            // sfdSaveResultTableToXLS
            // 
            this.sfdSaveResultTableToXLS.DefaultExt = "*.xls";
            resources.ApplyResources(this.sfdSaveResultTableToXLS, "sfdSaveResultTableToXLS");
            // 
            // progressBar12
            // 
            resources.ApplyResources(this.progressBar12, "progressBar12");
            this.progressBar12.Name = "progressBar12";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fermerToolStripMenuItem,
            this.fermerLesAutresToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // fermerToolStripMenuItem
            // 
            this.fermerToolStripMenuItem.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.fermerToolStripMenuItem.Name = "fermerToolStripMenuItem";
            resources.ApplyResources(this.fermerToolStripMenuItem, "fermerToolStripMenuItem");
            this.fermerToolStripMenuItem.Click += new System.EventHandler(this.fermerToolStripMenuItem_Click);
            // 
            // fermerLesAutresToolStripMenuItem
            // 
            this.fermerLesAutresToolStripMenuItem.Name = "fermerLesAutresToolStripMenuItem";
            resources.ApplyResources(this.fermerLesAutresToolStripMenuItem, "fermerLesAutresToolStripMenuItem");
            this.fermerLesAutresToolStripMenuItem.Click += new System.EventHandler(this.fermerLesAutresToolStripMenuItem_Click);
            // 
            // Spreadsheet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.progressBar12);
            this.Name = "Spreadsheet";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.Load += new System.EventHandler(this.Spreadsheet_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Spreadsheet_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbtnRemoveColumn;
        public System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.ToolStripSplitButton tbtnAddColumn;
        private System.Windows.Forms.ToolStripButton tbtnRefreshAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnOpenResultsFromXML;
        private System.Windows.Forms.ToolStripButton tbtnSaveResultsToXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog sfdSaveResultTableToXML;
        private System.Windows.Forms.OpenFileDialog ofdOpenResultTableFromXML;
        private System.Windows.Forms.ToolStripButton tbtnSaveResultsToXLS;
        private System.Windows.Forms.SaveFileDialog sfdSaveResultTableToXLS;
        private System.Windows.Forms.ToolStripMenuItem aggregatedDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem individuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddIStudentColumn;
        private System.Windows.Forms.ToolStripMenuItem individualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonTeachingStaffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddFinanceColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddCalcColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddColumnStudent;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddColumnTeacher;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddStaffColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddStudentsDoubleShiftColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddBuildingColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddTextbookColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddRoomColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddEquipmentColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddClassesColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddSeatsColumn;
        private System.Windows.Forms.ToolStripMenuItem tbtnAddISchoolColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem demographicDataToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBar12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem formuleDeCalculToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fermerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fermerLesAutresToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsb_exportSHP;
    }
}
