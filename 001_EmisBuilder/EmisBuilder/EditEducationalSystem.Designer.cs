namespace EmisBuilder
{
    partial class EditEducationalSystem
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditEducationalSystem
            // 
            this.Name = "EditEducationalSystem";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
