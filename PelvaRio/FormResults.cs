using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    /// <summary>
    /// The last page: lists the projects that were renamed on the way (old name -> new name).
    /// </summary>
    public partial class FormResults : FormPage
    {
        public FormResults()
        {
            InitializeComponent();
        }

        public void UpdateResults()
        {
            lstRenamed.Items.Clear();
            foreach (KeyValuePair<string, string> renamed in StateData.RenamedProjects)
            {
                lstRenamed.Items.Add(renamed.Key + " -> " + renamed.Value);
            }
            lblText.Text = StateData.RenamedProjects.Count > 0 ? Resources.RESULTS_RENAMED : Resources.RESULTS_NONE;
        }
    }
}
