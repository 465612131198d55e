namespace CTADDRESSLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// CTAddressCtrl2: the coclass interface, ICTAddressCtrl2 plus its events.
    /// </summary>
    [ComImport()]
    [Guid("C2472096-2099-4B35-B25F-F82CDBC563A5")]
    [CoClass(typeof(CTAddressCtrl2Class))]
    public interface CTAddressCtrl2 : ICTAddressCtrl2, _ICTAddressCtrl2Events_Event
    {
    }

    /// <summary>
    /// Event interface of _ICTAddressCtrl2Events, served by _ICTAddressCtrl2Events_EventProvider.
    /// The provider and CTAddressCtrl2Class hold no C# events, so none is declared here.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_ICTAddressCtrl2Events), typeof(_ICTAddressCtrl2Events_EventProvider))]
    public interface _ICTAddressCtrl2Events_Event
    {
    }
}
