using System;
using System.Windows.Forms;

namespace PelvaRio
{
    /// <summary>
    /// The layout that the wizard's pages share: a title band, the page's text, Next and Cancel.
    /// </summary>
    public partial class FormPage : WizForm
    {
        public FormPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A page that keeps the user's choice does so here, before moving on.
        /// </summary>
        protected virtual void OnNextClicked()
        {
            GoNext();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            OnNextClicked();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }
    }
}
