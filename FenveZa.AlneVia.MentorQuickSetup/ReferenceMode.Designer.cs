namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class ReferenceMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferenceMode));
            this.labelIntro = new System.Windows.Forms.Label();
            this.radioButtonAnalogue = new System.Windows.Forms.RadioButton();
            this.labelAnalogue = new System.Windows.Forms.Label();
            this.radioButtonPreset = new System.Windows.Forms.RadioButton();
            this.labelPreset = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelIntro
            // 
            resources.ApplyResources(this.labelIntro, "labelIntro");
            this.labelIntro.Name = "labelIntro";
            // 
            // radioButtonAnalogue
            // 
            resources.ApplyResources(this.radioButtonAnalogue, "radioButtonAnalogue");
            this.radioButtonAnalogue.Checked = true;
            this.radioButtonAnalogue.Name = "radioButtonAnalogue";
            this.radioButtonAnalogue.TabStop = true;
            this.radioButtonAnalogue.UseVisualStyleBackColor = true;
            this.radioButtonAnalogue.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // labelAnalogue
            // 
            resources.ApplyResources(this.labelAnalogue, "labelAnalogue");
            this.labelAnalogue.Name = "labelAnalogue";
            // 
            // radioButtonPreset
            // 
            resources.ApplyResources(this.radioButtonPreset, "radioButtonPreset");
            this.radioButtonPreset.Name = "radioButtonPreset";
            this.radioButtonPreset.UseVisualStyleBackColor = true;
            this.radioButtonPreset.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // labelPreset
            // 
            resources.ApplyResources(this.labelPreset, "labelPreset");
            this.labelPreset.Name = "labelPreset";
            // 
            // ReferenceMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPreset);
            this.Controls.Add(this.radioButtonPreset);
            this.Controls.Add(this.labelAnalogue);
            this.Controls.Add(this.radioButtonAnalogue);
            this.Controls.Add(this.labelIntro);
            this.Name = "ReferenceMode";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelIntro;
        private System.Windows.Forms.RadioButton radioButtonAnalogue;
        private System.Windows.Forms.Label labelAnalogue;
        private System.Windows.Forms.RadioButton radioButtonPreset;
        private System.Windows.Forms.Label labelPreset;
    }
}
