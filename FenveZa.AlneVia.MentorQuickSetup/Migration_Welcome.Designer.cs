namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class Migration_Welcome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Migration_Welcome));
            this.groupBoxStart = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grp_comms = new System.Windows.Forms.GroupBox();
            this.buttonRead = new System.Windows.Forms.Button();
            this.CB_CommPort = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_BaudRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericSerialAddress = new System.Windows.Forms.NumericUpDown();
            this.progressBarReadFromDrive = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_SourceSelect = new System.Windows.Forms.ComboBox();
            this.txt_FileLocation = new System.Windows.Forms.TextBox();
            this.OFD_Browse = new System.Windows.Forms.OpenFileDialog();
            this.panelOffline = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureInfo = new System.Windows.Forms.PictureBox();
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBoxStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grp_comms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSerialAddress)).BeginInit();
            this.panelOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxStart
            // 
            this.groupBoxStart.Controls.Add(this.pictureBox4);
            this.groupBoxStart.Controls.Add(this.pictureBox3);
            this.groupBoxStart.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.groupBoxStart, "groupBoxStart");
            this.groupBoxStart.Name = "groupBoxStart";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Arrow;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.driveMP128;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.briefcase_32;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // grp_comms
            // 
            this.grp_comms.Controls.Add(this.buttonRead);
            this.grp_comms.Controls.Add(this.CB_CommPort);
            this.grp_comms.Controls.Add(this.label5);
            this.grp_comms.Controls.Add(this.CB_BaudRate);
            this.grp_comms.Controls.Add(this.label4);
            this.grp_comms.Controls.Add(this.label3);
            this.grp_comms.Controls.Add(this.numericSerialAddress);
            resources.ApplyResources(this.grp_comms, "grp_comms");
            this.grp_comms.Name = "grp_comms";
            this.grp_comms.TabStop = false;
            // 
            // buttonRead
            // 
            resources.ApplyResources(this.buttonRead, "buttonRead");
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // CB_CommPort
            // 
            this.CB_CommPort.FormattingEnabled = true;
            this.CB_CommPort.Items.AddRange(new object[] {
            resources.GetString("CB_CommPort.Items"),
            resources.GetString("CB_CommPort.Items1"),
            resources.GetString("CB_CommPort.Items2"),
            resources.GetString("CB_CommPort.Items3")});
            resources.ApplyResources(this.CB_CommPort, "CB_CommPort");
            this.CB_CommPort.Name = "CB_CommPort";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // CB_BaudRate
            // 
            this.CB_BaudRate.FormattingEnabled = true;
            this.CB_BaudRate.Items.AddRange(new object[] {
            resources.GetString("CB_BaudRate.Items"),
            resources.GetString("CB_BaudRate.Items1")});
            resources.ApplyResources(this.CB_BaudRate, "CB_BaudRate");
            this.CB_BaudRate.Name = "CB_BaudRate";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericSerialAddress
            // 
            resources.ApplyResources(this.numericSerialAddress, "numericSerialAddress");
            this.numericSerialAddress.Name = "numericSerialAddress";
            this.numericSerialAddress.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            // 
            // progressBarReadFromDrive
            // 
            resources.ApplyResources(this.progressBarReadFromDrive, "progressBarReadFromDrive");
            this.progressBarReadFromDrive.Maximum = 500;
            this.progressBarReadFromDrive.Name = "progressBarReadFromDrive";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cb_SourceSelect
            // 
            this.cb_SourceSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_SourceSelect, "cb_SourceSelect");
            this.cb_SourceSelect.FormattingEnabled = true;
            this.cb_SourceSelect.Items.AddRange(new object[] {
            resources.GetString("cb_SourceSelect.Items"),
            resources.GetString("cb_SourceSelect.Items1"),
            resources.GetString("cb_SourceSelect.Items2"),
            resources.GetString("cb_SourceSelect.Items3")});
            this.cb_SourceSelect.Name = "cb_SourceSelect";
            this.cb_SourceSelect.SelectedIndexChanged += new System.EventHandler(this.cb_SourceSelect_SelectedIndexChanged);
            // 
            // txt_FileLocation
            // 
            this.txt_FileLocation.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.txt_FileLocation, "txt_FileLocation");
            this.txt_FileLocation.Name = "txt_FileLocation";
            this.txt_FileLocation.ReadOnly = true;
            // 
            // OFD_Browse
            // 
            resources.ApplyResources(this.OFD_Browse, "OFD_Browse");
            // 
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelOffline.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.info_bg_sml;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOffline.Controls.Add(this.label11);
            this.panelOffline.Controls.Add(this.label10);
            this.panelOffline.Controls.Add(this.pictureBox2);
            this.panelOffline.Controls.Add(this.label6);
            this.panelOffline.Controls.Add(this.label1);
            this.panelOffline.Controls.Add(this.label7);
            this.panelOffline.Controls.Add(this.label8);
            this.panelOffline.Controls.Add(this.label9);
            this.panelOffline.Name = "panelOffline";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Warning;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.pictureBox5);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Warning48;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // Migration_Welcome
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelOffline);
            this.Controls.Add(this.pictureInfo);
            this.Controls.Add(this.groupBoxStart);
            this.Controls.Add(this.grp_comms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBarReadFromDrive);
            this.Controls.Add(this.txt_FileLocation);
            this.Controls.Add(this.cb_SourceSelect);
            this.Controls.Add(this.panel1);
            this.Name = "Migration_Welcome";
            this.groupBoxStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grp_comms.ResumeLayout(false);
            this.grp_comms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSerialAddress)).EndInit();
            this.panelOffline.ResumeLayout(false);
            this.panelOffline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BelsaRixLibrary.BelsaRixControl belsaRix;
        private System.Windows.Forms.ProgressBar progressBarReadFromDrive;
        private System.Windows.Forms.GroupBox grp_comms;
        private System.Windows.Forms.ComboBox CB_CommPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CB_BaudRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericSerialAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_SourceSelect;
        private System.Windows.Forms.TextBox txt_FileLocation;
        private System.Windows.Forms.OpenFileDialog OFD_Browse;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel groupBoxStart;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Panel panelOffline;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureInfo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer timerFlash;
        private System.Windows.Forms.Timer timerClose;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox5;
    }
}
