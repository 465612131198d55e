// Stands in for the host application's API: what the host tells a quick-setup page.
namespace AlneViaQuickSetup
{
    public interface IQSEvents
    {
        void ToolShown();

        void ToolHidden();

        bool ValidatePage(bool final);

        bool CommitData(bool final);

        void WizardClosing();

        bool Help();
    }
}
