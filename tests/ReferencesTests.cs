/*
 * The constructor opens the ReferenceControl tool once per test, with a timer that closes any
 * other form. Each test chooses analogue or preset reference on the first page and sets wiring
 * options on the second. It then checks the terminal labels on the third and presses OK to write,
 * reading parameters back by menu and parameter number. A lookup fails when a control is absent
 * from the page shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneViaHost;
using AlneViaInterop;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The References wizard opened as the stand-in host opens it, on the stand-in drive of
    /// MentorMP.txt: Next and Back through its pages, OK writes.
    /// </summary>
    public class ReferencesTests : IDisposable
    {
        private readonly HostDrive mDrive = new HostDrive(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MentorMP.txt"));
        private readonly QuickSetupManager mQsm;
        private readonly Timer mDialogCloser = new Timer();
        /// <summary>
        /// Opened once in the constructor, so each test starts on the first page.
        /// </summary>
        private readonly ToolForm mForm;

        public ReferencesTests()
        {
            mQsm = new QuickSetupManager(new HostApplication(AppDomain.CurrentDomain.BaseDirectory), mDrive);
            // A message box (a fault shown by the tool) is closed, so that the test fails, not hangs.
            mDialogCloser.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != mForm).ToList())
                {
                    dialog.Close();
                }
            };
            mDialogCloser.Start();
            // Opened after the timer starts, so a message box shown while loading is closed too.
            mForm = mQsm.Open("ReferenceControl");
            mForm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            mDialogCloser.Dispose();
            mForm.Dispose();
        }

        /// <summary>
        /// A control of the page shown; the pages not shown are out of the form.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            // Single makes the lookup fail when the name is absent or appears twice.
            return (T)mForm.Controls.Find(name, true).Single();
        }

        private double Value(int menu, int param)
        {
            ParameterData data = new ParameterData(0, menu, param);
            mDrive.ReadParameter(ref data);
            return data.Value;
        }

        [Fact]
        public void AnalogueFlowShowsWiringAndWritesRouting()
        {
            // No reference choice is changed, so Next goes on with the analogue flow.
            mForm.PressNext();
            Find<CheckBox>("checkBoxDefault").Checked = false;
            Find<CheckBox>("checkBoxAna2Used").Checked = true;
            Find<CheckBox>("checkBoxAna1Invert").Checked = true;
            // Index 2 of the input 2 range shows as 4 to 20 mA with trip in the wiring label.
            Find<ComboBox>("comboBoxAna2Range").SelectedIndex = 2;
            Find<CheckBox>("checkBoxJogFwd").Checked = false;
            mForm.PressNext();
            Assert.Equal("Analogue input 2: 4 to 20 mA, trip", Find<Label>("Ana2DiagLabel").Text);
            Assert.Equal("Local/remote", Find<Label>("DigI5FuncLabel").Text);
            // With jog forward off, input 6 has no function.
            Assert.Equal("", Find<Label>("DigI6FuncLabel").Text);
            mForm.PressOK();
            Assert.Equal(new[] { 1.0, 2.0, 1.37, 0.0, 10.33, 1.41, 0.0 }, new[] { Value(7, 9), Value(7, 11), Value(7, 14), Value(1, 14), Value(8, 22), Value(8, 25), Value(8, 26) });
            // The reference mode is also kept as a flag, 1 in this analogue flow.
            Assert.Equal("1", mQsm.GetFlag("ReferenceMode"));
        }

        [Fact]
        public void AnalogueDefaultInputsWithBipolarInput2()
        {
            mForm.PressNext();
            Find<CheckBox>("checkBoxDefault").Checked = true;
            Find<CheckBox>("checkBoxAna2Used").Checked = true;
            Find<ComboBox>("comboBoxAna2Range").SelectedIndex = 7;
            mForm.PressNext();
            // Range 7 gives these labels: none on A, Input on B and 0V on C.
            Assert.Equal(new[] { "", "Input", "0V" }, new[] { Find<Label>("Ana2Alabel").Text, Find<Label>("Ana2BLabel").Text, Find<Label>("Ana2CLabel").Text });
            mForm.PressOK();
            Assert.Equal(new[] { 10.33, 6.30, 6.32, 1.41, 6.31 }, new[] { Value(8, 22), Value(8, 23), Value(8, 24), Value(8, 25), Value(8, 26) });
        }

        [Fact]
        public void PresetFlowWritesPresetsAndSelectBits()
        {
            // 8.21 starts at 6.31, so the test can see OK clear it to 0.
            ParameterData jog = new ParameterData(0, 8, 21) { Value = 6.31 };
            mDrive.WriteParameter(ref jog);
            Find<RadioButton>("radioButtonPreset").Checked = true;
            mForm.PressNext();
            // Count index 2 with Reverse on routes preset select bit 1 to input 5 and run reverse
            // to input 6.
            Find<ComboBox>("comboBoxCount").SelectedIndex = 2;
            Find<CheckBox>("checkBoxJogFwd").Checked = false;
            Find<CheckBox>("checkBoxReverse").Checked = true;
            Find<NumericUpDown>("numericUpDownPreset2").Value = 600;
            Find<NumericUpDown>("numericUpDownPreset4").Value = -900;
            Find<RadioButton>("radioButtonAna2").Checked = true;
            mForm.PressNext();
            Assert.Equal("Preset select bit 1", Find<Label>("DigI5FuncLabel").Text);
            mForm.PressBack();
            // Back keeps the count chosen on the second page.
            Assert.Equal(2, Find<ComboBox>("comboBoxCount").SelectedIndex);
            mForm.PressNext();
            Assert.Equal("Run reverse", Find<Label>("DigI6FuncLabel").Text);
            mForm.PressOK();
            Assert.Equal(new[] { 4.0, 10.33, 1.45, 1.46, 6.32, 600.0, -900.0, 2.0, 1.37, 0.0, 0.0 },
                new[] { Value(6, 4), Value(8, 22), Value(8, 24), Value(8, 25), Value(8, 26), Value(1, 22), Value(1, 24), Value(1, 14), Value(7, 14), Value(8, 21), Value(8, 11) });
        }

        [Fact]
        public void PresetWiringWithoutFreeInputsIsRefused()
        {
            Find<RadioButton>("radioButtonPreset").Checked = true;
            mForm.PressNext();
            // Eight presets take terminals 27 to 29 and latching takes 25: no input is left for reset.
            Find<ComboBox>("comboBoxCount").SelectedIndex = 3;
            Find<CheckBox>("checkBoxLatched").Checked = true;
            // The warning shows and Next is disabled; the button is found by its text in the
            // form's button row.
            Assert.True(Find<Label>("labelTooManyIO").Visible);
            Assert.False(mForm.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Next >").Enabled);
            // OK with the warning up is expected to leave 6.04 and 1.14 at 0.
            mForm.PressOK();
            Assert.Equal(new[] { 0.0, 0.0, 10.33 }, new[] { Value(6, 4), Value(1, 14), Value(8, 22) });
        }
    }
}
