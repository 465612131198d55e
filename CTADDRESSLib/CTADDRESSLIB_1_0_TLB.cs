/*
 * Declares managed COM interop types for an address control. The coclass and its dual interface
 * set a font, load and save data files, validate and reset defaults. The dispatch event
 * interface's Change and OnHelp notifications are routed to .NET delegates. The event provider
 * wraps the COM object's connection point container and looks up the connection point lazily, on
 * the first subscription. Each added delegate gets its own advised sink helper, kept in a list
 * together with its cookie. Removing a delegate unadvises its helper, and removing the last one
 * releases the connection point so that the next subscription starts over.
 */
namespace CTADDRESSLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    /// _ICTAddressCtrl2Events_SinkHelper is a class that handles the receipt of events from _ICTAddressCtrl2Events_Event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICTAddressCtrl2Events_SinkHelper : _ICTAddressCtrl2Events
    {
        
        /// <summary>
        /// The provider sets exactly one of the two delegate fields on each helper it creates. The
        /// other stays null, so that event method on this helper does nothing.
        /// </summary>
        public _ICTAddressCtrl2Events_ChangeEventHandler m_ChangeDelegate;
        
        public _ICTAddressCtrl2Events_OnHelpEventHandler m_OnHelpDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this sink. The provider passes it to Unadvise when the
        /// matching delegate is removed.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Invoked by the COM object through the event interface. A null delegate makes the call a
        /// no-op.
        /// </summary>
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
            }
        }
        
        public void OnHelp()
        {
            if ((this.m_OnHelpDelegate != null))
            {
                this.m_OnHelpDelegate();
            }
        }
        
        internal _ICTAddressCtrl2Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeDelegate = null;
            this.m_OnHelpDelegate = null;
        }
    }
    
    /// <summary>
    /// _ICTAddressCtrl2Events_EventProvider is a class which implements all the events of _ICTAddressCtrl2Events_Event.
    /// It is responsible for firing each event by delegation to the sink object. It contains an EventHandler chain
    /// for every event defined by the connection point.
    /// </summary>
    internal sealed partial class _ICTAddressCtrl2Events_EventProvider : _ICTAddressCtrl2Events_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, in subscription order. It is null before Init
        /// and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last remove. Both add methods test it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Requires the container given to the constructor. Looks up the connection point for the
        /// interface id built from the byte array, then replaces the helper list with an empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpUUID = new System.Guid(new byte[] { 177, 209, 56, 190, 177, 223, 213, 67, 153, 106, 64, 64, 134, 47, 204, 187 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpUUID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adding the same delegate twice creates two helpers and two advisory connections, so it
        /// must also be removed twice. The lock on this instance serializes subscription changes.
        /// </summary>
        public void add_Change(_ICTAddressCtrl2Events_ChangeEventHandler value)
        {
            _ICTAddressCtrl2Events_SinkHelper tmpSinkHelper;
            int tmpCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _ICTAddressCtrl2Events_SinkHelper();
                tmpCookie = 0;
                // The COM object can only call back through the helper, and the helper's delegate
                // is still null here, so any early callback is harmless. If Advise throws, nothing
                // is added to the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose delegate Equals the value; delegates compare equal
        /// when they have the same target and method. Unknown values, and calls before any add, do
        /// nothing.
        /// </summary>
        public void remove_Change(_ICTAddressCtrl2Events_ChangeEventHandler value)
        {
            int count;
            int index;
            _ICTAddressCtrl2Events_SinkHelper tmpSink;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // count is read before RemoveAt, so a count of 1 means the list has just
                    // become empty.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                        index = (index + 1))
                    {
                        tmpSink = ((_ICTAddressCtrl2Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSink.m_ChangeDelegate != null) 
                                    && tmpSink.m_ChangeDelegate.Equals(value)))
                        {
                            // The loop breaks right after RemoveAt, so the shifted indexes are
                            // never read.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // The last subscriber is gone, so the connection point is released and
                            // both fields are cleared, and the next add runs Init again. Example:
                            // with two Change handlers, the first removal sees count 2 and breaks;
                            // the second sees count 1 and releases.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors add_Change, but stores the delegate in the OnHelp slot of a new helper.
        /// </summary>
        public void add_OnHelp(_ICTAddressCtrl2Events_OnHelpEventHandler value)
        {
            _ICTAddressCtrl2Events_SinkHelper tmpSinkHelper;
            int tmpCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmpSinkHelper = new _ICTAddressCtrl2Events_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnHelpDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_Change, matching on the OnHelp delegate. Removing the last helper of
        /// either event kind releases the shared connection point.
        /// </summary>
        public void remove_OnHelp(_ICTAddressCtrl2Events_OnHelpEventHandler value)
        {
            int count;
            int index;
            _ICTAddressCtrl2Events_SinkHelper tmpSink;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                        index = (index + 1))
                    {
                        tmpSink = ((_ICTAddressCtrl2Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSink.m_OnHelpDelegate != null) 
                                    && tmpSink.m_OnHelpDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container.
        /// No COM call is made until the first add.
        /// </summary>
        public _ICTAddressCtrl2Events_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Invokes the base object Finalize method through reflection, then suppresses
            // finalization of this provider.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    // CTAddressCtrl2
    
    /// <summary>
    /// CTAddressCtrl2Class
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("CTADDRESSLib._ICTAddressCtrl2Events\0\0")]
    [Guid("AF3EF5C5-C655-41D5-B748-753B141E6A08")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CTAddressCtrl2Class : ICTAddressCtrl2, CTAddressCtrl2, _ICTAddressCtrl2Events_Event
    {
        
        /// <summary>
        /// The extern InternalCall members have no managed body; the runtime forwards each call to
        /// the COM object by its DispId. SpecialName with the let_ prefix marks a by-value property
        /// assignment of the font object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);

        /// <summary>
        /// prefix may be omitted at the call site. The returned bool is whatever the control
        /// reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string prefix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern bool SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string prefix);

        /// <summary>
        /// Takes no arguments and returns the control's own verdict as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool Validate();

        /// <summary>
        /// Returns nothing; any effect happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SetDefault();
    }
    
    /// <summary>
    /// ICTAddressCtrl2
    /// </summary>
    [Guid("C2472096-2099-4B35-B25F-F82CDBC563A5")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICTAddressCtrl2
    {
        
        /// <summary>
        /// Dual interface, callable through the vtable or through IDispatch, so member order and
        /// DispIds here must stay in step with the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string prefix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string prefix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void SetDefault();
    }
    
    /// <summary>
    /// _ICTAddressCtrl2Events
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("BE38D1B1-DFB1-43D5-996A-4040862FCCBB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICTAddressCtrl2Events
    {
        
        /// <summary>
        /// The COM object calls these through IDispatch by DispId, so ids 1 and 2 must stay paired
        /// with Change and OnHelp. The sink helper implements both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Change();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnHelp();
    }

    /// <summary>
    /// Parameterless handler types stored by the sink helper. ComVisible false keeps them out of
    /// the COM-visible surface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICTAddressCtrl2Events_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _ICTAddressCtrl2Events_OnHelpEventHandler();
}
