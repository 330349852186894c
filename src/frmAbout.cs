/*
 * Shows the original About dialog. The constructor builds the header text from
 * Controller.currentVersion once the designer layout exists. On Load, each link label gets one
 * link covering its whole text, with that text stored as the link data. The click handlers pass
 * that data to Process.Start, so the shell opens it with its default handler. The email handler
 * first wraps the data in a mailto: link with a subject naming the version.
 */
using System;
using Snippets_Generator_for_SQL_Server.Properties;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;

namespace Snippets_Generator_for_SQL_Server
{
    public class frmAbout : Form
    {
        #region Form Constructor

        public frmAbout()
        {
            // This must run first, because txtAboutHeader exists only after InitializeComponent
            // creates it.
            InitializeComponent();

            // The header is cleared and then rebuilt as four lines joined by Environment.NewLine,
            // which display as separate lines because the box is multiline.
            txtAboutHeader.Text = "";
            txtAboutHeader.Text += "Snippets Generator";
            txtAboutHeader.Text += Environment.NewLine;
            txtAboutHeader.Text += "v" + Controller.currentVersion;
            txtAboutHeader.Text += Environment.NewLine;
            txtAboutHeader.Text += "© 2013-2016 Example Author";
            txtAboutHeader.Text += Environment.NewLine;
            txtAboutHeader.Text += "License: Microsoft Public License (Ms-PL)";
        }

        #endregion

        #region Private Event Handlers

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Links.Add(start, length, data) with start 0 and the full text length makes the whole
            // label clickable. It stores the label text as LinkData, which the LinkClicked
            // handlers read back. If these links were not added, e.Link in those handlers would be
            // the label's default link, which has no data.
            linkBlog.Links.Add(0, linkBlog.Text.Length, linkBlog.Text);
            linkTwitter.Links.Add(0, linkTwitter.Text.Length, linkTwitter.Text);
            linkYouTube.Links.Add(0, linkYouTube.Text.Length, linkYouTube.Text);
            linkEmail.Links.Add(0, linkEmail.Text.Length, linkEmail.Text);
            linkCodePlexProject.Links.Add(0, linkCodePlexProject.Text.Length, linkCodePlexProject.Text);
        }

        private void linkBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void linkTwitter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void linkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With version 3.1, the subject part reads "Questions/Comments on Snippets Generator
            // v3.1".
            Process.Start("mailto:" + e.Link.LinkData.ToString() + "?subject=Questions/Comments on Snippets Generator v" + Controller.currentVersion);
        }

        private void linkYouTube_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void linkCodePlexProject_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Nothing in this form adds to this container, so it stays null and Dispose skips it.
        /// </summary>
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
        /// Designer layout: creates and positions the labels, link labels, picture and OK button,
        /// and wires the Load, LinkClicked and Click handlers. Only the description text is read
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAbout));
            this.txtAboutHeader = new TextBox();
            this.txtAboutDescription = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.linkBlog = new LinkLabel();
            this.linkTwitter = new LinkLabel();
            this.linkYouTube = new LinkLabel();
            this.linkEmail = new LinkLabel();
            this.linkCodePlexProject = new LinkLabel();
            this.label7 = new Label();
            this.label8 = new Label();
            this.btnOK = new Button();
            this.picAbout = new PictureBox();
            ((ISupportInitialize)(this.picAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAboutHeader
            // 
            this.txtAboutHeader.BorderStyle = BorderStyle.None;
            this.txtAboutHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.txtAboutHeader.Location = new Point(69, 12);
            this.txtAboutHeader.Multiline = true;
            this.txtAboutHeader.Name = "txtAboutHeader";
            this.txtAboutHeader.ReadOnly = true;
            this.txtAboutHeader.Size = new Size(345, 63);
            this.txtAboutHeader.TabIndex = 1;
            this.txtAboutHeader.TabStop = false;
            // 
            // txtAboutDescription
            // 
            this.txtAboutDescription.BorderStyle = BorderStyle.None;
            this.txtAboutDescription.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.txtAboutDescription.Location = new Point(69, 80);
            this.txtAboutDescription.Multiline = true;
            this.txtAboutDescription.Name = "txtAboutDescription";
            this.txtAboutDescription.ReadOnly = true;
            this.txtAboutDescription.Size = new Size(345, 63);
            this.txtAboutDescription.TabIndex = 2;
            this.txtAboutDescription.TabStop = false;
            this.txtAboutDescription.Text = resources.GetString("txtAboutDescription.Text");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(66, 146);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Author: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(66, 164);
            this.label2.Name = "label2";
            this.label2.Size = new Size(34, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Blog: ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(66, 217);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Email:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(66, 181);
            this.label4.Name = "label4";
            this.label4.Size = new Size(42, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Twitter:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(66, 198);
            this.label5.Name = "label5";
            this.label5.Size = new Size(54, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "YouTube:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(66, 246);
            this.label6.Name = "label6";
            this.label6.Size = new Size(92, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Project's Website:";
            // 
            // linkBlog
            // 
            this.linkBlog.AutoSize = true;
            this.linkBlog.Location = new Point(118, 164);
            this.linkBlog.Name = "linkBlog";
            this.linkBlog.Size = new Size(150, 13);
            this.linkBlog.TabIndex = 9;
            this.linkBlog.TabStop = true;
            this.linkBlog.Text = "http://blog.example";
            this.linkBlog.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkBlog_LinkClicked);
            // 
            // linkTwitter
            // 
            this.linkTwitter.AutoSize = true;
            this.linkTwitter.Location = new Point(118, 181);
            this.linkTwitter.Name = "linkTwitter";
            this.linkTwitter.Size = new Size(144, 13);
            this.linkTwitter.TabIndex = 10;
            this.linkTwitter.TabStop = true;
            this.linkTwitter.Text = "https://twitter.com/example_author";
            this.linkTwitter.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkTwitter_LinkClicked);
            // 
            // linkYouTube
            // 
            this.linkYouTube.AutoSize = true;
            this.linkYouTube.Location = new Point(118, 198);
            this.linkYouTube.Name = "linkYouTube";
            this.linkYouTube.Size = new Size(223, 13);
            this.linkYouTube.TabIndex = 11;
            this.linkYouTube.TabStop = true;
            this.linkYouTube.Text = "http://www.youtube.com/example_channel";
            this.linkYouTube.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkYouTube_LinkClicked);
            // 
            // linkEmail
            // 
            this.linkEmail.AutoSize = true;
            this.linkEmail.Location = new Point(118, 217);
            this.linkEmail.Name = "linkEmail";
            this.linkEmail.Size = new Size(126, 13);
            this.linkEmail.TabIndex = 12;
            this.linkEmail.TabStop = true;
            this.linkEmail.Text = "author@mail.example";
            this.linkEmail.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkEmail_LinkClicked);
            // 
            // linkCodePlexProject
            // 
            this.linkCodePlexProject.AutoSize = true;
            this.linkCodePlexProject.Location = new Point(156, 246);
            this.linkCodePlexProject.Name = "linkCodePlexProject";
            this.linkCodePlexProject.Size = new Size(164, 13);
            this.linkCodePlexProject.TabIndex = 13;
            this.linkCodePlexProject.TabStop = true;
            this.linkCodePlexProject.Text = "http://project.example";
            this.linkCodePlexProject.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkCodePlexProject_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(66, 233);
            this.label7.Name = "label7";
            this.label7.Size = new Size(280, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "-------------------------------------------------------------------------------------------";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(118, 146);
            this.label8.Name = "label8";
            this.label8.Size = new Size(97, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Example Author";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(339, 279);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // picAbout
            // 
            this.picAbout.Image = Resources.SnippetsGen48x48Icon;
            this.picAbout.Location = new Point(12, 12);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new Size(51, 48);
            this.picAbout.TabIndex = 0;
            this.picAbout.TabStop = false;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(428, 314);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.linkCodePlexProject);
            this.Controls.Add(this.linkEmail);
            this.Controls.Add(this.linkYouTube);
            this.Controls.Add(this.linkTwitter);
            this.Controls.Add(this.linkBlog);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAboutDescription);
            this.Controls.Add(this.txtAboutHeader);
            this.Controls.Add(this.picAbout);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmAbout";
            this.Text = "Snippets Generator v3.1 - About";
            this.Load += new EventHandler(this.frmAbout_Load);
            ((ISupportInitialize)(this.picAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PictureBox picAbout;
        private TextBox txtAboutHeader;
        private TextBox txtAboutDescription;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private LinkLabel linkBlog;
        private LinkLabel linkTwitter;
        private LinkLabel linkYouTube;
        private LinkLabel linkEmail;
        private LinkLabel linkCodePlexProject;
        private Label label7;
        private Label label8;
        private Button btnOK;

        #endregion
    }
}
