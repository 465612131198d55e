/*
 * Shows wiring diagrams and terminal labels for two analog inputs and five digital inputs, using
 * the image lists and labels built by InitializeComponent. The caller sets Analog1Used,
 * Analog1SlctdType, Analog2Used, Analog2SlctdType and DigIO, then calls Initialise, which reads
 * all of them to pick each diagram's image index and fill its terminal and function labels.
 * Clicking an analog diagram steps through the other wiring images allowed for the selected type.
 * Hovering over the info picture slides open an offline panel. Leaving it starts timerClose, whose
 * tick collapses the panel and starts timerFlash to blink the picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenveZa.AlneVia.MentorQuickSetup
{
	/// <summary>
	/// Input summary control.  Shows the wiring of the analog and digital inputs
	/// </summary>
	public partial class InputSummary : System.Windows.Forms.UserControl
	{
		#region Declarations

		/// <summary>
		/// Reference control handed in through the constructor.
		/// </summary>
		private ReferenceControl m_parent;

		/// <summary>
		/// Number of times timerFlash_Tick has made the info picture visible again since flashing
		/// started; it is reset to 0 when flashing stops.
		/// </summary>
		private int flashCount;
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Reference Control</param>
		public InputSummary(ReferenceControl parent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//parameters
			m_parent = parent;
		}

		#endregion

		#region properties

		/// <summary>
		/// Read by Initialise and Ana1DiagLabel_Click; while false, analog 1 shows image 0 and
		/// ignores clicks.
		/// </summary>
		private bool mAnalog1Used;
		/// <summary>
		/// value flagging Analog IO 1 is used or not
		/// </summary>
		public bool Analog1Used
		{
			get{return mAnalog1Used;}
			set{mAnalog1Used = value;}
		}

		private Analog1SelectedType mAnalog1Type;
		/// <summary>
		/// value describing the selected type
		/// </summary>
		public Analog1SelectedType Analog1SlctdType
		{
			get{return mAnalog1Type;}
			set{mAnalog1Type = value;}
		}

		private bool mAnalog2Used;
		/// <summary>
		/// value flagging Analog IO 2 is used or not
		/// </summary>
		public bool Analog2Used
		{
			get{return mAnalog2Used;}
			set{mAnalog2Used = value;}
		}

        private Analog2SelectedType mAnalog2Type;
		/// <summary>
		/// value describing the selected type
		/// </summary>
		public Analog2SelectedType Analog2SlctdType
		{
			get{return mAnalog2Type;}
			set{mAnalog2Type = value;}
		}

		/// <summary>
		/// Determines whether the enter (data) is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if validate settings; otherwise, <c>false</c>.
		/// </value>
		public bool ValidateSettings
		{
			// Always returns true, whatever values have been set on this control.
			get
			{
				return true;

			}
		}

        private DigInputs mDigIO;
        /// <summary>
        /// Supplies the used flag, contact form and function text for dig2 to dig6; Initialise
        /// reads every one of these, so this must be set before it is called.
        /// </summary>
        public DigInputs DigIO
        {
            get
            {
                return mDigIO;
            }
            set
            {
                mDigIO = value;
            }
        }
	#endregion

		#region wiring diagrams

		/// <summary>
		/// Event Handler: Label analog 1 clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Ana1DiagLabel_Click(object sender, System.EventArgs e)
		{
			if (mAnalog1Used)
			{
				int max;
					// Sets the exclusive upper bound of the click cycle. For -10 to +10 V only
					// images 1 and 2 are offered; any other type also offers image 3.
					// Ana1ImageList keys show 1, 2 and 3 as the differential, single-ended and
					// potentiometer schematics.
					if (mAnalog1Type ==	Analog1SelectedType.MinusTenToPlusTenVolts) 
					{
						max = 3;
					} 
					else 
					{
						max = 4;
					}
				// Steps to the next image and wraps back to 1, never 0. For example, with 0 to +10
				// V and index 2, a click gives 3 because 3 < 4, and the next click wraps to 1
				// because 4 is not < 4.
				if ((Ana1DiagLabel.ImageIndex + 1) < max)
				{
					Ana1DiagLabel.ImageIndex += 1;
				}
				else
				{
					Ana1DiagLabel.ImageIndex = 1;
				}
				// The terminal labels and the title are both refreshed from the new index, so they
				// stay in step with the picture.
				Ana1SetLabels(Ana1DiagLabel.ImageIndex);
				Ana1SetTitle(Ana1DiagLabel.ImageIndex);
			}
		}


		/// <summary>
		/// Sets A1 Terminal block labels
		/// </summary>
		/// <param name="index">Image index</param>
		private void Ana1SetLabels(int index)
		{
			// Index 0 clears all four terminals, and 1 and 2 share one layout. Index 3 puts the 10
			// V terminal on B and moves the two input terminals to C and D. An index outside 0 to
			// 3 leaves the labels as they were.
			switch (index)
			{
				default:
					break;
				case 0:
					Ana1ALabel.Text = "";
					Ana1BLabel.Text = "";
					Ana1CLabel.Text = "";
					Ana1DLabel.Text = "";
					break;
				case 1:
					Ana1ALabel.Text = Properties.Resources.AnalogTBLabel0V;
					Ana1BLabel.Text = Properties.Resources.Analog1TBLabelNI;
					Ana1CLabel.Text = Properties.Resources.Analog1TBLabelI;
					Ana1DLabel.Text = "";
					break;
				case 2:
					Ana1ALabel.Text = Properties.Resources.AnalogTBLabel0V;
					Ana1BLabel.Text = Properties.Resources.Analog1TBLabelNI;
					Ana1CLabel.Text = Properties.Resources.Analog1TBLabelI;
					Ana1DLabel.Text = "";
					break;
				case 3:
					Ana1ALabel.Text = Properties.Resources.AnalogTBLabel0V;
					Ana1BLabel.Text = Properties.Resources.AnalogTBLabel10V;
					Ana1CLabel.Text = Properties.Resources.Analog1TBLabelNI;
					Ana1DLabel.Text = Properties.Resources.Analog1TBLabelI;
					break;
			}
		}


		/// <summary>
		/// Chooses the diagram title for an image index, in the same 0 to 3 order as Ana1ImageList;
		/// any other index leaves the title unchanged.
		/// </summary>
		private void Ana1SetTitle(int index)
		{
			switch (index)
			{
				default:
					break;
				case 0:
					Ana1DiagLabel.Text = Properties.Resources.Analog1TitleNU;
					break;
				case 1:
					Ana1DiagLabel.Text = Properties.Resources.Analog1TitleDiff;
					break;
				case 2:
					Ana1DiagLabel.Text = Properties.Resources.Analog1TitleSngl;
					break;
				case 3:
					Ana1DiagLabel.Text = Properties.Resources.Analog1TitlePot;
					break;
			}
		}


		/// <summary>
		/// Initialise
		/// </summary>
        public void Initialise()
		{
			//analog1
			if (mAnalog1Used)
			{
				// Both voltage types open on the single-ended image 2, and clicks can then move to
				// the others. Enum values not listed here leave the diagram exactly as it was.
				switch (mAnalog1Type)
				{
					case Analog1SelectedType.NotUsed:
						Ana1DiagLabel.ImageIndex = 0;
						Ana1SetLabels(0);
						Ana1SetTitle(0);
						break;

					case Analog1SelectedType.ZeroToPlusTenVolts:
					case Analog1SelectedType.MinusTenToPlusTenVolts:
						Ana1DiagLabel.ImageIndex = 2;
						Ana1SetLabels(2);
						Ana1SetTitle(2);
						break;

					default:
						break;
				}
			}
			else
			{
				Ana1DiagLabel.ImageIndex = 0;
				Ana1SetLabels(0);
				Ana1SetTitle(0);
			}

			//analog2
			if(mAnalog2Used)
			{
				// All current-loop ranges share image 1 and both voltage ranges share image 3, so
				// only the title set here tells them apart. Ana2SetLabels fills only the
				// terminals, not the title.
				switch (mAnalog2Type)
				{
					case Analog2SelectedType.NotUsed:
						Ana2DiagLabel.Text = Properties.Resources.Analog2TitleNU;
						Ana2DiagLabel.ImageIndex = 0;
						Ana2SetLabels(0);
						break;

					case Analog2SelectedType.ZeroToTwentymA:
						Ana2DiagLabel.Text = Properties.Resources.Analog2Title0to20;
						Ana2DiagLabel.ImageIndex = 1;
						Ana2SetLabels(1);
						break;

					case Analog2SelectedType.TwentyToZeromA:
						Ana2DiagLabel.Text = Properties.Resources.Analog2Title20to0;
						Ana2DiagLabel.ImageIndex = 1;
						Ana2SetLabels(1);
						break;

                    case Analog2SelectedType.FourToTwentymATrip:
						Ana2DiagLabel.Text = Properties.Resources.Analog2Title4to20trip;
						Ana2DiagLabel.ImageIndex = 1;
						Ana2SetLabels(1);
						break;

                    case Analog2SelectedType.TwentyToFourmATrip:
						Ana2DiagLabel.Text = Properties.Resources.Analog2Title20to4trip;
						Ana2DiagLabel.ImageIndex = 1;
						Ana2SetLabels(1);
						break;

                    case Analog2SelectedType.FourToTwentymANoTrip:
						Ana2DiagLabel.Text = Properties.Resources.Analog2Title4to20noTrip;
						Ana2DiagLabel.ImageIndex = 1;
						Ana2SetLabels(1);
						break;

                    case Analog2SelectedType.TwentyToFourmANoTrip:
						Ana2DiagLabel.Text = Properties.Resources.Analog2Title20to4notrip;
						Ana2DiagLabel.ImageIndex = 1;
						Ana2SetLabels(1);
						break;

					case Analog2SelectedType.ZeroToPlusTenVolts:
						Ana2DiagLabel.Text = Properties.Resources.Analog2TitleSngl0to10;
						Ana2DiagLabel.ImageIndex = 3;
						Ana2SetLabels(3);
						break;

					case Analog2SelectedType.MinusTenToPlusTenVolts:
						Ana2DiagLabel.Text = Properties.Resources.Analog2TitleSngl;
						Ana2DiagLabel.ImageIndex = 3;
						Ana2SetLabels(3);
						break;

					default:
						break;
				}
			}
			else
			{
				Ana2DiagLabel.Text = Properties.Resources.Analog2TitleNU;
				Ana2DiagLabel.ImageIndex = 0;
				Ana2SetLabels(0);
			}

            // digital IO 

            if (DigIO.dig2.used)
            {
                // Maps the contact form onto the five images of Digital25ImageList. Any form not
                // listed falls to index 4, the last image.
                switch(DigIO.dig2.contact)
                {
                    case ContactForm.Unused:
                        Digital25Label.ImageIndex = 0;
                        break;
                    case ContactForm.Unlatched:
                        Digital25Label.ImageIndex = 1;
                        break;
                    case ContactForm.LatchedRO:
                        Digital25Label.ImageIndex = 2;
                        break;
                    case ContactForm.LatchedPB:
                        Digital25Label.ImageIndex = 3;
                        break;
                    default:
                        Digital25Label.ImageIndex = 4;
                        break;
                }
                // The function text is copied as given into the label beside the diagram.
                DigIO2FuncLabel.Text = DigIO.dig2.function;
            }
            else
            {
                Digital25Label.ImageIndex = 0;
                DigIO2FuncLabel.Text = "";
            }

            if (DigIO.dig3.used)
            {
                // Digital26ImageList holds only two images: Unlatched uses 0 and every other form
                // uses 1. When dig3 is not used it also shows 0, the same image as Unlatched.
                switch (DigIO.dig3.contact)
                {
                    case ContactForm.Unlatched:
                        Digital26Label.ImageIndex = 0;
                        break;
                    default:
                        Digital26Label.ImageIndex = 1;
                        break;
                }
                DigIO3FuncLabel.Text = DigIO.dig3.function;
            }
            else
            {
                Digital26Label.ImageIndex = 0;
                DigIO3FuncLabel.Text = "";
            }

            if (DigIO.dig4.used)
            {
                // dig4, dig5 and dig6 use the same four-way mapping onto their own four-image
                // lists (Digital27, Digital28 and Digital29). Any unlisted form gets image 3.
                switch(DigIO.dig4.contact)
                {
                    case ContactForm.Unused:
                        Digital27Label.ImageIndex = 0;    
                        break;
                    case ContactForm.Unlatched:
                        Digital27Label.ImageIndex = 1;
                        break;
                    case ContactForm.LatchedRO:
                        Digital27Label.ImageIndex = 2;
                        break;
                    default:
                        Digital27Label.ImageIndex = 3;
                        break;
                }
                DigI4FuncLabel.Text = DigIO.dig4.function;
            }
            else
            {
                Digital27Label.ImageIndex = 0;
                DigI4FuncLabel.Text = "";
            }

            if (DigIO.dig5.used)
            {
                switch(DigIO.dig5.contact)
                {
                    case ContactForm.Unused:
                        Digital28Label.ImageIndex = 0;
                        break;
                    case ContactForm.Unlatched:
                        Digital28Label.ImageIndex = 1;
                        break;
                    case ContactForm.LatchedRO:
                        Digital28Label.ImageIndex = 2;
                        break;
                    default:
                        Digital28Label.ImageIndex = 3;
                        break;
                }
                DigI5FuncLabel.Text = DigIO.dig5.function;
            }
            else
            {
                Digital28Label.ImageIndex = 0;
                DigI5FuncLabel.Text = "";
            }

            if (DigIO.dig6.used)
            {
                switch(DigIO.dig6.contact)
                {
                    case ContactForm.Unused:
                        Digital29Label.ImageIndex = 0;
                        break;
                    case ContactForm.Unlatched:
                        Digital29Label.ImageIndex = 1;
                        break;
                    case ContactForm.LatchedRO:
                        Digital29Label.ImageIndex = 2;
                        break;
                    default:
                        Digital29Label.ImageIndex = 3;
                        break;
                }
                DigI6FuncLabel.Text = DigIO.dig6.function;
            }
            else
            {
                Digital29Label.ImageIndex = 0;
                DigI6FuncLabel.Text = "";
            }
		}

		/// <summary>
		/// Event Handler: Label analog 2 clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Ana2DiagLabel_Click(object sender, System.EventArgs e)
		{
			// Clicks change analog 2 only when it is used and set to 0 to +10 V; every other type
			// ignores them.
			if (mAnalog2Used)
			{
				if (mAnalog2Type == Analog2SelectedType.ZeroToPlusTenVolts)
				{
					// Toggles between image 3 (single-ended) and image 2 (potentiometer), setting
					// the matching title. From any index other than 3, such as 0 or 1, the click
					// goes to 3.
					if (Ana2DiagLabel.ImageIndex == 3)
					{
						Ana2DiagLabel.ImageIndex = 2;
						Ana2DiagLabel.Text = Properties.Resources.Analog2TitlePot;
					}
					else
					{
						Ana2DiagLabel.ImageIndex = 3;
						Ana2DiagLabel.Text = Properties.Resources.Analog2TitleSngl0to10;
					}
					Ana2SetLabels(Ana2DiagLabel.ImageIndex);
				}
			}
		}


		/// <summary>
		/// Sets A2 terminal block labels
		/// </summary>
		/// <param name="index">Image index</param>
		private void Ana2SetLabels(int index)
		{
			// Index 2 adds the 10 V terminal on A; 1 and 3 share the same layout, and 0 clears all
			// three. Any other index leaves the labels unchanged.
			switch (index)
			{
				default:
					break;
				case 0:
                    Ana2Alabel.Text = "";
					Ana2BLabel.Text = "";
					Ana2CLabel.Text = "";
					break;
				case 1:
					Ana2Alabel.Text = "";
					Ana2BLabel.Text = Properties.Resources.Analog2TBLabelAn2;
					Ana2CLabel.Text = Properties.Resources.AnalogTBLabel0V;
					break;
				case 2:
					Ana2Alabel.Text = Properties.Resources.AnalogTBLabel10V;
					Ana2BLabel.Text = Properties.Resources.Analog2TBLabelAn2;
					Ana2CLabel.Text = Properties.Resources.AnalogTBLabel0V;
					break;
				case 3:
					Ana2Alabel.Text = "";
					Ana2BLabel.Text = Properties.Resources.Analog2TBLabelAn2;
					Ana2CLabel.Text = Properties.Resources.AnalogTBLabel0V;
					break;
			}
		}

		#endregion

		#region offline information...


		/// <summary>
		/// Sliding animation
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureInfo_MouseEnter(object sender, System.EventArgs e)
		{
			// stop the timers, they could still be running
			timerClose.Enabled = false;
			// Stopping timerClose here keeps a close that is already pending from collapsing the
			// panel the pointer has just come back to.
			timerFlash.Enabled = false;

			// Open the offline panel if it is closed
			if (panelOffline.Visible == false) 
			{
				// store the width and position to be animated
				int width = panelOffline.Width;
				// The panel's current size and location are the fully open target. Opening only
				// works because timerClose_Tick restores them after each collapse.
				int height = panelOffline.Height;
				Point p = new Point(panelOffline.Location.X, panelOffline.Location.Y);
				panelOffline.Width = 0;
				panelOffline.Height = 0;
				// The panel starts at zero size at its right edge, p.X + width. Each step then
				// shifts Location left as the panel grows, so the panel appears to slide out to
				// the left.
				panelOffline.Location = new Point(p.X + width, p.Y);
				panelOffline.Visible = true;
				// Start the sliding animation
				for (int i = 0; panelOffline.Width < width ; i++)
				{
					// The panel grows by one sixth of its size per step and snaps to full size
					// once another step would overshoot. For a width of 300 that is six steps of
					// 50. For a width of 100 the steps are 16, reaching 96 after six steps, and
					// the seventh snaps to 100.
					if (panelOffline.Width + (width/6) > width)
					{
						panelOffline.Location = p;
						panelOffline.Width = width;
						panelOffline.Height = height;
					}
					else
					{
						panelOffline.Width += width/6;
						panelOffline.Height += height/6;
						panelOffline.Location = new Point(p.X + width -  panelOffline.Width, p.Y);
					}
					// Refresh repaints at once, so each step of this loop shows on screen even
					// though the loop runs inside one event handler.
					this.Refresh();
				}
			}
		}


		/// <summary>
		/// Offline information panel - Closes on mouse exit
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureInfo_MouseLeave(object sender, System.EventArgs e)
		{
			// The panel is not closed here: it collapses on timerClose's tick, 1200 ms later by
			// the designer setting, unless MouseEnter disables the timer first.
			timerClose.Enabled = true;
		}


		/// <summary>
		/// Flashing info picture
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerFlash_Tick(object sender, System.EventArgs e)
		{
			// Each pair of ticks hides and then reshows the picture. flashCount goes up on every
			// reshow from 0 through 5, and the reshow that finds 6 stops the timer. That makes
			// seven blinks, and the picture is left visible.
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
					flashCount++;
				}
			}
		}


		/// <summary>
		/// Close the info window, collapse
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerClose_Tick(object sender, System.EventArgs e)
		{
			int width;
			int height;
			// Saves the fully open size, which sets the shrink step of one sixth and is restored
			// after the collapse.
			width = panelOffline.Width;
			height = panelOffline.Height;
			// Stop timer
			timerClose.Enabled = false;
			// Collapse
			Point p = new Point(panelOffline.Location.X, panelOffline.Location.Y);
			panelOffline.BorderStyle = BorderStyle.None; // Remove the border, make it look like a simple collapse.
			for (int i = 0; panelOffline.Width > 0; i++)
			{
				// Mirrors the opening animation: the panel shrinks by one sixth per step while its
				// right edge stays at p.X + width. For a width of 300, six steps of 50 reach 0.
				panelOffline.Width -= width/6;
				panelOffline.Height -= height/6;
				panelOffline.Location = new Point(p.X + width -  panelOffline.Width, p.Y);
				this.Refresh();
			}
			// Restoring the full size and location while the panel is hidden lets the next
			// MouseEnter read its real size; otherwise it would read 0 and open nothing.
			panelOffline.Visible = false;
			panelOffline.Width = width;
			panelOffline.Height = height;
			panelOffline.Location = p;
			panelOffline.BorderStyle = BorderStyle.FixedSingle;
			// Flashing starts only after a collapse, which draws attention back to the info
			// picture.
			timerFlash.Enabled = true;
		}
		#endregion

	}
}
