/*
 * Declares a COM import class that lets managed code create and drive a native COM component,
 * identified by the Guid attribute below. Creating it with new asks the COM runtime to instantiate
 * that coclass. Every member is an extern InternalCall stub with no managed body, so each call is
 * forwarded through the COM interface to the native object, and the interop marshaler copies
 * strings, structs and arrays across the boundary. Most calls take a UserId and many a node
 * address as a BSTR. The get_ accessors read back data per UserId, and results arrive either as
 * enmKnReturnCodes or as plain ints.
 */
namespace FenteVio
{
    
    
    
    /// <summary>
    ///The CtnApi32ServicesClass is the class that the application sees.
    ///Uses the ICtnApi32Services as the default interface. Also supports the CtnApi32Services interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A95FEC89-602D-47F7-BC7C-D2D02126F887")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CtnApi32ServicesClass : FenteVio.ICtnApi32Services, FenteVio.CtnApi32Services
    {
        
        /// <summary>
        /// Like every member of this class, this is virtual extern with
        /// MethodImplOptions.InternalCall, so it has no managed body and the runtime dispatches it
        /// to the COM object. Because PreserveSig is not set, a failing HRESULT from the native
        /// side is thrown as an exception, and the int seen here is the method's retval. The window
        /// handle goes across as a 32-bit int, and bstrAppName is marshaled as a BSTR allocated for
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809349)]
        public virtual extern int KNM_RegisterUser([System.Runtime.InteropServices.In()] int SignalMethod, [System.Runtime.InteropServices.In()] int hWinHandle, [System.Runtime.InteropServices.In()] int messageId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName);

        /// <summary>
        /// The enum result is the COM retval, tagged with ComAliasName so it keeps the type
        /// library's alias name. A failure HRESULT raises an exception instead of returning a code,
        /// so callers need both a check on the enum and exception handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809350)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_DeleteUser([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// Takes no arguments and returns a plain int retval. Nothing in managed code caches the
        /// value, so each call asks the COM object again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809351)]
        public virtual extern int KNM_GetNofUsers();

        /// <summary>
        /// Returns the native component's value as an int, with no conversion or checking on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809352)]
        public virtual extern int KNM_GetAPIVersion();

        /// <summary>
        /// The file name goes in as a BSTR. pPars is marked In and Out and passed by ref, so the
        /// marshaler copies the caller's struct to native memory and copies the callee's changes
        /// back into the same variable when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809353)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_LoadParametersFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref FenteVio.KNM_PARAMETERS pPars);

        /// <summary>
        /// Both arguments are input only: Protocol as a 32-bit int and the file name as a BSTR. No
        /// struct is passed, so the contents of the file are decided on the native side from
        /// Protocol alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809354)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_SaveDefaultParametersToFile([System.Runtime.InteropServices.In()] int Protocol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// pPars is marshaled In and Out by ref. Even though the call sets values, any changes the
        /// callee makes to the struct are copied back into the caller's variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809355)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_SetParameters([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref FenteVio.KNM_PARAMETERS pPars);

        /// <summary>
        /// The caller supplies a KNM_PARAMETERS variable by ref, and the struct's fields are copied
        /// back from native memory when the call returns. The enum retval reports the outcome,
        /// separately from the struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetParameters([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref FenteVio.KNM_PARAMETERS pPars);

        /// <summary>
        /// Returns a raw int rather than enmKnReturnCodes. Compared with KNM_Poll32ForResponse,
        /// this form gives no wParam or lParam values back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        public virtual extern int KNM_PollForResponse([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// The node address string is marshaled as a BSTR. The call itself returns only an enum
        /// code; any data it produces has to be read through the get_ accessors that take a UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_CheckNode([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);

        /// <summary>
        /// Adds FirstRequest, a 32-bit int, to the arguments of KNM_CheckNode. Every argument is
        /// input only, so nothing comes back except the enum retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809359)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_CheckGatewayNode([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int FirstRequest);

        /// <summary>
        /// Operation is an unmarked int whose values are defined on the native side. No node
        /// address is passed, so the call applies to the UserId alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809360)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_DebugHostControl([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int Operation);

        /// <summary>
        /// All three strings are separate input BSTRs: the node address, then bstrSrc, then
        /// bstrDst. They have the same order and types as in KNM_UpLoad, so swapping the two calls
        /// by mistake still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809361)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_DownLoad([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDst);

        /// <summary>
        /// The signature is identical to KNM_DownLoad, and only the DispId and the native
        /// implementation differ. Progress and cancellation go through KNM_TransferProgress and
        /// KNM_CancelTransfer with the same UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_UpLoad([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDst);

        /// <summary>
        /// Returns a bare int, not an enum code, so a progress value and an error indication cannot
        /// be told apart by type here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809363)]
        public virtual extern int KNM_TransferProgress([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// Takes only the UserId, so it acts on whatever transfer the native side associates with
        /// that id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809364)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_CancelTransfer([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// pObject is passed by ref with only the In attribute. The marshaler is told to copy the
        /// struct to the callee, so callers should not count on native changes to it being copied
        /// back the way they are for the In and Out parameters above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809365)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ReadObject([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] ref FenteVio.KNM_OBJ pObject);

        /// <summary>
        /// Uses the same parameter shape as KNM_ReadObject: a UserId, a BSTR node address and a
        /// KNM_OBJ passed by ref with In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_WriteObject([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] ref FenteVio.KNM_OBJ pObject);

        /// <summary>
        /// Objects is marshaled as an LPArray, a pointer to contiguous KNM_OBJ elements, and as an
        /// input array it is copied from the managed array. NofObjs travels separately as a plain
        /// int. The read results are not marshaled back through this array, so KNM_ReadObjectList2
        /// or get_KnObjectListData is the way to get data out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809367)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ReadObjectList([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=10)] FenteVio.KNM_OBJ[] Objects, [System.Runtime.InteropServices.In()] int NofObjs);

        /// <summary>
        /// Objects is marshaled as a SAFEARRAY of VT_RECORD elements whose record type is KNM_OBJ.
        /// Because it is ref with In and Out, the native side can fill or replace the array, and
        /// the caller's variable holds the resulting System.Array after the call. Elements must be
        /// cast back to KNM_OBJ on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809368)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ReadObjectList2([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(KNM_OBJ))] ref System.Array Objects, [System.Runtime.InteropServices.In()] int NofObjs);

        /// <summary>
        /// This is the write counterpart of KNM_ReadObjectList, with the same LPArray marshaling.
        /// The managed array's elements are copied to native memory, and NofObjs is passed beside
        /// them as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809369)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_WriteObjectList([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=10)] FenteVio.KNM_OBJ[] Objects, [System.Runtime.InteropServices.In()] int NofObjs);

        /// <summary>
        /// Like KNM_ReadObjectList2, this passes a SAFEARRAY of KNM_OBJ records In and Out by ref,
        /// so the array the caller holds after the call may be one that came back from the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809370)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_WriteObjectList2([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(KNM_OBJ))] ref System.Array Objects, [System.Runtime.InteropServices.In()] int NofObjs);

        /// <summary>
        /// Returns only an enum code. The status record itself is read afterwards through
        /// get_KnNodeStatus with the same UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809371)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetNodeStatus([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);

        /// <summary>
        /// Pairs with get_KnProgStatus, which returns the KNM_PROGSTATUS record for the same
        /// UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809372)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetProgStatus([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);

        /// <summary>
        /// Pairs with get_KnNetStatus, which returns a KNM_NETSTATUS record for the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809373)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetNetworkStatus([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);

        /// <summary>
        /// The node address parameter here is named NodeAddr, not bstrNodeAddr, but it is still
        /// marshaled as a BSTR. The matching record is read through get_KnNodeInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809374)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetNodeInfo([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NodeAddr);

        /// <summary>
        /// Takes two input BSTRs and a WhichStr int selector. The string itself comes back later
        /// through get_KnInfoString for the same UserId, not through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809375)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetInfoString([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrc, [System.Runtime.InteropServices.In()] int WhichStr);

        /// <summary>
        /// Both strings are out BSTRs. The native side allocates them, and the marshaler turns them
        /// into managed strings and frees the BSTRs, so the caller owns nothing unmanaged
        /// afterwards. StdOutIndex selects the entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809376)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ReadStandardOut([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int StdOutIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNodeAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrStdOut);

        /// <summary>
        /// Operation is an int whose meaning is defined by the native component. The call returns
        /// only an enum code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809377)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_DPLRunControl([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int Operation);

        /// <summary>
        /// TaskId picks the target within the node, and every argument is input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809378)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_DPLStep([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int TaskId);

        /// <summary>
        /// Extends KNM_DPLStep with a Mode int, in the order UserId, node address, TaskId, Mode.
        /// Two adjacent int parameters mean an argument swap would not be caught by the compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809379)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_DPLStepControl([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int TaskId, [System.Runtime.InteropServices.In()] int Mode);

        /// <summary>
        /// Returns only a code. Individual entries are read afterwards with get_KnBreakPoint, which
        /// takes a BreakPtId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809380)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ReadBreakPoints([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int TaskId);

        /// <summary>
        /// Index and Line are both plain ints after TaskId, so the compiler cannot catch a mix-up
        /// between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809381)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_EditBreakPoint([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int TaskId, [System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Line);

        /// <summary>
        /// Operation is passed straight through as an int, and the enum retval reports the outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809382)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ResetTarget([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int Operation);

        /// <summary>
        /// Priority and Index together pick the link. The record is read back through
        /// get_KnCyclicLink for the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809383)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_ReadCyclicLink([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int Priority, [System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// pLink is passed by ref with In only, so the KNM_CYCLICLINK contents are sent to the
        /// callee, and copy-back of native changes is not requested.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809384)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_EditCyclicLink([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int Priority, [System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] ref FenteVio.KNM_CYCLICLINK pLink);

        /// <summary>
        /// Acts on the UserId with an Operation int and no node address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809385)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_CyclicDataControl([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int Operation);

        /// <summary>
        /// The password is marshaled as a BSTR, a native copy of the managed string made for the
        /// duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809386)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_PasswordControl([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] int Operation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);

        /// <summary>
        /// LineInfoId selects the entry. The node address comes back as an out BSTR converted to a
        /// managed string, and the task and line come back as out ints. All out values are produced
        /// by the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809387)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_EndOfLineInfo([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int LineInfoId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNodeAddr, out int pTaskId, out int pLine);

        /// <summary>
        /// Has exactly the same signature as KNM_EndOfLineInfo, so the two are told apart only by
        /// DispId and native behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809388)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_BreakPointInfo([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int LineInfoId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNodeAddr, out int pTaskId, out int pLine);

        /// <summary>
        /// Takes the same arguments, in the same order, as KNM_RegisterUser, and also returns a raw
        /// int retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809389)]
        public virtual extern int KNM_RegisterUserWithLoop([System.Runtime.InteropServices.In()] int SignalMethod, [System.Runtime.InteropServices.In()] int hWinHandle, [System.Runtime.InteropServices.In()] int messageId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName);

        /// <summary>
        /// UserInfo is an int passed in alongside the object, and KNM_GetLoopValue hands it back as
        /// an out value. pObject is passed by ref with In only, and TimeOut is a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809390)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_AddObjectToLoop([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int UserInfo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] ref FenteVio.KNM_OBJ pObject, [System.Runtime.InteropServices.In()] int TimeOut);

        /// <summary>
        /// The arguments mirror KNM_AddObjectToLoop apart from TimeOut, so the same UserInfo, node
        /// address and object should be passed to pair a removal with an earlier add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809391)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_RemoveObjectFromLoop([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int UserInfo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, [System.Runtime.InteropServices.In()] ref FenteVio.KNM_OBJ pObject);

        /// <summary>
        /// Every result is an out parameter: UserInfo as an int, the node address as a BSTR turned
        /// into a managed string, and a KNM_OBJ copied out of native memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809392)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_GetLoopValue([System.Runtime.InteropServices.In()] int UserId, out int UserInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrNodeAddr, out FenteVio.KNM_OBJ Object);

        /// <summary>
        /// This is one of the few members with a void return and no UserId. Enable is a 32-bit int,
        /// not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809393)]
        public virtual extern void KNM_EmulateSerialFailureMode([System.Runtime.InteropServices.In()] int Enable);

        /// <summary>
        /// wParam and lParam come back as 32-bit out ints, next to the raw int retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809394)]
        public virtual extern int KNM_Poll32ForResponse([System.Runtime.InteropServices.In()] int UserId, out int wParam, out int lParam);

        /// <summary>
        /// The hwnd is passed as a 32-bit int, and the int result is returned unprocessed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809397)]
        public virtual extern int KNM_ShowClients([System.Runtime.InteropServices.In()] int hwnd);

        /// <summary>
        /// Unlike KNM_SaveDefaultParametersToFile, this passes the caller's KNM_PARAMETERS by ref
        /// In and Out, so the struct is sent to native code and any changes the callee makes are
        /// copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809398)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes KNM_SaveParametersToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref FenteVio.KNM_PARAMETERS pPars);

        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property; C# cannot declare such
        /// a property directly, so it appears as a method. It returns a KNM_OBJ by value, chosen by
        /// UserId and ObjectIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027073)]
        public virtual extern FenteVio.KNM_OBJ get_KnObjectListData([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int ObjectIndex);

        /// <summary>
        /// This is a property getter returning a KNM_NODESTATUS record by value. The record is a
        /// copy, so changing it does not affect the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027074)]
        public virtual extern FenteVio.KNM_NODESTATUS get_KnNodeStatus([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter returns a KNM_PROGSTATUS copy for the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027075)]
        public virtual extern FenteVio.KNM_PROGSTATUS get_KnProgStatus([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter returns a KNM_NETSTATUS copy for the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027076)]
        public virtual extern FenteVio.KNM_NETSTATUS get_KnNetStatus([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter returns a KNM_NODEINFO copy for the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027077)]
        public virtual extern FenteVio.KNM_NODEINFO get_KnNodeInfo([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter returns a KNM_CYCLICLINK copy. The same struct type is passed by ref into
        /// KNM_EditCyclicLink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027078)]
        public virtual extern FenteVio.KNM_CYCLICLINK get_KnCyclicLink([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter returns a KNM_GATEWAYSUBNODES record for the UserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027079)]
        public virtual extern FenteVio.KNM_GATEWAYSUBNODES get_KnGatewaySubnodes([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter returns an int for the given UserId and BreakPtId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027081)]
        public virtual extern int get_KnBreakPoint([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int BreakPtId);

        /// <summary>
        /// The BSTR retval is converted to a managed string, and the native BSTR is freed by the
        /// marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027082)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_KnInfoString([System.Runtime.InteropServices.In()] int UserId);

        /// <summary>
        /// This getter has a small DispId and a UserId parameter with no In attribute. It returns
        /// the code as enmKnReturnCodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.ComAliasName("FenteVio.enmKnReturnCodes")]
        public virtual extern enmKnReturnCodes get_GetLastError(int UserId);

        /// <summary>
        /// This is an int property getter keyed by UserId. SetRetries changes the related settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern int get_GetNumberOfRetriesForUser(int UserId);

        /// <summary>
        /// This getter returns an int for the UserId, a companion to the RetryPeriod argument of
        /// SetRetries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int get_GetInterRetryPeriodForUser(int UserId);

        /// <summary>
        /// This getter returns an int for the UserId, a companion to SetMaxWaitingTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern int get_GetMaximumWaitingTimeForUser(int UserId);

        /// <summary>
        /// RetryCount and RetryPeriod are input ints. OldRetryCount and OldRetryPeriod are passed
        /// by ref with only the In attribute, and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void SetRetries([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int RetryCount, [System.Runtime.InteropServices.In()] int RetryPeriod, [System.Runtime.InteropServices.In()] ref int OldRetryCount, [System.Runtime.InteropServices.In()] ref int OldRetryPeriod);

        /// <summary>
        /// WaitingTime goes in as an int, and OldWaitingTime is an out int written by the callee
        /// before the void call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void SetMaxWaitingTime([System.Runtime.InteropServices.In()] int UserId, [System.Runtime.InteropServices.In()] int WaitingTime, out int OldWaitingTime);
    }
}
