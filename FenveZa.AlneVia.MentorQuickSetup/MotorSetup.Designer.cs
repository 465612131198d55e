namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class MotorSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorSetup));
            this.treeViewMotors = new System.Windows.Forms.TreeView();
            this.labelFieldAmps = new System.Windows.Forms.Label();
            this.labelFieldVoltage = new System.Windows.Forms.Label();
            this.labelArmVoltage = new System.Windows.Forms.Label();
            this.labelRatedCurrent = new System.Windows.Forms.Label();
            this.labelBaseSpeed = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxMotorDetailsFile = new System.Windows.Forms.GroupBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.panelOffline = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxMotorDetails = new System.Windows.Forms.GroupBox();
            this.labelFieldAmpsUnits = new System.Windows.Forms.Label();
            this.labelFieldVoltageUnits = new System.Windows.Forms.Label();
            this.labelArmVoltageUnits = new System.Windows.Forms.Label();
            this.labelRatedCurrentUnits = new System.Windows.Forms.Label();
            this.labelBaseSpeedUnits = new System.Windows.Forms.Label();
            this.numericUpDownFieldAmps = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFieldVoltage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownArmVoltage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRatedCurrent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBaseSpeed = new System.Windows.Forms.NumericUpDown();
            this.textBoxMotorName = new System.Windows.Forms.TextBox();
            this.errorProviderMotorSetup = new System.Windows.Forms.ErrorProvider(this.components);
            this.ToolTipPage = new System.Windows.Forms.ToolTip(this.components);
            this.pictureInfo = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerflash = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMotorDetailsFile.SuspendLayout();
            this.panelOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBoxMotorDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFieldAmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFieldVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArmVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMotorSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewMotors
            // 
            resources.ApplyResources(this.treeViewMotors, "treeViewMotors");
            this.treeViewMotors.Name = "treeViewMotors";
            this.treeViewMotors.ShowNodeToolTips = true;
            // 
            // labelFieldAmps
            // 
            resources.ApplyResources(this.labelFieldAmps, "labelFieldAmps");
            this.labelFieldAmps.Name = "labelFieldAmps";
            // 
            // labelFieldVoltage
            // 
            resources.ApplyResources(this.labelFieldVoltage, "labelFieldVoltage");
            this.labelFieldVoltage.Name = "labelFieldVoltage";
            // 
            // labelArmVoltage
            // 
            resources.ApplyResources(this.labelArmVoltage, "labelArmVoltage");
            this.labelArmVoltage.Name = "labelArmVoltage";
            // 
            // labelRatedCurrent
            // 
            resources.ApplyResources(this.labelRatedCurrent, "labelRatedCurrent");
            this.labelRatedCurrent.Name = "labelRatedCurrent";
            // 
            // labelBaseSpeed
            // 
            resources.ApplyResources(this.labelBaseSpeed, "labelBaseSpeed");
            this.labelBaseSpeed.Name = "labelBaseSpeed";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // groupBoxMotorDetailsFile
            // 
            this.groupBoxMotorDetailsFile.Controls.Add(this.buttonDelete);
            this.groupBoxMotorDetailsFile.Controls.Add(this.buttonSave);
            this.groupBoxMotorDetailsFile.Controls.Add(this.buttonLoad);
            this.groupBoxMotorDetailsFile.Controls.Add(this.treeViewMotors);
            resources.ApplyResources(this.groupBoxMotorDetailsFile, "groupBoxMotorDetailsFile");
            this.groupBoxMotorDetailsFile.Name = "groupBoxMotorDetailsFile";
            this.groupBoxMotorDetailsFile.TabStop = false;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.close_1_32;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Delete;
            this.ToolTipPage.SetToolTip(this.buttonDelete, resources.GetString("buttonDelete.ToolTip"));
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.but_Delete_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.diskette_32;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Text = FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Save;
            this.ToolTipPage.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip"));
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.but_Save_Click);
            // 
            // buttonLoad
            // 
            resources.ApplyResources(this.buttonLoad, "buttonLoad");
            this.buttonLoad.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.summary_up_32;
            this.buttonLoad.Name = "buttonLoad";
            this.ToolTipPage.SetToolTip(this.buttonLoad, resources.GetString("buttonLoad.ToolTip"));
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.but_Load_Click);
            // 
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelOffline.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.info_bg_sml;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOffline.Controls.Add(this.pictureBox4);
            this.panelOffline.Controls.Add(this.pictureBox3);
            this.panelOffline.Controls.Add(this.pictureBox2);
            this.panelOffline.Controls.Add(this.label1);
            this.panelOffline.Controls.Add(this.label7);
            this.panelOffline.Controls.Add(this.label3);
            this.panelOffline.Name = "panelOffline";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.pictureBox4.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            this.label1.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.label1.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            this.label3.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.label3.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // groupBoxMotorDetails
            // 
            this.groupBoxMotorDetails.Controls.Add(this.labelFieldAmpsUnits);
            this.groupBoxMotorDetails.Controls.Add(this.labelFieldVoltageUnits);
            this.groupBoxMotorDetails.Controls.Add(this.labelArmVoltageUnits);
            this.groupBoxMotorDetails.Controls.Add(this.labelRatedCurrentUnits);
            this.groupBoxMotorDetails.Controls.Add(this.labelBaseSpeedUnits);
            this.groupBoxMotorDetails.Controls.Add(this.numericUpDownFieldAmps);
            this.groupBoxMotorDetails.Controls.Add(this.numericUpDownFieldVoltage);
            this.groupBoxMotorDetails.Controls.Add(this.numericUpDownArmVoltage);
            this.groupBoxMotorDetails.Controls.Add(this.numericUpDownRatedCurrent);
            this.groupBoxMotorDetails.Controls.Add(this.numericUpDownBaseSpeed);
            this.groupBoxMotorDetails.Controls.Add(this.labelFieldAmps);
            this.groupBoxMotorDetails.Controls.Add(this.labelFieldVoltage);
            this.groupBoxMotorDetails.Controls.Add(this.labelArmVoltage);
            this.groupBoxMotorDetails.Controls.Add(this.labelRatedCurrent);
            this.groupBoxMotorDetails.Controls.Add(this.labelBaseSpeed);
            this.groupBoxMotorDetails.Controls.Add(this.labelName);
            this.groupBoxMotorDetails.Controls.Add(this.textBoxMotorName);
            resources.ApplyResources(this.groupBoxMotorDetails, "groupBoxMotorDetails");
            this.groupBoxMotorDetails.Name = "groupBoxMotorDetails";
            this.groupBoxMotorDetails.TabStop = false;
            // 
            // labelFieldAmpsUnits
            // 
            resources.ApplyResources(this.labelFieldAmpsUnits, "labelFieldAmpsUnits");
            this.labelFieldAmpsUnits.Name = "labelFieldAmpsUnits";
            // 
            // labelFieldVoltageUnits
            // 
            resources.ApplyResources(this.labelFieldVoltageUnits, "labelFieldVoltageUnits");
            this.labelFieldVoltageUnits.Name = "labelFieldVoltageUnits";
            // 
            // labelArmVoltageUnits
            // 
            resources.ApplyResources(this.labelArmVoltageUnits, "labelArmVoltageUnits");
            this.labelArmVoltageUnits.Name = "labelArmVoltageUnits";
            // 
            // labelRatedCurrentUnits
            // 
            resources.ApplyResources(this.labelRatedCurrentUnits, "labelRatedCurrentUnits");
            this.labelRatedCurrentUnits.Name = "labelRatedCurrentUnits";
            // 
            // labelBaseSpeedUnits
            // 
            resources.ApplyResources(this.labelBaseSpeedUnits, "labelBaseSpeedUnits");
            this.labelBaseSpeedUnits.Name = "labelBaseSpeedUnits";
            // 
            // numericUpDownFieldAmps
            // 
            this.numericUpDownFieldAmps.DecimalPlaces = 2;
            this.numericUpDownFieldAmps.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.numericUpDownFieldAmps, "numericUpDownFieldAmps");
            this.numericUpDownFieldAmps.Name = "numericUpDownFieldAmps";
            // 
            // numericUpDownFieldVoltage
            // 
            resources.ApplyResources(this.numericUpDownFieldVoltage, "numericUpDownFieldVoltage");
            this.numericUpDownFieldVoltage.Name = "numericUpDownFieldVoltage";
            // 
            // numericUpDownArmVoltage
            // 
            resources.ApplyResources(this.numericUpDownArmVoltage, "numericUpDownArmVoltage");
            this.numericUpDownArmVoltage.Name = "numericUpDownArmVoltage";
            // 
            // numericUpDownRatedCurrent
            // 
            this.numericUpDownRatedCurrent.DecimalPlaces = 1;
            this.errorProviderMotorSetup.SetIconAlignment(this.numericUpDownRatedCurrent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownRatedCurrent.IconAlignment"))));
            this.numericUpDownRatedCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDownRatedCurrent, "numericUpDownRatedCurrent");
            this.numericUpDownRatedCurrent.Name = "numericUpDownRatedCurrent";
            // 
            // numericUpDownBaseSpeed
            // 
            this.numericUpDownBaseSpeed.DecimalPlaces = 1;
            this.errorProviderMotorSetup.SetIconAlignment(this.numericUpDownBaseSpeed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownBaseSpeed.IconAlignment"))));
            this.numericUpDownBaseSpeed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDownBaseSpeed, "numericUpDownBaseSpeed");
            this.numericUpDownBaseSpeed.Name = "numericUpDownBaseSpeed";
            this.numericUpDownBaseSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.txt_basespeed_Validating);
            // 
            // textBoxMotorName
            // 
            this.errorProviderMotorSetup.SetIconAlignment(this.textBoxMotorName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMotorName.IconAlignment"))));
            resources.ApplyResources(this.textBoxMotorName, "textBoxMotorName");
            this.textBoxMotorName.Name = "textBoxMotorName";
            this.textBoxMotorName.TextChanged += new System.EventHandler(this.textBoxMotorName_TextChanged);
            // 
            // errorProviderMotorSetup
            // 
            this.errorProviderMotorSetup.ContainerControl = this;
            // 
            // pictureInfo
            // 
            resources.ApplyResources(this.pictureInfo, "pictureInfo");
            this.pictureInfo.Name = "pictureInfo";
            this.pictureInfo.TabStop = false;
            this.pictureInfo.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.pictureInfo.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerflash
            // 
            this.timerflash.Tick += new System.EventHandler(this.timerflash_Tick);
            // 
            // MotorSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOffline);
            this.Controls.Add(this.pictureInfo);
            this.Controls.Add(this.groupBoxMotorDetailsFile);
            this.Controls.Add(this.groupBoxMotorDetails);
            this.Name = "MotorSetup";
            this.groupBoxMotorDetailsFile.ResumeLayout(false);
            this.groupBoxMotorDetailsFile.PerformLayout();
            this.panelOffline.ResumeLayout(false);
            this.panelOffline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBoxMotorDetails.ResumeLayout(false);
            this.groupBoxMotorDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFieldAmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFieldVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArmVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMotorSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.TreeView treeViewMotors;
        private System.Windows.Forms.Label labelFieldAmps;
        private System.Windows.Forms.Label labelFieldVoltage;
        private System.Windows.Forms.Label labelArmVoltage;
        private System.Windows.Forms.Label labelRatedCurrent;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelBaseSpeed;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.GroupBox groupBoxMotorDetailsFile;
        private System.Windows.Forms.GroupBox groupBoxMotorDetails;
        private System.Windows.Forms.TextBox textBoxMotorName;
        private System.Windows.Forms.ErrorProvider errorProviderMotorSetup;
        private System.Windows.Forms.NumericUpDown numericUpDownBaseSpeed;
        private System.Windows.Forms.NumericUpDown numericUpDownRatedCurrent;
        private System.Windows.Forms.NumericUpDown numericUpDownArmVoltage;
        private System.Windows.Forms.NumericUpDown numericUpDownFieldAmps;
        private System.Windows.Forms.NumericUpDown numericUpDownFieldVoltage;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ToolTip ToolTipPage;
        private System.Windows.Forms.Label labelFieldAmpsUnits;
        private System.Windows.Forms.Label labelFieldVoltageUnits;
        private System.Windows.Forms.Label labelArmVoltageUnits;
        private System.Windows.Forms.Label labelRatedCurrentUnits;
        private System.Windows.Forms.Label labelBaseSpeedUnits;
        private System.Windows.Forms.PictureBox pictureInfo;
        private System.Windows.Forms.Panel panelOffline;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerflash;
    }
}
