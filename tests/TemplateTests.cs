/*
 * Tests the templates tab of the main window. Built-in templates in the tree are previewed, copied
 * and used. Custom .sql files in the data folder are listed under their own branch and can be
 * deleted. The current code can be saved as a new custom template. Each test calls Open to get its
 * own window already switched to the templates tab, and Dispose frees that window on the UI
 * thread. Tests that write files into the data folder delete them at the end, so later tests start
 * without them.
 */
using Snippets_Generator_for_SQL_Server;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class TemplateTests : IDisposable
    {
        /// <summary>
        /// Lies under Ui.DataHome, the temporary folder Ui points XDG_DATA_HOME at, so files placed
        /// here are what the program reads as custom templates.
        /// </summary>
        static readonly string customFolder = Path.Combine(Ui.DataHome, "NorneBex", "Snippets Generator", "CustomSnippetTemplates");
        frmMain main;
        TreeView tree;

        /// <summary>
        /// Every test must call this before touching main or tree, and Dispose relies on main being
        /// set.
        /// </summary>
        void Open()
        {
            main = Ui.OpenMain();
            tree = Ui.Get<TreeView>(main, "trSnippetTemplatesTree");
            Ui.Run(() => Ui.Get<TabControl>(main, "tabControl").SelectedIndex = 2);
        }

        public void Dispose()
        {
            Ui.Run(main.Dispose);
        }

        string Preview => Ui.Get<TextBox>(main, "txtSnippetTemplatePreview").Text;

        /// <summary>
        /// Takes the fifth root node as the custom branch. It returns null when no child has that
        /// text, which the delete test relies on, and it throws if two children share it.
        /// </summary>
        TreeNode Custom(string name) => tree.Nodes[4].Nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == name);

        [Fact]
        public void ABuiltInTemplateIsPreviewedCopiedAndUsed()
        {
            // Written before the window is created. After the template is used, the author box is
            // expected to hold this default even though the test empties the box.
            Ui.Write(Ui.ConfigFile, "defaultAuthorName=Ann Lee");
            Open();
            Ui.Run(() =>
            {
                // Find with true searches all levels by node Name, not by the displayed text.
                TreeNode template = tree.Nodes.Find("dbBringDBOnline", true).Single();
                tree.SelectedNode = template;
                string sql = Preview;
                Assert.Contains("ALTER DATABASE [DatabaseName]\r\nSET ONLINE", sql);
                // Selecting a root category must leave the last preview in place.
                tree.SelectedNode = tree.Nodes.Find("rootTable", false).Single();
                Assert.Equal(sql, Preview);
                tree.SelectedNode = template;
                Ui.Get<Button>(main, "btnCopyToClipboard").PerformClick();
                Assert.Equal(sql, Clipboard.GetText());
                // The snippet type and author are changed here so the assertions after Use show
                // that using a template resets both.
                Ui.Get<ComboBox>(main, "cmbSnippetType").SelectedIndex = 1;
                Ui.Get<TextBox>(main, "txtAuthor").Text = "";

                Ui.Get<Button>(main, "btnUseTemplate").PerformClick();
                // The code box is compared with \r\n turned into \n and trailing newlines trimmed
                // on both sides.
                Assert.Equal(sql.Replace("\r\n", "\n").TrimEnd('\n'), Ui.Get<RichTextBox>(main, "txtSnippetCode").Text.TrimEnd('\n'));
                Assert.Equal(0, Ui.Get<ComboBox>(main, "cmbSnippetType").SelectedIndex);
                Assert.Equal(1, Ui.Get<TabControl>(main, "tabControl").SelectedIndex);
                Assert.Equal("Ann Lee", Ui.Get<TextBox>(main, "txtAuthor").Text);
                Assert.Equal("You are using the template: 'Bring Database Online'", Ui.Get<ToolStripStatusLabel>(main, "lblStatus").Text);
            });
            // Removed so later tests do not pick up the default author.
            File.Delete(Ui.ConfigFile);
        }

        [Fact]
        public void ADoubleClickUsesTheSelectedTemplate()
        {
            Open();
            Ui.Run(() =>
            {
                tree.SelectedNode = tree.Nodes.Find("tblCreateTable", true).Single();
                // The protected OnDoubleClick is invoked by reflection, which raises DoubleClick
                // as a real double click would, without mouse input.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });
                Assert.Contains("CREATE TABLE [Table_Name]", Ui.Get<RichTextBox>(main, "txtSnippetCode").Text);
                Assert.Equal(1, Ui.Get<TabControl>(main, "tabControl").SelectedIndex);
                Assert.Equal("You are using the template: 'Create Table'", Ui.Get<ToolStripStatusLabel>(main, "lblStatus").Text);
            });
        }

        [Fact]
        public void CustomTemplatesAreListedPreviewedAndDeleted()
        {
            string audit = Path.Combine(customFolder, "Audit Log.sql");
            Ui.Write(audit, "SELECT * FROM audit_log");
            Open();
            // Yes answers the delete confirmation, whose text ends with the template name. OK
            // answers the success message.
            var seen = Ui.Run(() =>
            {
                tree.SelectedNode = Custom("Audit Log");
                Assert.Equal("SELECT * FROM audit_log", Preview);
                Ui.Get<Button>(main, "btnDeleteSnippetTemplate").PerformClick();
                Assert.Null(Custom("Audit Log"));
            }, Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK));

            Assert.EndsWith("Audit Log", seen[0]);
            Assert.Equal("Custom snippet template successfully deleted.", seen[1]);
            Assert.False(File.Exists(audit));
        }

        [Fact]
        public void ABuiltInTemplateCannotBeDeleted()
        {
            Open();
            // A single OK reply answers the refusal, and the node must still be there afterwards.
            var seen = Ui.Run(() =>
            {
                tree.SelectedNode = tree.Nodes.Find("dbCreateDB", true).Single();
                Ui.Get<Button>(main, "btnDeleteSnippetTemplate").PerformClick();
                Assert.NotNull(tree.Nodes.Find("dbCreateDB", true).SingleOrDefault());
            }, Ui.Reply(DialogResult.OK));

            Assert.Equal(new[] { "You cannot delete a standard snippet template." }, seen);
        }

        [Fact]
        public void SavedAsTemplateTheCodeIsListedUnderCustom()
        {
            Open();
            // The name dialog is worked through by filling in the name and pressing Save. OK then
            // answers the "saved" message, and the tree must list the new file under the custom
            // branch.
            var seen = Ui.Run(() =>
            {
                Ui.Get<TabControl>(main, "tabControl").SelectedIndex = 1;
                Ui.Get<RichTextBox>(main, "txtSnippetCode").Text = "SELECT GETDATE()";
                Ui.Get<TextBox>(main, "txtTitle").Text = "Now";
                Ui.Get<TextBox>(main, "txtDescription").Text = "Current time";
                Ui.Get<TextBox>(main, "txtAuthor").Text = "Ann";
                Ui.Get<Button>(main, "btnSaveAsTemplate").PerformClick();
                tree.SelectedNode = Custom("Daily Check");
                Assert.Equal("SELECT GETDATE()", Preview);
            }, Ui.Dialog(form =>
            {
                Ui.Get<TextBox>(form, "txtTemplateName").Text = "Daily Check";
                Ui.Press(form, "btnSave");
            }), Ui.Reply(DialogResult.OK));

            Assert.Equal(new[] { "Save Snippet as Template - Template Name", "Snippet template saved." }, seen);
            File.Delete(Path.Combine(customFolder, "Daily Check.sql"));
        }

        [Fact]
        public void SaveAsTemplateRefusesAnEmptyCodeOrName()
        {
            Open();
            bool stayed = false;
            // The first click, with empty code, gives a message. The second opens the name dialog.
            // Pressing Save there with no name shows a message that the third reply answers inside
            // Press, so stayed records whether the dialog survived that.
            var seen = Ui.Run(() =>
            {
                Ui.Get<TabControl>(main, "tabControl").SelectedIndex = 1;
                Button save = Ui.Get<Button>(main, "btnSaveAsTemplate");
                save.PerformClick();
                Ui.Get<RichTextBox>(main, "txtSnippetCode").Text = "SELECT 1";
                Ui.Get<TextBox>(main, "txtTitle").Text = "One";
                Ui.Get<TextBox>(main, "txtDescription").Text = "One";
                Ui.Get<TextBox>(main, "txtAuthor").Text = "Ann";
                save.PerformClick();
            }, Ui.Reply(DialogResult.OK), Ui.Dialog(form =>
            {
                Ui.Press(form, "btnSave");
                stayed = form.Visible;
                form.Close();
            }), Ui.Reply(DialogResult.OK));

            Assert.Equal(new[] { "You cannot save an empty snippet!", "Save Snippet as Template - Template Name", "You need to set a template name in order to save it." }, seen);
            Assert.True(stayed);
            // An empty name must not leave a file made of the extension alone.
            Assert.False(File.Exists(Path.Combine(customFolder, ".sql")));
        }
    }
}
