namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class InputSummary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSummary));
            this.Ana1ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Ana2ImageList = new System.Windows.Forms.ImageList(this.components);
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.panelOffline = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureInfo = new System.Windows.Forms.PictureBox();
            this.AnalogsGroupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Ana2BLabel = new System.Windows.Forms.Label();
            this.Ana2CLabel = new System.Windows.Forms.Label();
            this.Ana2Alabel = new System.Windows.Forms.Label();
            this.Ana1BLabel = new System.Windows.Forms.Label();
            this.Ana1CLabel = new System.Windows.Forms.Label();
            this.Ana1DLabel = new System.Windows.Forms.Label();
            this.Ana1ALabel = new System.Windows.Forms.Label();
            this.Ana2DiagLabel = new System.Windows.Forms.Label();
            this.Ana1DiagLabel = new System.Windows.Forms.Label();
            this.DigitalsGroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Digital27Label = new System.Windows.Forms.Label();
            this.Digital27ImageList = new System.Windows.Forms.ImageList(this.components);
            this.DigI6FuncLabel = new System.Windows.Forms.Label();
            this.DigI5FuncLabel = new System.Windows.Forms.Label();
            this.DigI4FuncLabel = new System.Windows.Forms.Label();
            this.DigIO2FuncLabel = new System.Windows.Forms.Label();
            this.DigIO3FuncLabel = new System.Windows.Forms.Label();
            this.Digital31Label = new System.Windows.Forms.Label();
            this.Digital31ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Digital29Label = new System.Windows.Forms.Label();
            this.Digital29ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Digital28Label = new System.Windows.Forms.Label();
            this.Digital28ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Digital26Label = new System.Windows.Forms.Label();
            this.Digital26ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Digital25Label = new System.Windows.Forms.Label();
            this.Digital25ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Digital22label = new System.Windows.Forms.Label();
            this.Digital22ImageList = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.m_EnableLabel = new System.Windows.Forms.Label();
            this.m_DigI5label = new System.Windows.Forms.Label();
            this.m_DigI4label = new System.Windows.Forms.Label();
            this.m_DigIO2label = new System.Windows.Forms.Label();
            this.m_DigIO3label = new System.Windows.Forms.Label();
            this.m_24Vlabel = new System.Windows.Forms.Label();
            this.panelOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).BeginInit();
            this.AnalogsGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.DigitalsGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ana1ImageList
            // 
            this.Ana1ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Ana1ImageList.ImageStream")));
            this.Ana1ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Ana1ImageList.Images.SetKeyName(0, "analog1Unused.bmp");
            this.Ana1ImageList.Images.SetKeyName(1, "analog1DifSchem.bmp");
            this.Ana1ImageList.Images.SetKeyName(2, "analog1SngSchem.bmp");
            this.Ana1ImageList.Images.SetKeyName(3, "analog1PotSchem.bmp");
            // 
            // Ana2ImageList
            // 
            this.Ana2ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Ana2ImageList.ImageStream")));
            this.Ana2ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Ana2ImageList.Images.SetKeyName(0, "analog2Unused.bmp");
            this.Ana2ImageList.Images.SetKeyName(1, "analog2ILpSchem.bmp");
            this.Ana2ImageList.Images.SetKeyName(2, "analog2PotSchem.bmp");
            this.Ana2ImageList.Images.SetKeyName(3, "analog2SngSchem.bmp");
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
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelOffline.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.info_bg_sml;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOffline.Controls.Add(this.label7);
            this.panelOffline.Controls.Add(this.label8);
            this.panelOffline.Name = "panelOffline";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Name = "label8";
            // 
            // pictureInfo
            // 
            this.pictureInfo.BackColor = System.Drawing.Color.Transparent;
            this.pictureInfo.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.imInfo;
            this.pictureInfo.ErrorImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.imInfo;
            resources.ApplyResources(this.pictureInfo, "pictureInfo");
            this.pictureInfo.Name = "pictureInfo";
            this.pictureInfo.TabStop = false;
            this.pictureInfo.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.pictureInfo.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // AnalogsGroupBox
            // 
            this.AnalogsGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.AnalogsGroupBox.Controls.Add(this.panel1);
            resources.ApplyResources(this.AnalogsGroupBox, "AnalogsGroupBox");
            this.AnalogsGroupBox.Name = "AnalogsGroupBox";
            this.AnalogsGroupBox.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Ana2BLabel);
            this.panel1.Controls.Add(this.Ana2CLabel);
            this.panel1.Controls.Add(this.Ana2Alabel);
            this.panel1.Controls.Add(this.Ana1BLabel);
            this.panel1.Controls.Add(this.Ana1CLabel);
            this.panel1.Controls.Add(this.Ana1DLabel);
            this.panel1.Controls.Add(this.Ana1ALabel);
            this.panel1.Controls.Add(this.Ana2DiagLabel);
            this.panel1.Controls.Add(this.Ana1DiagLabel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // Ana2BLabel
            // 
            resources.ApplyResources(this.Ana2BLabel, "Ana2BLabel");
            this.Ana2BLabel.Name = "Ana2BLabel";
            // 
            // Ana2CLabel
            // 
            resources.ApplyResources(this.Ana2CLabel, "Ana2CLabel");
            this.Ana2CLabel.Name = "Ana2CLabel";
            // 
            // Ana2Alabel
            // 
            resources.ApplyResources(this.Ana2Alabel, "Ana2Alabel");
            this.Ana2Alabel.Name = "Ana2Alabel";
            // 
            // Ana1BLabel
            // 
            resources.ApplyResources(this.Ana1BLabel, "Ana1BLabel");
            this.Ana1BLabel.Name = "Ana1BLabel";
            // 
            // Ana1CLabel
            // 
            resources.ApplyResources(this.Ana1CLabel, "Ana1CLabel");
            this.Ana1CLabel.Name = "Ana1CLabel";
            // 
            // Ana1DLabel
            // 
            resources.ApplyResources(this.Ana1DLabel, "Ana1DLabel");
            this.Ana1DLabel.Name = "Ana1DLabel";
            // 
            // Ana1ALabel
            // 
            resources.ApplyResources(this.Ana1ALabel, "Ana1ALabel");
            this.Ana1ALabel.Name = "Ana1ALabel";
            // 
            // Ana2DiagLabel
            // 
            resources.ApplyResources(this.Ana2DiagLabel, "Ana2DiagLabel");
            this.Ana2DiagLabel.ImageList = this.Ana2ImageList;
            this.Ana2DiagLabel.Name = "Ana2DiagLabel";
            this.Ana2DiagLabel.Click += new System.EventHandler(this.Ana2DiagLabel_Click);
            // 
            // Ana1DiagLabel
            // 
            resources.ApplyResources(this.Ana1DiagLabel, "Ana1DiagLabel");
            this.Ana1DiagLabel.ImageList = this.Ana1ImageList;
            this.Ana1DiagLabel.Name = "Ana1DiagLabel";
            this.Ana1DiagLabel.Click += new System.EventHandler(this.Ana1DiagLabel_Click);
            // 
            // DigitalsGroupBox
            // 
            this.DigitalsGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.DigitalsGroupBox.Controls.Add(this.panel2);
            resources.ApplyResources(this.DigitalsGroupBox, "DigitalsGroupBox");
            this.DigitalsGroupBox.Name = "DigitalsGroupBox";
            this.DigitalsGroupBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Digital27Label);
            this.panel2.Controls.Add(this.DigI6FuncLabel);
            this.panel2.Controls.Add(this.DigI5FuncLabel);
            this.panel2.Controls.Add(this.DigI4FuncLabel);
            this.panel2.Controls.Add(this.DigIO2FuncLabel);
            this.panel2.Controls.Add(this.DigIO3FuncLabel);
            this.panel2.Controls.Add(this.Digital31Label);
            this.panel2.Controls.Add(this.Digital29Label);
            this.panel2.Controls.Add(this.Digital28Label);
            this.panel2.Controls.Add(this.Digital26Label);
            this.panel2.Controls.Add(this.Digital25Label);
            this.panel2.Controls.Add(this.Digital22label);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.m_EnableLabel);
            this.panel2.Controls.Add(this.m_DigI5label);
            this.panel2.Controls.Add(this.m_DigI4label);
            this.panel2.Controls.Add(this.m_DigIO2label);
            this.panel2.Controls.Add(this.m_DigIO3label);
            this.panel2.Controls.Add(this.m_24Vlabel);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // Digital27Label
            // 
            resources.ApplyResources(this.Digital27Label, "Digital27Label");
            this.Digital27Label.ImageList = this.Digital27ImageList;
            this.Digital27Label.Name = "Digital27Label";
            // 
            // Digital27ImageList
            // 
            this.Digital27ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital27ImageList.ImageStream")));
            this.Digital27ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital27ImageList.Images.SetKeyName(0, "digital27unusedRO.bmp");
            this.Digital27ImageList.Images.SetKeyName(1, "digital27unlatched.bmp");
            this.Digital27ImageList.Images.SetKeyName(2, "digital27latchedRO.bmp");
            this.Digital27ImageList.Images.SetKeyName(3, "digital27latchedPB.bmp");
            // 
            // DigI6FuncLabel
            // 
            resources.ApplyResources(this.DigI6FuncLabel, "DigI6FuncLabel");
            this.DigI6FuncLabel.Name = "DigI6FuncLabel";
            // 
            // DigI5FuncLabel
            // 
            resources.ApplyResources(this.DigI5FuncLabel, "DigI5FuncLabel");
            this.DigI5FuncLabel.Name = "DigI5FuncLabel";
            // 
            // DigI4FuncLabel
            // 
            resources.ApplyResources(this.DigI4FuncLabel, "DigI4FuncLabel");
            this.DigI4FuncLabel.Name = "DigI4FuncLabel";
            // 
            // DigIO2FuncLabel
            // 
            resources.ApplyResources(this.DigIO2FuncLabel, "DigIO2FuncLabel");
            this.DigIO2FuncLabel.Name = "DigIO2FuncLabel";
            // 
            // DigIO3FuncLabel
            // 
            resources.ApplyResources(this.DigIO3FuncLabel, "DigIO3FuncLabel");
            this.DigIO3FuncLabel.Name = "DigIO3FuncLabel";
            // 
            // Digital31Label
            // 
            resources.ApplyResources(this.Digital31Label, "Digital31Label");
            this.Digital31Label.ImageList = this.Digital31ImageList;
            this.Digital31Label.Name = "Digital31Label";
            // 
            // Digital31ImageList
            // 
            this.Digital31ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital31ImageList.ImageStream")));
            this.Digital31ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital31ImageList.Images.SetKeyName(0, "digital31unlatched.bmp");
            this.Digital31ImageList.Images.SetKeyName(1, "digital31latched.bmp");
            // 
            // Digital29Label
            // 
            resources.ApplyResources(this.Digital29Label, "Digital29Label");
            this.Digital29Label.ImageList = this.Digital29ImageList;
            this.Digital29Label.Name = "Digital29Label";
            // 
            // Digital29ImageList
            // 
            this.Digital29ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital29ImageList.ImageStream")));
            this.Digital29ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital29ImageList.Images.SetKeyName(0, "digital29NotUsed.bmp");
            this.Digital29ImageList.Images.SetKeyName(1, "digital29unlatched.bmp");
            this.Digital29ImageList.Images.SetKeyName(2, "digital29latchedRO.bmp");
            this.Digital29ImageList.Images.SetKeyName(3, "digital29latched.bmp");
            // 
            // Digital28Label
            // 
            resources.ApplyResources(this.Digital28Label, "Digital28Label");
            this.Digital28Label.ImageList = this.Digital28ImageList;
            this.Digital28Label.Name = "Digital28Label";
            // 
            // Digital28ImageList
            // 
            this.Digital28ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital28ImageList.ImageStream")));
            this.Digital28ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital28ImageList.Images.SetKeyName(0, "digital28unused.bmp");
            this.Digital28ImageList.Images.SetKeyName(1, "digital28unlatched.bmp");
            this.Digital28ImageList.Images.SetKeyName(2, "digital28latchedRO.bmp");
            this.Digital28ImageList.Images.SetKeyName(3, "digital28latchedPB.bmp");
            // 
            // Digital26Label
            // 
            resources.ApplyResources(this.Digital26Label, "Digital26Label");
            this.Digital26Label.ImageList = this.Digital26ImageList;
            this.Digital26Label.Name = "Digital26Label";
            // 
            // Digital26ImageList
            // 
            this.Digital26ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital26ImageList.ImageStream")));
            this.Digital26ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital26ImageList.Images.SetKeyName(0, "digital26unlatched.bmp");
            this.Digital26ImageList.Images.SetKeyName(1, "digital26latched.bmp");
            // 
            // Digital25Label
            // 
            resources.ApplyResources(this.Digital25Label, "Digital25Label");
            this.Digital25Label.ImageList = this.Digital25ImageList;
            this.Digital25Label.Name = "Digital25Label";
            // 
            // Digital25ImageList
            // 
            this.Digital25ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital25ImageList.ImageStream")));
            this.Digital25ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital25ImageList.Images.SetKeyName(0, "digital25unused.bmp");
            this.Digital25ImageList.Images.SetKeyName(1, "digital25unlatched.bmp");
            this.Digital25ImageList.Images.SetKeyName(2, "digital25latchedRO.bmp");
            this.Digital25ImageList.Images.SetKeyName(3, "digital25latchedPB.bmp");
            this.Digital25ImageList.Images.SetKeyName(4, "digital25latchedNCPB.bmp");
            // 
            // Digital22label
            // 
            resources.ApplyResources(this.Digital22label, "Digital22label");
            this.Digital22label.ImageList = this.Digital22ImageList;
            this.Digital22label.Name = "Digital22label";
            // 
            // Digital22ImageList
            // 
            this.Digital22ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Digital22ImageList.ImageStream")));
            this.Digital22ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Digital22ImageList.Images.SetKeyName(0, "digital22.bmp");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_EnableLabel
            // 
            resources.ApplyResources(this.m_EnableLabel, "m_EnableLabel");
            this.m_EnableLabel.Name = "m_EnableLabel";
            // 
            // m_DigI5label
            // 
            resources.ApplyResources(this.m_DigI5label, "m_DigI5label");
            this.m_DigI5label.Name = "m_DigI5label";
            // 
            // m_DigI4label
            // 
            resources.ApplyResources(this.m_DigI4label, "m_DigI4label");
            this.m_DigI4label.Name = "m_DigI4label";
            // 
            // m_DigIO2label
            // 
            resources.ApplyResources(this.m_DigIO2label, "m_DigIO2label");
            this.m_DigIO2label.Name = "m_DigIO2label";
            // 
            // m_DigIO3label
            // 
            resources.ApplyResources(this.m_DigIO3label, "m_DigIO3label");
            this.m_DigIO3label.Name = "m_DigIO3label";
            // 
            // m_24Vlabel
            // 
            resources.ApplyResources(this.m_24Vlabel, "m_24Vlabel");
            this.m_24Vlabel.Name = "m_24Vlabel";
            // 
            // InputSummary
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOffline);
            this.Controls.Add(this.pictureInfo);
            this.Controls.Add(this.DigitalsGroupBox);
            this.Controls.Add(this.AnalogsGroupBox);
            this.Name = "InputSummary";
            this.panelOffline.ResumeLayout(false);
            this.panelOffline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).EndInit();
            this.AnalogsGroupBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DigitalsGroupBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList Ana1ImageList;
        private System.Windows.Forms.ImageList Ana2ImageList;
        private System.Windows.Forms.Timer timerFlash;
        private System.Windows.Forms.Timer timerClose;
        private System.Windows.Forms.Panel panelOffline;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureInfo;
        private System.Windows.Forms.GroupBox AnalogsGroupBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Ana1BLabel;
        private System.Windows.Forms.Label Ana1CLabel;
        private System.Windows.Forms.Label Ana1DLabel;
        private System.Windows.Forms.Label Ana1ALabel;
        private System.Windows.Forms.Label Ana2DiagLabel;
        private System.Windows.Forms.Label Ana1DiagLabel;
        private System.Windows.Forms.Label Ana2BLabel;
        private System.Windows.Forms.Label Ana2CLabel;
        private System.Windows.Forms.Label Ana2Alabel;
        private System.Windows.Forms.GroupBox DigitalsGroupBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label m_EnableLabel;
        private System.Windows.Forms.Label m_DigI5label;
        private System.Windows.Forms.Label m_DigI4label;
        private System.Windows.Forms.Label m_DigIO2label;
        private System.Windows.Forms.Label m_DigIO3label;
        private System.Windows.Forms.Label m_24Vlabel;
        private System.Windows.Forms.ImageList Digital22ImageList;
        private System.Windows.Forms.ImageList Digital25ImageList;
        private System.Windows.Forms.ImageList Digital26ImageList;
        private System.Windows.Forms.ImageList Digital28ImageList;
        private System.Windows.Forms.ImageList Digital29ImageList;
        private System.Windows.Forms.ImageList Digital31ImageList;
        private System.Windows.Forms.Label Digital22label;
        private System.Windows.Forms.Label Digital25Label;
        private System.Windows.Forms.Label Digital26Label;
        private System.Windows.Forms.Label Digital29Label;
        private System.Windows.Forms.Label Digital28Label;
        private System.Windows.Forms.Label Digital31Label;
        private System.Windows.Forms.Label DigI6FuncLabel;
        private System.Windows.Forms.Label DigI5FuncLabel;
        private System.Windows.Forms.Label DigI4FuncLabel;
        private System.Windows.Forms.Label DigIO2FuncLabel;
        private System.Windows.Forms.Label DigIO3FuncLabel;
        private System.Windows.Forms.ImageList Digital27ImageList;
        private System.Windows.Forms.Label Digital27Label;
    }
}
