/*
 * Connects .NET handlers for an OnHelp callback to a COM object's connection point. The
 * constructor keeps the object as a connection point container. The first add_OnHelp looks up the
 * connection point by a fixed interface GUID, and each add registers a new sink helper and stores
 * it with its cookie. remove_OnHelp detaches the first sink whose delegate matches and releases
 * the connection point when the last sink goes, so a later add looks it up again.
 */
#pragma warning disable 1591

namespace JalroLia {
    
    
    /// <summary>
    /// Event provider for _ICTSetupDialogEvents
    /// </summary>
    internal sealed partial class _ICTSetupDialogEvents_EventProvider : _ICTSetupDialogEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler, in add order. It is null before the first add
        /// and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null means the connection point has not been looked up yet or has been released, which
		/// makes add_OnHelp call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp_guid = new System.Guid(new byte[] {0x8E,0x72,0x4A,0xFF,0xF5,0x3B,0xD6,0x43,0x91,0x2D,0xED,0x64,0x9A,0x95,0xB7,0x6B});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = pCP;
            // Init runs only while the list is also null, so creating a new list here loses no
            // sinks.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnHelp(_ICTSetupDialogEvents_OnHelpEventHandler value) {
            lock(this) {
                _ICTSetupDialogEvents_SinkHelper tmp_sinkhelper = new _ICTSetupDialogEvents_SinkHelper();
                int tmp_cookie = 0;
                if((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Unadvise needs this cookie later to detach this exact sink.
                m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
                tmp_sinkhelper.m_dwCookie = tmp_cookie;
                tmp_sinkhelper.m_OnHelpDelegate = value;
                this.m_aEventSinkHelpers.Add(tmp_sinkhelper);
            }
        }

        public void remove_OnHelp (_ICTSetupDialogEvents_OnHelpEventHandler value) {
            lock(this) {
                if((this.m_aEventSinkHelpers != null)) {
                    // The loop stops right after a removal, so the count taken here never indexes
                    // past the shrunken list.
                    int tmp_count = this.m_aEventSinkHelpers.Count;
                    int tmp_index = 0;
                    if((0 < tmp_count)) {
                        do {
                            _ICTSetupDialogEvents_SinkHelper tmp_sinkhelper = ((_ICTSetupDialogEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // Only the first equal delegate is removed, so a handler added twice
                            // needs two removes.
                            if(((tmp_sinkhelper.m_OnHelpDelegate != null) 
                                        && (tmp_sinkhelper.m_OnHelpDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                m_ConnectionPoint.Unadvise(tmp_sinkhelper.m_dwCookie);
                                // A count of one means the list is now empty. For example, after
                                // adding A and B and removing A, removing B releases the
                                // connection point.
                                if((tmp_count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmp_index = (tmp_index + 1);
                        }
                        while((tmp_index < tmp_count));
                    }
                }
            }
        }



        public _ICTSetupDialogEvents_EventProvider(object container) 
            : base() {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Runs the instance's Finalize through reflection, then tells the garbage collector
            // not to run it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
