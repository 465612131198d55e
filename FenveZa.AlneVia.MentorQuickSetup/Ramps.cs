/*
 * Presents a wizard page for editing eight numbered ramps and a jog ramp, each drawn as a Graph on
 * its own tab, with acceleration and deceleration read and written through properties that forward
 * to those graphs. The owner must call PopulateGraphs before using those properties. One pair of
 * radio buttons enables or bypasses ramps, which greys out the settings and calls the parent's
 * NextEnabled. A second pair chooses time mode, held as a rate of 0, or a rate value. A flashing
 * info icon rolls a help panel out on mouse enter, rolls it back up after a timer delay, and then
 * restarts the flashing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// Keeps one Graph per tab page. The public properties pass values straight through to those
    /// graphs and to the selection controls, so the control holds no separate copy of any value.
    /// </summary>
    public class Ramps : UserControl
    {
        /// <summary>
        /// Owner of this page. RampEnableChange calls its NextEnabled with true when ramps are
        /// enabled and with false when they are bypassed.
        /// </summary>
        private RampsControl m_parent;
        /// <summary>
        /// These stay null until PopulateGraphs runs. Every ramp property dereferences one of them,
        /// so reading or writing R1Acc through JogDec any earlier throws NullReferenceException.
        /// </summary>
        private Graph mGraR1;
        private Graph mGraR2;
        private Graph mGraR3;
        private Graph mGraR4;
        private Graph mGraR5;
        private Graph mGraR6;
        private Graph mGraR7;
        private Graph mGraR8;
        private Graph mGraJog;

        private int flashCount = 0; //Count how many times the flash has flashed

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxRamps;
        private System.Windows.Forms.TabControl tab_Ramps;
        private System.Windows.Forms.TabPage tabPageR1;
        private System.Windows.Forms.TabPage tabPageR2;
        private System.Windows.Forms.TabPage tabPageR3;
        private System.Windows.Forms.TabPage tabPageR4;
        private System.Windows.Forms.TabPage tabPageR5;
        private System.Windows.Forms.TabPage tabPageR6;
        private System.Windows.Forms.TabPage tabPageR7;
        private System.Windows.Forms.TabPage tabPageR8;
        private System.Windows.Forms.TabPage tabPageJog;
        private System.Windows.Forms.ComboBox comboBoxAccSelect;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.GroupBox groupBoxRampsEnable;
        private System.Windows.Forms.RadioButton RB_rampsbypass;
        private System.Windows.Forms.RadioButton RB_rampsenabled;
        private System.Windows.Forms.Label labelDec;
        private System.Windows.Forms.Label labelAcc;
        private System.Windows.Forms.ComboBox comboBoxDecSelect;
        private System.Windows.Forms.NumericUpDown numericUpDownAccRate;
        private System.Windows.Forms.RadioButton rb_acc;
        private System.Windows.Forms.RadioButton rb_time;
        private System.Windows.Forms.GroupBox groupBoxRampRate;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox pictureInfo;
        private System.Windows.Forms.Panel panelOffline;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Toggles the info icon. Only timerClose_Tick enables it; mouse enter disables it, and so
        /// does its own tick on the seventh show.
        /// </summary>
        private System.Windows.Forms.Timer timerFlash;
        /// <summary>
        /// Fires 1200 ms after the mouse leaves the info icon, which delays the roll-up.
        /// Re-entering the icon cancels it first.
        /// </summary>
        private System.Windows.Forms.Timer timerClose;

        /// <summary>
        /// The graphs are not created here. PopulateGraphs must run before any ramp property is
        /// used.
        /// </summary>
        public Ramps(RampsControl parent)
        {
            m_parent = parent;
            InitializeComponent();
        }

        public double R1Acc
        {
            get { return mGraR1.Acc; }
            set { mGraR1.Acc = value; }
        }

        public double R1Dec
        {
            get { return mGraR1.Dec; }
            set { mGraR1.Dec = value; }
        }

        public double R2Acc
        {
            get { return mGraR2.Acc; }
            set { mGraR2.Acc = value; }
        }

        public double R2Dec
        {
            get { return mGraR2.Dec; }
            set { mGraR2.Dec = value; }
        }

        public double R3Acc
        {
            get { return mGraR3.Acc; }
            set { mGraR3.Acc = value; }
        }

        public double R3Dec
        {
            get { return mGraR3.Dec; }
            set { mGraR3.Dec = value; }
        }

        public double R4Acc
        {
            get { return mGraR4.Acc; }
            set { mGraR4.Acc = value; }
        }

        public double R4Dec
        {
            get { return mGraR4.Dec; }
            set { mGraR4.Dec = value; }
        }

        public double R5Acc
        {
            get { return mGraR5.Acc; }
            set { mGraR5.Acc = value; }
        }

        public double R5Dec
        {
            get { return mGraR5.Dec; }
            set { mGraR5.Dec = value; }
        }

        public double R6Acc
        {
            get { return mGraR6.Acc; }
            set { mGraR6.Acc = value; }
        }

        public double R6Dec
        {
            get { return mGraR6.Dec; }
            set { mGraR6.Dec = value; }
        }

        public double R7Acc
        {
            get { return mGraR7.Acc; }
            set { mGraR7.Acc = value; }
        }

        public double R7Dec
        {
            get { return mGraR7.Dec; }
            set { mGraR7.Dec = value; }
        }

        public double R8Acc
        {
            get { return mGraR8.Acc; }
            set { mGraR8.Acc = value; }
        }

        public double R8Dec
        {
            get { return mGraR8.Dec; }
            set { mGraR8.Dec = value; }
        }

        public double JogAcc
        {
            get { return mGraJog.Acc; }
            set { mGraJog.Acc = value; }
        }

        public double JogDec
        {
            get { return mGraJog.Dec; }
            set { mGraJog.Dec = value; }
        }

        /// <summary>
        /// Index into the ten-item list built in InitializeComponent: a BitSelect entry, eight
        /// resource entries, then Jog. A value of -1 means nothing is selected. The setter
        /// truncates, so 2.9 selects index 2, and an index below -1 or above 9 makes the ComboBox
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public double AccSelect
        {
            get { return comboBoxAccSelect.SelectedIndex; }
            set { comboBoxAccSelect.SelectedIndex = (int)value; }
        }

        /// <summary>
        /// Follows the same scheme as AccSelect, applied to the deceleration list.
        /// </summary>
        public double DecSelect
        {
            get { return comboBoxDecSelect.SelectedIndex; }
            set { comboBoxDecSelect.SelectedIndex = (int)value; }
        }

        /// <summary>
        /// Both buttons are set explicitly because checking a radio button unchecks its siblings,
        /// but unchecking one checks nothing. Passing false therefore still selects bypass. Each
        /// change raises RampEnableChange.
        /// </summary>
        public bool RampsEnabled
        {
            get { return RB_rampsenabled.Checked; }
            set 
            { 
                RB_rampsenabled.Checked = value;
                RB_rampsbypass.Checked = !value;
            }
        }

        /// <summary>
        /// A rate of 0 encodes time mode. For example, Rate = 0 disables the box and checks
        /// rb_time, while Rate = 50 enables it and checks rb_acc. A value outside the box's Minimum
        /// to Maximum range (Maximum is 10000) makes NumericUpDown throw
        /// ArgumentOutOfRangeException. Changing Value also raises num_rate_ValueChanged, which
        /// applies the same rule.
        /// </summary>
        public decimal Rate
        {
            get { return numericUpDownAccRate.Value; }
            set
            {
                if (value == 0)
                {
                    numericUpDownAccRate.Enabled = false;
                    numericUpDownAccRate.Value = value;
                    rb_time.Checked = true;
                }
                else
                {
                    numericUpDownAccRate.Enabled = true;
                    numericUpDownAccRate.Value = value;
                    rb_acc.Checked = true;
                }
            }
        }

        /// <summary>
        /// Populates the graphs with the Acc and Dec times
        /// </summary>
        public void PopulateGraphs()
        {
            //Graph1
            mGraR1 = new Graph();
            // Each graph becomes a child of its tab page and is stored in the matching field that
            // the ramp properties read and write.
            tabPageR1.Controls.Add(mGraR1);
            mGraR1.Acc = R1Acc;
            mGraR1.Dec = R1Dec;

            //Graph2
            mGraR2 = new Graph();
            tabPageR2.Controls.Add(mGraR2);
            mGraR2.Acc = R2Acc;
            mGraR2.Dec = R2Dec;

            //Graph3
            mGraR3 = new Graph();
            tabPageR3.Controls.Add(mGraR3);
            mGraR3.Acc = R3Acc;
            mGraR3.Dec = R3Dec;

            //Graph4
            mGraR4 = new Graph();
            tabPageR4.Controls.Add(mGraR4);
            mGraR4.Acc = R4Acc;
            mGraR4.Dec = R4Dec;

            //Graph5
            mGraR5 = new Graph();
            tabPageR5.Controls.Add(mGraR5);
            mGraR5.Acc = R5Acc;
            mGraR5.Dec = R5Dec;

            //Graph6
            mGraR6 = new Graph();
            tabPageR6.Controls.Add(mGraR6);
            mGraR6.Acc = R6Acc;
            mGraR6.Dec = R6Dec;

            //Graph7
            mGraR7 = new Graph();
            tabPageR7.Controls.Add(mGraR7);
            mGraR7.Acc = R7Acc;
            mGraR7.Dec = R7Dec;

            //Graph8
            mGraR8 = new Graph();
            tabPageR8.Controls.Add(mGraR8);
            mGraR8.Acc = R8Acc;
            mGraR8.Dec = R8Dec;

            //GraphJog
            mGraJog = new Graph();
            tabPageJog.Controls.Add(mGraJog);
            mGraJog.Acc = JogAcc;
            mGraJog.Dec = JogDec;
        }

        /// <summary>
        /// When bypass ramps is pressed then next is set to appropriately and the graphs are greyed out
        /// </summary>
        private void RampEnableChange(object sender, EventArgs e)
        {
            // Both the enable and bypass buttons raise this handler on CheckedChanged, so one
            // switch calls it twice: once for the button turning off and once for the one turning
            // on. Both calls read RB_rampsenabled, so they apply the same state. Disabling
            // tab_Ramps greys out every graph page.
            if (RB_rampsenabled.Checked)
            {
                m_parent.NextEnabled(true);
                groupBoxMode.Enabled = true;
                groupBoxRampRate.Enabled = true;
                tab_Ramps.Enabled = true;
            }
            else
            {
                m_parent.NextEnabled(false);
                groupBoxMode.Enabled = false;
                groupBoxRampRate.Enabled = false;
                tab_Ramps.Enabled = false;
            }
        }

        /// <summary>
        /// When num ramp rate box is changed so is the radio box as appopriate
        /// </summary>
        private void num_rate_ValueChanged(object sender, EventArgs e)
        {
            // A value of 0, whether typed or set in code, means time mode, so the handler switches
            // to rb_time and locks the box. The box is unlocked through rb_acc, whose handler
            // re-enables it.
            if (numericUpDownAccRate.Value == 0)
            {
                numericUpDownAccRate.Enabled = false;
                rb_time.Checked = true;
            }
            else
            {
                rb_acc.Checked = true;
                numericUpDownAccRate.Enabled = true;
            }
        }

        /// <summary>
        /// When time is chosen the op1 is set to 0
        /// </summary>
        private void rb_time_CheckedChanged(object sender, EventArgs e)
        {
            // Time mode is held in the rate box as 0. Setting it raises num_rate_ValueChanged.
            // Leaving time mode keeps the rate.
            if (rb_time.Checked)
            {
                numericUpDownAccRate.Value = 0;
                numericUpDownAccRate.Enabled = false;
            }
        }

        private void rb_acc_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when rb_acc is checked and when it is unchecked. It only ever enables the
            // box and leaves the value unchanged.
            numericUpDownAccRate.Enabled = true;
        }

        /// <summary>
        /// Handler for the help timer event
        /// </summary>
        private void timerFlash_Tick(object sender, EventArgs e)
        {
            // Only the ticks that show the icon are counted. With flashCount starting at 0, the
            // timer stops on the seventh show, which leaves the icon visible and resets the count
            // to 0 for the next round.
            if (pictureInfo.Visible)
            {
                pictureInfo.Visible = false;
            }
            else
            {
                pictureInfo.Visible = true;
                // Switch off the flash notification if no activity has occurred in the
                // last X flashes
                if (flashCount >= 6)
                {
                    this.timerFlash.Enabled = false;
                    flashCount = 0;
                }
                else
                {
                    flashCount += 1;
                }
            }
        }

        /// <summary>
        /// Mouse entering the help picture box - performs functionality comparable to a tool tip
        /// </summary>
        private void pictureInfo_MouseEnter(object sender, EventArgs e)
        {
            // The full size is captured before shrinking. The panel is then set to zero size at
            // its right edge and grown by one sixth per step, with Location moving left so the
            // right edge stays at pStart.X + width. For example, a 300 by 120 panel grows by 50
            // and 20 per step and reaches full size in six steps. A 320-wide panel grows 53 at a
            // time to 318, then snaps to 320 at pStart.
            int width = this.panelOffline.Width;
            int height = this.panelOffline.Height;

            if (!this.panelOffline.Visible)
            {
                // Rollout
                Point p = this.panelOffline.Location;
                Point pStart = new Point(p.X, this.panelOffline.Location.Y);
                this.panelOffline.Width = 0;
                this.panelOffline.Height = 0;
                this.panelOffline.Location = new Point(pStart.X + width, pStart.Y);
                this.panelOffline.Visible = true;
                int count = 0;
                // The loop runs on the UI thread and repaints each step synchronously through
                // Refresh. The page does not respond to input until the roll-out finishes.
                while (this.panelOffline.Width < width)
                {
                    if ((this.panelOffline.Width + width / 6) > width)
                    {
                        this.panelOffline.Location = pStart;
                        this.panelOffline.Width = width;
                        this.panelOffline.Height = height;
                    }
                    else
                    {
                        this.panelOffline.Width += width / 6;
                        this.panelOffline.Height += height / 6;
                        this.panelOffline.Location = new Point(pStart.X + width - this.panelOffline.Width, pStart.Y);
                    }
                    this.Refresh();
                    count++;
                }
            }
            // Cancels any roll-up still pending from an earlier MouseLeave and stops the icon
            // flashing while the help is open. This runs even when the panel is already showing.
            this.timerClose.Enabled = false;
            this.timerFlash.Enabled = false;
        }

        /// <summary>
        /// Mouse leaving the help picture box - performs functionality comparable to a tool tip
        /// </summary>
        private void pictureInfo_MouseLeave(object sender, EventArgs e)
        {
            // Starts the 1200 ms delay. timerClose_Tick performs the roll-up only if the mouse has
            // not re-entered, because MouseEnter disables this timer.
            this.timerClose.Enabled = true;
        }

        /// <summary>
        /// Rollup animation for the help box allowing for a slight delay after the mouse has moves away from the picture box
        /// </summary>
        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The panel's size is read here. Roll-out finishes before MouseEnter returns, so this
            // is its full size. The timer disables itself first so the roll-up runs once for each
            // leave.
            int width = this.panelOffline.Width;
            int height = this.panelOffline.Height;

            this.timerClose.Enabled = false;
            Point p = this.panelOffline.Location;
            Point pStart = new Point(p.X, this.panelOffline.Location.Y);

            this.panelOffline.BorderStyle = BorderStyle.None;
            int count = 0;
            // Shrinks by one sixth per step, moving the left edge right so the right edge stays
            // fixed. A width of 300 goes 250, 200 and on down to 0 in six steps. The border is
            // hidden during the animation.
            while (this.panelOffline.Width > 0)
            {
                this.panelOffline.Width -= width / 6;
                this.panelOffline.Height -= height / 6;
                this.panelOffline.Location = new Point(pStart.X + width - this.panelOffline.Width, pStart.Y);
                this.Refresh();
                count++;
            }
            // Restores the saved size, location and border while the panel is hidden, so the next
            // roll-out starts from full dimensions. It then restarts the icon flashing.
            this.panelOffline.Visible = false;
            this.panelOffline.Width = width;
            this.panelOffline.Height = height;
            this.panelOffline.Location = pStart;
            this.panelOffline.BorderStyle = BorderStyle.FixedSingle;
            this.panelOffline.Visible = false;
            this.timerFlash.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the tooltip and both timers, so disposing it releases
            // them along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the resource file and wires the event handlers. rb_acc is checked
        /// before its handler is attached, so construction does not run rb_acc_CheckedChanged. The
        /// acceleration and deceleration lists each hold ten entries. The rate box gets a Maximum
        /// of 10000, timerClose gets a 1200 ms interval, and timerFlash is left disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ramps));
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.numericUpDownAccRate = new System.Windows.Forms.NumericUpDown();
            this.rb_acc = new System.Windows.Forms.RadioButton();
            this.rb_time = new System.Windows.Forms.RadioButton();
            this.groupBoxRampsEnable = new System.Windows.Forms.GroupBox();
            this.RB_rampsbypass = new System.Windows.Forms.RadioButton();
            this.RB_rampsenabled = new System.Windows.Forms.RadioButton();
            this.groupBoxRamps = new System.Windows.Forms.GroupBox();
            this.groupBoxRampRate = new System.Windows.Forms.GroupBox();
            this.comboBoxAccSelect = new System.Windows.Forms.ComboBox();
            this.labelAcc = new System.Windows.Forms.Label();
            this.labelDec = new System.Windows.Forms.Label();
            this.comboBoxDecSelect = new System.Windows.Forms.ComboBox();
            this.tab_Ramps = new System.Windows.Forms.TabControl();
            this.tabPageR1 = new System.Windows.Forms.TabPage();
            this.tabPageR2 = new System.Windows.Forms.TabPage();
            this.tabPageR3 = new System.Windows.Forms.TabPage();
            this.tabPageR4 = new System.Windows.Forms.TabPage();
            this.tabPageR5 = new System.Windows.Forms.TabPage();
            this.tabPageR6 = new System.Windows.Forms.TabPage();
            this.tabPageR7 = new System.Windows.Forms.TabPage();
            this.tabPageR8 = new System.Windows.Forms.TabPage();
            this.tabPageJog = new System.Windows.Forms.TabPage();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureInfo = new System.Windows.Forms.PictureBox();
            this.panelOffline = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccRate)).BeginInit();
            this.groupBoxRampsEnable.SuspendLayout();
            this.groupBoxRamps.SuspendLayout();
            this.groupBoxRampRate.SuspendLayout();
            this.tab_Ramps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).BeginInit();
            this.panelOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.numericUpDownAccRate);
            this.groupBoxMode.Controls.Add(this.rb_acc);
            this.groupBoxMode.Controls.Add(this.rb_time);
            resources.ApplyResources(this.groupBoxMode, "groupBoxMode");
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.TabStop = false;
            // 
            // numericUpDownAccRate
            // 
            resources.ApplyResources(this.numericUpDownAccRate, "numericUpDownAccRate");
            this.numericUpDownAccRate.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownAccRate.Name = "numericUpDownAccRate";
            this.numericUpDownAccRate.ValueChanged += new System.EventHandler(this.num_rate_ValueChanged);
            // 
            // rb_acc
            // 
            resources.ApplyResources(this.rb_acc, "rb_acc");
            this.rb_acc.Checked = true;
            this.rb_acc.Name = "rb_acc";
            this.rb_acc.TabStop = true;
            this.toolTip.SetToolTip(this.rb_acc, resources.GetString("rb_acc.ToolTip"));
            this.rb_acc.UseVisualStyleBackColor = true;
            this.rb_acc.CheckedChanged += new System.EventHandler(this.rb_acc_CheckedChanged);
            // 
            // rb_time
            // 
            resources.ApplyResources(this.rb_time, "rb_time");
            this.rb_time.Name = "rb_time";
            this.toolTip.SetToolTip(this.rb_time, resources.GetString("rb_time.ToolTip"));
            this.rb_time.UseVisualStyleBackColor = true;
            this.rb_time.CheckedChanged += new System.EventHandler(this.rb_time_CheckedChanged);
            // 
            // groupBoxRampsEnable
            // 
            this.groupBoxRampsEnable.Controls.Add(this.RB_rampsbypass);
            this.groupBoxRampsEnable.Controls.Add(this.RB_rampsenabled);
            resources.ApplyResources(this.groupBoxRampsEnable, "groupBoxRampsEnable");
            this.groupBoxRampsEnable.Name = "groupBoxRampsEnable";
            this.groupBoxRampsEnable.TabStop = false;
            // 
            // RB_rampsbypass
            // 
            resources.ApplyResources(this.RB_rampsbypass, "RB_rampsbypass");
            this.RB_rampsbypass.Name = "RB_rampsbypass";
            this.RB_rampsbypass.TabStop = true;
            this.RB_rampsbypass.Text = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.BypassRamps;
            this.toolTip.SetToolTip(this.RB_rampsbypass, resources.GetString("RB_rampsbypass.ToolTip"));
            this.RB_rampsbypass.UseVisualStyleBackColor = true;
            this.RB_rampsbypass.CheckedChanged += new System.EventHandler(this.RampEnableChange);
            // 
            // RB_rampsenabled
            // 
            resources.ApplyResources(this.RB_rampsenabled, "RB_rampsenabled");
            this.RB_rampsenabled.Name = "RB_rampsenabled";
            this.RB_rampsenabled.TabStop = true;
            this.RB_rampsenabled.Text = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.RampsEnable;
            this.toolTip.SetToolTip(this.RB_rampsenabled, resources.GetString("RB_rampsenabled.ToolTip"));
            this.RB_rampsenabled.UseVisualStyleBackColor = true;
            this.RB_rampsenabled.CheckedChanged += new System.EventHandler(this.RampEnableChange);
            // 
            // groupBoxRamps
            // 
            this.groupBoxRamps.Controls.Add(this.groupBoxRampRate);
            this.groupBoxRamps.Controls.Add(this.groupBoxMode);
            this.groupBoxRamps.Controls.Add(this.groupBoxRampsEnable);
            this.groupBoxRamps.Controls.Add(this.tab_Ramps);
            resources.ApplyResources(this.groupBoxRamps, "groupBoxRamps");
            this.groupBoxRamps.Name = "groupBoxRamps";
            this.groupBoxRamps.TabStop = false;
            // 
            // groupBoxRampRate
            // 
            this.groupBoxRampRate.Controls.Add(this.comboBoxAccSelect);
            this.groupBoxRampRate.Controls.Add(this.labelAcc);
            this.groupBoxRampRate.Controls.Add(this.labelDec);
            this.groupBoxRampRate.Controls.Add(this.comboBoxDecSelect);
            resources.ApplyResources(this.groupBoxRampRate, "groupBoxRampRate");
            this.groupBoxRampRate.Name = "groupBoxRampRate";
            this.groupBoxRampRate.TabStop = false;
            // 
            // comboBoxAccSelect
            // 
            this.comboBoxAccSelect.FormattingEnabled = true;
            this.comboBoxAccSelect.Items.AddRange(new object[] {
                global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.BitSelect,
                resources.GetString("comboBoxAccSelect.Items"),
                resources.GetString("comboBoxAccSelect.Items1"),
                resources.GetString("comboBoxAccSelect.Items2"),
                resources.GetString("comboBoxAccSelect.Items3"),
                resources.GetString("comboBoxAccSelect.Items4"),
                resources.GetString("comboBoxAccSelect.Items5"),
                resources.GetString("comboBoxAccSelect.Items6"),
                resources.GetString("comboBoxAccSelect.Items7"),
                global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Jog});
            resources.ApplyResources(this.comboBoxAccSelect, "comboBoxAccSelect");
            this.comboBoxAccSelect.Name = "comboBoxAccSelect";
            // 
            // labelAcc
            // 
            resources.ApplyResources(this.labelAcc, "labelAcc");
            this.labelAcc.Name = "labelAcc";
            // 
            // labelDec
            // 
            resources.ApplyResources(this.labelDec, "labelDec");
            this.labelDec.Name = "labelDec";
            // 
            // comboBoxDecSelect
            // 
            this.comboBoxDecSelect.FormattingEnabled = true;
            this.comboBoxDecSelect.Items.AddRange(new object[] {
                global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.BitSelect,
                resources.GetString("comboBoxDecSelect.Items"),
                resources.GetString("comboBoxDecSelect.Items1"),
                resources.GetString("comboBoxDecSelect.Items2"),
                resources.GetString("comboBoxDecSelect.Items3"),
                resources.GetString("comboBoxDecSelect.Items4"),
                resources.GetString("comboBoxDecSelect.Items5"),
                resources.GetString("comboBoxDecSelect.Items6"),
                resources.GetString("comboBoxDecSelect.Items7"),
                global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Jog});
            resources.ApplyResources(this.comboBoxDecSelect, "comboBoxDecSelect");
            this.comboBoxDecSelect.Name = "comboBoxDecSelect";
            // 
            // tab_Ramps
            // 
            this.tab_Ramps.Controls.Add(this.tabPageR1);
            this.tab_Ramps.Controls.Add(this.tabPageR2);
            this.tab_Ramps.Controls.Add(this.tabPageR3);
            this.tab_Ramps.Controls.Add(this.tabPageR4);
            this.tab_Ramps.Controls.Add(this.tabPageR5);
            this.tab_Ramps.Controls.Add(this.tabPageR6);
            this.tab_Ramps.Controls.Add(this.tabPageR7);
            this.tab_Ramps.Controls.Add(this.tabPageR8);
            this.tab_Ramps.Controls.Add(this.tabPageJog);
            resources.ApplyResources(this.tab_Ramps, "tab_Ramps");
            this.tab_Ramps.Name = "tab_Ramps";
            this.tab_Ramps.SelectedIndex = 0;
            // 
            // tabPageR1
            // 
            resources.ApplyResources(this.tabPageR1, "tabPageR1");
            this.tabPageR1.Name = "tabPageR1";
            this.tabPageR1.UseVisualStyleBackColor = true;
            // 
            // tabPageR2
            // 
            resources.ApplyResources(this.tabPageR2, "tabPageR2");
            this.tabPageR2.Name = "tabPageR2";
            this.tabPageR2.UseVisualStyleBackColor = true;
            // 
            // tabPageR3
            // 
            resources.ApplyResources(this.tabPageR3, "tabPageR3");
            this.tabPageR3.Name = "tabPageR3";
            this.tabPageR3.UseVisualStyleBackColor = true;
            // 
            // tabPageR4
            // 
            resources.ApplyResources(this.tabPageR4, "tabPageR4");
            this.tabPageR4.Name = "tabPageR4";
            this.tabPageR4.UseVisualStyleBackColor = true;
            // 
            // tabPageR5
            // 
            resources.ApplyResources(this.tabPageR5, "tabPageR5");
            this.tabPageR5.Name = "tabPageR5";
            this.tabPageR5.UseVisualStyleBackColor = true;
            // 
            // tabPageR6
            // 
            resources.ApplyResources(this.tabPageR6, "tabPageR6");
            this.tabPageR6.Name = "tabPageR6";
            this.tabPageR6.UseVisualStyleBackColor = true;
            // 
            // tabPageR7
            // 
            resources.ApplyResources(this.tabPageR7, "tabPageR7");
            this.tabPageR7.Name = "tabPageR7";
            this.tabPageR7.UseVisualStyleBackColor = true;
            // 
            // tabPageR8
            // 
            resources.ApplyResources(this.tabPageR8, "tabPageR8");
            this.tabPageR8.Name = "tabPageR8";
            this.tabPageR8.UseVisualStyleBackColor = true;
            // 
            // tabPageJog
            // 
            resources.ApplyResources(this.tabPageJog, "tabPageJog");
            this.tabPageJog.Name = "tabPageJog";
            this.tabPageJog.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            resources.ApplyResources(this.toolTip, "toolTip");
            // 
            // pictureInfo
            // 
            resources.ApplyResources(this.pictureInfo, "pictureInfo");
            this.pictureInfo.Name = "pictureInfo";
            this.pictureInfo.TabStop = false;
            this.pictureInfo.MouseLeave += new System.EventHandler(this.pictureInfo_MouseLeave);
            this.pictureInfo.MouseEnter += new System.EventHandler(this.pictureInfo_MouseEnter);
            // 
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelOffline.BackgroundImage = global::FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.info_bg_sml;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOffline.Controls.Add(this.label4);
            this.panelOffline.Controls.Add(this.label2);
            this.panelOffline.Controls.Add(this.label1);
            this.panelOffline.Controls.Add(this.label7);
            this.panelOffline.Controls.Add(this.label3);
            this.panelOffline.Name = "panelOffline";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // timerFlash
            // 
            this.timerFlash.Tick += new System.EventHandler(this.timerFlash_Tick);
            // 
            // timerClose
            // 
            this.timerClose.Interval = 1200;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // Ramps
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOffline);
            this.Controls.Add(this.pictureInfo);
            this.Controls.Add(this.groupBoxRamps);
            this.Name = "Ramps";
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccRate)).EndInit();
            this.groupBoxRampsEnable.ResumeLayout(false);
            this.groupBoxRampsEnable.PerformLayout();
            this.groupBoxRamps.ResumeLayout(false);
            this.groupBoxRampRate.ResumeLayout(false);
            this.groupBoxRampRate.PerformLayout();
            this.tab_Ramps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureInfo)).EndInit();
            this.panelOffline.ResumeLayout(false);
            this.panelOffline.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
