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
    public partial class FormProjectMoveAdvised : FormPage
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

        protected override void OnNextClicked()
        {
            StateData.TransferAlneViaProjects = chkTransfer.Checked;
            base.OnNextClicked();
        }
    }
}
