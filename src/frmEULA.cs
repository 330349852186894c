/*
 * Shows the license text from the form's resources, bolds its headings on load, and records the
 * user's choice in a static flag. Accept sets the flag to true and, if no copy exists yet, saves
 * the license as RTF before closing; Decline sets it to false and closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{

    public partial class frmEULA : Form
    {
        private frmMain mainFormRef;

        /// <summary>
        /// Static, so the choice is shared by every instance and outlives the form; closing from
        /// the title bar changes nothing, leaving false before any click or else the last value
        /// set.
        /// </summary>
        public static bool boolUserAccepted;

        public frmEULA(frmMain mainForm)
        {
            InitializeComponent();
            this.mainFormRef = mainForm;
        }

        public frmEULA()
        {
            InitializeComponent();
        }   

        private void btnDecline_Click(object sender, EventArgs e)
        {
            boolUserAccepted = false;
            this.Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Set before the file write, so a failed save cannot undo the acceptance.
            boolUserAccepted = true;

            // An existing EULA.rtf is never overwritten, and any write error is swallowed so
            // acceptance still closes the form.
            try
            {
                //Save the license to the current working folder as an .rtf file (called EULA)
                if (!File.Exists("EULA.rtf"))
                    File.WriteAllText("EULA.rtf", richtxtEULA.Rtf);
            }
            catch (Exception) { }

            this.Close();
        }

        private void txtEULA_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process.Start("http://snippetsgen.codeplex.com/license");
        }

        private void frmEULA_Load(object sender, EventArgs e)
        {
            string txt = richtxtEULA.Text;

            // Each heading must appear verbatim in the resource text, and length must equal the
            // heading's length (46 characters here). Change both together.
            int index = txt.IndexOf("SNIPPETS GENERATOR: END-USER LICENSE AGREEMENT");
            int length = 46;
            // A heading missing from the text makes IndexOf return -1, which SelectionStart does
            // not accept, so the load handler would throw.
            richtxtEULA.SelectionStart = index;
            richtxtEULA.SelectionLength = length;
            // Only the title gets an explicit font at 9.2 points; the other headings reuse the
            // control's own font in bold.
            richtxtEULA.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.2f, System.Drawing.FontStyle.Bold);

            index = txt.IndexOf("Microsoft Public License (Ms-PL)");
            length = 32; // line length
            richtxtEULA.SelectionStart = index;
            richtxtEULA.SelectionLength = length;
            richtxtEULA.SelectionFont = new System.Drawing.Font(richtxtEULA.Font, System.Drawing.FontStyle.Bold);

            index = txt.IndexOf("1. Definitions");
            length = 14; // line length
            richtxtEULA.SelectionStart = index;
            richtxtEULA.SelectionLength = length;
            richtxtEULA.SelectionFont = new System.Drawing.Font(richtxtEULA.Font, System.Drawing.FontStyle.Bold);
            
            index = txt.IndexOf("2. Grant of Rights");
            length = 18; //line length
            richtxtEULA.SelectionStart = index;
            richtxtEULA.SelectionLength = length;
            richtxtEULA.SelectionFont = new System.Drawing.Font(richtxtEULA.Font, System.Drawing.FontStyle.Bold);

            index = txt.IndexOf("3. Conditions and Limitations");
            length = 29; //line length
            richtxtEULA.SelectionStart = index;
            richtxtEULA.SelectionLength = length;
            richtxtEULA.SelectionFont = new System.Drawing.Font(richtxtEULA.Font, System.Drawing.FontStyle.Bold);


            //remove selection at the start effect
            richtxtEULA.SelectionStart = 0;
            richtxtEULA.SelectionLength = 0;

            this.CenterToParent();
        }
    }
}
