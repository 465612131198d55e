using System;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// References wizard, analogue flow page 2: the analogue inputs that feed the speed reference,
    /// their ranges, the jog reference and the functions of the digital inputs.
    /// </summary>
    public partial class AnalogueInputSetup : ReferenceInputPage
    {
        #region Declarations

        /// <summary>
        /// Destinations of terminals 25 to 29 (8.22 to 8.26) that the tool writes for its default
        /// functions, in the drive's menu.param notation times 100.
        /// </summary>
        private static readonly int[] DefaultDigDest = { 1033, 630, 632, 141, 631 };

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
        /// Start/stop logic (6.04): 0 run forward/run reverse, 1 the same latched, 2 run and
        /// forward/reverse, 3 the same latched. Other values show as 0.
        /// </summary>
        public int DigControlType
        {
            get { return comboBoxControl.SelectedIndex; }
            set { comboBoxControl.SelectedIndex = (value >= 0 && value < comboBoxControl.Items.Count) ? value : 0; }
        }

        #endregion

        #region Choices

        public override bool Ana1Used
        {
            get { return checkBoxAna1Used.Checked; }
        }

        public override bool Ana2Used
        {
            get { return checkBoxAna2Used.Checked; }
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
            ShowRanges();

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
