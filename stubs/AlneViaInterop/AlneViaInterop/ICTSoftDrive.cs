// Stands in for the host application's API: the drive a tool works on.
namespace AlneViaInterop
{
    public interface ICTSoftDrive
    {
        DriveTypes Type { get; }

        /// <summary>
        /// Model code, as DriveModel.ModelCode.
        /// </summary>
        string Model { get; }

        DriveInformation Info { get; }

        /// <summary>
        /// Folder of the drive's own files, ending with a separator.
        /// </summary>
        string Path { get; }

        bool IsOnline { get; }

        /// <summary>
        /// Null when the drive has no indexer.
        /// </summary>
        IIndexerManager IndexerManager { get; }

        void GoOffline();

        ParamResult ReadParameter(ref ParameterData data);

        /// <summary>
        /// Returns the value to whole units; decimalPlaces is how many the parameter keeps.
        /// </summary>
        int ReadParameter(int option, int menu, int param, out int decimalPlaces, out ParamResult result);

        ParamResult WriteParameter(ref ParameterData data);

        /// <summary>
        /// Writes a raw integer value that has decimalPlaces implied decimal places.
        /// </summary>
        ParamResult WriteParameter(int option, int menu, int param, int value, int decimalPlaces);

        ParamResult GetParameterInfo(ref ParameterInfo info);

        /// <summary>
        /// The host's parameter loop reads the parameter and tells the view shown of each change
        /// (ICTSoftParameterChangeNotifications).
        /// </summary>
        void AddParameterToLoop(int option, int menu, int param);

        void DeleteParameterFromLoop(int option, int menu, int param);

        /// <summary>
        /// Opens the block diagram of a menu.
        /// </summary>
        void OpenBlockDiagram(int menu);

        DriveModelList GetDriveModels();

        /// <summary>
        /// Null when the property is not set.
        /// </summary>
        string GetPropertyValue(string name);

        void SetPropertyValue(string name, string value, bool persist);
    }
}
