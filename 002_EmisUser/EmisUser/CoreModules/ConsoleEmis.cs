using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// The program's console: keeps the statements (messages, SQL, errors) and shows all of them in the
    /// console panel and the last one in the status label. AddStatement may be called from any thread:
    /// the display is updated on the thread that created the console (the UI thread).
    /// </summary>
    public class ConsoleEmis
    {
        /// <summary>Panel that shows every statement.</summary>
        public ConsolePanel cp;
        /// <summary>Status label that shows the last statement.</summary>
        public ToolStripStatusLabel tssl;

        private readonly object _lock = new object();
        private readonly List<KeyValuePair<DateTime, string>> _statements = new List<KeyValuePair<DateTime, string>>();
        private readonly Thread _uiThread;
        private readonly SynchronizationContext _uiContext;

        public ConsoleEmis()
        {
            _uiThread = Thread.CurrentThread;
            _uiContext = SynchronizationContext.Current as WindowsFormsSynchronizationContext;
        }

        /// <summary>
        /// Keeps a statement and shows it.
        /// </summary>
        public void AddStatement(string aStatement)
        {
            lock (_lock)
                _statements.Add(new KeyValuePair<DateTime, string>(DateTime.Now, aStatement ?? string.Empty));

            if (Thread.CurrentThread == _uiThread)
                Display();
            else if (_uiContext != null)
                _uiContext.Post(delegate { Display(); }, null);
            else if (cp != null && cp.IsHandleCreated)
            {
                try
                {
                    cp.BeginInvoke(new MethodInvoker(Display));
                }
                catch (InvalidOperationException)
                {
                    // the panel's window is gone: the statement is kept all the same
                }
            }
        }

        /// <summary>
        /// Every statement kept, one a line, with its time.
        /// </summary>
        public StringBuilder GetAllStatements()
        {
            StringBuilder sb = new StringBuilder();
            lock (_lock)
            {
                foreach (KeyValuePair<DateTime, string> s in _statements)
                    sb.Append(s.Key.ToString("HH:mm:ss")).Append("  ").Append(s.Value).Append(Environment.NewLine);
            }
            return sb;
        }

        /// <summary>
        /// The last statement kept (empty when there is none).
        /// </summary>
        public string GetLastStatement()
        {
            lock (_lock)
                return _statements.Count == 0 ? string.Empty : _statements[_statements.Count - 1].Value;
        }

        private void Display()
        {
            try
            {
                if (cp != null && !cp.IsDisposed)
                    cp.UpdateText(GetAllStatements());
                if (tssl != null && !tssl.IsDisposed)
                    tssl.Text = GetLastStatement();
            }
            catch (ObjectDisposedException)
            {
                // the main window is closing
            }
        }
    }
}
