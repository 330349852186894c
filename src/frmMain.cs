/*
 * Backs the main window, where the user fills in snippet metadata and T-SQL, exports them as
 * CodeSnippet XML, reads such files back, picks built-in or on-disk custom templates, colours
 * keywords in the rich text editor and checks for updates. The inProgress flag is shared state:
 * every TextChanged handler and the snippet-type combo set it, while New Snippet, a successful
 * export and form load clear it, and New, Open and closing ask before discarding work while it is
 * set. Export and open mirror each other: export strips the surround marker lines and doubles each
 * $, and open halves $$ and puts the markers back. Opening a file detaches the change handlers so
 * loading neither marks work in progress nor lets the combo overwrite the editor. The update check
 * starts a BackgroundWorker and then blocks on a modal progress form, which the worker's
 * completion handler closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using System.ComponentModel;

namespace Snippets_Generator_for_SQL_Server
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set true by the title, description, author and code TextChanged handlers and by the type
        /// combo, including when code assigns those controls; cleared only after New Snippet, a
        /// successful export and form load, each time after their own field assignments have
        /// already set it.
        /// </summary>
        bool inProgress; //boolean that checks if the user is the progress of creating a new snippet
        /// <summary>
        /// Becomes true the first time highlighting is applied by any path and is never set back to
        /// false here; the text size links re-run highlighting only while it is true.
        /// </summary>
        bool syntaxHighlightingOn; //boolean that checks if syntax highlighting is on
        /// <summary>
        /// Created in mntCheckForUpdates_Click just before the worker result can arrive, and closed
        /// by bgwCheckForUpdates_RunWorkerCompleted; it is the only handle the completion handler
        /// has on the dialog.
        /// </summary>
        private frmCheckingForUpdates splashRunning;
        /// <summary>
        /// Rebuilt from scratch by each export, because the first assignment there replaces rather
        /// than appends, so a failed export leaves no trace in the next one.
        /// </summary>
        private string xmlExpression = "";
        /// <summary>
        /// Holds the last value read from the "defaultAuthorName" config entry; it is re-read
        /// before every use, so a change made in the default author dialog is seen the next time a
        /// field is reset.
        /// </summary>
        private string currentDefaultAuthor = "";

        /// <summary>
        /// Setting SelectedIndex to 0 here moves the combo from -1, which raises
        /// cmbSnippetType_SelectedIndexChanged: it clears the editor and sets inProgress, and
        /// frmMain_Load later sets the flag back to false.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            //Set combo box to default value
            cmbSnippetType.SelectedIndex = 0;
            //Clear Textboxes
            txtAuthor.Text = "";
            txtDescription.Text = "";
            txtTitle.Text = "";
            txtSnippetCode.Text = "";
        }

        /// <summary>
        /// Export runs in three stages: validate the required fields, assemble the snippet XML as a
        /// string, then write it to the file chosen in the save dialog and reset the form for the
        /// next snippet.
        /// </summary>
        private void btnGenSnippet_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first empty field, which gets the focus;
            // text made only of spaces counts as filled, since only null or empty is rejected.
            if (String.IsNullOrEmpty(txtSnippetCode.Text))
            {
                MessageBox.Show(this, "You cannot export an empty snippet!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSnippetCode.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtTitle.Text))
            {
                MessageBox.Show(this, "Please complete the 'Title' field!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTitle.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtDescription.Text))
            {
                MessageBox.Show(this, "Please complete the 'Description' field!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescription.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtAuthor.Text))
            {
                MessageBox.Show(this, "Please complete the 'Author' field!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAuthor.Focus();
                return;
            }

            //Prepare XML for submission...

            xmlExpression = "<?xml version=\"1.0\" encoding=\"utf-8\" ?> <CodeSnippets xmlns=\"http://schemas.microsoft.com/VisualStudio/2005/CodeSnippet\"> <CodeSnippet Format=\"1.0.0\"> <Header>";
            // SecurityElement.Escape turns &, <, >, " and ' into entities so the text stays
            // well-formed inside the element, for example "A & B" becomes "A &amp; B".
            xmlExpression += "<Title>" + System.Security.SecurityElement.Escape(txtTitle.Text) + "</Title>";
            // The shortcut element is always written empty; mntOpenSnippet_Click also ignores it
            // when reading.
            xmlExpression += "<Shortcut></Shortcut>";
            xmlExpression += "<Description>" + System.Security.SecurityElement.Escape(txtDescription.Text) + "</Description>";
            xmlExpression += "<Author>" + System.Security.SecurityElement.Escape(txtAuthor.Text) + "</Author> ";
            xmlExpression += "<SnippetTypes>";
            // The combo item text is written as is: index 0 gives "Expansion" and index 1 gives
            // "SurroundsWith", which is the text the open handler tests for.
            xmlExpression += "<SnippetType>" + cmbSnippetType.Items[cmbSnippetType.SelectedIndex].ToString() + "</SnippetType>";
            xmlExpression += "</SnippetTypes></Header><Snippet>";
            // The code goes inside a CDATA section, so SQL characters such as < and & are written
            // unescaped.
            xmlExpression += "<Code Language=\"SQL\"><![CDATA[";

            //REMOVE... ELEMENT

            List<string> lines = txtSnippetCode.Lines.ToList();
            // Drops the marker lines that the type combo and the open handler put around
            // "$selected$ $end$", so only the pair itself reaches the file; only lines that begin
            // with the marker text are removed.
            lines.RemoveAll(x => x.StartsWith("--Code to be surrounded by snippet: Do not modify"));

            // Writing the lines back replaces the editor text, which raises
            // txtSnippetCode_TextChanged and removes any colouring, so highlighting is applied
            // again right after.
            txtSnippetCode.Lines = lines.ToArray();

            //if the syntax never got highlighted, then this code should repeat 
            syntaxHighlighting();

            // syntaxHighlighting has just rebuilt the text with a "\n" after every line, so the
            // exported code ends with a line break.
            string tempString = txtSnippetCode.Text;

            // Every $ is doubled except the "$selected$ $end$" pair, which is moved aside under a
            // temporary spelling first and restored last. Example: "SELECT '$x' $selected$ $end$"
            // becomes "SELECT '$$x' $selected$ $end$". The open handler halves $$ back to $.
            tempString = tempString.Replace("$selected$ $end$", "*selected* *end*");
            tempString = tempString.Replace("$", "$$");
            tempString = tempString.Replace("*selected* *end*", "$selected$ $end$");

            xmlExpression += tempString;

            xmlExpression += "]]></Code></Snippet></CodeSnippet></CodeSnippets>";


            // The filter is set on each export; the open dialog's filter is set once in
            // frmMain_Load.
            dlgSaveFile.Filter = "snippet files (*.snippet)|*.snippet";
            dlgSaveFile.Title = "Snippets Generator - Export Snippet";

            // The dialog result is not read. A cancel is detected by FileName still being "", so
            // the code depends on FileName being reset to "" after each successful export and by
            // New Snippet.
            dlgSaveFile.ShowDialog(this);

            //If user did not specify a file, just return and do nothing!

            if (dlgSaveFile.FileName.Equals("")) { return; }

            else
            {
                // Writing the file and resetting the fields share one try, so a write error skips
                // the whole reset and keeps the user's input.
                try
                {

                    //Create and save the XML file at the designated location. 
                    StreamWriter sw = new StreamWriter(dlgSaveFile.FileName);
                    // StreamWriter(string) writes UTF-8 without a byte order mark, which matches
                    // the encoding named in the XML declaration, and WriteLine adds one line break
                    // after the closing tag.
                    sw.WriteLine(xmlExpression);
                    sw.Close();

                    MessageBox.Show("Snippet was successfully generated!", "Snippets Generator v3.1", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //Clear Textboxes
                    txtAuthor.Text = "";
                    // Each of these assignments raises a TextChanged handler that sets inProgress,
                    // which is why the flag is cleared only at the very end of this block.
                    txtDescription.Text = "";
                    txtSnippetCode.Text = "";
                    txtTitle.Text = "";
                    dlgSaveFile.FileName = "";

                    //Set combo box back to default value
                    cmbSnippetType.SelectedIndex = 0;

                    //Update program status bar label text
                    lblStatus.ForeColor = System.Drawing.SystemColors.HotTrack;
                    // Status text and colour match what New Snippet shows, so after an export the
                    // form looks the same as a fresh start.
                    lblStatus.Text = "You are creating a new snippet.";
                    btnGenSnippet.Text = "Generate Snippet";

                    //If default author is set, update the author field to reflect that
                    currentDefaultAuthor = IOFunctions.readConfigFile("defaultAuthorName");
                    // An empty or missing config value leaves the author field blank, which the
                    // next export will then reject.
                    if (!String.IsNullOrEmpty(currentDefaultAuthor))
                    {
                        txtAuthor.Text = currentDefaultAuthor;
                    }

                    //Update progress flag
                    inProgress = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Snippets Generator v3.1 - Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The handler ends at the message, with the fields left as they were.
                }
            }
        }

        /// <summary>
        /// Application.Exit raises FormClosing for this form, so frmMain_FormClosing still asks
        /// before losing work in progress.
        /// </summary>
        private void mnItemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Also reached from the toolbar button and the Start Page link. It resets all fields,
        /// reapplies the default author, and switches to the editor tab.
        /// </summary>
        private void mnItemNewSnippet_Click(object sender, EventArgs e)
        {
            //Before beginning a new snippet, check if the user is in the middle of something, 
            //if they are, confirm that they wish to clear text values
            if (inProgress == true)
            {
                // Only Yes goes on; No, Cancel and closing the box all leave the current work
                // untouched.
                if (MessageBox.Show(this, "You are currently in the progress of creating a code snippet." + Environment.NewLine + "If you proceed, you will lose the work in progress. Proceed?"
                                                , "Create New Snippet", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                { return; }
            }

            //Clear Textboxes
            txtAuthor.Text = "";
            // If the combo was on index 1, setting it to 0 below raises its handler, which clears
            // the editor and sets inProgress again; the flag is cleared after all of this.
            txtDescription.Text = "";
            txtSnippetCode.Text = "";
            txtTitle.Text = "";
            dlgSaveFile.FileName = "";

            //Set combo box back to default value
            cmbSnippetType.SelectedIndex = 0;

            //Update program status bar label text
            lblStatus.ForeColor = System.Drawing.SystemColors.HotTrack;
            // Switching to the editor tab at the end raises tabControl_SelectedIndexChanged when
            // the tab actually changes, and that handler replaces this status text with its own
            // wording.
            lblStatus.Text = "You are creating a new snippet.";

            //If default author is set, update the author field to reflect that
            currentDefaultAuthor = IOFunctions.readConfigFile("defaultAuthorName");
            // The default author is read from config again here rather than taken from
            // currentDefaultAuthor, so a value set since the last read is picked up.
            if (!String.IsNullOrEmpty(currentDefaultAuthor))
            {
                txtAuthor.Text = currentDefaultAuthor;
            }

            //Refocus on title field
            txtTitle.Focus();

            //Update progress flag
            inProgress = false;

            //Change to second tab

            tabControl.SelectedIndex = 1;

        }

        private void mnItemAbout_Click(object sender, EventArgs e)
        {
            // Shown modally; this handler waits until the about form closes.
            frmAboutNew frm = new frmAboutNew();
            frm.ShowDialog();
        }

        private void mnItemImportingSnippet_Click(object sender, EventArgs e)
        {
            // Shared by the Help menu item and the toolbar help button, which forwards here.
            frmHowToUse frm = new frmHowToUse();
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs once when the window first loads: the licence check comes first, and if the licence
        /// is declined the application exits before any other setup.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //Check for obtained EULA acceptance
            String eulaAccepted = RegistryTools.GetRegistryKey("NorneBex\\Snippets Generator", "EULAAccepted", "False").ToString();
            // Any stored value other than exactly "True", including the "False" default for a
            // missing value, makes the licence form show again.
            if (!eulaAccepted.Equals("True"))
            {
                frmEULA frm = new frmEULA();
                frm.ShowDialog();
                // Acceptance is read from a static field on frmEULA after its modal dialog closes;
                // only true stores the accepted state, so a refusal is asked again on the next
                // start.
                if (frmEULA.boolUserAccepted == true)
                {
                    RegistryTools.SaveRegistryKey("NorneBex\\Snippets Generator", "EULAAccepted", "True");
                }
                else
                { 
                    // The closing handler is detached first so that Application.Exit does not ask
                    // about work in progress while the program is shutting down.
                    this.FormClosing -= frmMain_FormClosing;
                    Application.Exit(); 
                    return;
                }
            }


            CenterToScreen();

            // Without AllowDrop the editor's DragOver and DragDrop handlers, wired in the
            // designer, would never be raised.
            txtSnippetCode.AllowDrop = true;

            // The open dialog keeps this filter and title for the life of the form, because
            // nothing else here changes them.
            dlgOpenFile.Filter = "snippet files (*.snippet)|*.snippet";
            dlgOpenFile.Title = "Snippets Generator v3.1 - Open Snippet";

            //Load the default author if it's set
            currentDefaultAuthor = IOFunctions.readConfigFile("defaultAuthorName");
            if (!String.IsNullOrEmpty(currentDefaultAuthor))
            {
                // This assignment raises txtAuthor_TextChanged and sets inProgress, which is why
                // the flag is cleared again below.
                txtAuthor.Text = currentDefaultAuthor;
            }

            lblStatus.ForeColor = System.Drawing.SystemColors.HotTrack;
            // The same Controller.currentVersion string is compared with the downloaded version
            // during the update check.
            lblStatus.Text = "Welcome to Snippets Generator " + Controller.currentVersion;

            //Also update the progress flag, to make sure it initiates at false in case a restart followed an in progress session
            inProgress = false;

            //Load custom snippet templates into templates tree
            refreshCustomSnippetTemplates();
        }

        /// <summary>
        /// Rebuilds the children of the Custom root from IOFunctions.customSnippetTemplatesList,
        /// one node per returned name. It runs on load, after saving a template and after deleting
        /// one, and it always leaves the Custom root selected.
        /// </summary>
        private void refreshCustomSnippetTemplates()
        {
            //highlight 'Custom'
            trSnippetTemplatesTree.SelectedNode = trSnippetTemplatesTree.Nodes[4];

            //clear child nodes
            trSnippetTemplatesTree.SelectedNode.Nodes.Clear();        

            //add child nodes

            List<String> customSnippetsList = IOFunctions.customSnippetTemplatesList();

            // ExpandAll sits inside the loop, so the whole tree, every root included, is expanded
            // only when at least one custom template exists.
            foreach (var item in customSnippetsList)
            {
                if (trSnippetTemplatesTree.SelectedNode != null)
                {
                    // Nodes.Add(string) creates a node with that text and an empty Name, so custom
                    // templates can't match the Name switch in the AfterSelect handler and are
                    // recognised by their parent's text instead.
                    trSnippetTemplatesTree.SelectedNode.Nodes.Add(item);
                    trSnippetTemplatesTree.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Fills the preview box for the selected node: root nodes leave it unchanged, children of
        /// Custom are read from disk, and every other child maps by its Name to a built-in template
        /// string.
        /// </summary>
        private void trSnippetTemplatesTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var selectedNode = trSnippetTemplatesTree.SelectedNode;

            //if not Custom category node
            if (selectedNode.Parent != null)
            {
                //if custom template
                if(e.Node.Parent.Text.ToUpper().Equals("CUSTOM"))
                {
                    // The node text is the template's file name without extension; it is trimmed
                    // and given ".sql" to build the path under the CustomSnippetTemplates folder,
                    // the same way the delete handler builds it.
                    string fileName = e.Node.Text;

                    // The using block closes the reader as soon as the whole file has been read
                    // into the preview.
                    using (StreamReader sr = new StreamReader(IOFunctions.getLocalAppDirPath("CustomSnippetTemplates", fileName.Trim() + ".sql")))
                    {
                        string fileContents = sr.ReadToEnd();
                        txtSnippetTemplatePreview.Text = fileContents;
                    }
                }
                else//standard template
                {
                    // The designer-set Name, for example "dbCreateDB", selects the template, not
                    // the displayed Text, so a node can be renamed on screen without changing this
                    // switch.
                    string selectedItem = selectedNode.Name;
                    switch (selectedItem)
                    {
                        case "dbBringDBOnline":
                            txtSnippetTemplatePreview.Text = " \r\n"
                + "--\r\n"
                + "-- Template: Bring Database Online\r\n"
                + "--\r\n"
                + "ALTER DATABASE [DatabaseName]\r\n"
                + "SET ONLINE\r\n"
                + "GO\r\n";

                            break;
                        case "dbCreateDB":
                            // This template drops an existing database of the same name before
                            // creating it; the bracketed names such as [Database_Name] are
                            // placeholders the user edits afterwards.
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Create Database\r\n"
                + "--\r\n"
                + "USE master\r\n"
                + "GO\r\n"
                + "\r\n"
                + "-- Drop the database if it already exists\r\n"
                + "IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'[Database_Name]')\r\n"
                + "DROP DATABASE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "-- Create the Database\r\n"
                + "CREATE DATABASE [Database_Name]\r\n"
                + "GO\r\n";

                            break;
                        case "dbDropDB":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Drop Database\r\n"
                + "--\r\n"
                + "USE master\r\n"
                + "GO\r\n"
                + "\r\n"
                + "IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'[Database_Name]')\r\n"
                + "DROP DATABASE [Database_Name]\r\n"
                + "GO\r\n";

                            break;
                        case "dbTakeDBOffline":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Take Database Offline\r\n"
                + "--\r\n"
                + "ALTER DATABASE [Database_Engine]\r\n"
                + "SET OFFLINE\r\n"
                + "GO\r\n";

                            break;
                        case "tblAddColumn":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Add Column to Existing Table\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "ALTER TABLE [Table_Name]\r\n"
                + "ADD [Column_Name] [Datatype]\r\n"
                + "GO\r\n";

                            break;
                        case "tblCreateTable":
                            // The template first drops any existing table with the placeholder
                            // name, using OBJECT_ID, and then recreates it with three placeholder
                            // columns.
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Create Table\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "IF OBJECT_ID('[Table_Name]') IS NOT NULL\r\n"
                + "  DROP TABLE [Table_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "CREATE TABLE [Table_Name]\r\n"
                + "(\r\n"
                + "\tcolumn1 data_type,\r\n"
                + "\tcolumn2 data_type,\r\n"
                + "\tcolumn3 data_type,\r\n"
                + "\t...\t\r\n"
                + ")\r\n"
                + "GO\r\n";

                            break;
                        case "tblDropColumn":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Drop Column From Existing Table\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "ALTER TABLE [Table_Name]\r\n"
                + "DROP COLUMN [Column_Name]\r\n"
                + "GO\r\n";

                            break;
                        case "tblDropTable":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Drop Table\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "IF EXISTS (\r\n"
                + "SELECT * FROM sys.tables WHERE sys.tables.name = N'[Table_Name]'\r\n"
                + ")\r\n"
                + "DROP TABLE [Table_Name]\r\n"
                + "GO\r\n";

                            break;
                        case "idxCreateIndex":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Create Index (Simple, NonClustered) \r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "CREATE INDEX [Index_Name]\r\n"
                + "ON [Table_Name]\r\n"
                + "(\r\n"
                + "\tColumn_Name\r\n"
                + ")\r\n"
                + "GO\r\n";

                            break;
                        case "idxReOrganize":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Reorganize Specific Index\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "ALTER INDEX [Index_Name] ON [Table_Name]\r\n"
                + "REORGANIZE; \r\n"
                + "GO\r\n";

                            break;
                        case "idxReorganizeAllTableIndexes":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Reorganize All Indexes in Table\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "ALTER INDEX ALL ON [Table_Name]\r\n"
                + "REORGANIZE; \r\n"
                + "GO\r\n";

                            break;
                        case "idxRebuild":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Rebuild Specific Index\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "ALTER INDEX [Index_Name] ON [Table_Name]\r\n"
                + "REBUILD; \r\n"
                + "GO\r\n";

                            break;
                        case "idxRebuildAllTableIndexes":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Rebuild All Indexes in Table\r\n"
                + "--\r\n"
                + "USE [Database_Name]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "ALTER INDEX ALL ON [Table_Name]\r\n"
                + "REBUILD; \r\n"
                + "GO\r\n";

                            break;
                        case "spCreateLinkedServer":
                            // Two system procedure calls: the first creates the linked server
                            // object and the second maps a local login to a remote SQL login.
                            // Every bracketed value, the password included, is a placeholder to
                            // replace.
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Create a Simple Linked Server Between SQL Server Instances\r\n"
                + "--\r\n"
                + "USE [master]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "--Create the linked server object\r\n"
                + "EXEC master.dbo.sp_addlinkedserver \r\n"
                + "@server = N'[LinkedServerName]', \r\n"
                + "@srvproduct=N'', \r\n"
                + "@provider=N'SQLNCLI', \r\n"
                + "@datasrc=N'[DestSQLInstanceName]'\r\n"
                + "\r\n"
                + "--Set up the user mapping between local and remote instances\r\n"
                + "EXEC master.dbo.sp_addlinkedsrvlogin \r\n"
                + "@rmtsrvname=N'[LinkedServerName]',\r\n"
                + "@useself=N'False',@locallogin=N'[LocalLogin_SQL_or_Windows]',\r\n"
                + "@rmtuser=N'[Remote_SQL_Login_Name]',\r\n"
                + "@rmtpassword='[Remote_SQL_Login_Password]'\r\n"
                + "GO\r\n";

                            break;
                        case "spGetFileLocations":
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Get File Locations for all DBs\r\n"
                + "--\r\n"
                + "SELECT DB_NAME(database_id) as DBName, name as LogicalFileName, physical_name as FilePath\r\n"
                + "FROM master.sys.master_files\r\n"
                + "GO\r\n";

                            break;
                        case "spRetrieveDBFileSizes":
                            // Produces one SELECT statement per user database as its result rows
                            // instead of running them. (f.size*8)/1024.0 turns 8 KB pages into
                            // megabytes: 1280 pages give 10240/1024 = 10.00.
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Retrieve Database File Sizes\r\n"
                + "--\r\n"
                + "USE [master]\r\n"
                + "GO\r\n"
                + "\r\n"
                + "--Script that generates T-SQL providing size information for all database files on a SQL Server Instance\r\n"
                + "SELECT 'SELECT '''+[name]+''' as DBName,cast(f.name as varchar(25)) as DBFileName,f.Filename as PhysicalFileName,cast (round((f.size*8)/1024.0,2) as decimal(18,2)) as FileSizeinMB FROM '+[name]+'..SYSFILES f'\r\n"
                + "FROM SYS.SYSDATABASES\r\n"
                + "WHERE [name] not in\r\n"
                + "(\r\n"
                + "'master',\r\n"
                + "'tempdb',\r\n"
                + "'model',\r\n"
                + "'msdb'\r\n"
                + ")\r\n"
 + "GO\r\n";
                            break;
                        case "spRetrieveInstanceInfo":
                            // The version column keeps the part of @@VERSION before the first '-'
                            // that CHARINDEX finds.
                            txtSnippetTemplatePreview.Text = "\r\n"
                + "--\r\n"
                + "-- Template: Retrieve SQL Server Instance Info\r\n"
                + "--\r\n"
                + "SELECT\r\n"
                + "DEFAULT_DOMAIN() AS Domain,\r\n"
                + "SERVERPROPERTY('MachineName') AS ServerName,           \r\n"
                + "SUBSTRING(@@VERSION,0,CHARINDEX('-',@@version,0)) as SQLServerVersion,       \r\n"
                + "SERVERPROPERTY ('ProductLevel') AS ProductLevel,\r\n"
                + "SERVERPROPERTY ('Edition') AS Edition,         \r\n"
                + "SERVERPROPERTY('ServerName') AS Instance_Name\r\n"
                + "GO\r\n";
                            break;
                        // A child Name with no case here leaves whatever preview text was already
                        // shown.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the previewed template into the editor as an Expansion snippet and switches to
        /// the editor tab; an empty preview does nothing. trSnippetTemplatesTree_DoubleClick
        /// repeats these same steps.
        /// </summary>
        private void btnUseTemplate_Click(object sender, EventArgs e)
        {
            // The combo is set to 0 before the code is copied: if it was on 1, its handler clears
            // the editor, and doing it afterwards would wipe the template.
            if (!String.IsNullOrEmpty(txtSnippetTemplatePreview.Text))
            {
                //set as standard snippet
                cmbSnippetType.SelectedIndex = 0;

                //copy to snippet editor textbox
                txtSnippetCode.Text = txtSnippetTemplatePreview.Text;

                //Automatically change mode to snippet editor
                tabControl.SelectedIndex = 1;

                //if default author is set, update the field
                currentDefaultAuthor = IOFunctions.readConfigFile("defaultAuthorName");
                if (!String.IsNullOrEmpty(currentDefaultAuthor))
                {
                    txtAuthor.Text = currentDefaultAuthor;
                }

                //Update program status bar label text
                lblStatus.ForeColor = System.Drawing.SystemColors.HotTrack;
                // Set after the tab switch, whose handler writes its own status text, so this
                // message is the one that stays.
                lblStatus.Text = "You are using the template: '" + trSnippetTemplatesTree.SelectedNode.Text + "'";

                //Invoke syntax highlighting
                syntaxHighlighting();
                // Marks highlighting as on, so later text size changes re-apply the colours to the
                // template.
                syntaxHighlightingOn = true;
            }

        }

        /// <summary>
        /// Enter moves the focus forward in tab order (tab stops only, nested controls included, no
        /// wrap), for example from the title box with TabIndex 1 to the description box with
        /// TabIndex 2; marking the key handled keeps it from reaching the box.
        /// </summary>
        private void txtTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                this.SelectNextControl(this.txtTitle, true, true, true, false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as the title box: Enter moves on to the author box, which is next in tab order.
        /// </summary>
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                this.SelectNextControl(this.txtDescription, true, true, true, false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter handling; from the author box the focus goes to the snippet type combo.
        /// </summary>
        private void txtAuthor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                this.SelectNextControl(this.txtAuthor, true, true, true, false);
                e.Handled = true;
            }
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Copies the preview text, not the editor text, as plain text.
            Clipboard.SetText(txtSnippetTemplatePreview.Text);
        }

        /// <summary>
        /// Picking a type always discards the editor text: SurroundsWith (index 1) puts in a
        /// skeleton with "$selected$ $end$" between two marker lines, and Expansion leaves the
        /// editor empty. Export strips the markers and open restores them.
        /// </summary>
        private void cmbSnippetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSnippetType.SelectedIndex == 1)
            {
                // The marker lines must match the prefix that btnGenSnippet_Click removes and the
                // exact text that mntOpenSnippet_Click inserts, or the markers would be kept on
                // export or doubled on open.
                txtSnippetCode.Text =
"[Enter starting T-SQL code]" + "\r\n\r\n"
+ "--Code to be surrounded by snippet: Do not modify\r\n"
+ "$selected$ $end$\r\n"
+ "--Code to be surrounded by snippet: Do not modify\r\n\r\n"
+ "[Enter ending T-SQL code]\r\n";
            }
            else
            {
                txtSnippetCode.Text = "";
            }

            // Set even when only the type changed, so New, Open and closing ask before discarding
            // the skeleton.
            inProgress = true;
        }

        /// <summary>
        /// Also reached from the toolbar and the Start Page. It parses the chosen file, copies the
        /// values it finds into the fields without firing their handlers, and shows the code with
        /// Windows line breaks and highlighting.
        /// </summary>
        private void mntOpenSnippet_Click(object sender, EventArgs e)
        {
            //Before opening a new snippet, check if the user is in the middle of something, 
            //if they are, confirm that they wish proceed with losing the change.
            if (inProgress == true)
            {
                // Only Yes goes on; No and Cancel keep the current work.
                if (MessageBox.Show(this, "You are currently in the progress of creating a code snippet." + Environment.NewLine + "If you proceed, you will lose the work in progress. Proceed?"
                                                , "Open Snippet", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                { return; }
            }

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // The values default to "", and empty values are skipped when the fields are
                // filled, so an element missing from the file leaves that field as it was.
                String snippetTitle = "";
                String snippetDescription = "";
                String snippetAuthor = "";
                String snippetCode = "";
                String snippetType = "";

                try
                {
                    //Read the file and display it on our text box.  
                    XDocument xmlSnippetFile;
                    // DTD processing is prohibited and no resolver is set, so a file with a
                    // DOCTYPE fails with an exception and is reported by the catch below.
                    using (XmlReader reader = XmlReader.Create(dlgOpenFile.FileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        xmlSnippetFile = XDocument.Load(reader);
                    }
                    IEnumerable<XElement> elements = xmlSnippetFile.Descendants();
                    // Only elements with no child elements are read, matched by local name in
                    // upper case so the namespace and letter case don't matter. If a name occurs
                    // more than once, the last one in document order wins.
                    IEnumerable<XElement> leafElements = elements.Where(result => !result.Elements().Any());

                    foreach (var item in leafElements)
                    {
                        switch (item.Name.LocalName.ToUpper())
                        {
                            case "TITLE":
                                snippetTitle = item.Value;
                                break;
                            case "SHORTCUT":
                                break;
                            case "DESCRIPTION":
                                snippetDescription = item.Value;
                                break;
                            case "AUTHOR":
                                snippetAuthor = item.Value;
                                break;
                            case "CODE":
                                // The Code element's Value is the text of its CDATA section, still
                                // with the $$ escapes made on export.
                                snippetCode = item.Value;
                                break;
                            case "SNIPPETTYPE":
                                snippetType = item.Value;
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A read or parse failure shows the message and returns before any field is
                    // touched; the change handlers are still attached at this point.
                    MessageBox.Show(this, ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Loading sets the fields and the combo from code. With these handlers attached,
                // each assignment would mark the work in progress, and the combo handler would
                // replace the editor text with its own template or clear it. They are detached
                // only once the file has been read, and reattached once the text is final.
                txtTitle.TextChanged -= txtTitle_TextChanged;
                txtDescription.TextChanged -= txtDescription_TextChanged;
                txtAuthor.TextChanged -= txtAuthor_TextChanged;
                cmbSnippetType.SelectedIndexChanged -= cmbSnippetType_SelectedIndexChanged;
                txtSnippetCode.TextChanged -= txtSnippetCode_TextChanged;

                // A missing title, description or author keeps the text already in that field, so
                // it can carry over from the previous snippet.
                if (!String.IsNullOrEmpty(snippetTitle))
                {
                    txtTitle.Text = snippetTitle;
                }
                if (!String.IsNullOrEmpty(snippetDescription))
                {
                    txtDescription.Text = snippetDescription;
                }
                if (!String.IsNullOrEmpty(snippetAuthor))
                {
                    txtAuthor.Text = snippetAuthor;
                }
                if (!String.IsNullOrEmpty(snippetType))
                {
                    // The comparison ignores case; any other value, "Expansion" included, selects
                    // index 0. With no type element the combo keeps its current index, and the
                    // marker step below follows that index.
                    if (snippetType.ToUpper().Equals("SURROUNDSWITH"))
                    {
                        cmbSnippetType.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbSnippetType.SelectedIndex = 0;
                    }
                }
                if (!String.IsNullOrEmpty(snippetCode))
                {
                    // Reverses the export's doubling: "$$x" becomes "$x", while "$selected$ $end$"
                    // has no doubled dollars and stays as it is.
                    txtSnippetCode.Text = snippetCode.Replace("$$", "$");
                    if (cmbSnippetType.SelectedIndex == 1)
                    {
                        // Puts the marker lines back around the pair. Example: "A\r\n$selected$
                        // $end$\r\nB" becomes "A\r\n--Code to be surrounded by snippet: Do not
                        // modify\r\n$selected$ $end$\r\n--Code to be surrounded by snippet: Do not
                        // modify\r\nB".
                        txtSnippetCode.Text = txtSnippetCode.Text.Replace("$selected$ $end$", "--Code to be surrounded by snippet: Do not modify\r\n$selected$ $end$\r\n--Code to be surrounded by snippet: Do not modify");
                    }
                }

                //Automatically change mode to snippet editor (before the status, which the tab
                //change would overwrite)
                tabControl.SelectedIndex = 1;
                
                //Update program status bar label text
                lblStatus.ForeColor = System.Drawing.Color.Red;
                // Red marks a loaded file; the other status updates set the colour back to
                // HotTrack.
                lblStatus.Text = "You have opened snippet: " + dlgOpenFile.FileName;
                    
                //When opening file, ensure Microsoft 'new line' standard is respected,
                //since some files can be created in different environments.

                string microsoftString = ""; int i = 1;
                // Rejoins the lines with Environment.NewLine, leaving the last line without one.
                // Example: lines "a" and "b" give "a\r\nb". The counter starts at 1, so it equals
                // Lines.Length on the last line; empty text has no lines and gives "".
                foreach (string lineInText in (txtSnippetCode.Lines))
                {
                    if (i == txtSnippetCode.Lines.Length)
                    {
                        microsoftString += lineInText;
                    }
                    else
                    {
                        microsoftString += (lineInText + Environment.NewLine);
                    }
                    i++;
                }

                //Reset the text to ensure newline characters are inserted properly
                txtSnippetCode.Text = microsoftString;

                //Apply syntax highlighting
                syntaxHighlighting();
                // Opened code counts as highlighted, so later text size changes colour it again.
                syntaxHighlightingOn = true;

                // Once the handlers are back, inProgress still holds the value it had before the
                // open, because none of the assignments above ran a handler.
                txtTitle.TextChanged += txtTitle_TextChanged;
                txtDescription.TextChanged += txtDescription_TextChanged;
                txtAuthor.TextChanged += txtAuthor_TextChanged;
                cmbSnippetType.SelectedIndexChanged += cmbSnippetType_SelectedIndexChanged;
                txtSnippetCode.TextChanged += txtSnippetCode_TextChanged;
            }
        }

        private void mntSetDefaultAuthor_Click(object sender, EventArgs e)
        {
            // The dialog only stores the setting; the author field is not refilled here, and the
            // new value is read the next time New Snippet, an export or a template resets the
            // fields.
            frmDefaultAuthor frm = new frmDefaultAuthor();
            frm.ShowDialog();
        }

        private void mntAboutTheAuthor_Click(object sender, EventArgs e)
        {
            // Hands the address to the shell, which opens it in the default browser; the menu item
            // is hidden in the designer.
            System.Diagnostics.Process.Start("https://www.author-homepage.example/about/");
        }

        private void mntMoreSoftwareTools_Click(object sender, EventArgs e)
        {
            // Opens the address in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example");
        }

        private void tsBtnHelp_Click(object sender, EventArgs e)
        {
            // Forwards to the Help menu handler so both show the same modal help form.
            mnItemImportingSnippet_Click(sender, e);
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // Forwards to New Snippet, confirmation prompt included.
            mnItemNewSnippet_Click(sender, e);
        }

        private void tsBtnOpen_Click(object sender, EventArgs e)
        {
            // Forwards to Open Snippet, confirmation prompt included.
            mntOpenSnippet_Click(sender, e);
        }

        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            // These four handlers make any change, typed or assigned by code, count as work in
            // progress; the open handler detaches them for that reason.
            inProgress = true;
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            inProgress = true;
        }

        private void txtAuthor_TextChanged(object sender, EventArgs e)
        {
            inProgress = true;
        }

        private void txtSnippetCode_TextChanged(object sender, EventArgs e)
        {
            inProgress = true;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no work in progress the window closes without a prompt; otherwise only Yes
            // allows the close and No or Cancel keep the window open.
            if (inProgress == true)
            {
                if (MessageBox.Show(this, "You are currently in the progress of creating a code snippet." + Environment.NewLine + "If you exit, you will lose the work in progress. Exit?"
                                            , "Exit Program", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                { e.Cancel = false; }
                else
                { e.Cancel = true; }
            }
        }

        private void tsBtnDefaultAuthor_Click(object sender, EventArgs e)
        {
            // Forwards to the same modal default author dialog as the Configure menu.
            mntSetDefaultAuthor_Click(sender, e);
        }

        private void mntOnlineHelp_Click(object sender, EventArgs e)
        {
            // The address comes from Controller.onlineHelpURL, while the Start Page help link
            // opens a fixed address of its own.
            System.Diagnostics.Process.Start(Controller.onlineHelpURL);
        }

        private void mntReportBug_Click(object sender, EventArgs e)
        {
            // Opens the address in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/bugreport/");
        }

        private void mntFeedback_Click(object sender, EventArgs e)
        {
            // Opens the address in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/feedback/");
        }

        private void picTelvatorDataTools_Click(object sender, EventArgs e)
        {
            // The top-right logo image opens the same site as the Start Page website link.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/");
        }

        /// <summary>
        /// Replaces the whole editor text with one dropped .txt or .sql file and highlights it.
        /// DragOver only accepts drops that carry file names, so the data here is an array of
        /// paths.
        /// </summary>
        private void txtSnippetCode_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            //Only allow one file at a time
            if (files.Length > 1)
            {
                // Dropping two or more files changes nothing.
                MessageBox.Show(this, "You are only allowed to drag and drop one file at a time", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            String fileName = files[0];
            string fileExtension = System.IO.Path.GetExtension(fileName);

            String line = "";
            // Extensions are compared exactly, with case, so "query.sql" is accepted and
            // "query.SQL" goes to the error message below.
            if ((fileExtension.Equals(".txt")) || (fileExtension.Equals(".sql")))
            {
                txtSnippetCode.Text = "";

                // Lines are appended one at a time, each with Environment.NewLine, so the result
                // always ends with a line break. Every append reassigns Text and raises
                // TextChanged, which marks work in progress.
                StreamReader txtFileViewer = new StreamReader(fileName);
                while ((line = txtFileViewer.ReadLine()) != null)
                {
                    txtSnippetCode.Text += line + Environment.NewLine;
                }
                txtFileViewer.Close();

                // The file text is coloured right away, so text size changes re-apply the colours
                // afterwards.
                syntaxHighlighting();
                syntaxHighlightingOn = true;
            }
            else
            {
                MessageBox.Show(this, "Only .txt and .sql files are allowed", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtSnippetCode_DragOver(object sender, DragEventArgs e)
        {
            // Copy is offered only for file drops; text or other data dragged over the editor is
            // refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Colours each occurrence of word as a plain substring, not a whole word, offset by
        /// startIndex, then puts the caret back and resets the typing colour to black. Searching
        /// from index + 1 also finds overlaps: "aa" in "aaa" matches at 0 and at 1.
        /// </summary>
        private void CheckKeyword(string word, Color color, int startIndex)
        {
            //Search for Keywork in TextBox
            if (this.txtSnippetCode.Text.Contains(word))
            {
                int index = -1;
                int selectStart = this.txtSnippetCode.SelectionStart;

                //for each access of the Keyword in the Textbox the word gets colored
                while ((index = this.txtSnippetCode.Text.IndexOf(word, (index + 1))) != -1)
                {
                    this.txtSnippetCode.Select((index + startIndex), word.Length);
                    this.txtSnippetCode.SelectionColor = color;
                    this.txtSnippetCode.Select(selectStart, 0);
                    this.txtSnippetCode.SelectionColor = Color.Black;
                }
            }
        }

        private void txtSnippetCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V and Shift+Insert are handled by hand. The text is split around the selection
            // (at the caret when nothing is selected), the clipboard's plain text goes between the
            // halves in place of the selection, and the caret lands after it.
            // Example: "ab|cd" with "X" on the clipboard gives "abXcd" with the caret at 5 - 2 =
            // 3. Replacing Text this way also drops any colouring.
            if ((e.Control && e.KeyCode == Keys.V) || (e.Shift && e.KeyCode == Keys.Insert))
            {
                //Clipboard.GetText() does not maintain the new line characters, 
                //so we have to do combined insert procedure

                txtSnippetCode.SuspendLayout();

                //Remember selection start index
                int index = txtSnippetCode.SelectionStart;

                //Store the text after the selection
                string str = txtSnippetCode.Text.Substring(index + txtSnippetCode.SelectionLength);

                //Ignore text after caret
                txtSnippetCode.Text = txtSnippetCode.Text.Substring(0, index);
                
                //Get and append the clipboard text
                txtSnippetCode.Text += Clipboard.GetData("Text");
                
                //Append the original text
                txtSnippetCode.Text += str;
                
                //Move caret
                txtSnippetCode.SelectionStart = txtSnippetCode.TextLength - str.Length;

                txtSnippetCode.ResumeLayout();

                // Marking the key handled keeps the control from running its own paste on top of
                // the one done above. If the clipboard holds no text, GetData returns null, which
                // concatenates as "", so only the selection is removed.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs SqlParser on the editor text and reports the result: a null list means success, and
        /// otherwise each entry becomes one line of the error message.
        /// </summary>
        private void lnkParse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SqlParser myParser = new SqlParser();

            List<String> parserOutput;

            //if snippet selected to surround then modify code, else keep as is
            string txtBoxContent = txtSnippetCode.Text;

            if(cmbSnippetType.SelectedIndex == 1)
            {
                // In a SurroundsWith snippet the pair is commented out before parsing. Example:
                // "SELECT 1\r\n$selected$ $end$" is parsed as "SELECT 1\r\n--$selected$ $end$".
                txtBoxContent = txtSnippetCode.Text.Replace("$selected$ $end$", "--$selected$ $end$");
            }

            parserOutput = myParser.Parse(txtBoxContent);

            string parserOutputStr = "";

            if (String.IsNullOrEmpty(txtSnippetCode.Text))
            {
                MessageBox.Show(this, "There is no code to be parsed.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (txtSnippetCode.Text.StartsWith("'"))
            {
                // Text whose first character is a single quote is refused as dynamic SQL, even
                // though the parser has already run on it.
                MessageBox.Show(this, "The parser does not parse dynamic SQL.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (parserOutput == null)
            {
                MessageBox.Show(this, "SQL code successfully parsed.", "SQL Parser", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //convert to string all output
                foreach (string str in parserOutput)
                {
                    parserOutputStr += str + Environment.NewLine;
                }

                // The count shown is the number of entries in the parser's output list.
                MessageBox.Show(this, "Parser has found " + parserOutput.Count + " syntax errors:" + Environment.NewLine + Environment.NewLine + parserOutputStr, "SQL Parser", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lnkWordWrap_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text is the state: it starts as "Word Wrap: On" in the designer, and
            // each click flips both the text and the editor's WordWrap.
            if (lnkWordWrap.Text.Equals("Word Wrap: On"))
            {
                lnkWordWrap.Text = "Word Wrap: Off";
                txtSnippetCode.WordWrap = false;
            }
            else 
            { 
                lnkWordWrap.Text = "Word Wrap: On";
                txtSnippetCode.WordWrap = true;
            }
        }

        /// <summary>
        /// Rebuilds the editor text line by line, colouring in green each line that starts with
        /// "--" (with no leading spaces), then runs three regex passes: gray for logical operators,
        /// purple for functions and blue for other keywords and types. A later pass overwrites an
        /// earlier one where lists overlap, so LEFT ends purple and CASE and CHAR end blue.
        /// Matching is case-sensitive and the lists hold only upper and lower case forms, so
        /// "Select" stays black.
        /// </summary>
        private void syntaxHighlighting()
        {
            // The lookbehind only skips a word placed right after "--"; in "--drop the table",
            // "drop" stays green, but "table" is still coloured by the keyword pass.
            string keywordLogic = "\\b(?<!\\--)(" +
                                "ALL|AND|ANY|BETWEEN|RIGHT|INNER|IN|SOME|LEFT|IS|JOIN|NOT|NULL|LIKE|CROSS|UNPIVOT|OUTER|OR|PIVOT|EXISTS" +
                                "|all|and|any|between|right|inner|in|some|left|is|join|not|null|like|cross|unpivot|outer|or|pivot|exists" +
                                ")\\b";

            // Some names occur twice in this list; the regex treats a repeated alternative like a
            // single one.
            string keywordSQLServerProcedural = "\\b(?<!\\--)(" +
                                "MAX|MIN|SYSTEM_USER|SESSION_USER|COALESCE|COLLATE|CONTAINS|CONVERT|CURRENT_TIMESTAMP|CURRENT_USER|CURRENT_TIME|NULLIF|TRY_CONVERT|TSEQUAL|UPDATE" +
                                "|max|min|system_user|session_user|coalesce|collate|contains|convert|current_timestamp|current_user|current_time|nullif|try_convert|tsequal|update" +
                                "|sp_addlinkedserver|sp_addlinkedsrvlogin" +
    "|AVG|CASE|CAST|CEILING|CHAR|CHARINDEX|COALESCE|CONCAT|CONVERT|COUNT|CURRENT_TIMESTAMP|CURRENT_USER|DATALENGTH|DATEADD|DATEDIFF|DATENAME|DATEPART|DAY|FLOOR|GETDATE|GETUTCDATE|ISDATE|ISNULL|ISNUMERIC|LAG|LEAD|LEFT|LEN|LOWER|LTRIM|MAX|MIN|MONTH|NCHAR|NULLIF|PATINDEX|RAND|REPLACE|RIGHT|ROUND|RTRIM|SESSIONPROPERTY|SESSION_USER|SIGN|SPACE|STR|STUFF|SUBSTRING|SUM|SYSTEM_USER|UPPER|USER_NAME|YEAR" +
    "|avg|case|cast|ceiling|char|charindex|coalesce|concat|convert|count|current_timestamp|current_user|datalength|dateadd|datediff|datename|datepart|day|floor|getdate|getutcdate|isdate|isnull|isnumeric|lag|lead|left|len|lower|ltrim|max|min|month|nchar|nullif|patindex|rand|replace|right|round|rtrim|sessionproperty|session_user|sign|space|str|stuff|substring|sum|system_user|upper|user_name|year" +
    "|SERVERPROPERTY|DEFAULT_DOMAIN|serverproperty|default_domain|OBJECT_ID|object_id" +
    ")\\b";

            //Split the text in every line
            var splitted = this.txtSnippetCode.Lines;
            //Clear the TextField
            this.txtSnippetCode.Text = "";

            //Check every line of the original text for a comment and if is one mark it green 
            //and then append the following text and set the color to black.
            foreach (var line in splitted)
            {

                //Set the color for this line to black, so a comment's green does not carry on to the following lines
                this.txtSnippetCode.SelectionColor = Color.Black;
                //Check wheter this is a command
                if (line.StartsWith("--"))
                {
                    //Streamline the color and change the color to green
                    this.txtSnippetCode.SelectionColor = Color.Green;
                }
                //Append a UNICODE Line break to the line and continue with the next one
                this.txtSnippetCode.AppendText(line + "\n");
            }

            // Spaced and symbol entries such as "GROUP BY", "WITHIN GROUP" and
            // "MEMORY_OPTIMIZED=ON" match only with exactly that spacing and case.
            string keywordSQLServerTypes = "\\b(?<!\\--)(" +
                        "try|catch|TRY|CATCH|ADD|EXTERNAL|PROCEDURE|FETCH|PUBLIC|ALTER|FILE|RAISERROR|FILLFACTOR|READ|FOR|READTEXT|FOREIGN|RECONFIGURE|ASC|FREETEXT|REFERENCES|AUTHORIZATION|FREETEXTTABLE|REPLICATION|BACKUP|FROM|RESTORE|BEGIN|FULL|RESTRICT|FUNCTION|RETURN|BREAK|GOTO|REVERT|BROWSE|GRANT|REVOKE|BULK|GROUP BY|HAVING|ROLLBACK|CASCADE|HOLDLOCK|ROWCOUNT|CASE|IDENTITY|ROWGUIDCOL|CHECK|IDENTITY_INSERT|RULE|CHECKPOINT|IDENTITYCOL|SAVE|CLOSE|SCHEMA|CLUSTERED|SECURITYAUDIT|INDEX|SELECT|SEMANTICKEYPHRASETABLE|COLUMN|INSERT|SEMANTICSIMILARITYDETAILSTABLE|COMMIT|INTERSECT|SEMANTICSIMILARITYTABLE|COMPUTE|INTO|CONSTRAINT|SET|SETUSER|CONTAINSTABLE|KEY|SHUTDOWN|CONTINUE|KILL|STATISTICS|CREATE|LINENO|TABLE|CURRENT|LOAD|TABLESAMPLE|CURRENT_DATE|MERGE|TEXTSIZE|NATIONAL|THEN|NOCHECK|NONCLUSTERED|TOP|CURSOR|TRAN|DATABASE|TRANSACTION|DBCC|TRIGGER|DEALLOCATE|OF|TRUNCATE|DECLARE|OFF|DEFAULT|OFFSETS|DELETE|ON|UNION|DENY|OPEN|UNIQUE|DESC|OPENDATASOURCE|DISK|OPENQUERY|DISTINCT|OPENROWSET|UPDATETEXT|DISTRIBUTED|OPENXML|USE|DOUBLE|OPTION|USER|DROP|VALUES|DUMP|ORDER|VARYING|ELSE|VIEW|END|OVER|WAITFOR|ERRLVL|PERCENT|WHEN|ESCAPE|WHERE|EXCEPT|PLAN|WHILE|EXEC|PRECISION|WITH|EXECUTE|PRIMARY|WITHIN GROUP|PRINT|WRITETEXT|EXIT|PROC|GO|BIGINT|INT|SMALLINT|TINYINT|BIT|DECIMAL|NUMERIC|MONEY|SMALLMONEY|FLOAT|REAL|DATETIME|SMALLDATETIME|DATE|TIME|DATETIME2|DATETIMEOFFSET|CHAR|VARCHAR|TEXT|NCHAR|NVARCHAR|NVARCHAR|NTEXT|BINARY|VARBINARY|VARBINARY|IMAGE|SQL_VARIANT|TIMESTAMP|UNIQUEIDENTIFIER|XML|CURSOR|TABLE|MEMORY_OPTIMIZED=ON|DURABILITY|SCHEMA_ONLY|SCHEMA_AND_DATA" +
                        "|add|external|procedure|fetch|public|alter|file|raiserror|fillfactor|read|for|readtext|foreign|reconfigure|asc|freetext|references|authorization|freetexttable|replication|backup|from|restore|begin|full|restrict|function|return|break|goto|revert|browse|grant|revoke|bulk|group by|having|rollback|cascade|holdlock|rowcount|case|identity|rowguidcol|check|identity_insert|rule|checkpoint|identitycol|save|close|schema|clustered|securityaudit|index|select|semantickeyphrasetable|column|insert|semanticsimilaritydetailstable|commit|intersect|semanticsimilaritytable|compute|into|constraint|set|setuser|containstable|key|shutdown|continue|kill|statistics|create|lineno|table|current|load|tablesample|current_date|merge|textsize|national|then|nocheck|nonclustered|top|cursor|tran|database|transaction|dbcc|trigger|deallocate|of|truncate|declare|off|default|offsets|delete|on|union|deny|open|unique|desc|opendatasource|disk|openquery|distinct|openrowset|updatetext|distributed|openxml|use|double|option|user|drop|values|dump|order|varying|else|view|end|over|waitfor|errlvl|percent|when|escape|where|except|plan|while|exec|precision|with|execute|primary|within group|print|writetext|exit|proc|go|bigint|int|smallint|tinyint|bit|decimal|numeric|money|smallmoney|float|real|datetime|smalldatetime|date|time|datetime2|datetimeoffset|char|varchar|text|nchar|nvarchar|nvarchar|ntext|binary|varbinary|varbinary|image|sql_variant|timestamp|uniqueidentifier|xml|cursor|table|memory_optimized=on|durability|schema_only|schema_and_data" +
                        ")\\b";

            //Check keywordLogic for Syntax Highlighting
            Regex logicRegex = new Regex(keywordLogic);
            // Matches come from the rebuilt text, whose line breaks are single "\n" characters, so
            // match indices are the same character positions that Select expects.
            MatchCollection logicMatches = logicRegex.Matches(this.txtSnippetCode.Text);

            //Startindex von Selection
            int selectStart = txtSnippetCode.SelectionStart;


            // For each match: select it, colour it, move the caret back to where it was before the
            // passes, and set the typing colour to black so new text does not take the keyword
            // colour.
            foreach (Match logicMatch in logicMatches)
            {
                //Startindex von Match
                int startindex = logicMatch.Index;

                //Wortlaenge
                int length = logicMatch.Length;

                // After AppendText the caret is at the end of the text, so selectStart points past
                // the last character.
                this.txtSnippetCode.Select(startindex, length);

                //Syntax Color
                this.txtSnippetCode.SelectionColor = System.Drawing.Color.Gray;

                // Setting SelectionStart also empties the selection, so the black set next applies
                // only to text typed at the caret.
                this.txtSnippetCode.SelectionStart = selectStart;

                this.txtSnippetCode.SelectionColor = System.Drawing.Color.Black;
            }

            //Check keywordSQLServerProcedural for Syntax Highlighting
            Regex proceduralRegex = new Regex(keywordSQLServerProcedural);
            // Runs after the gray pass, so any word in both lists, such as LEFT, RIGHT or ANY-free
            // names like NULLIF, ends purple.
            MatchCollection proceduralMatches = proceduralRegex.Matches(this.txtSnippetCode.Text);

            //Startindex von Selection
            selectStart = txtSnippetCode.SelectionStart;


            // Same select, colour and restore steps as the logic pass.
            foreach (Match proceduralMatch in proceduralMatches)
            {
                //Startindex von Match
                int startindex = proceduralMatch.Index;

                //Wortlaenge
                int length = proceduralMatch.Length;

                this.txtSnippetCode.Select(startindex, length);

                //Syntax Color
                this.txtSnippetCode.SelectionColor = System.Drawing.Color.Purple;

                this.txtSnippetCode.SelectionStart = selectStart;

                this.txtSnippetCode.SelectionColor = System.Drawing.Color.Black;
            }

            //Check keywordSQLServerTypes for Syntax Highlighting
            Regex typesRegex = new Regex(keywordSQLServerTypes);
            // Last pass, so its blue wins over both earlier colours where lists overlap, for
            // example CASE and CHAR.
            MatchCollection typesMatches = typesRegex.Matches(this.txtSnippetCode.Text);

            //Startindex von Selection
            selectStart = txtSnippetCode.SelectionStart;


            // Same select, colour and restore steps as the logic pass.
            foreach (Match typesMatch in typesMatches)
            {
                //Startindex von Match
                int startindex = typesMatch.Index;

                //Wortlaenge
                int length = typesMatch.Length;

                this.txtSnippetCode.Select(startindex, length);

                //Syntax Color
                this.txtSnippetCode.SelectionColor = System.Drawing.Color.Blue;

                this.txtSnippetCode.SelectionStart = selectStart;

                this.txtSnippetCode.SelectionColor = System.Drawing.Color.Black;
            }
        }

        private void lnkBasicSyntaxHighlighting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The manual link also turns on re-highlighting for later text size changes.
            syntaxHighlighting();
            syntaxHighlightingOn = true;
        }

        private void lnkDecreaseTextSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps of 2 points while the size is above 6: from the default 9 the size goes to 7,
            // then 5, and then the link does nothing.
            if (txtSnippetCode.Font.Size > 6)
            {
                // The new font keeps only the face and size, so the character set given in the
                // designer is dropped.
                txtSnippetCode.Font = new System.Drawing.Font("Consolas", (txtSnippetCode.Font.Size - 2));

                if (syntaxHighlightingOn == true)
                {
                    syntaxHighlighting();
                }
            }
        }

        private void lnkIncreaseTextSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps of 2 points while the size is below 18: 9, 11, 13, 15, 17, 19, and then the
            // link does nothing.
            if (txtSnippetCode.Font.Size < 18)
            {
                txtSnippetCode.Font = new System.Drawing.Font("Consolas", (txtSnippetCode.Font.Size + 2));

                if (syntaxHighlightingOn == true)
                {
                    syntaxHighlighting();
                }
            }
        }

        private void lnkTelvatorDataTools_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the site in the default browser; the Start Page logo image opens the same
            // address.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/");
        }

        private void lnkDBASecAdvisor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Start Page product image opens the same address.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/dba-security-advisor-enterprise/");
        }

        private void lnkInMemOLTPSim_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product page in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/in-memory-oltp-simulator-ultimate/");
        }

        private void lnkSQLInstanceInfoFinder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product page in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/sql-instance-info-finder/");
        }

        private void lnkSQLMultiExporter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product page in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/sql-multi-exporter/");
        }

        private void lnkDynamicTSQLGenerator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product page in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/dynamic-tsql-generator/");
        }

        private void lnkNewSnippet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tab switches before New Snippet asks for confirmation, so declining still leaves
            // the editor tab showing with the old work.
            tabControl.SelectedIndex = 1;
            mnItemNewSnippet_Click(sender, e);
        }

        private void lnkOpenSnippet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forwards to Open Snippet, so the same confirmation and loading steps apply.
            mntOpenSnippet_Click(sender, e);
        }

        private void lnkSetDefaultAuthor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forwards to the same modal default author dialog as the menu item.
            mntSetDefaultAuthor_Click(sender, e);
        }

        private void picTelvatorDataToolsStartPage_Click(object sender, EventArgs e)
        {
            // Same address as the website link next to it.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/");
        }

        private void picDBASecurityAdvisor_Click(object sender, EventArgs e)
        {
            // Same address as the security advisor link on the Start Page.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/dba-security-advisor-enterprise/");
        }

        private void mntCheckForUpdates_Click(object sender, EventArgs e)
        {
            // Starts the worker before showing the dialog. ShowDialog blocks this handler, and the
            // completion handler runs on the UI thread only through the dialog's message loop, so
            // splashRunning is always assigned by the time it is closed.
            if (bgwCheckForUpdates.IsBusy != true)
            {
                // Start the asynchronous operation.
                bgwCheckForUpdates.RunWorkerAsync();

                // Open the modal progress form.
                splashRunning = new frmCheckingForUpdates();
                splashRunning.StartPosition = FormStartPosition.CenterParent;
                splashRunning.ShowDialog();
            }
            else
            {
                // Shown with no owner window when a previous check is still running.
                MessageBox.Show(null, "Thread is currently busy.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsBtnCheckForUpdates_Click(object sender, EventArgs e)
        {
            // Forwards to the menu handler; the Start Page link forwards there too.
            mntCheckForUpdates_Click(sender, e);
        }

        /// <summary>
        /// Applies the same four checks in the same order as export, then hands the code to
        /// frmSaveSnippetAsTemplate through the static Controller.snippetCode. Only the code is
        /// passed on, not the metadata.
        /// </summary>
        private void btnSaveAsTemplate_Click(object sender, EventArgs e)
        {
            //Ensure that snippet code and metadata fields are completed first 
            //before user saves the snippet as a template. If there are issues
            //alert the user and do not proceed.

            if (String.IsNullOrEmpty(txtSnippetCode.Text))
            {
                MessageBox.Show(this, "You cannot save an empty snippet!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSnippetCode.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtTitle.Text))
            {
                MessageBox.Show(this, "Please complete the 'Title' field!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTitle.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtDescription.Text))
            {
                MessageBox.Show(this, "Please complete the 'Description' field!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescription.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtAuthor.Text))
            {
                MessageBox.Show(this, "Please complete the 'Author' field!", "Snippets Generator v3.1 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAuthor.Focus();
                return;
            }

            //Before saving, put snippet code text into public string

            Controller.snippetCode = txtSnippetCode.Text;

            //Open Popup form for user to save the template

            frmSaveSnippetAsTemplate frm = new frmSaveSnippetAsTemplate();
            // The Custom node is rebuilt after the dialog closes whether or not a template was
            // saved.
            frm.ShowDialog();

            //refresh treeview on form
            refreshCustomSnippetTemplates();
        }

        private void lnkClearTSQLCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing raises TextChanged, so inProgress is set even though the editor is now
            // empty.
            txtSnippetCode.Clear();
        }

        private void lnkOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed help address, unlike the Online Help menu item, which reads its
            // address from Controller.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/snippets-generator/#onlinehelp");
        }

        private void lnkCheckForUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forwards to the menu handler.
            mntCheckForUpdates_Click(sender, e);
        }

        private void lnkReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //this is a trick :)
            txtSnippetCode.Font = new System.Drawing.Font("Consolas", 10f);
            // Assigning 10 first makes this second assignment a real change even when the box is
            // already at 9 points, and the box ends at 9-point Consolas with black text.
            txtSnippetCode.Font = new System.Drawing.Font("Consolas", 9f);
            txtSnippetCode.ForeColor = System.Drawing.Color.Black;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the editor tab changes the status, and the colour is left as it was, so a red
            // status from opening a file stays red with this text.
            if(tabControl.SelectedIndex == 1)
            {
                lblStatus.Text = "You are creating a new snippet";
            }

        }

        /// <summary>
        /// Same steps as Use Template. The first click of the double-click selects the node, so
        /// AfterSelect has already filled the preview.
        /// </summary>
        private void trSnippetTemplatesTree_DoubleClick(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtSnippetTemplatePreview.Text))
            {
                //set as standard snippet
                cmbSnippetType.SelectedIndex = 0;

                //copy to snippet editor textbox
                txtSnippetCode.Text = txtSnippetTemplatePreview.Text;

                //Automatically change mode to snippet editor
                tabControl.SelectedIndex = 1;

                //if default author is set, update the field
                currentDefaultAuthor = IOFunctions.readConfigFile("defaultAuthorName");
                if (!String.IsNullOrEmpty(currentDefaultAuthor))
                {
                    txtAuthor.Text = currentDefaultAuthor;
                }

                //Update program status bar label text
                lblStatus.ForeColor = System.Drawing.SystemColors.HotTrack;
                // Status is set after the tab switch so the tab handler's text does not replace
                // it.
                lblStatus.Text = "You are using the template: '" + trSnippetTemplatesTree.SelectedNode.Text + "'";

                //Invoke syntax highlighting
                syntaxHighlighting();
                syntaxHighlightingOn = true;
            }

        }

        /// <summary>
        /// Runs on a worker thread and touches no controls: it downloads the latest version and
        /// build strings into static Controller fields, which the completion handler reads on the
        /// UI thread.
        /// </summary>
        private void bgwCheckForUpdates_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cleared at the start of each run so an error from an earlier check does not carry
            // over.
            Controller.errorCheckForUpdates = false;

            using (WebClient client = new WebClient())
            {
                //Setting proxy to default windows account

                IWebProxy defaultWebProxy = WebRequest.DefaultWebProxy;
                // The system default proxy, when there is one, is given the current user's
                // credentials so the downloads can pass an authenticating proxy.
                if (defaultWebProxy != null)
                {
                    defaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                    client.Proxy = defaultWebProxy;
                }

                try
                {
                    //Send and retrieve current update versions

                    Controller.retrievedLatestVersion = client.DownloadString(Controller.updateServicesURL + "SnippetsGeneratorCurrentVersion.dat");
                    // Both files come from the same base address in Controller.updateServicesURL;
                    // if either download fails, the catch overwrites both values.
                    Controller.retrievedLatestBuild = client.DownloadString(Controller.updateServicesURL + "SnippetsGeneratorCurrentBuild.dat");
                }
                catch (Exception ex)
                {
                    // On failure both values fall back to this build's own version and build, so a
                    // comparison sees no update; the error flag makes the completion handler
                    // show the message, on the UI thread, and return early.
                    Controller.retrievedLatestVersion = Controller.currentVersion;
                    Controller.retrievedLatestBuild = Controller.buildNumber;
                    Controller.errorCheckForUpdates = true;

                    e.Result = ex.Message;
                    return;
                }
            }
        }

        private void bgwCheckForUpdates_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The progress dialog is closed first, which lets mntCheckForUpdates_Click return from
            // ShowDialog before any result message appears.
            splashRunning.Close();

            if (Controller.errorCheckForUpdates == true)
            {
                // e.Result holds the exception message only on the error path; on success DoWork
                // leaves it unset.
                MessageBox.Show(this, (string)e.Result, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The build string must contain "201" to count as valid; if it does not, the check
                // ends at the error message.
                if (!Controller.retrievedLatestBuild.Contains("201"))
                {
                    MessageBox.Show(this, "Error checking for updates." + Environment.NewLine + Environment.NewLine + "Check that you have an active internet connection and try again. If there is still a problem, you can try again later.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The downloaded version must contain a digit from 1 to 9 followed by a dot, for
                // example "3.1"; a page with no such pair, such as a plain error page, ends at the
                // error message below.
                if (Controller.retrievedLatestVersion.Contains("1.") ||
                    Controller.retrievedLatestVersion.Contains("2.") ||
                    Controller.retrievedLatestVersion.Contains("3.") ||
                    Controller.retrievedLatestVersion.Contains("4.") ||
                    Controller.retrievedLatestVersion.Contains("5.") ||
                    Controller.retrievedLatestVersion.Contains("6.") ||
                    Controller.retrievedLatestVersion.Contains("7.") ||
                    Controller.retrievedLatestVersion.Contains("8.") ||
                    Controller.retrievedLatestVersion.Contains("9."))
                {
                    //If versions don't match, inform and open browser
                    if (!Controller.retrievedLatestVersion.ToUpper().Trim().Equals(Controller.currentVersion.ToUpper().Trim()))
                    {
                        // Versions are compared after trimming and upper-casing, so "3.1 \r\n"
                        // equals "3.1". Any difference counts as a new version, whichever way it
                        // runs.
                        if (MessageBox.Show(this, "There is a new version available." + Environment.NewLine + Environment.NewLine + "Visit website?", "Check for Updates", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/snippets-generator/");
                        }
                    }
                    else if (!Controller.retrievedLatestBuild.ToUpper().Trim().Equals(Controller.buildNumber.ToUpper().Trim()))
                    {
                        // With equal versions, a different build string is also reported as a new
                        // version.
                        if (MessageBox.Show(this, "There is a new version available." + Environment.NewLine + Environment.NewLine + "Visit website?", "Check for Updates", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start("https://www.vendor-tools.example/products/snippets-generator/");
                        }
                    }
                    else
                    {
                        // Reached only when both the version and the build match the running copy.
                        MessageBox.Show(this, "You currently have the latest version installed." + Environment.NewLine + Environment.NewLine + "Please check often for updates.", "Check for Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {

                    MessageBox.Show(this, "Error checking for updates." + Environment.NewLine + Environment.NewLine + "Check that you have an active internet connection and try again. If there is still a problem, you can try again later.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void lnkTelvatorDataToolsBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the blog address in the default browser through the shell.
            System.Diagnostics.Process.Start("https://www.vendor-tools.example/blog/");
        }

        /// <summary>
        /// Deletes the selected custom template's .sql file after a Yes; root nodes do nothing, and
        /// built-in templates are refused with a message.
        /// </summary>
        private void btnDeleteSnippetTemplate_Click(object sender, EventArgs e)
        {
            var selectedNode = trSnippetTemplatesTree.SelectedNode;

            //if not Custom category node
            if (selectedNode.Parent != null)
            {
                //if custom template
                if (selectedNode.Parent.Text.ToUpper().Equals("CUSTOM"))
                {
                    string fileName = selectedNode.Text;

                    // Only Yes deletes; No and Cancel leave the file alone.
                    if (MessageBox.Show(this, "Are you sure you want to delete the below custom snippet template?" + Environment.NewLine + Environment.NewLine + fileName
                        , "Delete Custom Snippet Template", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //delete file
                        try
                        {
                            // The path is built the same way the AfterSelect handler builds it
                            // when loading the preview: trimmed node text plus ".sql" under
                            // CustomSnippetTemplates.
                            File.Delete(IOFunctions.getLocalAppDirPath("CustomSnippetTemplates", fileName.Trim() + ".sql"));

                            // Rebuilds the Custom node from disk, which also moves the selection
                            // to the Custom root.
                            refreshCustomSnippetTemplates();

                            MessageBox.Show(this, "Custom snippet template successfully deleted.", "Delete Custom Snippet Template", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            // A delete or refresh failure is shown as a message, and the tree
                            // keeps the node if the refresh did not run.
                            MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else//standard template
                {
                    MessageBox.Show(this, "You cannot delete a standard snippet template.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void tsBtnGenerateSnippet_Click(object sender, EventArgs e)
        {
            // Forwards to the Generate Snippet button, so the toolbar export uses the same checks
            // and save steps.
            btnGenSnippet_Click(sender, e);
        }
    }
}
