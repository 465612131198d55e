/*
 * Connects managed code to the _IPortEvents interface of a COM object through COM connection
 * points. _IPortEvents_SinkHelper is the sink object, and _IPortEvents_EventProvider holds the
 * source's IConnectionPointContainer. The constructor only stores that container; Init depends on
 * it and must come later, finding the connection point for one fixed interface ID and starting an
 * empty sink list.
 */
namespace FenteVio {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPortEvents_SinkHelper : _IPortEvents {
        /// <summary>
        /// Holds zero after construction; any holder of the helper may read or assign it.
        /// </summary>
        public int m_dwCookie;

        internal _IPortEvents_SinkHelper() : 
                base() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IPortEvents_EventProvider : _IPortEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(new Byte[] {
                        213,
                        225,
                        95,
                        175,
                        65,
                        57,
                        202,
                        70,
                        143,
                        184,
                        128,
                        55,
                        69,
                        201,
                        61,
                        172});
            // A container without a connection point for this interface ID makes the call throw a
            // COMException, so neither field below is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public _IPortEvents_EventProvider(object pContainer) : 
                base() {
            // Throws InvalidCastException if the object lacks IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }

        public void Dispose() {
            // Calls Finalize on this instance by reflection, and SuppressFinalize keeps the
            // runtime from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
