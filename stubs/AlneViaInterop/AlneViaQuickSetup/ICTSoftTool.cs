// Stands in for the host application's API: a tool (a UserControl) that the host loads by class name.
using System.Drawing;
using System.Windows.Forms;
using AlneViaInterop;

namespace AlneViaQuickSetup
{
    public interface ICTSoftTool
    {
        string Caption { get; set; }

        string Subtitle { get; set; }

        Image BannerImage { get; }

        UserControl Control { get; }

        /// <summary>
        /// The form that shows the tool, set by the host after Initialise.
        /// </summary>
        IToolForm ToolForm { set; }

        void Initialise(ICTSoftApplication app, ICTSoftDrive drive);

        bool SupportsDrive(DriveTypes dt);
    }
}
