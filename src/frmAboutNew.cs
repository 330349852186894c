/*
 * Shows the newer About dialog. On Load, it puts the current Windows account name in the licensee
 * label and centers the form on its parent. The logo and several links open fixed web or mailto
 * targets through Process.Start, and the icon opens Controller.productURL. System Info launches
 * msinfo32.exe, and Copy Info puts the about text on the clipboard. OK closes the form; because it
 * is also the CancelButton, Esc closes it too.
 */
using Snippets_Generator_for_SQL_Server.Properties;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security.Principal;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;

namespace Snippets_Generator_for_SQL_Server
{
    public class frmAboutNew : Form
    {
        #region Form Constructor

        public frmAboutNew()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Event Handlers

        private void frmAboutNew_Load(object sender, EventArgs e)
        {
            lblLicensee.Text = WindowsIdentity.GetCurrent().Name;
            CenterToParent();
        }

        private void lnkDataTools_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example");
        }

        private void lnkMailTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("mailto:support@vendor.example?subject=Snippets Generator");
        }

        private void linkCodePlexProject_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://project.example");
        }

        private void picTelvatorDataTools_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSystemInfo_Click(object sender, EventArgs e)
        {
            // The file name is given without a path, so Windows locates the System Information
            // tool by its normal search.
            System.Diagnostics.Process.Start("msinfo32.exe");
        }

        private void picIcon_Click(object sender, EventArgs e)
        {
            Process.Start(Controller.productURL);
        }

        private void btnCopyInfoToClipboard_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on null or empty text, so this relies on txtAbout still
            // holding the text loaded from resources in InitializeComponent.
            Clipboard.SetText(txtAbout.Text);
        }

        private void lnkMoreSQLServerTools_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example");
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a white header panel holds the icon, logo and labels, and txtAbout is
        /// filled from the form's resources. btnOK has DialogResult.Cancel and is set as the form's
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAboutNew));
            this.panelHeader = new Panel();
            this.picIcon = new PictureBox();
            this.picTelvatorDataTools = new PictureBox();
            this.lblLicensee = new Label();
            this.lblSnippetsGenerator = new Label();
            this.label1 = new Label();
            this.lblLicensedTo = new Label();
            this.txtAbout = new TextBox();
            this.label2 = new Label();
            this.lnkDataTools = new LinkLabel();
            this.btnOK = new Button();
            this.btnSystemInfo = new Button();
            this.btnCopyInfoToClipboard = new Button();
            this.lnkMoreSQLServerTools = new LinkLabel();
            this.panelHeader.SuspendLayout();
            ((ISupportInitialize)(this.picIcon)).BeginInit();
            ((ISupportInitialize)(this.picTelvatorDataTools)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = Color.White;
            this.panelHeader.Controls.Add(this.picIcon);
            this.panelHeader.Controls.Add(this.picTelvatorDataTools);
            this.panelHeader.Controls.Add(this.lblLicensee);
            this.panelHeader.Controls.Add(this.lblSnippetsGenerator);
            this.panelHeader.Controls.Add(this.label1);
            this.panelHeader.Controls.Add(this.lblLicensedTo);
            this.panelHeader.Location = new Point(1, 1);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(587, 73);
            this.panelHeader.TabIndex = 0;
            // 
            // picIcon
            // 
            this.picIcon.Image = Resources.SnippetsGen48x48Icon;
            this.picIcon.Location = new Point(11, 11);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(49, 53);
            this.picIcon.TabIndex = 35;
            this.picIcon.TabStop = false;
            this.picIcon.Click += new EventHandler(this.picIcon_Click);
            // 
            // picTelvatorDataTools
            // 
            this.picTelvatorDataTools.Image = Resources.NorneBexWide_150x37;
            this.picTelvatorDataTools.Location = new Point(504, 3);
            this.picTelvatorDataTools.Name = "picTelvatorDataTools";
            this.picTelvatorDataTools.Size = new Size(77, 32);
            this.picTelvatorDataTools.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTelvatorDataTools.TabIndex = 1;
            this.picTelvatorDataTools.TabStop = false;
            this.picTelvatorDataTools.Click += new EventHandler(this.picTelvatorDataTools_Click);
            // 
            // lblLicensee
            // 
            this.lblLicensee.AutoSize = true;
            this.lblLicensee.Location = new Point(382, 51);
            this.lblLicensee.Name = "lblLicensee";
            this.lblLicensee.Size = new Size(52, 13);
            this.lblLicensee.TabIndex = 2;
            this.lblLicensee.Text = "[licensee]";
            // 
            // lblSnippetsGenerator
            // 
            this.lblSnippetsGenerator.AutoSize = true;
            this.lblSnippetsGenerator.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.lblSnippetsGenerator.Location = new Point(66, 11);
            this.lblSnippetsGenerator.Name = "lblSnippetsGenerator";
            this.lblSnippetsGenerator.Size = new Size(190, 24);
            this.lblSnippetsGenerator.TabIndex = 1;
            this.lblSnippetsGenerator.Text = "Snippets Generator";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlDarkDark;
            this.label1.Location = new Point(66, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(149, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "(brought to you by Example Vendor)";
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.AutoSize = true;
            this.lblLicensedTo.Location = new Point(382, 34);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new Size(65, 13);
            this.lblLicensedTo.TabIndex = 1;
            this.lblLicensedTo.Text = "Licensed to:";
            // 
            // txtAbout
            // 
            this.txtAbout.BackColor = Color.White;
            this.txtAbout.Location = new Point(4, 80);
            this.txtAbout.Multiline = true;
            this.txtAbout.Name = "txtAbout";
            this.txtAbout.ReadOnly = true;
            this.txtAbout.Size = new Size(495, 294);
            this.txtAbout.TabIndex = 1;
            this.txtAbout.TabStop = false;
            this.txtAbout.Text = resources.GetString("txtAbout.Text");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(1, 383);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Web:";
            // 
            // lnkDataTools
            // 
            this.lnkDataTools.AutoSize = true;
            this.lnkDataTools.Location = new Point(35, 383);
            this.lnkDataTools.Name = "lnkDataTools";
            this.lnkDataTools.Size = new Size(134, 13);
            this.lnkDataTools.TabIndex = 0;
            this.lnkDataTools.TabStop = true;
            this.lnkDataTools.Text = "https://www.vendor.example";
            this.lnkDataTools.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkDataTools_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.Cancel;
            this.btnOK.ForeColor = SystemColors.HotTrack;
            this.btnOK.Location = new Point(505, 418);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnSystemInfo
            // 
            this.btnSystemInfo.ForeColor = SystemColors.HotTrack;
            this.btnSystemInfo.Location = new Point(505, 109);
            this.btnSystemInfo.Name = "btnSystemInfo";
            this.btnSystemInfo.Size = new Size(75, 23);
            this.btnSystemInfo.TabIndex = 8;
            this.btnSystemInfo.Text = "System Info";
            this.btnSystemInfo.UseVisualStyleBackColor = true;
            this.btnSystemInfo.Click += new EventHandler(this.btnSystemInfo_Click);
            // 
            // btnCopyInfoToClipboard
            // 
            this.btnCopyInfoToClipboard.ForeColor = SystemColors.HotTrack;
            this.btnCopyInfoToClipboard.Location = new Point(505, 80);
            this.btnCopyInfoToClipboard.Name = "btnCopyInfoToClipboard";
            this.btnCopyInfoToClipboard.Size = new Size(75, 23);
            this.btnCopyInfoToClipboard.TabIndex = 6;
            this.btnCopyInfoToClipboard.Text = "Copy Info";
            this.btnCopyInfoToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyInfoToClipboard.Click += new EventHandler(this.btnCopyInfoToClipboard_Click);
            // 
            // lnkMoreSQLServerTools
            // 
            this.lnkMoreSQLServerTools.AutoSize = true;
            this.lnkMoreSQLServerTools.LinkColor = Color.Red;
            this.lnkMoreSQLServerTools.Location = new Point(332, 383);
            this.lnkMoreSQLServerTools.Name = "lnkMoreSQLServerTools";
            this.lnkMoreSQLServerTools.Size = new Size(167, 13);
            this.lnkMoreSQLServerTools.TabIndex = 11;
            this.lnkMoreSQLServerTools.TabStop = true;
            this.lnkMoreSQLServerTools.Text = "Show me more SQL Server Tools!";
            this.lnkMoreSQLServerTools.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkMoreSQLServerTools_LinkClicked);
            // 
            // frmAboutNew
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(586, 453);
            this.Controls.Add(this.lnkMoreSQLServerTools);
            this.Controls.Add(this.btnCopyInfoToClipboard);
            this.Controls.Add(this.btnSystemInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lnkDataTools);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAbout);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutNew";
            this.Text = "About Snippets Generator";
            this.Load += new EventHandler(this.frmAboutNew_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((ISupportInitialize)(this.picIcon)).EndInit();
            ((ISupportInitialize)(this.picTelvatorDataTools)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel panelHeader;
        private Label lblLicensee;
        private Label lblLicensedTo;
        private PictureBox picTelvatorDataTools;
        private Label lblSnippetsGenerator;
        private Label label1;
        private TextBox txtAbout;
        private Label label2;
        private LinkLabel lnkDataTools;
        private Button btnOK;
        private Button btnSystemInfo;
        private PictureBox picIcon;
        private Button btnCopyInfoToClipboard;
        private LinkLabel lnkMoreSQLServerTools;

        #endregion
    }
}
