/*
 * Enables visual styles and sets the text rendering default, both needed before any window exists,
 * then runs MainForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
