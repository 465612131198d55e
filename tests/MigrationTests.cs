using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlneViaHost;
using AlneViaInterop;
using AlneViaQuickSetup;
using FenveZa.AlneVia.MentorQuickSetup;
using Xunit;
using TargetAction = FenveZa.AlneVia.MentorQuickSetup.MigrationControl.TargetAction;

namespace Tests
{
    /// <summary>
    /// The migration wizard opened as the stand-in host opens it, on a stand-in Mentor MP drive whose
    /// folder (and so the working copy MIIData.xml) is made here. The Mentor II drive tests need
    /// LD_LIBRARY_PATH to hold stubs/ole32/bin. They run alone: the other tests' dialog closers
    /// would close these forms.
    /// </summary>
    [CollectionDefinition("Migration", DisableParallelization = true)]
    [Collection("Migration")]
    public class MigrationTests : IDisposable
    {
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A unique folder per test keeps each test's working copy apart. The trailing separator
        /// lets the paths below be built with plain concatenation.
        /// </summary>
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "mig-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly HostDrive mDrive;
        private readonly QuickSetupManager mQsm;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread even while a modal dialog runs its own
        /// message loop, which is how it can close dialogs the code under test is waiting on.
        /// </summary>
        private readonly Timer mDialogCloser = new Timer();
        private readonly List<string> mMessages = new List<string>();
        /// <summary>
        /// The answer given to every message box. Tests that need another answer change it before
        /// the action that asks.
        /// </summary>
        private DialogResult mAnswer = DialogResult.OK;
        private string mCtd;
        private ToolForm mForm;

        public MigrationTests()
        {
            Directory.CreateDirectory(mDir + "data/MentorMP");
            File.Copy(Path.Combine(Bin, "data", "MentorMP", "MIIData.xml"), mDir + "data/MentorMP/MIIData.xml");
            File.Copy(Path.Combine(Bin, "MentorMP.txt"), mDir + "MentorMP.txt");
            mDrive = new HostDrive(mDir + "MentorMP.txt");
            // The shared-data folder is given ending with a separator, as the application
            // interface requires.
            mQsm = new QuickSetupManager(new HostApplication(mDir + "data" + Path.DirectorySeparatorChar), mDrive);
            // A message box is noted and answered; the file dialog is given mCtd and opened.
            mDialogCloser.Tick += delegate
            {
                // The list is copied first because closing dialogs changes OpenForms while it is
                // enumerated. The wizard's own form and hidden forms are left alone.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != mForm && f.Visible).ToList())
                {
                    // A form that has this private field is taken as a message box. Setting
                    // DialogResult on a modal form closes it.
                    object text = Field(dialog, "msgbox_text");
                    if (text != null)
                    {
                        mMessages.Add((string)text);
                        dialog.DialogResult = mAnswer;
                    }
                    else
                    {
                        // Any other dialog is answered through the private fields of the welcome
                        // page's file dialog. The file name box is filled and the open button
                        // pressed.
                        object browse = Field(Tool.m_migration_welcome_page, "OFD_Browse");
                        ((ComboBox)Field(browse, "fileNameComboBox")).Text = mCtd;
                        ((Button)Field(browse, "openSaveButton")).PerformClick();
                    }
                }
            };
            mDialogCloser.Start();
        }

        public void Dispose()
        {
            mDialogCloser.Dispose();
            mForm?.Dispose();
            // Deletes the folder recursively, including the working copy and any file written by
            // ReadCtd.
            Directory.Delete(mDir, true);
        }

        private MigrationControl Tool
        {
            get { return (MigrationControl)mForm.Tool; }
        }

        private static object Field(object o, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class. Null means no type in the chain has the field, and the closer relies
            // on that.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return field.GetValue(o);
            }
            return null;
        }

        private void Open()
        {
            mForm = mQsm.Open("MigrationControl");
            mForm.Show();
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            // Takes the first match, so names used here must be unique in the form or the first
            // match must be the one wanted.
            return (T)mForm.Controls.Find(name, true)[0];
        }

        private string Remaining
        {
            get { return Find<TextBox>("RemainingCount").Text; }
        }

        private double Value(int menu, int param)
        {
            // Reads option 0, the same option that the two-argument ParameterData constructor
            // uses.
            ParameterData data = new ParameterData(0, menu, param);
            mDrive.ReadParameter(ref data);
            return data.Value;
        }

        /// <summary>
        /// Parameters are numbered menu times 100 plus parameter, so 316 is 3.16. Each entry pairs
        /// with Values at the same index: 316 with 1500.
        /// </summary>
        private static readonly short[] Template = { 106, 107, 110, 316, 405, 406, 407, 505, 509 };
        private static readonly float[] Values = { 1200, 900, 1, 1500, 1100, 1000, 1000, 200, 400 };

        private void ReadCtd(params short[] markers)
        {
            ReadCtd(Template, markers);
        }

        /// <summary>
        /// Opens the wizard and reads a MentorSoft file of these parameters (the template's with
        /// its values, others 0), with the markers given before the end address 0.
        /// </summary>
        private void ReadCtd(short[] nums, params short[] markers)
        {
            mCtd = mDir + "drive.CTD";
            using (BinaryWriter w = new BinaryWriter(File.Create(mCtd)))
            {
                // File layout: a short header of 100, then a float of 5.0, then a record for each
                // parameter as a short number and a float value, then a short 0 to end.
                w.Write((short)100);
                w.Write(5.0f);
                foreach (short num in nums)
                {
                    // A parameter outside the template gives -1 here and is written with a value
                    // of 0.
                    int slot = Array.IndexOf(Template, num);
                    w.Write(num);
                    w.Write(slot < 0 ? 0f : Values[slot]);
                }
                foreach (short marker in markers)
                {
                    w.Write(marker);
                    // Markers are written as records whose value is 0.
                    w.Write(0f);
                }
                w.Write((short)0);
            }
            Open();
            // Mono's file dialog hangs on a remembered folder that is gone: start it here.
            ((FileDialog)Field(Tool.m_migration_welcome_page, "OFD_Browse")).InitialDirectory = mDir;
            // Choosing the second source opens the file dialog, which the timer fills with mCtd
            // and opens.
            Find<ComboBox>("cb_SourceSelect").SelectedIndex = 1;
        }

        /// <summary>
        /// Opens the wizard and reads the stand-in Mentor II (MentorII.txt: COM1, 9600 baud, address 11).
        /// </summary>
        private void ReadDrive(int port)
        {
            Open();
            Find<ComboBox>("cb_SourceSelect").SelectedIndex = 2;
            // Port index 0 matches the port in MentorII.txt. Any other port gets no answer, so
            // each read waits out the timeout.
            Find<ComboBox>("CB_CommPort").SelectedIndex = port;
            Find<ComboBox>("CB_BaudRate").SelectedIndex = 1;
            Find<Button>("buttonRead").PerformClick();
        }

        private void Choose(int row, TargetAction action)
        {
            // The action applies to the selected row, so the row is selected first.
            Find<ListView>("listViewParameters").Items[row].Selected = true;
            Find<ComboBox>("comboBoxAction").SelectedItem = action;
        }

        [Fact]
        public void CtdFileValuesLandInWorkingCopy()
        {
            ReadCtd(101, 102, 103);
            // All nine template parameters are read and none has an action yet.
            Assert.Equal("9", Remaining);
            string copy = File.ReadAllText(mDir + "MIIData.xml");
            Assert.Contains("<Current>1200</Current>", copy);
            Assert.Contains("<Current>400</Current>", copy);
        }

        [Fact]
        public void CtdFileOfMoreRecordsThanTheProgressBarIsRead()
        {
            // Parameters 5 to 54 of menus 1 to 12: 600 records, more than the bar's 500.
            ReadCtd(Enumerable.Range(1, 12).SelectMany(m => Enumerable.Range(5, 50).Select(p => (short)(m * 100 + p))).ToArray(), 101, 102, 103);
            Assert.Equal("9", Remaining);
            // mSourceData[3] is the template's fourth parameter, 316, whose written value is 1500.
            Assert.Equal(1500, Tool.mSourceData[3].CurrentValue);
        }

        [Fact]
        public void CtdFileWithoutMarkersIsRefused()
        {
            // With no markers, the file is refused and no parameter list is shown.
            ReadCtd();
            Assert.Equal(new[] { "The file is not a MentorSoft parameter file." }, mMessages);
            Assert.Empty(mForm.Controls.Find("listViewParameters", true));
        }

        [Fact]
        public void MentorIIDriveValuesAreReadAndOutOfRangeMarked()
        {
            ReadDrive(0);
            // 1.07 is Undecided and 4.06 OutOfRange in the template; 5.05 (1000) is 100.0 A for 5.07 (max 25.0).
            Assert.Equal("3", Remaining);
            // mSourceData[7] is 5.05, read from the drive as 1000.
            Assert.Equal(1000, Tool.mSourceData[7].CurrentValue);
            Assert.Equal(TargetAction.OutOfRange, Tool.mSourceData[7].Target);
        }

        [Fact]
        public void SilentDriveShowsTimeout()
        {
            // Port index 1 differs from the drive's port, so the read times out.
            ReadDrive(1);
            Assert.Equal(new[] { "The drive did not answer." }, mMessages);
            Assert.Empty(mForm.Controls.Find("listViewParameters", true));
        }

        [Fact]
        public void DriveParameterThatFailsStopsTheRead()
        {
            string mentorII = Path.Combine(Bin, "MentorII.txt");
            string[] lines = File.ReadAllLines(mentorII);
            // Without the 4.07 line the simulated drive answers that read with an
            // unknown-parameter code. The finally block puts the shared file back for the other
            // tests.
            File.WriteAllLines(mentorII, lines.Where(line => !line.StartsWith("4.07 ")));
            try
            {
                ReadDrive(0);
            }
            finally
            {
                File.WriteAllLines(mentorII, lines);
            }
            Assert.Equal(new[] { "The drive did not answer." }, mMessages);
            Assert.Empty(mForm.Controls.Find("listViewParameters", true));
        }

        [Fact]
        public void ToolShownWithoutToolFormShowsItsPages()
        {
            // The tool is driven without a tool form, in the host's order: Initialise, then
            // QSManager, then ToolShown.
            using (MigrationControl tool = new MigrationControl())
            {
                ((ICTSoftTool)tool).Initialise(new HostApplication(mDir + "data" + Path.DirectorySeparatorChar), mDrive);
                ((IQSPage)tool).QSManager = mQsm;
                ((IQSEvents)tool).ToolShown();
                Assert.True(((IQSPage)tool).ShowSubPage(1));
                Assert.True(mQsm.DoneEnabled);
            }
        }

        [Fact]
        public void ProcessPageCommitsOnlyWhenAllResolved()
        {
            ReadCtd(101, 102, 103);
            // Resolving row 0 leaves 8 of the 9 unresolved.
            Choose(0, TargetAction.ConvertM2);
            Assert.Equal("8", Remaining);
            // With rows still unresolved, OK shows a message and the form stays open.
            mForm.PressOK();
            Assert.Equal("Some parameters are still unresolved. Choose an action for each of them first.", mMessages.Single());
            Assert.True(mForm.Visible);
            for (int row = 1; row < 9; row++)
            {
                // Row 4 is 405, the only row given Override.
                Choose(row, (row == 4) ? TargetAction.Override : TargetAction.ConvertM2);
            }
            Assert.Equal("0", Remaining);
            mForm.PressOK();
            Assert.Equal("The migration is complete.", mMessages.Last());
            // After the commit, these drive parameters are read back through option 0.
            Assert.Equal(new[] { 120.0, 90.0, 150.0, 20.0, 400.0 }, new[] { Value(1, 6), Value(1, 7), Value(4, 5), Value(5, 7), Value(5, 9) });
        }

        [Fact]
        public void CancelSavesWorkThatContinueResumes()
        {
            ReadCtd(101, 102, 103);
            Choose(0, TargetAction.Discard);
            // Answering Yes to the cancel question keeps the work, which the fifth source (index
            // 4) reloads with the row-0 action intact.
            mAnswer = DialogResult.Yes;
            mForm.PressCancel();
            mForm.Dispose();
            Open();
            Find<ComboBox>("cb_SourceSelect").SelectedIndex = 4;
            Assert.Equal("8", Remaining);
            Assert.Equal(TargetAction.Discard, Tool.mSourceData[0].Target);
            // Answering No when cancelling should remove the working copy.
            mAnswer = DialogResult.No;
            mForm.PressCancel();
            Assert.False(File.Exists(mDir + "MIIData.xml"));
        }
    }
}
