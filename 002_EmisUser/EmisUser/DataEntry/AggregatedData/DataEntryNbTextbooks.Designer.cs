namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbTextbooks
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
            // flpSelectors
            // 
            this.flpSelectors.Controls.Add(this.lblGrade);
            this.flpSelectors.Controls.Add(this.cboGrade);
            // 
            // DataEntryNbTextbooks
            // 
            this.Name = "DataEntryNbTextbooks";
            this.Text = "Manuels scolaires";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGrade;
        private System.Windows.Forms.ComboBox cboGrade;
    }
}
