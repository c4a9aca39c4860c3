using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EMIS.Tests.User
{
    /// <summary>
    /// Answers EmisUser's modal windows (ConnectionForm at start, CreatePassword, message boxes) in the order a user meets
    /// them, from a timer that ticks inside their modal loops. Only windows of the test's own thread are looked at, unless
    /// the next step expects a worker thread's message box.
    /// A window no step expects is closed after a while and reported.
    /// </summary>
    sealed class UserGui : IDisposable
    {
        /// <summary>
        /// One expected modal window: a test for the window and the action on it, kept in queue
        /// order.
        /// </summary>
        sealed class Step
        {
            public string Name;
            public Func<Form, bool> Matches;
            public Action<Form> Act;
            public bool AnyThread;
        }

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// How long an unmatched window stays open before it is closed and reported.
        /// </summary>
        static readonly TimeSpan Patience = TimeSpan.FromSeconds(20);

        /// <summary>
        /// A Windows Forms timer ticks through the message pump, so it keeps ticking inside every
        /// modal loop on this thread.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<Step> steps = new Queue<Step>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Failures = new List<string>();
        /// <summary>
        /// Set while a matched step waits in BeginInvoke, so later ticks do not dispatch another
        /// one.
        /// </summary>
        bool pending;
        Form unexpected;
        DateTime unexpectedSince;

        public UserGui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>The next modal window is the connection form: act on it.</summary>
        public UserGui OnConnection(Action<global::EmisUser.ConnectionForm> act)
        {
            return Expect("ConnectionForm", f => f is global::EmisUser.ConnectionForm, f => act((global::EmisUser.ConnectionForm)f));
        }

        /// <summary>
        /// The next modal window is the connection form: unlock and type the test server, pick the database in its list,
        /// log the EMIS user in and press OK.
        /// </summary>
        public UserGui OnLogin(string database, string user, string password)
        {
            return OnConnection(form =>
            {
                Field<Button>(form, "btnLock").PerformClick();
                Field<TextBox>(form, "tbIp").Text = TestDb.Host;
                Field<TextBox>(form, "tbPort").Text = TestDb.Port.ToString();
                Field<TextBox>(form, "tbUsername").Text = TestDb.User;
                Field<TextBox>(form, "tbPassword").Text = TestDb.Password;
                ComboBox databases = Field<ComboBox>(form, "cboDatabase");
                Raise(databases, "OnDropDown");
                databases.SelectedItem = database;
                Field<TextBox>(form, "tbUsernameEMIS").Text = user;
                Field<TextBox>(form, "tbPasswordEMIS").Text = password;
                Field<Button>(form, "btnOk").PerformClick();
            });
        }

        /// <summary>The next modal window is CreatePassword: type the password twice and press OK.</summary>
        public UserGui OnCreatePassword(string password)
        {
            return Expect("CreatePassword", f => f is global::EmisUser.UserModules.CreatePassword, f =>
            {
                Field<TextBox>(f, "tbPassword").Text = password;
                Field<TextBox>(f, "tbRepeat").Text = password;
                Field<Button>(f, "btnOk").PerformClick();
            });
        }

        /// <summary>The next modal window is a T (EditUser, EditUserRights, CreatePassword, ...): act on it.</summary>
        public UserGui On<T>(Action<T> act) where T : Form
        {
            return Expect(typeof(T).Name, f => f is T, f => act((T)f));
        }

        /// <summary>The next modal window is a message box: keep its text and press the button.</summary>
        public UserGui OnMessage(DialogResult answer)
        {
            return Expect("message box", IsMessageBox, f =>
            {
                Messages.Add(MessageText(f));
                Press(f, answer);
            });
        }

        /// <summary>The next modal window is a message box that a worker thread shows (ExportModule's thread): keep its text and press the button.</summary>
        public UserGui OnWorkerMessage(DialogResult answer)
        {
            OnMessage(answer);
            // Applies to the step just queued: a worker thread's message box is found only while
            // that step is next.
            steps.Last().AnyThread = true;
            return this;
        }

        /// <summary>The next modal window is a file dialog (SaveFileDialog, OpenFileDialog): type the file name and press its
        /// Open/Save button, or press Cancel when fileName is null.</summary>
        public UserGui OnFileDialog(string fileName)
        {
            return Expect("file dialog", f => f.GetType().Name == "DialogForm", f =>
            {
                CommonDialog dialog = Field<CommonDialog>(f, "owner");
                if (fileName == null)
                {
                    Field<Button>(dialog, "cancelButton").PerformClick();
                    return;
                }
                // Mono's dialog starts in the last folder used, which may be gone: it goes to the file's folder first
                object view = Field<object>(dialog, "mwfFileView");
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) })
                    .Invoke(view, new object[] { null, System.IO.Path.GetDirectoryName(fileName) });
                Field<ComboBox>(dialog, "fileNameComboBox").Text = System.IO.Path.GetFileName(fileName);
                Field<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        public void AssertAllAnswered()
        {
            Xunit.Assert.Empty(Failures);
            Xunit.Assert.Empty(steps.Select(s => s.Name));
        }

        UserGui Expect(string name, Func<Form, bool> matches, Action<Form> act)
        {
            steps.Enqueue(new Step { Name = name, Matches = matches, Act = act });
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            if (pending) return;
            // Forms of other threads are considered only when the next step allows it.
            bool anyThread = steps.Count > 0 && steps.Peek().AnyThread;
            // The last open modal is the innermost one, the window the user currently faces.
            Form modal = Application.OpenForms.Cast<Form>()
                .LastOrDefault(f => !f.IsDisposed && f.Modal && f.Visible && (anyThread || !f.InvokeRequired));
            if (modal == null) return;
            if (steps.Count > 0 && steps.Peek().Matches(modal))
            {
                Step step = steps.Dequeue();
                pending = true;
                unexpected = null;
                // The action runs after Tick returns, on the form's thread, and may open further
                // modal windows whose own steps must still be answered.
                modal.BeginInvoke((MethodInvoker)delegate
                {
                    // Cleared before Act, not after, so nested modal loops inside the action are
                    // answered too.
                    pending = false;
                    try
                    {
                        step.Act(modal);
                    }
                    catch (Exception ex)
                    {
                        // The failure surfaces in AssertAllAnswered. Closing the form ends its
                        // modal loop, so Start or the click returns.
                        Failures.Add(step.Name + ": " + ex);
                        if (!modal.IsDisposed) modal.Close();
                    }
                });
                return;
            }
            // The first sighting of an unmatched window starts the Patience clock, and a new
            // window restarts it.
            if (modal != unexpected)
            {
                unexpected = modal;
                unexpectedSince = DateTime.Now;
            }
            else if (DateTime.Now - unexpectedSince > Patience)
            {
                Failures.Add("unexpected window: " + modal.Text + " " + MessageText(modal) + (steps.Count > 0 ? " (expected: " + steps.Peek().Name + ")" : ""));
                unexpected = null;
                // No button reads "None", so Press falls back to a button carrying None or else
                // the first one.
                if (IsMessageBox(modal)) Press(modal, DialogResult.None);
                else modal.Close();
            }
        }

        static bool IsMessageBox(Form f)
        {
            // Matched by type name, because the message box form type is not public.
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>The text a message box shows (Mono keeps it in a private string field).</summary>
        static string MessageText(Form f)
        {
            // Every string field is joined, so callers check with Contains rather than equality.
            return string.Join(" ", f.GetType().GetFields(Members).Where(x => x.FieldType == typeof(string))
                .Select(x => (string)x.GetValue(f)).Where(s => s != null));
        }

        static void Press(Form box, DialogResult answer)
        {
            // Mono's message box buttons do not all carry their DialogResult (YesNo: Yes has None, No has Cancel): their text does
            var buttons = box.Controls.OfType<Button>().ToList();
            // Button text is tried first, then DialogResult, then the first button. For a YesNo
            // box, answer Yes is found by its text.
            Button button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString())
                ?? buttons.FirstOrDefault(b => b.DialogResult == answer) ?? buttons.FirstOrDefault();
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
            // GetField on a derived type does not return private fields declared by base types, so
            // each level is searched.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private event handler (object sender, EventArgs e) as its event would.</summary>
        public static void Handler(object owner, string name, object sender = null)
        {
            try
            {
                owner.GetType().GetMethod(name, Members).Invoke(owner, new[] { sender, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>Raises an event of a component through its protected On... method, so the Designer's wiring runs.</summary>
        public static void Raise(object component, string onMethod)
        {
            try
            {
                // Only the overload that takes a single EventArgs is looked up.
                component.GetType().GetMethod(onMethod, Members, null, new[] { typeof(EventArgs) }, null)
                    .Invoke(component, new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }

    /// <summary>
    /// A scratch working folder holding EmisUser's Language.config, made the program's current folder. Dispose puts back
    /// the test run's config file (ConnectionForm writes the server parameters into the running program's config), the
    /// working folder and the UI culture, and deletes the scratch folder.
    /// </summary>
    sealed class ProgramFolder : IDisposable
    {
        public readonly string Path;
        /// <summary>
        /// Field initialisers run before the constructor changes the working folder, so these are
        /// the pre-test values.
        /// </summary>
        readonly string previousDir = Environment.CurrentDirectory;
        readonly byte[] config = System.IO.File.ReadAllBytes(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        readonly System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;

        public ProgramFolder(string prefix)
        {
            // A new GUID per instance, so each test gets its own folder.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Path);
            // Copied from the EmisUser folder of the build output. File.Copy throws if the file is
            // absent.
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmisUser", "Language.config"),
                System.IO.Path.Combine(Path, "Language.config"));
            // The program reads and writes Language.config in its current folder.
            Environment.CurrentDirectory = Path;
        }

        public void Dispose()
        {
            // Rewrites the config byte for byte, undoing ConnectionForm's saved server parameters.
            System.IO.File.WriteAllBytes(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
            Environment.CurrentDirectory = previousDir;
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            // The working folder has already been moved back before the scratch folder is deleted
            // with its contents.
            System.IO.Directory.Delete(Path, true);
        }
    }
}
