using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AlneViaInterop;
using System.Collections.Generic;
using System.Drawing;

namespace FenveZa.AlneVia.IOControl
{
    /// <summary>
    /// This main control is added to the 'view' inside CTSoft. it displays 
    /// all of the details in various tabs. It gets its default details from 
    /// static string properties
    /// </summary>
    public class CTIODisplayControl : UserControl, ICTSoftView, ICTSoftParameterChangeNotifications
    {
        #region Variables

        /// <summary>
        /// Stores the I/O terminal parameters string
        /// </summary>
        private static string mDriveIOParameters = "";

        /// <summary>
        /// Stores the I/O switch parameters string
        /// </summary>
        private static string mDriveIOSwitchParameters = "";

        /// <summary>
        /// Stores the I/O mode parameters string
        /// </summary>
        private static string mDriveIOModeParameters = "";

        /// <summary>
        /// Stores the I/O pre process parameters string
        /// </summary>
        private static string mDriveIOPreProcessParameter = "";

        /// <summary>
        /// Stores the I/O invert parameters string
        /// </summary>
        private static string mDriveIOInvertParameter = "";

        /// <summary>
        /// Enumeration for carrier extraction mode
        /// when extracting data from the string array
        /// </summary>
        private enum DataExtractionMode
        {
            /// <summary>
            /// GetStringData picks a source string only for the four non-None values.
            /// </summary>
            None,
            SwitchParam,
            ModeParam,
            InvertParam,
            PreProcess
        };
        
        /// <summary>
        /// Stores an instance of the drive object passed to this object
        /// from the import interface (should be the current drive)
        /// </summary>
        private ICTSoftDrive mDrive;

        /// <summary>
        /// Stores an instance of the Application object
        /// passed to this object from the import interface (should be
        /// the current application)
        /// </summary>
        private ICTSoftApplication mApp;

        /// <summary>
        /// List of terminals which are retrieved from the parameters in the CTControl Lib 
        /// dll. There should be a total of 26 of these terminals (digital, analog, and buttons/relays)        
        /// </summary>
        private List<Terminal> mTerminals = new List<Terminal>();

        /// <summary>
        /// Integer holding the font size for the detailed item control
        /// </summary>
        private readonly int mDetailedItemFontSize = 15;

        #endregion
        
        #region Constructor

        /// <summary>
        /// Constructor for control
        /// </summary>
        public CTIODisplayControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Put the display control on line and display detail
        /// </summary>
        public void GoOnline()
        {
            // Swaps the offline label back out for the tab control, then refreshes every item so
            // stale values are replaced.
            this.Controls.Add(ctGradientTabControl1);
            this.Controls.Remove(labelOffline);

            UpdateAllControls();
        }

        /// <summary>
        /// Put the display control offline. Leave visible to show
        /// stale data. Called when the importing view is closed
        /// </summary>
        public void GoOffline()
        {
            // The tab control is only removed, not disposed, so the terminal items keep their last
            // values until GoOnline puts it back.
            this.Controls.Remove(ctGradientTabControl1);            
            this.Controls.Add(labelOffline);
        }

        /// <summary>
        /// Set Property to hold all the I/O terminal parameters (from the autoconfigure menu)
        /// </summary>
        public static string DriveIOTerminalParameters
        {
            // These setters are static and write-only, so every instance reads the same strings.
            // They must be set before Initialise parses them.
            set { mDriveIOParameters = value; }
        }

        /// <summary>
        /// Set Property to hold all switch parameters from I/O terminals
        /// </summary>
        public static string DriveIOSwitchParameters
        {
            set { mDriveIOSwitchParameters = value; }
        }

        /// <summary>
        /// Set Property to hold all I/O Range parameters, which can be either
        /// digital or analogue
        /// </summary>
        public static string DriveIOModeParameters
        {
            set { mDriveIOModeParameters = value; }
        }

        /// <summary>
        /// Set Property to hold scaled values of all terminals before they
        /// are used by the drive
        /// </summary>
        public static string DriveIOPreProcessParameter
        {
            set { mDriveIOPreProcessParameter = value; }
        }

        /// <summary>
        /// Set Property to hold bit value inverted parameters
        /// </summary>
        public static string DriveIOInvertParameter
        {
            set { mDriveIOInvertParameter = value; }
        }

        /// <summary>
        /// Method to add parameters to the CTSoft drive loop for regular update
        /// </summary>
        private void AddIOParametersToLoop()
        {
            //iterate through all the terminals in the extracted list
            foreach (Terminal term in mTerminals)
            {
                // The terminal's own parameter, which holds its destination, is always polled.
                // Each related parameter below is added only when both its menu and parameter are
                // non-zero.
                mDrive.AddParameterToLoop(0, term.Menu, term.Parameter);

                //If IOSwitch is configured
                if (term.mInOutParam.Menu != 0 && 
                    term.mInOutParam.Parameter != 0)
                {
                    mDrive.AddParameterToLoop(0,
                                          term.mInOutParam.Menu,
                                          term.mInOutParam.Parameter);
                }

                //if term mode is configured
                if (term.mIOModeParam.Menu != 0 &&
                     term.mIOModeParam.Parameter != 0)
                {
                    mDrive.AddParameterToLoop(0,
                                          term.mIOModeParam.Menu,
                                          term.mIOModeParam.Parameter);
                }

                //if the term mode is configured
                if (term.mIOModeParam.Menu != 0 &&
                     term.mIOModeParam.Parameter != 0)
                {
                    mDrive.AddParameterToLoop(0,
                                          term.mIOModeParam.Menu,
                                          term.mIOModeParam.Parameter);
                }

                //if the destination paramter is configured
                if (term.mDestinationParam.Menu != 0 &&
                     term.mDestinationParam.Parameter != 0)
                {
                    mDrive.AddParameterToLoop(0,
                                             term.mDestinationParam.Menu,
                                             term.mDestinationParam.Parameter);
                }

                //if pre process is configured
                if (term.mPreProcess.Menu != 0 &&
                     term.mPreProcess.Parameter != 0)
                {
                    mDrive.AddParameterToLoop(0,
                                             term.mPreProcess.Menu,
                                             term.mPreProcess.Parameter);
                }

                //if inversion exists
                if (term.mInvertParam.Menu != 0 &&
                     term.mInvertParam.Parameter != 0)
                {
                    mDrive.AddParameterToLoop(0,
                                             term.mInvertParam.Menu,
                                             term.mInvertParam.Parameter);
                }
            }
        }

        /// <summary>
        /// A method that extracts a decimal value from a string array containing 
        /// menuops/multiple values split by a space/and a delimiter. 
        /// </summary>
        /// <param name="menu">menu to extract</param>
        /// <param name="param">Parameter to extract</param>
        /// <param name="extraction">Extraction mode</param>
        /// <returns>The extracted value</returns>
        private static decimal GetStringData(int menu,
                                     int param,
                                    DataExtractionMode extraction)
        {
            // Each space-separated entry has the form key:value, where key is menu * 100 +
            // parameter. For "507:1203", menu 5 and parameter 7 give 1203.
            string[] parameters = null;

            switch (extraction)
            {
                case DataExtractionMode.SwitchParam:
                    parameters = mDriveIOSwitchParameters.Split(' ');
                    break;

                case DataExtractionMode.ModeParam:
                    parameters = mDriveIOModeParameters.Split(' ');
                    break;

                case (DataExtractionMode.InvertParam):
                    parameters = mDriveIOInvertParameter.Split(' ');
                    break;

                case (DataExtractionMode.PreProcess):
                    parameters = mDriveIOPreProcessParameter.Split(' ');
                    break;
            }

            // An entry without a colon throws IndexOutOfRangeException. Convert.ToDecimal parses
            // with the current culture's number format.
            foreach (string entry in parameters)
            {
                string[] keyValue = entry.Split(':');
                decimal value = Convert.ToDecimal(keyValue[1]);

                int entryParam = 0, entryMenu = 0;
                // Remainder gives the parameter, and the cast truncates the quotient to the menu.
                // For 507: 507 % 100 = 7, and 5.07 becomes 5.
                entryParam = (int)decimal.Remainder(Convert.ToDecimal(keyValue[0]), 100);
                entryMenu = (int)decimal.Divide(Convert.ToDecimal(keyValue[0]), 100);

                if (menu == entryMenu && param == entryParam)
                {
                    return value;
                }

            }
            // 0 means no entry matched. Callers treat 0 as "not configured", so a stored value of
            // 0 cannot be told apart from a missing entry.
            return 0;
        }
        
        /// <summary>
        /// A method to extract a terminal collection, containing all the details about each terminal
        /// on a products I/O. Defines the digital/analog/button/relay etc etc
        /// </summary>
        /// <param name="IOString">A ctsoft defined string containing all of the I/O paramters</param>
        /// <returns>A collection containing all the terminal details</returns>
        private List<Terminal> GetTerminalsCollection(string IOString)
        {
            //extract the initial array of parameters from the string split by char ':'
            string[] entries = IOString.Split(':');
            // The IO string is a colon-separated list of "key,type " entries. The key is menu *
            // 100 + parameter, and the type code carries a trailing space.
            List<Terminal> terms = new List<Terminal>();
            // tType is declared outside the loop. An entry whose type code matches no case keeps
            // the previous entry's type, and the first such entry gets None.
            TerminalType tType = TerminalType.None;            
            decimal InOutData, ModeData, PreProcData, InvertData;            
            
            foreach (string entry in entries)
            {
                //extract the second array of parameters, which are comma seperated
                string[] fields = entry.Split(',');

                 //convert this decimal mmmmmmpp
                decimal key = Convert.ToDecimal(fields[0]);

                //Now decode it into menu/parameter
                int menu = (int)decimal.Divide(key, 100);
                // For 815: menu = 8 after truncating 8.15, and param = 15.
                int param = (int)decimal.Remainder(key, 100);

                // Discover the type of terminal at this point and set the type variable
                // e.g. Analogue, Digital or Button or Relay
                switch (fields[1])
                {
                    case ("A "):
                        tType = TerminalType.Analog;
                        break;

                    case ("D "):
                        tType = TerminalType.Digital;
                        break;

                    case ("R "):
                        tType = TerminalType.Relay;
                        break;

                    case ("B "):
                        tType = TerminalType.Button;
                        break;
                }

                // Create the terminal object, denote which it is by reference. It will be
                // added to the list at the end of this process (which is called for all 
                // terminals)
                Terminal term = new Terminal(menu, param, tType);
                //Store the drive
                term.Drive = mDrive;

                //read the destination paramter for the current terminal
                AlneViaInterop.ParameterData data_dest =
                    new AlneViaInterop.ParameterData(menu, param);
                
                // The terminal's own parameter holds its destination as menu.parameter. For 10.33,
                // destKey = 1033, giving menu 10 and parameter 33. A value of 10.3 gives parameter 30.
                mDrive.ReadParameter(ref data_dest);

                //convert this decimal mmmmmmpp
                decimal destKey = (Convert.ToDecimal(data_dest.Value)) * 100;
                
                //Now decode it into menu/parameter
                int menu_d = 
                    (int)decimal.Divide(destKey, 100);
                
                int param_d = 
                    (int)decimal.Remainder(destKey, 100);

                term.mDestinationParam.Menu = menu_d;
                term.mDestinationParam.Parameter = param_d;

                //read the description of the Input terminal (Terminal 1)
                AlneViaInterop.ParameterInfo pInfo_Term =
                    new AlneViaInterop.ParameterInfo(data_dest.Menu, data_dest.Parameter);
                mDrive.GetParameterInfo(ref pInfo_Term);

                // This caption is the source for the name, terminal text and compare stripping
                // done later in UpdateControl.
                term.Description = pInfo_Term.Caption;

                if (term.Description.Contains(Properties.Resources.outputString))
                {
                    // This caption-based guess is overwritten below when a switch parameter is
                    // found.
                    term.mInOutParam.InputType = TerminalInputType.Output;
                }

                //Destination Parameter - typically a parameter that changes a process
                //such as start, reset, speed etc
                if (term.mDestinationParam.Menu != 0 && term.mDestinationParam.Parameter != 0)
                {
                    //read additional data about destination parameter
                    pInfo_Term =
                        new AlneViaInterop.ParameterInfo(
                         term.mDestinationParam.Menu, term.mDestinationParam.Parameter);
                    mDrive.GetParameterInfo(ref pInfo_Term);

                    term.mDestinationParam.Description = pInfo_Term.Caption;

                    //read the value of Destination Paramter
                    int decimalPlaces;
                    AlneViaInterop.ParamResult results;

                    // The destination value comes from the return value. It is stored only when
                    // the result is OK, otherwise it keeps its default.
                    int RetVal = mDrive.ReadParameter(
                                        0,
                                        term.mDestinationParam.Menu,
                                        term.mDestinationParam.Parameter,
                                        out decimalPlaces, out results);

                    if (results == AlneViaInterop.ParamResult.OK)
                        term.mDestinationParam.Value = RetVal;

                    // Only a range of exactly 0 to 1 counts as a bit parameter, which
                    // UpdateControl shows as an LED instead of a number.
                    if ((pInfo_Term.MinValue == 0) && (pInfo_Term.MaxValue == 1))
                        term.mDestinationParam.BitParam = true;
                    else
                        term.mDestinationParam.BitParam = false;
                }
                else //Terminal is not configured
                {
                    // Destinations with menu or parameter at 0 skip the read and are labelled
                    // unconfigured.
                    term.mDestinationParam.Description = Properties.Resources.Unconfigured;
                }

                //Now read the input/output switch parameter
                InOutData = GetStringData(menu, param, DataExtractionMode.SwitchParam);

                //If the operation did not fail
                if (InOutData != 0)
                {
                    //mmpp
                    int linkedParam = (int)decimal.Remainder(InOutData, 100);
                    // The first constructor argument is the quotient and the second is the
                    // remainder. 1234 gives 12 and 34. The same split is used for the mode,
                    // pre-process and invert entries.
                    int linkedMenu = (int)decimal.Divide(InOutData, 100);

                    //store the data in the terminal object
                    term.mInOutParam = new Terminal.IOSwitchParam(linkedMenu, linkedParam);

                    //read the value of the input/output switch
                    data_dest =
                        new AlneViaInterop.ParameterData(term.mInOutParam.Menu,
                                                        term.mInOutParam.Parameter);

                    mDrive.ReadParameter(ref data_dest);

                    // The switch value replaces the caption-based input/output guess.
                    term.mInOutParam.InputType = (TerminalInputType)(int)data_dest.Value;
                }

                //Now read the mode paramters for the terminal
                ModeData = GetStringData(menu, param, DataExtractionMode.ModeParam);

                //if the operation did not fail
                if (ModeData != 0)
                {
                    //mmpp
                    int linkedParam = (int)decimal.Remainder(ModeData, 100);
                    int linkedMenu = (int)decimal.Divide(ModeData, 100);

                    //store the data in the terminal object
                    term.mIOModeParam = new Terminal.IOModeParam(linkedMenu, linkedParam);

                    //read the value of the mode parameter
                    data_dest =
                        new AlneViaInterop.ParameterData(term.mIOModeParam.Menu,
                                                        term.mIOModeParam.Parameter);

                    mDrive.ReadParameter(ref data_dest);                    
                    // The raw value is cast straight to TerminalMode, so the drive's numbering
                    // must match the enum.
                    term.mIOModeParam.Mode = (TerminalMode)(int)data_dest.Value;                    
                }
                else
                { term.mIOModeParam.Mode = TerminalMode.None; }

                //Now deal with PreProcessing
                PreProcData = GetStringData(menu, param, DataExtractionMode.PreProcess);

                //If the operation did not fail
                if (PreProcData != 0)
                {
                    //mmpp
                    int linkedParam = (int)decimal.Remainder(PreProcData, 100);
                    int linkedMenu = (int)decimal.Divide(PreProcData, 100);

                    //read the value of the pre process parameter
                    data_dest =
                        new AlneViaInterop.ParameterData(linkedMenu, linkedParam);

                    // The pre-process value is read once here and then kept current by
                    // OnParameterChange.
                    mDrive.ReadParameter(ref data_dest);

                    //store the data in the terminal object
                    term.mPreProcess = new Terminal.PreProcessParam(linkedMenu,
                                                                    linkedParam,
                                                                    data_dest.Value);
                }

                //Now read the inversion of the terminal (if bit)
                InvertData = GetStringData(menu, param, DataExtractionMode.InvertParam);

                if (InvertData != 0)
                {
                    //mmpp
                    int linkedParam = (int)decimal.Remainder(InvertData, 100);
                    int linkedMenu = (int)decimal.Divide(InvertData, 100);

                    //store the data in the terminal object
                    data_dest =
                        new AlneViaInterop.ParameterData(linkedMenu,
                                                        linkedParam);
                    mDrive.ReadParameter(ref data_dest);

                    // Any non-zero value reads as inverted.
                    term.mInvertParam = new Terminal.DigitalInvertParam(
                        linkedMenu,
                        linkedParam,
                        Convert.ToBoolean(data_dest.Value));
                }

                //add the terminal to the terminal collection
                terms.Add(term);
            }
            return terms;
        }

        private void UpdateAllControls()
        {
            foreach (Terminal term in mTerminals)
            {
                term.Display.UpdateControl();
                // Refresh forces an immediate repaint rather than waiting for the next paint
                // message.
                term.Display.Refresh();
            }
        }

        /// <summary>
        /// Create a label to display the type of terminal to be displayed
        /// </summary>
        /// <param name="type">terminal type</param>
        /// <returns>A new centered bolded label, the width of the details panel</returns>
        private Label DisplayLab(TerminalType type)
        {
            //Create a label
            Label label = new Label();
            
            //Create a new font for the label
            Font font = new System.Drawing.Font(SystemFonts.DialogFont.Name,
                                                mDetailedItemFontSize,
                                                FontStyle.Bold);

            //Apply various properties
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = font;

            //Create a dummy terminal to obtain the size
            Terminal dummy = new Terminal(1,1,TerminalType.None);
            // A throwaway terminal supplies the item width, so each header spans exactly one
            // detailed item.
            label.Size = new Size(dummy.Display.Size.Width, 30);

            //Set the text for the terminal, and infer localisation
            //with the type
            switch (type)
            {
                case TerminalType.Analog:
                    label.Text = Properties.Resources.ResourceManager.GetString(type.ToString());
                    break;

                case TerminalType.Digital:
                    label.Text = Properties.Resources.ResourceManager.GetString(type.ToString());
                    break;

                case TerminalType.Relay:
                case TerminalType.Button:
                    // Relay and Button share one combined header. In a Label, "&&" displays as a
                    // single ampersand.
                    label.Text = Properties.Resources.ResourceManager.GetString(TerminalType.Button.ToString()) +
                                                                " && " +
                                                                Properties.Resources.ResourceManager.GetString(TerminalType.Relay.ToString());
                    break;
            }

            //return the label
            return label;
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Occurs when CTsoft wishes to close the view
        /// </summary>
        public event EventHandler CloseView;

        /// <summary>
        /// Called to initialise the view.
        /// </summary>
        /// <param name="App">Application interface</param>
        /// <param name="Drive">Active drive interface</param>
        /// <param name="Online">Value indicating if the drive is online</param>
        public void Initialise(AlneViaInterop.ICTSoftApplication App, AlneViaInterop.ICTSoftDrive Drive, bool Online)
        {
            // Store the objects for use in our view code.
            mDrive = Drive;
            mApp = App;
            // mDrive must be stored before parsing, because building the collection reads from the
            // drive.
            mTerminals = GetTerminalsCollection(mDriveIOParameters);

            //add the parameters to the loop
            AddIOParametersToLoop();

            //Create Label for Digital Terminals
            DetailedFlowLayout.Controls.Add(DisplayLab(TerminalType.Digital));

            //Add all digital terminals
            foreach (Terminal term in mTerminals)
                if(term.mType == TerminalType.Digital)
                    DetailedFlowLayout.Controls.Add(term.Display);

            //Create Label for Analog Terminals
            DetailedFlowLayout.Controls.Add(DisplayLab(TerminalType.Analog));

            //Add all analog terminals
            foreach (Terminal term in mTerminals)
                if (term.mType == TerminalType.Analog)
                    DetailedFlowLayout.Controls.Add(term.Display);

            //Create label for buttons and relays
            DetailedFlowLayout.Controls.Add(DisplayLab(TerminalType.Button));

            //Add all buttons and relays
            foreach (Terminal term in mTerminals)
                if (term.mType == TerminalType.Button ||
                    term.mType == TerminalType.Relay)
                    DetailedFlowLayout.Controls.Add(term.Display);

            //Update the controls
            UpdateAllControls();
        }

        /// <summary>
        /// Occurs when the user has changed drive properties in CTSoft
        /// </summary>
        public void OnDrivePropertiesChanged()
        {

        }

        /// <summary>
        /// Event indicating that the online state of the drive has changed. Updates all controls.
        /// </summary>
        /// <param name="Online">New state of the drive.</param>
        public void OnlineStateChange(bool Online)
        {
            UpdateAllControls();
        }

        /// <summary>
        /// Get the view title
        /// </summary>
        public string Title
        {
            get { return Properties.Resources.Title; }
        }
                
        /// <summary>
        /// On Parameter Changed
        /// </summary>
        /// <param name="Option">Parameter option</param>
        /// <param name="Menu">Parameter menu</param>
        /// <param name="Parameter">Parameter value</param>
        /// <param name="Value">Parameter value</param>
        /// <param name="Status">Parameter status</param>
        public void OnParameterChange(int Option,
                                      int Menu,
                                      int Parameter,
                                      double Value,
                                      AlneViaInterop.ParamStatus Status)
        {
            //Check that the parameter being updated is one of the terminals
            //parameters
            for (int i = 0; i < mTerminals.Count; i++)
            {
                // Within one terminal, the checks are else-if, so only the first match applies, in
                // this order: own parameter, switch, mode, destination, invert, pre-process. Other
                // terminals are still checked.
                Terminal term = mTerminals[i];

                //Is the change for the terminal itself
                if (term.Menu == Menu && term.Parameter == Parameter)
                {
                    //If so remove the paramter from the adquisition loop
                    //and re-request the data from the drive
                    mDrive.DeleteParameterFromLoop(0, term.mDestinationParam.Menu,
                                                      term.mDestinationParam.Parameter);

                    //convert this decimal mmmmmmpp
                    decimal destKey = (Convert.ToDecimal(Value)) * 100;

                    //Now decode it into menu/parameter
                    int param_d =
                        (int)decimal.Remainder(destKey, 100);

                    // The old destination is dropped from the loop first. The new one is decoded
                    // the same way as at load: 12.05 gives menu 12, parameter 5.
                    int menu_d =
                        (int)decimal.Divide(destKey, 100);

                    term.mDestinationParam.Menu = menu_d;
                    term.mDestinationParam.Parameter = param_d;
                    term.mDestinationParam.Value = 0;

                    //Get the information for the new destination parameter
                    AlneViaInterop.ParameterData data_dest =
                                       new AlneViaInterop.ParameterData(menu_d,
                                                            param_d);
                
                    // The value is reset to 0 first, so a failed read leaves 0 rather than the
                    // previous destination's value.
                    mDrive.ReadParameter(ref data_dest);

                    //store the values
                    term.mDestinationParam.Value = data_dest.Value;

                    AlneViaInterop.ParameterInfo pInfo_dest = 
                                new AlneViaInterop.ParameterInfo(menu_d, param_d);

                    mDrive.GetParameterInfo(ref pInfo_dest);

                    // As at load, a destination with menu or parameter 0 is not used.
                    term.mDestinationParam.Description = (menu_d != 0 && param_d != 0) ?
                        pInfo_dest.Caption : Properties.Resources.Unconfigured;

                    // The bit/decimal choice is recomputed because the new destination may have a
                    // different range.
                    if ((pInfo_dest.MinValue == 0) && (pInfo_dest.MaxValue == 1))
                        term.mDestinationParam.BitParam = true;
                    else
                        term.mDestinationParam.BitParam = false;

                    //Add it back to the loop
                    mDrive.AddParameterToLoop(0, menu_d, param_d);
                    term.Display.UpdateControl();
                }

                //Is the change for the terminal in/out paramter
                else if (term.mInOutParam.Menu == Menu && term.mInOutParam.Parameter == Parameter)
                {
                    //Store the data and update the control
                    term.mInOutParam.InputType = (TerminalInputType)(int)Value;
                    term.Display.UpdateControl();                    
                }

                //Is the change for the mode parameter
                else if (term.mIOModeParam.Menu == Menu && term.mIOModeParam.Parameter == Parameter)
                {
                    //Store the data and update the control
                    term.mIOModeParam.Mode = (TerminalMode)(int)Value;
                    term.Display.UpdateControl();
                }

                //Is the change for the destination parameter
                else if (term.mDestinationParam.Menu == Menu && term.mDestinationParam.Parameter == Parameter)
                {
                    //Store the data and update the control
                    term.mDestinationParam.Value = Value;
                    term.Display.UpdateControl();
                }


                //is the change for the inversion parameter
                else if (term.mInvertParam.Menu == Menu && term.mInvertParam.Parameter == Parameter)
                {
                    //Store the data and update the control
                    
                    // Any non-zero value reads as inverted.
                    term.mInvertParam.Inverted = (Value == 0) ? false : true;
                    term.Display.UpdateControl();
                }
                else if (term.mPreProcess.Menu == Menu && term.mPreProcess.Parameter == Parameter)
                {
                    //Store the data and update the control
                    term.mPreProcess.Value = Value;
                    term.Display.UpdateControl();
                }
                
                //Restore the collection
                mTerminals[i] = term;
            }
        }

        /// <summary>
        /// Occurs after each time the application updates parameters in the view...this will occur if this
        /// view adds parameters to the loop.
        /// </summary>
        public void OnRefreshParameters()
        {
            // Raised after each loop pass, so every item is redrawn even if only one value
            // changed.
            UpdateAllControls();
        }
        #endregion

        #region Managed Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel DetailedFlowLayout;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label labelOffline;
        private CTGradientTabControl ctGradientTabControl1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTIODisplayControl));
            this.labelOffline = new System.Windows.Forms.Label();
            this.ctGradientTabControl1 = new CTGradientTabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DetailedFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.ctGradientTabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelOffline
            // 
            resources.ApplyResources(this.labelOffline, "labelOffline");
            this.labelOffline.Name = "labelOffline";
            // 
            // ctGradientTabControl1
            // 
            this.ctGradientTabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.ctGradientTabControl1, "ctGradientTabControl1");
            this.ctGradientTabControl1.Name = "ctGradientTabControl1";
            this.ctGradientTabControl1.PageEndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ctGradientTabControl1.PageStartColor = System.Drawing.SystemColors.ControlLightLight;
            this.ctGradientTabControl1.SelectedIndex = 0;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.DetailedFlowLayout);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DetailedFlowLayout
            // 
            resources.ApplyResources(this.DetailedFlowLayout, "DetailedFlowLayout");
            this.DetailedFlowLayout.BackColor = System.Drawing.Color.Transparent;
            this.DetailedFlowLayout.Name = "DetailedFlowLayout";
            // 
            // CTIODisplayControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctGradientTabControl1);
            this.Controls.Add(this.labelOffline);
            this.DoubleBuffered = true;
            this.Name = "CTIODisplayControl";
            this.ctGradientTabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
