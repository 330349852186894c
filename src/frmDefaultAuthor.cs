/*
 * Lets the user store a default author name and shows the one already stored. Load reads the
 * "defaultAuthorName" key through IOFunctions, and Set, from the button or Enter in the text box,
 * writes that same key to config/defaultSettings.dat, so the key text in both places must match.
 */
using System;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    public partial class frmDefaultAuthor : Form
    {
        public frmDefaultAuthor()
        {
            InitializeComponent();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Only an empty string is rejected; a name made only of spaces passes and is saved.
            if (!string.IsNullOrEmpty(txtDefaultAuthor.Text))
            {
                try
                {
                    IOFunctions.writeToFile(IOFunctions.getLocalAppDirPath("config", "defaultSettings.dat"), "defaultAuthorName=" + txtDefaultAuthor.Text, false);

                    MessageBox.Show(this, "Default settings saved.", "Default Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Close runs only after the write returns; on an exception the form stays open
                    // with the typed name so the user can retry.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "You need to set an author name in order to save changes.", "Error Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        private void frmDefaultAuthor_Load(object sender, EventArgs e)
        {
            string currentDefaultAuthor = IOFunctions.readConfigFile("defaultAuthorName"); //get current default author setting

            if (!string.IsNullOrEmpty(currentDefaultAuthor))
            {
                lblCurrentDefaultAuthor.Text = "Current default: " + currentDefaultAuthor;
            }
            else
            {
                lblCurrentDefaultAuthor.Text = "";
            }

            this.CenterToParent();
        }

        private void txtDefaultAuthor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter reuses the Set logic, including its empty-name check and its message
                // boxes.
                btnSet_Click(sender, e);
            }
        }
    }
}
