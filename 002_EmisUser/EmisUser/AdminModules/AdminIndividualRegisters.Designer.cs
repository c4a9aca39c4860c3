namespace EmisUser.AdminModules
{
    partial class AdminIndividualRegisters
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminIndividualRegisters));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cbox_select = new System.Windows.Forms.ToolStripComboBox();
            this.tsb_display = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_new = new System.Windows.Forms.ToolStripButton();
            this.tsb_delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_DeleteOrphans = new System.Windows.Forms.ToolStripButton();
            this.tsb_search_criteria = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_count = new System.Windows.Forms.Label();
            this.olvIndividuals = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.fermerLesAutresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvIndividuals)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbox_select,
            this.tsb_display,
            this.toolStripSeparator1,
            this.tsb_new,
            this.tsb_delete,
            this.toolStripSeparator2,
            this.tsb_DeleteOrphans,
            this.tsb_search_criteria,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripButton2});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // cbox_select
            // 
            this.cbox_select.Items.AddRange(new object[] {
            resources.GetString("cbox_select.Items"),
            resources.GetString("cbox_select.Items1"),
            resources.GetString("cbox_select.Items2")});
            this.cbox_select.Name = "cbox_select";
            resources.ApplyResources(this.cbox_select, "cbox_select");
            this.cbox_select.SelectedIndexChanged += new System.EventHandler(this.cbox_selected_index_changed);
            this.cbox_select.Click += new System.EventHandler(this.cbox_select_Click);
            // 
            // tsb_display
            // 
            this.tsb_display.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_display.Image = global::EmisUser.Properties.Resources.eye;
            resources.ApplyResources(this.tsb_display, "tsb_display");
            this.tsb_display.Name = "tsb_display";
            this.tsb_display.Click += new System.EventHandler(this.tsb_display_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsb_new
            // 
            this.tsb_new.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_new.Image = global::EmisUser.Properties.Resources.plus;
            resources.ApplyResources(this.tsb_new, "tsb_new");
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.Click += new System.EventHandler(this.tsb_new_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_delete.Image = global::EmisUser.Properties.Resources.minus;
            resources.ApplyResources(this.tsb_delete, "tsb_delete");
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.Click += new System.EventHandler(this.tsb_delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsb_DeleteOrphans
            // 
            this.tsb_DeleteOrphans.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsb_DeleteOrphans, "tsb_DeleteOrphans");
            this.tsb_DeleteOrphans.Image = global::EmisUser.Properties.Resources.user_silhouette_question;
            this.tsb_DeleteOrphans.Name = "tsb_DeleteOrphans";
            this.tsb_DeleteOrphans.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsb_search_criteria
            // 
            this.tsb_search_criteria.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_search_criteria.Name = "tsb_search_criteria";
            resources.ApplyResources(this.tsb_search_criteria, "tsb_search_criteria");
            this.tsb_search_criteria.Click += new System.EventHandler(this.tsb_search_criteria_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_count);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lbl_count
            // 
            resources.ApplyResources(this.lbl_count, "lbl_count");
            this.lbl_count.Name = "lbl_count";
            // 
            // olvIndividuals
            // 
            this.olvIndividuals.AllColumns.Add(this.olvColumn1);
            this.olvIndividuals.AllColumns.Add(this.olvColumn2);
            this.olvIndividuals.AllColumns.Add(this.olvColumn3);
            this.olvIndividuals.AllColumns.Add(this.olvColumn4);
            this.olvIndividuals.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4});
            resources.ApplyResources(this.olvIndividuals, "olvIndividuals");
            this.olvIndividuals.FullRowSelect = true;
            this.olvIndividuals.HasCollapsibleGroups = false;
            this.olvIndividuals.Name = "olvIndividuals";
            this.olvIndividuals.ShowGroups = false;
            this.olvIndividuals.ShowImagesOnSubItems = true;
            this.olvIndividuals.UseCompatibleStateImageBehavior = false;
            this.olvIndividuals.View = System.Windows.Forms.View.Details;
            this.olvIndividuals.VirtualMode = true;
            this.olvIndividuals.SelectedIndexChanged += new System.EventHandler(this.olvIndividuals_SelectedIndexChanged);
            this.olvIndividuals.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvIndividuals_MouseDoubleClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "national_id";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "first_name";
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "last_name";
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "gender.name";
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.fermerLesAutresToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // tsmiClose
            // 
            this.tsmiClose.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // fermerLesAutresToolStripMenuItem
            // 
            this.fermerLesAutresToolStripMenuItem.Name = "fermerLesAutresToolStripMenuItem";
            resources.ApplyResources(this.fermerLesAutresToolStripMenuItem, "fermerLesAutresToolStripMenuItem");
            this.fermerLesAutresToolStripMenuItem.Click += new System.EventHandler(this.fermerLesAutresToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // AdminIndividualRegisters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvIndividuals);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AdminIndividualRegisters";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvIndividuals)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripComboBox cbox_select;
        private System.Windows.Forms.ToolStripButton tsb_display;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_new;
        private System.Windows.Forms.ToolStripButton tsb_delete;
        private System.Windows.Forms.Label lbl_count;
        private BrightIdeasSoftware.FastObjectListView olvIndividuals;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem fermerLesAutresToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsb_DeleteOrphans;
        private System.Windows.Forms.ToolStripButton tsb_search_criteria;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
