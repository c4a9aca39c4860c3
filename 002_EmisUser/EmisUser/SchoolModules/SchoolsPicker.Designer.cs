namespace EmisUser.SchoolModules
{
    partial class SchoolsPicker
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolsPicker));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFilterUnit = new System.Windows.Forms.ToolStripButton();
            this.tslUnit = new System.Windows.Forms.ToolStripLabel();
            this.tsbAllUnits = new System.Windows.Forms.ToolStripButton();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.olvSchools = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnIdNational = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnName = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnSector = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnStatus = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDirector = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAddress = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnPhone = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip1.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchools)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.tsbExport,
            this.toolStripSeparator1,
            this.tsbFilterUnit,
            this.tslUnit,
            this.tsbAllUnits});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbOpen
            // 
            this.tsbOpen.Image = global::EmisUser.Properties.Resources.folder_open_document;
            resources.ApplyResources(this.tsbOpen, "tsbOpen");
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = global::EmisUser.Properties.Resources.usb_flash_drive__arrow;
            resources.ApplyResources(this.tsbExport, "tsbExport");
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbFilterUnit
            // 
            this.tsbFilterUnit.Image = global::EmisUser.Properties.Resources.globe_model;
            resources.ApplyResources(this.tsbFilterUnit, "tsbFilterUnit");
            this.tsbFilterUnit.Name = "tsbFilterUnit";
            this.tsbFilterUnit.Click += new System.EventHandler(this.tsbFilterUnit_Click);
            // 
            // tslUnit
            // 
            resources.ApplyResources(this.tslUnit, "tslUnit");
            this.tslUnit.Name = "tslUnit";
            // 
            // tsbAllUnits
            // 
            this.tsbAllUnits.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbAllUnits, "tsbAllUnits");
            this.tsbAllUnits.Name = "tsbAllUnits";
            this.tsbAllUnits.Click += new System.EventHandler(this.tsbAllUnits_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.lblName);
            this.pnlSearch.Controls.Add(this.tbName);
            this.pnlSearch.Controls.Add(this.btnSearch);
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            this.pnlSearch.Name = "pnlSearch";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            this.tbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // olvSchools
            // 
            this.olvSchools.AllColumns.Add(this.olvColumnIdNational);
            this.olvSchools.AllColumns.Add(this.olvColumnName);
            this.olvSchools.AllColumns.Add(this.olvColumnSector);
            this.olvSchools.AllColumns.Add(this.olvColumnStatus);
            this.olvSchools.AllColumns.Add(this.olvColumnDirector);
            this.olvSchools.AllColumns.Add(this.olvColumnAddress);
            this.olvSchools.AllColumns.Add(this.olvColumnPhone);
            this.olvSchools.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnIdNational,
            this.olvColumnName,
            this.olvColumnSector,
            this.olvColumnStatus,
            this.olvColumnDirector,
            this.olvColumnAddress,
            this.olvColumnPhone});
            resources.ApplyResources(this.olvSchools, "olvSchools");
            this.olvSchools.FullRowSelect = true;
            this.olvSchools.HideSelection = false;
            this.olvSchools.Name = "olvSchools";
            this.olvSchools.ShowGroups = false;
            this.olvSchools.UseCompatibleStateImageBehavior = false;
            this.olvSchools.View = System.Windows.Forms.View.Details;
            this.olvSchools.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvSchools_MouseDoubleClick);
            // 
            // olvColumnIdNational
            // 
            this.olvColumnIdNational.AspectName = "id_national";
            resources.ApplyResources(this.olvColumnIdNational, "olvColumnIdNational");
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = "name";
            resources.ApplyResources(this.olvColumnName, "olvColumnName");
            // 
            // olvColumnSector
            // 
            this.olvColumnSector.AspectName = "school_sector.Name";
            resources.ApplyResources(this.olvColumnSector, "olvColumnSector");
            // 
            // olvColumnStatus
            // 
            resources.ApplyResources(this.olvColumnStatus, "olvColumnStatus");
            // 
            // olvColumnDirector
            // 
            this.olvColumnDirector.AspectName = "director_name";
            resources.ApplyResources(this.olvColumnDirector, "olvColumnDirector");
            // 
            // olvColumnAddress
            // 
            this.olvColumnAddress.AspectName = "address";
            this.olvColumnAddress.FillsFreeSpace = true;
            resources.ApplyResources(this.olvColumnAddress, "olvColumnAddress");
            // 
            // olvColumnPhone
            // 
            this.olvColumnPhone.AspectName = "tel";
            resources.ApplyResources(this.olvColumnPhone, "olvColumnPhone");
            // 
            // SchoolsPicker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvSchools);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SchoolsPicker";
            this.Load += new System.EventHandler(this.SchoolsPicker_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchools)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbFilterUnit;
        private System.Windows.Forms.ToolStripLabel tslUnit;
        private System.Windows.Forms.ToolStripButton tsbAllUnits;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnSearch;
        private BrightIdeasSoftware.ObjectListView olvSchools;
        private BrightIdeasSoftware.OLVColumn olvColumnIdNational;
        private BrightIdeasSoftware.OLVColumn olvColumnName;
        private BrightIdeasSoftware.OLVColumn olvColumnSector;
        private BrightIdeasSoftware.OLVColumn olvColumnStatus;
        private BrightIdeasSoftware.OLVColumn olvColumnDirector;
        private BrightIdeasSoftware.OLVColumn olvColumnAddress;
        private BrightIdeasSoftware.OLVColumn olvColumnPhone;
    }
}
