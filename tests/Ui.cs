using Snippets_Generator_for_SQL_Server;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SnippetsGenerator.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread with its own message loop, and answers each modal
    /// dialog they open with the next reply given, as a user would click it. The program's data
    /// folder is a new temporary one; the EULA value is the current user's (Mono's registry files).
    /// </summary>
    static class Ui
    {
        public static readonly string DataHome = Path.Combine(Path.GetTempPath(), "snippetsgen-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string ConfigFile = Path.Combine(DataHome, "NorneBex", "Snippets Generator", "config", "defaultSettings.dat");
        static Control invoker;
        static readonly Queue<Action<Form>> replies = new Queue<Action<Form>>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static readonly List<string> seen = new List<string>();
        static readonly List<Exception> errors = new List<Exception>();
        static readonly List<KeyValuePair<Func<bool>, Action>> waits = new List<KeyValuePair<Func<bool>, Action>>();

        static void Start()
        {
            if (invoker != null) return;
            // Mono finds the local application data folder through XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                // Mono reports an exception thrown in an event handler here, and goes on.
                Application.ThreadException += (s, e) => errors.Add(e.Exception);
                invoker = new Control();
                invoker.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += Watch;
                timer.Start();
                ready.Set();
                // Application.Exit (the EULA's Decline) ends a loop: start the next one.
                while (true) Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        static void Watch(object sender, EventArgs e)
        {
            foreach (var wait in waits.Where(w => w.Key()).ToList())
            {
                waits.Remove(wait);
                invoker.BeginInvoke(wait.Value);
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // The update check's spinner has nothing to click: the program closes it itself.
                if (!form.Visible || !form.Modal || form is frmCheckingForUpdates || !answered.Add(form)) continue;
                Action<Form> reply = replies.Count > 0 ? replies.Dequeue() : Unexpected;
                // Posted, so that the dialog this reply opens is answered in turn.
                form.BeginInvoke(new Action(() => reply(form)));
            }
        }

        static void Unexpected(Form form)
        {
            seen.Add("unexpected: " + Text(form));
            form.Close();
        }

        /// <summary>
        /// Runs action on the UI thread and returns the texts of the dialogs it opened, each
        /// answered with the next reply; every reply must be used.
        /// </summary>
        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            Start();
            seen.Clear();
            errors.Clear();
            replies.Clear();
            foreach (var answer in answers) replies.Enqueue(answer);
            Exception error = null;
            var done = new ManualResetEvent(false);
            invoker.BeginInvoke(new Action(() =>
            {
                // As in Program.Main's message loop, whose context BackgroundWorker posts its
                // completion to; a loop that Application.Exit ended may have taken it away.
                if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            }));
            Assert.True(done.WaitOne(60000), "timed out; dialogs seen: " + string.Join(" | ", seen));
            if (error == null && errors.Count > 0) error = errors[0];
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(replies.Count == 0, "replies left over; dialogs seen: " + string.Join(" | ", seen));
            return new List<string>(seen);
        }

        /// <summary>Runs then on the UI thread once ready holds, checked while dialogs are open too.</summary>
        public static void When(Func<bool> ready, Action then)
        {
            waits.Add(new KeyValuePair<Func<bool>, Action>(ready, then));
        }

        /// <summary>The EULA, accepted, when this user has not accepted it yet.</summary>
        public static Action<Form>[] EulaIfShown()
        {
            bool shown = !RegistryTools.GetRegistryKey("NorneBex\\Snippets Generator", "EULAAccepted", "False").ToString().Equals("True");
            return shown ? new[] { Click("btnAccept") } : new Action<Form>[0];
        }

        /// <summary>A message box, answered with the button that gives result.</summary>
        public static Action<Form> Reply(DialogResult result)
        {
            return form =>
            {
                seen.Add(Text(form));
                ((Button[])Field(form, "buttons")).First(b => b != null && b.Text == result.ToString()).PerformClick();
            };
        }

        /// <summary>A form of the program, worked through by steps.</summary>
        public static Action<Form> Dialog(Action<Form> steps)
        {
            return form =>
            {
                seen.Add(form.Text);
                steps(form);
            };
        }

        /// <summary>A form of the program, answered with one of its buttons.</summary>
        public static Action<Form> Click(string button)
        {
            return Dialog(form => Press(form, button));
        }

        public static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>A file dialog, answered with a typed path and its Save or Open button.</summary>
        public static Action<Form> FileName(string path)
        {
            return form =>
            {
                seen.Add(form.Text);
                object dialog = Field(form, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            };
        }

        /// <summary>Creates and shows the main window, accepting the EULA through its form when it shows.</summary>
        public static frmMain OpenMain()
        {
            frmMain main = null;
            Run(() => { main = new frmMain(); main.Show(); }, EulaIfShown());
            return main;
        }

        /// <summary>Writes a file of the test's own, creating its folder.</summary>
        public static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name);
        }

        public static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a link label, which raises its LinkClicked event.</summary>
        public static void ClickLink(Form form, string name)
        {
            LinkLabel link = Get<LinkLabel>(form, name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        static string Text(Form form)
        {
            return form.GetType().Name == "MessageBoxForm" ? (string)Field(form, "msgbox_text") : form.Text;
        }
    }
}
