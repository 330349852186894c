namespace Snippets_Generator_for_SQL_Server
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Bring Database Online");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Create Database");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Drop Database");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Take Database Offline");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Database", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4 });
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Add Column");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Create Table");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Drop Column");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Drop Table");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Table", new System.Windows.Forms.TreeNode[] { treeNode6, treeNode7, treeNode8, treeNode9 });
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Create Index");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Rebuild All Indexes in Table");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Rebuild Index");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Reorganize All Indexes in Table");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Reorganize Index");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Index", new System.Windows.Forms.TreeNode[] { treeNode11, treeNode12, treeNode13, treeNode14, treeNode15 });
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Create Linked Server");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Get File Locations for all DBs");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Retrieve Database File Sizes");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Retrieve SQL Server Instance Info");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Special", new System.Windows.Forms.TreeNode[] { treeNode17, treeNode18, treeNode19, treeNode20 });
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Custom");
            this.mnMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemNewSnippet = new System.Windows.Forms.ToolStripMenuItem();
            this.mntOpenSnippet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mntItemConfigure = new System.Windows.Forms.ToolStripMenuItem();
            this.mntSetDefaultAuthor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemImportingSnippet = new System.Windows.Forms.ToolStripMenuItem();
            this.mntOnlineHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mntReportBug = new System.Windows.Forms.ToolStripMenuItem();
            this.mntFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mntAboutTheAuthor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mntCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mntMoreSoftwareTools = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblSnippetType = new System.Windows.Forms.Label();
            this.cmbSnippetType = new System.Windows.Forms.ComboBox();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabStartPage = new System.Windows.Forms.TabPage();
            this.lnkTelvatorDataToolsBlog = new System.Windows.Forms.LinkLabel();
            this.lnkDynamicTSQLGenerator = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.picDBASecurityAdvisor = new System.Windows.Forms.PictureBox();
            this.txtWhatsNew = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkSQLMultiExporter = new System.Windows.Forms.LinkLabel();
            this.lnkSQLInstanceInfoFinder = new System.Windows.Forms.LinkLabel();
            this.lnkDBASecAdvisor = new System.Windows.Forms.LinkLabel();
            this.lnkInMemOLTPSim = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOtherTools = new System.Windows.Forms.Label();
            this.picTelvatorDataToolsStartPage = new System.Windows.Forms.PictureBox();
            this.lnkTelvatorDataTools = new System.Windows.Forms.LinkLabel();
            this.lnkOnlineHelp = new System.Windows.Forms.LinkLabel();
            this.lnkCheckForUpdates = new System.Windows.Forms.LinkLabel();
            this.lnkSetDefaultAuthor = new System.Windows.Forms.LinkLabel();
            this.lnkOpenSnippet = new System.Windows.Forms.LinkLabel();
            this.lnkNewSnippet = new System.Windows.Forms.LinkLabel();
            this.txtWhatIs = new System.Windows.Forms.TextBox();
            this.lblOnlineResources = new System.Windows.Forms.Label();
            this.lblAvailableActions = new System.Windows.Forms.Label();
            this.lblAboutTheProgram = new System.Windows.Forms.Label();
            this.tabNewSnippet = new System.Windows.Forms.TabPage();
            this.grpSnippetCode = new System.Windows.Forms.GroupBox();
            this.lnkClearTSQLCode = new System.Windows.Forms.LinkLabel();
            this.lnkReset = new System.Windows.Forms.LinkLabel();
            this.btnSaveAsTemplate = new System.Windows.Forms.Button();
            this.lnkDecreaseTextSize = new System.Windows.Forms.LinkLabel();
            this.lnkIncreaseTextSize = new System.Windows.Forms.LinkLabel();
            this.lnkParse = new System.Windows.Forms.LinkLabel();
            this.lnkWordWrap = new System.Windows.Forms.LinkLabel();
            this.btnGenSnippet = new System.Windows.Forms.Button();
            this.lnkBasicSyntaxHighlighting = new System.Windows.Forms.LinkLabel();
            this.txtSnippetCode = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpMetadata = new System.Windows.Forms.GroupBox();
            this.tabSnippetTemplates = new System.Windows.Forms.TabPage();
            this.btnDeleteSnippetTemplate = new System.Windows.Forms.Button();
            this.btnUseTemplate = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.txtSnippetTemplatePreview = new System.Windows.Forms.TextBox();
            this.trSnippetTemplatesTree = new System.Windows.Forms.TreeView();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDefaultAuthor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCheckForUpdates = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnGenerateSnippet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bgwCheckForUpdates = new System.ComponentModel.BackgroundWorker();
            this.picTelvatorDataTools = new System.Windows.Forms.PictureBox();
            this.mnMainMenu.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabStartPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDBASecurityAdvisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorDataToolsStartPage)).BeginInit();
            this.tabNewSnippet.SuspendLayout();
            this.grpSnippetCode.SuspendLayout();
            this.grpMetadata.SuspendLayout();
            this.tabSnippetTemplates.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorDataTools)).BeginInit();
            this.SuspendLayout();
            // 
            // mnMainMenu
            // 
            this.mnMainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mnMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItemFile,
            this.mntItemConfigure,
            this.mnItemHelp});
            this.mnMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnMainMenu.Name = "mnMainMenu";
            this.mnMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnMainMenu.Size = new System.Drawing.Size(786, 24);
            this.mnMainMenu.TabIndex = 0;
            this.mnMainMenu.Text = "menuStrip1";
            // 
            // mnItemFile
            // 
            this.mnItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItemNewSnippet,
            this.mntOpenSnippet,
            this.mnItemExit});
            this.mnItemFile.Name = "mnItemFile";
            this.mnItemFile.Size = new System.Drawing.Size(37, 20);
            this.mnItemFile.Text = "&File";
            // 
            // mnItemNewSnippet
            // 
            this.mnItemNewSnippet.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.document_text_image_new;
            this.mnItemNewSnippet.Name = "mnItemNewSnippet";
            this.mnItemNewSnippet.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.mnItemNewSnippet.Size = new System.Drawing.Size(189, 22);
            this.mnItemNewSnippet.Text = "Ne&w Snippet";
            this.mnItemNewSnippet.Click += new System.EventHandler(this.mnItemNewSnippet_Click);
            // 
            // mntOpenSnippet
            // 
            this.mntOpenSnippet.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.open;
            this.mntOpenSnippet.Name = "mntOpenSnippet";
            this.mntOpenSnippet.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.mntOpenSnippet.Size = new System.Drawing.Size(189, 22);
            this.mntOpenSnippet.Text = "&Open Snippet";
            this.mntOpenSnippet.Click += new System.EventHandler(this.mntOpenSnippet_Click);
            // 
            // mnItemExit
            // 
            this.mnItemExit.Name = "mnItemExit";
            this.mnItemExit.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.mnItemExit.Size = new System.Drawing.Size(189, 22);
            this.mnItemExit.Text = "E&xit";
            this.mnItemExit.Click += new System.EventHandler(this.mnItemExit_Click);
            // 
            // mntItemConfigure
            // 
            this.mntItemConfigure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mntSetDefaultAuthor});
            this.mntItemConfigure.Name = "mntItemConfigure";
            this.mntItemConfigure.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.mntItemConfigure.Size = new System.Drawing.Size(72, 20);
            this.mntItemConfigure.Text = "&Configure";
            // 
            // mntSetDefaultAuthor
            // 
            this.mntSetDefaultAuthor.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.options;
            this.mntSetDefaultAuthor.Name = "mntSetDefaultAuthor";
            this.mntSetDefaultAuthor.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.mntSetDefaultAuthor.Size = new System.Drawing.Size(213, 22);
            this.mntSetDefaultAuthor.Text = "Set &Default Author";
            this.mntSetDefaultAuthor.Click += new System.EventHandler(this.mntSetDefaultAuthor_Click);
            // 
            // mnItemHelp
            // 
            this.mnItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItemImportingSnippet,
            this.mntOnlineHelp,
            this.toolStripSeparator3,
            this.mntReportBug,
            this.mntFeedback,
            this.toolStripSeparator4,
            this.mnItemAbout,
            this.mntAboutTheAuthor,
            this.toolStripSeparator6,
            this.mntCheckForUpdates,
            this.toolStripSeparator5,
            this.mntMoreSoftwareTools});
            this.mnItemHelp.Name = "mnItemHelp";
            this.mnItemHelp.Size = new System.Drawing.Size(44, 20);
            this.mnItemHelp.Text = "&Help";
            // 
            // mnItemImportingSnippet
            // 
            this.mnItemImportingSnippet.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.help;
            this.mnItemImportingSnippet.Name = "mnItemImportingSnippet";
            this.mnItemImportingSnippet.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1;
            this.mnItemImportingSnippet.Size = new System.Drawing.Size(286, 22);
            this.mnItemImportingSnippet.Text = "How You Can &Use this Program";
            this.mnItemImportingSnippet.Click += new System.EventHandler(this.mnItemImportingSnippet_Click);
            // 
            // mntOnlineHelp
            // 
            this.mntOnlineHelp.Name = "mntOnlineHelp";
            this.mntOnlineHelp.Size = new System.Drawing.Size(286, 22);
            this.mntOnlineHelp.Text = "O&nline Help";
            this.mntOnlineHelp.Click += new System.EventHandler(this.mntOnlineHelp_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(283, 6);
            // 
            // mntReportBug
            // 
            this.mntReportBug.Name = "mntReportBug";
            this.mntReportBug.Size = new System.Drawing.Size(286, 22);
            this.mntReportBug.Text = "Re&port a Bug";
            this.mntReportBug.Click += new System.EventHandler(this.mntReportBug_Click);
            // 
            // mntFeedback
            // 
            this.mntFeedback.Name = "mntFeedback";
            this.mntFeedback.Size = new System.Drawing.Size(286, 22);
            this.mntFeedback.Text = "Feedbac&k";
            this.mntFeedback.Click += new System.EventHandler(this.mntFeedback_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(283, 6);
            // 
            // mnItemAbout
            // 
            this.mnItemAbout.Name = "mnItemAbout";
            this.mnItemAbout.Size = new System.Drawing.Size(286, 22);
            this.mnItemAbout.Text = "A&bout this Program";
            this.mnItemAbout.Click += new System.EventHandler(this.mnItemAbout_Click);
            // 
            // mntAboutTheAuthor
            // 
            this.mntAboutTheAuthor.Name = "mntAboutTheAuthor";
            this.mntAboutTheAuthor.Size = new System.Drawing.Size(286, 22);
            this.mntAboutTheAuthor.Text = "About the Autho&r";
            this.mntAboutTheAuthor.Visible = false;
            this.mntAboutTheAuthor.Click += new System.EventHandler(this.mntAboutTheAuthor_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(283, 6);
            // 
            // mntCheckForUpdates
            // 
            this.mntCheckForUpdates.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.application_update;
            this.mntCheckForUpdates.Name = "mntCheckForUpdates";
            this.mntCheckForUpdates.Size = new System.Drawing.Size(286, 22);
            this.mntCheckForUpdates.Text = "Check for Up&dates";
            this.mntCheckForUpdates.Click += new System.EventHandler(this.mntCheckForUpdates_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(283, 6);
            // 
            // mntMoreSoftwareTools
            // 
            this.mntMoreSoftwareTools.Image = ((System.Drawing.Image)(resources.GetObject("mntMoreSoftwareTools.Image")));
            this.mntMoreSoftwareTools.Name = "mntMoreSoftwareTools";
            this.mntMoreSoftwareTools.Size = new System.Drawing.Size(286, 22);
            this.mntMoreSoftwareTools.Text = "Show me more SQL Server &Tools!";
            this.mntMoreSoftwareTools.Click += new System.EventHandler(this.mntMoreSoftwareTools_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtTitle.Location = new System.Drawing.Point(9, 41);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(210, 20);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            this.txtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitle_KeyPress);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblTitle.Location = new System.Drawing.Point(6, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtDescription.Location = new System.Drawing.Point(241, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(264, 20);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescription_KeyPress);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblDescription.Location = new System.Drawing.Point(238, 25);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAuthor.Location = new System.Drawing.Point(6, 77);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(38, 13);
            this.lblAuthor.TabIndex = 2;
            this.lblAuthor.Text = "Author";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtAuthor
            // 
            this.txtAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtAuthor.Location = new System.Drawing.Point(9, 93);
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(210, 20);
            this.txtAuthor.TabIndex = 3;
            this.txtAuthor.TextChanged += new System.EventHandler(this.txtAuthor_TextChanged);
            this.txtAuthor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAuthor_KeyPress);
            // 
            // lblSnippetType
            // 
            this.lblSnippetType.AutoSize = true;
            this.lblSnippetType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSnippetType.Location = new System.Drawing.Point(238, 77);
            this.lblSnippetType.Name = "lblSnippetType";
            this.lblSnippetType.Size = new System.Drawing.Size(70, 13);
            this.lblSnippetType.TabIndex = 2;
            this.lblSnippetType.Text = "Snippet Type";
            this.lblSnippetType.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cmbSnippetType
            // 
            this.cmbSnippetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSnippetType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSnippetType.FormattingEnabled = true;
            this.cmbSnippetType.Items.AddRange(new object[] {
            "Expansion",
            "SurroundsWith"});
            this.cmbSnippetType.Location = new System.Drawing.Point(241, 93);
            this.cmbSnippetType.Name = "cmbSnippetType";
            this.cmbSnippetType.Size = new System.Drawing.Size(264, 21);
            this.cmbSnippetType.TabIndex = 4;
            this.cmbSnippetType.SelectedIndexChanged += new System.EventHandler(this.cmbSnippetType_SelectedIndexChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabStartPage);
            this.tabControl.Controls.Add(this.tabNewSnippet);
            this.tabControl.Controls.Add(this.tabSnippetTemplates);
            this.tabControl.Location = new System.Drawing.Point(12, 64);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(762, 615);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabStartPage
            // 
            this.tabStartPage.Controls.Add(this.lnkTelvatorDataToolsBlog);
            this.tabStartPage.Controls.Add(this.lnkDynamicTSQLGenerator);
            this.tabStartPage.Controls.Add(this.label8);
            this.tabStartPage.Controls.Add(this.label7);
            this.tabStartPage.Controls.Add(this.label6);
            this.tabStartPage.Controls.Add(this.label4);
            this.tabStartPage.Controls.Add(this.label5);
            this.tabStartPage.Controls.Add(this.picDBASecurityAdvisor);
            this.tabStartPage.Controls.Add(this.txtWhatsNew);
            this.tabStartPage.Controls.Add(this.label2);
            this.tabStartPage.Controls.Add(this.lnkSQLMultiExporter);
            this.tabStartPage.Controls.Add(this.lnkSQLInstanceInfoFinder);
            this.tabStartPage.Controls.Add(this.lnkDBASecAdvisor);
            this.tabStartPage.Controls.Add(this.lnkInMemOLTPSim);
            this.tabStartPage.Controls.Add(this.label3);
            this.tabStartPage.Controls.Add(this.lblOtherTools);
            this.tabStartPage.Controls.Add(this.picTelvatorDataToolsStartPage);
            this.tabStartPage.Controls.Add(this.lnkTelvatorDataTools);
            this.tabStartPage.Controls.Add(this.lnkOnlineHelp);
            this.tabStartPage.Controls.Add(this.lnkCheckForUpdates);
            this.tabStartPage.Controls.Add(this.lnkSetDefaultAuthor);
            this.tabStartPage.Controls.Add(this.lnkOpenSnippet);
            this.tabStartPage.Controls.Add(this.lnkNewSnippet);
            this.tabStartPage.Controls.Add(this.txtWhatIs);
            this.tabStartPage.Controls.Add(this.lblOnlineResources);
            this.tabStartPage.Controls.Add(this.lblAvailableActions);
            this.tabStartPage.Controls.Add(this.lblAboutTheProgram);
            this.tabStartPage.Location = new System.Drawing.Point(4, 22);
            this.tabStartPage.Name = "tabStartPage";
            this.tabStartPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabStartPage.Size = new System.Drawing.Size(754, 589);
            this.tabStartPage.TabIndex = 2;
            this.tabStartPage.Text = "Start Page";
            this.tabStartPage.UseVisualStyleBackColor = true;
            // 
            // lnkTelvatorDataToolsBlog
            // 
            this.lnkTelvatorDataToolsBlog.AutoSize = true;
            this.lnkTelvatorDataToolsBlog.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkTelvatorDataToolsBlog.Location = new System.Drawing.Point(424, 177);
            this.lnkTelvatorDataToolsBlog.Name = "lnkTelvatorDataToolsBlog";
            this.lnkTelvatorDataToolsBlog.Size = new System.Drawing.Size(82, 13);
            this.lnkTelvatorDataToolsBlog.TabIndex = 12;
            this.lnkTelvatorDataToolsBlog.TabStop = true;
            this.lnkTelvatorDataToolsBlog.Text = "NorneBex Blog";
            this.lnkTelvatorDataToolsBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTelvatorDataToolsBlog_LinkClicked);
            // 
            // lnkDynamicTSQLGenerator
            // 
            this.lnkDynamicTSQLGenerator.AutoSize = true;
            this.lnkDynamicTSQLGenerator.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkDynamicTSQLGenerator.Location = new System.Drawing.Point(17, 426);
            this.lnkDynamicTSQLGenerator.Name = "lnkDynamicTSQLGenerator";
            this.lnkDynamicTSQLGenerator.Size = new System.Drawing.Size(132, 13);
            this.lnkDynamicTSQLGenerator.TabIndex = 28;
            this.lnkDynamicTSQLGenerator.TabStop = true;
            this.lnkDynamicTSQLGenerator.Text = "Dynamic T-SQL Generator";
            this.lnkDynamicTSQLGenerator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDynamicTSQLGenerator_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(17, 442);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(271, 13);
            this.label8.TabIndex = 55;
            this.label8.Text = "(convert static T-SQL scripts to dynamic and vice versa)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(17, 400);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(252, 13);
            this.label7.TabIndex = 55;
            this.label7.Text = "(easily generate reports from SQL Server databases)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(17, 359);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(258, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "(retrieve useful info about your SQL Server instances)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(17, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(348, 13);
            this.label4.TabIndex = 55;
            this.label4.Text = "(benchmark SQL Server's In-Memory OLTP against your own workloads)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(17, 272);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "(easily secure your SQL Server instances)";
            // 
            // picDBASecurityAdvisor
            // 
            this.picDBASecurityAdvisor.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.DBASecAdvisorNew;
            this.picDBASecurityAdvisor.Location = new System.Drawing.Point(427, 255);
            this.picDBASecurityAdvisor.Name = "picDBASecurityAdvisor";
            this.picDBASecurityAdvisor.Size = new System.Drawing.Size(290, 328);
            this.picDBASecurityAdvisor.TabIndex = 54;
            this.picDBASecurityAdvisor.TabStop = false;
            this.picDBASecurityAdvisor.Click += new System.EventHandler(this.picDBASecurityAdvisor_Click);
            // 
            // txtWhatsNew
            // 
            this.txtWhatsNew.BackColor = System.Drawing.Color.White;
            this.txtWhatsNew.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWhatsNew.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtWhatsNew.Location = new System.Drawing.Point(18, 158);
            this.txtWhatsNew.Multiline = true;
            this.txtWhatsNew.Name = "txtWhatsNew";
            this.txtWhatsNew.ReadOnly = true;
            this.txtWhatsNew.Size = new System.Drawing.Size(365, 57);
            this.txtWhatsNew.TabIndex = 53;
            this.txtWhatsNew.TabStop = false;
            this.txtWhatsNew.Text = "- You can now save your snippets as templates\r\n- GUI enhancements\r\n- Check for updates\r\n- Reset formatting";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label2.Location = new System.Drawing.Point(15, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "What's New in v3.1";
            // 
            // lnkSQLMultiExporter
            // 
            this.lnkSQLMultiExporter.AutoSize = true;
            this.lnkSQLMultiExporter.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkSQLMultiExporter.Location = new System.Drawing.Point(15, 385);
            this.lnkSQLMultiExporter.Name = "lnkSQLMultiExporter";
            this.lnkSQLMultiExporter.Size = new System.Drawing.Size(95, 13);
            this.lnkSQLMultiExporter.TabIndex = 26;
            this.lnkSQLMultiExporter.TabStop = true;
            this.lnkSQLMultiExporter.Text = "SQL Multi-Exporter";
            this.lnkSQLMultiExporter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSQLMultiExporter_LinkClicked);
            // 
            // lnkSQLInstanceInfoFinder
            // 
            this.lnkSQLInstanceInfoFinder.AutoSize = true;
            this.lnkSQLInstanceInfoFinder.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkSQLInstanceInfoFinder.Location = new System.Drawing.Point(17, 342);
            this.lnkSQLInstanceInfoFinder.Name = "lnkSQLInstanceInfoFinder";
            this.lnkSQLInstanceInfoFinder.Size = new System.Drawing.Size(125, 13);
            this.lnkSQLInstanceInfoFinder.TabIndex = 24;
            this.lnkSQLInstanceInfoFinder.TabStop = true;
            this.lnkSQLInstanceInfoFinder.Text = "SQL Instance Info Finder";
            this.lnkSQLInstanceInfoFinder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSQLInstanceInfoFinder_LinkClicked);
            // 
            // lnkDBASecAdvisor
            // 
            this.lnkDBASecAdvisor.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkDBASecAdvisor.AutoSize = true;
            this.lnkDBASecAdvisor.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkDBASecAdvisor.Location = new System.Drawing.Point(17, 255);
            this.lnkDBASecAdvisor.Name = "lnkDBASecAdvisor";
            this.lnkDBASecAdvisor.Size = new System.Drawing.Size(108, 13);
            this.lnkDBASecAdvisor.TabIndex = 20;
            this.lnkDBASecAdvisor.TabStop = true;
            this.lnkDBASecAdvisor.Text = "DBA Security Advisor";
            this.lnkDBASecAdvisor.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkDBASecAdvisor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDBASecAdvisor_LinkClicked);
            // 
            // lnkInMemOLTPSim
            // 
            this.lnkInMemOLTPSim.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkInMemOLTPSim.AutoSize = true;
            this.lnkInMemOLTPSim.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkInMemOLTPSim.Location = new System.Drawing.Point(17, 297);
            this.lnkInMemOLTPSim.Name = "lnkInMemOLTPSim";
            this.lnkInMemOLTPSim.Size = new System.Drawing.Size(133, 13);
            this.lnkInMemOLTPSim.TabIndex = 22;
            this.lnkInMemOLTPSim.TabStop = true;
            this.lnkInMemOLTPSim.Text = "In-Memory OLTP Simulator";
            this.lnkInMemOLTPSim.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkInMemOLTPSim.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInMemOLTPSim_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(424, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Featured: DBA Security Advisor";
            // 
            // lblOtherTools
            // 
            this.lblOtherTools.AutoSize = true;
            this.lblOtherTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOtherTools.Location = new System.Drawing.Point(15, 234);
            this.lblOtherTools.Name = "lblOtherTools";
            this.lblOtherTools.Size = new System.Drawing.Size(156, 13);
            this.lblOtherTools.TabIndex = 42;
            this.lblOtherTools.Text = "More Tools by NorneBex:";
            // 
            // picTelvatorDataToolsStartPage
            // 
            this.picTelvatorDataToolsStartPage.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.NorneBexWide_150x37;
            this.picTelvatorDataToolsStartPage.Location = new System.Drawing.Point(18, 514);
            this.picTelvatorDataToolsStartPage.Name = "picTelvatorDataToolsStartPage";
            this.picTelvatorDataToolsStartPage.Size = new System.Drawing.Size(151, 39);
            this.picTelvatorDataToolsStartPage.TabIndex = 40;
            this.picTelvatorDataToolsStartPage.TabStop = false;
            this.picTelvatorDataToolsStartPage.Click += new System.EventHandler(this.picTelvatorDataToolsStartPage_Click);
            // 
            // lnkTelvatorDataTools
            // 
            this.lnkTelvatorDataTools.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkTelvatorDataTools.AutoSize = true;
            this.lnkTelvatorDataTools.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkTelvatorDataTools.Location = new System.Drawing.Point(424, 193);
            this.lnkTelvatorDataTools.Name = "lnkTelvatorDataTools";
            this.lnkTelvatorDataTools.Size = new System.Drawing.Size(100, 13);
            this.lnkTelvatorDataTools.TabIndex = 14;
            this.lnkTelvatorDataTools.TabStop = true;
            this.lnkTelvatorDataTools.Text = "NorneBex Website";
            this.lnkTelvatorDataTools.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkTelvatorDataTools.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTelvatorDataTools_LinkClicked);
            // 
            // lnkOnlineHelp
            // 
            this.lnkOnlineHelp.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOnlineHelp.AutoSize = true;
            this.lnkOnlineHelp.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOnlineHelp.Location = new System.Drawing.Point(424, 160);
            this.lnkOnlineHelp.Name = "lnkOnlineHelp";
            this.lnkOnlineHelp.Size = new System.Drawing.Size(62, 13);
            this.lnkOnlineHelp.TabIndex = 10;
            this.lnkOnlineHelp.TabStop = true;
            this.lnkOnlineHelp.Text = "Online Help";
            this.lnkOnlineHelp.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOnlineHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOnlineHelp_LinkClicked);
            // 
            // lnkCheckForUpdates
            // 
            this.lnkCheckForUpdates.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkCheckForUpdates.AutoSize = true;
            this.lnkCheckForUpdates.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkCheckForUpdates.Location = new System.Drawing.Point(426, 88);
            this.lnkCheckForUpdates.Name = "lnkCheckForUpdates";
            this.lnkCheckForUpdates.Size = new System.Drawing.Size(96, 13);
            this.lnkCheckForUpdates.TabIndex = 8;
            this.lnkCheckForUpdates.TabStop = true;
            this.lnkCheckForUpdates.Text = "Check for Updates";
            this.lnkCheckForUpdates.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkCheckForUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckForUpdates_LinkClicked);
            // 
            // lnkSetDefaultAuthor
            // 
            this.lnkSetDefaultAuthor.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkSetDefaultAuthor.AutoSize = true;
            this.lnkSetDefaultAuthor.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkSetDefaultAuthor.Location = new System.Drawing.Point(426, 71);
            this.lnkSetDefaultAuthor.Name = "lnkSetDefaultAuthor";
            this.lnkSetDefaultAuthor.Size = new System.Drawing.Size(94, 13);
            this.lnkSetDefaultAuthor.TabIndex = 6;
            this.lnkSetDefaultAuthor.TabStop = true;
            this.lnkSetDefaultAuthor.Text = "Set Default Author";
            this.lnkSetDefaultAuthor.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkSetDefaultAuthor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSetDefaultAuthor_LinkClicked);
            // 
            // lnkOpenSnippet
            // 
            this.lnkOpenSnippet.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOpenSnippet.AutoSize = true;
            this.lnkOpenSnippet.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOpenSnippet.Location = new System.Drawing.Point(426, 53);
            this.lnkOpenSnippet.Name = "lnkOpenSnippet";
            this.lnkOpenSnippet.Size = new System.Drawing.Size(72, 13);
            this.lnkOpenSnippet.TabIndex = 4;
            this.lnkOpenSnippet.TabStop = true;
            this.lnkOpenSnippet.Text = "Open Snippet";
            this.lnkOpenSnippet.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOpenSnippet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpenSnippet_LinkClicked);
            // 
            // lnkNewSnippet
            // 
            this.lnkNewSnippet.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkNewSnippet.AutoSize = true;
            this.lnkNewSnippet.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkNewSnippet.Location = new System.Drawing.Point(426, 36);
            this.lnkNewSnippet.Name = "lnkNewSnippet";
            this.lnkNewSnippet.Size = new System.Drawing.Size(68, 13);
            this.lnkNewSnippet.TabIndex = 2;
            this.lnkNewSnippet.TabStop = true;
            this.lnkNewSnippet.Text = "New Snippet";
            this.lnkNewSnippet.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkNewSnippet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewSnippet_LinkClicked);
            // 
            // txtWhatIs
            // 
            this.txtWhatIs.BackColor = System.Drawing.Color.White;
            this.txtWhatIs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWhatIs.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtWhatIs.Location = new System.Drawing.Point(18, 37);
            this.txtWhatIs.Multiline = true;
            this.txtWhatIs.Name = "txtWhatIs";
            this.txtWhatIs.ReadOnly = true;
            this.txtWhatIs.Size = new System.Drawing.Size(365, 43);
            this.txtWhatIs.TabIndex = 35;
            this.txtWhatIs.TabStop = false;
            this.txtWhatIs.Text = "Snippets Generator allows the user to easily create or modify T-SQL snippets for SQL Server. You can create a snippet from scratch or by using snippet templates.\r\n";
            // 
            // lblOnlineResources
            // 
            this.lblOnlineResources.AutoSize = true;
            this.lblOnlineResources.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOnlineResources.Location = new System.Drawing.Point(424, 138);
            this.lblOnlineResources.Name = "lblOnlineResources";
            this.lblOnlineResources.Size = new System.Drawing.Size(111, 13);
            this.lblOnlineResources.TabIndex = 32;
            this.lblOnlineResources.Text = "Online Resources:";
            // 
            // lblAvailableActions
            // 
            this.lblAvailableActions.AutoSize = true;
            this.lblAvailableActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAvailableActions.Location = new System.Drawing.Point(426, 17);
            this.lblAvailableActions.Name = "lblAvailableActions";
            this.lblAvailableActions.Size = new System.Drawing.Size(109, 13);
            this.lblAvailableActions.TabIndex = 34;
            this.lblAvailableActions.Text = "Available Actions:";
            // 
            // lblAboutTheProgram
            // 
            this.lblAboutTheProgram.AutoSize = true;
            this.lblAboutTheProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAboutTheProgram.Location = new System.Drawing.Point(15, 17);
            this.lblAboutTheProgram.Name = "lblAboutTheProgram";
            this.lblAboutTheProgram.Size = new System.Drawing.Size(163, 13);
            this.lblAboutTheProgram.TabIndex = 31;
            this.lblAboutTheProgram.Text = "What is Snippets Generator";
            // 
            // tabNewSnippet
            // 
            this.tabNewSnippet.Controls.Add(this.grpSnippetCode);
            this.tabNewSnippet.Controls.Add(this.grpMetadata);
            this.tabNewSnippet.Location = new System.Drawing.Point(4, 22);
            this.tabNewSnippet.Name = "tabNewSnippet";
            this.tabNewSnippet.Padding = new System.Windows.Forms.Padding(3);
            this.tabNewSnippet.Size = new System.Drawing.Size(754, 589);
            this.tabNewSnippet.TabIndex = 0;
            this.tabNewSnippet.Text = "New Snippet Details";
            this.tabNewSnippet.UseVisualStyleBackColor = true;
            // 
            // grpSnippetCode
            // 
            this.grpSnippetCode.Controls.Add(this.lnkClearTSQLCode);
            this.grpSnippetCode.Controls.Add(this.lnkReset);
            this.grpSnippetCode.Controls.Add(this.btnSaveAsTemplate);
            this.grpSnippetCode.Controls.Add(this.lnkDecreaseTextSize);
            this.grpSnippetCode.Controls.Add(this.lnkIncreaseTextSize);
            this.grpSnippetCode.Controls.Add(this.lnkParse);
            this.grpSnippetCode.Controls.Add(this.lnkWordWrap);
            this.grpSnippetCode.Controls.Add(this.btnGenSnippet);
            this.grpSnippetCode.Controls.Add(this.lnkBasicSyntaxHighlighting);
            this.grpSnippetCode.Controls.Add(this.txtSnippetCode);
            this.grpSnippetCode.Controls.Add(this.label1);
            this.grpSnippetCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSnippetCode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpSnippetCode.Location = new System.Drawing.Point(12, 163);
            this.grpSnippetCode.Name = "grpSnippetCode";
            this.grpSnippetCode.Size = new System.Drawing.Size(723, 420);
            this.grpSnippetCode.TabIndex = 2;
            this.grpSnippetCode.TabStop = false;
            this.grpSnippetCode.Text = "Snippet T-SQL Code";
            // 
            // lnkClearTSQLCode
            // 
            this.lnkClearTSQLCode.AutoSize = true;
            this.lnkClearTSQLCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkClearTSQLCode.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkClearTSQLCode.Location = new System.Drawing.Point(348, 396);
            this.lnkClearTSQLCode.Name = "lnkClearTSQLCode";
            this.lnkClearTSQLCode.Size = new System.Drawing.Size(93, 13);
            this.lnkClearTSQLCode.TabIndex = 22;
            this.lnkClearTSQLCode.TabStop = true;
            this.lnkClearTSQLCode.Text = "Clear T-SQL Code";
            this.lnkClearTSQLCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearTSQLCode_LinkClicked);
            // 
            // lnkReset
            // 
            this.lnkReset.AutoSize = true;
            this.lnkReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkReset.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkReset.Location = new System.Drawing.Point(314, 396);
            this.lnkReset.Name = "lnkReset";
            this.lnkReset.Size = new System.Drawing.Size(35, 13);
            this.lnkReset.TabIndex = 20;
            this.lnkReset.TabStop = true;
            this.lnkReset.Text = "Reset";
            this.lnkReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReset_LinkClicked);
            // 
            // btnSaveAsTemplate
            // 
            this.btnSaveAsTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnSaveAsTemplate.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.book_save;
            this.btnSaveAsTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAsTemplate.Location = new System.Drawing.Point(473, 390);
            this.btnSaveAsTemplate.Name = "btnSaveAsTemplate";
            this.btnSaveAsTemplate.Size = new System.Drawing.Size(122, 24);
            this.btnSaveAsTemplate.TabIndex = 9;
            this.btnSaveAsTemplate.Text = "&Save As Template";
            this.btnSaveAsTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAsTemplate.UseVisualStyleBackColor = true;
            this.btnSaveAsTemplate.Click += new System.EventHandler(this.btnSaveAsTemplate_Click);
            // 
            // lnkDecreaseTextSize
            // 
            this.lnkDecreaseTextSize.AutoSize = true;
            this.lnkDecreaseTextSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkDecreaseTextSize.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lnkDecreaseTextSize.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkDecreaseTextSize.Location = new System.Drawing.Point(6, 396);
            this.lnkDecreaseTextSize.Name = "lnkDecreaseTextSize";
            this.lnkDecreaseTextSize.Size = new System.Drawing.Size(17, 13);
            this.lnkDecreaseTextSize.TabIndex = 10;
            this.lnkDecreaseTextSize.TabStop = true;
            this.lnkDecreaseTextSize.Text = "A-";
            this.lnkDecreaseTextSize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDecreaseTextSize_LinkClicked);
            // 
            // lnkIncreaseTextSize
            // 
            this.lnkIncreaseTextSize.AutoSize = true;
            this.lnkIncreaseTextSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkIncreaseTextSize.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lnkIncreaseTextSize.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkIncreaseTextSize.Location = new System.Drawing.Point(23, 396);
            this.lnkIncreaseTextSize.Name = "lnkIncreaseTextSize";
            this.lnkIncreaseTextSize.Size = new System.Drawing.Size(20, 13);
            this.lnkIncreaseTextSize.TabIndex = 12;
            this.lnkIncreaseTextSize.TabStop = true;
            this.lnkIncreaseTextSize.Text = "A+";
            this.lnkIncreaseTextSize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIncreaseTextSize_LinkClicked);
            // 
            // lnkParse
            // 
            this.lnkParse.AutoSize = true;
            this.lnkParse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkParse.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkParse.Location = new System.Drawing.Point(42, 396);
            this.lnkParse.Name = "lnkParse";
            this.lnkParse.Size = new System.Drawing.Size(34, 13);
            this.lnkParse.TabIndex = 14;
            this.lnkParse.TabStop = true;
            this.lnkParse.Text = "Parse";
            this.lnkParse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkParse_LinkClicked);
            // 
            // lnkWordWrap
            // 
            this.lnkWordWrap.AutoSize = true;
            this.lnkWordWrap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkWordWrap.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkWordWrap.Location = new System.Drawing.Point(76, 396);
            this.lnkWordWrap.Name = "lnkWordWrap";
            this.lnkWordWrap.Size = new System.Drawing.Size(82, 13);
            this.lnkWordWrap.TabIndex = 16;
            this.lnkWordWrap.TabStop = true;
            this.lnkWordWrap.Text = "Word Wrap: On";
            this.lnkWordWrap.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWordWrap_LinkClicked);
            // 
            // btnGenSnippet
            // 
            this.btnGenSnippet.BackColor = System.Drawing.Color.Transparent;
            this.btnGenSnippet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnGenSnippet.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnGenSnippet.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.execute;
            this.btnGenSnippet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenSnippet.Location = new System.Drawing.Point(601, 390);
            this.btnGenSnippet.Name = "btnGenSnippet";
            this.btnGenSnippet.Size = new System.Drawing.Size(116, 24);
            this.btnGenSnippet.TabIndex = 8;
            this.btnGenSnippet.Text = "&Generate Snippet";
            this.btnGenSnippet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenSnippet.UseVisualStyleBackColor = false;
            this.btnGenSnippet.Click += new System.EventHandler(this.btnGenSnippet_Click);
            // 
            // lnkBasicSyntaxHighlighting
            // 
            this.lnkBasicSyntaxHighlighting.AutoSize = true;
            this.lnkBasicSyntaxHighlighting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lnkBasicSyntaxHighlighting.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkBasicSyntaxHighlighting.Location = new System.Drawing.Point(159, 396);
            this.lnkBasicSyntaxHighlighting.Name = "lnkBasicSyntaxHighlighting";
            this.lnkBasicSyntaxHighlighting.Size = new System.Drawing.Size(155, 13);
            this.lnkBasicSyntaxHighlighting.TabIndex = 18;
            this.lnkBasicSyntaxHighlighting.TabStop = true;
            this.lnkBasicSyntaxHighlighting.Text = "Apply Basic Syntax Highlighting";
            this.lnkBasicSyntaxHighlighting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBasicSyntaxHighlighting_LinkClicked);
            // 
            // txtSnippetCode
            // 
            this.txtSnippetCode.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtSnippetCode.Location = new System.Drawing.Point(9, 40);
            this.txtSnippetCode.Name = "txtSnippetCode";
            this.txtSnippetCode.Size = new System.Drawing.Size(708, 345);
            this.txtSnippetCode.TabIndex = 7;
            this.txtSnippetCode.Text = "";
            this.txtSnippetCode.TextChanged += new System.EventHandler(this.txtSnippetCode_TextChanged);
            this.txtSnippetCode.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSnippetCode_DragDrop);
            this.txtSnippetCode.DragOver += new System.Windows.Forms.DragEventHandler(this.txtSnippetCode_DragOver);
            this.txtSnippetCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSnippetCode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(243, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Write, paste or drag and drop a .SQL script below:";
            // 
            // grpMetadata
            // 
            this.grpMetadata.Controls.Add(this.lblTitle);
            this.grpMetadata.Controls.Add(this.lblDescription);
            this.grpMetadata.Controls.Add(this.txtTitle);
            this.grpMetadata.Controls.Add(this.lblAuthor);
            this.grpMetadata.Controls.Add(this.txtDescription);
            this.grpMetadata.Controls.Add(this.txtAuthor);
            this.grpMetadata.Controls.Add(this.lblSnippetType);
            this.grpMetadata.Controls.Add(this.cmbSnippetType);
            this.grpMetadata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMetadata.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpMetadata.Location = new System.Drawing.Point(12, 10);
            this.grpMetadata.Name = "grpMetadata";
            this.grpMetadata.Size = new System.Drawing.Size(723, 130);
            this.grpMetadata.TabIndex = 0;
            this.grpMetadata.TabStop = false;
            this.grpMetadata.Text = "Metadata";
            // 
            // tabSnippetTemplates
            // 
            this.tabSnippetTemplates.Controls.Add(this.btnDeleteSnippetTemplate);
            this.tabSnippetTemplates.Controls.Add(this.btnUseTemplate);
            this.tabSnippetTemplates.Controls.Add(this.btnCopyToClipboard);
            this.tabSnippetTemplates.Controls.Add(this.txtSnippetTemplatePreview);
            this.tabSnippetTemplates.Controls.Add(this.trSnippetTemplatesTree);
            this.tabSnippetTemplates.Location = new System.Drawing.Point(4, 22);
            this.tabSnippetTemplates.Name = "tabSnippetTemplates";
            this.tabSnippetTemplates.Padding = new System.Windows.Forms.Padding(3);
            this.tabSnippetTemplates.Size = new System.Drawing.Size(754, 589);
            this.tabSnippetTemplates.TabIndex = 1;
            this.tabSnippetTemplates.Text = "Snippet Templates";
            this.tabSnippetTemplates.UseVisualStyleBackColor = true;
            // 
            // btnDeleteSnippetTemplate
            // 
            this.btnDeleteSnippetTemplate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeleteSnippetTemplate.Location = new System.Drawing.Point(460, 560);
            this.btnDeleteSnippetTemplate.Name = "btnDeleteSnippetTemplate";
            this.btnDeleteSnippetTemplate.Size = new System.Drawing.Size(132, 23);
            this.btnDeleteSnippetTemplate.TabIndex = 3;
            this.btnDeleteSnippetTemplate.Text = "&Delete Snippet Template";
            this.btnDeleteSnippetTemplate.UseVisualStyleBackColor = true;
            this.btnDeleteSnippetTemplate.Click += new System.EventHandler(this.btnDeleteSnippetTemplate_Click);
            // 
            // btnUseTemplate
            // 
            this.btnUseTemplate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnUseTemplate.Location = new System.Drawing.Point(258, 560);
            this.btnUseTemplate.Name = "btnUseTemplate";
            this.btnUseTemplate.Size = new System.Drawing.Size(88, 23);
            this.btnUseTemplate.TabIndex = 1;
            this.btnUseTemplate.Text = "&Use Template";
            this.btnUseTemplate.UseVisualStyleBackColor = true;
            this.btnUseTemplate.Click += new System.EventHandler(this.btnUseTemplate_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(352, 560);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(102, 23);
            this.btnCopyToClipboard.TabIndex = 2;
            this.btnCopyToClipboard.Text = "&Copy to Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // txtSnippetTemplatePreview
            // 
            this.txtSnippetTemplatePreview.BackColor = System.Drawing.SystemColors.Window;
            this.txtSnippetTemplatePreview.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtSnippetTemplatePreview.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtSnippetTemplatePreview.Location = new System.Drawing.Point(258, 6);
            this.txtSnippetTemplatePreview.Multiline = true;
            this.txtSnippetTemplatePreview.Name = "txtSnippetTemplatePreview";
            this.txtSnippetTemplatePreview.ReadOnly = true;
            this.txtSnippetTemplatePreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSnippetTemplatePreview.Size = new System.Drawing.Size(490, 548);
            this.txtSnippetTemplatePreview.TabIndex = 1;
            this.txtSnippetTemplatePreview.TabStop = false;
            // 
            // trSnippetTemplatesTree
            // 
            this.trSnippetTemplatesTree.Location = new System.Drawing.Point(6, 6);
            this.trSnippetTemplatesTree.Name = "trSnippetTemplatesTree";
            treeNode1.Name = "dbBringDBOnline";
            treeNode1.Text = "Bring Database Online";
            treeNode2.Name = "dbCreateDB";
            treeNode2.Text = "Create Database";
            treeNode3.Name = "dbDropDB";
            treeNode3.Text = "Drop Database";
            treeNode4.Name = "dbTakeDBOffline";
            treeNode4.Text = "Take Database Offline";
            treeNode5.Name = "rootDatabase";
            treeNode5.Text = "Database";
            treeNode6.Name = "tblAddColumn";
            treeNode6.Text = "Add Column";
            treeNode7.Name = "tblCreateTable";
            treeNode7.Text = "Create Table";
            treeNode8.Name = "tblDropColumn";
            treeNode8.Text = "Drop Column";
            treeNode9.Name = "tblDropTable";
            treeNode9.Text = "Drop Table";
            treeNode10.Name = "rootTable";
            treeNode10.Text = "Table";
            treeNode11.Name = "idxCreateIndex";
            treeNode11.Text = "Create Index";
            treeNode12.Name = "idxRebuildAllTableIndexes";
            treeNode12.Text = "Rebuild All Indexes in Table";
            treeNode13.Name = "idxRebuild";
            treeNode13.Text = "Rebuild Index";
            treeNode14.Name = "idxReorganizeAllTableIndexes";
            treeNode14.Text = "Reorganize All Indexes in Table";
            treeNode15.Name = "idxReOrganize";
            treeNode15.Text = "Reorganize Index";
            treeNode16.Name = "rootIndex";
            treeNode16.Text = "Index";
            treeNode17.Name = "spCreateLinkedServer";
            treeNode17.Text = "Create Linked Server";
            treeNode18.Name = "spGetFileLocations";
            treeNode18.Tag = "TEST";
            treeNode18.Text = "Get File Locations for all DBs";
            treeNode19.Name = "spRetrieveDBFileSizes";
            treeNode19.Text = "Retrieve Database File Sizes";
            treeNode20.Name = "spRetrieveInstanceInfo";
            treeNode20.Text = "Retrieve SQL Server Instance Info";
            treeNode21.Name = "spSpecial";
            treeNode21.Text = "Special";
            treeNode22.Name = "rootCustom";
            treeNode22.Text = "Custom";
            this.trSnippetTemplatesTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode10,
            treeNode16,
            treeNode21,
            treeNode22});
            this.trSnippetTemplatesTree.Size = new System.Drawing.Size(240, 577);
            this.trSnippetTemplatesTree.TabIndex = 0;
            this.trSnippetTemplatesTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trSnippetTemplatesTree_AfterSelect);
            this.trSnippetTemplatesTree.DoubleClick += new System.EventHandler(this.trSnippetTemplatesTree_DoubleClick);
            // 
            // statusBar
            // 
            this.statusBar.BackColor = System.Drawing.SystemColors.Control;
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusBar.Location = new System.Drawing.Point(0, 694);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(786, 22);
            this.statusBar.TabIndex = 8;
            this.statusBar.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNew,
            this.tsBtnOpen,
            this.toolStripSeparator1,
            this.tsBtnDefaultAuthor,
            this.toolStripSeparator2,
            this.tsBtnCheckForUpdates,
            this.toolStripSeparator7,
            this.tsBtnGenerateSnippet,
            this.toolStripSeparator8,
            this.tsBtnHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(786, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnNew
            // 
            this.tsBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnNew.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.document_text_image_new;
            this.tsBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNew.Name = "tsBtnNew";
            this.tsBtnNew.Size = new System.Drawing.Size(23, 22);
            this.tsBtnNew.Text = "Create a new SQL Server snippet";
            this.tsBtnNew.Click += new System.EventHandler(this.tsBtnNew_Click);
            // 
            // tsBtnOpen
            // 
            this.tsBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOpen.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.open;
            this.tsBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOpen.Name = "tsBtnOpen";
            this.tsBtnOpen.Size = new System.Drawing.Size(23, 22);
            this.tsBtnOpen.Text = "Open an existing SQL Server snippet file";
            this.tsBtnOpen.Click += new System.EventHandler(this.tsBtnOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnDefaultAuthor
            // 
            this.tsBtnDefaultAuthor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDefaultAuthor.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.options;
            this.tsBtnDefaultAuthor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDefaultAuthor.Name = "tsBtnDefaultAuthor";
            this.tsBtnDefaultAuthor.Size = new System.Drawing.Size(23, 22);
            this.tsBtnDefaultAuthor.Text = "Set Defaults";
            this.tsBtnDefaultAuthor.Click += new System.EventHandler(this.tsBtnDefaultAuthor_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnCheckForUpdates
            // 
            this.tsBtnCheckForUpdates.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCheckForUpdates.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.application_update;
            this.tsBtnCheckForUpdates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCheckForUpdates.Name = "tsBtnCheckForUpdates";
            this.tsBtnCheckForUpdates.Size = new System.Drawing.Size(23, 22);
            this.tsBtnCheckForUpdates.Text = "toolStripButton1";
            this.tsBtnCheckForUpdates.Click += new System.EventHandler(this.tsBtnCheckForUpdates_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnGenerateSnippet
            // 
            this.tsBtnGenerateSnippet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnGenerateSnippet.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.execute;
            this.tsBtnGenerateSnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnGenerateSnippet.Name = "tsBtnGenerateSnippet";
            this.tsBtnGenerateSnippet.Size = new System.Drawing.Size(23, 22);
            this.tsBtnGenerateSnippet.Text = "Generate Snippet";
            this.tsBtnGenerateSnippet.Click += new System.EventHandler(this.tsBtnGenerateSnippet_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnHelp
            // 
            this.tsBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnHelp.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.help;
            this.tsBtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnHelp.Name = "tsBtnHelp";
            this.tsBtnHelp.Size = new System.Drawing.Size(23, 22);
            this.tsBtnHelp.Text = "how you can use this program";
            this.tsBtnHelp.Click += new System.EventHandler(this.tsBtnHelp_Click);
            // 
            // bgwCheckForUpdates
            // 
            this.bgwCheckForUpdates.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckForUpdates_DoWork);
            this.bgwCheckForUpdates.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheckForUpdates_RunWorkerCompleted);
            // 
            // picTelvatorDataTools
            // 
            this.picTelvatorDataTools.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.NorneBexWide_150x37;
            this.picTelvatorDataTools.Location = new System.Drawing.Point(719, 0);
            this.picTelvatorDataTools.Name = "picTelvatorDataTools";
            this.picTelvatorDataTools.Size = new System.Drawing.Size(67, 24);
            this.picTelvatorDataTools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTelvatorDataTools.TabIndex = 10;
            this.picTelvatorDataTools.TabStop = false;
            this.picTelvatorDataTools.Click += new System.EventHandler(this.picTelvatorDataTools_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(786, 716);
            this.Controls.Add(this.picTelvatorDataTools);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.mnMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnMainMenu;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Snippets Generator v3.1 (NorneBex)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnMainMenu.ResumeLayout(false);
            this.mnMainMenu.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabStartPage.ResumeLayout(false);
            this.tabStartPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDBASecurityAdvisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorDataToolsStartPage)).EndInit();
            this.tabNewSnippet.ResumeLayout(false);
            this.grpSnippetCode.ResumeLayout(false);
            this.grpSnippetCode.PerformLayout();
            this.grpMetadata.ResumeLayout(false);
            this.grpMetadata.PerformLayout();
            this.tabSnippetTemplates.ResumeLayout(false);
            this.tabSnippetTemplates.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorDataTools)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mnMainMenu;
        private System.Windows.Forms.ToolStripMenuItem mnItemFile;
        private System.Windows.Forms.ToolStripMenuItem mnItemHelp;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.Label lblSnippetType;
        private System.Windows.Forms.ComboBox cmbSnippetType;
        private System.Windows.Forms.Button btnGenSnippet;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.ToolStripMenuItem mnItemNewSnippet;
        private System.Windows.Forms.ToolStripMenuItem mnItemExit;
        private System.Windows.Forms.ToolStripMenuItem mnItemAbout;
        private System.Windows.Forms.ToolStripMenuItem mnItemImportingSnippet;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabNewSnippet;
        private System.Windows.Forms.TabPage tabSnippetTemplates;
        private System.Windows.Forms.TreeView trSnippetTemplatesTree;
        private System.Windows.Forms.TextBox txtSnippetTemplatePreview;
        private System.Windows.Forms.Button btnUseTemplate;
        private System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.GroupBox grpMetadata;
        private System.Windows.Forms.GroupBox grpSnippetCode;
        private System.Windows.Forms.ToolStripMenuItem mntOpenSnippet;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripMenuItem mntItemConfigure;
        private System.Windows.Forms.ToolStripMenuItem mntSetDefaultAuthor;
        private System.Windows.Forms.ToolStripMenuItem mntAboutTheAuthor;
        private System.Windows.Forms.ToolStripMenuItem mntMoreSoftwareTools;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnNew;
        private System.Windows.Forms.ToolStripButton tsBtnOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnDefaultAuthor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnHelp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mntOnlineHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mntReportBug;
        private System.Windows.Forms.ToolStripMenuItem mntFeedback;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.PictureBox picTelvatorDataTools;
        private System.Windows.Forms.RichTextBox txtSnippetCode;
        private System.Windows.Forms.LinkLabel lnkParse;
        private System.Windows.Forms.LinkLabel lnkWordWrap;
        private System.Windows.Forms.LinkLabel lnkBasicSyntaxHighlighting;
        private System.Windows.Forms.LinkLabel lnkDecreaseTextSize;
        private System.Windows.Forms.LinkLabel lnkIncreaseTextSize;
        private System.Windows.Forms.TabPage tabStartPage;
        private System.Windows.Forms.LinkLabel lnkSQLMultiExporter;
        private System.Windows.Forms.LinkLabel lnkSQLInstanceInfoFinder;
        private System.Windows.Forms.LinkLabel lnkDBASecAdvisor;
        private System.Windows.Forms.LinkLabel lnkInMemOLTPSim;
        private System.Windows.Forms.Label lblOtherTools;
        private System.Windows.Forms.PictureBox picTelvatorDataToolsStartPage;
        private System.Windows.Forms.LinkLabel lnkTelvatorDataTools;
        private System.Windows.Forms.LinkLabel lnkOnlineHelp;
        private System.Windows.Forms.LinkLabel lnkCheckForUpdates;
        private System.Windows.Forms.LinkLabel lnkSetDefaultAuthor;
        private System.Windows.Forms.LinkLabel lnkOpenSnippet;
        private System.Windows.Forms.LinkLabel lnkNewSnippet;
        private System.Windows.Forms.TextBox txtWhatIs;
        private System.Windows.Forms.Label lblOnlineResources;
        private System.Windows.Forms.Label lblAvailableActions;
        private System.Windows.Forms.Label lblAboutTheProgram;
        private System.Windows.Forms.TextBox txtWhatsNew;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSaveAsTemplate;
        private System.Windows.Forms.PictureBox picDBASecurityAdvisor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel lnkDynamicTSQLGenerator;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel lnkReset;
        private System.Windows.Forms.ToolStripMenuItem mntCheckForUpdates;
        private System.Windows.Forms.ToolStripButton tsBtnCheckForUpdates;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.LinkLabel lnkClearTSQLCode;
        private System.ComponentModel.BackgroundWorker bgwCheckForUpdates;
        private System.Windows.Forms.LinkLabel lnkTelvatorDataToolsBlog;
        private System.Windows.Forms.Button btnDeleteSnippetTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsBtnGenerateSnippet;
    }
}
