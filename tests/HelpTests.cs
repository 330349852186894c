/*
 * UI tests for the two help dialogs opened from the main window's menu. Each dialog is expected to
 * show its caption once, fill its text and hide when OK is pressed.
 */
using Snippets_Generator_for_SQL_Server;
using System;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class HelpTests : IDisposable
    {
        readonly frmMain main = Ui.OpenMain();

        public void Dispose()
        {
            Ui.Run(main.Dispose);
        }

        [Fact]
        public void AboutShowsTheLicenseeAndCopiesItsText()
        {
            string licensee = null, about = null, copied = null;
            // The dialog is kept so that, after the run, the test can check that OK hid it.
            Form dialog = null;
            var seen = Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "mnItemAbout").PerformClick(), Ui.Dialog(form =>
            {
                dialog = form;
                licensee = Ui.Get<Label>(form, "lblLicensee").Text;
                about = Ui.Get<TextBox>(form, "txtAbout").Text;
                Ui.Press(form, "btnCopyInfoToClipboard");
                copied = Clipboard.GetText();
                Ui.Press(form, "btnOK");
            }));

            Assert.Equal(new[] { "About Snippets Generator" }, seen);
            // The licensee label is expected to end with the signed-in Windows user name, whatever
            // text comes before it.
            Assert.EndsWith(Environment.UserName, licensee);
            Assert.NotEmpty(about);
            // The copy button must put exactly the about text on the clipboard, with nothing
            // added.
            Assert.Equal(about, copied);
            Assert.False(dialog.Visible);
        }

        [Fact]
        public void HowToUseShowsTheIntroductionAndTheImportSteps()
        {
            string introduction = null, steps = null;
            Form dialog = null;
            var seen = Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "mnItemImportingSnippet").PerformClick(), Ui.Dialog(form =>
            {
                dialog = form;
                introduction = Ui.Get<TextBox>(form, "txtHowToUsePart1").Text;
                steps = Ui.Get<TextBox>(form, "txtHowToUsePart2").Text;
                Ui.Press(form, "btnOK");
            }));

            Assert.Equal(new[] { "Snippets Generator v3.1 - How to Use" }, seen);
            Assert.NotEmpty(introduction);
            // Only two of the numbered import steps are checked: the second and the last.
            Assert.Contains("2: In SSMS, click on \"Tools\" and then select \"Code Snippet Manager\".", steps);
            Assert.Contains("5: That's it!", steps);
            Assert.False(dialog.Visible);
        }
    }
}
