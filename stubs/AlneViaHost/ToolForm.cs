// Stands in for the host's tool form (IToolForm): shows one tool above the buttons Back, Next, OK,
// Cancel and Help.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlneViaQuickSetup;

namespace AlneViaHost
{
    public class ToolForm : Form, IToolForm
    {
        private const int ButtonBarHeight = 36;

        private readonly FlowLayoutPanel mButtons = new FlowLayoutPanel();
        private readonly Button mHelp;
        private readonly Button mCancel;
        private readonly Button mOK;
        private readonly Button mNext;
        private readonly Button mBack;

        public ToolForm(ICTSoftTool tool)
        {
            Tool = tool;
            Text = tool.Caption + " - " + tool.Subtitle;
            UserControl page = tool.Control;
            ClientSize = new Size(page.Width, page.Height + ButtonBarHeight);
            page.Dock = DockStyle.Fill;
            mButtons.Dock = DockStyle.Bottom;
            mButtons.Height = ButtonBarHeight;
            mButtons.FlowDirection = FlowDirection.RightToLeft;
            mHelp = AddButton("Help", delegate { if (OnHelp != null) OnHelp(this, EventArgs.Empty); });
            mCancel = AddButton("Cancel", delegate { PressCancel(); });
            mOK = AddButton("OK", delegate { PressOK(); });
            mNext = AddButton("Next >", delegate { PressNext(); });
            mBack = AddButton("< Back", delegate { PressBack(); });
            // Back and Next are the quick setup's: a page that handles them implements IQSNavigationEvents.
            mNext.Enabled = mBack.Enabled = tool is IQSNavigationEvents;
            Controls.Add(page);
            Controls.Add(mButtons);
        }

        public event CancelEventHandler OnOK;

        public event EventHandler OnHelp;

        public event EventHandler OnNext;

        public event EventHandler OnBack;

        public event CancelEventHandler OnCancel;

        /// <summary>
        /// In wizard mode Next and Back go to the tool's handlers of OnNext and OnBack.
        /// </summary>
        public bool WizardMode { get; set; }

        public ICTSoftTool Tool { get; }

        public bool OKEnabled
        {
            set { mOK.Enabled = value; }
        }

        public bool BackEnabled
        {
            set { mBack.Enabled = value; }
        }

        public bool NextEnabled
        {
            set { mNext.Enabled = value; }
        }

        /// <summary>
        /// OK closes the form unless a handler cancels.
        /// </summary>
        internal void PressOK()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (OnOK != null)
            {
                OnOK(this, e);
            }
            if (!e.Cancel)
            {
                CloseWith(DialogResult.OK);
            }
        }

        internal void PressNext()
        {
            if (WizardMode)
            {
                if (OnNext != null)
                {
                    OnNext(this, EventArgs.Empty);
                }
            }
            else
            {
                ((IQSNavigationEvents)Tool).Next();
            }
        }

        internal void PressBack()
        {
            if (WizardMode)
            {
                if (OnBack != null)
                {
                    OnBack(this, EventArgs.Empty);
                }
            }
            else
            {
                ((IQSNavigationEvents)Tool).Back();
            }
        }

        /// <summary>
        /// Cancel closes the form unless a handler cancels.
        /// </summary>
        internal void PressCancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (OnCancel != null)
            {
                OnCancel(this, e);
            }
            if (!e.Cancel)
            {
                CloseWith(DialogResult.Cancel);
            }
        }

        internal void CloseWith(DialogResult result)
        {
            DialogResult = result;
            Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ((IQSEvents)Tool).ToolShown();
        }

        private Button AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Click += click;
            mButtons.Controls.Add(button);
            return button;
        }
    }
}
