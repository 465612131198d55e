namespace PelvaRio
{
    partial class FormProjectMoveAdvised
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkTransfer = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Move the project folder";
            // 
            // chkTransfer
            // 
            this.chkTransfer.AutoSize = true;
            this.chkTransfer.Checked = true;
            this.chkTransfer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTransfer.Location = new System.Drawing.Point(16, 248);
            this.chkTransfer.Name = "chkTransfer";
            this.chkTransfer.Size = new System.Drawing.Size(300, 17);
            this.chkTransfer.TabIndex = 2;
            this.chkTransfer.Text = "Move the projects into the new project folder";
            this.chkTransfer.UseVisualStyleBackColor = true;
            // 
            // FormProjectMoveAdvised
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkTransfer);
            this.Name = "FormProjectMoveAdvised";
            this.Load += new System.EventHandler(this.FormProjectMoveAdvised_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkTransfer;
    }
}
