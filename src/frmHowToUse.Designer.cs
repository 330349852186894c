namespace Snippets_Generator_for_SQL_Server
{
    partial class frmHowToUse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHowToUse));
            this.txtHowToUsePart1 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtHowToUsePart2 = new System.Windows.Forms.TextBox();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.picTelvatorDataTools = new System.Windows.Forms.PictureBox();
            this.lnkOnlineHelp = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorDataTools)).BeginInit();
            this.SuspendLayout();
            // 
            // txtHowToUsePart1
            // 
            this.txtHowToUsePart1.BackColor = System.Drawing.Color.White;
            this.txtHowToUsePart1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHowToUsePart1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtHowToUsePart1.Location = new System.Drawing.Point(115, 12);
            this.txtHowToUsePart1.Multiline = true;
            this.txtHowToUsePart1.Name = "txtHowToUsePart1";
            this.txtHowToUsePart1.ReadOnly = true;
            this.txtHowToUsePart1.Size = new System.Drawing.Size(410, 84);
            this.txtHowToUsePart1.TabIndex = 3;
            this.txtHowToUsePart1.TabStop = false;
            this.txtHowToUsePart1.Text = resources.GetString("txtHowToUsePart1.Text");
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnOK.Location = new System.Drawing.Point(450, 317);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtHowToUsePart2
            // 
            this.txtHowToUsePart2.BackColor = System.Drawing.Color.White;
            this.txtHowToUsePart2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHowToUsePart2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtHowToUsePart2.Location = new System.Drawing.Point(115, 102);
            this.txtHowToUsePart2.Multiline = true;
            this.txtHowToUsePart2.Name = "txtHowToUsePart2";
            this.txtHowToUsePart2.ReadOnly = true;
            this.txtHowToUsePart2.Size = new System.Drawing.Size(410, 181);
            this.txtHowToUsePart2.TabIndex = 3;
            this.txtHowToUsePart2.TabStop = false;
            // 
            // picIcon
            // 
            this.picIcon.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.SnippetsGen48x48Icon;
            this.picIcon.Location = new System.Drawing.Point(32, 12);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(50, 50);
            this.picIcon.TabIndex = 36;
            this.picIcon.TabStop = false;
            this.picIcon.Click += new System.EventHandler(this.picIcon_Click);
            // 
            // picTelvatorDataTools
            // 
            this.picTelvatorDataTools.Image = global::Snippets_Generator_for_SQL_Server.Properties.Resources.NorneBexWide_150x37;
            this.picTelvatorDataTools.Location = new System.Drawing.Point(12, 310);
            this.picTelvatorDataTools.Name = "picTelvatorDataTools";
            this.picTelvatorDataTools.Size = new System.Drawing.Size(92, 30);
            this.picTelvatorDataTools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTelvatorDataTools.TabIndex = 37;
            this.picTelvatorDataTools.TabStop = false;
            this.picTelvatorDataTools.Click += new System.EventHandler(this.picTelvatorDataTools_Click);
            // 
            // lnkOnlineHelp
            // 
            this.lnkOnlineHelp.AutoSize = true;
            this.lnkOnlineHelp.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.lnkOnlineHelp.Location = new System.Drawing.Point(112, 317);
            this.lnkOnlineHelp.Name = "lnkOnlineHelp";
            this.lnkOnlineHelp.Size = new System.Drawing.Size(62, 13);
            this.lnkOnlineHelp.TabIndex = 38;
            this.lnkOnlineHelp.TabStop = true;
            this.lnkOnlineHelp.Text = "Online Help";
            this.lnkOnlineHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOnlineHelp_LinkClicked);
            // 
            // frmHowToUse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(537, 352);
            this.Controls.Add(this.lnkOnlineHelp);
            this.Controls.Add(this.picTelvatorDataTools);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtHowToUsePart2);
            this.Controls.Add(this.txtHowToUsePart1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmHowToUse";
            this.Text = "Snippets Generator v3.1 - How to Use";
            this.Load += new System.EventHandler(this.frmHowToUse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorDataTools)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtHowToUsePart1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtHowToUsePart2;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.PictureBox picTelvatorDataTools;
        private System.Windows.Forms.LinkLabel lnkOnlineHelp;
    }
}
