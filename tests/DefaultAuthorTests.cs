/*
 * UI tests for the default author setting, driven through the main window's menu. An empty name
 * must be refused without the config file being written, and a saved name must show in the dialog,
 * refill the author field on a new snippet and prefill it in a later window.
 */
using Snippets_Generator_for_SQL_Server;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class DefaultAuthorTests
    {
        [Fact]
        public void AnEmptyNameIsRefusedAndTheFormStays()
        {
            // Starting without the config file means no earlier default can hide whether this run
            // creates it.
            File.Delete(Ui.ConfigFile);
            frmMain main = Ui.OpenMain();
            bool stayed = false;
            var seen = Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "mntSetDefaultAuthor").PerformClick(),
                Ui.Dialog(form =>
                {
                    Ui.Press(form, "btnSet");
                    stayed = form.Visible;
                    Ui.Press(form, "btnCancel");
                }),
                Ui.Reply(DialogResult.OK));

            // The expected list holds the dialog's caption first, then the refusal message.
            Assert.Equal(new[] { "Set the Default Author", "You need to set an author name in order to save changes." }, seen);
            Assert.True(stayed);
            Assert.False(File.Exists(Ui.ConfigFile));
            Ui.Run(main.Dispose);
        }

        [Fact]
        public void ASavedNameIsShownAndFillsTheAuthorField()
        {
            File.Delete(Ui.ConfigFile);
            frmMain main = Ui.OpenMain();
            ToolStripMenuItem setDefaultAuthor = Ui.Get<ToolStripMenuItem>(main, "mntSetDefaultAuthor");
            string current = null;
            var seen = Ui.Run(() =>
            {
                // The item is clicked twice: the first dialog saves the name, and the second only
                // reads the current default back.
                setDefaultAuthor.PerformClick();
                setDefaultAuthor.PerformClick();
            },
                Ui.Dialog(form =>
                {
                    Ui.Get<TextBox>(form, "txtDefaultAuthor").Text = "Ann Lee";
                    Ui.Press(form, "btnSet");
                }),
                Ui.Reply(DialogResult.OK),
                Ui.Dialog(form =>
                {
                    current = Ui.Get<Label>(form, "lblCurrentDefaultAuthor").Text;
                    Ui.Press(form, "btnCancel");
                }));

            Assert.Equal("Default settings saved.", seen[1]);
            Assert.Equal("Current default: Ann Lee", current);
            Ui.Run(() =>
            {
                Ui.Get<TabControl>(main, "tabControl").SelectedIndex = 1;
                Ui.Get<TextBox>(main, "txtAuthor").Text = "Someone Else";
                // New Snippet is answered Yes here, and the author field is expected to return to
                // the saved default rather than keep the typed name.
                Ui.Get<ToolStripMenuItem>(main, "mnItemNewSnippet").PerformClick();
                Assert.Equal("Ann Lee", Ui.Get<TextBox>(main, "txtAuthor").Text);
                main.Dispose();
            }, Ui.Reply(DialogResult.Yes));

            // A fresh window shows the default is read back from disk, not kept only in the first
            // window.
            frmMain next = Ui.OpenMain();
            Ui.Run(() =>
            {
                Assert.Equal("Ann Lee", Ui.Get<TextBox>(next, "txtAuthor").Text);
                next.Dispose();
            });
            File.Delete(Ui.ConfigFile);
        }
    }
}
