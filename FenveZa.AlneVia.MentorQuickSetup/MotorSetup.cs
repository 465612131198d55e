/*
 * Edits five menu 5 motor parameters on a drive (#5.07, #5.08, #5.09, #5.70, #5.73) and keeps a
 * named list of motors in a file, as a page hosted either by a tool form or by a quick-setup
 * manager. The host first passes the application and drive through ICTSoftTool.Initialise. Each
 * time the page is shown, the private Initialise loads the saved motor list and reads every
 * parameter with its limits into the numeric controls. The OK button or CommitData then writes the
 * control values back through Finalise. The tree view, the Load, Save and Delete buttons and the
 * lstMotors list move values between the controls, memory and the file, while an info panel slides
 * open on hover and collapses on a one-second timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlneViaInterop;
using AlneViaQuickSetup;
using System.ComponentModel;
using System.Diagnostics;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    public partial class MotorSetup : UserControl, IQSPage, ICTSoftTool, IQSEvents
    {
        #region Class Common

        /// <summary>
        /// Host application, used for the help topic and for the data folder that holds the motor
        /// file.
        /// </summary>
        private ICTSoftApplication mApp;
        /// <summary>
        /// Drive whose parameters are read and written; every Read and Write goes through it via
        /// the Drive property.
        /// </summary>
        private ICTSoftDrive mDrive;
        private IToolForm mToolForm;
        /// <summary>
        /// Store that loads and saves the motor file; it is created in PopulateMotorDetails and
        /// reused by SaveMotorDetails.
        /// </summary>
        private MotorDetails mMotorDetails;
        /// <summary>
        /// In-memory motor list shared by the tree view, the name search, Load, Save and Delete;
        /// Save and Delete write the whole list back to the file.
        /// </summary>
        private List<MotorDetails.MotorDetail> lstMotors;
        private IQSManager mQSM;
        int mPageNumber;
        bool mActivePageValid;
        /// <summary>
        /// Gates the Next and Skip buttons in UpdateNavigationButtons; while it is false, Next
        /// stays disabled on the tool form and Skip is hidden in the manager.
        /// </summary>
        private bool mEnable = false;
        /// <summary>
        /// While true, assignments to ActivePageValid are dropped and the buttons are not
        /// refreshed.
        /// </summary>
        private bool mGuardActivePage = false;

        #endregion

        public MotorSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true on every call, so the OK handler and ValidatePage always go on to Finalise
        /// or report the page as valid.
        /// </summary>
        private bool PerformValidate(bool Final)
        {
            bool Result = true;

            return Result;
        }

        private bool Commit()
        {
            return true;
        }

        #region ICTSoftTool_Members

        /// <summary>
        /// Called by the host before the page is shown; Initialise and Finalise need the drive
        /// stored here.
        /// </summary>
        void ICTSoftTool.Initialise(ICTSoftApplication app, ICTSoftDrive drive)
        {
            mApp = app;
            mDrive = drive;
        }

        /// <summary>
        /// Accepts every drive type.
        /// </summary>
        bool ICTSoftTool.SupportsDrive(DriveTypes dt)
        {
            return true;
        }

        /// <summary>
        /// The setter discards its value, so the caption always comes from the resources.
        /// </summary>
        string ICTSoftTool.Caption
        {
            get { return Properties.Resources.MotorSetup; }
            set { }
        }

        string ICTSoftTool.Subtitle
        {
            get { return Properties.Resources.MotorSetupSub; }
            set { }
        }

        System.Drawing.Image ICTSoftTool.BannerImage
        {
            get { return Properties.Resources.motor; }
        }

        UserControl ICTSoftTool.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Only a setter is exposed. OK is routed to mToolForm_OnOK so the close can be cancelled,
        /// and Help opens the page's help topic.
        /// </summary>
        IToolForm ICTSoftTool.ToolForm
        {
            set
            {
                mToolForm = value;
                mToolForm.OnOK += new CancelEventHandler(mToolForm_OnOK);
                mToolForm.OnHelp += delegate
                {
                    mApp.ShowHelp("MentorQS.MotorSetup");
                };
            }
        }

        private void mToolForm_OnOK(object sender, CancelEventArgs e)
        {
            //We're being closed via the OK button - we might want to cancel
            if (!PerformValidate(true))
            {
                e.Cancel = true;
            }
            else
            {
                // Passing validation writes the page values to the drive before the form closes; a
                // failed write keeps it open.
                e.Cancel = !Finalise();
            }
        }

        #endregion

        #region ICTSoftQS_Members

        Image IQSPage.ExplorerImage
        {
            get { return Properties.Resources.motorQSNav; }
        }

        IQSManager IQSPage.QSManager
        {
            set { mQSM = value; }
        }

        /// <summary>
        /// Stored for the host; nothing in this class reads it.
        /// </summary>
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

        List<QSSubPage> IQSPage.SubPageList
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        bool IQSPage.ShowSubPage(int PageNumber)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool IQSPage.CanChangePage(bool back)
        {
            return true;
        }

        #endregion

        #region ICTSoftQSEvents_Members

        /// <summary>
        /// Turns help on in the manager when there is one, then rereads everything from the drive,
        /// so each showing replaces any unsaved edits in the controls.
        /// </summary>
        void IQSEvents.ToolShown()
        {
            if (mQSM != null)
            {
                mQSM.HelpVisible = true;
                mQSM.HelpEnabled = true;
            }

            Initialise();
        }

        void IQSEvents.ToolHidden()
        {

        }

        bool IQSEvents.ValidatePage(bool Final)
        {
            return PerformValidate(Final);
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so Commit runs only after Finalise has written all the
        /// values to the drive.
        /// </summary>
        bool IQSEvents.CommitData(bool Final)
        {
            return Finalise() && Commit();
        }

        void IQSEvents.WizardClosing()
        {
        }

        bool IQSEvents.Help()
        {
            mApp.ShowHelp("MentorQS.MotorSetup");
            return true;
        }

        #endregion

        #region Class Private Members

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

        /// <summary>
        /// Nonzero means true: a raw 0.0 gives false, and 1.0 or 2.0 give true.
        /// </summary>
        private void Read(int menu_no, int param_no, ref bool value)
        {
            double dummy = 0;
            Read(0, menu_no, param_no, ref dummy);
            value = ((dummy == 0) ? 0 : 1) != 0;
        }

        /// <summary>
        /// Convert.ToInt32 rounds half to even, so a raw 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private void Read(int menu_no, int param_no, ref int value)
        {
            double dummy = 0;
            Read(0, menu_no, param_no, ref dummy);
            value = System.Convert.ToInt32(dummy);
        }

        private void Read(int menu_no, int param_no, ref double dvalue)
        {
            Read(0, menu_no, param_no, ref dvalue);
        }

        /// <summary>
        /// Reads a parameter's value from the drive.
        /// </summary>
        /// <param name="option"></param>
        /// <param name="menu_no"></param>
        /// <param name="param_no"></param>
        /// <param name="value"></param>
        private void Read(int option, int menu_no, int param_no, ref double value)
        {
            // Option 0 is passed by every shorter overload; menu and parameter select the drive
            // parameter, such as 5 and 8 for #5.08.
            ParameterData pd = new ParameterData(option, menu_no, param_no);

            try
            {
                ParamResult result = Drive.ReadParameter(ref pd);
                // The ref value is assigned before the result is checked, so a failed read has
                // already overwritten it by the time the exception is thrown.
                value = pd.Value;

                if (result != ParamResult.OK)
                    throw new LocalException(string.Concat(Properties.Resources.CommsError, " (", result.ToString(), "), ",
                        Properties.Resources.ReadFailure, menu_no.ToString(), Properties.Resources.Param, param_no.ToString()), result, EventLogEntryType.Error);
            }
            catch (LocalException e)
            {
                // Rethrown as it is, so the message that carries the ParamResult is not wrapped a
                // second time by the general catch below.
                throw e;
            }
            catch (Exception ex)
            {
                // Any other failure from the drive call is turned into a LocalException that keeps
                // the original as its inner exception, so callers need to catch only one type.
                throw new LocalException(string.Concat(Properties.Resources.CommsError, ", ",
                    Properties.Resources.ReadFailure, menu_no.ToString(), Properties.Resources.Param, param_no.ToString()),
                    EventLogEntryType.Error, ex);
            }
        }

        private void Write(int menu_no, int param_no, bool value)
        {
            Write(0, menu_no, param_no, System.Convert.ToDouble(value));
        }

        private void Write(int menu_no, int param_no, int value)
        {
            Write(0, menu_no, param_no, System.Convert.ToDouble(value));
        }

        private void Write(int menu_no, int param_no, double value)
        {
            Write(0, menu_no, param_no, value);
        }

        private void Write(int option, int menu_no, int param_no, double value)
        {
            ParameterData pd = new ParameterData(option, menu_no, param_no);

            try
            {
                pd.Value = value;
                // The value travels inside pd, so it must be set on pd before the call; a non-OK
                // result is turned into an exception exactly as in Read.
                ParamResult result = Drive.WriteParameter(ref pd);

                if (result != ParamResult.OK)
                    throw new LocalException(string.Concat(Properties.Resources.CommsError, " (", result.ToString(), "), ",
                        Properties.Resources.WriteFailure, menu_no.ToString(), Properties.Resources.Param, param_no.ToString()), result, EventLogEntryType.Error);
            }
            catch (LocalException e)
            {
                throw e;
            }
            catch (Exception ex)
            {
                throw new LocalException(string.Concat(Properties.Resources.CommsError, ", ",
                    Properties.Resources.WriteFailure, menu_no.ToString(), Properties.Resources.Param, param_no.ToString()),
                    EventLogEntryType.Error, ex);
            }
        }

        private bool ActivePageValid
        {
            get
            {
                return mActivePageValid;
            }

            set
            {
                // While the guard is set the stored value stays as it was and the buttons are not
                // touched.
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
                // Next on the tool form needs the page to be valid and mEnable to be set;
                // CanChangePage always returns true here, so those two alone decide it.
                mToolForm.NextEnabled = (ActivePageValid && ((IQSPage)this).CanChangePage(false)) && mEnable;
            }

            if (QS_Manager != null)
            {
                // Back and Next in the manager change only while mEnable is set, but Skip
                // visibility follows mEnable on every call.
                if (mEnable)
                {
                    QS_Manager.BackEnabled = ((IQSPage)this).CanChangePage(true);
                    QS_Manager.NextEnabled = ActivePageValid && ((IQSPage)this).CanChangePage(false);
                }
                QS_Manager.SkipVisible = mEnable;
            }
        }

        /// <summary>
        /// Done in the manager and OK on the tool form take the same value, so both hosts show the
        /// same state.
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

        #endregion

        #region Custom Code

        private void Initialise()
        {
            // The drive is taken offline before any parameter is read from it.
            if (mDrive.IsOnline)
            {
                mDrive.GoOffline();
            }


            // Populate with current motor details
            PopulateMotorDetails(DriveTypes.MentorMP);

            Trace.Assert(Drive != null, "bad drive property");
            if (Drive != null)
            {
                try
                {
                    ParameterInfo pInfoVars = null;

                    //BaseSpeed
                    double BaseSpeed = 0;
                    Read(5, 8, ref BaseSpeed); //BaseSpeed
                    pInfoVars = new ParameterInfo(5, 8);
                    Drive.GetParameterInfo(ref pInfoVars);
                    // DecimalPlaces, Increment, Minimum and Maximum are all set before Value,
                    // because NumericUpDown rejects a Value outside Minimum and Maximum.
                    numericUpDownBaseSpeed.DecimalPlaces = pInfoVars.DecimalPlaces;
                    numericUpDownBaseSpeed.Increment = SetIncrement(pInfoVars.DecimalPlaces);
                    numericUpDownBaseSpeed.Minimum = (decimal)pInfoVars.MinValue;
                    numericUpDownBaseSpeed.Maximum = (decimal)pInfoVars.MaxValue;
                    numericUpDownBaseSpeed.Value = (decimal)BaseSpeed;
                    // The tooltip reads like "#5.08 - caption", then a line with the range
                    // resource followed by "min - max", built from the limits just applied to the
                    // control.
                    ToolTipPage.SetToolTip(numericUpDownBaseSpeed, "#5.08 - " + pInfoVars.Caption + "\n" + Properties.Resources.Range + numericUpDownBaseSpeed.Minimum + " - " + numericUpDownBaseSpeed.Maximum);

                    //RatedCurrent
                    double RatedCurrent = 0;
                    Read(5, 7, ref RatedCurrent); //RatedCurrent
                    pInfoVars = new ParameterInfo(5, 7);
                    Drive.GetParameterInfo(ref pInfoVars);
                    numericUpDownRatedCurrent.Increment = SetIncrement(pInfoVars.DecimalPlaces);
                    numericUpDownRatedCurrent.DecimalPlaces = pInfoVars.DecimalPlaces;
                    numericUpDownRatedCurrent.Minimum = (decimal)pInfoVars.MinValue;
                    // Unlike the drive's own MinValue, the upper limit here is fixed at 1000; the
                    // same holds for arm voltage and field amps, while base speed and field
                    // voltage take MaxValue from the drive.
                    numericUpDownRatedCurrent.Maximum = 1000;
                    numericUpDownRatedCurrent.Value = (decimal)RatedCurrent;
                    ToolTipPage.SetToolTip(numericUpDownRatedCurrent, "#5.07 - " + pInfoVars.Caption + "\n" + Properties.Resources.Range + numericUpDownRatedCurrent.Minimum + " - " + numericUpDownRatedCurrent.Maximum);
                    pInfoVars = null;

                    //ArmVoltage
                    double ArmVoltage = 0;
                    Read(5, 9, ref ArmVoltage); //ArmVoltage
                    pInfoVars = new ParameterInfo(5, 9);
                    Drive.GetParameterInfo(ref pInfoVars);
                    numericUpDownArmVoltage.Increment = SetIncrement(pInfoVars.DecimalPlaces);
                    numericUpDownArmVoltage.DecimalPlaces = pInfoVars.DecimalPlaces;
                    numericUpDownArmVoltage.Minimum = (decimal)pInfoVars.MinValue;
                    numericUpDownArmVoltage.Maximum = 1000;
                    numericUpDownArmVoltage.Value = (decimal)ArmVoltage;
                    ToolTipPage.SetToolTip(numericUpDownArmVoltage, "#5.09 - " + pInfoVars.Caption + "\n" + Properties.Resources.Range + numericUpDownArmVoltage.Minimum + " - " + numericUpDownArmVoltage.Maximum);

                    //FieldVoltage
                    double FieldVoltage = 0;
                    Read(5, 73, ref FieldVoltage); //FieldVoltage
                    pInfoVars = new ParameterInfo(5, 73);
                    Drive.GetParameterInfo(ref pInfoVars);
                    numericUpDownFieldVoltage.Increment = SetIncrement(pInfoVars.DecimalPlaces);
                    numericUpDownFieldVoltage.DecimalPlaces = pInfoVars.DecimalPlaces;
                    numericUpDownFieldVoltage.Minimum = (decimal)pInfoVars.MinValue;
                    numericUpDownFieldVoltage.Maximum = (decimal)pInfoVars.MaxValue;
                    numericUpDownFieldVoltage.Value = (decimal)FieldVoltage;
                    ToolTipPage.SetToolTip(numericUpDownFieldVoltage, "#5.73 - " + pInfoVars.Caption + "\n" + Properties.Resources.Range + numericUpDownFieldVoltage.Minimum + " - " + numericUpDownFieldVoltage.Maximum);

                    //FieldAmps
                    double FieldAmps = 0;
                    Read(5, 70, ref FieldAmps); //FieldAmps
                    pInfoVars = new ParameterInfo(5, 70);
                    Drive.GetParameterInfo(ref pInfoVars);
                    numericUpDownFieldAmps.Increment = SetIncrement(pInfoVars.DecimalPlaces);
                    numericUpDownFieldAmps.DecimalPlaces = pInfoVars.DecimalPlaces;
                    numericUpDownFieldAmps.Minimum = (decimal)pInfoVars.MinValue;
                    numericUpDownFieldAmps.Maximum = 1000;
                    numericUpDownFieldAmps.Value = (decimal)FieldAmps;
                    ToolTipPage.SetToolTip(numericUpDownFieldAmps, "#5.70 - " + pInfoVars.Caption + "\n" + Properties.Resources.Range + numericUpDownFieldAmps.Minimum + " - " + numericUpDownFieldAmps.Maximum);

                    //SetPropertyValue here instead of in finalise means
                    // that if they don't finish the rest of the wizard
                    //they have the parameters they have seen, so we
                    //don't have to do a y/n dialog to find out if they want it
                    mDrive.SetPropertyValue("MentorQS.MotorSetup", "true", true);


                    // Runs only after all five reads succeeded, so the name is matched against the
                    // values just loaded.
                    textBoxMotorName.Text = SearchCurrentMotorName();
                }
                catch (Exception e)
                {
                    // Any read or info failure jumps here, so the controls after the failing
                    // parameter keep their old settings and the property flag is not set.
                    MessageBox.Show(e.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Maps a decimal-place count to a step size: 1 gives 0.1, 2 gives 0.01, 3 to 5 all give
        /// 0.001, and any other count, including 0, gives 1. For example, 4 decimal places display
        /// four digits but step by 0.001.
        /// </summary>
        private decimal SetIncrement(int DP)
        {
            decimal increment = new decimal(1);
            switch (DP)
            {
                case 1: increment /= 10;
                    break;
                case 2: increment /= 100;
                    break;
                case 3:
                case 4:
                case 5: increment /= 1000;
                    break;
                default: break;
            }
            return increment;
        }

        //Search motors in list for matching values
        //Default is empty string
        private string SearchCurrentMotorName()
        {
            string name = "";
            // The first motor whose five values all match exactly wins; each decimal control value
            // is converted to double and compared with ==, so a motor saved as 1750.0 matches a
            // control showing 1750.0 but not 1750.1.
            foreach (MotorDetails.MotorDetail motorDetail in lstMotors)
            {
                if ((double)numericUpDownBaseSpeed.Value == motorDetail.BaseSpeed
                  && (double)numericUpDownRatedCurrent.Value == motorDetail.RatedCurrent
                  && (double)numericUpDownArmVoltage.Value == motorDetail.ArmVoltage
                  && (double)numericUpDownFieldVoltage.Value == motorDetail.FieldVoltage
                  && (double)numericUpDownFieldAmps.Value == motorDetail.FieldAmps)
                {
                    name = motorDetail.MotorName;
                    return name;
                }
            }

            return name;
        }

        public bool ValidateSettings
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true when there is no drive, so the OK close and CommitData still go ahead.
        /// </summary>
        private bool Finalise()
        {
            Trace.Assert(Drive != null, "bad drive property");
            if (Drive != null)
            {
                try
                {
                    // WriteDriveData catches its own failures; the flag is cleared only when the
                    // writes succeeded.
                    if (!WriteDriveData())
                    {
                        return false;
                    }
                    // Resets the flag that Initialise set to "true", marking that this page's
                    // values have been written.
                    mDrive.SetPropertyValue("MentorQS.MotorSetup", "false", true);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        // Populate the list of MotorDetails from the file
        private void PopulateMotorDetails(DriveTypes driveType)
        {
            // The folder is the application data path plus the drive type name and a backslash, so
            // MentorMP gives the data path followed by "MentorMP\".
            mMotorDetails = new MotorDetails(mApp.GlobalAppDataPath + driveType.ToString() + "\\", driveType);
            lstMotors = mMotorDetails.GetMotors();
            RefreshMotorList();
        }

        //Refresh the data tree view with the current memory copy of the lstMotors enumerable
        private void RefreshMotorList()
        {
            // Builds two levels: each motor name is a root node with five child lines of the form
            // "label = value". Load and Delete rely on this, treating a node without a parent as a
            // name.
            treeViewMotors.Nodes.Clear();
            TreeNode newNode;
            foreach (MotorDetails.MotorDetail motorDetail in lstMotors)
            {
                newNode = new TreeNode(motorDetail.MotorName);
                newNode.Nodes.Add(Properties.Resources.BaseSpeed + " = " + motorDetail.BaseSpeed);
                newNode.Nodes.Add(Properties.Resources.RatedCurrent + " = " + motorDetail.RatedCurrent);
                newNode.Nodes.Add(Properties.Resources.ArmV + " = " + motorDetail.ArmVoltage);
                newNode.Nodes.Add(Properties.Resources.FieldV + " = " + motorDetail.FieldVoltage);
                newNode.Nodes.Add(Properties.Resources.FieldAmps + " = " + motorDetail.FieldAmps);
                treeViewMotors.Nodes.Add(newNode);
            }
        }

        // Update the drive parameters with the values on the page
        private bool WriteDriveData()
        {
            // Writes run in the order #5.08, #5.07, #5.09, #5.73, #5.70 and stop at the first
            // failure; values already written stay on the drive.
            try
            {
                //BaseSpeed
                Write(5, 8, System.Convert.ToDouble(numericUpDownBaseSpeed.Value));
                //RatedCurrent
                Write(5, 7, System.Convert.ToDouble(numericUpDownRatedCurrent.Value));
                //ArmVoltage
                Write(5, 9, System.Convert.ToDouble(numericUpDownArmVoltage.Value));
                //FieldVoltage
                Write(5, 73, System.Convert.ToDouble(numericUpDownFieldVoltage.Value));
                //FieldAmps
                Write(5, 70, System.Convert.ToDouble(numericUpDownFieldAmps.Value));


                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
        }

        //Save/write the current motor list to file
        private void SaveMotorDetails()
        {
            // Writes the whole in-memory list, so the file always mirrors lstMotors after Save or
            // Delete.
            mMotorDetails.Save(lstMotors);
        }

        private void but_Load_Click(object sender, EventArgs e)
        {
            string searchName = "";
            if (treeViewMotors.SelectedNode == null)
            {
                MessageBox.Show(Properties.Resources.SelectMotor);
                return;
            }

            //if no parent, then it is a motor name
            if (treeViewMotors.SelectedNode.Parent == null)
            {
                searchName = treeViewMotors.SelectedNode.Text;
            }
                //if it is one of the details selected, go to parent (motor name)
            else
            {
                // A child line was selected, so its parent root node holds the motor name.
                searchName = treeViewMotors.SelectedNode.Parent.Text;
            }
            // The loop does not stop at a match, so if two motors share the name, the last one's
            // values end up in the controls.
            foreach (MotorDetails.MotorDetail motorDetail in lstMotors)
            {
                if (motorDetail.MotorName == searchName)
                {
                    textBoxMotorName.Text = motorDetail.MotorName;
                    numericUpDownBaseSpeed.Value = System.Convert.ToDecimal(motorDetail.BaseSpeed);
                    numericUpDownRatedCurrent.Value = System.Convert.ToDecimal(motorDetail.RatedCurrent);
                    numericUpDownArmVoltage.Value = System.Convert.ToDecimal(motorDetail.ArmVoltage);
                    numericUpDownFieldVoltage.Value = System.Convert.ToDecimal(motorDetail.FieldVoltage);
                    numericUpDownFieldAmps.Value = System.Convert.ToDecimal(motorDetail.FieldAmps);
                }
            }
        }

        private void but_Save_Click(object sender, EventArgs e)
        {
            string searchName = textBoxMotorName.Text;
            bool save = true;
            bool overwrite = false;
            // Any earlier error on the name box is cleared first, so only the result of this
            // attempt is shown.
            errorProviderMotorSetup.SetError(textBoxMotorName, "");

            //Check the name field is not empty - save has to have non-empty name
            if (searchName == "")
            {
                errorProviderMotorSetup.SetError(textBoxMotorName, Properties.Resources.ChooseName);
                save = false;
            }
            else
            {
                foreach (MotorDetails.MotorDetail motorDetail in lstMotors)
                {
                    // Names are compared with ==, which is ordinal and case-sensitive, so "Motor
                    // A" and "motor a" are kept as different motors.
                    if (motorDetail.MotorName == searchName)
                    {
                        // Answering Yes updates the existing entry in place; answering No marks
                        // the name box and saves nothing.
                        if (MessageBox.Show(Properties.Resources.OverwriteMotor, Properties.Resources.OverwriteTitle, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            save = true;
                            overwrite = true;
                            break;
                        }
                        else
                        {
                            errorProviderMotorSetup.SetError(textBoxMotorName, Properties.Resources.NameExists);
                            save = false;
                            break;
                        }
                    }
                }
            }

            if (save)
            {
                if (!overwrite)
                    lstMotors.Add(new MotorDetails.MotorDetail(textBoxMotorName.Text, (double)numericUpDownBaseSpeed.Value, (double)numericUpDownRatedCurrent.Value, (double)numericUpDownArmVoltage.Value, (double)numericUpDownFieldVoltage.Value, (double)numericUpDownFieldAmps.Value));
                else
                {
                    foreach (MotorDetails.MotorDetail motorDetail in lstMotors)
                    {
                        if (motorDetail.MotorName == textBoxMotorName.Text)
                        {
                            motorDetail.ArmVoltage = (double)numericUpDownArmVoltage.Value;
                            motorDetail.BaseSpeed = (double)numericUpDownBaseSpeed.Value;
                            motorDetail.FieldAmps = (double)numericUpDownFieldAmps.Value;
                            motorDetail.FieldVoltage = (double)numericUpDownFieldVoltage.Value;
                            motorDetail.RatedCurrent = (double)numericUpDownRatedCurrent.Value;
                            errorProviderMotorSetup.SetError(textBoxMotorName, "");
                        }
                    }
                }

                // The tree is rebuilt from the list before the file is written, so the tree shows
                // the new values even if the save fails.
                RefreshMotorList();
                SaveMotorDetails();
            }
        }

        private void but_Delete_Click(object sender, EventArgs e)
        {
            string searchName = "";
            if (treeViewMotors.SelectedNode == null)
            {
                MessageBox.Show(Properties.Resources.DelMotor);
                return;
            }

            //if no parent, then it is a motor name
            if (treeViewMotors.SelectedNode.Parent == null)
            {
                searchName = treeViewMotors.SelectedNode.Text;
            }
                //if it is one of the details selected, go to parent (motor name)
            else
            {
                searchName = treeViewMotors.SelectedNode.Parent.Text;
            }

            // Sample motors cannot be deleted.
            if (searchName == Properties.Resources.SampleMotor || searchName == Properties.Resources.SampleMotor)
            {
                MessageBox.Show(Properties.Resources.DeleteError);
                return;
            }

            if (MessageBox.Show(Properties.Resources.DelConfirm + searchName + "?", Properties.Resources.Delete, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (MotorDetails.MotorDetail motorDetail in lstMotors)
                {
                    if (motorDetail.MotorName == searchName)
                    {
                        lstMotors.Remove(motorDetail);
                        RefreshMotorList();
                        SaveMotorDetails();
                        // The break is required: removing from a List while a foreach is
                        // enumerating it makes the next MoveNext throw.
                        break;
                    }
                }
            }
        }

        private void txt_basespeed_Validating(object sender, CancelEventArgs e)
        {
            // The result is not used and e.Cancel is never set, so focus can still leave the
            // control; only the error icon shows that the value is out of range.
            ValidateBaseSpeed();
        }

        private bool ValidateBaseSpeed()
        {
            bool result = true;

            // Shows the out-of-range text next to the base speed control when its value lies
            // outside Minimum and Maximum, and otherwise clears it.
            if ((numericUpDownBaseSpeed.Value > numericUpDownBaseSpeed.Maximum) || (numericUpDownBaseSpeed.Value < numericUpDownBaseSpeed.Minimum))
            {
                errorProviderMotorSetup.SetError(numericUpDownBaseSpeed, Properties.Resources.OutofRange);
                result = false;
            }
            else
            {
                errorProviderMotorSetup.SetError(numericUpDownBaseSpeed, "");
            }

            return result;
        }



        private void textBoxMotorName_TextChanged(object sender, System.EventArgs e)
        {
            // Clears any name error as soon as the user edits the name, instead of waiting for the
            // next save.
            errorProviderMotorSetup.SetError(textBoxMotorName, "");
        }

        #region INFO PANEL CODE

        /// <summary>
        /// Stops any pending collapse and any flashing first; the labels and picture boxes inside
        /// the panel share these handlers, so moving between them restarts and then cancels the
        /// collapse timer.
        /// </summary>
        private void pictureInfo_MouseEnter(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timerflash.Enabled = false;
            if (!panelOffline.Visible)
            {
                int currentWidth = panelOffline.Width;
                int currentHeight = panelOffline.Height;
                Point currentLocation = new Point(panelOffline.Location.X, panelOffline.Location.Y);
                panelOffline.Width = 0;
                panelOffline.Height = 0;
                // The panel starts at zero size with its left edge at the old right edge, so it
                // appears to grow leftward from the right side.
                panelOffline.Location = new Point(currentLocation.X + currentWidth, currentLocation.Y);
                panelOffline.Visible = true;

                int Count = 0;
                while (panelOffline.Width < currentWidth)
                {
                    // The panel grows by a sixth of the full size each step and snaps to full once
                    // the next step would overshoot. For a width of 310 the step is 51, giving 51,
                    // 102, 153, 204, 255, 306 and then 310.
                    if (panelOffline.Width + currentWidth / 6 > currentWidth)
                    {
                        panelOffline.Location = currentLocation;
                        panelOffline.Width = currentWidth;
                        panelOffline.Height = currentHeight;
                    }
                    else
                    {
                        panelOffline.Width = panelOffline.Width + currentWidth / 6;
                        panelOffline.Height = panelOffline.Height + currentHeight / 6;
                        panelOffline.Location = new Point(currentLocation.X + currentWidth - panelOffline.Width, currentLocation.Y);
                    }
                    // The animation runs synchronously on the UI thread, so Refresh forces a
                    // repaint at each step.
                    Refresh();
                    Count++;
                }

            }
        }

        private void pictureInfo_MouseLeave(object sender, EventArgs e)
        {
            // With its 1000 ms interval, timer1 collapses the panel one second after the pointer
            // leaves, unless MouseEnter disables it again first.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int currentWidth = panelOffline.Width;
            int currentHeight = panelOffline.Height;
            Point currentLocation = new Point(panelOffline.Location.X, panelOffline.Location.Y);
            // The border is hidden while shrinking and restored at the end.
            panelOffline.BorderStyle = BorderStyle.None;

            int Count = 0;
            while (panelOffline.Width > 0)
            {
                // Shrinks by a sixth per step while keeping the right edge fixed, mirroring the
                // opening animation in MouseEnter.
                panelOffline.Width = panelOffline.Width - currentWidth / 6;
                panelOffline.Height = panelOffline.Height - currentHeight / 6;
                panelOffline.Location = new Point(currentLocation.X + currentWidth - panelOffline.Width, currentLocation.Y);
                Refresh();
                Count++;
            }
            panelOffline.Visible = false;
            // The full size and location are restored after hiding, because MouseEnter reads the
            // panel's current size as the target for its next opening.
            panelOffline.Width = currentWidth;
            panelOffline.Height = currentHeight;
            panelOffline.Location = currentLocation;
            panelOffline.BorderStyle = BorderStyle.FixedSingle;
            // Disabling timer1 here makes the collapse run once per MouseLeave, and the icon then
            // starts to flash.
            timer1.Enabled = false;
            timerflash.Enabled = true;

        }

        /// <summary>
        /// Counts the icon's reappearances in the current flash run and is reset to 0 when the run
        /// ends.
        /// </summary>
        int flashCount = 0;
        private void timerflash_Tick(object sender, EventArgs e)
        {
            // Each tick toggles the icon; only the ticks that show it again are counted, so the
            // flashing always ends with the icon visible.
            if (pictureInfo.Visible)
            {
                pictureInfo.Visible = false;
                return;
            }

            pictureInfo.Visible = true;

            // Counting starts at 0, so the icon reappears six times with the count rising from 0
            // to 6, and the seventh reappearance stops the timer at the default 100 ms Timer
            // interval.
            if (flashCount >= 6)
            {
                timerflash.Enabled = false;
                flashCount = 0;
            }
            else
                flashCount++;
        }
        #endregion

        #endregion
    }
}
