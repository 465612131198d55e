// Stands in for the host application's API: a tool as a page of the quick setup.
using System.Collections.Generic;
using System.Drawing;

namespace AlneViaQuickSetup
{
    public interface IQSPage
    {
        Image ExplorerImage { get; }

        IQSManager QSManager { set; }

        int PageNumber { get; set; }

        bool IsWizard { get; }

        List<QSSubPage> SubPageList { get; }

        bool ShowSubPage(int pageNumber);

        bool CanChangePage(bool back);
    }
}
