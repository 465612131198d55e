/*
 * Wraps a COM class that sends and receives data on behalf of a user id. RegisterUser takes a
 * signal method, a window handle and a message id, and returns an int. The other methods each take
 * an int UserId, and three of them report an enmKnReturnCodes result. SetParameters takes a
 * protocol, a COM port number and a baud rate for a given user.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenteVio {
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("05D3F32C-1FCB-4A75-A517-D9FA19CB5720")]
    public class CTeCMPClass : ICTeCMP, CTeCMP {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public extern virtual int RegisterUser([In][ComAliasName("FenteVio.enmSIGNAL_METHOD")] enmSIGNAL_METHOD SignalMethod, [In] int hWinHandle, [In] int messageId);
        /// <summary>
        /// Data is an [Out] array, so its contents are copied back into the caller's array after
        /// the call. SizeConst declares its size as 0x400, which is 1024 bytes, and Length is
        /// returned separately as an out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void ReceivedData([In] int UserId, [Out][MarshalAs(UnmanagedType.LPArray, SizeConst = 0x400)] byte[] Data, out int Length);
        /// <summary>
        /// The byte count is passed in Length, separately from the TxData array itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        [DispId(3)]
        public extern virtual enmKnReturnCodes TransmitData([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int Length, [In] Array TxData, [In] int TimeoutMs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        [DispId(4)]
        public extern virtual enmKnReturnCodes DeleteUser([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        [DispId(5)]
        public extern virtual enmKnReturnCodes SetParameters([In][ComAliasName("FenteVio.T_ECMP_PROTOCOL")] T_ECMP_PROTOCOL Protocol, [In] int UserId, [In] int ComPort, [In][ComAliasName("FenteVio.enmKnBaudRates")] enmKnBaudRates BaudRate);
    }
}
