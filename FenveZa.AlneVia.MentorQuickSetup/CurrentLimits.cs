/*
 * Shows a drive's current limits as one page, hosted by a tool form, a quick-setup manager, or
 * both. Each time the tool is shown, Initialise reads the drive model ratings and parameters
 * 11.32, 5.07, 4.24, 4.05, 4.06 and 5.09 into the controls, and estimates or restores an ambient
 * temperature. updateDerated, updateRatedCurrent and updatePeakLimits then derive the derating,
 * the rated current and the peak currents from the shared fields, and the slider, number box and
 * checkbox handlers call them again after each change. On OK or commit, Finalise writes 4.07,
 * 4.05, 4.06, 5.09 and, if thermal derating is ticked, 5.07 back to the drive, and saves the
 * temperature as a manager flag that the next Initialise prefers. An info panel slides open while
 * the pointer is over the info icon and collapses on a timer after it leaves, after which the icon
 * flashes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlneViaQuickSetup;
using AlneViaInterop;
using System.Diagnostics;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    public partial class CurrentLimits : System.Windows.Forms.UserControl, IQSPage, ICTSoftTool, IQSEvents
    {
        /// <summary>
        /// Upper bound given to the intended supply voltage box in Initialise before its value is
        /// set, so a 5.09 value above the resource-loaded range can still be shown; setting
        /// NumericUpDown.Value outside Minimum..Maximum throws.
        /// </summary>
        private readonly int PARAMETERMAXOVERRIDE = 10000;

        public CurrentLimits()
        {
            InitializeComponent();
            // Turns on user-painted, double-buffered drawing for the control; the panel animations
            // call Refresh once per step, and each frame is composed off screen before it appears.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Returns true whatever Final is, so mToolForm_OnOK and IQSEvents.ValidatePage always pass
        /// and only Commit's result can cancel OK.
        /// </summary>
        private bool PerformValidate(bool Final)
        {
            bool result = true;

            return result;
        }

        private bool Commit()
        {
            // Finalise shows its own error message and does not rethrow; a failed write returns false.
            return Finalise();
        }

        #region ICTSoftTool Members

        /// <summary>
        /// Stores the application and drive that Help, the OK handler and every Read and Write use;
        /// the parameterless Initialise asserts that Drive is set.
        /// </summary>
        void ICTSoftTool.Initialise(ICTSoftApplication app, ICTSoftDrive drive)
        {
            //set members
            mApp = app;
            mDrive = drive;

            // Starts the thermal rated-current box disabled and greyed, the same state
            // checkBoxThermal_CheckedChanged gives it when thermal derating is unticked.
            numericUpDownRatedcurrent.Enabled = false;
            numericUpDownRatedcurrent.BackColor = SystemColors.MenuBar;
        }

        bool ICTSoftTool.SupportsDrive(DriveTypes dt)
        {
            // Accepts every drive type.
            return true;
        }

        string ICTSoftTool.Caption
        {
            get
            {
                return Properties.Resources.CurrentLimts_Title;
            }
            // Assignments are ignored; the caption always comes from resources.
            set { }
        }

        string ICTSoftTool.Subtitle
        {
            get
            {
                return Properties.Resources.CurrentLimits_subtitle;
            }
            set { }
        }

        Image ICTSoftTool.BannerImage
        {
            get
            {
                return Properties.Resources.electricity_32;
            }
        }

        UserControl ICTSoftTool.Control
        {
            get
            {
                return this;
            }
        }

        IToolForm ICTSoftTool.ToolForm
        {
            set
            {
                // Each assignment hooks OK and Help on the form it is given; OK runs validation
                // and then Commit, and can cancel the close.
                mToolForm = value;

                //hook up the relevant events
                mToolForm.OnOK += new CancelEventHandler(mToolForm_OnOK);
                mToolForm.OnHelp += delegate (object sender, EventArgs e)
                {
                    mApp.ShowHelp("MentorQS.CurrentLimits");
                };
            }
        }

        void mToolForm_OnOK(object sender, CancelEventArgs e)
        {
            //close tool global - check page validity
            if (!PerformValidate(true))
            {
                // Cancelling keeps the tool form open.
                e.Cancel = true;
                return;
            }

            // A failed drive write makes Finalise return false, which keeps the form open with the
            // user's values still in the controls.
            e.Cancel = !Commit();
        }
        #endregion

        #region IQSPage Members

        Image IQSPage.ExplorerImage
        {
            get
            {
                return Properties.Resources.currentQSNav;
            }
        }

        IQSManager IQSPage.QSManager
        {
            set { mQSM = value; }
        }

        int IQSPage.PageNumber
        {
            get
            {
                return mPageNumber;
            }
            set
            {
                mPageNumber = value;
            }
        }

        bool IQSPage.IsWizard
        {
            get { return false; }
        }

        System.Collections.Generic.List<QSSubPage> IQSPage.SubPageList
        {
            // Null, since this page has no sub-pages.
            get { return null; }
        }

        bool IQSPage.ShowSubPage(int PageNumber)
        {
            //just load
            return true;
        }

        bool IQSPage.CanChangePage(bool back)
        {
            return true;
        }
        #endregion

        #region IQSEvents Members

        void IQSEvents.ToolShown()
        {
            // mQSM is only set through IQSPage.QSManager, so it can be null here.
            if (mQSM != null)
            {
                mQSM.HelpVisible = true;
                mQSM.HelpEnabled = true;
            }

            // Reloads every value from the drive each time the tool is shown, replacing any
            // unsaved edits in the controls.
            Initialise();
        }

        void IQSEvents.ToolHidden()
        {
        }

        bool IQSEvents.ValidatePage(bool Final)
        {
            return PerformValidate(Final);
        }

        bool IQSEvents.CommitData(bool Final)
        {
            // Final is ignored; each commit writes the same set of parameters.
            return Commit();
        }

        void IQSEvents.WizardClosing()
        {
        }

        bool IQSEvents.Help()
        {
            //show help for this tool
            mApp.ShowHelp("MentorQS.CurrentLimits");
            return true;
        }
        #endregion

        private IToolForm TFManager
        {
            get { return mToolForm; }
        }

        private IQSManager QS_Manager
        {
            get { return mQSM; }
        }

        private ICTSoftDrive Drive
        {
            get { return mDrive; }
        }

        private void Read(int menu_no, int param_no, ref bool value)
        {
            double x = 0;
            // Option 0 is used by every short overload; any nonzero value reads as true.
            Read(0, menu_no, param_no, ref x);
            value = x != 0;
        }

        private void Read(int menu_no, int param_no, ref int value)
        {
            double x = 0;
            Read(0, menu_no, param_no, ref x);
            // Convert.ToInt32 rounds to nearest with halves to even: 7.5 gives 8 and 6.5 gives 6.
            value = Convert.ToInt32(x);
        }

        private void Read(int menu_no, int param_no, ref double dvalue)
        {
            Read(0, menu_no, param_no, ref dvalue);
        }

        private void Read(int option, int menu_no, int param_no, ref double value)
        {
            AlneViaInterop.ParameterData param = new AlneViaInterop.ParameterData(option, menu_no, param_no);
            try
            {
                AlneViaInterop.ParamResult result = Drive.ReadParameter(ref param);
                // The value is copied before the result is checked, so the caller's variable
                // receives param.Value even when the read then throws.
                value = param.Value;
                if (result != AlneViaInterop.ParamResult.OK)
                {
                    throw new LocalException(Properties.Resources.CommsError + " (" + result.ToString() + "), " + Properties.Resources.ReadFailure + menu_no.ToString() + Properties.Resources.Param + param_no.ToString(), result, System.Diagnostics.EventLogEntryType.Error);
                }
            }
            catch (LocalException l)
            {
                // Already carries the menu and parameter text, so it passes through unwrapped.
                throw l;
            }
            catch (Exception e)
            {
                // Any other failure from the interop call becomes a LocalException naming the menu
                // and parameter, with the original exception handed to it.
                throw new LocalException(Properties.Resources.CommsError + ", " + Properties.Resources.ReadFailure + menu_no.ToString() + Properties.Resources.Param + param_no.ToString(), System.Diagnostics.EventLogEntryType.Error, e);
            }
        }

        private void Write(int menu_no, int param_no, bool value)
        {
            // true is written as 1.0 and false as 0.0.
            Write(0, menu_no, param_no, Convert.ToDouble(value));
        }

        private void Write(int menu_no, int param_no, int value)
        {
            Write(0, menu_no, param_no, Convert.ToDouble(value));
        }

        private void Write(int menu_no, int param_no, double value)
        {
            Write(0, menu_no, param_no, value);
        }

        private void Write(int option, int menu_no, int param_no, double value)
        {
            AlneViaInterop.ParameterData param = new AlneViaInterop.ParameterData(option, menu_no, param_no);
            try
            {
                param.Value = value;

                AlneViaInterop.ParamResult result = Drive.WriteParameter(ref param);

                // A non-OK result becomes a LocalException naming the menu and parameter; Finalise
                // catches it and shows its message.
                if (result != AlneViaInterop.ParamResult.OK)
                {
                    throw new LocalException(Properties.Resources.CommsError + " (" + result.ToString() + "), " + Properties.Resources.WriteFailure + menu_no.ToString() + Properties.Resources.Param + param_no.ToString(), result, System.Diagnostics.EventLogEntryType.Error);
                }
            }
            catch (LocalException l)
            {
                throw l;
            }
            catch (Exception e)
            {
                throw new LocalException(Properties.Resources.CommsError + ", " + Properties.Resources.WriteFailure + menu_no.ToString() + Properties.Resources.Param + param_no.ToString(), System.Diagnostics.EventLogEntryType.Error, e);
            }
        }

        private bool ActivePageValid
        {
            get { return mActivePageValid; }
            set
            {
                // While mGuardActivePage is set, assignments are dropped and the buttons are not
                // refreshed.
                if (!mGuardActivePage)
                {
                    mActivePageValid = value;
                    UpdateNavigationButtons();
                }
            }
        }

        private void UpdateNavigationButtons()
        {
            if (TFManager != null)
            {
                mToolForm.BackEnabled = ((IQSPage)this).CanChangePage(true);
                // CanChangePage always returns true here, so Next on the tool form depends on
                // ActivePageValid and mEnable alone.
                mToolForm.NextEnabled = (ActivePageValid) && ((IQSPage)this).CanChangePage(false) && (mEnable);
            }

            if (QS_Manager != null)
            {
                // When mEnable is false the manager's Back and Next are left as they were, and
                // Skip is hidden.
                if (mEnable)
                {
                    QS_Manager.BackEnabled = ((IQSPage)this).CanChangePage(true);
                    QS_Manager.NextEnabled = (ActivePageValid) && ((IQSPage)this).CanChangePage(false);
                }

                QS_Manager.SkipVisible = mEnable;
            }
        }

        /// <summary>
        /// Done and OK share one flag: enabling done also enables the tool form's OK button.
        /// </summary>
        private void UpdateDoneSkipButtons(bool done, bool skip)
        {
            if (QS_Manager != null)
            {
                QS_Manager.DoneEnabled = done;
                QS_Manager.SkipVisible = skip;
            }
            if (TFManager != null)
            {
                TFManager.OKEnabled = done;
            }
        }

        private IQSManager mQSM;
        private IToolForm mToolForm;
        private AlneViaInterop.ICTSoftApplication mApp;
        private AlneViaInterop.ICTSoftDrive mDrive;

        private int mPageNumber;
        private bool mActivePageValid;
        private bool mEnable = true;
        private bool mGuardActivePage = false;
        /// <summary>
        /// Drive maximum rated current from 11.32, the base of the thermal derating.
        /// </summary>
        private double mMaxCurrent;
        /// <summary>
        /// Motor rated current as read from 5.07.
        /// </summary>
        private double mMotorCurrent;
        /// <summary>
        /// mMaxCurrent reduced by mDeratedPercent; Finalise writes the shown value to 5.07 when
        /// thermal derating is ticked.
        /// </summary>
        private double mThermalCurrent;
        /// <summary>
        /// Zero or negative, in percent: 0 at 40 °C down to -22.5 at 55 °C.
        /// </summary>
        private double mDeratedPercent;
        /// <summary>
        /// Current that the peak readouts scale by the slider percentages: mThermalCurrent when
        /// thermal derating is ticked, otherwise mMotorCurrent.
        /// </summary>
        private double mNewCurrent;


        private void Initialise()
        {
            Trace.Assert(Drive != null, "bad drive property");
            // With no drive nothing is loaded and the controls keep their designer values.
            if (Drive != null)
            {
                try
                {
                    //find the max peak current for the drive model
                    AlneViaInterop.DriveModelList driveModels = Drive.GetDriveModels();
                    bool drivefound = false;
                    // Linear search by model code; the first match fills the heavy-duty hp and kW
                    // boxes, and a zero rating hides that box and its label.
                    foreach (DriveModel model in driveModels)
                    {
                        if (model.ModelCode == Drive.Model)
                        {
                            //found it
                            if (model.HeavyDuty.hp != 0)
                            {
                                textBoxHp.Visible = true;
                                labelHp.Visible = true;
                                textBoxHp.Text = "" + model.HeavyDuty.hp;
                            }
                            else
                            {
                                textBoxHp.Visible = false;
                                labelHp.Visible = false;
                            }
                            if (model.HeavyDuty.kW != 0)
                            {
                                textBoxKw.Visible = true;
                                labelKw.Visible = true;
                                textBoxKw.Text = "" + model.HeavyDuty.kW;
                            }
                            else
                            {
                                textBoxKw.Visible = false;
                                labelKw.Visible = false;
                            }
                            drivefound = true;
                            break;
                        }
                    }
                    // With no matching model both ratings are hidden rather than showing earlier
                    // text.
                    if (drivefound == false)
                    {
                        textBoxHp.Visible = false;
                        labelHp.Visible = false;
                        textBoxKw.Visible = false;
                        labelKw.Visible = false;
                    }

                    double read = 0;

                    // One variable is reused for every read below, so each value is consumed
                    // before the next Read overwrites it.
                    Read(11, 32, ref read);
                    mMaxCurrent = read;
                    // Until updateRatedCurrent runs, the thermal current equals the full,
                    // underated maximum.
                    mThermalCurrent = read;
                    textBoxMaxRatedCurrent.Text = Convert.ToString(read);
                    toolTip.SetToolTip(textBoxMaxRatedCurrent, Properties.Resources.ReadOnly);
                    textBoxDriveName.Text = Drive.Info.Name;
                    textBoxDriveModel.Text = Drive.Model;

                    // 5.07 is the base current for the peak readouts while thermal derating is
                    // unticked.
                    Read(5, 7, ref read);
                    mMotorCurrent = read;
                    textBoxMotorRated.Text = read.ToString();
                    numericUpDownRatedcurrent.Text = read.ToString();
                    mMotorCurrent = read;
                    mNewCurrent = read;

                    // 4.24 sets the top of both limit sliders and number boxes, and it is applied
                    // before 4.05 and 4.06 are loaded because a TrackBar or NumericUpDown value
                    // above Maximum throws; such a throw ends loading in the catch below.
                    Read(4, 24, ref read);
                    // The cast truncates: 150.9 gives 150.
                    trackBarRegenLimit.Maximum = (int)read;
                    textBoxRegenLimit.Maximum = (int)read;
                    trackBarMotorLimits.Maximum = (int)read;
                    textBoxMotorCurrent.Maximum = (int)read;
                    toolTip.SetToolTip(trackBarRegenLimit, Properties.Resources.Max + read);
                    toolTip.SetToolTip(trackBarMotorLimits, Properties.Resources.Max + read);

                    // Cleared first, so that loading one limit does not copy it into the other.
                    checkBoxSymetricalLimt.Checked = false;
                    Read(4, 5, ref read);
                    // Setting Value raises Track_MotorLimits_ValueChanged, which also updates the
                    // number box and the peak readouts.
                    trackBarMotorLimits.Value = (int)read;
                    textBoxMotorCurrent.Text = read.ToString();

                    Read(4, 6, ref read);
                    trackBarRegenLimit.Value = (int)read;
                    textBoxRegenLimit.Text = read.ToString();

                    // The box is ticked again when the limits are equal. Ticking it runs
                    // CB_SymetricalLimt_CheckedChanged.
                    if (trackBarRegenLimit.Value == trackBarMotorLimits.Value)
                    {
                        checkBoxSymetricalLimt.Checked = true;
                    }

                    // 05.09 Intended supply voltage

                    Read(5, 9, ref read);

                    numericUpDownIntendedsupply.Minimum = Convert.ToDecimal(0);
                    numericUpDownIntendedsupply.Maximum = PARAMETERMAXOVERRIDE;
                    // A negative 5.09 would be below Minimum and throw into the catch below.
                    numericUpDownIntendedsupply.Value = Convert.ToDecimal(read);

                    // Drive temperature
                    int mtemp = 40;
                    int toolMtemp = 0;

                    // read drive temperature from qsm

                    if (mQSM != null)
                    {
                        // A saved nonzero temperature from an earlier commit takes precedence over
                        // the estimate; Finalise stores it from textBoxC.Text.
                        toolMtemp = Convert.ToInt32(mQSM.GetFlag("CurrentLimits.Temp"));
                    }
                    
                    if (toolMtemp != 0)
                    {
                        mtemp = toolMtemp;
                    }
                    else
                    {
                        // Otherwise the temperature is estimated from how far 5.07 sits below
                        // 11.32; a motor current at or above the maximum keeps 40.
                        if (mMotorCurrent < mMaxCurrent)
                        {
                            double temp1 = 1 - (mMotorCurrent / mMaxCurrent);

                            // 0.225 is 15 degrees at 1.5 %, the top of trackBarTemp's 40 to 55
                            // range, so larger gaps clamp to 55.
                            if (temp1 > 0.225)
                            {
                                mtemp = 55;
                            }
                            else
                            {
                                // Inverts the 1.5 % per degree derating: max 100 A and motor 90 A
                                // give temp1 0.1, then 40 + 10 / 1.5 = 46.67, truncated to 46.
                                mtemp = (int)(40 + (temp1 * 100 / 1.5));
                            }
                        }
                    }

                    textBoxC.Text = Convert.ToString(mtemp);
                    // A saved flag outside 40..55 makes this throw into the catch below; setting
                    // Value does not raise Scroll, so the derived values are updated below.
                    trackBarTemp.Value = mtemp;
                    double F = mtemp;
                    F = (F * 1.8) + 32;
                    // Not rounded here: 46 °C shows as 114.8.
                    textBoxF.Text = F.ToString();

                    // Order matters: updateRatedCurrent uses mDeratedPercent, and updatePeakLimits
                    // uses the mNewCurrent that updateRatedCurrent sets.
                    updateDerated();
                    updateRatedCurrent();
                    updatePeakLimits();
                }
                catch (Exception e)
                {
                    // A read or range failure skips the rest of the loading; controls already set
                    // keep their new values.
                    MessageBox.Show(e.Message, Properties.Resources.CurrentLimts_Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        public bool ValidateSettings
        {
            get
            {
                // Returns true without checking any control.
                bool result = true;

                return result;
            }
        }

        private bool Finalise()
        {
            Trace.Assert(Drive != null, "bad drive property");
            // Without a drive nothing is written and the commit still reports success.
            if (Drive != null)
            {
                try
                {
                    double maxCurrentLimit = 0;

                    // 4.07 ends at the motor limit, or at the regen limit when that is higher. It is
                    // written before 4.05 and 4.06.
                    Read(4, 7, ref maxCurrentLimit);
                    Write(4, 7, trackBarMotorLimits.Value);
                    // Example: motor 120 and regen 140 write 4.07 as 120 and then as 140.
                    if (trackBarMotorLimits.Value < trackBarRegenLimit.Value)
                    {
                        Write(4, 7, trackBarRegenLimit.Value);
                    }

                    Write(4, 5, trackBarMotorLimits.Value);
                    Write(4, 6, trackBarRegenLimit.Value);

                    // Set intended supply voltage

                    Write(5, 9, (double)numericUpDownIntendedsupply.Value);
                    if (mQSM != null)
                    {
                        // Kept as text; Initialise reads it back with Convert.ToInt32 on the next
                        // show.
                        mQSM.SetFlag("CurrentLimits.Temp", textBoxC.Text);
                    }

                    // When unticked, 5.07 keeps its drive value; when ticked, the derated value
                    // shown to two decimals is written.
                    if (checkBoxThermal.Checked)
                    {
                        Write(5, 7, Convert.ToDouble(numericUpDownRatedcurrent.Text));
                    }

                }
                catch (Exception e)
                {
                    // Writes made before the failure stay on the drive; returning false makes OK
                    // or commit fail.
                    MessageBox.Show(e.Message, Properties.Resources.CurrentLimts_Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        private void Track_MotorLimits_ValueChanged(object sender, EventArgs e)
        {
            textBoxMotorCurrent.Text = trackBarMotorLimits.Value.ToString();
            // With symmetry on the regen slider follows; its own ValueChanged then sets the motor
            // slider to the value it already holds, which raises no further event, so the pair
            // settles.
            if (checkBoxSymetricalLimt.Checked)
            {
                trackBarRegenLimit.Value = trackBarMotorLimits.Value;
            }
            updatePeakLimits();
        }

        private void Track_RegenLimit_ValueChanged(object sender, EventArgs e)
        {
            textBoxRegenLimit.Text = trackBarRegenLimit.Value.ToString();
            if (checkBoxSymetricalLimt.Checked)
            {
                trackBarMotorLimits.Value = trackBarRegenLimit.Value;
            }
            updatePeakLimits();
        }

        private void CB_SymetricalLimt_CheckedChanged(object sender, EventArgs e)
        {
            // On ticking, both limits drop to the lower of the two: motor 120 and regen 100 give
            // 100 on both.
            if (checkBoxSymetricalLimt.Checked)
            {
                if (trackBarMotorLimits.Value > trackBarRegenLimit.Value)
                {
                    trackBarMotorLimits.Value = trackBarRegenLimit.Value;
                }
                else
                {
                    trackBarRegenLimit.Value = trackBarMotorLimits.Value;
                }
            }
            // Unticking leaves both values as they are.
            updatePeakLimits();
        }

        private void trackBarTemp_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only for user moves, so Initialise repeats these steps itself after
            // setting the slider.
            textBoxC.Text = trackBarTemp.Value.ToString();
            double F = trackBarTemp.Value;
            F = (F * 1.8) + 32;
            // Rounded to whole degrees: 41 °C gives 105.8, shown as 106.
            textBoxF.Text = Convert.ToInt32(F).ToString();

            updateDerated();
            updateRatedCurrent();
            updatePeakLimits();
        }

        private void Track_MotorLimits_Scroll(object sender, EventArgs e)
        {
            // Track_MotorLimits_ValueChanged also refreshes the readouts; this repeats it on each
            // user scroll.
            updatePeakLimits();
        }

        private void Track_RegenLimit_Scroll(object sender, EventArgs e)
        {
            updatePeakLimits();
        }

        private void DerateMotor()
        {
            // Asks first; on Yes writes the shown derated current to 5.07, and a failed write
            // throws to the caller.
            if (MessageBox.Show(Properties.Resources.DerateCurrent, Properties.Resources.DerateMotor, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Write(5, 7, Convert.ToDouble(numericUpDownRatedcurrent.Text));
            }
        }

        private void updateRatedCurrent()
        {
            // Example: 11.32 = 100 A at 46 °C gives mDeratedPercent -9, so 100 × 91 / 100 = 91 A.
            mThermalCurrent = (mMaxCurrent * (100 + mDeratedPercent)) / 100;
            numericUpDownRatedcurrent.Text = mThermalCurrent.ToString("f2");

            // Selects the base current that the peak readouts use.
            if (checkBoxThermal.Checked)
            {
                mNewCurrent = mThermalCurrent;
            }
            else
            {
                mNewCurrent = mMotorCurrent;
            }
        }

        private void updateDerated()
        {
            double temp = trackBarTemp.Value;

            // Loses 1.5 % per degree above 40: 40 gives 0 and 55 gives -22.5.
            mDeratedPercent = (temp - 40) * 1.5 * (-1);
            numericUpDownDerated.Text = mDeratedPercent.ToString("f2");
        }

        private void updatePeakLimits()
        {
            double limit = 0;
            // The sliders hold percentages of the base current: 91 A at 150 % gives 136.50.
            limit = (mNewCurrent * trackBarRegenLimit.Value) * 0.01;
            numericUpDownPeakRegenCurrent.Text = limit.ToString("f2");
            limit = (mNewCurrent * trackBarMotorLimits.Value) * 0.01;
            numericUpDownPeakMotorCurrent.Text = limit.ToString("f2");
        }
        
        /// <summary>
        /// Toggles which rated-current field is active and recalculates the currents on the base
        /// now in use.
        /// </summary>
        private void checkBoxThermal_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxThermal.Checked)
            {
                trackBarTemp.Enabled = true;
                textBoxMotorRated.Enabled = false;
                numericUpDownRatedcurrent.Enabled = true;
                numericUpDownRatedcurrent.BackColor = SystemColors.Info;
                textBoxMotorRated.BackColor = SystemColors.MenuBar;
            }
            else
            {
                trackBarTemp.Enabled = false;
                textBoxMotorRated.Enabled = true;
                numericUpDownRatedcurrent.Enabled = false;
                textBoxMotorRated.BackColor = SystemColors.Info;
                numericUpDownRatedcurrent.BackColor = SystemColors.MenuBar;
            }
            // Recomputes mNewCurrent from the base now selected, then the peak readouts from it.
            updateRatedCurrent();
            updatePeakLimits();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Full size is saved so the panel can be restored after shrinking and reopened full
            // size by pictureInfo_MouseEnter.
            int mwidth = panelOffline.Width;
            int mheight = panelOffline.Height;

            // One-shot: stopping this timer keeps the collapse from repeating every 1200 ms.
            timerClose.Enabled = false;
            timerFlash.Enabled = true;

            Point start = new Point(panelOffline.Location.X, panelOffline.Location.Y);

            panelOffline.BorderStyle = BorderStyle.None;
            int count = 0;
            // Shrinks by a sixth of the width per frame with the right edge fixed: a 300-pixel
            // panel loses 50 per step and takes six frames.
            while ((panelOffline.Width) > 0)
            {
                panelOffline.Width = panelOffline.Width - mwidth / 6;
                panelOffline.Height = panelOffline.Height - mheight / 6;
                panelOffline.Location = new System.Drawing.Point(start.X + mwidth - panelOffline.Width, start.Y);
                Refresh();
                count++;
            }

            // Hidden first, then restored to its saved bounds so the next open starts from full
            // size.
            panelOffline.Visible = false;
            panelOffline.Width = mwidth;
            panelOffline.Height = mheight;
            panelOffline.Location = start;
            panelOffline.BorderStyle = BorderStyle.FixedSingle;

            // Starts the info icon flashing once the panel is gone.
            timerFlash.Enabled = true;
        }

        /// <summary>
        /// Flashes shown in the current run; reset to 0 when the run ends.
        /// </summary>
        private int flashCount;
        private void timerFlash_Tick(object sender, EventArgs e)
        {
            if (pictureInfo.Visible)
            {
                pictureInfo.Visible = false;
            }
            else
            {
                pictureInfo.Visible = true;

                // Counted on each reappearance; the run stops at the seventh, with the icon left
                // visible.
                if (flashCount >= 6)
                {
                    timerFlash.Enabled = false;
                    flashCount = 0;
                }
                else
                {
                    flashCount++;
                }
            }
        }

        // when hovered, show info window
        private void pictureInfo_MouseEnter(object sender, EventArgs e)
        {
            // Read before any change, so it depends on timerClose_Tick having restored full size
            // when the panel was last hidden.
            int mwidth = panelOffline.Width;
            int mheight = panelOffline.Height;

            if (!panelOffline.Visible)
            {

                Point start = new Point(panelOffline.Location.X, panelOffline.Location.Y);

                panelOffline.Width = 0;
                panelOffline.Height = 0;
                // Starts at zero size at the right edge and grows leftward in sixths.
                panelOffline.Location = new System.Drawing.Point(start.X + mwidth, start.Y);
                
                panelOffline.Visible = true;

                int count = 0;
                while ((panelOffline.Width) < mwidth)
                {
                    // The last step snaps to the exact saved bounds, since integer sixths may not
                    // add up: 100 px grows by 16 to 96, then snaps to 100.
                    if((panelOffline.Width + mwidth / 6) > mwidth) 
                    {
                        panelOffline.Location = start;
                        panelOffline.Width = mwidth;
                        panelOffline.Height = mheight;
                    }
                    else
                    {
                        panelOffline.Width = panelOffline.Width + mwidth / 6;
                        panelOffline.Height = panelOffline.Height + mheight / 6;
                        panelOffline.Location = new System.Drawing.Point(start.X + mwidth - panelOffline.Width, start.Y);
                    }
                    
                    Refresh();
                    count++;
                }
            }

            // Cancels a pending close and any flashing while the pointer is over the icon.
            timerClose.Enabled = false;
            timerFlash.Enabled = false;
        }

        // timer to close the info window
        private void pictureInfo_MouseLeave(object sender, EventArgs e)
        {
            // The panel closes 1200 ms later unless the pointer returns first.
            timerClose.Enabled = true;
        }

        private void textBoxMotorCurrent_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates a fractional box value; the slider's ValueChanged then updates
            // the text, symmetry and readouts.
            trackBarMotorLimits.Value = (int)textBoxMotorCurrent.Value;
        }

        private void textBoxRegenLimit_ValueChanged(object sender, EventArgs e)
        {
            // Same as the motor box, for the regen slider.
            trackBarRegenLimit.Value = (int)textBoxRegenLimit.Value;
        }
    }
}
