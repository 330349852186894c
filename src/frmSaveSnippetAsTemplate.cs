using System;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Saves the code in Controller.snippetCode as a custom snippet template, a .sql file named
    /// after the template in the CustomSnippetTemplates folder.
    /// </summary>
    public partial class frmSaveSnippetAsTemplate : Form
    {
        public frmSaveSnippetAsTemplate()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTemplateName.Text))
            {
                try
                {
                    IOFunctions.writeToFile(IOFunctions.getLocalAppDirPath("CustomSnippetTemplates", txtTemplateName.Text + ".sql"), Controller.snippetCode, false);
                    Controller.snippetTemplateStoredOnDisk = true;

                    MessageBox.Show(this, "Snippet template saved.", "Save as Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // As in frmDefaultAuthor, the form closes only after a successful write.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "You need to set a template name in order to save it.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
