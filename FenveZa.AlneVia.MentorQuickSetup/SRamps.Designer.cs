namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class SRamps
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRamps));
            this.groupBoxSRamp = new System.Windows.Forms.GroupBox();
            this.checkBoxSRamp = new System.Windows.Forms.CheckBox();
            this.labelSRampTime = new System.Windows.Forms.Label();
            this.numericUpDownSRampTime = new System.Windows.Forms.NumericUpDown();
            this.labelSRampTimeUnits = new System.Windows.Forms.Label();
            this.groupBoxTimes = new System.Windows.Forms.GroupBox();
            this.labelAccSelect = new System.Windows.Forms.Label();
            this.labelAccSelectValue = new System.Windows.Forms.Label();
            this.labelAccTime = new System.Windows.Forms.Label();
            this.labelAccTimeValue = new System.Windows.Forms.Label();
            this.labelDecSelect = new System.Windows.Forms.Label();
            this.labelDecSelectValue = new System.Windows.Forms.Label();
            this.labelDecTime = new System.Windows.Forms.Label();
            this.labelDecTimeValue = new System.Windows.Forms.Label();
            this.labelMaxRef = new System.Windows.Forms.Label();
            this.labelMaxRefValue = new System.Windows.Forms.Label();
            this.labelMaxRefUnits = new System.Windows.Forms.Label();
            this.PicBox = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxSRamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSRampTime)).BeginInit();
            this.groupBoxTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSRamp
            // 
            this.groupBoxSRamp.Controls.Add(this.checkBoxSRamp);
            this.groupBoxSRamp.Controls.Add(this.labelSRampTime);
            this.groupBoxSRamp.Controls.Add(this.numericUpDownSRampTime);
            this.groupBoxSRamp.Controls.Add(this.labelSRampTimeUnits);
            resources.ApplyResources(this.groupBoxSRamp, "groupBoxSRamp");
            this.groupBoxSRamp.Name = "groupBoxSRamp";
            this.groupBoxSRamp.TabStop = false;
            // 
            // checkBoxSRamp
            // 
            resources.ApplyResources(this.checkBoxSRamp, "checkBoxSRamp");
            this.checkBoxSRamp.Name = "checkBoxSRamp";
            this.toolTip.SetToolTip(this.checkBoxSRamp, resources.GetString("checkBoxSRamp.ToolTip"));
            this.checkBoxSRamp.UseVisualStyleBackColor = true;
            this.checkBoxSRamp.CheckedChanged += new System.EventHandler(this.checkBoxSRamp_CheckedChanged);
            // 
            // labelSRampTime
            // 
            resources.ApplyResources(this.labelSRampTime, "labelSRampTime");
            this.labelSRampTime.Name = "labelSRampTime";
            // 
            // numericUpDownSRampTime
            // 
            this.numericUpDownSRampTime.DecimalPlaces = 2;
            this.numericUpDownSRampTime.Enabled = false;
            this.numericUpDownSRampTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.numericUpDownSRampTime, "numericUpDownSRampTime");
            this.numericUpDownSRampTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSRampTime.Name = "numericUpDownSRampTime";
            this.toolTip.SetToolTip(this.numericUpDownSRampTime, resources.GetString("numericUpDownSRampTime.ToolTip"));
            this.numericUpDownSRampTime.ValueChanged += new System.EventHandler(this.numericUpDownSRampTime_ValueChanged);
            // 
            // labelSRampTimeUnits
            // 
            resources.ApplyResources(this.labelSRampTimeUnits, "labelSRampTimeUnits");
            this.labelSRampTimeUnits.Name = "labelSRampTimeUnits";
            this.labelSRampTimeUnits.Text = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Seconds;
            // 
            // groupBoxTimes
            // 
            this.groupBoxTimes.Controls.Add(this.labelAccSelect);
            this.groupBoxTimes.Controls.Add(this.labelAccSelectValue);
            this.groupBoxTimes.Controls.Add(this.labelAccTime);
            this.groupBoxTimes.Controls.Add(this.labelAccTimeValue);
            this.groupBoxTimes.Controls.Add(this.labelDecSelect);
            this.groupBoxTimes.Controls.Add(this.labelDecSelectValue);
            this.groupBoxTimes.Controls.Add(this.labelDecTime);
            this.groupBoxTimes.Controls.Add(this.labelDecTimeValue);
            this.groupBoxTimes.Controls.Add(this.labelMaxRef);
            this.groupBoxTimes.Controls.Add(this.labelMaxRefValue);
            this.groupBoxTimes.Controls.Add(this.labelMaxRefUnits);
            resources.ApplyResources(this.groupBoxTimes, "groupBoxTimes");
            this.groupBoxTimes.Name = "groupBoxTimes";
            this.groupBoxTimes.TabStop = false;
            // 
            // labelAccSelect
            // 
            resources.ApplyResources(this.labelAccSelect, "labelAccSelect");
            this.labelAccSelect.Name = "labelAccSelect";
            // 
            // labelAccSelectValue
            // 
            resources.ApplyResources(this.labelAccSelectValue, "labelAccSelectValue");
            this.labelAccSelectValue.Name = "labelAccSelectValue";
            // 
            // labelAccTime
            // 
            resources.ApplyResources(this.labelAccTime, "labelAccTime");
            this.labelAccTime.Name = "labelAccTime";
            // 
            // labelAccTimeValue
            // 
            resources.ApplyResources(this.labelAccTimeValue, "labelAccTimeValue");
            this.labelAccTimeValue.Name = "labelAccTimeValue";
            // 
            // labelDecSelect
            // 
            resources.ApplyResources(this.labelDecSelect, "labelDecSelect");
            this.labelDecSelect.Name = "labelDecSelect";
            // 
            // labelDecSelectValue
            // 
            resources.ApplyResources(this.labelDecSelectValue, "labelDecSelectValue");
            this.labelDecSelectValue.Name = "labelDecSelectValue";
            // 
            // labelDecTime
            // 
            resources.ApplyResources(this.labelDecTime, "labelDecTime");
            this.labelDecTime.Name = "labelDecTime";
            // 
            // labelDecTimeValue
            // 
            resources.ApplyResources(this.labelDecTimeValue, "labelDecTimeValue");
            this.labelDecTimeValue.Name = "labelDecTimeValue";
            // 
            // labelMaxRef
            // 
            resources.ApplyResources(this.labelMaxRef, "labelMaxRef");
            this.labelMaxRef.Name = "labelMaxRef";
            // 
            // labelMaxRefValue
            // 
            resources.ApplyResources(this.labelMaxRefValue, "labelMaxRefValue");
            this.labelMaxRefValue.Name = "labelMaxRefValue";
            // 
            // labelMaxRefUnits
            // 
            resources.ApplyResources(this.labelMaxRefUnits, "labelMaxRefUnits");
            this.labelMaxRefUnits.Name = "labelMaxRefUnits";
            // 
            // PicBox
            // 
            this.PicBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PicBox.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.SRamp;
            resources.ApplyResources(this.PicBox, "PicBox");
            this.PicBox.Name = "PicBox";
            this.PicBox.TabStop = false;
            // 
            // SRamps
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PicBox);
            this.Controls.Add(this.groupBoxTimes);
            this.Controls.Add(this.groupBoxSRamp);
            this.Name = "SRamps";
            this.groupBoxSRamp.ResumeLayout(false);
            this.groupBoxSRamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSRampTime)).EndInit();
            this.groupBoxTimes.ResumeLayout(false);
            this.groupBoxTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSRamp;
        private System.Windows.Forms.CheckBox checkBoxSRamp;
        private System.Windows.Forms.Label labelSRampTime;
        private System.Windows.Forms.NumericUpDown numericUpDownSRampTime;
        private System.Windows.Forms.Label labelSRampTimeUnits;
        private System.Windows.Forms.GroupBox groupBoxTimes;
        private System.Windows.Forms.Label labelAccSelect;
        private System.Windows.Forms.Label labelAccSelectValue;
        private System.Windows.Forms.Label labelAccTime;
        private System.Windows.Forms.Label labelAccTimeValue;
        private System.Windows.Forms.Label labelDecSelect;
        private System.Windows.Forms.Label labelDecSelectValue;
        private System.Windows.Forms.Label labelDecTime;
        private System.Windows.Forms.Label labelDecTimeValue;
        private System.Windows.Forms.Label labelMaxRef;
        private System.Windows.Forms.Label labelMaxRefValue;
        private System.Windows.Forms.Label labelMaxRefUnits;
        private System.Windows.Forms.PictureBox PicBox;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
