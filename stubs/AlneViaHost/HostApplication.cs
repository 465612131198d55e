// Stands in for the host application object (ICTSoftApplication) that a tool is handed.
using System.Windows.Forms;
using AlneViaInterop;

namespace AlneViaHost
{
    public class HostApplication : ICTSoftApplication
    {
        public HostApplication(string globalAppDataPath)
        {
            GlobalAppDataPath = globalAppDataPath;
        }

        public string GlobalAppDataPath { get; }

        /// <summary>
        /// There is no help file here: the topic asked for is shown.
        /// </summary>
        public void ShowHelp(string topic)
        {
            MessageBox.Show(topic, "Help");
        }
    }
}
