using System;
using System.Windows.Forms;
using FenveZa.AlneVia.MentorQuickSetup.Properties;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// Wizard page 2 of the ramps tool: the S ramp (2.06) and its time (2.40), with the times that
    /// the selected acceleration and deceleration rates give up to the maximum reference (1.06).
    /// </summary>
    public partial class SRamps : UserControl
    {
        private double mAccRate;
        private double mDecRate;
        private double mMaxRef;

        /// <summary>
        /// The page needs nothing from its parent: RampsControl reads and writes its values.
        /// </summary>
        public SRamps(RampsControl parent)
        {
            InitializeComponent();
        }

        #region Page values

        public double AccRate
        {
            set { mAccRate = value; }
        }

        public double DecRate
        {
            set { mDecRate = value; }
        }

        public double MaxRef
        {
            set { mMaxRef = value; }
        }

        public double AccRateSelected
        {
            set { labelAccSelectValue.Text = value.ToString(); }
        }

        public double DecRateSelected
        {
            set { labelDecSelectValue.Text = value.ToString(); }
        }

        public bool SrampEnabled
        {
            get { return checkBoxSRamp.Checked; }
            set { checkBoxSRamp.Checked = value; }
        }

        /// <summary>
        /// A value outside the box's range (2.40's) throws ArgumentOutOfRangeException.
        /// </summary>
        public double SRampTime
        {
            get { return (double)numericUpDownSRampTime.Value; }
            set { numericUpDownSRampTime.Value = (decimal)value; }
        }

        #endregion

        /// <summary>
        /// Shows the times from standstill to the maximum reference and back at the rates set, taken
        /// as seconds per 1000 rpm. An S ramp adds its time to each ramp.
        /// </summary>
        public void updateTimes()
        {
            double sramp = SrampEnabled ? SRampTime : 0.0;
            labelAccTimeValue.Text = Seconds(mAccRate * mMaxRef / 1000.0 + sramp);
            labelDecTimeValue.Text = Seconds(mDecRate * mMaxRef / 1000.0 + sramp);
            labelMaxRefValue.Text = mMaxRef.ToString("0.0");
        }

        private static string Seconds(double time)
        {
            return time.ToString("0.00") + " " + Resources.Seconds;
        }

        private void checkBoxSRamp_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownSRampTime.Enabled = checkBoxSRamp.Checked;
            updateTimes();
        }

        private void numericUpDownSRampTime_ValueChanged(object sender, EventArgs e)
        {
            updateTimes();
        }
    }
}
