using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace FenveZa.AlneVia.IOControl
{
    /// <summary>
    /// Custom control added as an item to the Flow Layout on the Detailed tab
    /// This displays the details for each teminal on the drive, its inut/output
    /// state and menu parameter source, and also what its value is
    /// </summary>
    public class CTIODetailedItem : UserControl
    {
        #region Variables

        /// <summary>
        /// Holding variable for the terminal this control represents
        /// </summary>
        private Terminal mTerminal;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for control, initialises the component
        /// </summary>
        /// <param name="term"></param>
        public CTIODetailedItem(Terminal term)
        {
            // The terminal must be stored first because UpdateControl reads everything from it.
            // The constructor only applies the button image, and all other fields are filled in by
            // UpdateControl.
            mTerminal = term;
            InitializeComponent();

            //Add Button Image
            if (term.mType == TerminalType.Button)
            {
                // Button terminals show the button image in place of the terminal block picture,
                // and their terminal text label is hidden.
                pictureBoxTermBut.Image = Properties.Resources.buttonImage;
                labelTerminalText.Visible = false;
            }
        }

        #endregion

        #region Custom methods

        /// <summary>
        /// This method updates all of the controls on this control with the
        /// details derived from its own terminal object and from other variables
        /// </summary>
        public void UpdateControl()
        {
            // For some reason, there was a minor issue with translation
            // if CompareDest or CompareSource which only occurs with some
            // drives. by moving them outside the resource manager these
            // values are always there
            string compSource = Properties.Resources.CompareSource;
            string compDest = Properties.Resources.CompareDestination;

            //Terminal Name label
            string TermTitle = mTerminal.Description;
            // Removing the compare words can leave a slash where they were joined to the rest of
            // the caption, and TrimEnd then drops any trailing slashes.
            TermTitle = TermTitle.Replace(compSource, "").Replace(compDest, "");
            labelTerminalName.Text = TermTitle.TrimEnd('/');

            // Disable the control if it is unconfigured
            DisableControl(!(mTerminal.mDestinationParam.Menu != 0 ||
                           mTerminal.mDestinationParam.Parameter != 0));

            //Is there a mode set?
            if (mTerminal.mIOModeParam.Mode != TerminalMode.None)
            {
                // The mode text is looked up by the enum member's name. If that resource is
                // missing, GetString returns null and the concatenation appends nothing after the
                // Mode prefix.
                labelTerminalName.Text += Properties.Resources.Mode +
                    Properties.Resources.ResourceManager.GetString(mTerminal.mIOModeParam.Mode.ToString());
            }

            // Destination Description label
            labelOutDescription.Text = mTerminal.mDestinationParam.Description;

            // Destination Value Label
            labelValue.Text = mTerminal.mDestinationParam.Value.ToString(CultureInfo.CurrentCulture);

            // Determine whether this paramter (to which this control relates)
            // is an ON/OFF (bit) paramter or a decimal paramter
            if (mTerminal.mDestinationParam.BitParam == true)
            {
                // This is a Bit parameter
                // Display the LED with the value
                // and turn off the textbox
                labelValue.Visible = false;
                // Any non-zero value maps to LED state 1, and only an exact 0 maps to state 0.
                axLed1.CtlState = (mTerminal.mDestinationParam.Value == 0) ? (short)0 :
                    (short)1;
                axLed1.Visible = true;
                // The inverted marker is only ever shown for bit parameters. The decimal branch
                // always hides it.
                labelInverted.Visible = mTerminal.mInvertParam.Inverted;
                textboxRawValue.Visible = false;
            }
            else
            {
                //This is a decimal paramter
                //Turn of the LED and display the text instead
                labelInverted.Visible = false;

                // The raw value box needs both menu and parameter to be non-zero. A pre-process
                // entry with either one at 0 keeps the box hidden.
                if (mTerminal.mPreProcess.Menu != 0 && mTerminal.mPreProcess.Parameter != 0)
                {
                    textboxRawValue.Visible = true;
                    textboxRawValue.Text = mTerminal.mPreProcess.Value.ToString(CultureInfo.CurrentCulture);
                    // The tooltip joins menu and parameter with a dot without padding. Menu 7,
                    // parameter 5 reads as "7.5", not "7.05".
                    toolTipParamDetails.SetToolTip(textboxRawValue,
                                                   Properties.Resources.RawData +
                                                   mTerminal.mPreProcess.Menu +
                                                   "." +
                                                   mTerminal.mPreProcess.Parameter);
                }
                else { textboxRawValue.Visible = false; }

                labelValue.Visible = true;
                axLed1.Visible = false;
            }
            
            // This is determined by the input/output switch of the terminal
            if (mTerminal.mInOutParam.InputType == TerminalInputType.Input)
            {
                pictureBoxInOut.Image = Properties.Resources.inputImage;

                // The switch tooltip is only set when the switch parameter is configured, that is,
                // when both menu and parameter are non-zero.
                if (mTerminal.mInOutParam.Menu != 0 && mTerminal.mInOutParam.Parameter != 0)
                {   // Tooltip mouseover
                    toolTipParamDetails.SetToolTip(pictureBoxInOut,
                                                   Properties.Resources.InputSwitch +
                                                   mTerminal.mInOutParam.Menu +
                                                   "." +
                                                   mTerminal.mInOutParam.Parameter);
                }
            }
            else
            { 
                pictureBoxInOut.Image = Properties.Resources.outputImage; 
                toolTipParamDetails.SetToolTip(pictureBoxInOut, null);
            }
            
            // Terminal Text (T1, T2 etc)
            // - Need to split the name in two to extract the T13/14 from
            //   Analogue input 1 T13/14
            string[] termText = mTerminal.Description.Split(' ');
            // Only the text before the first space is kept. A caption with no space is shown
            // whole.
            labelTerminalText.Text = termText[0];

            //check we are not containing a PID menu
            int menu = mTerminal.mDestinationParam.Menu;
            // && binds tighter than ||, so this tests two ranges: menus 10 to 11 and 18 to 20.
            // Those destinations hide the diagram button, and every other menu, including 0, shows
            // it.
            if (menu >= 10 && menu <= 11 || menu >= 18 && menu <= 20)
            {
                buttonLogicDiagram.Visible = false;
            }
            else
            {
                buttonLogicDiagram.Visible = true;
            }
        }

        /// <summary>
        /// Method checks whther control should be enabled or disabled
        /// </summary>
        /// <param name="disable">Whether to disable control, or not</param>
        private void DisableControl(bool disable)
        {
            // Disabling the user control also disables every child, the logic diagram button
            // included.
            this.Enabled = !disable;
        }

        /// <summary>
        /// As the method name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLogicDiagram_Click(object sender, EventArgs e)
        {
            // The diagram opened is for the destination parameter's menu, not for the terminal's
            // own menu.
            mTerminal.Drive.OpenBlockDiagram(mTerminal.mDestinationParam.Menu);
        }
        #endregion

        #region Managed Code
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelOutDescription;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBoxTermBut;
        private System.Windows.Forms.PictureBox pictureBoxInOut;
        private System.Windows.Forms.Label labelTerminalName;
        private System.Windows.Forms.Label labelTerminalText;
        private System.Windows.Forms.TextBox labelValue;
        private System.Windows.Forms.Label labelInverted;
        private System.Windows.Forms.TextBox textboxRawValue;
        private System.Windows.Forms.ToolTip toolTipParamDetails;
        private System.Windows.Forms.Button buttonLogicDiagram;
        private AxLEDLib.AxLed axLed1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTIODetailedItem));
            this.labelOutDescription = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBoxTermBut = new System.Windows.Forms.PictureBox();
            this.pictureBoxInOut = new System.Windows.Forms.PictureBox();
            this.labelTerminalName = new System.Windows.Forms.Label();
            this.labelTerminalText = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.TextBox();
            this.labelInverted = new System.Windows.Forms.Label();
            this.textboxRawValue = new System.Windows.Forms.TextBox();
            this.toolTipParamDetails = new System.Windows.Forms.ToolTip(this.components);
            this.buttonLogicDiagram = new System.Windows.Forms.Button();
            this.axLed1 = new AxLEDLib.AxLed();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTermBut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axLed1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOutDescription
            // 
            resources.ApplyResources(this.labelOutDescription, "labelOutDescription");
            this.labelOutDescription.Name = "labelOutDescription";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = Properties.Resources.dottedline;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pictureBoxTermBut
            // 
            this.pictureBoxTermBut.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTermBut.Image = Properties.Resources.Green_TerminalBlock;
            resources.ApplyResources(this.pictureBoxTermBut, "pictureBoxTermBut");
            this.pictureBoxTermBut.Name = "pictureBoxTermBut";
            this.pictureBoxTermBut.TabStop = false;
            // 
            // pictureBoxInOut
            // 
            this.pictureBoxInOut.Image = Properties.Resources.inputImage;
            resources.ApplyResources(this.pictureBoxInOut, "pictureBoxInOut");
            this.pictureBoxInOut.Name = "pictureBoxInOut";
            this.pictureBoxInOut.TabStop = false;
            // 
            // labelTerminalName
            // 
            resources.ApplyResources(this.labelTerminalName, "labelTerminalName");
            this.labelTerminalName.Name = "labelTerminalName";
            // 
            // labelTerminalText
            // 
            this.labelTerminalText.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelTerminalText, "labelTerminalText");
            this.labelTerminalText.ForeColor = System.Drawing.Color.DimGray;
            this.labelTerminalText.Name = "labelTerminalText";
            // 
            // labelValue
            // 
            this.labelValue.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            this.labelValue.ReadOnly = true;
            // 
            // labelInverted
            // 
            resources.ApplyResources(this.labelInverted, "labelInverted");
            this.labelInverted.ForeColor = System.Drawing.Color.Red;
            this.labelInverted.Name = "labelInverted";
            // 
            // textboxRawValue
            // 
            this.textboxRawValue.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            resources.ApplyResources(this.textboxRawValue, "textboxRawValue");
            this.textboxRawValue.Name = "textboxRawValue";
            this.textboxRawValue.ReadOnly = true;
            // 
            // buttonLogicDiagram
            // 
            this.buttonLogicDiagram.Image = Properties.Resources.entity_relation_16;
            resources.ApplyResources(this.buttonLogicDiagram, "buttonLogicDiagram");
            this.buttonLogicDiagram.Name = "buttonLogicDiagram";
            this.toolTipParamDetails.SetToolTip(this.buttonLogicDiagram, resources.GetString("buttonLogicDiagram.ToolTip"));
            this.buttonLogicDiagram.UseVisualStyleBackColor = true;
            this.buttonLogicDiagram.Click += new System.EventHandler(this.buttonLogicDiagram_Click);
            // 
            // axLed1
            // 
            resources.ApplyResources(this.axLed1, "axLed1");
            this.axLed1.Name = "axLed1";
            this.axLed1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLed1.OcxState")));
            // 
            // CTIODetailedItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.axLed1);
            this.Controls.Add(this.buttonLogicDiagram);
            this.Controls.Add(this.textboxRawValue);
            this.Controls.Add(this.labelInverted);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.labelTerminalText);
            this.Controls.Add(this.pictureBoxTermBut);
            this.Controls.Add(this.labelOutDescription);
            this.Controls.Add(this.labelTerminalName);
            this.Controls.Add(this.pictureBoxInOut);
            this.Controls.Add(this.pictureBox7);
            this.DoubleBuffered = true;
            this.Name = "CTIODetailedItem";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTermBut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axLed1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
