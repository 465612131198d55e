/*
 * Declares a managed view of a COM dual interface for exploring network nodes and handling routing
 * tables, and the runtime forwards every call to the COM object. Three entry points start
 * exploration. Each takes search flags and a BSTR of Ethernet groups, and each returns an
 * enmExplorerStatus. The routing members pass ints between calls: a handle from
 * GetRoutingTableHandle and a UserId can both be handed to SetRoutingTableForUser. No state is
 * held on the managed side.
 */
namespace FenteVio {

    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FDual means managed callers bind through the vtable, so member order here
    /// must match the native interface. Reordering or inserting members would call the wrong native
    /// method, while the DispIds serve late-bound IDispatch callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("89AB40A8-9224-4EAF-989A-BE9F31AD0EF2")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICTNetworkExplorer {
        
        /// <summary>
        /// FromAddress and ToAddress travel as BSTRs and bound a range, the three bools choose what
        /// is searched, and EthernetGroups is one BSTR. Without PreserveSig, a failing HRESULT
        /// surfaces as a COMException and the enum is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030005)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmExplorerStatus")]
        enmExplorerStatus ExploreRangeOfNodes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FromAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ToAddress, [System.Runtime.InteropServices.InAttribute()] bool SearchCTNet, [System.Runtime.InteropServices.InAttribute()] bool SearchEthernet, [System.Runtime.InteropServices.InAttribute()] bool SearchCTNetTokenRingOnce, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EthernetGroups);
        
        /// <summary>
        /// Differs from ExploreRangeOfNodes by taking one BSTR naming the nodes instead of two
        /// endpoints, and by adding the Ask1stLevelEthernetNodesForSubNodes flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030006)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmExplorerStatus")]
        enmExplorerStatus ExploreSetOfNodes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SetOfNodes, [System.Runtime.InteropServices.InAttribute()] bool SearchCTNet, [System.Runtime.InteropServices.InAttribute()] bool SearchEthernet, [System.Runtime.InteropServices.InAttribute()] bool SearchCTNetTokenRingOnce, [System.Runtime.InteropServices.InAttribute()] bool Ask1stLevelEthernetNodesForSubNodes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EthernetGroups);
        
        /// <summary>
        /// Takes no input and returns nothing, so this call cannot tell the caller whether anything
        /// was stopped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030007)]
        void Stop();
        
        /// <summary>
        /// The result comes back through the out BSTR, which the marshaler converts to a string
        /// before freeing the native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030008)]
        void RoutedAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DestinationAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string RoutedAddress);
        
        /// <summary>
        /// The handle is a plain int, the same value SetRoutingTableForUser accepts as
        /// RoutingTableHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030009)]
        int GetRoutingTableHandle();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000A)]
        void SetGlobalRoutingTable();
        
        /// <summary>
        /// The bool result is marshaled as a COM VARIANT_BOOL by default for interface methods like
        /// this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000B)]
        bool SetRoutingTableForUser([System.Runtime.InteropServices.InAttribute()] int UserId, [System.Runtime.InteropServices.InAttribute()] int RoutingTableHandle);
        
        /// <summary>
        /// Unlike SetRoutingTableForUser, this needs no handle, only the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000C)]
        bool AssociateGlobalRoutingTableWithUser([System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Shares the flag set of ExploreSetOfNodes but starts from AdapterMACAddress, a BSTR,
        /// rather than a set of nodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000D)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmExplorerStatus")]
        enmExplorerStatus ExploreNetwork([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AdapterMACAddress, [System.Runtime.InteropServices.InAttribute()] bool SearchCTNet, [System.Runtime.InteropServices.InAttribute()] bool SearchEthernet, [System.Runtime.InteropServices.InAttribute()] bool SearchCTNetTokenRingOnce, [System.Runtime.InteropServices.InAttribute()] bool Ask1stLevelEthernetNodesForSubNodes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EthernetGroups);
    }
}
