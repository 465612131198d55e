// Stands in for the host application's API: what a view hears from the host's parameter loop.
namespace AlneViaInterop
{
    public interface ICTSoftParameterChangeNotifications
    {
        /// <summary>
        /// A parameter in the loop (ICTSoftDrive.AddParameterToLoop) has a new value.
        /// </summary>
        void OnParameterChange(int Option, int Menu, int Parameter, double Value, ParamStatus Status);

        /// <summary>
        /// Called after each pass of the loop.
        /// </summary>
        void OnRefreshParameters();
    }
}
