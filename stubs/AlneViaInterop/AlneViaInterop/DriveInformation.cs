// Stands in for the host application's API: the drive's identity (ICTSoftDrive.Info).
namespace AlneViaInterop
{
    public class DriveInformation
    {
        public DriveInformation(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
