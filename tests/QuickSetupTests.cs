/*
 * Each test copies MotorDetails.txt into a fresh temp data folder and opens one quick-setup tool
 * through QuickSetupManager over a HostDrive read from MentorMP.txt. It sets controls found by
 * name, presses OK or Next, and reads drive parameters back by menu and parameter number. Some
 * tests write parameters and reopen the tool, or call ToolShown, to check what the tool reads
 * back. Dispose stops the timer and releases the form and the data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlneViaHost;
using AlneViaInterop;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Mentor quick-setup tools opened as the stand-in host opens them, on the stand-in drive of
    /// MentorMP.txt and a copy of the presets file.
    /// </summary>
    public class QuickSetupTests : IDisposable
    {
        /// <summary>
        /// The path ends with a separator, so the paths below are built by plain concatenation.
        /// </summary>
        private readonly string mData = Path.Combine(Path.GetTempPath(), "qs-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly HostDrive mDrive = new HostDrive(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MentorMP.txt"));
        private readonly QuickSetupManager mQsm;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it fires only while messages are
        /// pumped, as in DoEvents or a modal dialog loop.
        /// </summary>
        private readonly Timer mDialogCloser = new Timer();
        /// <summary>
        /// Set by Open or directly by a test, and Dispose expects it to be set, so every test must
        /// open a form.
        /// </summary>
        private ToolForm mForm;

        public QuickSetupTests()
        {
            Directory.CreateDirectory(mData + "MentorMP");
            // Tests write to this copy, so the presets file shipped beside the tests stays
            // unchanged.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "MentorMP", "MotorDetails.txt"), Presets);
            mQsm = new QuickSetupManager(new HostApplication(mData), mDrive);
            // A message box (a fault shown by a tool) is closed, so that the test fails, not hangs.
            mDialogCloser.Tick += delegate
            {
                // ToList takes a snapshot first, since closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != mForm).ToList())
                {
                    dialog.Close();
                }
            };
            mDialogCloser.Start();
        }

        private string Presets
        {
            get { return Path.Combine(mData, "MentorMP", "MotorDetails.txt"); }
        }

        public void Dispose()
        {
            mDialogCloser.Dispose();
            mForm.Dispose();
            Directory.Delete(mData, true);
        }

        private void Open(string tool)
        {
            // Show followed by DoEvents lets pending load and layout messages run before the test
            // reads controls.
            mForm = mQsm.Open(tool);
            mForm.Show();
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls and takes the first match, and throws if no control has the
            // name.
            return (T)mForm.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Reads menu.param back from the drive, so Value(4, 7) is parameter 4.07.
        /// </summary>
        private double Value(int menu, int param)
        {
            ParameterData data = new ParameterData(0, menu, param);
            mDrive.ReadParameter(ref data);
            return data.Value;
        }

        [Fact]
        public void CurrentLimitsWritesLimitsAndDeratedCurrent()
        {
            ParameterData motor = new ParameterData(0, 5, 7) { Value = 23 };
            mDrive.WriteParameter(ref motor);
            // A symmetrical limit below both new limits still ends at the higher one.
            ParameterData symmetrical = new ParameterData(0, 4, 7) { Value = 90 };
            mDrive.WriteParameter(ref symmetrical);
            Open("CurrentLimits");
            // 23 A of 25 A: an ambient of 45 °C is estimated, so 7.5% off 25 A.
            Assert.Equal("45", Find<TextBox>("textBoxC").Text);
            // Unequal limits of 120 and 100, with thermal derating on.
            Find<CheckBox>("checkBoxSymetricalLimt").Checked = false;
            Find<NumericUpDown>("textBoxMotorCurrent").Value = 120;
            Find<NumericUpDown>("textBoxRegenLimit").Value = 100;
            Find<CheckBox>("checkBoxThermal").Checked = true;
            mForm.PressOK();
            // 4.07 follows the higher limit, 120, and 5.07 is 25 less 7.5%, 23.125, shown as 23.1.
            Assert.Equal(new[] { 120.0, 100.0, 120.0, 23.1 }, new[] { Value(4, 5), Value(4, 6), Value(4, 7), Value(5, 7) });
            // The estimated temperature is also kept as a QuickSetupManager flag.
            Assert.Equal("45", mQsm.GetFlag("CurrentLimits.Temp"));
        }

        [Fact]
        public void CurrentLimitsShownAgainLoadsLimitsThatDiffer()
        {
            Open("CurrentLimits");
            // With the file's values, the two limits open as equal.
            Assert.True(Find<CheckBox>("checkBoxSymetricalLimt").Checked);
            foreach (ParameterData written in new[] { new ParameterData(0, 4, 5) { Value = 120 }, new ParameterData(0, 4, 6) { Value = 100 } })
            {
                ParameterData data = written;
                mDrive.WriteParameter(ref data);
            }
            ((AlneViaQuickSetup.IQSEvents)mForm.Tool).ToolShown();
            Assert.Equal(new[] { 120, 100 }, new[] { Find<TrackBar>("trackBarMotorLimits").Value, Find<TrackBar>("trackBarRegenLimit").Value });
            // Limits that now differ clear the symmetrical box.
            Assert.False(Find<CheckBox>("checkBoxSymetricalLimt").Checked);
        }

        [Fact]
        public void SpeedLimitsMaximumAboveSpinnerRangeIsClamped()
        {
            ParameterData max = new ParameterData(0, 1, 6) { Value = 20000 };
            mDrive.WriteParameter(ref max);
            Open("SpeedLimits");
            mForm.PressOK();
            // OK with no edits writes back 10000 in place of the 20000 set before opening.
            Assert.Equal(10000.0, Value(1, 6));
        }

        [Fact]
        public void SpeedLimitsNotReadFromDriveKeepsFormOpen()
        {
            string file = mData + "drive.txt";
            // A copy of the drive file without the 1.06 line, so the maximum speed cannot be read.
            File.WriteAllLines(file, File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MentorMP.txt")).Where(line => !line.StartsWith("1.06 ")));
            // A separate manager and drive over that copy; mForm is still set, so Dispose works.
            mForm = new QuickSetupManager(new HostApplication(mData), new HostDrive(file)).Open("SpeedLimits");
            mForm.Show();
            Application.DoEvents();
            mForm.PressOK();
            // DialogResult stays None, so the form would stay open.
            Assert.Equal(DialogResult.None, mForm.DialogResult);
        }

        [Fact]
        public void SpeedLimitsNextWritesChoiceThatReadsBack()
        {
            // A fully qualified tool name is accepted as well as the short one used below.
            Open("FenveZa.AlneVia.MentorQuickSetup.SpeedLimits");
            Find<RadioButton>("buttonBipolarNeg").PerformClick();
            Find<NumericUpDown>("numberUpDownMin").Value = -200;
            Find<NumericUpDown>("numberUpDownMax").Value = 1500;
            mForm.PressNext();
            Assert.Equal(DialogResult.OK, mForm.DialogResult);
            // Next closes with OK and writes 1.10 = 0, 1.08 = 1 and both speeds.
            Assert.Equal(new[] { 0.0, 1.0, -200.0, 1500.0 }, new[] { Value(1, 10), Value(1, 8), Value(1, 7), Value(1, 6) });
            // Disposed before reopening, since Open replaces mForm and Dispose releases only the
            // last one.
            mForm.Dispose();
            Open("SpeedLimits");
            Assert.True(Find<RadioButton>("buttonBipolarNeg").Checked);
            Assert.Equal(-200, Find<NumericUpDown>("numberUpDownMin").Value);
            // Bipolar only with a minimum left in 1.07: the minimum is clamped to 0, 1.06 still read.
            foreach (ParameterData written in new[] { new ParameterData(0, 1, 10) { Value = 1 }, new ParameterData(0, 1, 8) { Value = 0 }, new ParameterData(0, 1, 7) { Value = 100 } })
            {
                ParameterData data = written;
                mDrive.WriteParameter(ref data);
            }
            mForm.Dispose();
            Open("SpeedLimits");
            Assert.Equal(0, Find<NumericUpDown>("numberUpDownMin").Value);
            mForm.PressOK();
            // OK writes the clamped 0 to 1.07 and leaves 1.06 at 1500.
            Assert.Equal(new[] { 0.0, 1500.0 }, new[] { Value(1, 7), Value(1, 6) });
        }

        [Fact]
        public void MotorSetupSavesPresetAndWritesMotor()
        {
            Open("MotorSetup");
            TextBox name = Find<TextBox>("textBoxMotorName");
            Assert.Equal("SampleMotor", name.Text);
            name.Text = "Big";
            Find<NumericUpDown>("numericUpDownBaseSpeed").Value = 1500;
            Find<Button>("buttonSave").PerformClick();
            // Save appends a tab-separated line: name, base speed, then the other motor values.
            // Index 1 is the line after the file's only line.
            Assert.Equal("Big\t1500\t25\t440\t360\t2", File.ReadAllLines(Presets)[1]);
            mForm.PressOK();
            // OK writes the same five values to menu 5.
            Assert.Equal(new[] { 1500.0, 25.0, 440.0, 360.0, 2.0 }, new[] { Value(5, 8), Value(5, 7), Value(5, 9), Value(5, 73), Value(5, 70) });
        }

        [Fact]
        public void MotorSetupRefusesPresetWithoutName()
        {
            Open("MotorSetup");
            Find<TextBox>("textBoxMotorName").Text = "";
            Find<Button>("buttonSave").PerformClick();
            // An empty name saves nothing: the file keeps one line and the tree keeps one node.
            Assert.Single(File.ReadAllLines(Presets));
            Assert.Single(Find<TreeView>("treeViewMotors").Nodes);
        }
    }
}
