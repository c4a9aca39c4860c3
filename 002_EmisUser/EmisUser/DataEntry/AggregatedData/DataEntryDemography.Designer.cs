namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryDemography
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCivilYear = new System.Windows.Forms.Label();
            this.cboCivilYear = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblCivilYear
            // 
            this.lblCivilYear.AutoSize = true;
            this.lblCivilYear.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblCivilYear.Name = "lblCivilYear";
            this.lblCivilYear.Text = "Année civile :";
            // 
            // cboCivilYear
            // 
            this.cboCivilYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCivilYear.Name = "cboCivilYear";
            this.cboCivilYear.Size = new System.Drawing.Size(80, 21);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Margin = new System.Windows.Forms.Padding(12, 7, 3, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "Unité géographique :";
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(200, 21);
            // 
            // flpSelectors
            // 
            this.flpSelectors.Controls.Add(this.lblCivilYear);
            this.flpSelectors.Controls.Add(this.cboCivilYear);
            this.flpSelectors.Controls.Add(this.lblUnit);
            this.flpSelectors.Controls.Add(this.cboUnit);
            // 
            // DataEntryDemography
            // 
            this.Name = "DataEntryDemography";
            this.Text = "Données de population";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCivilYear;
        private System.Windows.Forms.ComboBox cboCivilYear;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cboUnit;
    }
}
