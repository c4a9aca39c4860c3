namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbStudents
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGrade = new System.Windows.Forms.Label();
            this.cboGrade = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.pnlDoubleShift = new System.Windows.Forms.Panel();
            this.dgvDoubleShift = new System.Windows.Forms.DataGridView();
            this.lblDoubleShift = new System.Windows.Forms.Label();
            this.pnlDoubleShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoubleShift)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.Margin = new System.Windows.Forms.Padding(12, 7, 3, 0);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Text = "Classe :";
            // 
            // cboGrade
            // 
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(120, 21);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Margin = new System.Windows.Forms.Padding(12, 7, 3, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Text = "Catégorie :";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(160, 21);
            // 
            // flpSelectors
            // 
            this.flpSelectors.Controls.Add(this.lblGrade);
            this.flpSelectors.Controls.Add(this.cboGrade);
            this.flpSelectors.Controls.Add(this.lblCategory);
            this.flpSelectors.Controls.Add(this.cboCategory);
            // 
            // pnlDoubleShift
            // 
            this.pnlDoubleShift.Controls.Add(this.dgvDoubleShift);
            this.pnlDoubleShift.Controls.Add(this.lblDoubleShift);
            this.pnlDoubleShift.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDoubleShift.Name = "pnlDoubleShift";
            this.pnlDoubleShift.Size = new System.Drawing.Size(760, 80);
            // 
            // dgvDoubleShift
            // 
            this.dgvDoubleShift.AllowUserToAddRows = false;
            this.dgvDoubleShift.AllowUserToDeleteRows = false;
            this.dgvDoubleShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoubleShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDoubleShift.Name = "dgvDoubleShift";
            this.dgvDoubleShift.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgvDoubleShift.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            // 
            // lblDoubleShift
            // 
            this.lblDoubleShift.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDoubleShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDoubleShift.Name = "lblDoubleShift";
            this.lblDoubleShift.Size = new System.Drawing.Size(760, 18);
            this.lblDoubleShift.Text = "Double vacation";
            // 
            // DataEntryNbStudents
            // 
            this.Controls.Add(this.pnlDoubleShift);
            this.Name = "DataEntryNbStudents";
            this.Text = "Nombre d\'élèves";
            this.pnlDoubleShift.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoubleShift)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGrade;
        private System.Windows.Forms.ComboBox cboGrade;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Panel pnlDoubleShift;
        private System.Windows.Forms.DataGridView dgvDoubleShift;
        private System.Windows.Forms.Label lblDoubleShift;
    }
}
