/*
 * Hosts a read-only text box docked at the bottom of the window that shows a StringBuilder's
 * contents; UpdateText can be called from any thread because it re-invokes itself on the UI thread
 * before replacing the text.
 */
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.CoreModules
{
    public partial class ConsolePanel : DockContent
    {

        public ConsolePanel()
        {
           
            
            InitializeComponent();
        }

     

        delegate void D_UpdateText(StringBuilder aStringBuilder);

        public void UpdateText(StringBuilder aStringBuilder)
        {

            if (tbConsole.InvokeRequired)
            {
                D_UpdateText del = new D_UpdateText(UpdateText);
                this.Invoke(del,aStringBuilder);

            }
            else
            {
                tbConsole.Text = aStringBuilder.ToString();
                // Putting the caret after the last character lets ScrollToCaret bring the newest
                // text into view.
                tbConsole.Select(tbConsole.Text.Length, 0);
                tbConsole.ScrollToCaret();


            }

           

        }

        
    }
}
