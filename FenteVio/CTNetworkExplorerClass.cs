/*
 * Exposes a registered COM class so managed code can create it with new and call its
 * network-exploring and routing operations. No method has a managed body: the runtime forwards
 * each call to the COM object through the interfaces the class lists, and passes string arguments
 * as BSTRs. The three explore methods take address text, flags choosing which networks to search
 * and an EthernetGroups string, and return an enmExplorerStatus. The routing methods work with int
 * handles and user ids, and two of them report the outcome as a bool.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenteVio {
    /// <summary>
    /// ComImport with this GUID makes new activate the registered COM object;
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so the object
    /// is reached only through the listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("32BC0808-6B94-47A0-AA7D-4CE7008245E8")]
    public class CTNetworkExplorerClass : ICTNetworkExplorer, CTNetworkExplorer {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("FenteVio.enmExplorerStatus")]
        [DispId(1610809349)]
        public extern virtual enmExplorerStatus ExploreRangeOfNodes([In][MarshalAs(UnmanagedType.BStr)] string FromAddress, [In][MarshalAs(UnmanagedType.BStr)] string ToAddress, [In] bool SearchCTNet, [In] bool SearchEthernet, [In] bool SearchCTNetTokenRingOnce, [In][MarshalAs(UnmanagedType.BStr)] string EthernetGroups);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        [return: ComAliasName("FenteVio.enmExplorerStatus")]
        public extern virtual enmExplorerStatus ExploreSetOfNodes([In][MarshalAs(UnmanagedType.BStr)] string SetOfNodes, [In] bool SearchCTNet, [In] bool SearchEthernet, [In] bool SearchCTNetTokenRingOnce, [In] bool Ask1stLevelEthernetNodesForSubNodes, [In][MarshalAs(UnmanagedType.BStr)] string EthernetGroups);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public extern virtual void Stop();
        /// <summary>
        /// The routed address comes back through an out BSTR rather than as a return value, and the
        /// caller receives it as a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public extern virtual void RoutedAddress([In][MarshalAs(UnmanagedType.BStr)] string DestinationAddress, [MarshalAs(UnmanagedType.BStr)] out string RoutedAddress);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public extern virtual int GetRoutingTableHandle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public extern virtual void SetGlobalRoutingTable();
        /// <summary>
        /// Takes an int handle, the same type that GetRoutingTableHandle returns, together with a
        /// user id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public extern virtual bool SetRoutingTableForUser([In] int UserId, [In] int RoutingTableHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public extern virtual bool AssociateGlobalRoutingTableWithUser([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        [return: ComAliasName("FenteVio.enmExplorerStatus")]
        public extern virtual enmExplorerStatus ExploreNetwork([In][MarshalAs(UnmanagedType.BStr)] string AdapterMACAddress, [In] bool SearchCTNet, [In] bool SearchEthernet, [In] bool SearchCTNetTokenRingOnce, [In] bool Ask1stLevelEthernetNodesForSubNodes, [In][MarshalAs(UnmanagedType.BStr)] string EthernetGroups);
    }
}
