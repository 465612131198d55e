using System;
using System.IO;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    /// <summary>
    /// The older install keeps its projects in another folder: they can be copied into the current one.
    /// </summary>
    public partial class FormProjectMoveMandatory : WizForm
    {
        public FormProjectMoveMandatory()
        {
            InitializeComponent();
        }

        private void FormProjectMoveMandatory_Load(object sender, EventArgs e)
        {
            lblText.Text = String.Format(Resources.TEXT_MANDATORY, StateData.OldAlneViaProjectPath, StateData.AlneViaProjectPath);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            StateData.TransferAlneViaProjects = chkTransfer.Checked;
            GoNext();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }
    }
}
