using System;
using System.IO;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    /// <summary>
    /// Digitax projects were found: they can be moved into the project folder.
    /// </summary>
    public partial class FormDigitax : WizForm
    {
        public FormDigitax()
        {
            InitializeComponent();
        }

        private void FormDigitax_Load(object sender, EventArgs e)
        {
            lblText.Text = String.Format(Resources.TEXT_DIGITAX, StateData.C4DProjectsPath);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            StateData.TransferC4DProjects = chkTransfer.Checked;
            GoNext();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }
    }
}
