namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbTeachers
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DataEntryNbTeachers
            // 
            this.Name = "DataEntryNbTeachers";
            this.Text = "Effectifs des enseignants";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
