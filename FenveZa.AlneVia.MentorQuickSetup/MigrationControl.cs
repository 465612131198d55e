/*
 * Runs a two-step parameter migration wizard for one drive inside the quick-setup host. Migration
 * records are loaded from an XML working file into a fixed array, shown on a welcome sub-page and
 * a process sub-page, and the chosen values are written to the drive when the user confirms. The
 * host must first pass in the application and drive through ICTSoftTool.Initialise, then wire the
 * tool form, then call ToolShown, which builds the pages. mSourceData, mParamCount, mSourceRead
 * and m_active_page are shared by the read, save, commit and navigation code, and page requests
 * fall back to the welcome page until a read succeeds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AlneViaQuickSetup;
using AlneViaInterop;
using System.Xml;
using System.IO;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// Both Initialise and ToolShown dereference mDrive, so ICTSoftTool.Initialise must run before
    /// the host shows the tool.
    /// </summary>
    public class MigrationControl : UserControl, IQSPage, IQSEvents, IQSNavigationEvents, ICTSoftTool
    {
        #region Enumerations
        /// <summary>
        /// These values are the sub-page numbers used by SubPageList and ShowSubPage.
        /// </summary>
        public enum Pages : int
        {
            None = 0,
            Welcome = 1,
            Process = 2
        }

        /// <summary>
        /// The XML "Target" element stores these values as integers in declaration order, from
        /// Undecided = 0 to OutOfRange = 6. Only ConvertM2 and Override cause CommitMigration to
        /// write to the drive.
        /// </summary>
        public enum TargetAction : int
        {
            Undecided = 0,
            UseMPDefault,
            ConvertM2,
            Override,
            Discard,
            NoAction,
            OutOfRange

        }


        #endregion

        /// <summary>
        /// Holds one migration record per parameter. ReadXML fills it from the XML elements and
        /// SaveXML writes it back. NewValue, Conflicts, Calculation and PermitOverride are neither
        /// read nor saved by this class, and NewValue is the value CommitMigration sends to the
        /// drive.
        /// </summary>
        public class param
        {
            #region Private Members
            private int mNum;
            private string mDescription = "";
            private int mDefault;
            private int mCurrentValue;
            private int mDestination;
            private int mOverRideValue;
            private TargetAction mTarget;
            private int mRisk;
            private bool mReadOnly;
            private int mNewValue = -1;	// initiallize to invalid value
            private int mLookUp;
            /// <summary>
            /// This is a fixed array of ten entries, all zero until assigned.
            /// </summary>
            private int[] mConflicts = new int[10];

            private String mCalculation = "";
            private bool mPermitOverride = true;
            
           #endregion

            public int Num
            {
                get { return mNum; }
                set { mNum = value; }
            }

            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }

            public int Default
            {
                get { return mDefault; }
                set { mDefault = value; }
            }
            public int CurrentValue
            {
                get { return mCurrentValue; }
                set { mCurrentValue = value; }
            }

            /// <summary>
            /// Encodes menu and parameter as menu * 100 + parameter. For example, 1203 is split by
            /// CommitMigration into menu 12, parameter 3.
            /// </summary>
            public int Destination
            {
                get { return mDestination; }
                set { mDestination = value; }
            }
            
            public int OverRideValue
            {
                get { return mOverRideValue; }
                set { mOverRideValue = value; }
            }

            public TargetAction Target
            {
                get { return mTarget; }
                set { mTarget = value; }
            }

            public int Risk
            {
                get { return mRisk; }
                set { mRisk = value; }
            }

            public bool ReadOnly
            {
                get { return mReadOnly; }
                set { mReadOnly = value; }
            }

            public int NewValue
            {
                get { return mNewValue; }
                set { mNewValue = value; }
            }

            public int[] Conflicts
            {
                get { return mConflicts; }
                set { mConflicts = value; }
            }

            public int LookUp
            {
                get { return mLookUp; }
                set { mLookUp = value; }
            }

            public String Calculation
            {
                get { return mCalculation; }
                set { mCalculation = value; }
            }

            public bool PermitOverride
            {
                get { return mPermitOverride; }
                set { mPermitOverride = value; }
            }
        }

        #region Properties and Members

        /// <summary>
        /// CheckAllComplete reads the backing field after asking the process page to refresh, and
        /// any value above zero blocks the commit.
        /// </summary>
        public int RemainingParam
        {
            get { return mRemainingParam; }
            set { mRemainingParam = value; }
        }

        /// <summary>
        /// The record list ends at the first null slot or the first record whose Num is 0. ReadXML
        /// always leaves a blank record after the last parsed one, so at most 399 records fit. A
        /// 400th Parameter end tag indexes slot 400 and fails the read.
        /// </summary>
        public param[] mSourceData = new param[400];

        #region Private Members
        private IQSManager m_quick_setup_manager;
        private IToolForm m_tool_form;
        private int m_active_page;
        private bool m_active_page_valid = false;

        private bool mEnable;
        private int mPageNumber;

        private ICTSoftDrive mDrive;
        private ICTSoftApplication mApp;

        /// <summary>
        /// While this is set, ActivePageValid ignores assignments, so page creation does not
        /// trigger button updates.
        /// </summary>
        private bool m_guard_active_page = false;

        private XmlDocument xmlDoc;
        private XmlNodeList xmlTools;
        /// <summary>
        /// Becomes true only after a complete parse. ShowSubPage uses it to keep the user on the
        /// welcome page until then.
        /// </summary>
        private bool mSourceRead = false;

        private int mRemainingParam;


        public Migration_Welcome m_migration_welcome_page;
        public Migration_Process m_migration_process_page;

        /// <summary>
        /// After ReadXML, this holds the number of closed Parameter elements, which is also the
        /// index of the trailing blank record.
        /// </summary>
        public int mParamCount;

        #endregion

        #endregion

        #region Constructors
        public MigrationControl()
        {
            InitializeComponent();
        }
        #endregion

        #region ReadXML Routines
        /// <summary>
        /// Builds the template path from the application data path plus the drive type folder, and
        /// the working path from the drive path with no separator added, so mDrive.Path must
        /// already end in one. A missing template returns false even when a working copy exists.
        /// Returns mSourceRead.
        /// </summary>
        public bool ReadXML(Migration_Welcome.Actions action)
        {
            string sourceName = mApp.GlobalAppDataPath +mDrive.Type.ToString() + "\\MIIData.xml";
            string destName = mDrive.Path + "MIIData.xml";

            bool fileExist = File.Exists(sourceName);

            if (!fileExist)
            {
                System.Windows.Forms.MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.FileMissing);
                return false;
            }

            // For any action other than Continue, the template overwrites the working copy. Its
            // read-only attribute is cleared first so File.Copy with overwrite can replace it. A
            // failed copy only shows a message, and parsing then uses whatever working file
            // exists.
            if ((fileExist) && (action != Migration_Welcome.Actions.Continue)) 
            {
                try
                {
                    if (File.Exists(destName))
                    {
                        File.SetAttributes(destName, FileAttributes.Normal);
                    }

                    File.Copy(sourceName, destName, true);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationError);
                }
            }

            // required as default setting is read only
            File.SetAttributes(destName, FileAttributes.Normal);

            // now read data into array
            XmlTextReader reader = null;
            // Parses as a flat stream. Each known element name sets a field on the current record,
            // wherever it appears. Elements before the first Parameter also land in record 0.
            try
            {
                reader = new XmlTextReader(destName);
                // With no resolver, external entities and DTD references in the file are not
                // fetched.
                reader.XmlResolver = null;
                mParamCount = 0;
                mSourceData[mParamCount] = new param();

                while (reader.Read())
                {
                    string str = "";
                    XmlNodeType nType = reader.NodeType;
                    switch (nType)
                    {
                        case XmlNodeType.Element: // The node is an element.
                            str = reader.Name;
                            switch (str)
                            {

                                case "Num":
                                    // ReadElementContentAsInt consumes the whole element,
                                    // including its end tag, so the EndElement case only sees
                                    // container end tags such as Parameter.
                                    mSourceData[mParamCount].Num = reader.ReadElementContentAsInt();
                                    break;
                                case "Description":
                                    mSourceData[mParamCount].Description = reader.ReadElementContentAsString();
                                    break;
                                case "DefaultValue":
                                    mSourceData[mParamCount].Default = reader.ReadElementContentAsInt();
                                    break;
                                case "Current":
                                    mSourceData[mParamCount].CurrentValue = reader.ReadElementContentAsInt();
                                    break;
                                case "Override":
                                    mSourceData[mParamCount].OverRideValue = reader.ReadElementContentAsInt();
                                    break;
                                case "Dest":
                                    mSourceData[mParamCount].Destination = reader.ReadElementContentAsInt();
                                    break;
                                case "RO":
                                    // Accepts the xs:boolean forms "true", "false", "1" and "0".
                                    // SaveXML writes 0 or 1 here, which reads back correctly.
                                    mSourceData[mParamCount].ReadOnly = reader.ReadElementContentAsBoolean();
                                    break;
                                case "Target":
                                    // The integer is cast without a range check, so a number
                                    // outside 0 to 6 becomes an unnamed TargetAction value.
                                    mSourceData[mParamCount].Target = (TargetAction)reader.ReadElementContentAsInt();
                                    break;
                                case "Risk":
                                    mSourceData[mParamCount].Risk = reader.ReadElementContentAsInt();
                                    break;
                                case "LookUp":
                                    mSourceData[mParamCount].LookUp = reader.ReadElementContentAsInt();
                                    break;
                                case "Parameter":
                                    break;
                                default:
                                    break;
                            }

                            break;
                        // Only a closing Parameter tag advances to a new record. The new blank
                        // record is what marks the end of the list.
                        case XmlNodeType.EndElement:
                            str = "";
                            if (reader.Name == "Parameter")
                            {
                                mParamCount++;
                                mSourceData[mParamCount] = new param();
                            }
                            break;
                    }
                }
                reader.Close();
                // The reader is closed before the flag is set, so a failure while closing also
                // takes the error path.
                mSourceRead = true;
            }
            catch (System.Exception e)
            {
                // Any failure leaves already parsed records in the array, shows the reason, and
                // returns false. Failures include malformed XML, non-numeric text in an integer
                // element, or more than 399 records.
                if (reader != null) reader.Close();
                Debug.WriteLine("ReadXML Failed" + e.ToString());
                MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.XMLError + e.Message);
                mSourceRead = false;
            }

            return (mSourceRead);
        }

        /// <summary>
        /// Reloads the working file and keeps only its root element. XmlElement.RemoveAll drops the
        /// root's children and attributes. The method then appends one Parameter element per record
        /// up to the list terminator. Load or save errors are shown in a message box and not
        /// rethrown.
        /// </summary>
        public void SaveXML()
        {
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string fileName = mDrive.Path + "\\MIIData.xml";
            try
            {
                xmlDoc.Load(fileName);

                // configure the output file and write the data
                XmlNode configNode = xmlDoc.DocumentElement;
                xmlTools = xmlDoc.SelectNodes("//Menu");
                configNode.RemoveAll();

                XmlElement xmlItem = xmlDoc.CreateElement("Menu");

                // The bound of 400 matches the size of mSourceData, so the loop also ends if every
                // slot is filled.
                for (int i = 0; i < 400; i++)
                {
                    if ((mSourceData[i] == null) || (mSourceData[i].Num == 0))
                        break;
                    xmlItem = xmlDoc.CreateElement("Parameter");

                    makeEl(xmlItem, "Num", mSourceData[i].Num);
                    makeEl(xmlItem, "Description", mSourceData[i].Description);
                    makeEl(xmlItem, "DefaultValue", mSourceData[i].Default);
                    makeEl(xmlItem, "Current", mSourceData[i].CurrentValue);
                    makeEl(xmlItem, "Dest", mSourceData[i].Destination);
                    // Stored as 1 or 0, which ReadElementContentAsBoolean accepts on the next
                    // read.
                    makeEl(xmlItem, "RO", Convert.ToInt32(mSourceData[i].ReadOnly));
                    makeEl(xmlItem, "Target", (int)mSourceData[i].Target);
                    makeEl(xmlItem, "Risk", mSourceData[i].Risk);
                    makeEl(xmlItem, "Override", mSourceData[i].OverRideValue);
                    makeEl(xmlItem, "LookUp", mSourceData[i].LookUp);

                    configNode.AppendChild(xmlItem);
                }

                // The existing file is removed, and the rebuilt document is then written under the
                // same name.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                xmlDoc.Save(fileName);
            }
            catch (Exception e)
            {
                MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.XMLSave + e.Message);
            }

        }
        // makeel used by save
        private bool makeEl(System.Xml.XmlNode node, string name, int value)
        {
            XmlElement newEl = xmlDoc.CreateElement(name);
            try
            {
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-GB", false);
                System.Globalization.NumberFormatInfo nfi = ci.NumberFormat;
                newEl.AppendChild(xmlDoc.CreateTextNode(Convert.ToString(value, nfi)));
                node.AppendChild(newEl);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For a string value, Convert.ToString returns the text unchanged, so the format provider
        /// has no effect here.
        /// </summary>
        private bool makeEl(System.Xml.XmlNode node, string name, string value)
        {
            XmlElement newEl = xmlDoc.CreateElement(name);
            try
            {
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-GB", false);
                System.Globalization.NumberFormatInfo nfi = ci.NumberFormat;
                newEl.AppendChild(xmlDoc.CreateTextNode(Convert.ToString(value, nfi)));
                node.AppendChild(newEl);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Migration Routines

        /// <summary>
        /// Walks records up to the terminator. For each ConvertM2 or Override record, it splits
        /// Destination into menu and parameter (for example, 503 becomes menu 5, parameter 3), asks
        /// the drive for that parameter's decimal places, and writes NewValue with that precision.
        /// It returns true whatever the writes report.
        /// </summary>
        private bool CommitMigration()
        {
            int precision = 0;
            int writeVal = 0;

            for (int i = 0; i < 400; i++)
            {
                if ((mSourceData[i] == null) || (mSourceData[i].Num == 0))
                    break;

                if ((mSourceData[i].Target == TargetAction.ConvertM2) || (mSourceData[i].Target == TargetAction.Override))
                {
                    ParameterInfo parameterInfo = new ParameterInfo(mSourceData[i].Destination / 100, mSourceData[i].Destination % 100);
                    mDrive.GetParameterInfo(ref parameterInfo);
                    precision = parameterInfo.DecimalPlaces;

                    writeVal = mSourceData[i].NewValue;
                    mDrive.WriteParameter(0, mSourceData[i].Destination / 100, mSourceData[i].Destination % 100, writeVal, precision);

                }
            }

            return (true);
        }


        #endregion



        #region Create/Initialise Routines

        /// <summary>
        /// Both sub-pages are built with a reference back to this control, but only the welcome
        /// page is placed on screen. The guard is held throughout so ActivePageValid assignments
        /// are ignored.
        /// </summary>
        private void CreatePages()
        {
            m_guard_active_page = true;

            m_migration_welcome_page = new Migration_Welcome(this);
            m_migration_process_page = new Migration_Process(this);

            Controls.Add(m_migration_welcome_page);

            m_active_page = ((int)Pages.Welcome);

            m_guard_active_page = false;
        }

        #endregion

        #region Some Property Definitions

        private IToolForm TFManager
        {
            get { return m_tool_form; }
        }

        /// <summary>
        /// Has no effect when no tool form has been supplied.
        /// </summary>
        public void NextEnabled(bool enabled)
        {
            if (TFManager != null)
                TFManager.NextEnabled = enabled;
        }

        // Some Property Definitions
        private IQSManager QS_Manager
        {
            get { return m_quick_setup_manager; }
        }

        public ICTSoftDrive Drive
        {
            get { return mDrive; }
        }

        #endregion

        #region Database Read/Write Routines

        /// <summary>
        /// Any nonzero reading counts as true.
        /// </summary>
        private void Read(int menu_no, int param_no, ref bool value)
        {
            double read_value = 0;
            Read(0, menu_no, param_no, ref read_value);
            value = (read_value == 0) ? false : true;
        }

        /// <summary>
        /// Convert.ToInt32 rounds half to even, so 2.5 reads as 2 and 3.5 as 4.
        /// </summary>
        private void Read(int menu_no, int param_no, ref int value)
        {
            double read_value = 0;
            Read(0, menu_no, param_no, ref read_value);
            value = System.Convert.ToInt32(read_value);
        }


        private void Read(int menu_no, int param_no, ref double dvalue)
        {
            Read(0, menu_no, param_no, ref dvalue);
        }

        /// <summary>
        /// Reads from the drive and copies the value into the reference before checking the result.
        /// A non-OK result becomes a LocalException carrying that result. Other exceptions are
        /// wrapped in a LocalException. An existing LocalException is rethrown so it is not wrapped
        /// twice.
        /// </summary>
        private void Read(int option, int menu_no, int param_no, ref double value)
        {
            ParameterData parameter_data = new ParameterData(option, menu_no, param_no);

            try
            {
                ParamResult result = Drive.ReadParameter(ref parameter_data);

                value = parameter_data.Value;

                if (result != ParamResult.OK)
                    throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError + " (" + result.ToString() + "), " + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.ReadFailure
                        + menu_no.ToString() + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(), result, EventLogEntryType.Error);
            }
            catch (LocalException e)
            {
                throw e;
            }

            catch (Exception e)
            {
                throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError + ", " + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.ReadFailure
                    + menu_no.ToString() + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(), EventLogEntryType.Error, e);
            }
        }

        /// <summary>
        /// The bool is sent to the drive as 1.0 or 0.0.
        /// </summary>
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
        /// Same error handling as the read: a non-OK result or any other exception surfaces as a
        /// LocalException that names the menu and parameter.
        /// </summary>
        private void Write(int option, int menu_no, int param_no, double value)
        {
            ParameterData parameter_data = new ParameterData(option, menu_no, param_no);
            try
            {
                parameter_data.Value = value;
                ParamResult result = Drive.WriteParameter(ref parameter_data);

                if (result != ParamResult.OK)
                    throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError + " (" + result.ToString() + "), " + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.WriteFailure
                        + menu_no.ToString() + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(), result, EventLogEntryType.Error);
            }
            catch (LocalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new LocalException(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.CommsError + ", " + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.WriteFailure
                    + menu_no.ToString() + FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.Param + param_no.ToString(), EventLogEntryType.Error, e);
            }
        }


        #endregion

        #region Navigation and Button support

        /// <summary>
        /// Assigning while the guard is set changes nothing and does not touch the buttons.
        /// Otherwise, the value is stored and the navigation buttons are refreshed.
        /// </summary>
        private bool ActivePageValid
        {
            get { return m_active_page_valid; }
            set
            {
                if (!m_guard_active_page)
                {
                    m_active_page_valid = value;
                    UpdateNavigationButtons();
                }
            }
        }

        private void UpdateNavigationButtons()
        {
            // Both buttons of the tool form, if any, are turned off on every validity change and
            // after every Next or Back click.
            if (TFManager != null)
            {
                m_tool_form.NextEnabled = false;
                m_tool_form.BackEnabled = false;
            }
        }

        /// <summary>
        /// The done flag drives both the host's Done button and the tool form's OK button. The skip
        /// flag only controls whether Skip is visible.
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

        #region Initialisation

        /// <summary>
        /// Takes the drive offline before building the pages. The Continue option is offered only
        /// when a working MIIData.xml already exists in the drive folder. Errors while building
        /// pages are shown in a message box and not rethrown.
        /// </summary>
        private void Initialise()
        {
            if (mDrive.IsOnline)
            {
                mDrive.GoOffline();
            }

            Trace.Assert(Drive != null, "bad drive property");

            if (Drive != null)
            {
                try
                {
                    CreatePages();

                    if (File.Exists(mDrive.Path + "MIIData.xml"))
                        m_migration_welcome_page.AddContinueOption();

                    if (TFManager != null) TFManager.OKEnabled = true;

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }


        private void Finalise()
        {
        }

        #endregion

        #region IQSPage Implementation

        Image IQSPage.ExplorerImage
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Starts with Done disabled and Skip visible. ShowSubPage later swaps both.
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
            get
            {
                return true;
            }
        }


        /// <summary>
        /// The sub-page numbers here must match the Pages values that ShowSubPage switches on.
        /// </summary>
        List<QSSubPage> IQSPage.SubPageList
        {
            get
            {
                List<QSSubPage> sub_page_list = new List<QSSubPage>();

                sub_page_list.Add(new QSSubPage((int)Pages.Welcome, "Migration Welcome", "Migration Welcome subtitle text", FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.briefcase_32));
                sub_page_list.Add(new QSSubPage((int)Pages.Process, "Migration Process", "Migration Process subtitle text", FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.briefcase_32));

                return sub_page_list;
            }
        }

        /// <summary>
        /// Until a read succeeds, any request becomes the welcome page. For example, asking for 2
        /// with mSourceRead false shows Welcome and sets m_active_page to 1. An unknown number
        /// leaves the current controls in place but still becomes m_active_page. The method always
        /// returns true, enables Done and hides Skip.
        /// </summary>
        bool IQSPage.ShowSubPage(int page_number)
        {

            if (!mSourceRead)
            {
                page_number = (int)Pages.Welcome;

            }

            bool result = true;

            // The field is cleared directly, bypassing the setter. The setter at the end then sets
            // it to true and refreshes the buttons once.
            m_active_page_valid = false;
            switch ((Pages)page_number)
            {
                case Pages.Welcome:
                    {
                        UnloadPage();
                        Controls.Add(m_migration_welcome_page);
                    }
                    break;

                case Pages.Process:
                    {
                        UnloadPage();
                        Controls.Add(m_migration_process_page);
                    }
                    break;

            }


            m_active_page = page_number;

            if (QS_Manager != null)
            {
                QS_Manager.SubPage = m_active_page;

                if (page_number == (int)Pages.Welcome)
                    NextEnabled(false);
            }

            UpdateDoneSkipButtons(true, false);
            ActivePageValid = true;

            return result;
        }

        /// <summary>
        /// Removes child controls without disposing them, so each page object can be shown again
        /// later.
        /// </summary>
        private void UnloadPage()
        {
            Controls.Clear();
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
        /// In wizard mode (a tool form is present), the welcome page only allows forward moves and
        /// the process page only allows backward moves. Without a tool form, both known pages allow
        /// either direction. Any other page allows none.
        /// </summary>
        bool IQSPage.CanChangePage(bool back)
        {
            bool wizard_mode = (TFManager != null);
            bool page_change = true;
            switch ((Pages)m_active_page)
            {
                case Pages.Welcome:
                    {
                        if (wizard_mode) page_change = !back;
                    }
                    break;

                case Pages.Process:
                    {
                        if (wizard_mode) page_change = back;
                    }
                    break;

                default:
                    page_change = false;
                    break;
            }

            return page_change;
        }


        #endregion

        #region ICTSoftTool Members

        /// <summary>
        /// Stores the references that ReadXML, Initialise and the help handlers use later.
        /// </summary>
        void ICTSoftTool.Initialise(ICTSoftApplication app, ICTSoftDrive drive)
        {
            mDrive = drive;
            mApp = app;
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
                return FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationTitle;
            }

            set
            {
            }
        }

        string ICTSoftTool.Subtitle
        {
            get
            {
                return FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationSubTitle;
            }

            set
            {
            }
        }

        Image ICTSoftTool.BannerImage
        {
            get
            {
                return (null);
            }
        }

        UserControl ICTSoftTool.Control
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region IToolForm Implementation


        /// <summary>
        /// Wires the tool form's buttons. On the welcome page, OK and Cancel close without further
        /// action. On the process page, OK commits only when CheckAllComplete passes and otherwise
        /// cancels the close. Cancel runs SaveAndExit, which can also keep the tool open.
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
                    ((IQSNavigationEvents)this).Next();
                    // Runs after each Next or Back handler.
                    UpdateNavigationButtons();
                };

                m_tool_form.OnBack += delegate(object sender, EventArgs e)
                {
                    ((IQSNavigationEvents)this).Back();
                    UpdateNavigationButtons();
                };
                m_tool_form.OnOK += delegate(object sender, System.ComponentModel.CancelEventArgs e)
                {
                    if (m_active_page != (int)Pages.Welcome)
                    {
                        if (!CheckAllComplete()) e.Cancel = true;
                    }
                };
                
                m_tool_form.OnCancel += delegate(object sender, System.ComponentModel.CancelEventArgs e)
                {
                    if (m_active_page != (int)Pages.Welcome)
                    {
                        if (!SaveAndExit())
                        {
                            e.Cancel = true;
                        }
                    }
                };

                m_tool_form.OnHelp += delegate(object sender, EventArgs e)
                {
                    mApp.ShowHelp("MentorQS.Migration");
                };


            }
        }

        /// <summary>
        /// Refreshes the process page first so mRemainingParam is current. Any unresolved parameter
        /// stops the commit with a message and an error mark on the page's RemainingCount control.
        /// Otherwise, the migration is committed and success is reported.
        /// </summary>
        private bool CheckAllComplete()
        {
            m_migration_process_page.OnRefreshParameters();
            if (mRemainingParam > 0)
            {
                MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationUnresolvedMessage,
                    FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationIncomplete, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                m_migration_process_page.errorProvider.SetError(m_migration_process_page.RemainingCount,
                    FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationErrorProvider);

                return false;
            }
            else
            {
                if (CommitMigration())
                {
                    MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigrationComplete);
                    return true;
                }
                else
                {
                    MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.ErrorWriting);
                    return false;
                }
            }
        }

        /// <summary>
        /// Refreshes the process page and saves the XML before asking the user. Yes keeps the saved
        /// file for a later Continue, and No deletes it. Both let the tool close, while Cancel
        /// keeps it open.
        /// </summary>
        private bool SaveAndExit()
        {
            bool retVal = false;
            m_migration_process_page.OnRefreshParameters();
            SaveXML();
            DialogResult result = MessageBox.Show(FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.MigIncomplete, FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.SaveExit, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
            switch (result)
            {
                case DialogResult.Cancel:
                    retVal = false;
                    break;

                case DialogResult.No:
                    if (File.Exists(mDrive.Path + "MIIData.xml"))
                    {
                        File.Delete(mDrive.Path + "MIIData.xml");
                    }
                    retVal = true;
                    break;

                case DialogResult.Yes:
                    retVal = true;
                    break;

            }
            return retVal;
        }


        #endregion

        #region IQSEvents Implementation

        /// <summary>
        /// Builds the pages through Initialise, then enables navigation only when the drive has no
        /// indexer manager or its indexer is disabled. If that check throws, mEnable stays false
        /// and Next does nothing.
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
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, FenveZa.AlneVia.MentorQuickSetup.Properties.Resources.References, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            ActivePageValid = true;
        }

        void IQSEvents.ToolHidden()
        {
        }

        bool IQSEvents.ValidatePage(bool Final)
        {
            return true;
        }

        /// <summary>
        /// Reports success only for the final commit.
        /// </summary>
        bool IQSEvents.CommitData(bool Final)
        {
            return (Final);
        }

        void IQSEvents.WizardClosing()
        {
        }

        bool IQSEvents.Help()
        {
            mApp.ShowHelp("MentorQS.Migration");
            return true;
        }


        #endregion

        #region IQSNavigationEvents Implementation

        /// <summary>
        /// Does nothing and returns false while mEnable is false. From the welcome page, it
        /// refreshes the process page and asks to show it, though ShowSubPage keeps Welcome if no
        /// read has succeeded. From the process page, it refreshes and then tries the full commit.
        /// A move blocked by CanChangePage still returns true.
        /// </summary>
        bool IQSNavigationEvents.Next()
        {
            bool retval = true;
            if (mEnable)
            {
                Finalise();

                if (((IQSPage)this).CanChangePage(false))
                {
                    switch ((Pages)m_active_page)
                    {

                        case Pages.Welcome:
                            //first read the data and process the data
                            m_migration_process_page.OnRefreshParameters();
                            ((IQSPage)this).ShowSubPage((int)Pages.Process);
                            break;
                        case Pages.Process:
                            m_migration_process_page.OnRefreshParameters();
                            retval = CheckAllComplete();

                            break;
                        default:
                            retval = false;
                            break;
                    }
                }
            }

            return retval && mEnable;
        }

        /// <summary>
        /// Only the process page can go back, to the welcome page. A move blocked by CanChangePage
        /// still returns true.
        /// </summary>
        bool IQSNavigationEvents.Back()
        {
            bool retval = true;

            if (((IQSPage)this).CanChangePage(true))
            {
                switch ((Pages)m_active_page)
                {
                    case Pages.Process:
                        {
                            ((IQSPage)this).ShowSubPage((int)Pages.Welcome);
                        }
                        break;

                    default:
                        retval = false;
                        break;
                }
            }

            return retval;
        }

        /// <summary>
        /// Skip is never accepted.
        /// </summary>
        bool IQSNavigationEvents.Skip()
        {
            return false;
        }


        bool IQSNavigationEvents.Jump()
        {

            return true;
        }


        #endregion

        #region Component Designer generated code


        /// <summary>
        /// Disposes the designer container, then the base control.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MigrationControl));
            this.SuspendLayout();
            // 
            // MigrationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MigrationControl";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        #endregion

    }
}
