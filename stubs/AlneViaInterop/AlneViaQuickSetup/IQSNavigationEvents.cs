// Stands in for the host application's API: the quick setup's navigation buttons, handled by a page.
namespace AlneViaQuickSetup
{
    public interface IQSNavigationEvents
    {
        bool Back();

        bool Jump();

        bool Next();

        bool Skip();
    }
}
