namespace PelvaRio
{
    partial class FormResults
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstRenamed = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Migration finished";
            // 
            // lblText
            // 
            this.lblText.Size = new System.Drawing.Size(488, 32);
            // 
            // btnNext
            // 
            this.btnNext.Text = "Finish";
            // 
            // btnCancel
            // 
            this.btnCancel.Visible = false;
            // 
            // lstRenamed
            // 
            this.lstRenamed.FormattingEnabled = true;
            this.lstRenamed.Location = new System.Drawing.Point(16, 112);
            this.lstRenamed.Name = "lstRenamed";
            this.lstRenamed.Size = new System.Drawing.Size(488, 160);
            this.lstRenamed.TabIndex = 2;
            // 
            // FormResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstRenamed);
            this.Name = "FormResults";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstRenamed;
    }
}
