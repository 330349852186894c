/*
 * Tests for syntax checking, once on SqlParser directly and once through the main window's Parse
 * link and the messages it shows.
 */
using Snippets_Generator_for_SQL_Server;
using System;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class ParseTests
    {
        /// <summary>
        /// Two GO-separated batches, the first creating a memory-optimized table, which must parse
        /// without errors.
        /// </summary>
        const string ValidBatches = "CREATE TABLE dbo.t (id INT NOT NULL PRIMARY KEY NONCLUSTERED) WITH (MEMORY_OPTIMIZED = ON, DURABILITY = SCHEMA_ONLY)\r\nGO\r\nSELECT id FROM dbo.t WHERE id > 1;\r\nUPDATE dbo.t SET id = 2;\r\nGO\r\n";

        [Fact]
        public void SqlParserReturnsNullForValidSqlAndOneMessagePerError()
        {
            Assert.Null(new SqlParser().Parse(ValidBatches));
            var errors = new SqlParser().Parse("SELECT FROM\r\nGO\r\nSELECT (1\r\nGO\r\n");
            Assert.Equal(new[] { "Line 1, column 8: Incorrect syntax near 'FROM'.", "Line 4, column 1: Incorrect syntax near 'GO'." }, errors);
        }

        [Fact]
        public void TheParseLinkReportsTheResult()
        {
            frmMain main = Ui.OpenMain();
            RichTextBox editor = Ui.Get<RichTextBox>(main, "txtSnippetCode");
            var seen = Ui.Run(() =>
            {
                Ui.Get<TabControl>(main, "tabControl").SelectedIndex = 1;
                // The first click runs on an empty editor, so the expected message is the no-code
                // one rather than a parse result.
                Ui.ClickLink(main, "lnkParse");
                editor.Text = ValidBatches;
                Ui.ClickLink(main, "lnkParse");
                editor.Text = "SELEC * FROM t";
                Ui.ClickLink(main, "lnkParse");
                // In surround-with mode, the template's $selected$ $end$ markers are expected not
                // to count as syntax errors.
                Ui.Get<ComboBox>(main, "cmbSnippetType").SelectedIndex = 1;
                editor.Text = "BEGIN TRAN\r\n$selected$ $end$\r\nCOMMIT";
                Ui.ClickLink(main, "lnkParse");
                main.Dispose();
            }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));

            Assert.Equal("There is no code to be parsed.", seen[0]);
            Assert.Equal("SQL code successfully parsed.", seen[1]);
            Assert.Equal("Parser has found 1 syntax errors:" + Environment.NewLine + Environment.NewLine + "Line 1, column 1: Incorrect syntax near 'SELEC'." + Environment.NewLine, seen[2]);
            Assert.Equal("SQL code successfully parsed.", seen[3]);
        }
    }
}
