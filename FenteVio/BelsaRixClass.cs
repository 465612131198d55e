/*
 * Wraps a COM server class for .NET callers. Constructing BelsaRixClass activates the COM object
 * registered under the class GUID. Every member is a virtual extern method with no managed body,
 * so the runtime forwards each call to that object. Arguments and results cross the boundary
 * through the interop marshaler: strings travel as BSTRs, structures are copied as their direction
 * attributes direct, and object lists go either as C-style arrays or as SAFEARRAYs of records. The
 * class declares no fields, so nothing is kept on the managed side between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenteVio {
    /// <summary>
    /// Runtime-callable wrapper for the communications server's COM class. With
    /// ClassInterfaceType.None no class interface is exposed, so COM clients reach these members
    /// through IBelsaRix.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("657A0C21-A7E7-402A-B75D-E4C02E44622F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BelsaRixClass : IBelsaRix, BelsaRix {
        /// <summary>
        /// Enable is an int rather than a bool, so it passes as a plain 32-bit value with no
        /// boolean conversion. The DispId is the number late-bound IDispatch callers use to find
        /// this member, so it must match the server's own numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        public virtual extern void EmulateSerialFailureMode([In] int Enable);
        /// <summary>
        /// In COM interop a bool return is marshaled by default as a VARIANT_BOOL. The two out ints
        /// are not sent to the server; they hold whatever it writes once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        public virtual extern bool PollForResponse([In] int UserId, out int wParam, out int lParam);
        /// <summary>
        /// The [In][Out] ref structure is copied into native memory before the call and copied back
        /// afterwards, so the caller's KNM_PARAMETERS variable reflects any change the server
        /// makes. The file name becomes a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030036)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes SaveParametersToFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In][Out] ref KNM_PARAMETERS pPars);
        /// <summary>
        /// PauseLoop returns nothing, so the server gives no return code for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030037)]
        public virtual extern void PauseLoop([In] int UserId, [In] int Action);
        /// <summary>
        /// ResumeLoop has the same shape as PauseLoop, a user and an action code, and also returns
        /// no return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030038)]
        public virtual extern void ResumeLoop([In] int UserId, [In] int Action);
        /// <summary>
        /// Data crosses as an LPArray, a C-style pointer to sbyte elements rather than a SAFEARRAY,
        /// and is marked [In], so its contents go to the server only. Length travels as a separate
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030039)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes TransmitRegistryData([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 128)][In] sbyte[] Data, [In] int Length);
        /// <summary>
        /// Data is marked [Out], so the caller must supply an already allocated sbyte array, and
        /// the marshaler copies elements back into it after the call. Length is returned through
        /// its own out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030040)]
        public virtual extern void ReceivedRegistryData([In] int UserId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 128)][Out] sbyte[] Data, out int Length);
        /// <summary>
        /// SpecialName marks this as a property getter in metadata, but because the class declares
        /// it as a method, C# code calls it by the name get_ObjectListData. The KNM_OBJ result is
        /// returned by value, so the caller gets its own copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(21)]
        public virtual extern KNM_OBJ get_ObjectListData([In] int UserId, [In] int ObjectIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        public virtual extern KNM_NODESTATUS get_NodeStatus([In] int UserId);
        /// <summary>
        /// Like the other get_ accessors here, it returns its structure by value, so later server
        /// activity does not change a copy the caller already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(23)]
        public virtual extern KNM_PROGSTATUS get_ProgStatus([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        public virtual extern KNM_NETSTATUS get_NetStatus([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        public virtual extern KNM_NODEINFO get_NodeInfo([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(26)]
        public virtual extern KNM_CYCLICLINK get_CyclicLink([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(27)]
        public virtual extern KNM_GATEWAYSUBNODES get_GatewaySubnodes([In] int UserId);
        /// <summary>
        /// The BreakPoint getter takes a second key, BreakPtId, besides UserId, and returns a plain
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(28)]
        public virtual extern int get_BreakPoint([In] int UserId, [In] int BreakPtId);
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native BSTR,
        /// so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_InfoString([In] int UserId);
        /// <summary>
        /// ComAliasName records that the type library calls this return type enmKnReturnCodes; the
        /// value passes as the enum's underlying integer. UserId has no [In], which for a by-value
        /// int is the default direction anyway.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes get_LastError(int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(10)]
        public virtual extern int get_NumberOfRetries(int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(11)]
        public virtual extern int get_InterRetryPeriod(int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(12)]
        public virtual extern int get_MaximumWaitingTime(int UserId);
        /// <summary>
        /// OldRetryCount and OldRetryPeriod are passed by reference, so the server receives
        /// pointers to the caller's two int variables and not copies of their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void SetRetries([In] int UserId, [In] int RetryCount, [In] int RetryPeriod, [In] ref int OldRetryCount, [In] ref int OldRetryPeriod);
        /// <summary>
        /// OldWaitingTime is an out int, so the caller need not set it before the call; it holds
        /// what the server writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void SetMaxWaitingTime([In] int UserId, [In] int WaitingTime, out int OldWaitingTime);

        /// <summary>
        /// The window handle and message id travel as 32-bit ints, and the application name as a
        /// BSTR. The int result goes straight back to the caller with no return-code wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern int RegisterUser([In] int SignalMethod, [In] int hWinHandle, [In] int messageId, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes DeleteUser([In] int UserId);
        /// <summary>
        /// GetNofUsers takes no arguments and returns a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern int GetNofUsers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern int GetVersion();
        /// <summary>
        /// As with SaveParametersToFile, pPars is [In][Out], so whatever the server places in the
        /// structure is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes LoadParametersFromFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In][Out] ref KNM_PARAMETERS pPars);
        /// <summary>
        /// Unlike the other parameter-file calls, this one takes a Protocol int and no
        /// KNM_PARAMETERS structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes SaveDefaultParametersToFile([In] int Protocol, [In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes SetParameters([In][Out] ref KNM_PARAMETERS pPars);
        /// <summary>
        /// GetParameters and SetParameters both pass the structure [In][Out], so each copies it to
        /// the server and back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000c)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetParameters([In][Out] ref KNM_PARAMETERS pPars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes CheckNode([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr);
        /// <summary>
        /// FirstRequest is an int flag, passed unchanged like the other integer arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes CheckGatewayNode([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int FirstRequest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes DebugHostControl([In] int UserId, [In] int Operation);
        /// <summary>
        /// DownLoad takes three BSTR arguments (node address, source and destination), each created
        /// for the call and freed after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes DownLoad([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In][MarshalAs(UnmanagedType.BStr)] string bstrSrc, [In][MarshalAs(UnmanagedType.BStr)] string bstrDst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes UpLoad([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In][MarshalAs(UnmanagedType.BStr)] string bstrSrc, [In][MarshalAs(UnmanagedType.BStr)] string bstrDst);
        /// <summary>
        /// TransferProgress returns a raw int, not an enmKnReturnCodes value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        public virtual extern int TransferProgress([In] int UserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes CancelTransfer([In] int UserId);
        /// <summary>
        /// pObject is passed by reference with only [In], so the marshaler is asked to copy the
        /// structure toward the server only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ReadObject([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] ref KNM_OBJ pObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes WriteObject([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] ref KNM_OBJ pObject);
        /// <summary>
        /// Objects crosses as a C-style array of KNM_OBJ records, one way only. NofObjs is passed
        /// separately as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ReadObjectList([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 10)] KNM_OBJ[] Objects, [In] int NofObjs);
        /// <summary>
        /// Objects crosses as a SAFEARRAY of VT_RECORD elements described by KNM_OBJ, so the Array
        /// must hold KNM_OBJ values. Because it is passed by ref with [In][Out], the server can
        /// hand back a different array, and the caller's variable is replaced with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ReadObjectList2([In] int UserId, [MarshalAs(UnmanagedType.BStr)][In] string bstrNodeAddr, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(KNM_OBJ))][In][Out] ref Array Objects, [In] int NofObjs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes WriteObjectList([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 10)] KNM_OBJ[] Objects, [In] int NofObjs);
        /// <summary>
        /// Uses the same SAFEARRAY-by-ref convention as ReadObjectList2, so the caller's Array
        /// variable may refer to a different array after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001a)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes WriteObjectList2([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(KNM_OBJ))][In][Out] ref Array Objects, [In] int NofObjs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001b)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetNodeStatus([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetProgStatus([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001d)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetNetworkStatus([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr);
        /// <summary>
        /// The node address parameter here is called NodeAddr instead of bstrNodeAddr, but it is
        /// marshaled the same way, as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001e)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetNodeInfo([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string NodeAddr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001f)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetInfoString([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In][MarshalAs(UnmanagedType.BStr)] string bstrSrc, [In] int WhichStr);
        /// <summary>
        /// Both strings come back as out BSTRs; the marshaler converts each to a managed string and
        /// frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030020)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ReadStandardOut([In] int UserId, [In] int StdOutIndex, [MarshalAs(UnmanagedType.BStr)] out string pbstrNodeAddress, [MarshalAs(UnmanagedType.BStr)] out string pbstrStdOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030021)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes DPLRunControl([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int Operation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes DPLStep([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int TaskId);
        /// <summary>
        /// DPLStepControl takes a Mode int in addition to the node address and TaskId that DPLStep
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030023)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes DPLStepControl([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int TaskId, [In] int Mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030024)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ReadBreakPoints([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int TaskId);
        /// <summary>
        /// Index and Line are ints passed unchanged, alongside the node address and TaskId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030025)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes EditBreakPoint([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int TaskId, [In] int Index, [In] int Line);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030026)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ResetTarget([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int Operation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030027)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes ReadCyclicLink([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int Priority, [In] int Index);
        /// <summary>
        /// pLink is passed by reference with only [In], in the same way that ReadObject passes its
        /// KNM_OBJ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes EditCyclicLink([In] int UserId, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] int Priority, [In] int Index, [In] ref KNM_CYCLICLINK pLink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030029)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes CyclicDataControl([In] int UserId, [In] int Operation);
        /// <summary>
        /// Returns a node address, a task id and a line number through out parameters, along with a
        /// return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002b)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes EndOfLineInfo([In] int UserId, [In] int LineInfoId, [MarshalAs(UnmanagedType.BStr)] out string pbstrNodeAddr, out int pTaskId, out int pLine);
        /// <summary>
        /// BreakPointInfo has the same out-parameter layout as EndOfLineInfo: a BSTR address, a
        /// task id and a line number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002c)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes BreakPointInfo([In] int UserId, [In] int LineInfoId, [MarshalAs(UnmanagedType.BStr)] out string pbstrNodeAddr, out int pTaskId, out int pLine);
        /// <summary>
        /// RegisterUserWithLoop has the same argument list and int result as RegisterUser,
        /// differing in DispId and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002d)]
        public virtual extern int RegisterUserWithLoop([In] int SignalMethod, [In] int hWinHandle, [In] int messageId, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppName);
        /// <summary>
        /// AddObjectToLoop takes a caller-chosen UserInfo int, a node address, a KNM_OBJ by
        /// reference and a TimeOut int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002e)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes AddObjectToLoop([In] int UserId, [In] int UserInfo, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] ref KNM_OBJ pObject, [In] int TimeOut);
        /// <summary>
        /// RemoveObjectFromLoop takes the same UserInfo, node address and object arguments as
        /// AddObjectToLoop, but no TimeOut.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002f)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes RemoveObjectFromLoop([In] int UserId, [In] int UserInfo, [In][MarshalAs(UnmanagedType.BStr)] string bstrNodeAddr, [In] ref KNM_OBJ pObject);
        /// <summary>
        /// All three results are out parameters, so the caller passes uninitialized variables. The
        /// KNM_OBJ is built by the marshaler from the native structure the server returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes GetLoopValue([In] int UserId, out int UserInfo, [MarshalAs(UnmanagedType.BStr)] out string bstrNodeAddr, out KNM_OBJ Object);
    }
}
