namespace NorroTor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the diagram control: its dispatch interface plus its events.
    /// </summary>
    [ComImport]
    [Guid("D198776D-A267-409D-AE92-43A2809DDC6A")]
    [CoClass(typeof(DalleTiaClass))]
    public interface DalleTia : _DDalleTia, _DDalleTiaEvents_Event
    {
    }

    /// <summary>
    /// Event interface of _DDalleTiaEvents, served by _DDalleTiaEvents_EventProvider. The provider
    /// and DalleTiaClass hold no C# events, so none is declared here.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DDalleTiaEvents), typeof(_DDalleTiaEvents_EventProvider))]
    public interface _DDalleTiaEvents_Event
    {
    }
}
