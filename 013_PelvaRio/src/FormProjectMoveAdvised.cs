using System;
using System.IO;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    /// <summary>
    /// The project folder lies outside Documents: the projects can be moved to a new folder there,
    /// the one that StateData.ChangeCurrentProjectDirectory creates and registers.
    /// </summary>
    public partial class FormProjectMoveAdvised : WizForm
    {
        public FormProjectMoveAdvised()
        {
            InitializeComponent();
        }

        private void FormProjectMoveAdvised_Load(object sender, EventArgs e)
        {
            lblText.Text = String.Format(Resources.TEXT_ADVISED, StateData.AlneViaProjectPath,
                Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + StateData.CompanyName + Path.DirectorySeparatorChar + StateData.AlneViaName);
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
