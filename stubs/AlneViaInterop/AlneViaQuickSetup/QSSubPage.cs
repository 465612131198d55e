// Stands in for the host application's API: one sub-page of a wizard tool (IQSPage.SubPageList).
using System.Drawing;

namespace AlneViaQuickSetup
{
    public class QSSubPage
    {
        public QSSubPage(int number, string caption, string subtitle, Image image)
        {
            Number = number;
            Caption = caption;
            Subtitle = subtitle;
            Image = image;
        }

        public int Number { get; }

        public string Caption { get; }

        public string Subtitle { get; }

        public Image Image { get; }
    }
}
