using System;
using System.Threading;
using System.Windows.Forms;

namespace PelvaRio
{
    /// <summary>
    /// Runs the Worker on its own thread as soon as the page is shown, and shows its progress.
    /// Next is offered once the work is done.
    /// </summary>
    public partial class FormAction : FormPage
    {
        private Worker mWorker;

        public FormAction()
        {
            InitializeComponent();
            btnNext.Enabled = false;
            mWorker = new Worker();
            mWorker.OnProgress += new Worker.SetProgressHandler(Worker_OnProgress);
            mWorker.OnCompleted += new EventHandler(Worker_OnCompleted);
        }

        private void FormAction_Shown(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            Thread thread = new Thread(new ThreadStart(mWorker.DoIt));
            thread.IsBackground = true;
            thread.Start();
        }

        // The worker reports from its own thread, so the page is updated on the UI thread.
        private void Worker_OnProgress(int Percent, string Status)
        {
            BeginInvoke(new MethodInvoker(delegate()
            {
                progressBar.Value = Percent;
                lblText.Text = Status;
            }));
        }

        private void Worker_OnCompleted(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate()
            {
                StateData.JobDone = true;
                btnNext.Enabled = true;
            }));
        }
    }
}
