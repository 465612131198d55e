/*
 * Connects managed code to the _IPortAccessEvents interface of a COM object through COM connection
 * points. _IPortAccessEvents_SinkHelper is the managed sink, and _IPortAccessEvents_EventProvider
 * wraps the source object's IConnectionPointContainer. The constructor stores the container, and
 * Init must run after it, since Init uses that container to find the connection point for one
 * fixed interface ID and then creates the sink list.
 */
namespace FenteVio {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IPortAccessEvents_SinkHelper : _IPortAccessEvents {
        /// <summary>
        /// Set to zero by the constructor; it is public, so code holding the helper can read or
        /// change it.
        /// </summary>
        public int m_dwCookie;

        internal _IPortAccessEvents_SinkHelper() : 
                base() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IPortAccessEvents_EventProvider : _IPortAccessEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new Byte[] {
                        218,
                        91,
                        47,
                        142,
                        61,
                        125,
                        141,
                        69,
                        158,
                        32,
                        182,
                        122,
                        250,
                        208,
                        2,
                        166});
            // Throws a COMException if the container has no connection point for this interface
            // ID, which leaves both fields below unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public _IPortAccessEvents_EventProvider(object pContainer) : 
                base() {
            // The cast throws InvalidCastException when the object does not provide
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }

        public void Dispose() {
            // Runs this instance's Finalize through reflection; SuppressFinalize then stops the
            // runtime from calling it again later.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
