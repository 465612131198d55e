using System;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    /// <summary>
    /// Digitax projects were found: they can be moved into the project folder.
    /// </summary>
    public partial class FormDigitax : FormPage
    {
        public FormDigitax()
        {
            InitializeComponent();
        }

        private void FormDigitax_Load(object sender, EventArgs e)
        {
            lblText.Text = String.Format(Resources.TEXT_DIGITAX, StateData.C4DProjectsPath);
        }

        protected override void OnNextClicked()
        {
            StateData.TransferC4DProjects = chkTransfer.Checked;
            base.OnNextClicked();
        }
    }
}
