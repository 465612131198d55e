namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class AnalogueInputSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogueInputSetup));
            this.groupBoxAna1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAna1Used = new System.Windows.Forms.CheckBox();
            this.comboBoxAna1Range = new System.Windows.Forms.ComboBox();
            this.checkBoxAna1Invert = new System.Windows.Forms.CheckBox();
            this.groupBoxAna2 = new System.Windows.Forms.GroupBox();
            this.checkBoxAna2Used = new System.Windows.Forms.CheckBox();
            this.comboBoxAna2Range = new System.Windows.Forms.ComboBox();
            this.checkBoxAna2Invert = new System.Windows.Forms.CheckBox();
            this.checkBoxScaling = new System.Windows.Forms.CheckBox();
            this.labelJog = new System.Windows.Forms.Label();
            this.numericUpDownJog = new System.Windows.Forms.NumericUpDown();
            this.labelJogUnits = new System.Windows.Forms.Label();
            this.groupBoxDigital = new System.Windows.Forms.GroupBox();
            this.checkBoxDefault = new System.Windows.Forms.CheckBox();
            this.panelCustom = new System.Windows.Forms.Panel();
            this.labelControl = new System.Windows.Forms.Label();
            this.comboBoxControl = new System.Windows.Forms.ComboBox();
            this.checkBoxLatched = new System.Windows.Forms.CheckBox();
            this.checkBoxReset = new System.Windows.Forms.CheckBox();
            this.checkBoxLocRem = new System.Windows.Forms.CheckBox();
            this.checkBoxJogFwd = new System.Windows.Forms.CheckBox();
            this.checkBoxJogRev = new System.Windows.Forms.CheckBox();
            this.groupBoxAna1.SuspendLayout();
            this.groupBoxAna2.SuspendLayout();
            this.groupBoxDigital.SuspendLayout();
            this.panelCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJog)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAna1
            // 
            this.groupBoxAna1.Controls.Add(this.checkBoxAna1Invert);
            this.groupBoxAna1.Controls.Add(this.comboBoxAna1Range);
            this.groupBoxAna1.Controls.Add(this.checkBoxAna1Used);
            resources.ApplyResources(this.groupBoxAna1, "groupBoxAna1");
            this.groupBoxAna1.Name = "groupBoxAna1";
            this.groupBoxAna1.TabStop = false;
            // 
            // checkBoxAna1Used
            // 
            resources.ApplyResources(this.checkBoxAna1Used, "checkBoxAna1Used");
            this.checkBoxAna1Used.UseVisualStyleBackColor = true;
            this.checkBoxAna1Used.Name = "checkBoxAna1Used";
            this.checkBoxAna1Used.CheckedChanged += new System.EventHandler(this.InputUsed_CheckedChanged);
            // 
            // comboBoxAna1Range
            // 
            resources.ApplyResources(this.comboBoxAna1Range, "comboBoxAna1Range");
            this.comboBoxAna1Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAna1Range.FormattingEnabled = true;
            this.comboBoxAna1Range.Items.AddRange(new object[] {
            resources.GetString("comboBoxAna1Range.Items"),
            resources.GetString("comboBoxAna1Range.Items1")});
            this.comboBoxAna1Range.Name = "comboBoxAna1Range";
            this.comboBoxAna1Range.SelectedIndexChanged += new System.EventHandler(this.Range_SelectedIndexChanged);
            // 
            // checkBoxAna1Invert
            // 
            resources.ApplyResources(this.checkBoxAna1Invert, "checkBoxAna1Invert");
            this.checkBoxAna1Invert.UseVisualStyleBackColor = true;
            this.checkBoxAna1Invert.Name = "checkBoxAna1Invert";
            // 
            // groupBoxAna2
            // 
            this.groupBoxAna2.Controls.Add(this.checkBoxAna2Invert);
            this.groupBoxAna2.Controls.Add(this.comboBoxAna2Range);
            this.groupBoxAna2.Controls.Add(this.checkBoxAna2Used);
            resources.ApplyResources(this.groupBoxAna2, "groupBoxAna2");
            this.groupBoxAna2.Name = "groupBoxAna2";
            this.groupBoxAna2.TabStop = false;
            // 
            // checkBoxAna2Used
            // 
            resources.ApplyResources(this.checkBoxAna2Used, "checkBoxAna2Used");
            this.checkBoxAna2Used.UseVisualStyleBackColor = true;
            this.checkBoxAna2Used.Name = "checkBoxAna2Used";
            this.checkBoxAna2Used.CheckedChanged += new System.EventHandler(this.InputUsed_CheckedChanged);
            // 
            // comboBoxAna2Range
            // 
            resources.ApplyResources(this.comboBoxAna2Range, "comboBoxAna2Range");
            this.comboBoxAna2Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAna2Range.FormattingEnabled = true;
            this.comboBoxAna2Range.Items.AddRange(new object[] {
            resources.GetString("comboBoxAna2Range.Items"),
            resources.GetString("comboBoxAna2Range.Items1"),
            resources.GetString("comboBoxAna2Range.Items2"),
            resources.GetString("comboBoxAna2Range.Items3"),
            resources.GetString("comboBoxAna2Range.Items4"),
            resources.GetString("comboBoxAna2Range.Items5"),
            resources.GetString("comboBoxAna2Range.Items6"),
            resources.GetString("comboBoxAna2Range.Items7")});
            this.comboBoxAna2Range.Name = "comboBoxAna2Range";
            this.comboBoxAna2Range.SelectedIndexChanged += new System.EventHandler(this.Range_SelectedIndexChanged);
            // 
            // checkBoxAna2Invert
            // 
            resources.ApplyResources(this.checkBoxAna2Invert, "checkBoxAna2Invert");
            this.checkBoxAna2Invert.UseVisualStyleBackColor = true;
            this.checkBoxAna2Invert.Name = "checkBoxAna2Invert";
            // 
            // checkBoxScaling
            // 
            resources.ApplyResources(this.checkBoxScaling, "checkBoxScaling");
            this.checkBoxScaling.UseVisualStyleBackColor = true;
            this.checkBoxScaling.Name = "checkBoxScaling";
            // 
            // labelJog
            // 
            resources.ApplyResources(this.labelJog, "labelJog");
            this.labelJog.Name = "labelJog";
            // 
            // numericUpDownJog
            // 
            resources.ApplyResources(this.numericUpDownJog, "numericUpDownJog");
            this.numericUpDownJog.Name = "numericUpDownJog";
            // 
            // labelJogUnits
            // 
            resources.ApplyResources(this.labelJogUnits, "labelJogUnits");
            this.labelJogUnits.Name = "labelJogUnits";
            // 
            // groupBoxDigital
            // 
            this.groupBoxDigital.Controls.Add(this.panelCustom);
            this.groupBoxDigital.Controls.Add(this.checkBoxDefault);
            resources.ApplyResources(this.groupBoxDigital, "groupBoxDigital");
            this.groupBoxDigital.Name = "groupBoxDigital";
            this.groupBoxDigital.TabStop = false;
            // 
            // checkBoxDefault
            // 
            resources.ApplyResources(this.checkBoxDefault, "checkBoxDefault");
            this.checkBoxDefault.UseVisualStyleBackColor = true;
            this.checkBoxDefault.Name = "checkBoxDefault";
            this.checkBoxDefault.CheckedChanged += new System.EventHandler(this.checkBoxDefault_CheckedChanged);
            // 
            // panelCustom
            // 
            this.panelCustom.Controls.Add(this.checkBoxJogRev);
            this.panelCustom.Controls.Add(this.checkBoxJogFwd);
            this.panelCustom.Controls.Add(this.checkBoxLocRem);
            this.panelCustom.Controls.Add(this.checkBoxReset);
            this.panelCustom.Controls.Add(this.checkBoxLatched);
            this.panelCustom.Controls.Add(this.comboBoxControl);
            this.panelCustom.Controls.Add(this.labelControl);
            resources.ApplyResources(this.panelCustom, "panelCustom");
            this.panelCustom.Name = "panelCustom";
            // 
            // labelControl
            // 
            resources.ApplyResources(this.labelControl, "labelControl");
            this.labelControl.Name = "labelControl";
            // 
            // comboBoxControl
            // 
            resources.ApplyResources(this.comboBoxControl, "comboBoxControl");
            this.comboBoxControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl.FormattingEnabled = true;
            this.comboBoxControl.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl.Items"),
            resources.GetString("comboBoxControl.Items1"),
            resources.GetString("comboBoxControl.Items2"),
            resources.GetString("comboBoxControl.Items3")});
            this.comboBoxControl.Name = "comboBoxControl";
            // 
            // checkBoxLatched
            // 
            resources.ApplyResources(this.checkBoxLatched, "checkBoxLatched");
            this.checkBoxLatched.UseVisualStyleBackColor = true;
            this.checkBoxLatched.Name = "checkBoxLatched";
            // 
            // checkBoxReset
            // 
            resources.ApplyResources(this.checkBoxReset, "checkBoxReset");
            this.checkBoxReset.UseVisualStyleBackColor = true;
            this.checkBoxReset.Name = "checkBoxReset";
            // 
            // checkBoxLocRem
            // 
            resources.ApplyResources(this.checkBoxLocRem, "checkBoxLocRem");
            this.checkBoxLocRem.UseVisualStyleBackColor = true;
            this.checkBoxLocRem.Name = "checkBoxLocRem";
            // 
            // checkBoxJogFwd
            // 
            resources.ApplyResources(this.checkBoxJogFwd, "checkBoxJogFwd");
            this.checkBoxJogFwd.UseVisualStyleBackColor = true;
            this.checkBoxJogFwd.Name = "checkBoxJogFwd";
            // 
            // checkBoxJogRev
            // 
            resources.ApplyResources(this.checkBoxJogRev, "checkBoxJogRev");
            this.checkBoxJogRev.UseVisualStyleBackColor = true;
            this.checkBoxJogRev.Name = "checkBoxJogRev";
            // 
            // AnalogueInputSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDigital);
            this.Controls.Add(this.labelJogUnits);
            this.Controls.Add(this.numericUpDownJog);
            this.Controls.Add(this.labelJog);
            this.Controls.Add(this.checkBoxScaling);
            this.Controls.Add(this.groupBoxAna2);
            this.Controls.Add(this.groupBoxAna1);
            this.Name = "AnalogueInputSetup";
            this.groupBoxAna1.ResumeLayout(false);
            this.groupBoxAna1.PerformLayout();
            this.groupBoxAna2.ResumeLayout(false);
            this.groupBoxAna2.PerformLayout();
            this.groupBoxDigital.ResumeLayout(false);
            this.groupBoxDigital.PerformLayout();
            this.panelCustom.ResumeLayout(false);
            this.panelCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAna1;
        private System.Windows.Forms.CheckBox checkBoxAna1Used;
        private System.Windows.Forms.GroupBox groupBoxAna2;
        private System.Windows.Forms.CheckBox checkBoxAna2Used;
        private System.Windows.Forms.Label labelJog;
        private System.Windows.Forms.Label labelJogUnits;
        private System.Windows.Forms.GroupBox groupBoxDigital;
        private System.Windows.Forms.CheckBox checkBoxDefault;
        private System.Windows.Forms.Panel panelCustom;
        private System.Windows.Forms.Label labelControl;
        private System.Windows.Forms.ComboBox comboBoxControl;
        private System.Windows.Forms.CheckBox checkBoxLocRem;
    }
}
