/*
 * Drives program start-up on the single UI thread that Ui runs, both through the real entry point
 * and through a main window whose Load shows the license form. ForgetEula clears the current
 * user's acceptance so that the license form is sure to appear; the tests then accept or decline
 * it and check the windows, the registry value and the license file.
 */
using Microsoft.Win32;
using Snippets_Generator_for_SQL_Server;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class StartTests
    {
        /// <summary>
        /// CreateSubKey opens the key or creates it, so DeleteValue always has a key to act on.
        /// Passing false makes a missing value no error.
        /// </summary>
        static void ForgetEula()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\NorneBex\\Snippets Generator"))
            {
                key.DeleteValue("EULAAccepted", false);
            }
        }

        [Fact]
        public void ProgramMainShowsTheMainWindowOnTheStartPage()
        {
            string[] tabs = null;
            string selected = null, status = null;
            // The wait is registered before the entry point runs because Invoke blocks while the
            // program's own loop runs. The Ui timer checks the condition inside that loop, and
            // closing the window lets Invoke return.
            Ui.Run(() =>
            {
                // Once the EULA, shown from frmMain's Load, is answered.
                Ui.When(() => Application.OpenForms.OfType<frmMain>().Any(f => f.Visible) && !Application.OpenForms.OfType<frmEULA>().Any(), () =>
                {
                    frmMain main = Application.OpenForms.OfType<frmMain>().First();
                    TabControl tabControl = Ui.Get<TabControl>(main, "tabControl");
                    tabs = tabControl.TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
                    selected = tabControl.SelectedTab.Text;
                    status = Ui.Get<ToolStripStatusLabel>(main, "lblStatus").Text;
                    main.Close();
                });
                // Passing null as the arguments fits only a Main that takes no parameters.
                typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
            }, Ui.EulaIfShown());

            Assert.Equal(new[] { "Start Page", "New Snippet Details", "Snippet Templates" }, tabs);
            Assert.Equal("Start Page", selected);
            Assert.Equal("Welcome to Snippets Generator 3.1", status);
        }

        [Fact]
        public void AcceptingTheEulaOpensTheMainWindowAndIsRemembered()
        {
            ForgetEula();
            // The license file is removed first so the assertion below shows that accepting writes
            // it anew.
            File.Delete("EULA.rtf");
            frmMain main = null;
            var seen = Ui.Run(() => { main = new frmMain(); main.Show(); }, Ui.Click("btnAccept"));

            Assert.Equal(new[] { "Snippets Generator License Agreement" }, seen);
            Assert.True(main.Visible);
            Assert.Equal("True", RegistryTools.GetRegistryKey("NorneBex\\Snippets Generator", "EULAAccepted", "False"));
            Assert.Contains("END-USER LICENSE AGREEMENT", File.ReadAllText("EULA.rtf"));

            frmMain second = null;
            // No replies are given, so any dialog would be recorded as "unexpected: …" and make
            // the list non-empty.
            Assert.Empty(Ui.Run(() => { second = new frmMain(); second.Show(); }));
            Assert.True(second.Visible);
            Ui.Run(() => { main.Close(); second.Close(); });
        }

        [Fact]
        public void DecliningTheEulaEndsTheProgram()
        {
            ForgetEula();
            frmMain main = null;
            // Application.Run is used here because declining exits the loop; that ends only this
            // nested loop, and Run then returns.
            var seen = Ui.Run(() => { main = new frmMain(); Application.Run(main); }, Ui.Click("btnDecline"));

            Assert.Equal(new[] { "Snippets Generator License Agreement" }, seen);
            Assert.False(main.Visible);
            Assert.Equal("False", RegistryTools.GetRegistryKey("NorneBex\\Snippets Generator", "EULAAccepted", "False"));
        }
    }
}
