// Stands in for the host application's API: the quick-setup manager that runs the tools in turn.
using System.Windows.Forms;

namespace AlneViaQuickSetup
{
    public interface IQSManager
    {
        bool HelpVisible { set; }

        bool HelpEnabled { set; }

        bool BackEnabled { set; }

        bool NextEnabled { set; }

        bool DoneEnabled { set; }

        bool SkipVisible { set; }

        bool SkipEnabled { set; }

        /// <summary>
        /// The sub-page (IQSPage.SubPageList) that a wizard tool shows.
        /// </summary>
        int SubPage { set; }

        /// <summary>
        /// A value kept for the quick-setup session; null when never set.
        /// </summary>
        string GetFlag(string name);

        void SetFlag(string name, string value);

        void NextTool();

        void PreviousTool();

        /// <summary>
        /// Shows the tool of that class name and returns how it was closed.
        /// </summary>
        DialogResult ShowTool(string className);
    }
}
