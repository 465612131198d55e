// Stands in for the host application's API: the kinds of drive.
namespace AlneViaInterop
{
    public enum DriveTypes
    {
        MentorMP
    }
}
