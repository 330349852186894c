/*
 * Round-trip tests for exporting a snippet to a .snippet XML file and opening it back in the main
 * window. Each test gets its own window and a fresh folder, fills the editor fields, clicks the
 * generate button and then reads the file with LINQ to XML in the code-snippet namespace. They
 * cover expansion and surround-with types, escaping, the required-field checks, a write that fails
 * and a file that cannot be loaded.
 */
using Snippets_Generator_for_SQL_Server;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class SnippetFileTests : IDisposable
    {
        static readonly XNamespace ns = "http://schemas.microsoft.com/VisualStudio/2005/CodeSnippet";
        readonly frmMain main = Ui.OpenMain();
        /// <summary>
        /// A GUID-named folder per test instance keeps files from different tests apart, so the
        /// empty-folder check concerns only this test.
        /// </summary>
        readonly string folder = Path.Combine(Ui.DataHome, "snippets-" + Guid.NewGuid().ToString("N"));

        public SnippetFileTests()
        {
            Directory.CreateDirectory(folder);
            // Removing the config file keeps a saved default author from prefilling the author
            // field.
            File.Delete(Ui.ConfigFile);
        }

        public void Dispose()
        {
            Ui.Run(main.Dispose);
        }

        T Control<T>(string name) => Ui.Get<T>(main, name);

        /// <summary>Opens path in this window, as a user does after an export.</summary>
        void Open(string path, params Action<Form>[] replies)
        {
            // The path to open goes ahead of any replies the caller passes for messages the open
            // raises.
            Ui.Run(() => Control<ToolStripMenuItem>("mntOpenSnippet").PerformClick(), new[] { Ui.FileName(path) }.Concat(replies).ToArray());
        }

        void Fill(string code, string title, string description, string author)
        {
            // The second tab is selected before the fields are set, as in the other editing tests.
            Control<TabControl>("tabControl").SelectedIndex = 1;
            Control<RichTextBox>("txtSnippetCode").Text = code;
            Control<TextBox>("txtTitle").Text = title;
            Control<TextBox>("txtDescription").Text = description;
            Control<TextBox>("txtAuthor").Text = author;
        }

        [Fact]
        public void ExpansionIsExportedEscapedAndOpenedBack()
        {
            string path = Path.Combine(folder, "price.snippet");
            var seen = Ui.Run(() =>
            {
                // Title, description and author carry XML-special characters, and the code carries
                // a dollar sign, to check escaping in both directions.
                Fill("SELECT '$5' AS price\r\nFROM t", "Price <list> & \"more\"", "Lists 'prices'", "Ann & Bob");
                Control<Button>("btnGenSnippet").PerformClick();
            }, Ui.FileName(path), Ui.Reply(DialogResult.OK));

            Assert.Equal("Snippet was successfully generated!", seen[1]);
            XElement header = XDocument.Load(path).Descendants(ns + "Header").Single();
            Assert.Equal("Price <list> & \"more\"", header.Element(ns + "Title").Value);
            Assert.Equal("Lists 'prices'", header.Element(ns + "Description").Value);
            Assert.Equal("Ann & Bob", header.Element(ns + "Author").Value);
            Assert.Equal("Expansion", header.Descendants(ns + "SnippetType").Single().Value);
            // In the file the dollar is doubled, since a single $ marks a snippet literal, and the
            // \r\n break comes out as \n plus a closing line break.
            Assert.Equal("SELECT '$$5' AS price\nFROM t\n", XDocument.Load(path).Descendants(ns + "Code").Single().Value);
            Ui.Run(() =>
            {
                // After a successful export, the window is expected to start a new, empty snippet.
                Assert.Equal("You are creating a new snippet.", Control<ToolStripStatusLabel>("lblStatus").Text);
                Assert.Equal("", Control<TextBox>("txtTitle").Text + Control<TextBox>("txtAuthor").Text + Control<RichTextBox>("txtSnippetCode").Text);
            });

            Open(path);
            Ui.Run(() =>
            {
                Assert.Equal("Price <list> & \"more\"", Control<TextBox>("txtTitle").Text);
                Assert.Equal("Lists 'prices'", Control<TextBox>("txtDescription").Text);
                Assert.Equal("Ann & Bob", Control<TextBox>("txtAuthor").Text);
                Assert.Equal(0, Control<ComboBox>("cmbSnippetType").SelectedIndex);
                // Opening turns $$ back into $; the trailing line break is trimmed before
                // comparing.
                Assert.Equal("SELECT '$5' AS price\nFROM t", Control<RichTextBox>("txtSnippetCode").Text.TrimEnd('\n'));
                Assert.Equal("You have opened snippet: " + path, Control<ToolStripStatusLabel>("lblStatus").Text);
            });
        }

        [Fact]
        public void SurroundsWithExportsWithoutTheMarkersAndOpensWithThem()
        {
            string path = Path.Combine(folder, "wrap.snippet");
            string template = null;
            Ui.Run(() =>
            {
                Fill("", "Wrap", "Wraps code", "Ann");
                // Choosing index 1 loads the surround-with template, which is captured before
                // export so its marker lines can be checked.
                Control<ComboBox>("cmbSnippetType").SelectedIndex = 1;
                template = Control<RichTextBox>("txtSnippetCode").Text;
                Control<Button>("btnGenSnippet").PerformClick();
            }, Ui.FileName(path), Ui.Reply(DialogResult.OK));

            Assert.Contains("--Code to be surrounded by snippet: Do not modify\r\n$selected$ $end$\r\n", template);
            XDocument file = XDocument.Load(path);
            Assert.Equal("SurroundsWith", file.Descendants(ns + "SnippetType").Single().Value);
            // The export drops the 'Do not modify' comment lines and keeps only the placeholders
            // between the start and end prompts.
            Assert.Equal("[Enter starting T-SQL code]\n\n$selected$ $end$\n\n[Enter ending T-SQL code]\n", file.Descendants(ns + "Code").Single().Value);

            Open(path);
            Ui.Run(() =>
            {
                Assert.Equal(1, Control<ComboBox>("cmbSnippetType").SelectedIndex);
                // Opening the file puts the marker comments back around $selected$ $end$.
                Assert.Contains("--Code to be surrounded by snippet: Do not modify\n$selected$ $end$\n--Code to be surrounded by snippet: Do not modify\n", Control<RichTextBox>("txtSnippetCode").Text);
            });
        }

        [Fact]
        public void EachEmptyFieldIsReportedAndFocusedAndNothingIsWritten()
        {
            var seen = Ui.Run(() =>
            {
                // Each round leaves one field empty, in the order code, title, description,
                // author, and focus is expected to land on that field.
                Fill("", "t", "d", "a");
                Control<Button>("btnGenSnippet").PerformClick();
                Assert.Same(Control<RichTextBox>("txtSnippetCode"), main.ActiveControl);
                Fill("SELECT 1", "", "d", "a");
                Control<Button>("btnGenSnippet").PerformClick();
                Assert.Same(Control<TextBox>("txtTitle"), main.ActiveControl);
                Fill("SELECT 1", "t", "", "a");
                Control<Button>("btnGenSnippet").PerformClick();
                Assert.Same(Control<TextBox>("txtDescription"), main.ActiveControl);
                Fill("SELECT 1", "t", "d", "");
                Control<Button>("btnGenSnippet").PerformClick();
                Assert.Same(Control<TextBox>("txtAuthor"), main.ActiveControl);
            }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));

            Assert.Equal(new[] { "You cannot export an empty snippet!", "Please complete the 'Title' field!", "Please complete the 'Description' field!", "Please complete the 'Author' field!" }, seen);
            // None of the four refused rounds may leave a file behind.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void AFailedWriteEndsAtTheMessageWithTheFieldsKept()
        {
            string path = Path.Combine(folder, "blocked.snippet");
            // A folder already sitting at the target path makes writing the file fail.
            Directory.CreateDirectory(path);
            var seen = Ui.Run(() =>
            {
                Fill("SELECT 1", "t", "d", "a");
                Control<Button>("btnGenSnippet").PerformClick();
            }, Ui.FileName(path), Ui.Reply(DialogResult.OK));

            // The first expected entry is the export dialog's caption, and the second is an error
            // naming the path.
            Assert.Equal("Snippets Generator - Export Snippet", seen[0]);
            Assert.Contains(path, seen[1]);
            // The fields stay filled after the failure, unlike the reset that follows a success.
            Ui.Run(() => Assert.Equal("t", Control<TextBox>("txtTitle").Text));
        }

        [Fact]
        public void ABrokenFileOnOpenChangesNothingAndLeavesEditingLive()
        {
            string path = Path.Combine(folder, "broken.snippet");
            // A file with a DOCTYPE entity declaration is expected to bring up one message and
            // load nothing.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><!DOCTYPE x [<!ENTITY e \"boom\">]><x>&e;</x>");
            Open(path, Ui.Reply(DialogResult.OK));
            var seen = Ui.Run(() =>
            {
                Assert.Equal("", Control<TextBox>("txtTitle").Text);
                // Switching the type still fills the template, showing the editor stays usable
                // after the failed open.
                Control<ComboBox>("cmbSnippetType").SelectedIndex = 1;
                Assert.StartsWith("[Enter starting T-SQL code]", Control<RichTextBox>("txtSnippetCode").Text);
                // That template is unsaved work, so closing asks; answering No keeps the window,
                // which Dispose removes later.
                main.Close();
            }, Ui.Reply(DialogResult.No));

            Assert.Single(seen);
            Assert.False(main.IsDisposed);
        }
    }
}
