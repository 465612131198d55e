namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class DigitalInputSummary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DigitalInputSummary ) );
            this.m_conflict_label = new System.Windows.Forms.Label();
            this.pictureBoxWarning = new System.Windows.Forms.PictureBox();
            this.m_wiring_info = new System.Windows.Forms.RichTextBox();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxWarning ) ).BeginInit();
            this.SuspendLayout();
            // 
            // m_conflict_label
            // 
            resources.ApplyResources( this.m_conflict_label, "m_conflict_label" );
            this.m_conflict_label.Name = "m_conflict_label";
            // 
            // pictureBoxWarning
            // 
            resources.ApplyResources( this.pictureBoxWarning, "pictureBoxWarning" );
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.TabStop = false;
            // 
            // m_wiring_info
            // 
            this.m_wiring_info.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources( this.m_wiring_info, "m_wiring_info" );
            this.m_wiring_info.Name = "m_wiring_info";
            this.m_wiring_info.ReadOnly = true;
            this.m_wiring_info.TabStop = false;
            // 
            // DigitalInputSummary
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.m_wiring_info );
            this.Controls.Add( this.pictureBoxWarning );
            this.Controls.Add( this.m_conflict_label );
            this.Name = "DigitalInputSummary";
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxWarning ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.Windows.Forms.Label m_conflict_label;
        private System.Windows.Forms.PictureBox pictureBoxWarning;
        private System.Windows.Forms.RichTextBox m_wiring_info;
    }
}
