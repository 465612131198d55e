namespace FenveZa.AlneVia.MentorQuickSetup
{
	partial class SpeedLimits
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedLimits));
			this.labelMinRef = new System.Windows.Forms.Label();
			this.labelMaxRef = new System.Windows.Forms.Label();
			this.labelMotorMaxSpeed = new System.Windows.Forms.Label();
			this.PicBox = new System.Windows.Forms.PictureBox();
			this.checkBoxNegative = new System.Windows.Forms.CheckBox();
			this.checkBoxBipolar = new System.Windows.Forms.CheckBox();
			this.textBoxMaxSpeed = new System.Windows.Forms.TextBox();
			this.numberUpDownMin = new System.Windows.Forms.NumericUpDown();
			this.numberUpDownMax = new System.Windows.Forms.NumericUpDown();
			this.buttonNormal = new System.Windows.Forms.RadioButton();
			this.buttonBipolar = new System.Windows.Forms.RadioButton();
			this.buttonBipolarNeg = new System.Windows.Forms.RadioButton();
			this.buttonNeg = new System.Windows.Forms.RadioButton();
			this.labelMaxClampUnits = new System.Windows.Forms.Label();
			this.labelMinClampUnits = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panelOffline = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureInfo = new System.Windows.Forms.PictureBox();
			this.timerFlash = new System.Windows.Forms.Timer(this.components);
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.PicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberUpDownMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberUpDownMax)).BeginInit();
			this.panelOffline.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMinRef
			// 
			resources.ApplyResources(this.labelMinRef, "labelMinRef");
			this.labelMinRef.Name = "labelMinRef";
			// 
			// labelMaxRef
			// 
			resources.ApplyResources(this.labelMaxRef, "labelMaxRef");
			this.labelMaxRef.Name = "labelMaxRef";
			// 
			// labelMotorMaxSpeed
			// 
			resources.ApplyResources(this.labelMotorMaxSpeed, "labelMotorMaxSpeed");
			this.labelMotorMaxSpeed.Name = "labelMotorMaxSpeed";
			// 
			// PicBox
			// 
			this.PicBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PicBox.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.A;
			resources.ApplyResources(this.PicBox, "PicBox");
			this.PicBox.Name = "PicBox";
			this.PicBox.TabStop = false;
			// 
			// checkBoxNegative
			// 
			resources.ApplyResources(this.checkBoxNegative, "checkBoxNegative");
			this.checkBoxNegative.Name = "checkBoxNegative";
			this.toolTip.SetToolTip(this.checkBoxNegative, resources.GetString("checkBoxNegative.ToolTip"));
			this.checkBoxNegative.UseVisualStyleBackColor = true;
			this.checkBoxNegative.CheckedChanged += new System.EventHandler(this.cb_neg_CheckedChanged);
			// 
			// checkBoxBipolar
			// 
			resources.ApplyResources(this.checkBoxBipolar, "checkBoxBipolar");
			this.checkBoxBipolar.Name = "checkBoxBipolar";
			this.toolTip.SetToolTip(this.checkBoxBipolar, resources.GetString("checkBoxBipolar.ToolTip"));
			this.checkBoxBipolar.UseVisualStyleBackColor = true;
			this.checkBoxBipolar.CheckedChanged += new System.EventHandler(this.CB_bi_CheckedChanged);
			// 
			// textBoxMaxSpeed
			// 
			this.textBoxMaxSpeed.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxMaxSpeed, "textBoxMaxSpeed");
			this.textBoxMaxSpeed.Name = "textBoxMaxSpeed";
			this.textBoxMaxSpeed.TabStop = false;
			// 
			// numberUpDownMin
			// 
			this.numberUpDownMin.DecimalPlaces = 1;
			resources.ApplyResources(this.numberUpDownMin, "numberUpDownMin");
			this.numberUpDownMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numberUpDownMin.Name = "numberUpDownMin";
			this.toolTip.SetToolTip(this.numberUpDownMin, resources.GetString("numberUpDownMin.ToolTip"));
			// 
			// numberUpDownMax
			// 
			this.numberUpDownMax.DecimalPlaces = 1;
			resources.ApplyResources(this.numberUpDownMax, "numberUpDownMax");
			this.numberUpDownMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numberUpDownMax.Name = "numberUpDownMax";
			this.toolTip.SetToolTip(this.numberUpDownMax, resources.GetString("numberUpDownMax.ToolTip"));
			// 
			// buttonNormal
			// 
			resources.ApplyResources(this.buttonNormal, "buttonNormal");
			this.buttonNormal.Checked = true;
			this.buttonNormal.Name = "buttonNormal";
			this.buttonNormal.TabStop = true;
			this.toolTip.SetToolTip(this.buttonNormal, resources.GetString("buttonNormal.ToolTip"));
			this.buttonNormal.UseVisualStyleBackColor = true;
			this.buttonNormal.Click += new System.EventHandler(this.buttonNormal_Click);
			// 
			// buttonBipolar
			// 
			resources.ApplyResources(this.buttonBipolar, "buttonBipolar");
			this.buttonBipolar.Name = "buttonBipolar";
			this.buttonBipolar.TabStop = true;
			this.toolTip.SetToolTip(this.buttonBipolar, resources.GetString("buttonBipolar.ToolTip"));
			this.buttonBipolar.UseVisualStyleBackColor = true;
			this.buttonBipolar.Click += new System.EventHandler(this.buttonBipolar_Click);
			// 
			// buttonBipolarNeg
			// 
			resources.ApplyResources(this.buttonBipolarNeg, "buttonBipolarNeg");
			this.buttonBipolarNeg.Name = "buttonBipolarNeg";
			this.buttonBipolarNeg.TabStop = true;
			this.toolTip.SetToolTip(this.buttonBipolarNeg, resources.GetString("buttonBipolarNeg.ToolTip"));
			this.buttonBipolarNeg.UseVisualStyleBackColor = true;
			this.buttonBipolarNeg.Click += new System.EventHandler(this.buttonBipolarNeg_Click);
			// 
			// buttonNeg
			// 
			resources.ApplyResources(this.buttonNeg, "buttonNeg");
			this.buttonNeg.Name = "buttonNeg";
			this.buttonNeg.TabStop = true;
			this.toolTip.SetToolTip(this.buttonNeg, resources.GetString("buttonNeg.ToolTip"));
			this.buttonNeg.UseVisualStyleBackColor = true;
			this.buttonNeg.Click += new System.EventHandler(this.buttonNeg_Click);
			// 
			// labelMaxClampUnits
			// 
			resources.ApplyResources(this.labelMaxClampUnits, "labelMaxClampUnits");
			this.labelMaxClampUnits.Name = "labelMaxClampUnits";
			// 
			// labelMinClampUnits
			// 
			resources.ApplyResources(this.labelMinClampUnits, "labelMinClampUnits");
			this.labelMinClampUnits.Name = "labelMinClampUnits";
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 8000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.ReshowDelay = 100;
			// 
			// panelOffline
			// 
			this.panelOffline.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panelOffline.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.info_bg_sml;
			resources.ApplyResources(this.panelOffline, "panelOffline");
			this.panelOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelOffline.Controls.Add(this.label1);
			this.panelOffline.Controls.Add(this.label3);
			this.panelOffline.Name = "panelOffline";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Name = "label3";
			// 
			// pictureInfo
			// 
			resources.ApplyResources(this.pictureInfo, "pictureInfo");
			this.pictureInfo.Name = "pictureInfo";
			this.pictureInfo.TabStop = false;
			this.pictureInfo.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
			this.pictureInfo.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
			// 
			// timerFlash
			// 
			this.timerFlash.Tick += new System.EventHandler(this.timerFlash_Tick);
			// 
			// timerClose
			// 
			this.timerClose.Interval = 1200;
			this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
			// 
			// SpeedLimits
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelOffline);
			this.Controls.Add(this.pictureInfo);
			this.Controls.Add(this.labelMinClampUnits);
			this.Controls.Add(this.labelMaxClampUnits);
			this.Controls.Add(this.buttonNeg);
			this.Controls.Add(this.buttonBipolarNeg);
			this.Controls.Add(this.buttonBipolar);
			this.Controls.Add(this.buttonNormal);
			this.Controls.Add(this.labelMinRef);
			this.Controls.Add(this.PicBox);
			this.Controls.Add(this.labelMaxRef);
			this.Controls.Add(this.numberUpDownMax);
			this.Controls.Add(this.labelMotorMaxSpeed);
			this.Controls.Add(this.numberUpDownMin);
			this.Controls.Add(this.textBoxMaxSpeed);
			this.Controls.Add(this.checkBoxNegative);
			this.Controls.Add(this.checkBoxBipolar);
			this.Name = "SpeedLimits";
			this.Load += new System.EventHandler(this.SpeedLimits_Load);
			((System.ComponentModel.ISupportInitialize)(this.PicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberUpDownMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberUpDownMax)).EndInit();
			this.panelOffline.ResumeLayout(false);
			this.panelOffline.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox checkBoxNegative;
		private System.Windows.Forms.CheckBox checkBoxBipolar;
		private System.Windows.Forms.TextBox textBoxMaxSpeed;
		private System.Windows.Forms.NumericUpDown numberUpDownMin;
		private System.Windows.Forms.NumericUpDown numberUpDownMax;
		private System.Windows.Forms.PictureBox PicBox;
		private System.Windows.Forms.Label labelMinRef;
		private System.Windows.Forms.Label labelMaxRef;
		private System.Windows.Forms.Label labelMotorMaxSpeed;
		private System.Windows.Forms.RadioButton buttonNormal;
		private System.Windows.Forms.RadioButton buttonBipolar;
		private System.Windows.Forms.RadioButton buttonBipolarNeg;
		private System.Windows.Forms.RadioButton buttonNeg;
		private System.Windows.Forms.Label labelMaxClampUnits;
		private System.Windows.Forms.Label labelMinClampUnits;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panelOffline;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureInfo;
		private System.Windows.Forms.Timer timerFlash;
		private System.Windows.Forms.Timer timerClose;
	}
}
