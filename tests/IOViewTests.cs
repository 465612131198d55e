using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlneViaHost;
using AlneViaInterop;
using AxLEDLib;
using FenveZa.AlneVia.IOControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The I/O view opened as the stand-in host opens it, on the terminals of MentorMP.txt; the
    /// host's loop is run one pass at a time. Terminal items in view order: T24, T26, T27, T5/6...
    /// </summary>
    public class IOViewTests : IDisposable
    {
        private readonly HostDrive mDrive = new HostDrive(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MentorMP.txt"));
        private readonly ViewForm mForm;

        public IOViewTests()
        {
            // A value with decimals on a looped destination (T5/6), which the view reads at load as a whole number.
            ParameterData reference = new ParameterData(1, 36) { Value = 12.5 };
            // Written before Open so that the value is already on the drive when the view loads.
            mDrive.WriteParameter(ref reference);
            mForm = ViewForm.Open("CTIODisplayControl", new HostApplication(Path.GetTempPath()), mDrive);
            mForm.Show();
            // Runs the queued window messages so the shown form has created and laid out its
            // controls before any test inspects them.
            Application.DoEvents();
        }

        public void Dispose()
        {
            mForm.Dispose();
        }

        private Control Item(string name, int terminal)
        {
            // Searching with true covers all nested controls. The index takes the terminal-th
            // match, which holds only while Find returns matches in the view order listed above.
            return mForm.Controls.Find(name, true)[terminal];
        }

        /// <summary>
        /// A value changed on the drive, then one pass of the host's loop.
        /// </summary>
        private void Signal(int menu, int param, double value)
        {
            ParameterData data = new ParameterData(menu, param) { Value = value };
            mDrive.WriteParameter(ref data);
            // The loop reports only to a view that implements the notification interface, so the
            // cast must succeed for Signal to reach the view.
            mDrive.PollLoop((ICTSoftParameterChangeNotifications)mForm.View);
        }

        [Fact]
        public void ViewShowsTerminalsFollowsLoopAndOpensDiagram()
        {
            Assert.Equal("Run forward", Item("labelOutDescription", 0).Text);
            Assert.Equal(0, ((AxLed)Item("axLed1", 0)).CtlState);
            Assert.Equal("Not Used", Item("labelOutDescription", 2).Text);
            Assert.False(Item("buttonLogicDiagram", 1).Visible);
            // One bare pass: the view read 1.36 as a whole number at load, so the decimal value
            // appears only after the loop reports it.
            mDrive.PollLoop((ICTSoftParameterChangeNotifications)mForm.View);
            Assert.Equal("12.5", Item("labelValue", 3).Text);
            Signal(6, 30, 1);
            // Each Signal is a separate pass, so both changes must have reached the view before
            // the next two assertions.
            Signal(1, 36, 42.1);
            Assert.Equal(1, ((AxLed)Item("axLed1", 0)).CtlState);
            Assert.Equal("42.1", Item("labelValue", 3).Text);
            // A new value of 8.21 should change item 0's description and make its value label
            // visible.
            Signal(8, 21, 1.37);
            Assert.Equal("Analogue reference 2", Item("labelOutDescription", 0).Text);
            Assert.True(Item("labelValue", 0).Visible);
            StringWriter output = new StringWriter();
            TextWriter stdout = Console.Out;
            // Clicking the diagram button should write one line to standard output. Output is
            // captured for the click only and restored before the assertion, so a failed assertion
            // does not leave the console redirected.
            Console.SetOut(output);
            ((Button)Item("buttonLogicDiagram", 0)).PerformClick();
            Console.SetOut(stdout);
            Assert.Equal("Block diagram of menu 1", output.ToString().Trim());
        }

        [Fact]
        public void DestinationReroutedToZeroIsNotUsed()
        {
            // A 0 written to 8.21 should leave item 0 marked as not used and disabled.
            Signal(8, 21, 0);
            Assert.Equal("Not Used", Item("labelOutDescription", 0).Text);
            Assert.False(Item("labelOutDescription", 0).Enabled);
        }

        [Fact]
        public void GradientRebuildReleasesTheBitmapItReplaces()
        {
            CTGradientTabControl tabs = (CTGradientTabControl)Item("ctGradientTabControl1", 0);
            Image old = tabs.TabPages[0].BackgroundImage;
            // Changing a gradient colour rebuilds the page backgrounds. A disposed GDI+ image
            // throws ArgumentException on Width, so the assertion proves the old bitmap was
            // disposed.
            tabs.PageEndColor = Color.White;
            Assert.Throws<ArgumentException>(() => old.Width);
        }

        [Fact]
        public void GradientTabsResizedToNothingTakeANewColour()
        {
            CTGradientTabControl tabs = (CTGradientTabControl)Item("ctGradientTabControl1", 0);
            // With Dock None the size is taken as set and is not imposed by the parent. The test
            // passes only if setting a colour at zero size throws nothing.
            tabs.Dock = DockStyle.None;
            tabs.Size = Size.Empty;
            tabs.PageStartColor = Color.White;
        }
    }
}
