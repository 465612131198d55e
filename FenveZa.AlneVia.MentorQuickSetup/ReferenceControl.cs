/*
 * Runs a quick-setup wizard page that reads a drive's reference, analogue-input and digital-input
 * parameters, steps the user through mode, input-setup and summary sub-pages, and writes the
 * chosen configuration back to the drive. The host first calls ICTSoftTool.Initialise, which
 * builds the child pages; it then attaches a tool form, a quick-setup manager or both, and
 * IQSEvents.ToolShown loads current drive values into the pages. Next and Back are routed by the
 * mode on the mode page to per-mode handlers, which pick the next sub-page number and call
 * ShowSubPage. Leaving a page with Next marks the data as ready to commit. The following Next, OK
 * or CommitData calls Finalise, which writes parameters through the Read/Write helpers, while
 * button state for both hosts is recomputed from m_active_page, ActivePageValid and m_enable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AlneViaInterop;
using AlneViaQuickSetup;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// Serves as both the quick-setup page and the standalone tool, so every host callback lands on
    /// this one instance. It keeps the current sub-page, validity and commit state in the fields
    /// below and leaves the content of each step to the five child pages.
    /// </summary>
    public class ReferenceControl : UserControl, IQSPage, ICTSoftTool,
                                    IQSEvents, IQSNavigationEvents
    {
        /// <summary>
        /// Quick-setup host. It stays null until IQSPage.QSManager is set, and every use outside
        /// that setter checks for null first.
        /// </summary>
        private IQSManager m_quick_setup_manager;
        /// <summary>
        /// Standalone tool form host. Whether it is set is what CanChangePage treats as standalone
        /// mode.
        /// </summary>
        private IToolForm m_tool_form;
        /// <summary>
        /// Number of the sub-page currently shown. Its meaning depends on the mode: analogue uses 1
        /// for the mode page, 2 for input setup and 3 for the summary; preset uses 1 for the mode
        /// page, 3 for preset setup and 4 for the summary.
        /// </summary>
        private int m_active_page;
        /// <summary>
        /// Backing field of ActivePageValid. ShowSubPage clears it directly, so the reset does not
        /// refresh any buttons before the new page's validity is known.
        /// </summary>
        private bool m_active_page_valid;
        private String m_Caption = "References";
        private bool m_enable;
        private int m_page_number;
        private ICTSoftDrive m_drive;
        private ICTSoftApplication m_app;
        /// <summary>
        /// Set by the Next handlers when the user leaves a page, and cleared by Back, Skip, Jump
        /// and Finalise. Finalise writes to the drive only while it is true, so a page's data
        /// reaches the drive on the Next, OK or CommitData that follows the Next which left it.
        /// </summary>
        private bool m_valid_to_commit;
        /// <summary>
        /// While true, the ActivePageValid setter drops every assignment. CreatePages holds it so
        /// the Change... calls it makes store no validity and refresh no buttons.
        /// </summary>
        private bool m_guard_active_page;
        private Image m_bannerImage;
        private String m_Subtitle;
        /// <summary>
        /// Digital input entries shown on the summary page. ShowSubPage rebuilds them for each
        /// summary, and FinaliseAnalogueSetup reinitialises them.
        /// </summary>
        private DigInputs digInputsData = new DigInputs();
        /// <summary>
        /// Bit set that IOAllocate uses to record which optional digital functions already have an
        /// input: 1 for reset, 2 for reverse, 4 for direction, 8 for jog forward and 16 for jog
        /// reverse. It lives across calls, so every allocation sequence starts with
        /// IOAllocate(true, null).
        /// </summary>
        private int m_allocFlags;
        private IContainer components;

        // Local pages
        private AnalogueInputSetup m_analogue_input_setup_page;
        /// <summary>
        /// Summary page shared by both modes. ShowSubPage fills it from whichever setup page
        /// belongs to the current mode.
        /// </summary>
        private InputSummary m_input_summary_page;
        /// <summary>
        /// Preset setup page. Besides its own values, it supplies the run, reset, jog and latching
        /// choices that IOAllocate reads.
        /// </summary>
        private PresetVelocity m_preset_setup_page;
        private DigitalInputSummary m_digital_input_summary_page;
        private ReferenceMode m_reference_mode_page;

        /// <summary>
        /// Only builds the designer layout. The child pages are created later by
        /// ICTSoftTool.Initialise, so every page field is null until then.
        /// </summary>
        public ReferenceControl()
        {
            InitializeComponent();

        }
        
        /// <summary>
        /// Builds all five child pages with this control as owner, shows the mode page as sub-page
        /// 1, and runs each Change... method once so validity and the summary's preset count start
        /// in step with the setup pages. The Change... methods assert that their pages exist, so
        /// every page must be created before those calls.
        /// </summary>
        void CreatePages()
        {
            // Guard on, so the Change... calls below neither store validity nor touch any
            // navigation buttons.
            m_guard_active_page = true;

            // analogue input pages
            m_analogue_input_setup_page = new AnalogueInputSetup(this);
            m_input_summary_page = new InputSummary(this);

            // preset input pages
            m_preset_setup_page = new PresetVelocity(this);
            m_digital_input_summary_page = new DigitalInputSummary(this);

            m_reference_mode_page = new ReferenceMode(this);

            // default page
            Controls.Add(m_reference_mode_page);
            // Matches the mode page just added. Every navigation decision keys off this number.
            m_active_page = 1;

            // initialise the relevant pages
            ChangeMode();
            ChangeInputType();
            ChangeInputRange();
            ChangeNoOfPresetVelocities();
            // The caption and subtitle set here are the ones ICTSoftTool.Caption and Subtitle
            // report until the first ShowSubPage replaces them.
            this.m_Caption = Properties.Resources.References; // set the initial caption
            this.m_Subtitle = Properties.Resources.ModeSub;
            // The guard is released only after the initial values are in place. From here on, each
            // ActivePageValid assignment refreshes the navigation buttons.
            m_guard_active_page = false;

        }
    /// <summary>
    /// Resets navigation to sub-page 1 and tells the quick-setup host, if one is attached. Both
    /// modes number the mode page 1, so switching reference mode always restarts there.
    /// </summary>
    public void ChangeMode()
        {

            m_active_page = 1;
            
            if (QS_Manager != null)
            {
                QS_Manager.SubPage = m_active_page;
        }
    }

        /// <summary>
        /// Recomputes validity from the analogue setup page and asserts that both the analogue and
        /// summary pages exist. ChangeInputRange below does the same work.
        /// </summary>
        public void ChangeInputType()
        {
            // Trace.Assert only fires when TRACE is defined. Without it, a null page fails at the
            // next line's dereference instead.
            Trace.Assert(m_analogue_input_setup_page != null, "bad analog input page");
            Trace.Assert(m_input_summary_page != null, "bad analog-input summary page");

            ActivePageValid = m_analogue_input_setup_page.ValidateSettings;
                }

        public void ChangeInputRange()
                    {
            Trace.Assert(m_analogue_input_setup_page != null, "bad analog input page");
            Trace.Assert(m_input_summary_page != null, "bad analog-velocity summary page");

            ActivePageValid = m_analogue_input_setup_page.ValidateSettings;
                    }

        /// <summary>
        /// Besides recomputing validity, copies the preset count to the digital summary page, so
        /// that page reflects the number chosen on the preset setup page.
        /// </summary>
        public void ChangeNoOfPresetVelocities()
                    {
            Trace.Assert(m_preset_setup_page != null, "bad preset velocity page");
            Trace.Assert(m_digital_input_summary_page != null, "bad digital input summary page");

            ActivePageValid = m_preset_setup_page.ValidateSettings;
            m_digital_input_summary_page.NoOfPresetVelocities = m_preset_setup_page.NoOfPresetVelocities;
                    }

        /// <summary>
        /// Only revalidates. The preset values themselves are read from the page when
        /// FinalisePresetVelocity writes them.
        /// </summary>
        public void ChangePresetVelocities()
                    {
            Trace.Assert(m_preset_setup_page != null, "bad preset velocity page");

            ActivePageValid = m_preset_setup_page.ValidateSettings;
        }

        /// <summary>
        /// Null unless a tool form has been set. Its presence selects the standalone navigation
        /// rules in CanChangePage.
        /// </summary>
        IToolForm TFManager
        {
            get { return m_tool_form; }
        }
        IQSManager QS_Manager
        {
            get { return m_quick_setup_manager; }
        }

        public ICTSoftDrive Drive
        {
            get { return m_drive; }
        }

        /// <summary>
        /// Reads a parameter as a flag: any non-zero raw value gives true, and zero gives false.
        /// </summary>
        private void Read(int menu_no, int param_no, ref bool value)
        {
            ParameterData data = Read(0, menu_no, param_no);
            value = data.Value == 0 ? false : true;
        }

        /// <summary>
        /// Returns the flag instead of filling a ref parameter. ReadInt and ReadDouble follow the
        /// same pattern for their types.
        /// </summary>
        private bool ReadBool(int menu_no, int param_no)
        {
            bool value = false;
            Read(menu_no, param_no, ref value);
            return value;
        }

        /// <summary>
        /// Scales the raw value by ten to the power Dpos before converting, so the result is a
        /// whole number. For example, Value 0.14 with Dpos 2 gives 0.14 × 100 = 14. Convert.ToInt32
        /// rounds to the nearest integer, with ties going to the even one, and throws
        /// OverflowException if the scaled value lies outside the Int32 range.
        /// </summary>
        private void Read(int menu_no, int param_no, ref int value)
        {
            double dvalue = 0.0;
            ParameterData data = Read(0, menu_no, param_no);
            dvalue = data.Value * (Math.Pow(10.0, data.Dpos));
            value = Convert.ToInt32(dvalue);
        }
        private int ReadInt(int menu_no, int param_no)
        {
            int ivalue = 0;
            Read(menu_no, param_no, ref ivalue);
            return ivalue;
        }

        /// <summary>
        /// Returns the raw Value with no Dpos scaling, unlike the int overload.
        /// PreventDigIOConflict compares these raw values against literals such as 6.30.
        /// </summary>
        private void Read(int menu_no, int param_no, ref double dvalue)
        {
            ParameterData data = Read(0, menu_no, param_no);
            dvalue = data.Value;
        }

        private double ReadDouble(int menu_no, int param_no)
        {
            double dvalue = 0.0;
            Read(menu_no, param_no, ref dvalue);
            return dvalue;
        }

        /// <summary>
        /// Common read path. It builds a ParameterData for the option, menu and parameter, and the
        /// drive fills it in through the ref argument. Every typed read passes option 0.
        /// </summary>
        private ParameterData Read(int option, int menu_no, int param_no)
        {
            ParameterData param = new ParameterData(option, menu_no, param_no);

            Drive.ReadParameter(ref param);

            return param;
        }

        private void Write(int menu_no, int param_no, bool value)
        {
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

        /// <summary>
        /// Single write path for every typed overload, each of which passes option 0. A result
        /// other than ParamResult.OK becomes a LocalException carrying the result and a message
        /// naming the menu and parameter. Any other exception from the drive is wrapped in a
        /// LocalException with the original as its inner exception, and a LocalException passes
        /// through. Finalise and Initialise catch these and show a message box, so the first
        /// failing write stops the rest of that commit.
        /// </summary>
        private void Write(int option, int menu_no, int param_no, double value)
        {
            ParameterData param = new ParameterData(option, menu_no, param_no);
            try
            {
                param.Value = value;
                ParamResult result = Drive.WriteParameter(ref param);

                if (result != ParamResult.OK)
                {
                    throw new LocalException(Properties.Resources.CommsError + " (" + result + "), " + Properties.Resources.WriteFailure + menu_no + Properties.Resources.Param + param_no, result, EventLogEntryType.Error);
                }
            }
            catch (LocalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new LocalException(Properties.Resources.CommsError + ", " + Properties.Resources.WriteFailure + menu_no + Properties.Resources.Param + param_no, EventLogEntryType.Error, e);
            }

        }

        /// <summary>
        /// Validity of the visible sub-page. Assigning it refreshes the navigation buttons on
        /// whichever hosts are attached, except while m_guard_active_page is set, when the
        /// assignment is dropped entirely.
        /// </summary>
        bool ActivePageValid
        {
            get
            {
                return m_active_page_valid;
            }
            set
            {
                if (!m_guard_active_page)
                {
                    m_active_page_valid = value;
                    UpdateNavigationButtons();
                }
            }
        }

        /// <summary>
        /// In the tool form, Back follows CanChangePage(true), and Next also needs a valid page and
        /// m_enable. In the quick-setup host, Back and Next are rewritten only while m_enable is
        /// true, so earlier states stay otherwise, and Skip is visible only while editing is
        /// enabled. CanChangePage reads ReferenceMode, which asserts that the mode page validates.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            if (TFManager != null)
            {
                // The interface cast is needed because CanChangePage is implemented explicitly.
                m_tool_form.BackEnabled = (this as IQSPage).CanChangePage(true);
                m_tool_form.NextEnabled = ActivePageValid && (this as IQSPage).CanChangePage(false) && m_enable;
            }

            if (QS_Manager != null)
            {
                if (m_enable)
                {
                    QS_Manager.BackEnabled = (this as IQSPage).CanChangePage(true);
                    QS_Manager.NextEnabled = ActivePageValid && (this as IQSPage).CanChangePage(false);
                }

                QS_Manager.SkipVisible = m_enable;
            }
        }

        /// <summary>
        /// Done/OK and Skip are set as a pair. ShowSubPage passes done and its negation, so on a
        /// summary page Done is enabled and Skip disabled, and on every other page the reverse.
        /// </summary>
        private void UpdateDoneSkipButtons(bool done, bool skip)
        {
            if (QS_Manager != null)
            {
                QS_Manager.DoneEnabled = done;
                QS_Manager.SkipEnabled = skip;
            }

            if (TFManager != null)
            {
                TFManager.OKEnabled = done;
            }
        }

        /// <summary>
        /// Copies current drive values into the preset setup page, taking the drive offline first
        /// if it is online, and then calls the page's Initialise. An exception from the drive
        /// propagates to Initialise, which reports it and skips the remaining loads.
        /// </summary>
        private void InitialisePresets()
        {
            Trace.Assert(Drive != null, "bad drive property");

                if (Drive != null)
                {
                    if (Drive.IsOnline)
                    {
                        Drive.GoOffline();
                    }
                    bool negativeClamp;
                    double maxspd, minspd;
                    ParameterInfo pjog;

                    negativeClamp = ReadBool(1, 8); // Pr 1.08
                    maxspd = ReadDouble(1, 6); // Pr 1.06
                    minspd = ReadDouble(1, 7); // Pr 1.07
                    // With the negative clamp flag set, the limit is the larger of Pr 1.06 and the
                    // magnitude of Pr 1.07; without it, the limit is Pr 1.06 alone. For example,
                    // 1500 and -1800 give 1800 with the flag and 1500 without.
                    m_preset_setup_page.MAX_SPEED_REF = (negativeClamp)?Math.Max(maxspd, Math.Abs(minspd)):maxspd;

                    m_preset_setup_page.JogValue = ReadDouble(1, 5); // Pr 1.05
                    // The ParameterInfo for Pr 1.05 is fetched from the drive and handed to the
                    // page alongside the value read above.
                    pjog = new ParameterInfo(1, 5);
                    Drive.GetParameterInfo(ref pjog);
                    m_preset_setup_page.JogInfo = pjog;
                    m_preset_setup_page.Bipolar = ReadBool(1, 10); // Pr 1.10

                    // Pr 1.14 is read again further down into ReferenceSelector, so RefSelect and
                    // ReferenceSelector both start from the same drive value.
                    m_preset_setup_page.RefSelect = ReadInt(1, 14); // Pr 1.14
                    m_preset_setup_page.Ana1Dest = ReadInt(7, 10); // Pr 7.10
                    m_preset_setup_page.Ana1Invert = ReadBool(7, 9); // Pr 7.09
                    m_preset_setup_page.Ana2Type = ReadInt(7, 11); // 7.11
                    m_preset_setup_page.Ana2Dest = ReadInt(7, 14); // Pr 7.14
                    m_preset_setup_page.Ana2Invert = ReadBool(7, 13); // Pr 7.13

                    //Preset StatusQuo
                    m_preset_setup_page.DigControlType = ReadInt(6, 4); // Pr 6.04
                    // The destinations Pr 8.22 to 8.26 go through ReadInt, so each is scaled by
                    // its Dpos and rounded. PreventDigIOConflict, by contrast, compares the raw
                    // double.
                    m_preset_setup_page.Dig2Dest = ReadInt(8, 22); // Pr 8.22
                    m_preset_setup_page.Dig3Dest = ReadInt(8, 23); // Pr 8.23
                    m_preset_setup_page.Dig4Dest = ReadInt(8, 24); // Pr 8.24
                    m_preset_setup_page.Dig5Dest = ReadInt(8, 25); // Pr 8.25
                    m_preset_setup_page.Dig6Dest = ReadInt(8, 26); // Pr 8.26
                    m_preset_setup_page.LatchedInp = ReadBool(6, 40); // Pr 6.40

                    //Preset Velo
                    m_preset_setup_page.Preset1 = ReadDouble(1, 21); // Pr 1.21
                    m_preset_setup_page.Preset2 = ReadDouble(1, 22); // Pr 1.22
                    m_preset_setup_page.Preset3 = ReadDouble(1, 23); // Pr 1.23
                    m_preset_setup_page.Preset4 = ReadDouble(1, 24); // Pr 1.24
                    m_preset_setup_page.Preset5 = ReadDouble(1, 25); // Pr 1.25
                    m_preset_setup_page.Preset6 = ReadDouble(1, 26); // Pr 1.26
                    m_preset_setup_page.Preset7 = ReadDouble(1, 27); // Pr 1.27
                    m_preset_setup_page.Preset8 = ReadDouble(1, 28); // Pr 1.28
                    m_preset_setup_page.PresetSelector = ReadInt(1, 15); // Pr 1.15
        m_preset_setup_page.ReferenceSelector = ReadInt(1, 14); // Pr 1.14

                    // Called after every property above has been set, so the page sees the full
                    // set of values from the drive.
                    m_preset_setup_page.Initialise();
                }
        }

        /// <summary>
        /// Loads the analogue setup page with the same jog, analogue and digital parameters that
        /// InitialisePresets reads for the preset page, leaving out the speed limits and presets,
        /// and then initialises it. It also takes the drive offline first if the drive is online.
        /// </summary>
        private void InitialiseAnalogueInputs()
        {
            Trace.Assert(Drive != null, "bad drive property");

                    if (Drive != null)
                    {
                        if (Drive.IsOnline)
                        {
                            Drive.GoOffline();
                        }
                ParameterInfo pjog;

                m_analogue_input_setup_page.JogValue = ReadDouble(1, 5); // Pr 1.05
                pjog = new ParameterInfo(1, 5);
                Drive.GetParameterInfo(ref pjog);
                m_analogue_input_setup_page.JogInfo = pjog;
                m_analogue_input_setup_page.Bipolar = ReadBool(1, 10); // Pr 1.10

                m_analogue_input_setup_page.RefSelect = ReadInt(1, 14); // Pr 1.14
                m_analogue_input_setup_page.Ana1Dest = ReadInt(7, 10); // Pr 7.10
                m_analogue_input_setup_page.Ana1Invert = ReadBool(7, 9); // Pr 7.09
                m_analogue_input_setup_page.Ana2Type = ReadInt(7, 11); // 7.11
                m_analogue_input_setup_page.Ana2Dest = ReadInt(7, 14); // Pr 7.14
                m_analogue_input_setup_page.Ana2Invert = ReadBool(7, 13); // Pr 7.13

                //StatusQuo
                m_analogue_input_setup_page.DigControlType = ReadInt(6, 4); // Pr 6.04
                m_analogue_input_setup_page.Dig2Dest = ReadInt(8, 22); // Pr 8.22
                m_analogue_input_setup_page.Dig3Dest = ReadInt(8, 23); // Pr 8.23
                m_analogue_input_setup_page.Dig4Dest = ReadInt(8, 24); // Pr 8.24
                m_analogue_input_setup_page.Dig5Dest = ReadInt(8, 25); // Pr 8.25
                m_analogue_input_setup_page.Dig6Dest = ReadInt(8, 26); // Pr 8.26
                m_analogue_input_setup_page.LatchedInp = ReadBool(6, 40); // Pr 6.40

                m_analogue_input_setup_page.Initialise();

                    }
                }

        /// <summary>
        /// Sets the mode page from the drive. Pr 1.14 equal to zero selects analogue velocity, and
        /// any other value selects preset velocity. The mode set here is what later routes
        /// ShowSubPage, CanChangePage, Next, Back and Finalise.
        /// </summary>
        private void InitialiseMode()
        {
            Mode mode = Mode.AnalogueVelocity;

            if (m_quick_setup_manager != null)
            {
                switch (m_quick_setup_manager.GetFlag("ReferenceMode"))
                {
                    case "1":
                        mode = Mode.AnalogueVelocity;
                        break;
                    case "2":
                        mode = Mode.PresetVelocity;
                        break;
                    default:
                        mode = Mode.AnalogueVelocity;
                        break;
                }
            }
            if (ReadInt(1, 14) == 0) // Pr 1.14
            {
                mode = Mode.AnalogueVelocity;  
            }
            else mode = Mode.PresetVelocity;
            this.ReferenceMode = mode;
        }

        /// <summary>
        /// Called from ToolShown. It loads the analogue page, the preset page and then the mode, in
        /// that order. If any step throws, the later steps are skipped and the message is shown in
        /// a warning box rather than propagated, so the tool still opens with whatever was loaded.
        /// </summary>
        private void Initialise()
        {
            Trace.Assert(Drive != null, "bad drive property");
            // A freshly shown tool never commits until the user has pressed Next at least once.
            m_valid_to_commit = false;
            if (Drive != null)
            {
                try
                {
                    InitialiseAnalogueInputs();
                    InitialisePresets();
                    InitialiseMode();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Writes the analogue-velocity configuration in this order: scaling and routing for each
        /// analogue input marked used, then clearing of any destination that points at the
        /// functions about to be reassigned, then the digital input routing, and finally the
        /// reference selectors and the common settings. The order matters because
        /// PreventDigIOConflict zeroes destinations; run after the assignments, it would undo them.
        /// </summary>
        private void FinaliseAnalogueSetup()
        {
                  
            // Setup Analogue Inputs I and II
            // Analogue Input 1
            if (m_analogue_input_setup_page.Ana1Used)
                {
                // Bipolar together with uni-to-bipolar scaling gives offset -50 and mode 2. Any
                // other combination gives offset 0 and mode 1.
                if (m_analogue_input_setup_page.Bipolar && m_analogue_input_setup_page.Ana1Uni2BiScaling)
                    {
                    Write(7, 30, -50);          // Analog Input 1 Offset
                    Write(7, 8, 2);             // Analog Input 1 Mode
                    }
                else
                    {
                    Write(7, 30, 0);            // Analog Input 1 Offset
                    Write(7, 8, 1);             // Analog Input 1 Mode
                    }
                Write(7, 9, m_analogue_input_setup_page.Ana1Invert); // Analog Input 1 Invert
                // When used, analogue input 1 is always routed to Pr 1.36; input 2 below is routed
                // to Pr 1.37.
                Write(7, 10, 1.36); // Analog 1 to select Reference
                }

            // Analogue Input 2
            if (m_analogue_input_setup_page.Ana2Used)
                {
                if (m_analogue_input_setup_page.Bipolar && m_analogue_input_setup_page.Ana1Uni2BiScaling)
                    {
                    Write(7, 31, -50);          // Analog Input 2 Offset
                    Write(7, 12, 2);            // Analog Input 2 Mode
                    }
                else
                    {
                    Write(7, 31, 0);            // Analog Input 2 Offset
                    Write(7, 12, 1);            // Analog Input 2 Mode
                    }
                Write(7, 11, m_analogue_input_setup_page.Ana2Mode); // Analog Input 2 voltage/current mode
                Write(7, 13, m_analogue_input_setup_page.Ana2Invert); // Analog Input 2 Invert
                Write(7, 14, 1.37); // Analog 2 to select Reference
                }

            // Setup Digital Input and outputs
            // Preset Conflict Protection
            PreventDigIOConflict(1.41);
            // Each call scans the digital and other destination parameters for one function value
            // and zeroes every match. As a result, no function stays wired to an input that the
            // assignments below do not set again.
            PreventDigIOConflict(6.30);
            PreventDigIOConflict(6.31);
            PreventDigIOConflict(6.32);
            PreventDigIOConflict(6.33);
            PreventDigIOConflict(6.34);
            PreventDigIOConflict(6.37);
            PreventDigIOConflict(6.39);
            PreventDigIOConflict(10.33);

            digInputsData.initialise ();

            // Pr 8.32 and 8.33 are cleared on every analogue commit, whichever digital layout
            // follows.
            Write(8, 32, 0); // Pr 8.32
            Write(8, 33, 0); // Pr 8.33

            // Preset StatusQuo
            if (m_analogue_input_setup_page.IsDigDefault)       // run forward / reverse latched
                {
                // The default layout writes a fixed destination to each of Pr 8.22 to 8.26,
                // regardless of the page's other choices, and leaves Pr 6.04 as it is on the
                // drive.
                Write(8, 22, 10.33);             //Dig1 Reset 
                Write(8, 23, 6.30);              //Dig2 Run Forward
                Write(8, 24, 6.32);              //Dig3 Run Reverse
                Write(8, 25, 1.41);              //Dig4 Analog Control Type
                Write(8, 26, 6.31);              //Dig5 Preset bit 1 
                }
            else
                {      
                //Preset 6.04 with Control Type selection made of page3
                Write(6, 4, m_analogue_input_setup_page.DigControlType);    // Pr 6.04

                // Assign Local/Remote
                bool jogRevUsed = false;
                // These flags record where jog reverse and reset have been placed, so later inputs
                // do not place the same function a second time.
                bool resetUsed = false;
                // Priority for Pr 8.25: local/remote first, then jog reverse, otherwise cleared.
                if (m_analogue_input_setup_page.LocRemUsed)
                    {
                    Write(8, 25, 1.41);
                    }
                // else to manage connection conflict with Jog Reverse at Dig4 if not local remote
                else if (m_analogue_input_setup_page.JogRevUsed)
                {
                    Write(8, 25, 6.37);          //Dig4 Jog Reverse
                    jogRevUsed = true;
                }
                else
                    {
                    // Zero is also the value IOAllocate returns for a spare input.
                    Write(8, 25, 0.0);
                    }

                // Pr 8.22 is written only when inputs are not latched; with latched inputs it
                // keeps whatever the conflict clearing above left. Within this branch the priority
                // is reset, then jog reverse if Pr 8.25 did not already take it, otherwise
                // cleared.
                if (!m_analogue_input_setup_page.LatchedInp)
                    {
                    //Preset Reset
                    if (m_analogue_input_setup_page.ResetUsed)
                        {
                        Write(8, 22, 10.33);     //Dig1 Reset 
                        resetUsed = true;
                        }
                        // else to manage connection conflict with Jog Reverse at Dig1 if not reset                   
                    else if (!jogRevUsed && m_analogue_input_setup_page.JogRevUsed)
                    {   
                    Write(8, 22, 6.37);          //Dig1 Jog Reverse
    jogRevUsed = true;
                    }
                    else
                    {
                    Write(8, 22, 0.0);
    }
                }

                // Preset Jog Forward
                if (m_analogue_input_setup_page.JogFwdUsed)
                    {
                    // Pr 8.26 takes jog forward first, then reset if Pr 8.22 did not take it, then
                    // jog reverse if no earlier input took it, otherwise it is cleared. Example:
                    // unlatched, with reset and jog reverse wanted and neither local/remote nor
                    // jog forward, Pr 8.25 gets 6.37, Pr 8.22 gets 10.33 and Pr 8.26 gets 0.
                    Write(8, 26, 6.31);          //Dig5 Jog Forward
                    }
                // else to manage connection conflict 
                else if (!resetUsed &&m_analogue_input_setup_page.ResetUsed)
                {
                    Write(8, 26, 10.33);          // Reset if not reset at Dig1
                }
                else if (!jogRevUsed && m_analogue_input_setup_page.JogRevUsed)
                {
                    Write(8, 26, 6.37);          //Dig5 Jog Reverse
                    jogRevUsed = true;
            }
            else
                    Write(8, 26, 0.0);
                
        }
    
            // Jogging Value
            Write(1, 5,m_analogue_input_setup_page.JogValue);

            //Standard Setting for ref select
            Write(1, 15, 0);  // Forcing to Analogue Selector
            // Both selectors end at zero for analogue velocity. InitialiseMode reads this same Pr
            // 1.14 back as the analogue mode on the next load.
            Write(1, 14, 0);  // Velocity

            // The common clearing runs last on both commit paths.
            commonIOSetup();
        }

        /// <summary>
        /// Writes the preset-velocity configuration only when both the preset setup page and the
        /// digital summary page validate. Otherwise nothing is written at all, including the jog
        /// value and the common settings. Within the write the order is: conflict clearing, control
        /// type, run inputs, allocation of the remaining inputs, preset values, selectors and
        /// analogue inputs, jog value, and common settings.
        /// </summary>
        private void FinalisePresetVelocity()
        {
            bool isValid = m_preset_setup_page.ValidateSettings && m_digital_input_summary_page.ValidateSettings;

            if (isValid) 
                    {
                //Preset Conflict Protection
                PreventDigIOConflict(1.45);
                PreventDigIOConflict(1.46);
                PreventDigIOConflict(1.47);
                PreventDigIOConflict(6.30);
                PreventDigIOConflict(6.31);
                PreventDigIOConflict(6.32);
                PreventDigIOConflict(6.33);
                PreventDigIOConflict(6.34);
                PreventDigIOConflict(6.37);
                PreventDigIOConflict(6.39);
                PreventDigIOConflict(10.33);

                Write(6, 4, 4.0); // Pr 6.04 Activate Digital Control Mode Type
                // Records that Pr 8.22 already holds a run function, so the spare allocation below
                // leaves it alone.
                bool preClaimedDig1G1 = false;

                // The run choices are checked in this order and only the first match applies. Only
                // the latched choices claim Pr 8.22, and each matching branch writes Pr 8.23.
                if (m_preset_setup_page.LFwdUsed)
                {
                    Write(8, 22, 6.39);         //Dig1 Run Forward Latched 
                    Write(8, 23, 6.30);         //Dig2 Run Forward
                    preClaimedDig1G1 = true;
                }
                else if (m_preset_setup_page.ULFwdUsed)
                {
                    Write(8, 23, 6.30);         //Dig2 Run Forward U/Latched 
                }
                else if (m_preset_setup_page.LRunUsed)
                {
                    Write(8, 22, 6.39);               //Dig1 Run Forward Latched 
                    Write(8, 23, 6.34);               //Dig2 Preset bit 2 anyway
                    preClaimedDig1G1 = true;
                }
                else if (m_preset_setup_page.ULRunUsed)
                {
                    Write(8, 23, 6.34);               //Dig2 Preset bit 2
                }
                //these must be reset first
                IOAllocate(true, null);    // Set Allocation flags to unclaimed

                // Dig1 if not used
                if (!preClaimedDig1G1)
                    Write(8, 22, IOAllocate(false, null)); //Dig1 Run forward - or spare

                // PresetPower is the number of preset bits, from 0 to 3. The bits take Pr 8.24,
                // 8.25 and 8.26 in that order as 1.45, 1.46 and 1.47, and IOAllocate fills the
                // remaining inputs in its fixed priority; a value outside 0 to 3 writes none of
                // them. Example: PresetPower 1, with only reset and jog forward wanted and Pr 8.22
                // free, gives 8.22 = 10.33, 8.24 = 1.45, 8.25 = 6.31 and 8.26 = 0.
                switch (m_preset_setup_page.PresetPower)
                {
                    case 0: { 
                        // Each IOAllocate call consumes the next wanted function, so the call
                        // order decides which input gets which function.
                        Write(8, 24, IOAllocate(false,null));
                        Write(8, 25, IOAllocate(false,null));
                        Write(8, 26, IOAllocate(false,null));
                        break;
                    }
                    case 1:{ 
                        Write(8, 24, 1.45);
                        Write(8, 25, IOAllocate(false,null));
                        Write(8, 26, IOAllocate(false,null));
                        break;
                    }
                    case 2: {
                        Write(8, 24, 1.45);
                        Write(8, 25, 1.46);
                        Write(8, 26, IOAllocate(false,null));
                        break;
                    }
                    case 3: {
                        Write(8, 24, 1.45);
                        Write(8, 25, 1.46);
                        Write(8, 26, 1.47);
                        break;
                    }
                    default:
                    { 
                    //not used
                    break; 
                    }
                }

                    // Preset Velocity Setup
                Write(1, 21, m_preset_setup_page.Preset1);
                Write(1, 22, m_preset_setup_page.Preset2);
                Write(1, 23, m_preset_setup_page.Preset3);
                Write(1, 24, m_preset_setup_page.Preset4);
                Write(1, 25, m_preset_setup_page.Preset5);
                Write(1, 26, m_preset_setup_page.Preset6);
                Write(1, 27, m_preset_setup_page.Preset7);
                Write(1, 28, m_preset_setup_page.Preset8);

                    // Selection 0 leaves both analogue inputs untouched and sets Pr 1.14 to 3,
                    // with Pr 1.15 at 1 only when there are no preset bits. Selections 1 and 2
                    // configure analogue input 1 or 2 the same way the analogue path does and set
                    // Pr 1.14 to 1 or 2. Any other value leaves the selectors as they were.
                    switch (m_preset_setup_page.AnalogsSelection)
                    {
                    // Preset Velocity + Jog (Binary)
                        case 0:
                            if (m_preset_setup_page.PresetPower == 0)
                            { // Preset velocity with jog
                                Write(1, 14, 3);  // Forcing to Presets
                        Write(1, 15, 1);
                            }
                            else
                            { // Preset velocity with 2 Analogue
                                Write(1, 14, 3);  // Forcing to Presets
                        Write(1, 15, 0);
                    }
                            break;
                        case 1:
                            #region case 1
                    // Preset Velocity + Analog 1
                    // Analog Input 1 setup
                    if (m_preset_setup_page.Bipolar && m_preset_setup_page.Ana1Uni2BiScaling)
                    {
                                Write(7, 30, -50);          // Analog Input 1 Offset
                                Write(7, 8, 2);             // Analog Input 1 Mode
                            }
                            else
                            {
                                Write(7, 30, 0);            // Analog Input 1 Offset
                                Write(7, 8, 1);             // Analog Input 1 Mode
                            }
                            Write(7, 9, m_preset_setup_page.Ana1Invert); // Analog Input 1 Invert
                            Write(7, 10, 1.36); // Analog 1 to select Reference

                    // Preset Velocity + Analog 1
                    Write(1, 14, 1); // Analog selector @ 1.14
                    Write(1, 15, 0);
                            #endregion
                            break;

                        case 2:
                            #region case 2
                    // Preset Velocity + Analog 2

                    // Analog Input 2 setup
                    if (m_preset_setup_page.Bipolar && m_preset_setup_page.Ana1Uni2BiScaling)
                    {
                                Write(7, 31, -50);          // Analog Input 2 Offset
                                Write(7, 12, 2);            // Analog Input 2 Mode
                            }
                            else
                            {
                                Write(7, 31, 0);            // Analog Input 2 Offset
                                Write(7, 12, 1);            // Analog Input 2 Mode
                            }
                            Write(7, 11, m_preset_setup_page.Ana2Mode); // Analog Input 2 voltage/current mode
                            Write(7, 13, m_preset_setup_page.Ana2Invert); // Analog Input 2 Invert
                            Write(7, 14, 1.37); // Analog 2 to select Reference

                    Write(1, 14, 2); // Analog selector @ 1.14
                    Write(1, 15, 0);           
                            #endregion
                            break; 
                    default:
                            break;
                    }

            // Jogging Value
            Write(1, 5,m_preset_setup_page.JogValue);
                
            // Like the jog value above, this runs only inside the validated branch.
            commonIOSetup();
        }
        }

        /// <summary>
        /// Hands out one optional digital function per call in a fixed priority: reset, reverse,
        /// direction, jog forward, jog reverse. It skips any function not wanted on the preset page
        /// or already handed out since the last reset, and returns the destination value to write,
        /// or 0 once nothing is left. With reset true, it only clears the flags and returns 0. When
        /// data is given, it also fills in the contact form, function text and used flag for the
        /// summary; latched inputs show LatchedPB, except direction, which shows LatchedRO.
        /// </summary>
        private double IOAllocate(bool reset, DigInputSummaryData data)
        {
            // Setup Digital Input Allocation
            if (reset)
            {
                m_allocFlags = 0;
                return 0;
            }

            // Only the preset setup page is consulted. IOAllocate is used by
            // FinalisePresetVelocity and the preset summary, while the analogue path places its
            // functions itself.
            bool isLatched = m_preset_setup_page.LatchedInp;

            // Reset (1), - only for Status Quo and Static Preset
            if ((m_allocFlags & 1) == 0 && m_preset_setup_page.ResetUsed)
            {
                m_allocFlags |= 1;
                if (data != null)
                {
                    if (isLatched)
                        data.contact = ContactForm.LatchedPB;
                    else
                        data.contact = ContactForm.Unlatched;
                    data.function = Properties.Resources.RefsSummary_rst;
                    data.used = true;
                }
                // Returned values are destination settings for Pr 8.22 to 8.26; this one is the
                // same 10.33 the analogue path writes for reset.
                return 10.33;
            }

            // ReverseDouble (2),
            if ((m_allocFlags & 2) == 0 && m_preset_setup_page.ReverseUsed)
            {
                m_allocFlags |= 2;
                if (data != null)
                {
                    if (isLatched)
                        data.contact = ContactForm.LatchedPB;
                    else
                        data.contact = ContactForm.Unlatched;
                    data.function = Properties.Resources.RefsSummary_RR;
                    data.used = true;
                }
                return 6.32;
            }

            // Direction (4), run_reverse
            if ((m_allocFlags & 4) == 0 && m_preset_setup_page.DirectionUsed)
            {
                m_allocFlags |= 4;
                if (data != null)
                {
                    if (isLatched)
                        data.contact = ContactForm.LatchedRO;
                    else
                        data.contact = ContactForm.Unlatched;
                    data.function = Properties.Resources.RefsSummary_FR;
                    data.used = true;
                }
                return 6.33;
            }

            // JogFwd (8)
            if ((m_allocFlags & 8) == 0 && m_preset_setup_page.JogFwdUsed)
            {
                m_allocFlags |= 8;
                if (data != null)
                {
                    if (isLatched)
                        data.contact = ContactForm.LatchedPB;
                    else
                        data.contact = ContactForm.Unlatched;
                    data.function = Properties.Resources.RefsSummary_JF;
                    data.used = true;
                }
                return 6.31;
            }

            if ((m_allocFlags & 16) == 0 && m_preset_setup_page.JogRevUsed)
            {
                m_allocFlags |= 16;
                if (data != null)
                {
                    if (isLatched)
                        data.contact = ContactForm.LatchedPB;
                    else
                        data.contact = ContactForm.Unlatched;
                    data.function = Properties.Resources.RefsSummary_JR;
                    data.used = true;
                }
                return 6.37;
            }

            //Dont'tcare spare
            if (data != null)
            {
                // A spare input is marked unused with empty function text, so the summary shows it
                // as free.
                data.contact = ContactForm.Unused;
                data.function = "";
                data.used = false;
            }

            return 0;
        }

        /// <summary>
        /// Writes one fixed set of values at the end of each successful commit path: the listed
        /// flags off, the listed numeric parameters to 0, and Pr 10.38 to 100. A failed write stops
        /// the rest of the list.
        /// </summary>
        private void commonIOSetup()
        {
            Write(1, 42, false); // Pr 1.42
            Write(1, 43, false); // Pr 1.43
            Write(1, 44, false); // Pr 1.44
            Write(1, 38, 0.0); // Pr 1.38
            Write(1, 29, 0); // Pr 1.29
            Write(1, 31, 0); // Pr 1.31
            Write(1, 33, 0); // Pr 1.33
            Write(3, 23, false); // Pr 3.23
            Write(4, 11, 0); // Pr 4.11
            Write(8, 12, false); // Pr 8.12
            Write(8, 13, false); // Pr 8.13
            Write(8, 14, false); // Pr 8.14
            Write(8, 15, false); // Pr 8.15
            Write(8, 16, false); // Pr 8.16 
            Write(13, 10, 0); // Pr 13.10
            Write(10, 38, 100); // Pr 10.38
        }

        /// <summary>
        /// Commits only while m_valid_to_commit is set. It dispatches to the writer for the mode
        /// page's current mode and then records the mode number in the host's ReferenceMode flag.
        /// Errors are shown in a warning box and not propagated, so Next, OK and CommitData carry
        /// on after a failed write. The flag is cleared at the end in every case, so a second call
        /// without another Next writes nothing.
        /// </summary>
        private void Finalise()
        {
        Trace.Assert(Drive != null, "bad drive property");
            
            if (Drive != null)
            {
        if (m_valid_to_commit)
        {
                try
                {
                    switch (ReferenceMode)
                { 
                    case Mode.AnalogueVelocity:
                            FinaliseAnalogueSetup();
                            break;
                    case Mode.PresetVelocity:
                        FinalisePresetVelocity();
                        break;
                }
                    if (m_quick_setup_manager != null)
                        m_quick_setup_manager.SetFlag("ReferenceMode", ((int)ReferenceMode).ToString());

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
            m_valid_to_commit = false;
        }

        #region Implementation of IReference

        /// <summary>
        /// Mode held by the mode page. Reading it asserts that the page validates, and navigation,
        /// button refreshes and commits all read it.
        /// </summary>
        public Mode ReferenceMode
        {
            get
            { 
                Trace.Assert(m_reference_mode_page.ValidateSettings, "invalid page");
                return m_reference_mode_page.Mode;
            }
            set
            {
            m_reference_mode_page.Mode = value;
            }
            }
        public double MinimumVelocity
            {

            get
            {
            return 0.0;
                }
            set
            {
                }
        }

        public double MaximumVelocity
        {
            get
            {

                return 0.0;
            }
            set
            {
            }

        }

        public bool Bipolar
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        #endregion

        #region Implementation of IPresetReference

        /// <summary>
        /// Reads the count from the preset setup page after asserting that the page validates.
        /// </summary>
        public int NoOfPresetVelocities
        {
            get
            {
                Trace.Assert(m_preset_setup_page.ValidateSettings, "invalid page");
                return m_preset_setup_page.NoOfPresetVelocities;
            }
        }
        public double VelocityPreset(int index)
        {
            Trace.Assert(m_preset_setup_page.ValidateSettings, "invalid page");

            return 0.0;
        }

        public void VelocityPreset(int index, double velocity)
        {
            Trace.Assert(m_preset_setup_page.ValidateSettings, "invalid page");
        }

        #endregion


        #region IQSPage Members

        /// <summary>
        /// Attaching the quick-setup host starts it with Done disabled and Skip shown. ShowSubPage
        /// and UpdateNavigationButtons adjust both from there.
        /// </summary>
        IQSManager IQSPage.QSManager
        {
            set
            {
                m_quick_setup_manager = value;
                m_quick_setup_manager.DoneEnabled = false;
                m_quick_setup_manager.SkipVisible = true;
            }
        }

        bool IQSPage.IsWizard
        {
            get { return true; }
        }

        Image IQSPage.ExplorerImage
        {
            get { return Properties.Resources.knob_32_hot; }
        }

        /// <summary>
        /// Reports a single sub-page entry to the host, even though the wizard steps through
        /// several internal sub-page numbers.
        /// </summary>
        List<QSSubPage> IQSPage.SubPageList
        {
            get
            {
                List<QSSubPage> pages = new List<QSSubPage>();
                pages.Add(new QSSubPage(1, Properties.Resources.SubpageTitle, "", Properties.Resources.knob_32_hot));
                return pages;
            }
        }

        /// <summary>
        /// Replaces the visible child control with the page for the given number. It reports that
        /// page's validity through valid and whether it is the final page through done, and page 3
        /// also fills the summary from the analogue setup page. Numbers other than 1, 2 and 3
        /// return false without changing the controls. ParentForm is dereferenced at the end, so
        /// the control must sit on a form when this runs.
        /// </summary>
        private bool ShowSubPageAnalogueVelocity(int page_number, ref bool done, ref bool valid)
        {
            bool success = true;
            this.m_bannerImage = Properties.Resources.AnalogueVelocity1;

            switch (page_number)
            {
                case 1:
                    UnloadPage();
                    this.Controls.Add(this.m_reference_mode_page);
                    // valid comes from the page just added. ShowSubPage applies it through
                    // ActivePageValid after the page number is recorded.
                    valid = m_reference_mode_page.ValidateSettings;

                    this.m_Caption = Properties.Resources.References;
                    this.m_Subtitle = Properties.Resources.ModeSub;
                    break;



                case 2:
                    UnloadPage();
                    this.Controls.Add(this.m_analogue_input_setup_page);
                    valid = m_analogue_input_setup_page.ValidateSettings;

                    this.m_Caption = Properties.Resources.AnalogInputRange;
                    this.m_Subtitle = Properties.Resources.AnalogInputRangeSub;
                    break;

                case 3:
                    UnloadPage();

                    //Analog input
                    m_input_summary_page.Analog1Used = m_analogue_input_setup_page.Ana1Used;
                    m_input_summary_page.Analog1SlctdType = m_analogue_input_setup_page.Ana1SelectedType;
                    m_input_summary_page.Analog2Used = m_analogue_input_setup_page.Ana2Used;
                    m_input_summary_page.Analog2SlctdType = m_analogue_input_setup_page.Ana2SelectedType;


                    //Digital IO input
                    if (m_analogue_input_setup_page.IsDigDefault)
                    {
                        // The default layout is described as fixed entries for dig2 to dig6, all
                        // unlatched.
                        digInputsData.dig2.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_rst);
                        digInputsData.dig3.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_RF);
                        digInputsData.dig4.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_RR);
                        digInputsData.dig5.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_LR);
                        digInputsData.dig6.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_JF);
                    }
                    else
                    {
                        // Placement follows the same priorities as FinaliseAnalogueSetup: dig5
                        // gets local/remote or jog reverse, dig2 gets reset or jog reverse, and
                        // dig6 gets jog forward, reset or jog reverse. The flags stop a function
                        // from appearing twice.
                        bool jogRevUsed = false;
                        bool resetUsed = false;

                        if (m_analogue_input_setup_page.LocRemUsed)
                        {
                            digInputsData.dig5.set(true, (m_analogue_input_setup_page.LatchedInp) ? ContactForm.LatchedPB : ContactForm.Unlatched, Properties.Resources.RefsSummary_LR);
                        }
                        else if (m_analogue_input_setup_page.JogRevUsed)
                        {
                            jogRevUsed = true;
                            digInputsData.dig5.set(true, (m_analogue_input_setup_page.LatchedInp) ? ContactForm.LatchedRO : ContactForm.Unlatched, Properties.Resources.RefsSummary_JR);
                        }
                        else
                        {
                            digInputsData.dig5.set(false, ContactForm.Unused, "");
                        }

                        // With latched inputs, dig2 is shown with the LatchedNCPB form and the
                        // RefsSummary_NS text, so reset can then be placed only on dig6.
                        if (m_analogue_input_setup_page.LatchedInp)
                        {
                            digInputsData.dig2.set(true, ContactForm.LatchedNCPB, Properties.Resources.RefsSummary_NS);

                        }
                        else if (m_analogue_input_setup_page.ResetUsed)
                        {
                            resetUsed = true;
                            digInputsData.dig2.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_rst);
                    }
                        else if (!jogRevUsed && m_analogue_input_setup_page.JogRevUsed)
                        {
                            jogRevUsed = true;
                            digInputsData.dig2.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_JR);
                }
                else
                {
                            digInputsData.dig2.set(false, ContactForm.Unused, "");
                        }

                        // dig3 and dig4 depend only on the control type. Types 0 and 2 are
                        // unlatched and 1 and 3 latched; 0 and 1 use the RF and RR texts, 2 and 3
                        // the Run and FR texts. Any other value leaves their previous entries.
                        switch (m_analogue_input_setup_page.DigControlType)
                        {
                            case 0:
                                digInputsData.dig3.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_RF);
                                digInputsData.dig4.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_RR);
                                break;
                            case 1:
                                digInputsData.dig3.set(true, ContactForm.LatchedPB, Properties.Resources.RefsSummary_RF);
                                digInputsData.dig4.set(true, ContactForm.LatchedPB, Properties.Resources.RefsSummary_RR);
                                break;
                            case 2:
                                digInputsData.dig3.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_Run);
                                digInputsData.dig4.set(true, ContactForm.Unlatched, Properties.Resources.RefsSummary_FR);
                                break;
                            case 3:
                                digInputsData.dig3.set(true, ContactForm.LatchedPB, Properties.Resources.RefsSummary_Run);
                                digInputsData.dig4.set(true, ContactForm.LatchedPB, Properties.Resources.RefsSummary_FR);
                                break;
                        }

                        if (m_analogue_input_setup_page.JogFwdUsed)
                        {
                            digInputsData.dig6.set(true, (m_analogue_input_setup_page.LatchedInp) ? ContactForm.LatchedRO : ContactForm.Unlatched, Properties.Resources.RefsSummary_JF);
                        }
                        else if (!resetUsed && m_analogue_input_setup_page.ResetUsed)
                        {
                            digInputsData.dig6.set(true, (m_analogue_input_setup_page.LatchedInp) ? ContactForm.LatchedRO : ContactForm.Unlatched, Properties.Resources.RefsSummary_rst);
                
                        }
                        else if (!jogRevUsed && m_analogue_input_setup_page.JogRevUsed)
                        {
                            jogRevUsed = true;
                            digInputsData.dig6.set(true, (m_analogue_input_setup_page.LatchedInp) ? ContactForm.LatchedRO : ContactForm.Unlatched, Properties.Resources.RefsSummary_JR);
        }
        else
        {
                            digInputsData.dig6.set(false, ContactForm.Unused, "");
                        }

                    }

                    // The summary page gets the rebuilt data before its own Initialise and is
                    // added afterwards, so its validity is computed from these values.
                    m_input_summary_page.DigIO = digInputsData;
                    m_input_summary_page.Initialise();
                    this.Controls.Add(this.m_input_summary_page);
                    valid = m_input_summary_page.ValidateSettings;
                    this.m_Caption = Properties.Resources.AnalogInputSummary;
                    this.m_Subtitle = Properties.Resources.AnalogInputSummarySub;
                    // Marks the summary as the last sub-page, so ShowSubPage enables Done/OK and
                    // disables Skip.
                    done = true;
                    break;

                default:
                    success = false;
                    break;
                }

            this.ParentForm.Refresh();

            return success;
                }

        /// <summary>
        /// Preset-mode counterpart of ShowSubPageAnalogueVelocity. Its pages are 1 (mode), 3
        /// (preset setup) and 4 (summary); number 2 returns false, which is why PresetVelocityNext
        /// moves from 1 straight to 3.
        /// </summary>
        private bool ShowSubPagePresetVelocity(int page_number, ref bool done, ref bool valid)
                {
            bool success = true;
            this.m_bannerImage = Properties.Resources.AnalogueVelocity1;

            switch (page_number)
                {
                case 1:
                    UnloadPage();
                    this.Controls.Add(this.m_reference_mode_page);
                    valid = m_reference_mode_page.ValidateSettings;

                    this.m_Caption = Properties.Resources.References;
                    this.m_Subtitle = Properties.Resources.ModeSub;
                    break;            

                case 3:
                    UnloadPage();
                    this.Controls.Add(this.m_preset_setup_page);
                    valid = m_preset_setup_page.ValidateSettings;

                    this.m_Caption = Properties.Resources.PresetVelocityTitle;
                    this.m_Subtitle = Properties.Resources.PresetVelocitySub;
                    break;

                case 4:
                    UnloadPage();

                    //Analog input
                    m_input_summary_page.Analog1Used = m_preset_setup_page.Ana1Used;
                    m_input_summary_page.Analog1SlctdType = m_preset_setup_page.Ana1SelectedType;
                    m_input_summary_page.Analog2Used = m_preset_setup_page.Ana2Used;
                    m_input_summary_page.Analog2SlctdType = m_preset_setup_page.Ana2SelectedType;


                    //Digital IO input
                    IOAllocate(true, null);

                    // The allocation flags are reset just above, so the summary replays IOAllocate
                    // from the start in the priority FinalisePresetVelocity uses. With latched
                    // inputs, dig2 is a fixed entry and dig3 shows RF only for latched forward,
                    // otherwise Run. Unlatched, dig2 takes the first allocated function and dig3
                    // shows RF only for unlatched forward.
                    if (m_preset_setup_page.LatchedInp)
                    {
                        digInputsData.dig2.set(true, ContactForm.LatchedNCPB, Properties.Resources.RefsSummary_NS);
                        digInputsData.dig3.set(true, ContactForm.LatchedPB, (m_preset_setup_page.LFwdUsed) ? Properties.Resources.RefsSummary_RF : Properties.Resources.RefsSummary_Run);
                    }
                    else //Unlatched assigning by IOAllocate setup
                    {
                        IOAllocate(false, digInputsData.dig2);
                        digInputsData.dig3.set(true, ContactForm.Unlatched, (m_preset_setup_page.ULFwdUsed) ? Properties.Resources.RefsSummary_RF : Properties.Resources.RefsSummary_Run);
                    }

                    // Preset bits take dig4 to dig6 in order, as they take Pr 8.24 to 8.26 in
                    // FinalisePresetVelocity, and IOAllocate fills the rest. A PresetPower outside
                    // 0 to 3 leaves dig4 to dig6 as they were.
                    switch (m_preset_setup_page.PresetPower)
                    {
                        case 0:
                            IOAllocate(false, digInputsData.dig4);
                            IOAllocate(false, digInputsData.dig5);
                            IOAllocate(false, digInputsData.dig6);
                            break;
                        case 1:
                            PresetDiagramData(ref digInputsData.dig4, Properties.Resources.PresetBit0);
                            IOAllocate(false, digInputsData.dig5);
                            IOAllocate(false, digInputsData.dig6);
                            break;
                        case 2:
                            PresetDiagramData(ref digInputsData.dig4, Properties.Resources.PresetBit0);
                            PresetDiagramData(ref digInputsData.dig5, Properties.Resources.PresetBit1);
                            IOAllocate(false, digInputsData.dig6);
                            break;
                        case 3:
                            PresetDiagramData(ref digInputsData.dig4, Properties.Resources.PresetBit0);
                            PresetDiagramData(ref digInputsData.dig5, Properties.Resources.PresetBit1);
                            PresetDiagramData(ref digInputsData.dig6, Properties.Resources.PresetBit2);
                            break;
                    }

                    m_input_summary_page.DigIO = digInputsData;
                    m_input_summary_page.Initialise();
                    this.Controls.Add(this.m_input_summary_page);
                    valid = m_input_summary_page.ValidateSettings;
                    this.m_Caption = Properties.Resources.AnalogInputSummary;
                    this.m_Subtitle = Properties.Resources.AnalogInputSummarySub;
                    done = true;
                    break;

                default:
                    success = false;
                    break;
                }

            this.ParentForm.Refresh();
            
            return success;
        }

        /// <summary>
        /// Fills the summary entry for one preset bit: LatchedRO when inputs are latched, Unlatched
        /// otherwise, with the given function text and marked used.
        /// </summary>
        void PresetDiagramData(ref DigInputSummaryData data, string func)
        {
            if (m_preset_setup_page.LatchedInp)
                        {
                data.contact = ContactForm.LatchedRO;
                        }
                        else
                        {
                data.contact = ContactForm.Unlatched;
                        }
            data.function = func;
            data.used = true;
                }

        /// <summary>
        /// Routes to the current mode's page builder. The page number is stored in m_active_page
        /// and passed to the host only if the builder accepted it, so a rejected number keeps the
        /// previous page while Done, Skip and validity are still updated with done and valid both
        /// false. For any other mode, no page is shown but success stays true, so the requested
        /// number is still recorded.
        /// </summary>
        bool IQSPage.ShowSubPage(int page_number)
                {
            bool success = true;

            bool done = false;
            bool valid = false;

            // Cleared directly, bypassing the setter, so no button refresh happens until valid is
            // known at the end.
            m_active_page_valid = false;

            switch (ReferenceMode)
            {
                case Mode.AnalogueVelocity:
                    success = ShowSubPageAnalogueVelocity( page_number, ref done, ref valid);
                    break;
                case Mode.PresetVelocity:
                    success = ShowSubPagePresetVelocity( page_number, ref done, ref valid);
                    break;
                
                }
            

            if (success)
                {
                m_active_page = page_number;
                if (QS_Manager != null)
                    {
                    QS_Manager.SubPage = m_active_page;
                    }
                }

            UpdateDoneSkipButtons(done, !done);
            ActivePageValid = valid;

            return success;
            }

        /// <summary>
        /// Removes every child control. Each caller adds exactly one page afterwards, so only one
        /// child page is visible at a time.
        /// </summary>
        private void UnloadPage()
            {
            Controls.Clear();
            }

        int IQSPage.PageNumber
            {
            get
            {
                return m_page_number;
            }
            set
            {
                m_page_number = value;
            }
            }

        /// <summary>
        /// In standalone mode (tool form attached), page 1 allows only forward, the case marked as
        /// the last page allows only back, and the other listed pages allow both. Without a tool
        /// form, every listed page allows both directions, and any unlisted page number blocks
        /// both. Example: standalone on page 1, back gives !true = false and forward gives true.
        /// </summary>
        bool CanChangePageAnalogueVelocity(bool back, bool standalone)
        {
            bool ret = true;

            switch (m_active_page)
            {
                case 1: // General
                    if (standalone)
                    {
                        ret = !back;
                    }
                    break;
                case 5: // Page 2
                    if (standalone)
                    {
                        ret = back;
                    }
                    break;
                case 2: // page 1
                    break;
                case 3: // page 2
                    break;
                case 4: // page 3
                    break;
                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Preset mode uses the same rules, with page 4 as the page that allows only back in
        /// standalone mode; pages 2 and 3 allow both directions.
        /// </summary>
        bool CanChangePagePresetVelocity(bool back, bool standalone)
        {
            bool ret = true;

            switch (m_active_page)
        {
                case 1: // General
                    if (standalone)
            {
                        ret = !back;
                    }
                    break;
                case 4: // Page 3
                    if (standalone)
                    {
                        ret = back;
                    }
                    break;
                case 2: // page 1
                    break;
                case 3: // page 2
                    break;
                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Standalone means a tool form is attached. Any mode other than the two velocity modes
        /// blocks both directions, which keeps the navigation buttons disabled for it.
        /// </summary>
        bool IQSPage.CanChangePage(bool back)
        {
            bool ret = true;
            bool standalone = TFManager != null;
            switch (ReferenceMode)
            {
                case Mode.AnalogueVelocity:
                    ret = CanChangePageAnalogueVelocity( back, standalone);
                    break;
                case Mode.PresetVelocity:
                    ret = CanChangePagePresetVelocity( back, standalone);
                    break;
                
                default:
                    ret = false;
                    break;
            }

            return ret;
        }


        #endregion

        #region ICTSoftTool Members

        /// <summary>
        /// First call from the host: stores the application and drive and creates the child pages.
        /// ToolShown and navigation dereference those pages, so both depend on this having run.
        /// </summary>
        void ICTSoftTool.Initialise(ICTSoftApplication app, ICTSoftDrive drive)
        {
            m_drive = drive;
            m_app = app;
            m_bannerImage = Properties.Resources.knob_32_hot;
            CreatePages();
        }

        /// <summary>
        /// Accepts every drive type.
        /// </summary>
        bool ICTSoftTool.SupportsDrive(DriveTypes dt)
        {
            return true;
        }

        string ICTSoftTool.Caption
        {
            get
            {
                return m_Caption;
            }
            set
            {
                m_Caption = value;
            }
        }
        string ICTSoftTool.Subtitle
        {
            get
            {
                return m_Subtitle;
            }
            set
            {
                m_Subtitle = value;
            }
        }

        Image ICTSoftTool.BannerImage
        {
            get
            {
                return Properties.Resources.knob_32_hot;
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
        /// Attaching a tool form puts it in wizard mode with OK disabled and wires its buttons.
        /// Next and Back go through the IQSNavigationEvents handlers and then refresh the buttons;
        /// OK runs Finalise without cancelling the close; Help picks a topic by drive type.
        /// </summary>
        IToolForm ICTSoftTool.ToolForm
        {
            set
            {
                m_tool_form = value;
                m_tool_form.WizardMode = true;
                m_tool_form.OKEnabled = false;
                m_tool_form.OnNext += delegate(object sender, EventArgs e)
                {
                    (this as IQSNavigationEvents).Next();
                    UpdateNavigationButtons();
                };
                m_tool_form.OnBack += delegate(object sender, EventArgs e)
                {
                    (this as IQSNavigationEvents).Back();
                    UpdateNavigationButtons();
                };
                m_tool_form.OnOK += delegate(object sender, CancelEventArgs e)
                {
                    Finalise(); // let's allow close in any case...
                };
                m_tool_form.OnHelp += delegate(object sender, EventArgs e)
                {
                    m_app.ShowHelp(this.Drive.Type == DriveTypes.MentorMP ? "MentorQS.References" : "qsreferenceshelp");
                };
        }
        }

        #endregion

        #region IQSEvents Members

        /// <summary>
        /// Loads the drive values and then enables editing only when the drive has no indexer
        /// manager or its indexer is disabled. If that check throws, editing stays disabled and the
        /// error is shown. Setting ActivePageValid at the end pushes the resulting enable state to
        /// the navigation buttons.
        /// </summary>
        void IQSEvents.ToolShown()
        {
            Initialise();
            m_enable = false;
            if (Drive != null)
            {
                try
                {
                    if (Drive.IndexerManager != null)
                    {
                        m_enable = !Drive.IndexerManager.Enabled;
                    }
                    else
                    {
                        m_enable = true;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The mode page receives the same enable state that gates Next and the quick-setup
            // buttons.
            m_reference_mode_page.EnableControls = m_enable;


            if (m_quick_setup_manager != null)
            {
                m_quick_setup_manager.HelpVisible = true;
                m_quick_setup_manager.HelpEnabled = true;
            }

            ActivePageValid = true;
        }

        /// <summary>
        /// Disabling on hide makes Next return false without doing anything, and the next button
        /// refresh hides the quick-setup Skip button.
        /// </summary>
        void IQSEvents.ToolHidden()
        {
            m_enable = false;
            m_reference_mode_page.EnableControls = m_enable;
        }

        bool IQSEvents.ValidatePage(bool Final)
        {
            return true;
        }

        /// <summary>
        /// Runs the same guarded Finalise as Next and OK, so it writes only when a Next has set
        /// m_valid_to_commit since the last commit. It returns true even if a write failed.
        /// </summary>
        bool IQSEvents.CommitData(bool Final)
        {
            Finalise();
            return true;
        }

        void IQSEvents.WizardClosing()
        {
        }

        /// <summary>
        /// Uses the same drive-type test for the help topic as the tool form's Help button.
        /// </summary>
        bool IQSEvents.Help()
            {
            m_app.ShowHelp(this.Drive.Type == DriveTypes.MentorMP ? "MentorQS.References" : "qsreferenceshelp");
            return true;
        }

        #endregion

        #region IQSNavigationEvents Members

        /// <summary>
        /// When forward movement is allowed, marks the data valid to commit and moves from 1 to 2
        /// or from 2 to 3. From any other page it returns false, but the commit flag stays set.
        /// </summary>
        bool AnalogueVelocityNext( ref bool valid_to_commit)
        {
            bool ret = true;
            if ((this as IQSPage).CanChangePage(false))
            {
                // if we're leaving the demand page, we assume it's okay to commit the data
                valid_to_commit = true;
                switch (m_active_page)
                {
                    case 1: // General
                        (this as IQSPage).ShowSubPage(2);
                        break;
                    case 2: //Range
                        (this as IQSPage).ShowSubPage(3);
                        break;
                    default:
                        ret = false;
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Preset mode moves from 1 to 3, 2 to 3 and 3 to 4, skipping number 2, which its page
        /// builder rejects.
        /// </summary>
        bool PresetVelocityNext(ref bool valid_to_commit)
        {
            bool ret = true;
            if ((this as IQSPage).CanChangePage(false))
            {
                // if we're leaving the demand page, we assume it's okay to commit the data
                valid_to_commit = true;
                switch (m_active_page)
                {
                    case 1: // General
                        (this as IQSPage).ShowSubPage(3);
                        break;
                    case 2: //Range
                        (this as IQSPage).ShowSubPage(3);
                        break;
                    case 3: //Velocity
                        (this as IQSPage).ShowSubPage(4);
                        break;
                    default:
                        ret = false;
                        break;
                }
            }

            return ret;
        }

        bool TorqueNext( ref bool valid_to_commit)
        {
            bool ret = true;
            if ((this as IQSPage).CanChangePage(false))
            {
                // if we're leaving the demand page, we assume it's okay to commit the data
                valid_to_commit = true;
                switch (m_active_page)
                {
                    case 1: // General
                        (this as IQSPage).ShowSubPage(2);
                        break;
                    case 2: //Range
                        (this as IQSPage).ShowSubPage(3);
                        break;
                    case 3: //Velocity
                        (this as IQSPage).ShowSubPage(4);
                        break;
                    default:
                        ret = false;
                        break;
                }

                }

            return ret;
        }

        /// <summary>
        /// Returns false without doing anything while editing is disabled. Otherwise it first
        /// commits whatever the previous Next marked, then clears the flag, and the mode handler
        /// moves on and marks the page just left. Example: Next on page 1 writes nothing, shows
        /// page 2 and sets the flag; Next on page 2 writes to the drive, shows page 3 and sets the
        /// flag again, so the last step is written by OK or CommitData.
        /// </summary>
        bool IQSNavigationEvents.Next()
        {
            bool ret = true;
            if (m_enable)
            {

                Finalise();

                m_valid_to_commit = false;
                switch (ReferenceMode)
                {
                    case Mode.AnalogueVelocity:
                        ret = AnalogueVelocityNext( ref m_valid_to_commit);
                        break;
                    case Mode.PresetVelocity:
                        ret = PresetVelocityNext( ref m_valid_to_commit);
                        break;
                    case Mode.Torque:
                        ret = TorqueNext( ref m_valid_to_commit);
                        break;
                    default:
                        break;
                }
                return ret && m_enable;
            }
            return false;
        }

        /// <summary>
        /// Steps back from 3 to 2 and from 2 to 1 when CanChangePage allows it. Other pages report
        /// false when the move is allowed.
        /// </summary>
        bool AnalogueVelocityBack()
        {
            bool ret = true;
            if ((this as IQSPage).CanChangePage(true))
            {
                switch (m_active_page)
                {
                    case 3: // Velocity
                        (this as IQSPage).ShowSubPage(2);
                        break;
                    case 2: // Range
                        (this as IQSPage).ShowSubPage(1);
                        break;

                    default:
                        ret = false;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Preset mode goes back from the summary (4) to the preset setup page (3), and from 3 or 2
        /// to the mode page.
        /// </summary>
        bool PresetVelocityBack()
        {
            bool ret = true;
            if ((this as IQSPage).CanChangePage(true))
            {
                switch (m_active_page)
                {
                    case 5: // Velocity
                        (this as IQSPage).ShowSubPage(3);
                        break;
                    case 4: // Set-up
                        (this as IQSPage).ShowSubPage(3);
                        break;
                    case 3: // Range
                        (this as IQSPage).ShowSubPage(1);
                        break;
                    case 2: // Range
                        (this as IQSPage).ShowSubPage(1);
                        break;
                    default:
                        ret = false;
                        break;
                }
            }
            return ret;
        }

        bool TorqueBack()
        {
            bool ret = true;
            
            if ((this as IQSPage).CanChangePage(true))
            {
                switch (m_active_page)
                {
                    case 5: // Velocity
                        (this as IQSPage).ShowSubPage(4);
                        break;

                    case 4: // Set-up
                        (this as IQSPage).ShowSubPage(3);
                        break;

                    case 3: // Range
                        (this as IQSPage).ShowSubPage(2);
                        break;

                    case 2: // General
                        (this as IQSPage).ShowSubPage(1);
                        break;

                    default:
                        ret = false;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Clearing the commit flag first means a page reached with Back is not written until a
        /// later Next sets the flag again.
        /// </summary>
        bool IQSNavigationEvents.Back()
        {
            bool ret = true;
            m_valid_to_commit = false;
            switch (ReferenceMode)
            {
                case Mode.AnalogueVelocity:
                    ret = AnalogueVelocityBack();
                    break;
                case Mode.PresetVelocity:
                    ret = PresetVelocityBack();
                    break;
                case Mode.Torque:
                    ret = TorqueBack();
                    break;
                default:
                    break;

            }
            return ret;
        }

        /// <summary>
        /// Drops any pending commit and reports false.
        /// </summary>
        bool IQSNavigationEvents.Skip()
        {
            m_valid_to_commit = false;
            return false;
        }

        /// <summary>
        /// Drops any pending commit and reports true.
        /// </summary>
        bool IQSNavigationEvents.Jump()
        {
            m_valid_to_commit = false;
            return true;
        }

        #endregion

        /// <summary>
        /// Clears every destination parameter that currently holds testParam. For Pr 8.21 to 8.26,
        /// the paired Pr 8.11 to 8.16 is zeroed as well; Pr 12.07, 12.11, 12.27 and 12.31 are
        /// zeroed on their own. Values come from the raw double read without Dpos scaling and must
        /// equal testParam exactly. Example: if Pr 8.23 reads 6.30 and testParam is 6.30, Pr 8.23
        /// and Pr 8.13 are both written 0.
        /// </summary>
        void PreventDigIOConflict(double testParam)
        {
            double value = 0.0;

            Read(8, 21, ref value);
            if (value == testParam)
        {
                Write(8, 21, 0.0);
                Write(8, 11, 0.0);
            }
            Read(8, 22, ref value);
            if (value == testParam)
            {
                Write(8, 22, 0.0);
                Write(8, 12, 0.0);
            }
            Read(8, 23, ref value);
            if (value == testParam)
            {
                Write(8, 23, 0.0);
                Write(8, 13, 0.0);
            }
            Read(8, 24, ref value);
            if (value == testParam)
            {
                Write(8, 24, 0.0);
                Write(8, 14, 0.0);
            }
            Read(8, 25, ref value);
            if (value == testParam)
            {
                Write(8, 25, 0.0);
                Write(8, 15, 0.0);
            }
            Read(8, 26, ref value);
            if (value == testParam)
            {
                Write(8, 26, 0.0);
                Write(8, 16, 0.0);
            }
            Read(12, 7, ref value);
            if (value == testParam)
            {
                Write(12, 7, 0.0);
            }
            Read(12, 11, ref value);
            if (value == testParam)
            {
                Write(12, 11, 0.0);
            }
            Read(12, 27, ref value);
            if (value == testParam)
            {
                Write(12, 27, 0.0);
            }
            Read(12, 31, ref value);
            if (value == testParam)
            {
                Write(12, 31, 0.0);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: applies the form resources and font autoscaling. It creates no child
        /// controls; the pages are added by CreatePages and ShowSubPage.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReferenceControl));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ReferenceControl";
            this.ResumeLayout(false);
        }
    }
    }
