using System;
using System.Windows.Forms;
using AlneViaInterop;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// References wizard, analogue flow page 2: the analogue inputs that feed the speed reference,
    /// their ranges, the jog reference and the functions of the digital inputs.
    /// </summary>
    public partial class AnalogueInputSetup : UserControl
    {
        #region Declarations

        /// <summary>
        /// Destinations of terminals 25 to 29 (8.22 to 8.26) that the tool writes for its default
        /// functions, in the drive's menu.param notation times 100.
        /// </summary>
        private static readonly int[] DefaultDigDest = { 1033, 630, 632, 141, 631 };

        private ReferenceControl m_parent;
        private double m_jogValue;
        private bool m_bipolar;
        private int m_refSelect;
        private int m_ana1Dest;
        private int m_ana2Type;
        private int m_ana2Dest;
        private int[] m_digDest = new int[5];

        #endregion

        public AnalogueInputSetup(ReferenceControl parent)
        {
            InitializeComponent();
            comboBoxAna1Range.SelectedIndex = 0;
            comboBoxAna2Range.SelectedIndex = 6;
            comboBoxControl.SelectedIndex = 0;
            m_parent = parent;
        }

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
        /// Start/stop logic (6.04): 0 run forward/run reverse, 1 the same latched, 2 run and
        /// forward/reverse, 3 the same latched. Other values show as 0.
        /// </summary>
        public int DigControlType
        {
            get { return comboBoxControl.SelectedIndex; }
            set { comboBoxControl.SelectedIndex = (value >= 0 && value < comboBoxControl.Items.Count) ? value : 0; }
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

        public bool Ana1Used
        {
            get { return checkBoxAna1Used.Checked; }
        }

        public bool Ana2Used
        {
            get { return checkBoxAna2Used.Checked; }
        }

        public bool Ana1Uni2BiScaling
        {
            get { return checkBoxScaling.Checked; }
        }

        public bool IsDigDefault
        {
            get { return checkBoxDefault.Checked; }
        }

        /// <summary>
        /// Terminal 28 switches between the two analogue inputs (1.41): only with both in use.
        /// </summary>
        public bool LocRemUsed
        {
            get { return checkBoxLocRem.Checked && Ana1Used && Ana2Used; }
        }

        public bool JogRevUsed
        {
            get { return checkBoxJogRev.Checked; }
        }

        public bool ResetUsed
        {
            get { return checkBoxReset.Checked; }
        }

        public bool JogFwdUsed
        {
            get { return checkBoxJogFwd.Checked; }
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

        /// <summary>
        /// A speed reference needs at least one analogue input.
        /// </summary>
        public bool ValidateSettings
        {
            get { return Ana1Used || Ana2Used; }
        }

        #endregion

        /// <summary>
        /// Shows the drive's values set above. With 1.14 = 0 both routed inputs are in use (1.41
        /// chooses), 1 and 2 keep only input 1 or 2; with neither, input 1 is offered.
        /// </summary>
        public void Initialise()
        {
            bool ana1 = m_ana1Dest == 136 && (m_refSelect == 0 || m_refSelect == 1);
            bool ana2 = m_ana2Dest == 137 && (m_refSelect == 0 || m_refSelect == 2);
            checkBoxAna1Used.Checked = ana1 || !ana2;
            checkBoxAna2Used.Checked = ana2;
            comboBoxAna1Range.SelectedIndex = m_bipolar ? 1 : 0;
            comboBoxAna2Range.SelectedIndex = (m_ana2Type >= 0 && m_ana2Type < 6) ? m_ana2Type : (m_bipolar ? 7 : 6);

            bool isDefault = true;
            for (int i = 0; i < m_digDest.Length; i++)
            {
                isDefault &= m_digDest[i] == DefaultDigDest[i];
            }
            checkBoxDefault.Checked = isDefault;
            checkBoxReset.Checked = Array.IndexOf(m_digDest, 1033) >= 0;
            checkBoxLocRem.Checked = m_digDest[3] == 141;
            checkBoxJogFwd.Checked = Array.IndexOf(m_digDest, 631) >= 0;
            checkBoxJogRev.Checked = Array.IndexOf(m_digDest, 637) >= 0;
            UpdateControls();
        }

        private void ShowJog()
        {
            numericUpDownJog.Value = Math.Max(numericUpDownJog.Minimum, Math.Min(numericUpDownJog.Maximum, (decimal)m_jogValue));
        }

        private void UpdateControls()
        {
            comboBoxAna1Range.Enabled = checkBoxAna1Invert.Enabled = Ana1Used;
            comboBoxAna2Range.Enabled = checkBoxAna2Invert.Enabled = Ana2Used;
            checkBoxLocRem.Enabled = Ana1Used && Ana2Used;
            panelCustom.Enabled = !IsDigDefault;
        }

        #region Event handlers

        private void InputUsed_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
            // m_parent is still null while the constructor sets the first choices.
            if (m_parent != null)
            {
                m_parent.ChangeInputType();
            }
        }

        private void Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_parent != null)
            {
                m_parent.ChangeInputRange();
            }
        }

        private void checkBoxDefault_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        #endregion
    }
}
