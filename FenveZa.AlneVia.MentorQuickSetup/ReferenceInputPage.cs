using System;
using System.Windows.Forms;
using AlneViaInterop;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// What the two set-up pages of the References wizard (AnalogueInputSetup and PresetVelocity)
    /// share: the inputs' drive values that ReferenceControl sets and the choices it reads back.
    /// Each page's Designer creates and lays out the controls declared here.
    /// </summary>
    public class ReferenceInputPage : UserControl
    {
        #region Declarations

        protected ReferenceControl m_parent;
        protected int m_refSelect;
        protected int m_ana1Dest;
        protected int m_ana2Dest;
        protected int[] m_digDest = new int[5];
        private double m_jogValue;
        private bool m_bipolar;
        private int m_ana2Type;

        protected ComboBox comboBoxAna1Range;
        protected CheckBox checkBoxAna1Invert;
        protected ComboBox comboBoxAna2Range;
        protected CheckBox checkBoxAna2Invert;
        protected CheckBox checkBoxScaling;
        protected NumericUpDown numericUpDownJog;
        protected CheckBox checkBoxLatched;
        protected CheckBox checkBoxReset;
        protected CheckBox checkBoxJogFwd;
        protected CheckBox checkBoxJogRev;

        #endregion

        #region Drive values

        /// <summary>
        /// Jog reference (1.05), kept within JogInfo's range.
        /// </summary>
        public double JogValue
        {
            get { return (double)numericUpDownJog.Value; }
            set
            {
                m_jogValue = value;
                ShowJog();
            }
        }

        public ParameterInfo JogInfo
        {
            set
            {
                numericUpDownJog.DecimalPlaces = value.DecimalPlaces;
                numericUpDownJog.Minimum = (decimal)value.MinValue;
                numericUpDownJog.Maximum = (decimal)value.MaxValue;
                ShowJog();
            }
        }

        /// <summary>
        /// Bipolar reference (1.10): only then can a 0 to +10 V input be scaled over both directions.
        /// </summary>
        public bool Bipolar
        {
            get { return m_bipolar; }
            set
            {
                m_bipolar = value;
                checkBoxScaling.Enabled = value;
                checkBoxScaling.Checked &= value;
            }
        }

        public bool Ana1Invert
        {
            get { return checkBoxAna1Invert.Checked; }
            set { checkBoxAna1Invert.Checked = value; }
        }

        public bool Ana2Invert
        {
            get { return checkBoxAna2Invert.Checked; }
            set { checkBoxAna2Invert.Checked = value; }
        }

        /// <summary>
        /// Sequencer latching (6.40).
        /// </summary>
        public bool LatchedInp
        {
            get { return checkBoxLatched.Checked; }
            set { checkBoxLatched.Checked = value; }
        }

        /// <summary>
        /// Reference selector (1.14).
        /// </summary>
        public int RefSelect
        {
            set { m_refSelect = value; }
        }

        /// <summary>
        /// Analogue input 1 destination (7.10) times 100: 136 is Pr 1.36.
        /// </summary>
        public int Ana1Dest
        {
            set { m_ana1Dest = value; }
        }

        /// <summary>
        /// Analogue input 2 mode (7.11): 0 to 5 the current ranges, 6 voltage.
        /// </summary>
        public int Ana2Type
        {
            set { m_ana2Type = value; }
        }

        /// <summary>
        /// Analogue input 2 destination (7.14) times 100: 137 is Pr 1.37.
        /// </summary>
        public int Ana2Dest
        {
            set { m_ana2Dest = value; }
        }

        public int Dig2Dest
        {
            set { m_digDest[0] = value; }
        }

        public int Dig3Dest
        {
            set { m_digDest[1] = value; }
        }

        public int Dig4Dest
        {
            set { m_digDest[2] = value; }
        }

        public int Dig5Dest
        {
            set { m_digDest[3] = value; }
        }

        public int Dig6Dest
        {
            set { m_digDest[4] = value; }
        }

        #endregion

        #region Choices

        /// <summary>
        /// Each page says in its own way whether analogue input 1 feeds the reference.
        /// </summary>
        public virtual bool Ana1Used
        {
            get { return false; }
        }

        public virtual bool Ana2Used
        {
            get { return false; }
        }

        public bool Ana1Uni2BiScaling
        {
            get { return checkBoxScaling.Checked; }
        }

        public bool ResetUsed
        {
            get { return checkBoxReset.Checked; }
        }

        public bool JogFwdUsed
        {
            get { return checkBoxJogFwd.Checked; }
        }

        public bool JogRevUsed
        {
            get { return checkBoxJogRev.Checked; }
        }

        /// <summary>
        /// The analogue input 2 mode to write (7.11): the current ranges 0 to 5 in the order of
        /// Analog2SelectedType, and 6 for both voltage ranges.
        /// </summary>
        public int Ana2Mode
        {
            get { return Math.Min(comboBoxAna2Range.SelectedIndex, 6); }
        }

        public Analog1SelectedType Ana1SelectedType
        {
            get
            {
                if (!Ana1Used)
                {
                    return Analog1SelectedType.NotUsed;
                }
                return comboBoxAna1Range.SelectedIndex == 1 ? Analog1SelectedType.MinusTenToPlusTenVolts : Analog1SelectedType.ZeroToPlusTenVolts;
            }
        }

        /// <summary>
        /// The range list follows Analog2SelectedType from its first member after NotUsed.
        /// </summary>
        public Analog2SelectedType Ana2SelectedType
        {
            get { return Ana2Used ? (Analog2SelectedType)(comboBoxAna2Range.SelectedIndex + 1) : Analog2SelectedType.NotUsed; }
        }

        #endregion

        /// <summary>
        /// Shows the ranges of the drive's values: input 1 bipolar with 1.10, input 2 in its current
        /// range of 7.11, else in the voltage range of 1.10.
        /// </summary>
        protected void ShowRanges()
        {
            comboBoxAna1Range.SelectedIndex = m_bipolar ? 1 : 0;
            comboBoxAna2Range.SelectedIndex = (m_ana2Type >= 0 && m_ana2Type < 6) ? m_ana2Type : (m_bipolar ? 7 : 6);
        }

        private void ShowJog()
        {
            numericUpDownJog.Value = Math.Max(numericUpDownJog.Minimum, Math.Min(numericUpDownJog.Maximum, (decimal)m_jogValue));
        }
    }
}
