using System;
using System.Windows.Forms;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// References wizard, page 1: analogue or preset velocity references.
    /// </summary>
    public partial class ReferenceMode : UserControl
    {
        private ReferenceControl m_parent;

        public ReferenceMode(ReferenceControl parent)
        {
            InitializeComponent();
            m_parent = parent;
        }

        /// <summary>
        /// None while neither choice is ticked.
        /// </summary>
        public Mode Mode
        {
            get
            {
                if (radioButtonAnalogue.Checked)
                {
                    return Mode.AnalogueVelocity;
                }
                return radioButtonPreset.Checked ? Mode.PresetVelocity : Mode.None;
            }
            set
            {
                radioButtonAnalogue.Checked = value == Mode.AnalogueVelocity;
                radioButtonPreset.Checked = value == Mode.PresetVelocity;
            }
        }

        public bool ValidateSettings
        {
            get { return Mode != Mode.None; }
        }

        public bool EnableControls
        {
            set
            {
                radioButtonAnalogue.Enabled = value;
                radioButtonPreset.Enabled = value;
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons report a move of the choice: only the one now ticked passes it on.
            if (((RadioButton)sender).Checked)
            {
                m_parent.ChangeMode();
            }
        }
    }
}
