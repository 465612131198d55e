/*
 * Each test opens the RampsControl tool through QuickSetupManager over a HostDrive read from
 * MentorMP.txt. It changes controls found by name, moves through the pages with Next, Back and OK,
 * and reads drive parameters back by menu and parameter. Next writes the first page, and OK writes
 * the second.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlneViaHost;
using AlneViaInterop;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ramps wizard opened as the stand-in host opens it, on the stand-in drive of MentorMP.txt.
    /// </summary>
    public class RampsTests : IDisposable
    {
        private readonly HostDrive mDrive = new HostDrive(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MentorMP.txt"));
        private ToolForm mForm;

        public void Dispose()
        {
            mForm.Dispose();
        }

        private void Open()
        {
            // A new manager is made on each Open, with the temp folder as host data folder.
            mForm = new QuickSetupManager(new HostApplication(Path.GetTempPath()), mDrive).Open("RampsControl");
            mForm.Show();
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)mForm.Controls.Find(name, true)[0];
        }

        private double Value(int menu, int param)
        {
            ParameterData data = new ParameterData(0, menu, param);
            mDrive.ReadParameter(ref data);
            return data.Value;
        }

        [Fact]
        public void NextShowsSRampTimesAndOkWritesBothPages()
        {
            Open();
            // Index 2 is Rate 2, as the check after Back shows.
            Find<ComboBox>("comboBoxAccSelect").SelectedIndex = 2;
            Find<NumericUpDown>("numericUpDownAccRate").Value = 500;
            mForm.PressNext();
            // Next alone has already written the selection and the rate.
            Assert.Equal(new[] { 2.0, 500.0 }, new[] { Value(2, 10), Value(2, 39) });
            Find<CheckBox>("checkBoxSRamp").Checked = true;
            Find<NumericUpDown>("numericUpDownSRampTime").Value = 1.25m;
            // Rate 2 (7.5 s per 1000 rpm) to 1000 rpm, plus the S ramp.
            Assert.Equal("8.75 s", Find<Label>("labelAccTimeValue").Text);
            mForm.PressBack();
            // Back must keep the choice made on the first page.
            Assert.Equal("Rate 2", Find<ComboBox>("comboBoxAccSelect").Text);
            mForm.PressNext();
            mForm.PressOK();
            // OK writes 2.06 = 1 for the S ramp box and 2.40 = 1.25.
            Assert.Equal(new[] { 1.0, 1.25 }, new[] { Value(2, 6), Value(2, 40) });
        }

        [Fact]
        public void RateReadWhileInTimeModeIsKept()
        {
            // A rate of 0 in 2.39 makes the tool open in time mode.
            ParameterData rate = new ParameterData(0, 2, 39) { Value = 0 };
            mDrive.WriteParameter(ref rate);
            Open();
            Assert.True(Find<RadioButton>("rb_time").Checked);
            rate.Value = 500;
            mDrive.WriteParameter(ref rate);
            ((AlneViaQuickSetup.IQSEvents)mForm.Tool).ToolShown();
            Assert.Equal(500, Find<NumericUpDown>("numericUpDownAccRate").Value);
            Assert.True(Find<RadioButton>("rb_acc").Checked);
        }

        [Fact]
        public void NoDecelerationSelectedTimesRate1Deceleration()
        {
            Open();
            // -1 clears the deceleration choice, and the time shown is worked from Rate 1: 10.00
            // s.
            Find<ComboBox>("comboBoxDecSelect").SelectedIndex = -1;
            mForm.PressNext();
            Assert.Equal("10.00 s", Find<Label>("labelDecTimeValue").Text);
        }

        [Fact]
        public void EnabledIndexerKeepsNextFromWriting()
        {
            // With the indexer on, Next writes nothing: 2.10 keeps 1 and the ramps tab is still
            // shown.
            mDrive.SetPropertyValue("IndexerEnabled", "True", false);
            Open();
            Find<ComboBox>("comboBoxAccSelect").SelectedIndex = 2;
            mForm.PressNext();
            Assert.Equal(1.0, Value(2, 10));
            Assert.NotEmpty(mForm.Controls.Find("tab_Ramps", true));
        }
    }
}
