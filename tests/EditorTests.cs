/*
 * UI tests for the snippet code editor in the main window: the work-in-progress question on New
 * Snippet and on close, keyword highlighting, text size limits, word wrap, clearing, file drops
 * and Ctrl+V. Each test gets its own window, switched to the second tab before it runs and
 * disposed afterwards. Handlers that cannot be clicked are reached by invoking the control's
 * protected On... method through reflection.
 */
using Snippets_Generator_for_SQL_Server;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class EditorTests : IDisposable
    {
        readonly frmMain main = Ui.OpenMain();
        readonly RichTextBox editor;

        public EditorTests()
        {
            editor = Ui.Get<RichTextBox>(main, "txtSnippetCode");
            Ui.Run(() => Ui.Get<TabControl>(main, "tabControl").SelectedIndex = 1);
        }

        public void Dispose()
        {
            Ui.Run(main.Dispose);
        }

        /// <summary>
        /// Calls a protected event method such as OnDragDrop by name, which raises the event so any
        /// handlers attached to the control run as if the user acted.
        /// </summary>
        static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        [Fact]
        public void TypedSqlIsWorkInProgressThatNewSnippetAsksAbout()
        {
            ToolStripMenuItem newSnippet = Ui.Get<ToolStripMenuItem>(main, "mnItemNewSnippet");
            var seen = Ui.Run(() =>
            {
                // The first answer, No, keeps the typed text; the second, Yes, clears it, and the
                // close that follows asks nothing more, as the count of two shows.
                editor.Text = "SELECT 1";
                newSnippet.PerformClick();
                Assert.Equal("SELECT 1", editor.Text);
                newSnippet.PerformClick();
                Assert.Equal("", editor.Text);
                main.Close();
            }, Ui.Reply(DialogResult.No), Ui.Reply(DialogResult.Yes));

            Assert.Equal(2, seen.Count);
            Assert.Contains("you will lose the work in progress", seen[0]);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ClosingRightAfterStartAsksNothing()
        {
            // With nothing typed, closing is expected to raise no question at all.
            Assert.Empty(Ui.Run(main.Close));
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void HighlightingColoursKeywordsAndCommentLines()
        {
            Ui.Run(() =>
            {
                editor.Text = "SELECT name\r\n-- a note\r\nx";
                Ui.ClickLink(main, "lnkBasicSyntaxHighlighting");
                // RichTextBox counts each line break as one character, so the comment line spans
                // 12 to 20, 14 to 17 lies inside it, and x sits at 22.
                editor.Select(0, 6);
                Assert.Equal(Color.Blue.ToArgb(), editor.SelectionColor.ToArgb());
                editor.Select(14, 4);
                Assert.Equal(Color.Green.ToArgb(), editor.SelectionColor.ToArgb());
                editor.Select(22, 1);
                Assert.Equal(Color.Black.ToArgb(), editor.SelectionColor.ToArgb());
            });
        }

        [Fact]
        public void TextSizeStepsWithinItsLimitsAndResets()
        {
            Ui.Run(() =>
            {
                // Both loops overshoot on purpose: 5 and 19 points are expected as the floor and
                // ceiling, and reset returns to 9-point Consolas.
                for (int i = 0; i < 3; i++) Ui.ClickLink(main, "lnkDecreaseTextSize");
                Assert.Equal(5f, editor.Font.Size);
                for (int i = 0; i < 8; i++) Ui.ClickLink(main, "lnkIncreaseTextSize");
                Assert.Equal(19f, editor.Font.Size);
                Ui.ClickLink(main, "lnkReset");
                Assert.Equal(9f, editor.Font.Size);
                Assert.Equal("Consolas", editor.Font.OriginalFontName);
            });
        }

        [Fact]
        public void WordWrapTogglesAndClearEmptiesTheEditor()
        {
            Ui.Run(() =>
            {
                // Word wrap starts on, so the first click turns it off and the link text follows
                // the new state.
                Ui.ClickLink(main, "lnkWordWrap");
                Assert.Equal("Word Wrap: Off", Ui.Get<LinkLabel>(main, "lnkWordWrap").Text);
                Assert.False(editor.WordWrap);
                Ui.ClickLink(main, "lnkWordWrap");
                Assert.True(editor.WordWrap);
                editor.Text = "SELECT 1";
                Ui.ClickLink(main, "lnkClearTSQLCode");
                Assert.Equal("", editor.Text);
            });
        }

        [Fact]
        public void DroppingOneSqlFileLoadsItsLinesAndOthersAreRefused()
        {
            string sql = Path.Combine(Ui.DataHome, "dropped.sql");
            string doc = Path.Combine(Ui.DataHome, "dropped.doc");
            Directory.CreateDirectory(Ui.DataHome);
            File.WriteAllText(sql, "SELECT 1\nFROM t");
            File.WriteAllText(doc, "x");
            // Builds the drop event a shell file drag produces: a data object holding the paths in
            // the file-drop format, offering Copy.
            Func<string[], DragEventArgs> drop = files => new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

            var seen = Ui.Run(() =>
            {
                editor.Text = "kept";
                // Two paths, even the same file twice, and a .doc file are each refused with one
                // message and leave the editor text untouched.
                Raise(editor, "OnDragDrop", drop(new[] { sql, sql }));
                Raise(editor, "OnDragDrop", drop(new[] { doc }));
                Assert.Equal("kept", editor.Text);
                Raise(editor, "OnDragDrop", drop(new[] { sql }));
                // The file's lone \n line break is still expected to split it into two editor
                // lines.
                Assert.Equal(new[] { "SELECT 1", "FROM t" }, new[] { editor.Lines[0], editor.Lines[1] });
            }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));

            Assert.Equal(new[] { "You are only allowed to drag and drop one file at a time", "Only .txt and .sql files are allowed" }, seen);
        }

        [Fact]
        public void CtrlVInsertsTheClipboardTextAtTheCaretOrInPlaceOfTheSelection()
        {
            Ui.Run(() =>
            {
                Clipboard.SetText("X");
                editor.Text = "abcd";
                // Caret at 2 in abcd: X goes in at 2, giving abXcd, and the caret moves to 3. Then
                // the selection bX at 1 is replaced, giving aXcd with the caret at 2.
                editor.SelectionStart = 2;
                Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal("abXcd", editor.Text);
                Assert.Equal(3, editor.SelectionStart);
                editor.Select(1, 2);
                Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal("aXcd", editor.Text);
                Assert.Equal(2, editor.SelectionStart);
            });
        }
    }
}
