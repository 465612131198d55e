// Stands in for the host application's API: the application object handed to a tool.
namespace AlneViaInterop
{
    public interface ICTSoftApplication
    {
        /// <summary>
        /// Folder of the plug-ins' shared data, ending with a separator.
        /// </summary>
        string GlobalAppDataPath { get; }

        void ShowHelp(string topic);
    }
}
