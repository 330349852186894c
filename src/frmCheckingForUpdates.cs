/*
 * A borderless progress window with a red "Checking for updates" header, a "Please Wait" label and
 * a spinner image loaded from resources. It has no buttons or handlers of its own, so the code
 * that shows it must also close it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Snippets_Generator_for_SQL_Server
{
    public class frmCheckingForUpdates : Form
    {
        public frmCheckingForUpdates()
        {
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCheckingForUpdates));
            this.label2 = new Label();
            this.lblHeader = new Label();
            this.picSpinnerInitialize = new PictureBox();
            ((ISupportInitialize)(this.picSpinnerInitialize)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.HotTrack;
            this.label2.Location = new Point(115, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Please Wait";
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.lblHeader.ForeColor = Color.Red;
            this.lblHeader.Location = new Point(57, 19);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(186, 21);
            this.lblHeader.TabIndex = 69;
            this.lblHeader.Text = "Checking for updates";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // picSpinnerInitialize
            // 
            this.picSpinnerInitialize.Image = ((Image)(resources.GetObject("picSpinnerInitialize.Image")));
            this.picSpinnerInitialize.Location = new Point(136, 65);
            this.picSpinnerInitialize.Name = "picSpinnerInitialize";
            this.picSpinnerInitialize.Size = new Size(22, 21);
            this.picSpinnerInitialize.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSpinnerInitialize.TabIndex = 70;
            this.picSpinnerInitialize.TabStop = false;
            // 
            // frmCheckingForUpdates
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveBorder;
            this.ClientSize = new Size(300, 105);
            this.Controls.Add(this.picSpinnerInitialize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckingForUpdates";
            ((ISupportInitialize)(this.picSpinnerInitialize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PictureBox picSpinnerInitialize;
        private Label label2;
        private Label lblHeader;

        #endregion
    }
}
