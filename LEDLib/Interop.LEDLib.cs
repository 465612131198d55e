using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

// ------------------ T O O L   G E N E R A T E D   C O D E ------------------
namespace LEDLib 
{


	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public  sealed class _DLedEvents_SinkHelper : global::LEDLib._DLedEvents 
	{
		/// <summary>
		/// Holds the advise cookie. It stays zero until the sink is advised.
		/// </summary>
		public int m_dwCookie;
		internal _DLedEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal  sealed partial class _DLedEvents_EventProvider :_DLedEvents_Event , IDisposable
	{
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer ; 
		private global::System.Collections.ArrayList   m_aEventSinkHelpers; 
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint ; 

		private  void Init()
		{ 
		  
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			global::System.Guid g_IID_DLedEvents = new global::System.Guid(new byte[] { 0xe5,0x36,0xbf,0x59,0xdb,0x8b,0xd5,0x11,0xad,0xac,0x0,0xe0,0x7d,0x8a,0xde,0x59} );
			// The connection point is looked up by the event interface's IID and later receives
			// the sink advises.
			m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_DLedEvents , out pCP);
			m_ConnectionPoint = pCP;
			// The sink list exists only after Init runs; until then it is null.
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		} 
		public _DLedEvents_EventProvider(object pContainer)
		{
			// The cast throws if pContainer is not a connection point container. The lookup is
			// deferred to Init.
			m_ConnectionPointContainer =(global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		} 

	 
	
		public void Dispose()
		{
			// Finalize is invoked through reflection, which dispatches virtually, so any override
			// in this partial class runs. SuppressFinalize afterwards keeps the collector from
			// running it again.
			typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null) ; 
			System.GC.SuppressFinalize(this) ; 
		} 
	  
	} 
} 
// ---------------- E N D   T O O L   G E N E R A T E D   C O D E ----------------
