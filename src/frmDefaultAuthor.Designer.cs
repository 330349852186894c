namespace Snippets_Generator_for_SQL_Server
{
    partial class frmDefaultAuthor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDefaultAuthor));
            this.grpDefaultAuthor = new System.Windows.Forms.GroupBox();
            this.lblCurrentDefaultAuthor = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtDefaultAuthor = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.grpDefaultAuthor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDefaultAuthor
            // 
            this.grpDefaultAuthor.Controls.Add(this.lblCurrentDefaultAuthor);
            this.grpDefaultAuthor.Controls.Add(this.lblName);
            this.grpDefaultAuthor.Controls.Add(this.txtDefaultAuthor);
            this.grpDefaultAuthor.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpDefaultAuthor.Location = new System.Drawing.Point(12, 12);
            this.grpDefaultAuthor.Name = "grpDefaultAuthor";
            this.grpDefaultAuthor.Size = new System.Drawing.Size(319, 89);
            this.grpDefaultAuthor.TabIndex = 0;
            this.grpDefaultAuthor.TabStop = false;
            this.grpDefaultAuthor.Text = "Set the Default Author";
            // 
            // lblCurrentDefaultAuthor
            // 
            this.lblCurrentDefaultAuthor.AutoSize = true;
            this.lblCurrentDefaultAuthor.ForeColor = System.Drawing.Color.Red;
            this.lblCurrentDefaultAuthor.Location = new System.Drawing.Point(6, 66);
            this.lblCurrentDefaultAuthor.Name = "lblCurrentDefaultAuthor";
            this.lblCurrentDefaultAuthor.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentDefaultAuthor.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(6, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(72, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Author Name:";
            // 
            // txtDefaultAuthor
            // 
            this.txtDefaultAuthor.Location = new System.Drawing.Point(9, 43);
            this.txtDefaultAuthor.Name = "txtDefaultAuthor";
            this.txtDefaultAuthor.Size = new System.Drawing.Size(299, 20);
            this.txtDefaultAuthor.TabIndex = 2;
            this.txtDefaultAuthor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultAuthor_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnCancel.Location = new System.Drawing.Point(256, 119);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSet.Location = new System.Drawing.Point(175, 119);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "&Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // frmDefaultAuthor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(343, 153);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpDefaultAuthor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDefaultAuthor";
            this.Text = "Set the Default Author";
            this.Load += new System.EventHandler(this.frmDefaultAuthor_Load);
            this.grpDefaultAuthor.ResumeLayout(false);
            this.grpDefaultAuthor.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpDefaultAuthor;
        private System.Windows.Forms.TextBox txtDefaultAuthor;
        private System.Windows.Forms.Label lblCurrentDefaultAuthor;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSet;
    }
}
