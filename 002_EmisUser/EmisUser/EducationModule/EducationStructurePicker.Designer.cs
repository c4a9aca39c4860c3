namespace EmisUser.EducationModule
{
    partial class EducationStructurePicker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EducationStructurePicker));
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel_EducationSystem = new System.Windows.Forms.Panel();
            this.panel_LevelCycle = new System.Windows.Forms.Panel();
            this.panel_Level = new System.Windows.Forms.Panel();
            this.panel_programOrientation = new System.Windows.Forms.Panel();
            this.panel_filedStudy = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripEducation = new System.Windows.Forms.ToolStripLabel();
            this.toolStripEducSystemToLevel = new System.Windows.Forms.ToolStripButton();
            this.toolStripLevel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLevelToCycle = new System.Windows.Forms.ToolStripButton();
            this.toolStripCycle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripCycleToOrientation = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgramOrientation = new System.Windows.Forms.ToolStripLabel();
            this.toolStripOrientationToField = new System.Windows.Forms.ToolStripButton();
            this.toolStripFieldStudy = new System.Windows.Forms.ToolStripLabel();
            this.toolStripFieldToSubject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSubject = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripRank = new System.Windows.Forms.ToolStripButton();
            this.RankSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSubmit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSelect = new System.Windows.Forms.ToolStripButton();
            this.panelMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panel_EducationSystem);
            this.panelMain.Controls.Add(this.panel_LevelCycle);
            this.panelMain.Controls.Add(this.panel_Level);
            this.panelMain.Controls.Add(this.panel_programOrientation);
            this.panelMain.Controls.Add(this.panel_filedStudy);
            this.panelMain.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // panel_EducationSystem
            // 
            this.panel_EducationSystem.BackColor = System.Drawing.SystemColors.Control;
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
            // toolStrip1
            // 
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
            this.toolStripFieldToSubject,
            this.toolStripSubject,
            this.toolStripSeparator2,
            this.toolStripRank,
            this.RankSeparator,
            this.toolStripSubmit,
            this.toolStripSelect});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripEducation
            // 
            this.toolStripEducation.Name = "toolStripEducation";
            resources.ApplyResources(this.toolStripEducation, "toolStripEducation");
            // 
            // toolStripEducSystemToLevel
            // 
            this.toolStripEducSystemToLevel.AutoToolTip = false;
            this.toolStripEducSystemToLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripEducSystemToLevel, "toolStripEducSystemToLevel");
            this.toolStripEducSystemToLevel.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripEducSystemToLevel.Name = "toolStripEducSystemToLevel";
            this.toolStripEducSystemToLevel.Click += new System.EventHandler(this.toolStripEducSystemToLevel_Click);
            // 
            // toolStripLevel
            // 
            resources.ApplyResources(this.toolStripLevel, "toolStripLevel");
            this.toolStripLevel.Name = "toolStripLevel";
            // 
            // toolStripLevelToCycle
            // 
            this.toolStripLevelToCycle.AutoToolTip = false;
            this.toolStripLevelToCycle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripLevelToCycle, "toolStripLevelToCycle");
            this.toolStripLevelToCycle.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripLevelToCycle.Name = "toolStripLevelToCycle";
            this.toolStripLevelToCycle.Click += new System.EventHandler(this.toolStripLevelToCycle_Click);
            // 
            // toolStripCycle
            // 
            resources.ApplyResources(this.toolStripCycle, "toolStripCycle");
            this.toolStripCycle.Name = "toolStripCycle";
            // 
            // toolStripCycleToOrientation
            // 
            this.toolStripCycleToOrientation.AutoToolTip = false;
            this.toolStripCycleToOrientation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripCycleToOrientation, "toolStripCycleToOrientation");
            this.toolStripCycleToOrientation.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripCycleToOrientation.Name = "toolStripCycleToOrientation";
            this.toolStripCycleToOrientation.Click += new System.EventHandler(this.toolStripCycleToOrientation_Click);
            // 
            // toolStripProgramOrientation
            // 
            resources.ApplyResources(this.toolStripProgramOrientation, "toolStripProgramOrientation");
            this.toolStripProgramOrientation.Name = "toolStripProgramOrientation";
            // 
            // toolStripOrientationToField
            // 
            this.toolStripOrientationToField.AutoToolTip = false;
            this.toolStripOrientationToField.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripOrientationToField, "toolStripOrientationToField");
            this.toolStripOrientationToField.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripOrientationToField.Name = "toolStripOrientationToField";
            this.toolStripOrientationToField.Click += new System.EventHandler(this.toolStripOrientationToField_Click);
            // 
            // toolStripFieldStudy
            // 
            resources.ApplyResources(this.toolStripFieldStudy, "toolStripFieldStudy");
            this.toolStripFieldStudy.Name = "toolStripFieldStudy";
            // 
            // toolStripFieldToSubject
            // 
            this.toolStripFieldToSubject.AutoToolTip = false;
            this.toolStripFieldToSubject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripFieldToSubject, "toolStripFieldToSubject");
            this.toolStripFieldToSubject.Image = global::EmisUser.Properties.Resources.FormRunHS;
            this.toolStripFieldToSubject.Name = "toolStripFieldToSubject";
            // 
            // toolStripSubject
            // 
            resources.ApplyResources(this.toolStripSubject, "toolStripSubject");
            this.toolStripSubject.Name = "toolStripSubject";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripRank
            // 
            this.toolStripRank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripRank, "toolStripRank");
            this.toolStripRank.Name = "toolStripRank";
            this.toolStripRank.Click += new System.EventHandler(this.toolStripRank_Click);
            // 
            // RankSeparator
            // 
            this.RankSeparator.Name = "RankSeparator";
            resources.ApplyResources(this.RankSeparator, "RankSeparator");
            // 
            // toolStripSubmit
            // 
            this.toolStripSubmit.Image = global::EmisUser.Properties.Resources.okay;
            resources.ApplyResources(this.toolStripSubmit, "toolStripSubmit");
            this.toolStripSubmit.Name = "toolStripSubmit";
            this.toolStripSubmit.Click += new System.EventHandler(this.toolStripSubmit_Click);
            // 
            // toolStripSelect
            // 
            this.toolStripSelect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSelect.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            resources.ApplyResources(this.toolStripSelect, "toolStripSelect");
            this.toolStripSelect.Name = "toolStripSelect";
            this.toolStripSelect.Click += new System.EventHandler(this.toolStripSelect_Click);
            // 
            // EducationStructurePicker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.IsMdiContainer = true;
            this.Name = "EducationStructurePicker";
            this.Load += new System.EventHandler(this.EducationStructurePicker_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel_EducationSystem;
        private System.Windows.Forms.Panel panel_Level;
        private System.Windows.Forms.Panel panel_LevelCycle;
        private System.Windows.Forms.Panel panel_programOrientation;
        private System.Windows.Forms.Panel panel_filedStudy;
        private System.Windows.Forms.ToolStripButton toolStripEducSystemToLevel;
        private System.Windows.Forms.ToolStripButton toolStripLevelToCycle;
        private System.Windows.Forms.ToolStripButton toolStripCycleToOrientation;
        private System.Windows.Forms.ToolStripButton toolStripOrientationToField;
        private System.Windows.Forms.ToolStripButton toolStripSelect;
        private System.Windows.Forms.ToolStripSeparator RankSeparator;
        private System.Windows.Forms.ToolStripButton toolStripSubmit;
        private System.Windows.Forms.ToolStripLabel toolStripEducation;
        private System.Windows.Forms.ToolStripLabel toolStripLevel;
        private System.Windows.Forms.ToolStripLabel toolStripCycle;
        private System.Windows.Forms.ToolStripLabel toolStripProgramOrientation;
        private System.Windows.Forms.ToolStripLabel toolStripFieldStudy;
        private System.Windows.Forms.ToolStripButton toolStripFieldToSubject;
        private System.Windows.Forms.ToolStripLabel toolStripSubject;
        private System.Windows.Forms.ToolStripButton toolStripRank;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
