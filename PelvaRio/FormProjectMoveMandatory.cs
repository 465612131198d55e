using System;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    /// <summary>
    /// The older install keeps its projects in another folder: they can be copied into the current one.
    /// </summary>
    public partial class FormProjectMoveMandatory : FormPage
    {
        public FormProjectMoveMandatory()
        {
            InitializeComponent();
        }

        private void FormProjectMoveMandatory_Load(object sender, EventArgs e)
        {
            lblText.Text = String.Format(Resources.TEXT_MANDATORY, StateData.OldAlneViaProjectPath, StateData.AlneViaProjectPath);
        }

        protected override void OnNextClicked()
        {
            StateData.TransferAlneViaProjects = chkTransfer.Checked;
            base.OnNextClicked();
        }
    }
}
