using System.Runtime.InteropServices;

namespace LEDLib
{
	/// <summary>
	/// Outgoing events of the LED control; its IID is the one the event provider looks up.
	/// </summary>
	[ComImport]
	[Guid("59BF36E5-8BDB-11D5-ADAC-00E07D8ADE59")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DLedEvents
	{
	}

	/// <summary>
	/// Event interface of _DLedEvents, served by _DLedEvents_EventProvider.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComEventInterface(typeof(_DLedEvents), typeof(_DLedEvents_EventProvider))]
	public interface _DLedEvents_Event
	{
	}
}
