using System;
using System.Windows.Forms;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// References wizard, preset flow page 3: 1, 2, 4 or 8 preset velocities selected by digital
    /// inputs, the run input, the functions of the inputs left over and an optional analogue input.
    /// </summary>
    public partial class PresetVelocity : ReferenceInputPage
    {
        #region Declarations

        private NumericUpDown[] m_presets;
        private double[] m_presetValues = new double[8];
        private int m_presetSelector;
        private int m_digControlType;

        #endregion

        public PresetVelocity(ReferenceControl parent)
        {
            InitializeComponent();
            m_presets = new NumericUpDown[] { numericUpDownPreset1, numericUpDownPreset2, numericUpDownPreset3, numericUpDownPreset4,
                                              numericUpDownPreset5, numericUpDownPreset6, numericUpDownPreset7, numericUpDownPreset8 };
            comboBoxCount.SelectedIndex = 0;
            comboBoxAna1Range.SelectedIndex = 0;
            comboBoxAna2Range.SelectedIndex = 6;
            m_parent = parent;
        }

        #region Drive values

        /// <summary>
        /// The largest speed reference: the presets are kept within plus or minus this.
        /// </summary>
        public double MAX_SPEED_REF
        {
            set
            {
                for (int i = 0; i < m_presets.Length; i++)
                {
                    m_presets[i].Minimum = -(decimal)value;
                    m_presets[i].Maximum = (decimal)value;
                    ShowPreset(i);
                }
            }
        }

        public double Preset1
        {
            get { return (double)numericUpDownPreset1.Value; }
            set { SetPreset(0, value); }
        }

        public double Preset2
        {
            get { return (double)numericUpDownPreset2.Value; }
            set { SetPreset(1, value); }
        }

        public double Preset3
        {
            get { return (double)numericUpDownPreset3.Value; }
            set { SetPreset(2, value); }
        }

        public double Preset4
        {
            get { return (double)numericUpDownPreset4.Value; }
            set { SetPreset(3, value); }
        }

        public double Preset5
        {
            get { return (double)numericUpDownPreset5.Value; }
            set { SetPreset(4, value); }
        }

        public double Preset6
        {
            get { return (double)numericUpDownPreset6.Value; }
            set { SetPreset(5, value); }
        }

        public double Preset7
        {
            get { return (double)numericUpDownPreset7.Value; }
            set { SetPreset(6, value); }
        }

        public double Preset8
        {
            get { return (double)numericUpDownPreset8.Value; }
            set { SetPreset(7, value); }
        }

        /// <summary>
        /// Reference selector (1.14), as RefSelect: 1 and 2 add analogue input 1 or 2 to the presets.
        /// </summary>
        public int ReferenceSelector
        {
            set { m_refSelect = value; }
        }

        /// <summary>
        /// Preset selector (1.15): 0 lets the preset select bits choose, 1 to 8 fix one preset.
        /// </summary>
        public int PresetSelector
        {
            set { m_presetSelector = value; }
        }

        /// <summary>
        /// Start/stop logic (6.04): 2 and 3 run with a forward/reverse input, 4 is this page's own
        /// programmable logic.
        /// </summary>
        public int DigControlType
        {
            set { m_digControlType = value; }
        }

        #endregion

        #region Choices

        /// <summary>
        /// The number of preset select bits, 0 to 3, wired to terminals 27, 28 and 29 in turn.
        /// </summary>
        public int PresetPower
        {
            get { return comboBoxCount.SelectedIndex; }
        }

        public int NoOfPresetVelocities
        {
            get { return 1 << PresetPower; }
        }

        /// <summary>
        /// 0 presets alone, 1 with analogue input 1, 2 with analogue input 2.
        /// </summary>
        public int AnalogsSelection
        {
            get
            {
                if (radioButtonAna1.Checked)
                {
                    return 1;
                }
                return radioButtonAna2.Checked ? 2 : 0;
            }
        }

        public override bool Ana1Used
        {
            get { return AnalogsSelection == 1; }
        }

        public override bool Ana2Used
        {
            get { return AnalogsSelection == 2; }
        }

        /// <summary>
        /// Latched run forward (6.30 with the stop input 6.39 on terminal 25).
        /// </summary>
        public bool LFwdUsed
        {
            get { return LatchedInp && radioButtonRunFwd.Checked; }
        }

        public bool ULFwdUsed
        {
            get { return !LatchedInp && radioButtonRunFwd.Checked; }
        }

        /// <summary>
        /// Latched run (6.34 with the stop input 6.39 on terminal 25).
        /// </summary>
        public bool LRunUsed
        {
            get { return LatchedInp && radioButtonRun.Checked; }
        }

        public bool ULRunUsed
        {
            get { return !LatchedInp && radioButtonRun.Checked; }
        }

        /// <summary>
        /// Run reverse (6.32) goes with run forward, forward/reverse (6.33) with run.
        /// </summary>
        public bool ReverseUsed
        {
            get { return radioButtonRunFwd.Checked && checkBoxReverse.Checked; }
        }

        public bool DirectionUsed
        {
            get { return radioButtonRun.Checked && checkBoxDirection.Checked; }
        }

        /// <summary>
        /// Terminal 26 runs; terminal 25 stops when latched, else it takes a function as do the
        /// terminals of 27 to 29 that no preset bit takes. Every function ticked needs one.
        /// </summary>
        public bool ValidateSettings
        {
            get
            {
                int free = (LatchedInp ? 0 : 1) + 3 - PresetPower;
                int used = 0;
                foreach (bool function in new bool[] { ResetUsed, ReverseUsed || DirectionUsed, JogFwdUsed, JogRevUsed })
                {
                    used += function ? 1 : 0;
                }
                return used <= free;
            }
        }

        #endregion

        /// <summary>
        /// Shows the drive's values set above: the preset bits found on terminals 27 to 29 (none
        /// while 1.15 fixes a preset), the run input of terminal 26 (under the preset logic 6.04 =
        /// 4, else from 6.04), the functions found on any terminal and the analogue input of 1.14.
        /// </summary>
        public void Initialise()
        {
            int power = 0;
            while (m_presetSelector == 0 && power < 3 && m_digDest[2 + power] == 145 + power)
            {
                power++;
            }
            comboBoxCount.SelectedIndex = power;
            bool run = m_digControlType == 4 ? m_digDest[1] == 634 : m_digControlType >= 2;
            radioButtonRun.Checked = run;
            radioButtonRunFwd.Checked = !run;
            checkBoxReset.Checked = Array.IndexOf(m_digDest, 1033) >= 0;
            checkBoxReverse.Checked = Array.IndexOf(m_digDest, 632) >= 0;
            checkBoxDirection.Checked = Array.IndexOf(m_digDest, 633) >= 0;
            checkBoxJogFwd.Checked = Array.IndexOf(m_digDest, 631) >= 0;
            checkBoxJogRev.Checked = Array.IndexOf(m_digDest, 637) >= 0;
            radioButtonAna1.Checked = m_refSelect == 1 && m_ana1Dest == 136;
            radioButtonAna2.Checked = m_refSelect == 2 && m_ana2Dest == 137;
            radioButtonNoAnalogue.Checked = AnalogsSelection == 0;
            ShowRanges();
            UpdateControls();
            m_parent.ChangeNoOfPresetVelocities();
        }

        private void SetPreset(int index, double value)
        {
            m_presetValues[index] = value;
            ShowPreset(index);
        }

        private void ShowPreset(int index)
        {
            NumericUpDown preset = m_presets[index];
            preset.Value = Math.Max(preset.Minimum, Math.Min(preset.Maximum, (decimal)m_presetValues[index]));
        }

        private void UpdateControls()
        {
            for (int i = 0; i < m_presets.Length; i++)
            {
                m_presets[i].Enabled = i < NoOfPresetVelocities;
            }
            checkBoxReverse.Enabled = radioButtonRunFwd.Checked;
            checkBoxDirection.Enabled = radioButtonRun.Checked;
            comboBoxAna1Range.Enabled = checkBoxAna1Invert.Enabled = Ana1Used;
            comboBoxAna2Range.Enabled = checkBoxAna2Invert.Enabled = Ana2Used;
            labelTooManyIO.Visible = !ValidateSettings;
        }

        #region Event handlers

        private void comboBoxCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
            // m_parent is still null while the constructor sets the first choices.
            if (m_parent != null)
            {
                m_parent.ChangeNoOfPresetVelocities();
            }
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            UpdateControls();
            if (m_parent != null)
            {
                m_parent.ChangePresetVelocities();
            }
        }

        #endregion
    }
}
