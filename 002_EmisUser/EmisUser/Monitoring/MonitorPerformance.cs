using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EmisUser.Monitoring
{
    /// <summary>
    /// Trace of the program's work: each beginMethod/endMethod pair writes the calling method's start and end
    /// with the time spent between them, and message writes a free text under the method being traced.
    /// Lines go to System.Diagnostics.Trace (listeners from the exe's config decide where they are kept).
    /// Safe to use from several threads: each thread has its own stack of open methods.
    /// </summary>
    public class MonitorPerformance
    {
        private static readonly object _lock = new object();
        private static MonitorPerformance _instance;

        [ThreadStatic]
        private static Stack<OpenMethod> _openMethods;

        private class OpenMethod
        {
            public string Name;
            public Stopwatch Watch;
        }

        private MonitorPerformance()
        {
        }

        /// <summary>
        /// The one monitor of the program.
        /// </summary>
        public static MonitorPerformance getInstance()
        {
            lock (_lock)
            {
                if (_instance == null)
                    _instance = new MonitorPerformance();
                return _instance;
            }
        }

        private static Stack<OpenMethod> OpenMethods
        {
            get
            {
                if (_openMethods == null)
                    _openMethods = new Stack<OpenMethod>();
                return _openMethods;
            }
        }

        /// <summary>
        /// Marks the start of the calling method.
        /// </summary>
        public void beginMethod()
        {
            string name = CallerName();
            Write(string.Format("{0}> {1}", Indent(), name));
            OpenMethods.Push(new OpenMethod { Name = name, Watch = Stopwatch.StartNew() });
        }

        /// <summary>
        /// Marks the end of the calling method and writes the time spent since its beginMethod.
        /// Methods opened after it and never closed are closed with it.
        /// </summary>
        public void endMethod()
        {
            string name = CallerName();
            Stack<OpenMethod> open = OpenMethods;
            bool found = false;
            foreach (OpenMethod om in open)
            {
                if (om.Name == name)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                Write(string.Format("{0}< {1} (end without begin)", Indent(), name));
                return;
            }
            OpenMethod closed;
            do
            {
                closed = open.Pop();
                closed.Watch.Stop();
                Write(string.Format("{0}< {1} ({2} ms)", Indent(), closed.Name, closed.Watch.ElapsedMilliseconds));
            }
            while (closed.Name != name);
        }

        /// <summary>
        /// Writes a message under the method being traced.
        /// </summary>
        public void message(string aMessage)
        {
            Write(string.Format("{0}  {1}: {2}", Indent(), CallerName(), aMessage));
        }

        /// <summary>
        /// Tells the user that the function he asked for is not implemented.
        /// </summary>
        public static void AlerteNonImplemente()
        {
            string caller = CallerName();
            getInstance().message("not implemented: " + caller);
            MessageBox.Show("Cette fonction n'est pas encore disponible.", "EMIS",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string Indent()
        {
            return new string(' ', 2 * OpenMethods.Count);
        }

        /// <summary>
        /// Name (Type.Method) of the method that called the public member of this class.
        /// </summary>
        private static string CallerName()
        {
            StackTrace st = new StackTrace(false);
            for (int i = 0; i < st.FrameCount; i++)
            {
                MethodBase mb = st.GetFrame(i).GetMethod();
                if (mb == null || mb.DeclaringType == typeof(MonitorPerformance))
                    continue;
                return (mb.DeclaringType != null ? mb.DeclaringType.Name + "." : "") + mb.Name;
            }
            return "?";
        }

        private static void Write(string line)
        {
            Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now,
                Thread.CurrentThread.ManagedThreadId, line), "EMIS");
        }
    }
}
