using System;
using System.Reflection;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// À propos : nom, version et copyright du programme
    /// </summary>
    public partial class About : Form
    {
        /// <summary>
        /// Set when the form closes; nothing in this class clears it.
        /// </summary>
        public static bool BoolClosingAbout;

        public About()
        {
            InitializeComponent();
            Assembly assembly = typeof(About).Assembly;
            lblProduct.Text = "GardaDex Builder " + assembly.GetName().Version;
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }

        private void About_FormClosing(object sender, FormClosingEventArgs e)
        {
            BoolClosingAbout = true;
        }
    }
}
