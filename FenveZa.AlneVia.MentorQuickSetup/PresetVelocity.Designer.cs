namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class PresetVelocity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetVelocity));
            this.groupBoxPresets = new System.Windows.Forms.GroupBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.comboBoxCount = new System.Windows.Forms.ComboBox();
            this.labelPreset1 = new System.Windows.Forms.Label();
            this.numericUpDownPreset1 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset2 = new System.Windows.Forms.Label();
            this.numericUpDownPreset2 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset3 = new System.Windows.Forms.Label();
            this.numericUpDownPreset3 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset4 = new System.Windows.Forms.Label();
            this.numericUpDownPreset4 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset5 = new System.Windows.Forms.Label();
            this.numericUpDownPreset5 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset6 = new System.Windows.Forms.Label();
            this.numericUpDownPreset6 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset7 = new System.Windows.Forms.Label();
            this.numericUpDownPreset7 = new System.Windows.Forms.NumericUpDown();
            this.labelPreset8 = new System.Windows.Forms.Label();
            this.numericUpDownPreset8 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDigital = new System.Windows.Forms.GroupBox();
            this.radioButtonRunFwd = new System.Windows.Forms.RadioButton();
            this.radioButtonRun = new System.Windows.Forms.RadioButton();
            this.checkBoxLatched = new System.Windows.Forms.CheckBox();
            this.checkBoxReverse = new System.Windows.Forms.CheckBox();
            this.checkBoxDirection = new System.Windows.Forms.CheckBox();
            this.checkBoxReset = new System.Windows.Forms.CheckBox();
            this.checkBoxJogFwd = new System.Windows.Forms.CheckBox();
            this.checkBoxJogRev = new System.Windows.Forms.CheckBox();
            this.labelJog = new System.Windows.Forms.Label();
            this.numericUpDownJog = new System.Windows.Forms.NumericUpDown();
            this.labelTooManyIO = new System.Windows.Forms.Label();
            this.groupBoxAnalogue = new System.Windows.Forms.GroupBox();
            this.radioButtonNoAnalogue = new System.Windows.Forms.RadioButton();
            this.radioButtonAna1 = new System.Windows.Forms.RadioButton();
            this.comboBoxAna1Range = new System.Windows.Forms.ComboBox();
            this.checkBoxAna1Invert = new System.Windows.Forms.CheckBox();
            this.radioButtonAna2 = new System.Windows.Forms.RadioButton();
            this.comboBoxAna2Range = new System.Windows.Forms.ComboBox();
            this.checkBoxAna2Invert = new System.Windows.Forms.CheckBox();
            this.checkBoxScaling = new System.Windows.Forms.CheckBox();
            this.groupBoxPresets.SuspendLayout();
            this.groupBoxDigital.SuspendLayout();
            this.groupBoxAnalogue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJog)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPresets
            // 
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset8);
            this.groupBoxPresets.Controls.Add(this.labelPreset8);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset7);
            this.groupBoxPresets.Controls.Add(this.labelPreset7);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset6);
            this.groupBoxPresets.Controls.Add(this.labelPreset6);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset5);
            this.groupBoxPresets.Controls.Add(this.labelPreset5);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset4);
            this.groupBoxPresets.Controls.Add(this.labelPreset4);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset3);
            this.groupBoxPresets.Controls.Add(this.labelPreset3);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset2);
            this.groupBoxPresets.Controls.Add(this.labelPreset2);
            this.groupBoxPresets.Controls.Add(this.numericUpDownPreset1);
            this.groupBoxPresets.Controls.Add(this.labelPreset1);
            this.groupBoxPresets.Controls.Add(this.comboBoxCount);
            this.groupBoxPresets.Controls.Add(this.labelCount);
            resources.ApplyResources(this.groupBoxPresets, "groupBoxPresets");
            this.groupBoxPresets.Name = "groupBoxPresets";
            this.groupBoxPresets.TabStop = false;
            // 
            // labelCount
            // 
            resources.ApplyResources(this.labelCount, "labelCount");
            this.labelCount.Name = "labelCount";
            // 
            // comboBoxCount
            // 
            resources.ApplyResources(this.comboBoxCount, "comboBoxCount");
            this.comboBoxCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount.FormattingEnabled = true;
            this.comboBoxCount.Items.AddRange(new object[] {
            resources.GetString("comboBoxCount.Items"),
            resources.GetString("comboBoxCount.Items1"),
            resources.GetString("comboBoxCount.Items2"),
            resources.GetString("comboBoxCount.Items3")});
            this.comboBoxCount.Name = "comboBoxCount";
            this.comboBoxCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxCount_SelectedIndexChanged);
            // 
            // labelPreset1
            // 
            resources.ApplyResources(this.labelPreset1, "labelPreset1");
            this.labelPreset1.Name = "labelPreset1";
            // 
            // numericUpDownPreset1
            // 
            resources.ApplyResources(this.numericUpDownPreset1, "numericUpDownPreset1");
            this.numericUpDownPreset1.DecimalPlaces = 1;
            this.numericUpDownPreset1.Name = "numericUpDownPreset1";
            this.numericUpDownPreset1.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset2
            // 
            resources.ApplyResources(this.labelPreset2, "labelPreset2");
            this.labelPreset2.Name = "labelPreset2";
            // 
            // numericUpDownPreset2
            // 
            resources.ApplyResources(this.numericUpDownPreset2, "numericUpDownPreset2");
            this.numericUpDownPreset2.DecimalPlaces = 1;
            this.numericUpDownPreset2.Name = "numericUpDownPreset2";
            this.numericUpDownPreset2.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset3
            // 
            resources.ApplyResources(this.labelPreset3, "labelPreset3");
            this.labelPreset3.Name = "labelPreset3";
            // 
            // numericUpDownPreset3
            // 
            resources.ApplyResources(this.numericUpDownPreset3, "numericUpDownPreset3");
            this.numericUpDownPreset3.DecimalPlaces = 1;
            this.numericUpDownPreset3.Name = "numericUpDownPreset3";
            this.numericUpDownPreset3.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset4
            // 
            resources.ApplyResources(this.labelPreset4, "labelPreset4");
            this.labelPreset4.Name = "labelPreset4";
            // 
            // numericUpDownPreset4
            // 
            resources.ApplyResources(this.numericUpDownPreset4, "numericUpDownPreset4");
            this.numericUpDownPreset4.DecimalPlaces = 1;
            this.numericUpDownPreset4.Name = "numericUpDownPreset4";
            this.numericUpDownPreset4.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset5
            // 
            resources.ApplyResources(this.labelPreset5, "labelPreset5");
            this.labelPreset5.Name = "labelPreset5";
            // 
            // numericUpDownPreset5
            // 
            resources.ApplyResources(this.numericUpDownPreset5, "numericUpDownPreset5");
            this.numericUpDownPreset5.DecimalPlaces = 1;
            this.numericUpDownPreset5.Name = "numericUpDownPreset5";
            this.numericUpDownPreset5.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset6
            // 
            resources.ApplyResources(this.labelPreset6, "labelPreset6");
            this.labelPreset6.Name = "labelPreset6";
            // 
            // numericUpDownPreset6
            // 
            resources.ApplyResources(this.numericUpDownPreset6, "numericUpDownPreset6");
            this.numericUpDownPreset6.DecimalPlaces = 1;
            this.numericUpDownPreset6.Name = "numericUpDownPreset6";
            this.numericUpDownPreset6.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset7
            // 
            resources.ApplyResources(this.labelPreset7, "labelPreset7");
            this.labelPreset7.Name = "labelPreset7";
            // 
            // numericUpDownPreset7
            // 
            resources.ApplyResources(this.numericUpDownPreset7, "numericUpDownPreset7");
            this.numericUpDownPreset7.DecimalPlaces = 1;
            this.numericUpDownPreset7.Name = "numericUpDownPreset7";
            this.numericUpDownPreset7.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelPreset8
            // 
            resources.ApplyResources(this.labelPreset8, "labelPreset8");
            this.labelPreset8.Name = "labelPreset8";
            // 
            // numericUpDownPreset8
            // 
            resources.ApplyResources(this.numericUpDownPreset8, "numericUpDownPreset8");
            this.numericUpDownPreset8.DecimalPlaces = 1;
            this.numericUpDownPreset8.Name = "numericUpDownPreset8";
            this.numericUpDownPreset8.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // groupBoxDigital
            // 
            this.groupBoxDigital.Controls.Add(this.numericUpDownJog);
            this.groupBoxDigital.Controls.Add(this.labelJog);
            this.groupBoxDigital.Controls.Add(this.checkBoxJogRev);
            this.groupBoxDigital.Controls.Add(this.checkBoxJogFwd);
            this.groupBoxDigital.Controls.Add(this.checkBoxReset);
            this.groupBoxDigital.Controls.Add(this.checkBoxDirection);
            this.groupBoxDigital.Controls.Add(this.checkBoxReverse);
            this.groupBoxDigital.Controls.Add(this.checkBoxLatched);
            this.groupBoxDigital.Controls.Add(this.radioButtonRun);
            this.groupBoxDigital.Controls.Add(this.radioButtonRunFwd);
            resources.ApplyResources(this.groupBoxDigital, "groupBoxDigital");
            this.groupBoxDigital.Name = "groupBoxDigital";
            this.groupBoxDigital.TabStop = false;
            // 
            // radioButtonRunFwd
            // 
            resources.ApplyResources(this.radioButtonRunFwd, "radioButtonRunFwd");
            this.radioButtonRunFwd.Checked = true;
            this.radioButtonRunFwd.TabStop = true;
            this.radioButtonRunFwd.UseVisualStyleBackColor = true;
            this.radioButtonRunFwd.Name = "radioButtonRunFwd";
            this.radioButtonRunFwd.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // radioButtonRun
            // 
            resources.ApplyResources(this.radioButtonRun, "radioButtonRun");
            this.radioButtonRun.UseVisualStyleBackColor = true;
            this.radioButtonRun.Name = "radioButtonRun";
            this.radioButtonRun.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxLatched
            // 
            resources.ApplyResources(this.checkBoxLatched, "checkBoxLatched");
            this.checkBoxLatched.UseVisualStyleBackColor = true;
            this.checkBoxLatched.Name = "checkBoxLatched";
            this.checkBoxLatched.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxReverse
            // 
            resources.ApplyResources(this.checkBoxReverse, "checkBoxReverse");
            this.checkBoxReverse.UseVisualStyleBackColor = true;
            this.checkBoxReverse.Name = "checkBoxReverse";
            this.checkBoxReverse.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxDirection
            // 
            resources.ApplyResources(this.checkBoxDirection, "checkBoxDirection");
            this.checkBoxDirection.UseVisualStyleBackColor = true;
            this.checkBoxDirection.Name = "checkBoxDirection";
            this.checkBoxDirection.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxReset
            // 
            resources.ApplyResources(this.checkBoxReset, "checkBoxReset");
            this.checkBoxReset.UseVisualStyleBackColor = true;
            this.checkBoxReset.Name = "checkBoxReset";
            this.checkBoxReset.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxJogFwd
            // 
            resources.ApplyResources(this.checkBoxJogFwd, "checkBoxJogFwd");
            this.checkBoxJogFwd.UseVisualStyleBackColor = true;
            this.checkBoxJogFwd.Name = "checkBoxJogFwd";
            this.checkBoxJogFwd.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxJogRev
            // 
            resources.ApplyResources(this.checkBoxJogRev, "checkBoxJogRev");
            this.checkBoxJogRev.UseVisualStyleBackColor = true;
            this.checkBoxJogRev.Name = "checkBoxJogRev";
            this.checkBoxJogRev.CheckedChanged += new System.EventHandler(this.Setting_Changed);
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
            // labelTooManyIO
            // 
            resources.ApplyResources(this.labelTooManyIO, "labelTooManyIO");
            this.labelTooManyIO.ForeColor = System.Drawing.Color.Red;
            this.labelTooManyIO.Name = "labelTooManyIO";
            // 
            // groupBoxAnalogue
            // 
            this.groupBoxAnalogue.Controls.Add(this.checkBoxScaling);
            this.groupBoxAnalogue.Controls.Add(this.checkBoxAna2Invert);
            this.groupBoxAnalogue.Controls.Add(this.comboBoxAna2Range);
            this.groupBoxAnalogue.Controls.Add(this.radioButtonAna2);
            this.groupBoxAnalogue.Controls.Add(this.checkBoxAna1Invert);
            this.groupBoxAnalogue.Controls.Add(this.comboBoxAna1Range);
            this.groupBoxAnalogue.Controls.Add(this.radioButtonAna1);
            this.groupBoxAnalogue.Controls.Add(this.radioButtonNoAnalogue);
            resources.ApplyResources(this.groupBoxAnalogue, "groupBoxAnalogue");
            this.groupBoxAnalogue.Name = "groupBoxAnalogue";
            this.groupBoxAnalogue.TabStop = false;
            // 
            // radioButtonNoAnalogue
            // 
            resources.ApplyResources(this.radioButtonNoAnalogue, "radioButtonNoAnalogue");
            this.radioButtonNoAnalogue.Checked = true;
            this.radioButtonNoAnalogue.TabStop = true;
            this.radioButtonNoAnalogue.UseVisualStyleBackColor = true;
            this.radioButtonNoAnalogue.Name = "radioButtonNoAnalogue";
            this.radioButtonNoAnalogue.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // radioButtonAna1
            // 
            resources.ApplyResources(this.radioButtonAna1, "radioButtonAna1");
            this.radioButtonAna1.UseVisualStyleBackColor = true;
            this.radioButtonAna1.Name = "radioButtonAna1";
            this.radioButtonAna1.CheckedChanged += new System.EventHandler(this.Setting_Changed);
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
            // 
            // checkBoxAna1Invert
            // 
            resources.ApplyResources(this.checkBoxAna1Invert, "checkBoxAna1Invert");
            this.checkBoxAna1Invert.UseVisualStyleBackColor = true;
            this.checkBoxAna1Invert.Name = "checkBoxAna1Invert";
            // 
            // radioButtonAna2
            // 
            resources.ApplyResources(this.radioButtonAna2, "radioButtonAna2");
            this.radioButtonAna2.UseVisualStyleBackColor = true;
            this.radioButtonAna2.Name = "radioButtonAna2";
            this.radioButtonAna2.CheckedChanged += new System.EventHandler(this.Setting_Changed);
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
            // PresetVelocity
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAnalogue);
            this.Controls.Add(this.labelTooManyIO);
            this.Controls.Add(this.groupBoxDigital);
            this.Controls.Add(this.groupBoxPresets);
            this.Name = "PresetVelocity";
            this.groupBoxPresets.ResumeLayout(false);
            this.groupBoxPresets.PerformLayout();
            this.groupBoxDigital.ResumeLayout(false);
            this.groupBoxDigital.PerformLayout();
            this.groupBoxAnalogue.ResumeLayout(false);
            this.groupBoxAnalogue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPresets;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.ComboBox comboBoxCount;
        private System.Windows.Forms.Label labelPreset1;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset1;
        private System.Windows.Forms.Label labelPreset2;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset2;
        private System.Windows.Forms.Label labelPreset3;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset3;
        private System.Windows.Forms.Label labelPreset4;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset4;
        private System.Windows.Forms.Label labelPreset5;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset5;
        private System.Windows.Forms.Label labelPreset6;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset6;
        private System.Windows.Forms.Label labelPreset7;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset7;
        private System.Windows.Forms.Label labelPreset8;
        private System.Windows.Forms.NumericUpDown numericUpDownPreset8;
        private System.Windows.Forms.GroupBox groupBoxDigital;
        private System.Windows.Forms.RadioButton radioButtonRunFwd;
        private System.Windows.Forms.RadioButton radioButtonRun;
        private System.Windows.Forms.CheckBox checkBoxReverse;
        private System.Windows.Forms.CheckBox checkBoxDirection;
        private System.Windows.Forms.Label labelJog;
        private System.Windows.Forms.Label labelTooManyIO;
        private System.Windows.Forms.GroupBox groupBoxAnalogue;
        private System.Windows.Forms.RadioButton radioButtonNoAnalogue;
        private System.Windows.Forms.RadioButton radioButtonAna1;
        private System.Windows.Forms.RadioButton radioButtonAna2;
    }
}
