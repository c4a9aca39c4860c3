namespace EmisUser.DataEntry.AggregatedData
{
    partial class Finance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Finance));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslYear = new System.Windows.Forms.ToolStripLabel();
            this.olvOperations = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnSource = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCategory = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAmount = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDescription = new BrightIdeasSoftware.OLVColumn();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.lblSource = new System.Windows.Forms.Label();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tbAmount = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvOperations)).BeginInit();
            this.pnlOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tslYear});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::EmisUser.Properties.Resources.money__plus;
            resources.ApplyResources(this.tsbNew, "tsbNew");
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::EmisUser.Properties.Resources.saveHS;
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::EmisUser.Properties.Resources.money__minus;
            resources.ApplyResources(this.tsbDelete, "tsbDelete");
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tslYear
            // 
            resources.ApplyResources(this.tslYear, "tslYear");
            this.tslYear.Name = "tslYear";
            // 
            // olvOperations
            // 
            this.olvOperations.AllColumns.Add(this.olvColumnSource);
            this.olvOperations.AllColumns.Add(this.olvColumnCategory);
            this.olvOperations.AllColumns.Add(this.olvColumnAmount);
            this.olvOperations.AllColumns.Add(this.olvColumnDescription);
            this.olvOperations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnSource,
            this.olvColumnCategory,
            this.olvColumnAmount,
            this.olvColumnDescription});
            resources.ApplyResources(this.olvOperations, "olvOperations");
            this.olvOperations.FullRowSelect = true;
            this.olvOperations.HideSelection = false;
            this.olvOperations.MultiSelect = false;
            this.olvOperations.Name = "olvOperations";
            this.olvOperations.ShowGroups = false;
            this.olvOperations.UseCompatibleStateImageBehavior = false;
            this.olvOperations.View = System.Windows.Forms.View.Details;
            this.olvOperations.SelectedIndexChanged += new System.EventHandler(this.olvOperations_SelectedIndexChanged);
            // 
            // olvColumnSource
            // 
            this.olvColumnSource.AspectName = "f_source.name";
            resources.ApplyResources(this.olvColumnSource, "olvColumnSource");
            // 
            // olvColumnCategory
            // 
            this.olvColumnCategory.AspectName = "f_category.name";
            resources.ApplyResources(this.olvColumnCategory, "olvColumnCategory");
            // 
            // olvColumnAmount
            // 
            this.olvColumnAmount.AspectName = "amount";
            this.olvColumnAmount.AspectToStringFormat = "{0:N2}";
            this.olvColumnAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            resources.ApplyResources(this.olvColumnAmount, "olvColumnAmount");
            // 
            // olvColumnDescription
            // 
            this.olvColumnDescription.AspectName = "description";
            this.olvColumnDescription.FillsFreeSpace = true;
            resources.ApplyResources(this.olvColumnDescription, "olvColumnDescription");
            // 
            // pnlOperation
            // 
            this.pnlOperation.Controls.Add(this.lblSource);
            this.pnlOperation.Controls.Add(this.cboSource);
            this.pnlOperation.Controls.Add(this.lblCategory);
            this.pnlOperation.Controls.Add(this.cboCategory);
            this.pnlOperation.Controls.Add(this.lblAmount);
            this.pnlOperation.Controls.Add(this.tbAmount);
            this.pnlOperation.Controls.Add(this.lblDescription);
            this.pnlOperation.Controls.Add(this.tbDescription);
            resources.ApplyResources(this.pnlOperation, "pnlOperation");
            this.pnlOperation.Name = "pnlOperation";
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboSource, "cboSource");
            this.cboSource.Name = "cboSource";
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboCategory, "cboCategory");
            this.cboCategory.Name = "cboCategory";
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            // 
            // tbAmount
            // 
            resources.ApplyResources(this.tbAmount, "tbAmount");
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // tbDescription
            // 
            resources.ApplyResources(this.tbDescription, "tbDescription");
            this.tbDescription.Name = "tbDescription";
            // 
            // Finance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvOperations);
            this.Controls.Add(this.pnlOperation);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Finance";
            this.Load += new System.EventHandler(this.Finance_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvOperations)).EndInit();
            this.pnlOperation.ResumeLayout(false);
            this.pnlOperation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslYear;
        private BrightIdeasSoftware.ObjectListView olvOperations;
        private BrightIdeasSoftware.OLVColumn olvColumnSource;
        private BrightIdeasSoftware.OLVColumn olvColumnCategory;
        private BrightIdeasSoftware.OLVColumn olvColumnAmount;
        private BrightIdeasSoftware.OLVColumn olvColumnDescription;
        private System.Windows.Forms.Panel pnlOperation;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cboSource;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox tbAmount;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
