/*
 * Lets the user pick where the migration's source parameter values come from (a .CTD file, a drive
 * over a serial link, or continuing) and fills the parent's mSourceData with those values.
 * Changing cb_SourceSelect sets mAction. The file and continue choices call ReadParameters at once
 * and move the wizard on through the parent's Next. The drive choice shows the comms settings and
 * waits for buttonRead. ReadParameters always has the parent load its XML first. For drive reads,
 * CheckDrive builds and connects belsaRix, and ReadParameters takes it offline afterwards.
 * Hovering pictureInfo slides panelOffline open, and leaving it starts a timed close followed by a
 * flashing icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlneViaInterop;
using System.IO;
using FenteVio;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    public partial class Migration_Welcome : UserControl
    {
        /// <summary>
        /// Underlying values are None 0, ReadFile 1, ReadDrive 2, Continue 3.
        /// </summary>
        public enum Actions { None = 0, ReadFile, ReadDrive, Continue };

        /// <summary>
        /// Written by cb_SourceSelect_SelectedIndexChanged; the Action property gives outside code
        /// read and write access to the same field.
        /// </summary>
        private Actions mAction;
        public Actions Action
        {
            get { return mAction; }
            set { mAction = value; }
        }

        /// <summary>
        /// Source of the shared mSourceData table, mParamCount, ReadXML, SaveXML, NextEnabled and
        /// the navigation Next call.
        /// </summary>
        MigrationControl mParent;
        AlneViaInterop.ICTSoftDrive mDrive;
        /// <summary>
        /// Starts from the library defaults loaded in CheckDrive, which then overrides protocol,
        /// baud, port and a minimum timeout.
        /// </summary>
        private KNM_PARAMETERS mCommsPars = new KNM_PARAMETERS();
        /// <summary>
        /// Set only after the first probe read in CheckDrive succeeds.
        /// </summary>
        private string mNodeAddress = "";
        /// <summary>
        /// Path taken from OFD_Browse; the ReadFile branch opens it.
        /// </summary>
        string mSelectedFilename = "";
        /// <summary>
        /// Result of the most recent CheckDrive.
        /// </summary>
        bool CommsSetup;
        /// <summary>
        /// Counts how many times the info icon has been re-shown by timerFlash.
        /// </summary>
        int flashCount;

        public Migration_Welcome(MigrationControl parent)
        {
            InitializeComponent();
            mParent = parent;
            mDrive = parent.Drive;
            // The event is already wired by InitializeComponent, so this assignment runs the
            // selection handler and sets mAction to None.
            cb_SourceSelect.SelectedIndex = 0;
        }

        /// <summary>
        /// Index 0 means no source, 1 a file, 2 or 3 a drive, and 4 continue. The designer loads
        /// four items, so index 4 exists only after AddContinueOption has appended a fifth.
        /// </summary>
        private void cb_SourceSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_SourceSelect.SelectedIndex == 0)
            {
                mAction = Actions.None;
                progressBarReadFromDrive.Visible = false;
            }
            else if (cb_SourceSelect.SelectedIndex == 1)
            {                
                    OFD_Browse.Filter = "MentorSoft File(*.CTD)|*.CTD";
                    OFD_Browse.Multiselect = false;

                    // ShowDialog blocks until the user picks a file or cancels.
                    DialogResult result = OFD_Browse.ShowDialog();
                    mSelectedFilename = OFD_Browse.FileName;
                                   
                    // On cancel or an empty name, resetting the selection to 0 runs this handler
                    // again, which sets None before this branch sets it too.
                    if (result == DialogResult.OK && mSelectedFilename != "")
                    {
                        mAction = Actions.ReadFile;
                        
                    }
                    else
                    {
                        cb_SourceSelect.SelectedIndex = 0;
                        mAction = Actions.None;
                        
                    }
            }
            else if ((cb_SourceSelect.SelectedIndex == 2) || (cb_SourceSelect.SelectedIndex == 3))
            {
                // After these steps the comms group, progress bar and file-location box are all
                // visible, and the bar's range is 0 to 350.
                grp_comms.Visible = true;
                progressBarReadFromDrive.Visible = false;
                txt_FileLocation.Visible = false;              
                progressBarReadFromDrive.Visible = true;
                progressBarReadFromDrive.Maximum = 350;
                txt_FileLocation.Visible = true;

                groupBoxStart.Visible = false;

                // Next stays disabled because the drive read only starts from buttonRead_Click.
                mParent.NextEnabled(false);
                mAction = Actions.ReadDrive;
            }
            else if (cb_SourceSelect.SelectedIndex == 4)
            {
                mAction = Actions.Continue;
            }   

            // Only the file and continue paths read immediately; a drive read waits for the
            // button.
            if ((mAction == Actions.ReadFile) || (mAction == Actions.Continue))
            {
                if (ReadParameters(mAction))
                {
                    ((AlneViaQuickSetup.IQSNavigationEvents)mParent).Next();
                }
            }
        }

        /// <summary>
        /// Returns false if the parent's XML load fails, before any action-specific work. None
        /// always gives false; Continue gives true once the XML has loaded.
        /// </summary>
        public bool ReadParameters(Actions action)
        {
            //we have all our source and target parameters - now read the actual parameter values

            //transfer xml data to our source list

            bool status = mParent.ReadXML(action);
            if (!status)
            {
                return false;
            }

            switch (action)
            {
                case Actions.None:
                    status = false;
                    break;

                // The drive path relies on CheckDrive leaving belsaRix online on success.
                case Actions.ReadDrive:

                    //check we have a drive
                    progressBarReadFromDrive.Value = 0;
                    int commscount = 0;
                    bool commserror = false;

                    if (CheckDrive())
                    {
                        double Newval = 0;

                        // Slots 0..399 are scanned; empty slots and the terminator slot (Num 0) are
                        // skipped.
                        for (int i = 0; i < 400; i++)
                        {
                            if (!commserror)
                            {
                                if ((mParent.mSourceData[i] != null) && (mParent.mSourceData[i].Num != 0))
                                {
                                    // Num packs two numbers as first*100+second, so Num 1207 is
                                    // read as ReadParameter(12, 7, ...).
                                    int node = mParent.mSourceData[i].Num / 100;
                                    int param = mParent.mSourceData[i].Num % 100;

                                    bool paramsuccess = false;
                                    // Up to three failed reads are allowed for each slot, because
                                    // commscount is reset once each slot has been handled.
                                    while ((commscount < 3) && (!paramsuccess))
                                    {

                                        enmKnReturnCodes result = belsaRix.ReadParameter(node, param, ref Newval);
                                        if (result == enmKnReturnCodes.KN_E_OK)
                                        {

                                            // The returned double is truncated toward zero.
                                            mParent.mSourceData[i].CurrentValue = (int)Newval;
                                            
                                            progressBarReadFromDrive.Value = (progressBarReadFromDrive.Value + 1);
                                            paramsuccess = true;
                                        }
                                        else
                                        {
                                            commscount++;
                                        }
                                    }
                                    // After three failures the error is shown, the bar resets and
                                    // the for loop stops, so later slots are not read.
                                    if (commscount >= 3)
                                    {
                                        MessageBox.Show(Properties.Resources.Timeout, Properties.Resources.CommsError, MessageBoxButtons.OK);
                                        progressBarReadFromDrive.Value = 0;
                                        commserror = true;
                                        status = false;
                                        break;
                                    }
                                }
                                commscount = 0;
                            }                            
                        }

                        if (!commserror)
                        {
                            progressBarReadFromDrive.Value = progressBarReadFromDrive.Maximum;
                            status = true;
                        }

                        // Runs on success and on comms error; the control is dropped, so the next
                        // CheckDrive creates a new one.
                        belsaRix.GoOffline();
                        belsaRix = null;
                    }
                    else
                    {
                        // CheckDrive has already taken the link offline and shown its message.
                        return false;
                    }

                    break;

                // The file is parsed as 16-bit values up to a start value of 100, then a 32-bit
                // float, then records that each hold a 16-bit address followed by a 32-bit float
                // whenever the address is 1 to 1399.
                case Actions.ReadFile:
                {
                    //open and decode file
                    using FileStream fileStream = new FileStream(mSelectedFilename, FileMode.Open, FileAccess.Read);
                    using BinaryReader br = new BinaryReader(fileStream);
                    int data = 0;

                    // If the stream ends before 100 is found, ReadInt16 throws, and the catch
                    // reports ReadError.
                    while (data != 100)
                    {                               
                        //read the START character
                        try
                        {
                            data = br.ReadInt16();
                        }
                        catch
                        {
                            MessageBox.Show(Properties.Resources.ReadError);
                            return false;
                        }
                    }
                    //read the version - created by MS5
                    try
                    {
                        // The float is read only to move past it; its value is discarded.
                        br.ReadSingle();
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.ReadError);
                        return false;
                    }
                    
                    // j is a search cursor into mSourceData that carries over between records, and
                    // k counts matched values.
                    int j = 0;
                    int k = 0;
                    int ParamMarkers = 0;

                    for (int i = 1; i < 1000; i++)
                    {
                        int sourceParamIndex = 0;
                        int addr = 0;

                        try
                        {
                            addr = br.ReadInt16();
                            // Addresses 101 to 103 are below 1400, so they also take the value
                            // branch below; the count only decides whether a later out-of-range
                            // address ends the file normally.
                            if ((addr == 101) || (addr == 102) || (addr == 103))
                            {
                                ParamMarkers++;
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Properties.Resources.ReadError);
                            return false;
                        }

                        //Copy parameter values until an address outside the parameter range is reached
                        if ((addr != 0) && (addr < 1400))
                        {
                            // The search resumes at j, so addresses in file order match cheaply. A
                            // matched slot leaves j on it, so a repeated address matches again.
                            while (j < 400)
                            {
                                if ((mParent.mSourceData[j] != null) && (mParent.mSourceData[j].Num == addr))
                                {
                                        try
                                        {
                                            mParent.mSourceData[j].CurrentValue = (int)br.ReadSingle();
                                        }
                                        catch
                                        {
                                            MessageBox.Show(Properties.Resources.ReadError);
                                            return false;
                                        }

                                        k++;
                                        sourceParamIndex = j;
                                        break;
                                }
                                else
                                {
                                    j++;
                                    // An address with no slot still has its float consumed. j
                                    // resets to sourceParamIndex, which is still 0 here, so the
                                    // next search restarts at slot 0.
                                    if (j == 400)
                                    {
                                        try
                                        {
                                           br.ReadSingle();
                                        }
                                        catch
                                        {
                                            MessageBox.Show(Properties.Resources.ReadError);
                                            return false;
                                        }
                                        j = sourceParamIndex;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (ParamMarkers == 3)
                        {
                            break;
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.UnknownFile);
                            return false;
                        }
                        // The bar tracks the record count, capped at its Maximum.
                        progressBarReadFromDrive.Value = Math.Min(i, progressBarReadFromDrive.Maximum);
                    }
                    progressBarReadFromDrive.Value = 350;
                    // Every loaded parameter is reset to Undecided before the parent saves the
                    // XML.
                    for (int i = 0; i < mParent.mParamCount; i++)
                    {
                        mParent.mSourceData[i].Target = MigrationControl.TargetAction.Undecided;
                    }
                    mParent.SaveXML();
                    status = true;
                    progressBarReadFromDrive.Visible = false;
                    break;
                }
                case Actions.Continue:
                    status = true;                   
                    break;

                            

                

            }
            return status;
        }

        /// <summary>
        /// Opens the link with the user's port, baud and address, then probes the drive. It returns
        /// CommsSetup and leaves belsaRix online only when that is true.
        /// </summary>
        private bool CheckDrive()
        {
            // check there is a drive connected
            bool Connected = false;

            string nodeAdd = "";
            double newval=0;
            CommsSetup = false;

            // tempcomms only supplies default settings; if that fails, the error is shown but
            // setup continues with whatever mCommsPars holds.
            BelsaRixClass tempcomms = new FenteVio.BelsaRixClass();
            belsaRix = new BelsaRixLibrary.BelsaRixControl();
            if (tempcomms.GetParameters(ref mCommsPars) != enmKnReturnCodes.KN_E_OK)
            {
                MessageBox.Show(Properties.Resources.CommsError);
            }
            mCommsPars.Protocol = enmKnProtocols.KN_PROTOCOL_ANSI;

            // Index 0 gives 4800 baud; any other index, including -1 for no selection, gives 9600.
            if (CB_BaudRate.SelectedIndex == 0)
            {
                mCommsPars.BaudRate = enmKnBaudRates.KN_BAUD_4800;
            }
            else
            {
                mCommsPars.BaudRate = enmKnBaudRates.KN_BAUD_9600;
            }

            // Indexes 0 to 3 map to ports 1 to 4; with no selection the port stays at the value
            // from GetParameters.
            switch (CB_CommPort.SelectedIndex)
            {
                case 0:
                    mCommsPars.Port = 1;
                    break;

                case 1:
                    mCommsPars.Port = 2;
                    break;

                case 2:
                    mCommsPars.Port = 3;
                    break;

                case 3:
                    mCommsPars.Port = 4;
                    break;

            }
            // The numeric field defaults to 11, which gives "11".
            nodeAdd = numericSerialAddress.Value.ToString();

            // Timeouts below 100 are raised to 100; larger values are kept.
            if (mCommsPars.TimeOut < 100)
            {
                mCommsPars.TimeOut = 100;
            }

            // If this fails no message is shown; CommsSetup stays false and the cleanup below
            // still runs.
            enmKnReturnCodes status = belsaRix.SetCommsParameters(mCommsPars);
            if (status == enmKnReturnCodes.KN_E_OK)
            {
                Connected = belsaRix.GoOnline(nodeAdd);

                if (Connected)
                {
                    // Reading (11, 11) checks that the drive answers; the return code picks which
                    // error message is shown.
                    enmKnReturnCodes readResult = belsaRix.ReadParameter(11, 11, ref newval);
                    if (readResult == enmKnReturnCodes.KN_E_OK)
                    {
                        mNodeAddress = nodeAdd;

                        // Both (15, 63) and (16, 63) must read OK for setup to count as
                        // successful.
                        enmKnReturnCodes miresult = belsaRix.ReadParameter(15, 63, ref newval);

                        if ((miresult == enmKnReturnCodes.KN_E_OK) && (belsaRix.ReadParameter(16, 63, ref newval) == enmKnReturnCodes.KN_E_OK))
                        {
                            CommsSetup = true;
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.NotMIIDrive);
                            CommsSetup = false;
                        }
                    }
                    else if (readResult == enmKnReturnCodes.KN_E_BaudRateError)
                    {
                        MessageBox.Show(Properties.Resources.BaudError, Properties.Resources.CommsError, MessageBoxButtons.OK);
                        CommsSetup = false;

                    }
                    else if (readResult == enmKnReturnCodes.KN_E_TIMEOUT)
                    {
                        MessageBox.Show(Properties.Resources.Timeout, Properties.Resources.CommsError, MessageBoxButtons.OK);
                        CommsSetup = false;

                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.UnknownError, Properties.Resources.CommsError, MessageBoxButtons.OK);
                        CommsSetup = false;

                    }

                }
                else
                {
                    MessageBox.Show(Properties.Resources.connectionError, Properties.Resources.CommsError, MessageBoxButtons.OK);
                    CommsSetup = false;
                }

            }

            // Every failure path ends here, so belsaRix is never left online when false is
            // returned.
            if (!CommsSetup)
            {
                belsaRix.GoOffline();
                belsaRix = null;
            }

            return CommsSetup;
        }

        /// <summary>
        /// Appends the item that index 4 of the selection handler expects.
        /// </summary>
        public void AddContinueOption()
        {
            cb_SourceSelect.Items.Add(Properties.Resources.ContinueMigration);
        }


        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Moves the wizard on only when the drive read and the XML load both succeeded.
            if (ReadParameters(Actions.ReadDrive))
            {
                ((AlneViaQuickSetup.IQSNavigationEvents)mParent).Next();
            }
        }

        /// <summary>
        /// Each tick toggles the icon. Every time it is shown again flashCount rises, and the timer
        /// stops on the seventh show, when the count has reached 6, leaving the icon visible with
        /// the count cleared.
        /// </summary>
        private void timerFlash_Tick(object sender, EventArgs e)
        {
            if (pictureInfo.Visible)
            {
                pictureInfo.Visible = false;
            }
            else
            {
                pictureInfo.Visible = true;
                if (this.flashCount >= 6)
                {
                    this.timerFlash.Enabled = false;
                    this.flashCount = 0;
                    return;
                }
                this.flashCount++;
            }
        }

            /// <summary>
            /// Fires 1200 ms after the pointer leaves the icon. It shrinks the panel by one sixth
            /// of its size per step, keeping the right edge fixed: with width 300, steps of 50
            /// place it at width 250 and X+50. The original size and position are then restored
            /// while hidden, so the next open starts from full size, and the icon starts flashing.
            /// </summary>
            private void timerClose_Tick(object sender, EventArgs e)
            {
                int iInitialWidth = this.panelOffline.Width;
                int iInitialHeight = this.panelOffline.Height;
                Point point = new Point(this.panelOffline.Location.X, this.panelOffline.Location.Y);
                this.panelOffline.BorderStyle = BorderStyle.None;
                while (this.panelOffline.Width > 0)
                {
                    this.panelOffline.Width -= iInitialWidth / 6;
                    this.panelOffline.Height -= iInitialHeight / 6;
                    this.panelOffline.Location = new Point((point.X + iInitialWidth) - this.panelOffline.Width, point.Y);
                    // Refresh repaints each step, because the loop runs on the UI thread without
                    // yielding.
                    this.Refresh();
                }
                this.panelOffline.Visible = false;
                this.panelOffline.Width = iInitialWidth;
                this.panelOffline.Height = iInitialHeight;
                this.panelOffline.Location = point;
                this.panelOffline.BorderStyle = BorderStyle.FixedSingle;
                this.timerClose.Enabled = false;
                this.timerFlash.Enabled = true;
            }

            /// <summary>
            /// Entering stops any pending close or flash. A hidden panel grows from zero width at
            /// its right edge in one-sixth steps, and the last step snaps to full size: at width
            /// 310 the steps of 51 reach 306, and the next step snaps to 310.
            /// </summary>
            private void pictureInfo_MouseEnter(object sender, EventArgs e)
            {
                timerClose.Enabled = false;
                timerFlash.Enabled = false;

                if (!this.panelOffline.Visible)
                {
                    int iInitialWidth = this.panelOffline.Width;
                    int iInitialHeight = this.panelOffline.Height;
                    Point point = new Point(this.panelOffline.Location.X, this.panelOffline.Location.Y);
                    this.panelOffline.Width = 0;
                    this.panelOffline.Height = 0;
                    this.panelOffline.Location = new Point(point.X + iInitialWidth, point.Y);
                    this.panelOffline.Visible = true;
                    while (this.panelOffline.Width < iInitialWidth)
                    {
                        if (this.panelOffline.Width + iInitialWidth / 6 > iInitialWidth)
                        {
                            this.panelOffline.Location = point;
                            this.panelOffline.Width = iInitialWidth;
                            this.panelOffline.Height = iInitialHeight;
                        }
                        else
                        {
                            this.panelOffline.Width += iInitialWidth / 6;
                            this.panelOffline.Height += iInitialHeight / 6;
                            this.panelOffline.Location = new Point((point.X + iInitialWidth) - this.panelOffline.Width, point.Y);
                        }
                        this.Refresh();
                    }
                }
            }

            /// <summary>
            /// Starts the delayed close; entering the icon again before 1200 ms cancels it.
            /// </summary>
            private void pictureInfo_MouseLeave(object sender, EventArgs e)
            {
                timerClose.Enabled = true;
            }


            
    }

}
