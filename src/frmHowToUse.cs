/*
 * Displays usage instructions: the first text block comes from resources, the second, on importing
 * snippets into SSMS, is built in Load, and the icon, logo and help link each hand a web address
 * to the system's default handler.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    public partial class frmHowToUse : Form
    {
        public frmHowToUse()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmHowToUse_Load(object sender, EventArgs e)
        {
            // Double newlines leave a blank line between steps; the box is multiline and
            // read-only, so its text is set only here.
            txtHowToUsePart2.Text = "Procedure for Importing the Generated Snippet in SSMS:" +
           Environment.NewLine + Environment.NewLine +
           "1: Create a new folder and save the generated snippet file(s) there." +
           Environment.NewLine + Environment.NewLine +
           "2: In SSMS, click on \"Tools\" and then select \"Code Snippet Manager\"." +
           Environment.NewLine + Environment.NewLine +
           "3: Click on the \"Add\" button and select to add the folder you earlier created and which contains the generated snippet file(s). Alternatively, you can import the snippet to an existing folder." +
           Environment.NewLine + Environment.NewLine +
           "4: Click on the \"OK\" button." +
           Environment.NewLine + Environment.NewLine +
           "5: That's it! You can now start using your own T-SQL code snippets!";

            this.CenterToParent();
        }

        private void picIcon_Click(object sender, EventArgs e)
        {
            // Process.Start with an address opens it in the default handler; the address comes
            // from Controller.
            Process.Start(Controller.productURL);
        }

        private void picTelvatorDataTools_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.nornebex.example");
        }

        private void lnkOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Controller.onlineHelpURL);
        }
    }
}
