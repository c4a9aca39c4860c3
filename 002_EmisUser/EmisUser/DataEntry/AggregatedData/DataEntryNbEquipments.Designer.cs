namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbEquipments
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
            // DataEntryNbEquipments
            // 
            this.Name = "DataEntryNbEquipments";
            this.Text = "Matériel";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
