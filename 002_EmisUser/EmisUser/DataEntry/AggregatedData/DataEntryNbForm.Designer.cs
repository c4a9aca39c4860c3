namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllButThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.lblProgrammeName = new System.Windows.Forms.Label();
            this.label_year_not_available = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.flpSelectors = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSchoolYear = new System.Windows.Forms.Label();
            this.cboSchoolYear = new System.Windows.Forms.ComboBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.flpSelectors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.closeAllButThisToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmiClose
            // 
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Text = "Fermer";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // closeAllButThisToolStripMenuItem
            // 
            this.closeAllButThisToolStripMenuItem.Name = "closeAllButThisToolStripMenuItem";
            this.closeAllButThisToolStripMenuItem.Text = "Fermer les autres";
            this.closeAllButThisToolStripMenuItem.Click += new System.EventHandler(this.closeAllButThisToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbPrint,
            this.toolStripSeparator1,
            this.tsbExport});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::EmisUser.Properties.Resources.saveHS;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Enregistrer";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::EmisUser.Properties.Resources.PrintHS;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Text = "Imprimer";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbExport
            // 
            this.tsbExport.Image = global::EmisUser.Properties.Resources.report_excel;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Text = "Exporter vers Excel";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblSchoolName);
            this.pnlHeader.Controls.Add(this.lblProgrammeName);
            this.pnlHeader.Controls.Add(this.label_year_not_available);
            this.pnlHeader.Controls.Add(this.lblError);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(760, 64);
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoSize = true;
            this.lblSchoolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblSchoolName.Location = new System.Drawing.Point(8, 6);
            this.lblSchoolName.Name = "lblSchoolName";
            // 
            // lblProgrammeName
            // 
            this.lblProgrammeName.AutoSize = true;
            this.lblProgrammeName.Location = new System.Drawing.Point(8, 25);
            this.lblProgrammeName.Name = "lblProgrammeName";
            // 
            // label_year_not_available
            // 
            this.label_year_not_available.AutoSize = true;
            this.label_year_not_available.ForeColor = System.Drawing.Color.Red;
            this.label_year_not_available.Location = new System.Drawing.Point(420, 6);
            this.label_year_not_available.Name = "label_year_not_available";
            this.label_year_not_available.Text = "Désolé l\'année n\'est pas disponible";
            this.label_year_not_available.Visible = false;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(8, 44);
            this.lblError.Name = "lblError";
            this.lblError.Visible = false;
            // 
            // flpSelectors
            // 
            this.flpSelectors.AutoSize = true;
            this.flpSelectors.Controls.Add(this.lblSchoolYear);
            this.flpSelectors.Controls.Add(this.cboSchoolYear);
            this.flpSelectors.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSelectors.Name = "flpSelectors";
            // 
            // lblSchoolYear
            // 
            this.lblSchoolYear.AutoSize = true;
            this.lblSchoolYear.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblSchoolYear.Name = "lblSchoolYear";
            this.lblSchoolYear.Text = "Année scolaire :";
            // 
            // cboSchoolYear
            // 
            this.cboSchoolYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.Size = new System.Drawing.Size(140, 21);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            // 
            // DataEntryNbForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.flpSelectors);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DataEntryNbForm";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.Load += new System.EventHandler(this.DataEntryNbForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.flpSelectors.ResumeLayout(false);
            this.flpSelectors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem closeAllButThisToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.Panel pnlHeader;
        protected System.Windows.Forms.Label lblSchoolName;
        protected System.Windows.Forms.Label lblProgrammeName;
        private System.Windows.Forms.Label label_year_not_available;
        private System.Windows.Forms.Label lblError;
        protected System.Windows.Forms.FlowLayoutPanel flpSelectors;
        private System.Windows.Forms.Label lblSchoolYear;
        private System.Windows.Forms.ComboBox cboSchoolYear;
        public System.Windows.Forms.DataGridView dgv;
    }
}
