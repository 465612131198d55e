/*
 * Builds the wiring help for preset-velocity references from a count of presets. Setting
 * NoOfPresetVelocities stores the count and at once rewrites the m_wiring_info text: first a
 * terminal table (+24V on 22, 0V on 23, digital inputs from 27 up), then a table mapping input
 * states to preset numbers. Counts 1, 2, 4 and 8 each have a builder. Any other count leaves the
 * error text. ValidateSettings reads the same stored count.
 */
using System.Drawing;
using System.Windows.Forms;
using FenveZa.AlneVia.MentorQuickSetup.Properties;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    public partial class DigitalInputSummary : UserControl
    {
        private ReferenceControl m_parent;
        private int no_of_presets;
       
        /// <summary>
        /// InitializeComponent must run before the warning picture is set, because it creates
        /// pictureBoxWarning; the picture comes from the system exclamation icon.
        /// </summary>
        public DigitalInputSummary( ReferenceControl parent)
        {
            InitializeComponent();
            
            m_parent = parent;

            pictureBoxWarning.Image = SystemIcons.Exclamation.ToBitmap();
        }

        private void DigitalInput_1()
        {
            // Assigning with '=' clears the error text left by InformationText. The '1' and ' '
            // char literals join as text because the left operand is already a string.
            m_wiring_info.Text = Resources.DigitalInputsToControl + ' ' + '1' + ' '  + Resources.PreVelocity + ":\n";

            //First Table
            m_wiring_info.Text += "\n";
            m_wiring_info.Text += Resources.DigitalRefTerms + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            m_wiring_info.Text += "  22: (" + Resources.Output + ")     " + "+24V\n";
            m_wiring_info.Text += "  23: (" + Resources.Output + ")     " + "0V\n";            			
            // One preset still uses terminal 27 as input 0. Both of its states map to preset 1.
            m_wiring_info.Text += "  27: (" + Resources.Input + ")      " + Resources.DigitalInput + " 0\n";
            m_wiring_info.Text += "\n";

            //Second Table
            m_wiring_info.Text += Resources.Bit0Preset + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            m_wiring_info.Text += "     0       1    \n";
            m_wiring_info.Text += "     1       1    \n";            
        }

        private void DigitalInput_2()
        {
            // Two presets need one input: 27 off selects preset 1, on selects preset 2.
            m_wiring_info.Text = Resources.DigitalInputsToControl + ' ' + '2' + ' ' + Resources.PreVelocities + ":\n";

            //First Table
            m_wiring_info.Text += "\n";
            m_wiring_info.Text += Resources.DigitalRefTerms + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            m_wiring_info.Text += "  22: (" + Resources.Output + ")     " + "+24V\n";
            m_wiring_info.Text += "  23: (" + Resources.Output + ")     " + "0V\n";			            
            m_wiring_info.Text += "  27: (" + Resources.Input + ")      " + Resources.DigitalInput + " 0\n";
            m_wiring_info.Text += "\n";

            //Second Table
            m_wiring_info.Text += Resources.Bit0Preset + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            m_wiring_info.Text += "     0       1    \n";
            m_wiring_info.Text += "     1       2    \n";  
        }

        private void DigitalInput_4()
        {
            m_wiring_info.Text = Resources.DigitalInputsToControl + ' ' + '4' + ' ' + Resources.PreVelocities + ":\n";

            //First Table
            m_wiring_info.Text += "\n";
            m_wiring_info.Text += Resources.DigitalRefTerms + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            m_wiring_info.Text += "  22: (" + Resources.Output + ")     " + "+24V\n";
            m_wiring_info.Text += "  23: (" + Resources.Output + ")     " + "0V\n";			            
            m_wiring_info.Text += "  27: (" + Resources.Input + ")      " + Resources.DigitalInput + " 0\n";
            // Four presets need a second input on terminal 28 (input 1) beside 27 (input 0).
            m_wiring_info.Text += "  28: (" + Resources.Input + ")      " + Resources.DigitalInput + " 1\n";
            m_wiring_info.Text += "\n";

            //Second Table
            m_wiring_info.Text += Resources.Bit10Preset + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            // Each row lists input 1 then input 0, and the preset is that binary value plus one.
            // For example, 1 0 is 2 + 1 = preset 3.
            m_wiring_info.Text += "     0  0         1   \n";
            m_wiring_info.Text += "     0  1         2   \n";
            m_wiring_info.Text += "     1  0         3   \n";
            m_wiring_info.Text += "     1  1         4   \n";            
        }

        private void DigitalInput_8()
        {
            m_wiring_info.Text = Resources.DigitalInputsToControl + ' ' + '8' + ' ' + Resources.PreVelocities + ":\n";

            //First Table
            m_wiring_info.Text += "\n";
            m_wiring_info.Text += Resources.DigitalRefTerms + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            m_wiring_info.Text += "  22: (" + Resources.Output + ")     " + "+24V\n";
            m_wiring_info.Text += "  23: (" + Resources.Output + ")     " + "0V\n";            
            m_wiring_info.Text += "  27: (" + Resources.Input + ")      " + Resources.DigitalInput + " 0\n";
            m_wiring_info.Text += "  28: (" + Resources.Input + ")      " + Resources.DigitalInput + " 1\n";
            // Eight presets add terminal 29 as input 2, the most significant bit.
            m_wiring_info.Text += "  29: (" + Resources.Input + ")      " + Resources.DigitalInput + " 2\n";
            m_wiring_info.Text += "\n";
            
            //Second Table
            m_wiring_info.Text += Resources.Bit210Preset + "\n";
            m_wiring_info.Text += Resources.Underline + "\n";
            // Rows read inputs 2, 1, 0 as a binary number plus one. For example, 1 0 1 is 5 + 1 =
            // preset 6, and 1 1 1 is 7 + 1 = preset 8.
            m_wiring_info.Text += "     0  0  0         1  \n";
            m_wiring_info.Text += "     0  0  1         2  \n";
            m_wiring_info.Text += "     0  1  0         3  \n";
            m_wiring_info.Text += "     0  1  1         4  \n";
            m_wiring_info.Text += "     1  0  0         5  \n";
            m_wiring_info.Text += "     1  0  1         6  \n";
            m_wiring_info.Text += "     1  1  0         7  \n";
            m_wiring_info.Text += "     1  1  1         8  \n";
        }

        private void InformationText()
        {
            // The error text goes in first, so a count without a builder (0, 3, 5 to 7, above 8,
            // negative) keeps it. Each builder then replaces it.
            m_wiring_info.Text = Resources.Error;

            switch ( no_of_presets )
            {
                case 1:

                    DigitalInput_1();
                    break;

                case 2:

                    DigitalInput_2();
                    break;

                case 4:

                    DigitalInput_4();
                    break;

                case 8:

                    DigitalInput_8();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The property is write-only, and each set rebuilds the text at once. Callers read the
        /// count back only through ValidateSettings.
        /// </summary>
        public int NoOfPresetVelocities
        {
            set
            {
                this.no_of_presets = value;
                InformationText();
            }
        }

        public bool ValidateSettings
        {
            get
            {
                // The range is 1 to 8 inclusive. Zero or negative counts and counts above 8 fail.
                if ( ( no_of_presets > 0 && no_of_presets <= 8 ) )
                    return true;
                
                return false;
            }
        }
    }
}
