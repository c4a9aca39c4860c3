namespace EmisUser.EducationModule
{
    partial class EducationProgramPicker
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EducationProgramPicker));
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel_EducationSystem = new System.Windows.Forms.Panel();
            this.panel_LevelCycle = new System.Windows.Forms.Panel();
            this.panel_Level = new System.Windows.Forms.Panel();
            this.panel_programOrientation = new System.Windows.Forms.Panel();
            this.panel_filedStudy = new System.Windows.Forms.Panel();
            this.olvEducationProgram = new BrightIdeasSoftware.ObjectListView();
            this.olvProgram = new BrightIdeasSoftware.OLVColumn();
            this.olvCycle = new BrightIdeasSoftware.OLVColumn();
            this.olvLevelCycle = new BrightIdeasSoftware.OLVColumn();
            this.olvProgramOrientation = new BrightIdeasSoftware.OLVColumn();
            this.olvFieldStudy = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnStatus = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripEducation = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripEducSystemToLevel = new System.Windows.Forms.ToolStripButton();
            this.toolStripLevel = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripLevelToCycle = new System.Windows.Forms.ToolStripButton();
            this.toolStripCycle = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripCycleToOrientation = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgramOrientation = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripOrientationToField = new System.Windows.Forms.ToolStripButton();
            this.toolStripFieldStudy = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSubmit = new System.Windows.Forms.ToolStripButton();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvEducationProgram)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Controls.Add(this.panel_EducationSystem);
            this.panelMain.Controls.Add(this.panel_LevelCycle);
            this.panelMain.Controls.Add(this.panel_Level);
            this.panelMain.Controls.Add(this.panel_programOrientation);
            this.panelMain.Controls.Add(this.panel_filedStudy);
            this.panelMain.Controls.Add(this.olvEducationProgram);
            this.panelMain.Controls.Add(this.toolStrip1);
            this.panelMain.Name = "panelMain";
            // 
            // panel_EducationSystem
            // 
            resources.ApplyResources(this.panel_EducationSystem, "panel_EducationSystem");
            this.panel_EducationSystem.Name = "panel_EducationSystem";
            // 
            // panel_LevelCycle
            // 
            resources.ApplyResources(this.panel_LevelCycle, "panel_LevelCycle");
            this.panel_LevelCycle.Name = "panel_LevelCycle";
            // 
            // panel_Level
            // 
            resources.ApplyResources(this.panel_Level, "panel_Level");
            this.panel_Level.Name = "panel_Level";
            // 
            // panel_programOrientation
            // 
            resources.ApplyResources(this.panel_programOrientation, "panel_programOrientation");
            this.panel_programOrientation.Name = "panel_programOrientation";
            // 
            // panel_filedStudy
            // 
            resources.ApplyResources(this.panel_filedStudy, "panel_filedStudy");
            this.panel_filedStudy.Name = "panel_filedStudy";
            // 
            // olvEducationProgram
            // 
            resources.ApplyResources(this.olvEducationProgram, "olvEducationProgram");
            this.olvEducationProgram.AllColumns.Add(this.olvProgram);
            this.olvEducationProgram.AllColumns.Add(this.olvCycle);
            this.olvEducationProgram.AllColumns.Add(this.olvLevelCycle);
            this.olvEducationProgram.AllColumns.Add(this.olvProgramOrientation);
            this.olvEducationProgram.AllColumns.Add(this.olvFieldStudy);
            this.olvEducationProgram.AllColumns.Add(this.olvColumnStatus);
            this.olvEducationProgram.AllowColumnReorder = true;
            this.olvEducationProgram.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvProgram,
            this.olvCycle,
            this.olvLevelCycle,
            this.olvProgramOrientation,
            this.olvFieldStudy,
            this.olvColumnStatus});
            this.olvEducationProgram.EmptyListMsg = null;
            this.olvEducationProgram.FullRowSelect = true;
            this.olvEducationProgram.GroupWithItemCountFormat = null;
            this.olvEducationProgram.GroupWithItemCountSingularFormat = null;
            this.olvEducationProgram.HideSelection = false;
            this.olvEducationProgram.Name = "olvEducationProgram";
            this.olvEducationProgram.OverlayText.Text = null;
            this.olvEducationProgram.ShowGroups = false;
            this.olvEducationProgram.UseCompatibleStateImageBehavior = false;
            this.olvEducationProgram.View = System.Windows.Forms.View.Details;
            // 
            // olvProgram
            // 
            this.olvProgram.AspectName = "name";
            this.olvProgram.GroupWithItemCountFormat = null;
            this.olvProgram.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvProgram, "olvProgram");
            this.olvProgram.ToolTipText = null;
            // 
            // olvCycle
            // 
            this.olvCycle.AspectName = "es_level_cycle.es_level.name";
            this.olvCycle.GroupWithItemCountFormat = null;
            this.olvCycle.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvCycle, "olvCycle");
            this.olvCycle.ToolTipText = null;
            // 
            // olvLevelCycle
            // 
            this.olvLevelCycle.AspectName = "es_level_cycle.name";
            this.olvLevelCycle.GroupWithItemCountFormat = null;
            this.olvLevelCycle.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvLevelCycle, "olvLevelCycle");
            this.olvLevelCycle.ToolTipText = null;
            // 
            // olvProgramOrientation
            // 
            this.olvProgramOrientation.AspectName = "es_prog_orientation.name";
            this.olvProgramOrientation.GroupWithItemCountFormat = null;
            this.olvProgramOrientation.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvProgramOrientation, "olvProgramOrientation");
            this.olvProgramOrientation.ToolTipText = null;
            // 
            // olvFieldStudy
            // 
            this.olvFieldStudy.AspectName = "es_field_study.name";
            this.olvFieldStudy.GroupWithItemCountFormat = null;
            this.olvFieldStudy.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvFieldStudy, "olvFieldStudy");
            this.olvFieldStudy.ToolTipText = null;
            // 
            // olvColumnStatus
            // 
            this.olvColumnStatus.GroupWithItemCountFormat = null;
            this.olvColumnStatus.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumnStatus, "olvColumnStatus");
            this.olvColumnStatus.ToolTipText = null;
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEducation,
            this.toolStripEducSystemToLevel,
            this.toolStripLevel,
            this.toolStripLevelToCycle,
            this.toolStripCycle,
            this.toolStripCycleToOrientation,
            this.toolStripProgramOrientation,
            this.toolStripOrientationToField,
            this.toolStripFieldStudy,
            this.toolStripSeparator1,
            this.toolStripSelect,
            this.toolStripSubmit});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripEducation
            // 
            this.toolStripEducation.AutoToolTip = false;
            resources.ApplyResources(this.toolStripEducation, "toolStripEducation");
            this.toolStripEducation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripEducation.Name = "toolStripEducation";
            this.toolStripEducation.ButtonClick += new System.EventHandler(this.toolStripEducation_ButtonClick);
            // 
            // toolStripEducSystemToLevel
            // 
            this.toolStripEducSystemToLevel.AutoToolTip = false;
            resources.ApplyResources(this.toolStripEducSystemToLevel, "toolStripEducSystemToLevel");
            this.toolStripEducSystemToLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripEducSystemToLevel.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripEducSystemToLevel.Name = "toolStripEducSystemToLevel";
            this.toolStripEducSystemToLevel.Click += new System.EventHandler(this.toolStripEducSystemToLevel_Click);
            // 
            // toolStripLevel
            // 
            this.toolStripLevel.AutoToolTip = false;
            resources.ApplyResources(this.toolStripLevel, "toolStripLevel");
            this.toolStripLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLevel.Name = "toolStripLevel";
            this.toolStripLevel.ButtonClick += new System.EventHandler(this.toolStripLevel_ButtonClick);
            // 
            // toolStripLevelToCycle
            // 
            this.toolStripLevelToCycle.AutoToolTip = false;
            resources.ApplyResources(this.toolStripLevelToCycle, "toolStripLevelToCycle");
            this.toolStripLevelToCycle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLevelToCycle.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripLevelToCycle.Name = "toolStripLevelToCycle";
            this.toolStripLevelToCycle.Click += new System.EventHandler(this.toolStripLevelToCycle_Click);
            // 
            // toolStripCycle
            // 
            this.toolStripCycle.AutoToolTip = false;
            resources.ApplyResources(this.toolStripCycle, "toolStripCycle");
            this.toolStripCycle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCycle.Name = "toolStripCycle";
            this.toolStripCycle.ButtonClick += new System.EventHandler(this.toolStripCycle_ButtonClick);
            // 
            // toolStripCycleToOrientation
            // 
            this.toolStripCycleToOrientation.AutoToolTip = false;
            resources.ApplyResources(this.toolStripCycleToOrientation, "toolStripCycleToOrientation");
            this.toolStripCycleToOrientation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCycleToOrientation.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripCycleToOrientation.Name = "toolStripCycleToOrientation";
            this.toolStripCycleToOrientation.Click += new System.EventHandler(this.toolStripCycleToOrientation_Click);
            // 
            // toolStripProgramOrientation
            // 
            this.toolStripProgramOrientation.AutoToolTip = false;
            resources.ApplyResources(this.toolStripProgramOrientation, "toolStripProgramOrientation");
            this.toolStripProgramOrientation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripProgramOrientation.Name = "toolStripProgramOrientation";
            this.toolStripProgramOrientation.ButtonClick += new System.EventHandler(this.toolStripProgramOrientation_ButtonClick);
            // 
            // toolStripOrientationToField
            // 
            this.toolStripOrientationToField.AutoToolTip = false;
            resources.ApplyResources(this.toolStripOrientationToField, "toolStripOrientationToField");
            this.toolStripOrientationToField.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripOrientationToField.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripOrientationToField.Name = "toolStripOrientationToField";
            this.toolStripOrientationToField.Click += new System.EventHandler(this.toolStripOrientationToField_Click);
            // 
            // toolStripFieldStudy
            // 
            this.toolStripFieldStudy.AutoToolTip = false;
            resources.ApplyResources(this.toolStripFieldStudy, "toolStripFieldStudy");
            this.toolStripFieldStudy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripFieldStudy.Name = "toolStripFieldStudy";
            this.toolStripFieldStudy.ButtonClick += new System.EventHandler(this.toolStripFieldStudy_ButtonClick);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSelect
            // 
            this.toolStripSelect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripSelect, "toolStripSelect");
            this.toolStripSelect.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            this.toolStripSelect.Name = "toolStripSelect";
            this.toolStripSelect.Click += new System.EventHandler(this.toolStripSelect_Click);
            // 
            // toolStripSubmit
            // 
            resources.ApplyResources(this.toolStripSubmit, "toolStripSubmit");
            this.toolStripSubmit.Image = global::EmisUser.Properties.Resources.okay;
            this.toolStripSubmit.Name = "toolStripSubmit";
            this.toolStripSubmit.Click += new System.EventHandler(this.toolStripSubmit_Click);
            // 
            // EducationProgramPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelMain);
            this.Name = "EducationProgramPicker";
            this.Load += new System.EventHandler(this.EducationProgramPicker_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvEducationProgram)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private BrightIdeasSoftware.ObjectListView olvEducationProgram;
        private BrightIdeasSoftware.OLVColumn olvProgram;
        private BrightIdeasSoftware.OLVColumn olvFieldStudy;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel_EducationSystem;
        private System.Windows.Forms.Panel panel_Level;
        private System.Windows.Forms.Panel panel_LevelCycle;
        private System.Windows.Forms.Panel panel_programOrientation;
        private System.Windows.Forms.Panel panel_filedStudy;
        private BrightIdeasSoftware.OLVColumn olvCycle;
        private BrightIdeasSoftware.OLVColumn olvLevelCycle;
        private BrightIdeasSoftware.OLVColumn olvProgramOrientation;
        private System.Windows.Forms.ToolStripSplitButton toolStripFieldStudy;
        private System.Windows.Forms.ToolStripSplitButton toolStripEducation;
        private System.Windows.Forms.ToolStripSplitButton toolStripLevel;
        private System.Windows.Forms.ToolStripSplitButton toolStripCycle;
        private System.Windows.Forms.ToolStripSplitButton toolStripProgramOrientation;
        private System.Windows.Forms.ToolStripButton toolStripEducSystemToLevel;
        private System.Windows.Forms.ToolStripButton toolStripLevelToCycle;
        private System.Windows.Forms.ToolStripButton toolStripCycleToOrientation;
        private System.Windows.Forms.ToolStripButton toolStripOrientationToField;
        private System.Windows.Forms.ToolStripButton toolStripSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private BrightIdeasSoftware.OLVColumn olvColumnStatus;
        private System.Windows.Forms.ToolStripButton toolStripSubmit;
    }
}
