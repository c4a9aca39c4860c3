using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EMIS.Tests.Builder
{
    /// <summary>
    /// Answers the program's modal windows (Login, message boxes) in the order a user meets them, from a timer that
    /// ticks inside their modal loops. A window that no step expects is closed after a while and reported.
    /// </summary>
    sealed class Gui : IDisposable
    {
        /// <summary>
        /// Steps are answered strictly in queue order: only the head step is tested against the
        /// current modal window.
        /// </summary>
        sealed class Step
        {
            public string Name;
            public Func<Form, bool> Matches;
            public Action<Form> Act;
        }

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly TimeSpan Patience = TimeSpan.FromSeconds(15);

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and a modal window's message loop keeps it
        /// ticking, so answers happen while ShowDialog blocks the test.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<Step> steps = new Queue<Step>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Failures = new List<string>();
        bool pending;
        Form unexpected;
        DateTime unexpectedSince;

        /// <summary>EmisBuilder's Language.config in the common application data folder, where its first start puts it.</summary>
        public static readonly string LanguageConfig = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Unesco", "GardaDexBuilder", "Language.config");

        /// <summary>
        /// Sets up what EmisBuilder's first start from its own folder leaves: MainForm copies Language.config from
        /// Application.StartupPath, which under the test runner is the runner's folder.
        /// </summary>
        static Gui()
        {
            // An existing file is kept. Only a missing one is copied from the runner's folder.
            if (System.IO.File.Exists(LanguageConfig)) return;
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(LanguageConfig));
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmisBuilder", "Language.config"), LanguageConfig);
        }

        public Gui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>The next modal window is the Login dialog: act on it.</summary>
        public Gui OnLogin(Action<global::EmisBuilder.Login> act)
        {
            return Expect("Login", f => f is global::EmisBuilder.Login, f => act((global::EmisBuilder.Login)f));
        }

        /// <summary>The next modal window is a dialog of type T (Diagram, ...): act on it.</summary>
        public Gui OnDialog<T>(Action<T> act) where T : Form
        {
            return Expect(typeof(T).Name, f => f is T, f => act((T)f));
        }

        /// <summary>The next modal window is a message box: keep its text and press the button.</summary>
        public Gui OnMessage(DialogResult answer)
        {
            return Expect("message box", IsMessageBox, f =>
            {
                Messages.Add(MessageText(f));
                Press(f, answer);
            });
        }

        public void AssertAllAnswered()
        {
            Xunit.Assert.Empty(Failures);
            Xunit.Assert.Empty(steps.Select(s => s.Name));
        }

        Gui Expect(string name, Func<Form, bool> matches, Action<Form> act)
        {
            steps.Enqueue(new Step { Name = name, Matches = matches, Act = act });
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            // While an answer is posted but not yet run, the same window is still open; without
            // this guard a later tick could dequeue a second step for it.
            if (pending) return;
            // OpenForms lists forms in opening order, so the last modal one is the innermost
            // dialog.
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
            if (modal == null) return;
            if (steps.Count > 0 && steps.Peek().Matches(modal))
            {
                Step step = steps.Dequeue();
                pending = true;
                unexpected = null;
                modal.BeginInvoke((MethodInvoker)delegate
                {
                    // This is cleared before Act runs, because Act may open another modal window
                    // (a refusal message) that the next step must answer from inside it.
                    pending = false;
                    try
                    {
                        step.Act(modal);
                    }
                    catch (Exception ex)
                    {
                        Failures.Add(step.Name + ": " + ex);
                        // Closing ends the window's modal loop, so a failed step cannot leave the
                        // test blocked.
                        if (!modal.IsDisposed) modal.Close();
                    }
                });
                return;
            }
            // An unmatched window gets Patience (15 s) from when it is first seen, and only then
            // is reported and dismissed.
            if (modal != unexpected)
            {
                unexpected = modal;
                unexpectedSince = DateTime.Now;
            }
            else if (DateTime.Now - unexpectedSince > Patience)
            {
                Failures.Add("unexpected window: " + modal.Text + " " + MessageText(modal));
                unexpected = null;
                // Unless a button carries DialogResult.None, Press falls back to the first button.
                if (IsMessageBox(modal)) Press(modal, DialogResult.None);
                else modal.Close();
            }
        }

        static bool IsMessageBox(Form f)
        {
            // The message box form is recognised by its type name alone.
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>The text a message box shows (Mono keeps it in a private string field).</summary>
        static string MessageText(Form f)
        {
            // Every non-null string field is joined, so the result can hold more than the message.
            // Callers check it with Contains.
            return string.Join(" ", f.GetType().GetFields(Members).Where(x => x.FieldType == typeof(string))
                .Select(x => (string)x.GetValue(f)).Where(s => s != null));
        }

        static void Press(Form box, DialogResult answer)
        {
            var buttons = box.Controls.OfType<Button>().ToList();
            // Falls back to the first button, and to closing the box when it has none.
            Button button = buttons.FirstOrDefault(b => b.DialogResult == answer) ?? buttons.FirstOrDefault();
            if (button != null) button.PerformClick();
            else box.Close();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        // ---- reflection helpers: the forms' controls and handlers are private, as the Designer makes them ----

        public static T Field<T>(object owner, string name)
        {
            // DeclaredOnly with the walk up BaseType finds private fields of base classes. A name
            // found on no type makes GetValue throw NullReferenceException.
            return (T)Member(owner, t => t.GetField(name, Members | BindingFlags.DeclaredOnly)).GetValue(owner);
        }

        public static void Handler(object owner, string name, object sender = null)
        {
            try
            {
                Member(owner, t => t.GetMethod(name, Members | BindingFlags.DeclaredOnly)).Invoke(owner, new[] { sender, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                // Rethrown so the test sees the handler's own exception rather than the reflection
                // wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>A private member of the form's class or of a class it derives from (EditEducationalSystem, ...).</summary>
        static TMember Member<TMember>(object owner, Func<Type, TMember> find) where TMember : MemberInfo
        {
            // The most derived declaring type is searched first, so its member shadows one of the
            // same name further up.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                TMember member = find(type);
                if (member != null) return member;
            }
            return null;
        }
    }
}
