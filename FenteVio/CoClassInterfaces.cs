namespace FenteVio
{
    using System.Runtime.InteropServices;

    // Coclass interfaces: each carries the Guid of its class's default interface and names the
    // class that `new` creates.

    [ComImport]
    [Guid("7A7C8B01-48C6-45A1-8E60-0A8C4BABD9D1")]
    [CoClass(typeof(BelsaRixClass))]
    public interface BelsaRix : IBelsaRix
    {
    }

    [ComImport]
    [Guid("0730AD7F-335B-4407-A5DA-E395DA65D1B2")]
    [CoClass(typeof(CtnApi32ServicesClass))]
    public interface CtnApi32Services : ICtnApi32Services
    {
    }

    [ComImport]
    [Guid("1D3C2290-A673-410C-96C8-DFA3162AD178")]
    [CoClass(typeof(CTSPCommsTestClass))]
    public interface CTSPCommsTest : ICTSPCommsTest
    {
    }

    [ComImport]
    [Guid("89AB40A8-9224-4EAF-989A-BE9F31AD0EF2")]
    [CoClass(typeof(CTNetworkExplorerClass))]
    public interface CTNetworkExplorer : ICTNetworkExplorer
    {
    }

    [ComImport]
    [Guid("1CF1DE30-6738-4324-9AD9-0014FA94C577")]
    [CoClass(typeof(CTeCMPClass))]
    public interface CTeCMP : ICTeCMP
    {
    }

    // Port event interfaces: the IIDs are the ones the event providers look up. Their sinks
    // handle no event, so no member is declared.

    [ComImport]
    [Guid("AF5FE1D5-3941-46CA-8FB8-803745C93DAC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPortEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_IPortEvents), typeof(_IPortEvents_EventProvider))]
    public interface _IPortEvents_Event
    {
    }

    [ComImport]
    [Guid("8E2F5BDA-7D3D-458D-9E20-B67AFAD002A6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPortAccessEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_IPortAccessEvents), typeof(_IPortAccessEvents_EventProvider))]
    public interface _IPortAccessEvents_Event
    {
    }
}
