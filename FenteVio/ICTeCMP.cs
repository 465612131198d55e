/*
 * Declares a COM dual interface for registering users, transmitting and receiving data, and
 * setting link parameters, and the COM object supplies every body. RegisterUser returns an int of
 * the same type the other members take as UserId. Outcomes come back as enmKnReturnCodes values.
 * Because PreserveSig is absent, failing HRESULTs raise a COMException instead.
 */
namespace FenteVio {

    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible marks the dispatch interface as gaining no members at run time, so late-bound
    /// callers can rely on exactly these DispIds. Because the interface is dual, member order must
    /// still match the native vtable.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("1CF1DE30-6738-4324-9AD9-0014FA94C577")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICTeCMP {
        
        /// <summary>
        /// hWinHandle and messageId pass through as plain ints beside the chosen enmSIGNAL_METHOD,
        /// and the returned int has the type the other methods take as UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int RegisterUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmSIGNAL_METHOD")] enmSIGNAL_METHOD SignalMethod, [System.Runtime.InteropServices.InAttribute()] int hWinHandle, [System.Runtime.InteropServices.InAttribute()] int messageId);
        
        /// <summary>
        /// The buffer is caller-allocated and copied back out; SizeConst fixes it at 1024 bytes.
        /// Length reports how many bytes are valid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ReceivedData([System.Runtime.InteropServices.InAttribute()] int UserId, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=1024)] byte[] Data, out int Length);
        
        /// <summary>
        /// Length is sent as a separate int beside TxData, a System.Array, and nothing in this
        /// declaration ties it to the array's size. bstrNodeAddr is marshaled as a BSTR, and
        /// TimeoutMs passes through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes TransmitData([System.Runtime.InteropServices.InAttribute()] int UserId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.InAttribute()] int Length, [System.Runtime.InteropServices.InAttribute()] System.Array TxData, [System.Runtime.InteropServices.InAttribute()] int TimeoutMs);
        
        /// <summary>
        /// The outcome arrives as an enmKnReturnCodes value, and only a failing HRESULT throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DeleteUser([System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes the protocol, port and rate for one UserId. BaudRate is typed as enmKnBaudRates,
        /// so rates are chosen from that enum rather than given as raw numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes SetParameters([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.T_ECMP_PROTOCOL")] T_ECMP_PROTOCOL Protocol, [System.Runtime.InteropServices.InAttribute()] int UserId, [System.Runtime.InteropServices.InAttribute()] int ComPort, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnBaudRates")] enmKnBaudRates BaudRate);
    }
}
