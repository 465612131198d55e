// Stands in for the host application's API: the result of a parameter access.
namespace AlneViaInterop
{
    public enum ParamResult
    {
        OK = 0,
        DoesNotExist,
        StatusPassword
    }
}
