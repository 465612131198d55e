// Stands in for the host application's API: a view the host shows for a drive.
using System;

namespace AlneViaInterop
{
    public interface ICTSoftView
    {
        /// <summary>
        /// Raised by the view to have the host close it.
        /// </summary>
        event EventHandler CloseView;

        string Title { get; }

        void Initialise(ICTSoftApplication App, ICTSoftDrive Drive, bool Online);

        void OnDrivePropertiesChanged();

        void OnlineStateChange(bool Online);
    }
}
