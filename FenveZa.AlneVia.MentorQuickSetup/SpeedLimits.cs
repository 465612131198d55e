/*
 * Reads a drive's speed-limit settings into a quick-setup page and writes them back when the page
 * is committed. The host first passes in the application and drive and may attach a tool form or
 * quick-setup manager. Each time the page is shown, Initialise reads two mode flags and two clamp
 * values into checkboxes and spinners. Commit, reached from the tool form's OK or from CommitData,
 * writes them back only if that read succeeded. The checkboxes hold the mode state: CheckedChanged
 * derives the picture, the radio button and the min spinner's range from them, and the radio
 * buttons only set the checkboxes. Two timers and mouse events on the info icon animate an info
 * panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using AlneViaInterop;
using AlneViaQuickSetup;
using System.Windows.Forms;

namespace FenveZa.AlneVia.MentorQuickSetup
{
	/// <summary>
	/// 
	/// Speed Limits quick setup page.
	/// 
	/// </summary>
	/// 
	public partial class SpeedLimits : UserControl, IQSPage, ICTSoftTool, IQSEvents, IQSNavigationEvents
	{

		#region Private variables
		/// <summary>
		/// Only numberUpDownMax.Maximum uses this; the ±10000 limits of the min spinner in
		/// CheckedChanged are separate literals, so changing this does not move them.
		/// </summary>
		private readonly int PARAMETERMAXOVERRIDE = 10000;
		private ICTSoftApplication mApp = null;
		private ICTSoftDrive mDrive = null;
		private IToolForm mToolForm = null;
		private IQSManager mQSM = null;
		private int mPageNumber = 0; // Assigned by the QSM
		private bool mActivePageValid = false;
		/// <summary>
		/// Set to false by Initialise when any drive read fails and set to true again at the start
		/// of the next Initialise. While it is false, Commit writes nothing and the tool form's
		/// Next stays disabled.
		/// </summary>
		private bool mEnable = true;
		/// <summary>
		/// While true, the ActivePageValid setter ignores assignments, so neither the stored flag
		/// nor the navigation buttons change.
		/// </summary>
		private bool mGuardActivePage = false;
		/// <summary>
		/// Counts the times timerFlash_Tick makes the icon visible again; it is reset to 0 when the
		/// blinking stops.
		/// </summary>
		int flashCount = 0;
		#endregion

		#region Tool specific methods

        public SpeedLimits()
		{
			InitializeComponent();
		}

		private bool PerformValidate(bool Final)
		{
			bool retval = true;
			return retval;
		}

		/// <summary>
		/// Short-circuits: with mEnable false, Finalise is never called, so no parameter is written
		/// and false is returned.
		/// </summary>
		private bool Commit()
		{
			return mEnable && Finalise();
		}

		#endregion

		#region ICTSoftTool Members

		/// <summary>
		/// Stores the drive before reading, because Read goes through the Drive property. Unlike
		/// the private Initialise, this does not catch a failed read, so the LocalException reaches
		/// the host.
		/// </summary>
		void ICTSoftTool.Initialise(AlneViaInterop.ICTSoftApplication app, AlneViaInterop.ICTSoftDrive drive)
		{
			this.mApp = app;
			this.mDrive = drive;
			double dval = 0.0;
			Read(5, 8, ref dval);
			textBoxMaxSpeed.Text = dval.ToString();
		}

		bool ICTSoftTool.SupportsDrive(AlneViaInterop.DriveTypes dt)
		{
			return true;
		}

		string ICTSoftTool.Caption
		{
			get
			{
				return Properties.Resources.SpeedProfileTitle;
			}
            // Assignments are ignored; the caption always comes from resources.
            set
            {
            }
		}

		string ICTSoftTool.Subtitle
		{
			get
			{
				return Properties.Resources.SpeedProfileSubTitle;
			}
            set
            {
            }
		}

		System.Drawing.Image ICTSoftTool.BannerImage
		{
			get
			{
				return FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Profile;
			}
		}

		System.Windows.Forms.UserControl ICTSoftTool.Control
		{
			get { return this; }
		}

		AlneViaQuickSetup.IToolForm ICTSoftTool.ToolForm
		{
            set
            {

                mToolForm = value;
                // Handlers attach to whichever form is passed in. The Help handler uses mApp, so
                // Initialise must have run before the form raises Help.
                mToolForm.OnOK += new CancelEventHandler(mToolForm_OnOK);
                mToolForm.OnHelp += delegate(object sender, EventArgs e)
                {
                    mApp.ShowHelp("MentorQS" + ".SpeedProfile");
                };

			}
		}

		private void mToolForm_OnOK(object sender, CancelEventArgs e)
		{
			// Validation runs before commit. Setting e.Cancel keeps the tool form open.
			if (!this.PerformValidate(true))
			{
				e.Cancel = true;
				return;
			}
			// PerformValidate always returns true here. A drive that was not read, or a write error
			// that Finalise has shown, keeps the form open.
			e.Cancel = !this.Commit();
		}


		#endregion

		#region IQSPage members

		System.Drawing.Image IQSPage.ExplorerImage
		{
			get
			{
				return FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.speedQSNav;
			}
		}

		IQSManager IQSPage.QSManager
		{
			set
			{
				mQSM = value;
			}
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
			get
			{
				return false;
			}
		}

		List<QSSubPage> IQSPage.SubPageList
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		bool IQSPage.ShowSubPage(int PageNumber)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Both directions return true, so UpdateNavigationButtons always enables Back.
		/// </summary>
		bool IQSPage.CanChangePage(bool back)
		{
			return true;
		}
		#endregion

		#region IQSEvents Members

		void IQSEvents.ToolShown()
		{
			if (mQSM != null)
			{
				mQSM.HelpVisible = true;
				mQSM.HelpEnabled = true;
			}
			// Initialise re-reads the drive on every showing. CheckedChanged runs again so that
			// the picture and radio button match the checkboxes even when a read failed before
			// Initialise reached its own call.
			Initialise();
			CheckedChanged();
		}

		void IQSEvents.ToolHidden()
		{
		}

		bool IQSEvents.ValidatePage(bool Final)
		{
			return this.PerformValidate(Final);
		}

		/// <summary>
		/// Final is not passed on; the result depends only on mEnable and Finalise.
		/// </summary>
		bool IQSEvents.CommitData(bool Final)
		{
			return this.Commit();
		}

		void IQSEvents.WizardClosing()
		{
		}

		bool IQSEvents.Help()
		{
			mApp.ShowHelp("MentorQS" + ".SpeedProfile");
			return true;
		}

		#endregion

		#region Data properties
		private IToolForm TFManager
		{
			get
			{
				return mToolForm;
			}
		}

		private IQSManager QS_Manager
		{
			get
			{
				return mQSM;
			}
		}

		private AlneViaInterop.ICTSoftDrive Drive
		{
			get
			{
				return mDrive;
			}
		}
		#endregion
		#region Read/Write 
		private void Read(int menu_no, int param_no, ref bool value)
		{
			double temp = 0.0;
			Read(0, menu_no, param_no, ref temp);
			// Any nonzero value counts as true: 1.0 and -1.0 both give true, and only 0.0 gives
			// false.
			value = (temp == 0.0) ? false : true;
		}
		private void Read(int menu_no, int param_no, ref int value)
		{
			double temp = 0.0;
			Read(0, menu_no, param_no, ref temp);
			// Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4. A value outside
			// the int range throws OverflowException here, outside the wrapping try.
			value = System.Convert.ToInt32(temp);
		}
		private void Read(int menu_no, int param_no, ref double dvalue)
		{
			Read(0, menu_no, param_no, ref dvalue);
		}
		/// <summary>
		/// Every shorter overload passes option 0. value is assigned before the result is checked,
		/// so a caller's variable receives the drive's value even when a LocalException follows.
		/// </summary>
		private void Read(int option, int menu_no, int param_no, ref double value)
		{
			ParameterData pdata = new ParameterData(option, menu_no, param_no);
			try
			{
				ParamResult result = Drive.ReadParameter(ref pdata);
				value = pdata.Value;
				if (result != ParamResult.OK)
				{
					throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError +
					 " (" + result.ToString() + "), " +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.ReadFailure + menu_no.ToString() +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(),
					 result,
					 System.Diagnostics.EventLogEntryType.Error);
				}
			}
			catch (LocalException lex)
			{
				// Rethrown as it is, so the general catch below does not wrap a LocalException a
				// second time.
				throw lex;
			}
			catch (Exception ex)
			{
				// Any other failure, such as a null Drive, becomes a LocalException with the
				// original as its inner exception.
				throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError + ", " +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.ReadFailure + menu_no.ToString() +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(),
					 System.Diagnostics.EventLogEntryType.Error,
					 ex);
			}

		}
		private void Write(int menu_no, int param_no, bool value)
		{
			// true is written as 1.0 and false as 0.0, matching the bool Read, where any nonzero
			// value is true.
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
		/// Uses the same error wrapping as Read. No value comes back to the caller; success is only
		/// the absence of an exception.
		/// </summary>
		private void Write(int option, int menu_no, int param_no, double value)
		{
			ParameterData pdata = new ParameterData(option, menu_no, param_no);
			try
			{
				pdata.Value = value;
				ParamResult result = Drive.WriteParameter(ref pdata);
				if (result != ParamResult.OK)
				{
					throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError +
					 " (" + result.ToString() + "), " +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.WriteFailure + menu_no.ToString() +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(),
					 result,
					 System.Diagnostics.EventLogEntryType.Error);
				}
			}
			catch (LocalException lex)
			{
				throw lex;
			}
			catch (Exception ex)
			{
				throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError + ", " +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.WriteFailure + menu_no.ToString() +
					 FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(),
					 System.Diagnostics.EventLogEntryType.Error,
					 ex);
			}

		}

		#endregion

		#region Valid controls
		private bool ActivePageValid
		{
			get
			{
				return mActivePageValid;
			}
			set
			{
				// Each accepted assignment refreshes the navigation buttons, even when the value
				// has not changed.
				if (!mGuardActivePage)
				{
					mActivePageValid = value;
					UpdateNavigationButtons();
				}
			}
		}

		/// <summary>
		/// Example: with mEnable false, the tool form's Next is disabled, while the manager's Back
		/// and Next keep their previous state and its Skip is hidden.
		/// </summary>
		private void UpdateNavigationButtons()
		{
			// Behaviour dependent on parent container
			if (TFManager != null)
			{
				mToolForm.BackEnabled = ((IQSPage)this).CanChangePage(true);
				mToolForm.NextEnabled = this.ActivePageValid && ((IQSPage)this).CanChangePage(false) && mEnable;
			}
			if (QS_Manager != null)
			{
				if (mEnable)
				{
					QS_Manager.BackEnabled = ((IQSPage)this).CanChangePage(true);
					QS_Manager.NextEnabled = this.ActivePageValid && ((IQSPage)this).CanChangePage(false);
				}
				QS_Manager.SkipVisible = mEnable;
			}
		}

		private void UpdateDoneSkipButtons(bool done, bool skip)
		{
			if (QS_Manager != null)
			{
				// done drives both the manager's Done button and the tool form's OK button.
				QS_Manager.DoneEnabled = done;
				QS_Manager.SkipVisible = skip;
			}
			if (TFManager != null)
			{
				TFManager.OKEnabled = done;
			}
		}
		#endregion

		#region Test data

		/// <summary>
		/// 
		/// Initialisation from the drive
		/// 
		/// </summary>
	
		void Initialise()
		{
			// Trace.Assert reports a null drive but does not stop execution. The check below then
			// skips every read, leaving the controls and mEnable unchanged.
			Trace.Assert(!(Drive == null), "bad drive property");
			if (Drive != null)
			{
				try
				{
					if (mDrive.IsOnline)
					{
						mDrive.GoOffline();
					}
					// Reset first, so that an earlier failed read does not keep Commit disabled
					// after a successful re-read.
					mEnable = true;
					double temp = 0.0;
					Read(5, 8, ref temp);
					textBoxMaxSpeed.Text = temp.ToString();
					ParameterInfo pinfo = null;
					double refval = 0.0;
					bool refb = false;

					// refb is reused for both flags. Each Checked change raises CheckedChanged, so
					// the display passes through the intermediate combination.
					Read(1, 10, ref refb);
					checkBoxBipolar.Checked = refb;
					
					Read(1, 8, ref refb);
					checkBoxNegative.Checked = refb;

					Read(1, 7, ref refval);
					pinfo = new ParameterInfo(1, 7);
					Drive.GetParameterInfo(ref pinfo);
					// Applies the checkbox state read above first so the min spinner's range is
					// set before its Value is assigned. A value outside that range is clamped:
					// a minimum of -50 with bipolar only becomes 0, and Finalise later writes that 0.
					this.CheckedChanged();
					numberUpDownMin.Value = Math.Min(Math.Max((decimal)refval, numberUpDownMin.Minimum), numberUpDownMin.Maximum);
					
					Read(1, 6, ref refval);
					pinfo = new ParameterInfo(1, 6);
					Drive.GetParameterInfo(ref pinfo);
					// The lower bound comes from the drive's parameter info for menu 1 parameter
					// 6.
					numberUpDownMax.Minimum = (decimal)pinfo.MinValue;
					// The max spinner's upper limit is fixed at PARAMETERMAXOVERRIDE instead of
					// the drive's reported maximum. A drive value outside MinValue..10000 is
					// clamped like the minimum.
					numberUpDownMax.Maximum = PARAMETERMAXOVERRIDE;
					// Example: with MinValue 0 and a drive value of 12000, the spinner shows
					// 10000.
					numberUpDownMax.Value = Math.Min(Math.Max((decimal)refval, numberUpDownMax.Minimum), numberUpDownMax.Maximum);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// The fields not read keep their defaults, so Commit writes nothing until the
					// drive has been read.
					mEnable = false;
				}
			}
		}

		public bool ValidateSettings
		{
			get
			{
				bool retval = true;
				return retval;
			}
		}
		/// <summary>
		/// 
		/// Finish by writing data to the drive
		/// 
		/// </summary>

		bool Finalise()
		{
			// With a null drive nothing is written and true is returned, so Commit reports
			// success.
			Trace.Assert(!(Drive == null), "bad drive property");
			if (Drive != null)
			{
				try
				{
					// The mode flags are written before the clamps. The first failed write skips
					// the rest, but earlier writes stay on the drive, and false is returned.
					Write(1, 10, checkBoxBipolar.Checked);
					Write(1, 8, checkBoxNegative.Checked);
					Write(1, 7, (double)numberUpDownMin.Value);
					Write(1, 6, (double)numberUpDownMax.Value);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			} 
			return true;
		}

		#endregion

		#region IQSNavigationEvents Members

		bool IQSNavigationEvents.Back()
		{
			// Returns true even when no manager is set.
			if (mQSM != null)
			{
				mQSM.PreviousTool();
			}
			return true;
		}

		bool IQSNavigationEvents.Jump()
		{
			throw new Exception("The method or operation is not implemented.");
		}

        bool IQSNavigationEvents.Next()
        {
	
			// The string comparison is exact and case-sensitive, so only "True" triggers the
			// prompt. With Yes, the page advances only if the migration tool returns OK; with No,
			// it advances at once.
			if (mDrive.GetPropertyValue("MentorQS.DoMigration") == "True")
			{
                if (MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.DoMigration,"Migration",
					MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					if (mQSM.ShowTool("FenveZa.AlneVia.MentorQuickSetup.MigrationControl") == DialogResult.OK)
					{
						mQSM.NextTool();
					}
				}
				else
				{
					mQSM.NextTool();
				}
			}
			else 
			{
				mQSM.NextTool();
			}
		   
            return true;
        }

		bool IQSNavigationEvents.Skip()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// 
		/// Checkbox display mechanism
		/// 
		/// </summary>

		private void CheckedChanged()
		{
			// Maps the four checkbox combinations: bipolar only gives picture C, buttonBipolar and
			// a disabled min fixed at 0; negative only gives D, buttonBipolarNeg and -10000..0;
			// both give A, buttonNeg and -10000..0; neither gives B, buttonNormal and 0..10000.
			if (checkBoxBipolar.Checked == true && checkBoxNegative.Checked == false)
			{
                PicBox.Image = FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.C;
				buttonBipolar.Checked = true;
                numberUpDownMin.Enabled = false;
                numberUpDownMin.Minimum = 0;
				numberUpDownMin.Maximum = 0;
			}
			else if (checkBoxBipolar.Checked == false && checkBoxNegative.Checked == true)
			{
                PicBox.Image = FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.D;
				buttonBipolarNeg.Checked = true;
				numberUpDownMin.Minimum = -10000;
                numberUpDownMin.Enabled = true;
				numberUpDownMin.Maximum = 0;
			}
			else if (checkBoxBipolar.Checked == true && checkBoxNegative.Checked == true)
			{
                PicBox.Image = FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.A;
				buttonNeg.Checked = true;
				numberUpDownMin.Minimum = -10000;
                numberUpDownMin.Enabled = true;
				numberUpDownMin.Maximum = 0;
			}
			else
			{
                PicBox.Image = FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.B;
				buttonNormal.Checked = true;
				// Raising Minimum first pulls a negative Value up: a min of -50 becomes 0 when
				// switching here from a negative mode.
				numberUpDownMin.Minimum = 0;
                numberUpDownMin.Enabled = true;
				numberUpDownMin.Maximum = 10000;
			}
		}

		private void CB_bi_CheckedChanged(object sender, EventArgs e)
		{
			CheckedChanged();
		}

		private void cb_neg_CheckedChanged(object sender, EventArgs e)
		{
			CheckedChanged();
		}

		/// <summary>
		/// Setting a radio button's Checked in CheckedChanged does not raise Click, so there is no
		/// loop. Going from both flags to neither passes through the negative-only state.
		/// </summary>
		private void buttonNormal_Click(object sender, EventArgs e)
		{
			checkBoxBipolar.Checked = false;
			checkBoxNegative.Checked = false;
		}

		private void buttonBipolar_Click(object sender, EventArgs e)
		{
			checkBoxBipolar.Checked = true;
			checkBoxNegative.Checked = false;
		}

		private void buttonBipolarNeg_Click(object sender, EventArgs e)
		{
			checkBoxBipolar.Checked = false;
			checkBoxNegative.Checked = true;
		}

		private void buttonNeg_Click(object sender, EventArgs e)
		{
			checkBoxBipolar.Checked = true;
			checkBoxNegative.Checked = true;
		}

		#endregion

		#region Timers

		/// <summary>
		/// Runs once, because it disables itself. It shrinks the panel by w/6 per step while
		/// keeping its right edge at p.X + w, repainting each step; for example, with w=300 it
		/// takes six 50-pixel steps. Then it hides the panel, restores its size, location and
		/// border, and starts the blinking.
		/// </summary>
		private void timerClose_Tick(object sender, EventArgs e)
		{
			int w = panelOffline.Width;
			int h = panelOffline.Height;
			
			timerClose.Enabled = false;
			
			Point p = new Point(panelOffline.Location.X, panelOffline.Location.Y);
			panelOffline.BorderStyle = BorderStyle.None;
			while (panelOffline.Width > 0)
			{
				panelOffline.Width -= (w/6);
				panelOffline.Height -= (h/6);
				panelOffline.Location = new Point(p.X + (w - panelOffline.Width), p.Y);
				this.Refresh();

			}
			panelOffline.Visible = false;

			panelOffline.Width = w;
			panelOffline.Height = h;

			panelOffline.Location = p;
			panelOffline.BorderStyle = BorderStyle.FixedSingle;
			panelOffline.Visible = false;
			timerFlash.Enabled = true;
		}
		private void timerFlash_Tick(object sender, EventArgs e)
		{
			// Each pair of ticks hides and then shows the icon. The seventh showing finds
			// flashCount at 6 and stops the timer, so the icon always ends visible.
			if (pictureInfo.Visible)
			{
				pictureInfo.Visible = false;
			}
			else
			{
				pictureInfo.Visible = true;
				if (flashCount >= 6)
				{
					timerFlash.Enabled = false;
					flashCount = 0;
				}
				else
				{
					++flashCount;
				}
			}
		}
		private void pictureInfo_MouseEnter(object sender, EventArgs e)
		{			
			int w=panelOffline.Width;
			int h=panelOffline.Height;
			
			// Grows a hidden panel from zero at the same right edge. With w=310 the step is 51:
			// after 306, the next step would exceed 310, so the panel snaps to its exact size and
			// location.
			if(!panelOffline.Visible)
			{
				
				Point p = new Point(panelOffline.Location.X,panelOffline.Location.Y);
				panelOffline.Width = 0;
				panelOffline.Height = 0;
				panelOffline.Location = new Point(p.X + w, p.Y);
				panelOffline.Visible = true;
				while(panelOffline.Width < w)
				{
					if (panelOffline.Width + (w/6) > w)
					{
						panelOffline.Location = p;
						panelOffline.Width = w;
						panelOffline.Height = h;
					}
					else
					{
						panelOffline.Width += (w/6);
						panelOffline.Height += (h/6);
						panelOffline.Location = new Point(p.X + (w - panelOffline.Width), p.Y);
					}
					this.Refresh();

				}

		}
            // Both timers stop even when the panel was already visible, which cancels a pending
            // close or blink.
            timerClose.Enabled = false;
            timerFlash.Enabled = false;
        }
		private void pictureInfo_MouseLeave(object sender, EventArgs e)
		{
			// After the 1200 ms interval the panel collapses, unless the pointer re-enters first
			// and MouseEnter disables this timer.
			timerClose.Enabled = true;
		}

		#endregion

        private void SpeedLimits_Load(object sender, EventArgs e)
        {

        }

    }
}
