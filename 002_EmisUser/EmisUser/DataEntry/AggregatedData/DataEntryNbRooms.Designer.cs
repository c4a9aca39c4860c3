namespace EmisUser.DataEntry.AggregatedData
{
    partial class DataEntryNbRooms
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRoom = new System.Windows.Forms.Label();
            this.cboRoom = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.Margin = new System.Windows.Forms.Padding(12, 7, 3, 0);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Text = "Catégorie :";
            // 
            // cboRoom
            // 
            this.cboRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoom.Name = "cboRoom";
            this.cboRoom.Size = new System.Drawing.Size(160, 21);
            // 
            // flpSelectors
            // 
            this.flpSelectors.Controls.Add(this.lblRoom);
            this.flpSelectors.Controls.Add(this.cboRoom);
            // 
            // DataEntryNbRooms
            // 
            this.Name = "DataEntryNbRooms";
            this.Text = "Pièces";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.ComboBox cboRoom;
    }
}
