namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class CurrentLimits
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentLimits));
            this.groupBoxDriveInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxSymetricalLimt = new System.Windows.Forms.CheckBox();
            this.labelMotorRatedCurrentUnits = new System.Windows.Forms.Label();
            this.labelMotorRated = new System.Windows.Forms.Label();
            this.textBoxMotorRated = new System.Windows.Forms.TextBox();
            this.labelVoltageUnits = new System.Windows.Forms.Label();
            this.labelMaxCurrentUnits = new System.Windows.Forms.Label();
            this.textBoxHp = new System.Windows.Forms.TextBox();
            this.numericUpDownIntendedsupply = new System.Windows.Forms.NumericUpDown();
            this.labelKw = new System.Windows.Forms.Label();
            this.labelHp = new System.Windows.Forms.Label();
            this.labelIntendedSupplyVoltage = new System.Windows.Forms.Label();
            this.labelMaxDriveRatedCurrent = new System.Windows.Forms.Label();
            this.labelDriveModels = new System.Windows.Forms.Label();
            this.textBoxDriveName = new System.Windows.Forms.TextBox();
            this.textBoxDriveModel = new System.Windows.Forms.TextBox();
            this.textBoxMaxRatedCurrent = new System.Windows.Forms.TextBox();
            this.textBoxKw = new System.Windows.Forms.TextBox();
            this.panelOffline = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxThermal = new System.Windows.Forms.CheckBox();
            this.groupBoxMotorCurrent = new System.Windows.Forms.GroupBox();
            this.textBoxMotorCurrent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPeakMotorCurrent = new System.Windows.Forms.TextBox();
            this.labelOutputPeakCurrentUnits = new System.Windows.Forms.Label();
            this.labelMotoringCurrentLimit = new System.Windows.Forms.Label();
            this.labelMotoringCurrentLimitUnits = new System.Windows.Forms.Label();
            this.labelPeakOutputCurrent = new System.Windows.Forms.Label();
            this.trackBarMotorLimits = new System.Windows.Forms.TrackBar();
            this.groupBoxRegenCurrent = new System.Windows.Forms.GroupBox();
            this.textBoxRegenLimit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPeakRegenCurrent = new System.Windows.Forms.TextBox();
            this.labelPeakOutputCurrentUnit = new System.Windows.Forms.Label();
            this.labelRegenCurrentLimit = new System.Windows.Forms.Label();
            this.labelRegenCurrentUnits = new System.Windows.Forms.Label();
            this.labelRegenPeakOutput = new System.Windows.Forms.Label();
            this.trackBarRegenLimit = new System.Windows.Forms.TrackBar();
            this.groupBoxDriveTemp = new System.Windows.Forms.GroupBox();
            this.numericUpDownRatedcurrent = new System.Windows.Forms.TextBox();
            this.numericUpDownDerated = new System.Windows.Forms.TextBox();
            this.labelThermalMaxRatedCurrent = new System.Windows.Forms.Label();
            this.labelThermalDerating = new System.Windows.Forms.Label();
            this.labelThermalDeratingUnits = new System.Windows.Forms.Label();
            this.labelMaxRatedUnits = new System.Windows.Forms.Label();
            this.labelF = new System.Windows.Forms.Label();
            this.labelC = new System.Windows.Forms.Label();
            this.textBoxC = new System.Windows.Forms.TextBox();
            this.textBoxF = new System.Windows.Forms.TextBox();
            this.trackBarTemp = new System.Windows.Forms.TrackBar();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureInfo = new System.Windows.Forms.PictureBox();
            this.groupBoxDriveInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntendedsupply)).BeginInit();
            this.panelOffline.SuspendLayout();
            this.groupBoxMotorCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMotorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorLimits)).BeginInit();
            this.groupBoxRegenCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRegenLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRegenLimit)).BeginInit();
            this.groupBoxDriveTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDriveInfo
            // 
            this.groupBoxDriveInfo.Controls.Add(this.checkBoxSymetricalLimt);
            this.groupBoxDriveInfo.Controls.Add(this.labelMotorRatedCurrentUnits);
            this.groupBoxDriveInfo.Controls.Add(this.labelMotorRated);
            this.groupBoxDriveInfo.Controls.Add(this.textBoxMotorRated);
            this.groupBoxDriveInfo.Controls.Add(this.labelVoltageUnits);
            this.groupBoxDriveInfo.Controls.Add(this.labelMaxCurrentUnits);
            this.groupBoxDriveInfo.Controls.Add(this.textBoxHp);
            this.groupBoxDriveInfo.Controls.Add(this.numericUpDownIntendedsupply);
            this.groupBoxDriveInfo.Controls.Add(this.labelKw);
            this.groupBoxDriveInfo.Controls.Add(this.labelHp);
            this.groupBoxDriveInfo.Controls.Add(this.labelIntendedSupplyVoltage);
            this.groupBoxDriveInfo.Controls.Add(this.labelMaxDriveRatedCurrent);
            this.groupBoxDriveInfo.Controls.Add(this.labelDriveModels);
            this.groupBoxDriveInfo.Controls.Add(this.textBoxDriveName);
            this.groupBoxDriveInfo.Controls.Add(this.textBoxDriveModel);
            this.groupBoxDriveInfo.Controls.Add(this.textBoxMaxRatedCurrent);
            this.groupBoxDriveInfo.Controls.Add(this.textBoxKw);
            resources.ApplyResources(this.groupBoxDriveInfo, "groupBoxDriveInfo");
            this.groupBoxDriveInfo.Name = "groupBoxDriveInfo";
            this.groupBoxDriveInfo.TabStop = false;
            // 
            // checkBoxSymetricalLimt
            // 
            resources.ApplyResources(this.checkBoxSymetricalLimt, "checkBoxSymetricalLimt");
            this.checkBoxSymetricalLimt.Name = "checkBoxSymetricalLimt";
            this.checkBoxSymetricalLimt.UseVisualStyleBackColor = true;
            this.checkBoxSymetricalLimt.CheckedChanged += new System.EventHandler(this.CB_SymetricalLimt_CheckedChanged);
            // 
            // labelMotorRatedCurrentUnits
            // 
            resources.ApplyResources(this.labelMotorRatedCurrentUnits, "labelMotorRatedCurrentUnits");
            this.labelMotorRatedCurrentUnits.Name = "labelMotorRatedCurrentUnits";
            // 
            // labelMotorRated
            // 
            resources.ApplyResources(this.labelMotorRated, "labelMotorRated");
            this.labelMotorRated.Name = "labelMotorRated";
            // 
            // textBoxMotorRated
            // 
            this.textBoxMotorRated.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxMotorRated.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.textBoxMotorRated, "textBoxMotorRated");
            this.textBoxMotorRated.Name = "textBoxMotorRated";
            this.textBoxMotorRated.ReadOnly = true;
            this.textBoxMotorRated.TabStop = false;
            // 
            // labelVoltageUnits
            // 
            resources.ApplyResources(this.labelVoltageUnits, "labelVoltageUnits");
            this.labelVoltageUnits.Name = "labelVoltageUnits";
            // 
            // labelMaxCurrentUnits
            // 
            resources.ApplyResources(this.labelMaxCurrentUnits, "labelMaxCurrentUnits");
            this.labelMaxCurrentUnits.Name = "labelMaxCurrentUnits";
            // 
            // textBoxHp
            // 
            this.textBoxHp.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxHp.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.textBoxHp, "textBoxHp");
            this.textBoxHp.Name = "textBoxHp";
            this.textBoxHp.ReadOnly = true;
            this.textBoxHp.TabStop = false;
            // 
            // numericUpDownIntendedsupply
            // 
            resources.ApplyResources(this.numericUpDownIntendedsupply, "numericUpDownIntendedsupply");
            this.numericUpDownIntendedsupply.Name = "numericUpDownIntendedsupply";
            // 
            // labelKw
            // 
            resources.ApplyResources(this.labelKw, "labelKw");
            this.labelKw.Name = "labelKw";
            // 
            // labelHp
            // 
            resources.ApplyResources(this.labelHp, "labelHp");
            this.labelHp.Name = "labelHp";
            // 
            // labelIntendedSupplyVoltage
            // 
            resources.ApplyResources(this.labelIntendedSupplyVoltage, "labelIntendedSupplyVoltage");
            this.labelIntendedSupplyVoltage.Name = "labelIntendedSupplyVoltage";
            // 
            // labelMaxDriveRatedCurrent
            // 
            resources.ApplyResources(this.labelMaxDriveRatedCurrent, "labelMaxDriveRatedCurrent");
            this.labelMaxDriveRatedCurrent.Name = "labelMaxDriveRatedCurrent";
            // 
            // labelDriveModels
            // 
            resources.ApplyResources(this.labelDriveModels, "labelDriveModels");
            this.labelDriveModels.Name = "labelDriveModels";
            // 
            // textBoxDriveName
            // 
            this.textBoxDriveName.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBoxDriveName, "textBoxDriveName");
            this.textBoxDriveName.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxDriveName.Name = "textBoxDriveName";
            this.textBoxDriveName.ReadOnly = true;
            this.textBoxDriveName.TabStop = false;
            // 
            // textBoxDriveModel
            // 
            this.textBoxDriveModel.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBoxDriveModel, "textBoxDriveModel");
            this.textBoxDriveModel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxDriveModel.Name = "textBoxDriveModel";
            this.textBoxDriveModel.ReadOnly = true;
            this.textBoxDriveModel.TabStop = false;
            // 
            // textBoxMaxRatedCurrent
            // 
            this.textBoxMaxRatedCurrent.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxMaxRatedCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.textBoxMaxRatedCurrent, "textBoxMaxRatedCurrent");
            this.textBoxMaxRatedCurrent.Name = "textBoxMaxRatedCurrent";
            this.textBoxMaxRatedCurrent.ReadOnly = true;
            this.textBoxMaxRatedCurrent.TabStop = false;
            // 
            // textBoxKw
            // 
            this.textBoxKw.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxKw.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.textBoxKw, "textBoxKw");
            this.textBoxKw.Name = "textBoxKw";
            this.textBoxKw.ReadOnly = true;
            this.textBoxKw.TabStop = false;
            // 
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelOffline.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.info_bg_sml;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOffline.Controls.Add(this.label1);
            this.panelOffline.Controls.Add(this.label7);
            this.panelOffline.Controls.Add(this.label3);
            this.panelOffline.Name = "panelOffline";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // 
            // checkBoxThermal
            // 
            resources.ApplyResources(this.checkBoxThermal, "checkBoxThermal");
            this.checkBoxThermal.Name = "checkBoxThermal";
            this.toolTip.SetToolTip(this.checkBoxThermal, resources.GetString("checkBoxThermal.ToolTip"));
            this.checkBoxThermal.UseVisualStyleBackColor = true;
            this.checkBoxThermal.CheckedChanged += new System.EventHandler(this.checkBoxThermal_CheckedChanged);
            // 
            // groupBoxMotorCurrent
            // 
            this.groupBoxMotorCurrent.Controls.Add(this.textBoxMotorCurrent);
            this.groupBoxMotorCurrent.Controls.Add(this.numericUpDownPeakMotorCurrent);
            this.groupBoxMotorCurrent.Controls.Add(this.labelOutputPeakCurrentUnits);
            this.groupBoxMotorCurrent.Controls.Add(this.labelMotoringCurrentLimit);
            this.groupBoxMotorCurrent.Controls.Add(this.labelMotoringCurrentLimitUnits);
            this.groupBoxMotorCurrent.Controls.Add(this.labelPeakOutputCurrent);
            this.groupBoxMotorCurrent.Controls.Add(this.trackBarMotorLimits);
            resources.ApplyResources(this.groupBoxMotorCurrent, "groupBoxMotorCurrent");
            this.groupBoxMotorCurrent.Name = "groupBoxMotorCurrent";
            this.groupBoxMotorCurrent.TabStop = false;
            // 
            // textBoxMotorCurrent
            // 
            resources.ApplyResources(this.textBoxMotorCurrent, "textBoxMotorCurrent");
            this.textBoxMotorCurrent.Name = "textBoxMotorCurrent";
            this.textBoxMotorCurrent.ValueChanged += new System.EventHandler(this.textBoxMotorCurrent_ValueChanged);
            // 
            // numericUpDownPeakMotorCurrent
            // 
            this.numericUpDownPeakMotorCurrent.BackColor = System.Drawing.SystemColors.Info;
            this.numericUpDownPeakMotorCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.numericUpDownPeakMotorCurrent, "numericUpDownPeakMotorCurrent");
            this.numericUpDownPeakMotorCurrent.Name = "numericUpDownPeakMotorCurrent";
            this.numericUpDownPeakMotorCurrent.ReadOnly = true;
            this.numericUpDownPeakMotorCurrent.TabStop = false;
            // 
            // labelOutputPeakCurrentUnits
            // 
            resources.ApplyResources(this.labelOutputPeakCurrentUnits, "labelOutputPeakCurrentUnits");
            this.labelOutputPeakCurrentUnits.Name = "labelOutputPeakCurrentUnits";
            // 
            // labelMotoringCurrentLimit
            // 
            resources.ApplyResources(this.labelMotoringCurrentLimit, "labelMotoringCurrentLimit");
            this.labelMotoringCurrentLimit.Name = "labelMotoringCurrentLimit";
            // 
            // labelMotoringCurrentLimitUnits
            // 
            resources.ApplyResources(this.labelMotoringCurrentLimitUnits, "labelMotoringCurrentLimitUnits");
            this.labelMotoringCurrentLimitUnits.Name = "labelMotoringCurrentLimitUnits";
            // 
            // labelPeakOutputCurrent
            // 
            resources.ApplyResources(this.labelPeakOutputCurrent, "labelPeakOutputCurrent");
            this.labelPeakOutputCurrent.Name = "labelPeakOutputCurrent";
            // 
            // trackBarMotorLimits
            // 
            resources.ApplyResources(this.trackBarMotorLimits, "trackBarMotorLimits");
            this.trackBarMotorLimits.Maximum = 150;
            this.trackBarMotorLimits.Name = "trackBarMotorLimits";
            this.trackBarMotorLimits.Value = 150;
            this.trackBarMotorLimits.Scroll += new System.EventHandler(this.Track_MotorLimits_Scroll);
            this.trackBarMotorLimits.ValueChanged += new System.EventHandler(this.Track_MotorLimits_ValueChanged);
            // 
            // groupBoxRegenCurrent
            // 
            this.groupBoxRegenCurrent.Controls.Add(this.textBoxRegenLimit);
            this.groupBoxRegenCurrent.Controls.Add(this.numericUpDownPeakRegenCurrent);
            this.groupBoxRegenCurrent.Controls.Add(this.labelPeakOutputCurrentUnit);
            this.groupBoxRegenCurrent.Controls.Add(this.labelRegenCurrentLimit);
            this.groupBoxRegenCurrent.Controls.Add(this.labelRegenCurrentUnits);
            this.groupBoxRegenCurrent.Controls.Add(this.labelRegenPeakOutput);
            this.groupBoxRegenCurrent.Controls.Add(this.trackBarRegenLimit);
            resources.ApplyResources(this.groupBoxRegenCurrent, "groupBoxRegenCurrent");
            this.groupBoxRegenCurrent.Name = "groupBoxRegenCurrent";
            this.groupBoxRegenCurrent.TabStop = false;
            // 
            // textBoxRegenLimit
            // 
            resources.ApplyResources(this.textBoxRegenLimit, "textBoxRegenLimit");
            this.textBoxRegenLimit.Name = "textBoxRegenLimit";
            this.textBoxRegenLimit.ValueChanged += new System.EventHandler(this.textBoxRegenLimit_ValueChanged);
            // 
            // numericUpDownPeakRegenCurrent
            // 
            this.numericUpDownPeakRegenCurrent.BackColor = System.Drawing.SystemColors.Info;
            this.numericUpDownPeakRegenCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.numericUpDownPeakRegenCurrent, "numericUpDownPeakRegenCurrent");
            this.numericUpDownPeakRegenCurrent.Name = "numericUpDownPeakRegenCurrent";
            this.numericUpDownPeakRegenCurrent.ReadOnly = true;
            this.numericUpDownPeakRegenCurrent.TabStop = false;
            // 
            // labelPeakOutputCurrentUnit
            // 
            resources.ApplyResources(this.labelPeakOutputCurrentUnit, "labelPeakOutputCurrentUnit");
            this.labelPeakOutputCurrentUnit.Name = "labelPeakOutputCurrentUnit";
            // 
            // labelRegenCurrentLimit
            // 
            resources.ApplyResources(this.labelRegenCurrentLimit, "labelRegenCurrentLimit");
            this.labelRegenCurrentLimit.Name = "labelRegenCurrentLimit";
            // 
            // labelRegenCurrentUnits
            // 
            resources.ApplyResources(this.labelRegenCurrentUnits, "labelRegenCurrentUnits");
            this.labelRegenCurrentUnits.Name = "labelRegenCurrentUnits";
            // 
            // labelRegenPeakOutput
            // 
            resources.ApplyResources(this.labelRegenPeakOutput, "labelRegenPeakOutput");
            this.labelRegenPeakOutput.Name = "labelRegenPeakOutput";
            // 
            // trackBarRegenLimit
            // 
            resources.ApplyResources(this.trackBarRegenLimit, "trackBarRegenLimit");
            this.trackBarRegenLimit.Maximum = 150;
            this.trackBarRegenLimit.Name = "trackBarRegenLimit";
            this.trackBarRegenLimit.Scroll += new System.EventHandler(this.Track_RegenLimit_Scroll);
            this.trackBarRegenLimit.ValueChanged += new System.EventHandler(this.Track_RegenLimit_ValueChanged);
            // 
            // groupBoxDriveTemp
            // 
            this.groupBoxDriveTemp.Controls.Add(this.checkBoxThermal);
            this.groupBoxDriveTemp.Controls.Add(this.numericUpDownRatedcurrent);
            this.groupBoxDriveTemp.Controls.Add(this.numericUpDownDerated);
            this.groupBoxDriveTemp.Controls.Add(this.labelThermalMaxRatedCurrent);
            this.groupBoxDriveTemp.Controls.Add(this.labelThermalDerating);
            this.groupBoxDriveTemp.Controls.Add(this.labelThermalDeratingUnits);
            this.groupBoxDriveTemp.Controls.Add(this.labelMaxRatedUnits);
            this.groupBoxDriveTemp.Controls.Add(this.labelF);
            this.groupBoxDriveTemp.Controls.Add(this.labelC);
            this.groupBoxDriveTemp.Controls.Add(this.textBoxC);
            this.groupBoxDriveTemp.Controls.Add(this.textBoxF);
            this.groupBoxDriveTemp.Controls.Add(this.trackBarTemp);
            resources.ApplyResources(this.groupBoxDriveTemp, "groupBoxDriveTemp");
            this.groupBoxDriveTemp.Name = "groupBoxDriveTemp";
            this.groupBoxDriveTemp.TabStop = false;
            // 
            // numericUpDownRatedcurrent
            // 
            this.numericUpDownRatedcurrent.BackColor = System.Drawing.SystemColors.Info;
            this.numericUpDownRatedcurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.numericUpDownRatedcurrent, "numericUpDownRatedcurrent");
            this.numericUpDownRatedcurrent.Name = "numericUpDownRatedcurrent";
            this.numericUpDownRatedcurrent.ReadOnly = true;
            this.numericUpDownRatedcurrent.TabStop = false;
            // 
            // numericUpDownDerated
            // 
            this.numericUpDownDerated.BackColor = System.Drawing.SystemColors.Info;
            this.numericUpDownDerated.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.numericUpDownDerated, "numericUpDownDerated");
            this.numericUpDownDerated.Name = "numericUpDownDerated";
            this.numericUpDownDerated.ReadOnly = true;
            this.numericUpDownDerated.TabStop = false;
            // 
            // labelThermalMaxRatedCurrent
            // 
            resources.ApplyResources(this.labelThermalMaxRatedCurrent, "labelThermalMaxRatedCurrent");
            this.labelThermalMaxRatedCurrent.Name = "labelThermalMaxRatedCurrent";
            // 
            // labelThermalDerating
            // 
            resources.ApplyResources(this.labelThermalDerating, "labelThermalDerating");
            this.labelThermalDerating.Name = "labelThermalDerating";
            // 
            // labelThermalDeratingUnits
            // 
            resources.ApplyResources(this.labelThermalDeratingUnits, "labelThermalDeratingUnits");
            this.labelThermalDeratingUnits.Name = "labelThermalDeratingUnits";
            // 
            // labelMaxRatedUnits
            // 
            resources.ApplyResources(this.labelMaxRatedUnits, "labelMaxRatedUnits");
            this.labelMaxRatedUnits.Name = "labelMaxRatedUnits";
            // 
            // labelF
            // 
            resources.ApplyResources(this.labelF, "labelF");
            this.labelF.Name = "labelF";
            // 
            // labelC
            // 
            resources.ApplyResources(this.labelC, "labelC");
            this.labelC.Name = "labelC";
            // 
            // textBoxC
            // 
            this.textBoxC.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxC.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.textBoxC, "textBoxC");
            this.textBoxC.Name = "textBoxC";
            this.textBoxC.ReadOnly = true;
            this.textBoxC.TabStop = false;
            // 
            // textBoxF
            // 
            this.textBoxF.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBoxF, "textBoxF");
            this.textBoxF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxF.Name = "textBoxF";
            this.textBoxF.ReadOnly = true;
            this.textBoxF.TabStop = false;
            // 
            // trackBarTemp
            // 
            resources.ApplyResources(this.trackBarTemp, "trackBarTemp");
            this.trackBarTemp.Maximum = 55;
            this.trackBarTemp.Minimum = 40;
            this.trackBarTemp.Name = "trackBarTemp";
            this.toolTip.SetToolTip(this.trackBarTemp, resources.GetString("trackBarTemp.ToolTip"));
            this.trackBarTemp.Value = 40;
            this.trackBarTemp.Scroll += new System.EventHandler(this.trackBarTemp_Scroll);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictureInfo
            // 
            this.pictureInfo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureInfo, "pictureInfo");
            this.pictureInfo.Name = "pictureInfo";
            this.pictureInfo.TabStop = false;
            this.pictureInfo.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            this.pictureInfo.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelOffline);
            this.Controls.Add(this.pictureInfo);
            this.Controls.Add(this.groupBoxDriveInfo);
            this.Controls.Add(this.groupBoxMotorCurrent);
            this.Controls.Add(this.groupBoxDriveTemp);
            this.Controls.Add(this.groupBoxRegenCurrent);
            this.DoubleBuffered = true;
            this.Name = "CurrentLimits";
            this.groupBoxDriveInfo.ResumeLayout(false);
            this.groupBoxDriveInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntendedsupply)).EndInit();
            this.panelOffline.ResumeLayout(false);
            this.panelOffline.PerformLayout();
            this.groupBoxMotorCurrent.ResumeLayout(false);
            this.groupBoxMotorCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMotorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorLimits)).EndInit();
            this.groupBoxRegenCurrent.ResumeLayout(false);
            this.groupBoxRegenCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRegenLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRegenLimit)).EndInit();
            this.groupBoxDriveTemp.ResumeLayout(false);
            this.groupBoxDriveTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMotorCurrent;
        private System.Windows.Forms.GroupBox groupBoxDriveTemp;
        private System.Windows.Forms.GroupBox groupBoxDriveInfo;
        private System.Windows.Forms.GroupBox groupBoxRegenCurrent;
        private System.Windows.Forms.TrackBar trackBarRegenLimit;
        private System.Windows.Forms.TrackBar trackBarMotorLimits;
        private System.Windows.Forms.TextBox textBoxC;
        private System.Windows.Forms.TextBox textBoxF;
        private System.Windows.Forms.TrackBar trackBarTemp;
        private System.Windows.Forms.TextBox textBoxDriveName;
        private System.Windows.Forms.TextBox textBoxDriveModel;
        private System.Windows.Forms.TextBox textBoxMaxRatedCurrent;
        private System.Windows.Forms.TextBox textBoxKw;
        private System.Windows.Forms.Label labelThermalMaxRatedCurrent;
        private System.Windows.Forms.Label labelF;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label labelKw;
        private System.Windows.Forms.Label labelHp;
        private System.Windows.Forms.Label labelIntendedSupplyVoltage;
        private System.Windows.Forms.Label labelMaxDriveRatedCurrent;
        private System.Windows.Forms.Label labelDriveModels;
        private System.Windows.Forms.Label labelRegenCurrentLimit;
        private System.Windows.Forms.Label labelRegenCurrentUnits;
        private System.Windows.Forms.Label labelRegenPeakOutput;
        private System.Windows.Forms.Label labelMotoringCurrentLimit;
        private System.Windows.Forms.Label labelMotoringCurrentLimitUnits;
        private System.Windows.Forms.Label labelPeakOutputCurrent;
        private System.Windows.Forms.Label labelThermalDerating;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBoxSymetricalLimt;
        private System.Windows.Forms.NumericUpDown numericUpDownIntendedsupply;
        private System.Windows.Forms.TextBox textBoxHp;
        private System.Windows.Forms.Label labelMaxCurrentUnits;
        private System.Windows.Forms.Label labelPeakOutputCurrentUnit;
        private System.Windows.Forms.Label labelOutputPeakCurrentUnits;
        private System.Windows.Forms.Label labelThermalDeratingUnits;
        private System.Windows.Forms.Label labelMaxRatedUnits;
        private System.Windows.Forms.Label labelVoltageUnits;
        private System.Windows.Forms.Label labelMotorRatedCurrentUnits;
        private System.Windows.Forms.Label labelMotorRated;
        private System.Windows.Forms.TextBox textBoxMotorRated;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TextBox numericUpDownDerated;
        private System.Windows.Forms.TextBox numericUpDownPeakRegenCurrent;
        private System.Windows.Forms.TextBox numericUpDownPeakMotorCurrent;
        private System.Windows.Forms.TextBox numericUpDownRatedcurrent;
        private System.Windows.Forms.CheckBox checkBoxThermal;
        private System.Windows.Forms.Panel panelOffline;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timerFlash;
        private System.Windows.Forms.Timer timerClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.PictureBox pictureInfo;
        private System.Windows.Forms.NumericUpDown textBoxMotorCurrent;
        private System.Windows.Forms.NumericUpDown textBoxRegenLimit;
    }
}
