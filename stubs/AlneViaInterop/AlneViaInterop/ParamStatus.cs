// Stands in for the host application's API: the status of a value from the parameter loop.
namespace AlneViaInterop
{
    public enum ParamStatus
    {
        OK = 0
    }
}
