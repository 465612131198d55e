/*
 * A wizard step that loads drive ramp settings into two editing pages, lets the user change them,
 * and writes them back to the drive. The host is either a tool form (IToolForm) or a quick setup
 * manager (IQSManager), and each button update checks which one is set. ICTSoftTool.Initialise
 * must run first, because it stores the drive and builds the Ramps and SRamps pages. ToolShown
 * then reads every value through the Read overloads and works out whether editing is allowed.
 * Finalise writes the values back and is called from Next, ToolHidden, CommitData and the tool
 * form's OK. PopulateSRampData copies the selected acceleration and deceleration rates into the
 * SRamps page. RangeCalcHelper holds separate static scaling arithmetic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlneViaInterop;
using AlneViaQuickSetup;
using FenveZa.AlneVia.MentorQuickSetup.Properties;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// Holds the drive, the host references and both page controls, and all four interface
    /// implementations share this state.
    /// </summary>
    public class RampsControl : UserControl, IQSPage, ICTSoftTool, IQSEvents, IQSNavigationEvents
    {

        //constructor for the main panel in the Mentor Quick Setup.
        //Any initialisation goes here
        public RampsControl()
        {
            // Only the designer resources are applied here. mRampsPage and mSRampsPage stay null
            // until ICTSoftTool.Initialise calls CreatePages, so no page property can be touched
            // before then.
            InitializeComponent();
        }

        /// <summary>
        /// Called to create the pages
        /// </summary>
        private void CreatePages()
        {
            // While the guard is set, the ActivePageValid setter drops every assignment, so the
            // page constructors cannot trigger button updates. Only the Ramps page is added to
            // Controls; the SRamps page exists but is hidden until ShowSubPage(MENU_2).
            mGuardActivePage = true;
            mRampsPage = new Ramps(this);
            mSRampsPage = new SRamps(this);
            this.Controls.Add(mRampsPage);
            mActivePage = MENU_1;
            mGuardActivePage = false;
        }
        #region Private in

        /// <summary>
        /// Set through IQSPage.QSManager when the quick setup manager hosts this control.
        /// </summary>
        IQSManager mQSm;
        /// <summary>
        /// Set through ICTSoftTool.ToolForm. When it is non-null, the stricter tool form navigation
        /// rules in CanChangePage apply.
        /// </summary>
        IToolForm mToolForm;

        /// <summary>
        /// Holds MENU_1 or MENU_2 after a normal page change. ShowSubPage stores any number it is
        /// given.
        /// </summary>
        int mActivePage;       //tabbed page we are showing..
        const int MENU_1 = 1;
        const int MENU_2 = 2;

        bool mActivePageValid;         //is the data on this page valid?
        /// <summary>
        /// Computed in ToolShown from the drive's indexer state. When it is false, Next writes
        /// nothing and returns false, and Next buttons stay off.
        /// </summary>
        bool mEnable;
                /// <summary>
                /// Stored and returned for the host only. Nothing in this class reads it.
                /// </summary>
                int mPageNumber;
        ICTSoftDrive mDrive;
        ICTSoftApplication mApp;
        bool mGuardActivePage;

        private Ramps mRampsPage;
        private SRamps mSRampsPage;

        /// <summary>
        /// Null when the quick setup manager is the host.
        /// </summary>
        private IToolForm TFManager
        {
            get
            {
                return mToolForm;
            }
        }

        /// <summary>
        /// With a tool form, only its Next button changes. Otherwise QS_Manager must be set. There
        /// Skip is enabled as the inverse of Next but kept hidden, so enabled=false gives Next off,
        /// Skip on, Skip invisible.
        /// </summary>
        public void NextEnabled(bool enabled)
        {
            if (TFManager != null)
                TFManager.NextEnabled = enabled;
            else
            {
                QS_Manager.SkipEnabled = !enabled;
                QS_Manager.SkipVisible = false;
                QS_Manager.NextEnabled = enabled;
            }
        }

        private IQSManager QS_Manager
        {
            get
            {
                return mQSm;
            }
        }

        private ICTSoftDrive Drive
        {
            get
            {
                return mDrive;
            }
        }

        #region Drive Parameter Util Functions

        /// <summary>
        /// Any nonzero reading counts as true, so 0.5 or -1.0 both give true and only exactly 0.0
        /// gives false.
        /// </summary>
        private void Read(int menu_no, int param_no, ref bool value)
        {
            //read as a double regardless
            double d = 0.0;
            Read(0, menu_no, param_no, ref d);
            value = ((d == 0.0) ? false : true);
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with halves going to the even one, so 2.5
        /// becomes 2 and 3.5 becomes 4.
        /// </summary>
        private void Read(int menu_no, int param_no, ref int value)
        {
            double d = 0.0;
            Read(0, menu_no, param_no, ref d);
            value = System.Convert.ToInt32(d);
        }

        private void Read(int menu_no, int param_no, ref double dvalue)
        {
            Read(0, menu_no, param_no, ref dvalue);
        }

        /// <summary>
        /// The option argument is always 0 from the other overloads. pd.Value is copied into value
        /// before the result is checked, so the caller's variable is updated even when the read
        /// then throws. A LocalException passes through as it is; any other exception is wrapped in
        /// a LocalException with the original kept as inner exception.
        /// </summary>
        private void Read(int option, int menu_no, int param_no, ref double value)
        {
            ParameterData pd = new ParameterData(option, menu_no, param_no);
            try
            {
                ParamResult res = Drive.ReadParameter(ref pd);
 
                value = pd.Value;
                if (res != ParamResult.OK)
                    throw new LocalException(
                        Resources.CommsError + " (" + res.ToString() + "), " +
                        Resources.ReadFailure + menu_no.ToString() + Resources.Param + param_no.ToString()
                        , res, System.Diagnostics.EventLogEntryType.Error);
            }
            catch (LocalException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new LocalException(
                    Resources.CommsError + ", " +
                    Resources.ReadFailure + menu_no.ToString() + Resources.Param + param_no.ToString()
                    , System.Diagnostics.EventLogEntryType.Error, ex);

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

        /// <summary>
        /// Follows the same error pattern as the core Read. A non-OK result becomes a
        /// LocalException carrying the result code, and any other exception is wrapped with the
        /// menu and parameter numbers in the message.
        /// </summary>
        private void Write(int option, int menu_no, int param_no, double value)
        {
            ParameterData pd = new ParameterData(option, menu_no, param_no);
            try
            {
                pd.Value = value;
                ParamResult res = Drive.WriteParameter(ref pd);
                if (res != ParamResult.OK)
                    throw new LocalException(
                        Resources.CommsError + " (" + res.ToString() + "), " +
                        Resources.WriteFailure + menu_no.ToString() + Resources.Param + param_no.ToString()
                        , res, System.Diagnostics.EventLogEntryType.Error);
            }
            catch (LocalException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new LocalException(
                    Resources.CommsError + ", " +
                    Resources.WriteFailure + menu_no.ToString() + Resources.Param + param_no.ToString()
                    , System.Diagnostics.EventLogEntryType.Error, ex);
            }
        }
        #endregion


        /// <summary>
        /// During construction the setter changes nothing, not even the stored flag. Every accepted
        /// assignment refreshes the host buttons. The getter returns the stored value even while
        /// the guard is set.
        /// </summary>
        private bool ActivePageValid
        {
            set
            {
                if (!mGuardActivePage)  //prevents the overhead of the UpdateNav being called during constructin
                {
                    mActivePageValid = value;
                    UpdateNavigationButtons();
                }
            }
            get
            {
                return mActivePageValid;
            }
        }

        /// <summary>
        /// Tool form example on MENU_1: CanChangePage(true) is false, so Back is off, and Next
        /// equals ActivePageValid &amp;&amp; mEnable. With the quick setup manager, Back and Next
        /// are only changed while mEnable is true, but Skip is hidden in every case.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            if (TFManager != null)
            {
                mToolForm.BackEnabled = ((IQSPage)this).CanChangePage(true);   //Back
                mToolForm.NextEnabled = ActivePageValid && ((IQSPage)this).CanChangePage(false) && mEnable;   //Next
            }
            if (QS_Manager != null)
            {
                if (mEnable)
                {
                    QS_Manager.BackEnabled = ((IQSPage)this).CanChangePage(true);   //Back
                    QS_Manager.NextEnabled = (ActivePageValid && ((IQSPage)this).CanChangePage(false));   //Next
                }
                QS_Manager.SkipVisible = false;
            }
           
        }

        /// <summary>
        /// done drives both the manager's Done and the tool form's OK. Skip is hidden whatever skip
        /// is.
        /// </summary>
        private void UpdateDoneSkipButtons(bool done, bool skip)
        {
            if (QS_Manager != null)
            {
                QS_Manager.DoneEnabled = done;     //Finish
                QS_Manager.SkipVisible = false;
            }
            if (TFManager != null)
            {
                TFManager.OKEnabled = done;     //Finish
            }
        }

        /// <summary>
        /// Needs both pages to exist, so it must follow CreatePages. Trace.Assert reports a missing
        /// drive, and the if still skips all reads. Reads run in sequence, and the first failure
        /// stops the rest: properties already set keep their new values, the message is shown, and
        /// nothing is rethrown.
        /// </summary>
        private void Initialise()
        {
            System.Diagnostics.Trace.Assert(Drive != null, "bad drive property");
            if (Drive != null)
            {
                try
                {
                    mRampsPage.PopulateGraphs();
                    if (TFManager != null)
                    {
                        // OK is enabled before any read, so it stays enabled even if a read below
                        // fails.
                        TFManager.OKEnabled = true; // Allow the user to exit the wizard and keep the changes
                    }
                    // value and boolVal are reused for every read. Each read overwrites them
                    // before they are copied out.
                    double value = 0.0;
                    bool boolVal = false;
                    // Menu 2 parameters 11 to 18 fill R1Acc to R8Acc, and 21 to 28 fill the
                    // matching Dec values. R1 also seeds the SRamps rates, which PopulateSRampData
                    // later replaces with the selected ramp.
                    Read(2, 11, ref value);
                    mRampsPage.R1Acc = value;
                    mSRampsPage.AccRate = value;
                    Read(2, 21, ref value);
                    mRampsPage.R1Dec = value;
                    mSRampsPage.DecRate = value;

                    Read(2, 12, ref value);
                    mRampsPage.R2Acc = value;

                    Read(2, 22, ref value);
                    mRampsPage.R2Dec = value;


                    Read(2, 13, ref value);
                    mRampsPage.R3Acc = value;

                    Read(2, 23, ref value);
                    mRampsPage.R3Dec = value;


                    Read(2, 14, ref value);
                    mRampsPage.R4Acc = value;

                    Read(2, 24, ref value);
                    mRampsPage.R4Dec = value;


                    Read(2, 15, ref value);
                    mRampsPage.R5Acc = value;

                    Read(2, 25, ref value);
                    mRampsPage.R5Dec = value;


                    Read(2, 16, ref value);
                    mRampsPage.R6Acc = value;

                    Read(2, 26, ref value);
                    mRampsPage.R6Dec = value;


                    Read(2, 17, ref value);
                    mRampsPage.R7Acc = value;

                    Read(2, 27, ref value);
                    mRampsPage.R7Dec = value;


                    Read(2, 18, ref value);
                    mRampsPage.R8Acc = value;

                    Read(2, 28, ref value);
                    mRampsPage.R8Dec = value;

                    Read(2, 19, ref value);
                    mRampsPage.JogAcc = value;
                    Read(2, 29, ref value);
                    mRampsPage.JogDec = value;


                    // Selector values are kept as read. PopulateSRampData truncates them to int
                    // when it picks the rate.
                    Read(2, 10, ref value);
                    mRampsPage.AccSelect = value;
                    Read(2, 20, ref value);
                    mRampsPage.DecSelect = value;
                    // The ramps-enabled flag also sets Next here. ToolShown sets Next again from
                    // the same page property after mEnable is known.
                    Read(2, 2, ref boolVal);
                    mRampsPage.RampsEnabled = boolVal;
                    NextEnabled(boolVal);
                    Read(2, 6, ref boolVal);
                    mSRampsPage.SrampEnabled = boolVal;
                    Read(2, 39, ref value);
                    // A double outside decimal range makes this cast throw OverflowException,
                    // which the catch below shows like any read failure.
                    mRampsPage.Rate = (decimal)value;
                    Read(2, 40, ref value);
                    mSRampsPage.SRampTime = value;
                    // Menu 1 parameter 6 is only read. Finalise never writes it back.
                    Read(1, 6, ref value);
                    mSRampsPage.MaxRef = value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.Ramp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Writes go out one at a time. If one fails, earlier writes are already on the drive and
        /// later ones are not sent. The error is shown, not rethrown, and false is returned.
        /// </summary>
        private bool Finalise()
        {
            System.Diagnostics.Trace.Assert(Drive != null, "bad drive property");
            if (Drive != null)
            {
                try
                {
                    // Writes follow the same parameter mapping as Initialise. RampsEnabled and
                    // SrampEnabled go through the bool overload as 1.0 or 0.0, and Rate is cast
                    // back from decimal to double.
                    Write(2, 11, mRampsPage.R1Acc);
                    Write(2, 21, mRampsPage.R1Dec);

                    Write(2, 12, mRampsPage.R2Acc);
                    Write(2, 22, mRampsPage.R2Dec);


                    Write(2, 13, mRampsPage.R3Acc);
                    Write(2, 23, mRampsPage.R3Dec);


                    Write(2, 14, mRampsPage.R4Acc);
                    Write(2, 24, mRampsPage.R4Dec);


                    Write(2, 15, mRampsPage.R5Acc);
                    Write(2, 25, mRampsPage.R5Dec);


                    Write(2, 16, mRampsPage.R6Acc);
                    Write(2, 26, mRampsPage.R6Dec);


                    Write(2, 17, mRampsPage.R7Acc);
                    Write(2, 27, mRampsPage.R7Dec);


                    Write(2, 18, mRampsPage.R8Acc);
                    Write(2, 28, mRampsPage.R8Dec);

                    Write(2, 19, mRampsPage.JogAcc);
                    Write(2, 29, mRampsPage.JogDec);


                    Write(2, 10, mRampsPage.AccSelect);
                    Write(2, 20, mRampsPage.DecSelect);


                    Write(2, 2, mRampsPage.RampsEnabled);
                    Write(2, 39, (double)mRampsPage.Rate);

                    Write(2, 6, mSRampsPage.SrampEnabled);

                    Write(2, 40, mSRampsPage.SRampTime);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.Ramp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // Also returns true when Drive is null, even though nothing was written.
            return true;
        }
        #endregion

        /// <summary>
        /// Replaced by ShowSubPage on each page change and by ICTSoftTool.Initialise.
        /// </summary>
        Image m_BannerImage;
        #region IQSPage Members
        Image IQSPage.ExplorerImage
        {
            get
            {
                return Resources.rampsQSNav;
            }
        }

        /// <summary>
        /// Done is disabled and Skip hidden as soon as the manager is attached. ShowSubPage later
        /// enables Done through UpdateDoneSkipButtons.
        /// </summary>
        IQSManager IQSPage.QSManager
        {
            set
            {
                mQSm = value;
                mQSm.DoneEnabled = false;
                mQSm.SkipVisible = false;
            }
        }

        bool IQSPage.IsWizard
        { get { return true; } }

        /// <summary>
        /// A new list is built on every get, holding one entry numbered 1. MENU_2 is reached
        /// through Next, not through this list.
        /// </summary>
        System.Collections.Generic.List<QSSubPage> IQSPage.SubPageList
        {
            get
            {
                List<QSSubPage> sp = new List<QSSubPage>();
                sp.Add(new QSSubPage(1, Resources.Ramp, Resources.RampsSubtitle, Resources.Ramps));
                return sp;
            }
        }

        /// <summary>
        /// mActivePageValid is cleared directly, which skips the button refresh; the setter call at
        /// the end then refreshes once. A number other than MENU_1 or MENU_2 leaves the controls
        /// and captions as they were but is still stored. After that, CanChangePage returns false
        /// both ways.
        /// </summary>
        bool IQSPage.ShowSubPage(int page_number)
        {
			bool res = true;
			mActivePageValid = false;
			switch (page_number)
			{
		   		case MENU_1:
					UnloadPage();
					this.Controls.Add(mRampsPage);
                    m_BannerImage = Resources.Ramps;
                    m_Caption = Resources.Ramp;
                    m_Subtitle = Resources.RampsSubtitle;
					break;
                case MENU_2:
                    UnloadPage();
                    this.Controls.Add(mSRampsPage);
                    m_BannerImage = Resources.SRamps2;
                    m_Caption = Resources.SRampTitle;
                    m_Subtitle = Resources.SRampsSubTitle;
                    break;
            }
			mActivePage = page_number;
            if (QS_Manager != null)
			{
				QS_Manager.SubPage = mActivePage;
			}
            UpdateDoneSkipButtons(true, true);     //Finish & Skip
			ActivePageValid = true;
			return res;
        }

        /// <summary>
        /// Controls.Clear removes the page without disposing it, so the same Ramps and SRamps
        /// instances can be shown again.
        /// </summary>
        private void UnloadPage()
        {
            this.Controls.Clear();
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

        /// <summary>
        /// With a tool form, MENU_1 allows only forward and MENU_2 only back. Without one, both
        /// directions return true on either page. Any other mActivePage gives false.
        /// </summary>
        bool IQSPage.CanChangePage(bool back)
        {
            bool pagechange;
            {
                pagechange = true;
                switch (mActivePage)
                {
                    case MENU_1:
                        if (TFManager != null)
                        {
                            pagechange = !back;       //can't go back from menu 1, unless embedded
                        }
                        break;
                    case MENU_2:
                        if (TFManager != null)
                        {
                            pagechange = back;          //can't go forward from menu 2, unless embedded
                        }
                        break;
                    default:
                        pagechange = false;
                        break;
                }
            }
            return pagechange;
        }
        #endregion


        #region ICTSoftTool Members
        /// <summary>
        /// Must precede ToolShown, since Initialise reads through the pages created here. Captions
        /// and banner start at the Ramps values.
        /// </summary>
        void ICTSoftTool.Initialise(ICTSoftApplication app, ICTSoftDrive drive)
        {
            mDrive = drive;
            mApp = app;
            m_BannerImage = Resources.Ramps;
            m_Caption = Resources.Ramp;
            m_Subtitle = Resources.RampsSubtitle;
			CreatePages();
		}

        /// <summary>
        /// Accepts every drive type.
        /// </summary>
        bool ICTSoftTool.SupportsDrive(DriveTypes dt)
        {
            return true;
        }
        string m_Caption;
        string m_Subtitle;
        string ICTSoftTool.Caption
        {
            get { return m_Caption; }
            set
            {
                m_Caption = value;
            }
        }
        string ICTSoftTool.Subtitle
        {
            get { return m_Subtitle; }
            set
            {
                m_Subtitle = value;
            }
        }
        Image ICTSoftTool.BannerImage
        {
            get
            {
                return m_BannerImage;
            }
        }

        UserControl ICTSoftTool.Control
        {
            get
            {
                return this;
            }
        }



        /// <summary>
        /// Each assignment adds new handlers, so setting the form twice subscribes them twice. OK
        /// stays off until Initialise enables it. OK cancels the close whenever Finalise returns
        /// false, and Next and Back refresh the buttons after navigating.
        /// </summary>
        IToolForm ICTSoftTool.ToolForm
        {
            set
            {
                mToolForm = value;
                mToolForm.WizardMode = true;
                mToolForm.OKEnabled = false;
                mToolForm.OnNext += delegate(object sender, EventArgs e)
                {
                    ((IQSNavigationEvents)this).Next();
                    UpdateNavigationButtons();
                };
                mToolForm.OnBack += delegate(object sender, EventArgs e)
                {
                    ((IQSNavigationEvents)this).Back();
                    UpdateNavigationButtons();
                };
                mToolForm.OnOK += delegate(object sender, CancelEventArgs e)
                {
                    e.Cancel = !Finalise();
                };
                mToolForm.OnHelp += delegate(object sender, EventArgs e)
                {
                    mApp.ShowHelp("MentorQS.Ramps");
                };
            }
        }

        #endregion
        #region IQSEvents Members

        /// <summary>
        /// Values are read first. mEnable then starts false and becomes true only when the drive
        /// has no indexer manager or its indexer is not enabled. If that check throws, mEnable
        /// stays false. Setting ActivePageValid afterwards makes the buttons reflect the final
        /// mEnable.
        /// </summary>
        void IQSEvents.ToolShown()
        {
            if (QS_Manager != null)
            {
                QS_Manager.HelpVisible = true;
                QS_Manager.HelpEnabled = true;
            }
            Initialise();
            mEnable = false;
            if (Drive != null)
            {
                //Can't modify ramps until Indexer - CTRL_PSET is disabled 
                try
                {
                    if (Drive.IndexerManager != null)
                    {
                        mEnable = !Drive.IndexerManager.Enabled;
                    }
                    else
                    {
                        mEnable = true;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.Ramp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            ActivePageValid = true;
            NextEnabled(mRampsPage.RampsEnabled);
        }

        /// <summary>
        /// Writes happen here whatever mEnable is, and Finalise's result is ignored. The SRamps
        /// page is then refreshed from the current selections.
        /// </summary>
        void IQSEvents.ToolHidden()
        {
            Finalise();
            PopulateSRampData();
            mEnable = false;
        }

        /// <summary>
        /// Always reports the page as valid.
        /// </summary>
        bool IQSEvents.ValidatePage(bool Final)
        {
            {
				return true;
            }
        }


		/// <summary>
		/// The SRamps page is refreshed even when a write failed. The caller gets the write result.
		/// </summary>
		bool IQSEvents.CommitData(bool Final)
		{
			bool written = Finalise();
            PopulateSRampData();
			return written;
		}

		void IQSEvents.WizardClosing()
		{
		}

        bool IQSEvents.Help()
        {
            mApp.ShowHelp("MentorQS.Ramps");
            return true;
        }
        #endregion

        #region IQSNavigationEvents Members

        /// <summary>
        /// With mEnable false, nothing is written and the result is false. Traced with a tool form
        /// on MENU_2: writes succeed, CanChangePage(false) is false, and true is returned with no
        /// page change. Without a tool form on MENU_2, the default case returns false.
        /// </summary>
        bool IQSNavigationEvents.Next()
        {
               bool res = true;
			   if (mEnable)
			   {
			       // Values are committed before the page check, so they are written even when the
			       // page does not change; a failed write stays on the page.
			       res = Finalise();
                   PopulateSRampData();
					if (res && ((IQSPage)this).CanChangePage(false))			//can we really go forwards
					{
						switch (mActivePage)
						{
						case MENU_1:
							UnloadPage();
							((IQSPage)this).ShowSubPage(MENU_2);
							break;
						default:
							res = false;
							break;
						}
			        }
                }
                return res && mEnable;
        }

        /// <summary>
        /// No values are written when going back. Tool form on MENU_1: CanChangePage(true) is
        /// false, so true is returned with nothing changed. Without a tool form on MENU_1, the
        /// default case returns false.
        /// </summary>
        bool IQSNavigationEvents.Back()
        {
            bool res = true;
             
			if (((IQSPage)this).CanChangePage(true))			//can we really go backwards
			{
				switch (mActivePage)
				{
					case MENU_2:
						((IQSPage)this).ShowSubPage(MENU_1);
						break;
					default:
						res = false;
						break;
				}
            }
			return res;
        }

        /// <summary>
        /// Skip is always refused.
        /// </summary>
        bool IQSNavigationEvents.Skip()
        {
            return false; 
        }

        /// <summary>
        /// Always returns true and does nothing.
        /// </summary>
        bool IQSNavigationEvents.Jump()
        {	
			return true;
        }
        #endregion
        /// <summary>
        /// Selectors are truncated to int, so 3.7 picks R3. Selectors 0 and 1 both pick R1, 2 to 8
        /// pick R2 to R8, 9 picks the jog rate, and anything else falls back to R1. The selector is
        /// passed on too, and updateTimes runs after both rates are set.
        /// </summary>
        private void PopulateSRampData()
        {
                double accRate = 0;
                double decRate = 0;


                mSRampsPage.AccRateSelected = mRampsPage.AccSelect;
                switch ((int)mRampsPage.AccSelect)
                {
                  
                    case 0:
                        accRate = mRampsPage.R1Acc;
                        break;
                    case 1:
                        accRate = mRampsPage.R1Acc;
                        break;
                    case 2:
                        accRate = mRampsPage.R2Acc;
                        break;
                    case 3:
                        accRate = mRampsPage.R3Acc;
                        break;
                    case 4:
                        accRate = mRampsPage.R4Acc;
                        break;
                    case 5:
                        accRate = mRampsPage.R5Acc;
                        break;
                    case 6:
                        accRate = mRampsPage.R6Acc;
                        break;
                    case 7:
                        accRate = mRampsPage.R7Acc;
                        break;
                    case 8:
                        accRate = mRampsPage.R8Acc;
                        break;
                    case 9:
                        accRate = mRampsPage.JogAcc;
                        break;
                    default:
                        accRate = mRampsPage.R1Acc;
                        break;
                }
                mSRampsPage.AccRate = accRate;

                mSRampsPage.DecRateSelected = mRampsPage.DecSelect;
                // Same selector mapping as acceleration.
                switch ((int)mRampsPage.DecSelect)
                {
                    
                    case 0:
                        decRate = mRampsPage.R1Dec;
                        break;
                    case 1:
                        decRate = mRampsPage.R1Dec;
                        break;
                    case 2:
                        decRate = mRampsPage.R2Dec;
                        break;
                    case 3:
                        decRate = mRampsPage.R3Dec;
                        break;
                    case 4:
                        decRate = mRampsPage.R4Dec;
                        break;
                    case 5:
                        decRate = mRampsPage.R5Dec;
                        break;
                    case 6:
                        decRate = mRampsPage.R6Dec;
                        break;
                    case 7:
                        decRate = mRampsPage.R7Dec;
                        break;
                    case 8:
                        decRate = mRampsPage.R8Dec;
                        break;
                    case 9:
                        decRate = mRampsPage.JogDec;
                        break;
                    default:
                        decRate = mRampsPage.R1Dec;
                        break;

                }
                mSRampsPage.DecRate = decRate;
                mSRampsPage.updateTimes();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called from Dispose() rather than a finaliser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RampsControl));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RampsControl";
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Static arithmetic only; it shares no state with RampsControl.
    /// </summary>
    internal class RangeCalcHelper
    {
        /// <summary>
        /// Example: Omax 10, Omin -10 gives 20. With Imin -5, any nonzero Imin halves it to 10;
        /// with Imin 0 the result stays 20.
        /// </summary>
        public static double calcOrange(double Omax, double Omin, double Imin)
        {
            double Orange = Omax - Omin;

            if (Imin != 0)
            {
                return 0.5 * Orange;
            }
            return Orange;
        }

        /// <summary>
        /// A zero input range returns 1.0 instead of dividing by zero. Example: Orange 30, Irange 5
        /// gives 30 / 3 / 5 = 2.
        /// </summary>
        public static double calcScale(double Orange, double Irange)
        {
            if (Irange == 0)
            {
                return 1.0;
            }
            return Orange / 3 / Irange;
        }

        /// <summary>
        /// The base is Omin, or Omin + Orange when Imin is nonzero, and it is then divided by 3 ×
        /// scale. Example: Omin 6, Orange 30, Imin 0, Irange 5 gives scale 2 and result 6 / 6 = 1.
        /// Debug.Write prints only in debug builds.
        /// </summary>
        public static double calcOffset(double Omin, double Orange, double Imin, double Irange)
        {
            double Os = Omin;
            if (Imin != 0)
            {
                Os = Omin + Orange;
            }
            double scale = RangeCalcHelper.calcScale(Orange, Irange);
            double result = 1.0 / (3 * scale) * Os;
            System.Diagnostics.Debug.Write("scaling: " + scale + " offset: " + result + "\n");

            return result;
        }

    }
}
