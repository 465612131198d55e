/*
 * Declares the managed description of a native COM dual interface, so .NET code can call a native
 * server's operations either through the interface's vtable or late-bound through IDispatch. Most
 * members take an int UserId first, and calls aimed at a node pass its address as a BSTR string.
 * Several request calls return only an enmKnReturnCodes status and have no out parameter for data.
 * Getters named with a get_ prefix, keyed by UserId, return the structures those requests are
 * named after. Retry and waiting-time settings are per UserId: SetRetries and SetMaxWaitingTime
 * write them, and get_ members read them back.
 */
namespace FenteVio {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime builds no implementation here; calls go to the native object
    /// through slots taken from member order. Inserting, removing or reordering members shifts
    /// every later slot and sends early-bound calls to the wrong native method. No member carries
    /// PreserveSig. So each declared return value is the native method's retval slot, and a failing
    /// HRESULT surfaces as a COMException instead of being returned. The GUID and the DispIds must
    /// match the server's type library. Late-bound callers find members by DispId, not by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0730AD7F-335B-4407-A5DA-E395DA65D1B2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICtnApi32Services {
        
        /// <summary>
        /// SignalMethod, the window handle and the message id all travel as plain 32-bit ints.
        /// bstrAppName is marshalled into a BSTR allocated for the duration of the call. This
        /// member and KNM_RegisterUserWithLoop are the only ones that take these four arguments and
        /// no UserId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_RegisterUser(
                    [System.Runtime.InteropServices.InAttribute()] int SignalMethod, 
                    [System.Runtime.InteropServices.InAttribute()] int hWinHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int messageId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName);
        
        /// <summary>
        /// The enmKnReturnCodes value is the retval slot, not the HRESULT. ComAliasName only
        /// records the type-library alias name and does not change how the value is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes KNM_DeleteUser(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes no arguments at all, unlike the UserId-keyed members, and returns a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_GetNofUsers();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_GetAPIVersion();
        
        /// <summary>
        /// pPars is a ref parameter marked both In and Out. The struct's fields are marshalled to
        /// native code before the call and copied back into the caller's variable afterwards. C#
        /// requires the variable to be definitely assigned before it is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_LoadParametersFromFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref KNM_PARAMETERS pPars);
        
        /// <summary>
        /// Takes an int Protocol and a file name but no KNM_PARAMETERS struct, unlike
        /// KNM_SaveParametersToFile, which writes from a caller-supplied struct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_SaveDefaultParametersToFile(
                    [System.Runtime.InteropServices.InAttribute()] int Protocol, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Has the same In/Out ref shape as KNM_GetParameters. The native side can therefore write
        /// into the caller's struct here too, and the caller's copy may differ after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_SetParameters(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref KNM_PARAMETERS pPars);
        
        /// <summary>
        /// Has a signature identical to KNM_SetParameters, so the marshaller treats both alike: the
        /// struct is sent in full and copied back. A zero-initialised struct is a valid argument as
        /// far as the marshaller is concerned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetParameters(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref KNM_PARAMETERS pPars);
        
        /// <summary>
        /// Returns a plain int rather than an enmKnReturnCodes. KNM_Poll32ForResponse takes the
        /// same UserId and also hands back two ints through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_PollForResponse(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// The node address is marshalled as a BSTR. A null managed string becomes a null BSTR
        /// pointer rather than an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_CheckNode(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);
        
        /// <summary>
        /// FirstRequest is an int, not a bool, so any nonzero value is passed through unchanged.
        /// This call has no out parameter. The only member that returns a KNM_GATEWAYSUBNODES is
        /// get_KnGatewaySubnodes, keyed by UserId alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_CheckGatewayNode(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int FirstRequest);
        
        /// <summary>
        /// Takes an Operation code but no node address, unlike KNM_DPLRunControl and
        /// KNM_ResetTarget, which take both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_DebugHostControl(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int Operation);
        
        /// <summary>
        /// KNM_UpLoad has exactly the same parameter list. Swapping the two calls, or swapping
        /// bstrSrc and bstrDst, still compiles. The declared order is UserId, node address, source,
        /// destination.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_DownLoad(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDst);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_UpLoad(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDst);
        
        /// <summary>
        /// Takes only UserId, with no node or path. The transfer it reports on is identified by the
        /// user id alone, the same key KNM_CancelTransfer takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_TransferProgress(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_CancelTransfer(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// pObject is passed by ref but marked In only, unlike the parameter calls, which also
        /// carry OutAttribute. KNM_WriteObject has the same signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ReadObject(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] ref KNM_OBJ pObject);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_WriteObject(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] ref KNM_OBJ pObject);
        
        /// <summary>
        /// Objects is passed to native code as a pointer to a C-style array, and the element count
        /// travels separately in NofObjs. The array is marked In only. Per-index KNM_OBJ values are
        /// returned separately by get_KnObjectListData(UserId, ObjectIndex).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ReadObjectList(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=10)] KNM_OBJ[] Objects, 
                    [System.Runtime.InteropServices.InAttribute()] int NofObjs);
        
        /// <summary>
        /// Objects travels as a SAFEARRAY of VT_RECORD elements. SafeArrayUserDefinedSubType names
        /// KNM_OBJ as the record type, which the marshaller needs to describe the records. Because
        /// the array reference is ref and marked In and Out, Objects may refer to a different
        /// System.Array after the call. Callers should re-read it rather than keep the old
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ReadObjectList2(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(KNM_OBJ))] ref System.Array Objects, 
                    [System.Runtime.InteropServices.InAttribute()] int NofObjs);
        
        /// <summary>
        /// Mirrors KNM_ReadObjectList: a C-style array pointer marked In only, with the count in
        /// NofObjs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_WriteObjectList(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=10)] KNM_OBJ[] Objects, 
                    [System.Runtime.InteropServices.InAttribute()] int NofObjs);
        
        /// <summary>
        /// Mirrors KNM_ReadObjectList2, including the In/Out ref SAFEARRAY. Even for a write, the
        /// array reference can be replaced on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_WriteObjectList2(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(KNM_OBJ))] ref System.Array Objects, 
                    [System.Runtime.InteropServices.InAttribute()] int NofObjs);
        
        /// <summary>
        /// Returns only a status code. The only member returning a KNM_NODESTATUS is
        /// get_KnNodeStatus, which takes UserId and no node address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetNodeStatus(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);
        
        /// <summary>
        /// Same shape as KNM_GetNodeStatus. The only member returning a KNM_PROGSTATUS is
        /// get_KnProgStatus(UserId).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetProgStatus(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);
        
        /// <summary>
        /// Same shape again. The only member returning a KNM_NETSTATUS is get_KnNetStatus(UserId).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetNetworkStatus(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr);
        
        /// <summary>
        /// The address parameter here is named NodeAddr rather than bstrNodeAddr, but it is
        /// marshalled the same way, as a BSTR. The only member returning a KNM_NODEINFO is
        /// get_KnNodeInfo(UserId).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetNodeInfo(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NodeAddr);
        
        /// <summary>
        /// Takes a second string, bstrSrc, and an int WhichStr, and returns no text itself. The
        /// only member returning a string keyed by UserId is get_KnInfoString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetInfoString(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrc, 
                    [System.Runtime.InteropServices.InAttribute()] int WhichStr);
        
        /// <summary>
        /// Both strings are out BSTRs. The marshaller converts the native BSTRs into managed
        /// strings and frees the native copies, so the caller has nothing to release. As out
        /// parameters, they need no initial value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ReadStandardOut(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int StdOutIndex, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNodeAddress, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrStdOut);
        
        /// <summary>
        /// Operation is a raw int with no enum type here, so any value reaches the native side
        /// unchecked by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_DPLRunControl(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int Operation);
        
        /// <summary>
        /// TaskId is the only value added to the node address. KNM_DPLStepControl takes the same
        /// three values plus a Mode int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_DPLStep(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int TaskId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_DPLStepControl(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int TaskId, 
                    [System.Runtime.InteropServices.InAttribute()] int Mode);
        
        /// <summary>
        /// Returns only a status code. The one member that returns a breakpoint value is
        /// get_KnBreakPoint(UserId, BreakPtId), which gives back an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ReadBreakPoints(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int TaskId);
        
        /// <summary>
        /// TaskId, Index and Line are three adjacent ints, so passing them in the wrong order still
        /// compiles. The declared order is task, index, line.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_EditBreakPoint(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int TaskId, 
                    [System.Runtime.InteropServices.InAttribute()] int Index, 
                    [System.Runtime.InteropServices.InAttribute()] int Line);
        
        /// <summary>
        /// Same shape as KNM_DPLRunControl: UserId, node address and an int Operation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ResetTarget(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int Operation);
        
        /// <summary>
        /// Selects a link by Priority and Index but has no out parameter. The only member returning
        /// a KNM_CYCLICLINK is get_KnCyclicLink, which takes UserId alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_ReadCyclicLink(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int Priority, 
                    [System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// pLink is a ref parameter marked In only. Priority and Index come before it in the same
        /// order as in KNM_ReadCyclicLink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_EditCyclicLink(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int Priority, 
                    [System.Runtime.InteropServices.InAttribute()] int Index, 
                    [System.Runtime.InteropServices.InAttribute()] ref KNM_CYCLICLINK pLink);
        
        /// <summary>
        /// Takes no node address, only UserId and an Operation int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_CyclicDataControl(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int Operation);
        
        /// <summary>
        /// The password is copied into a native BSTR for the call, like every other string argument
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_PasswordControl(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int Operation, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// LineInfoId goes in. The node address, task id and line come back through out parameters,
        /// so no initial values are needed. KNM_BreakPointInfo has exactly the same parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_EndOfLineInfo(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int LineInfoId, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNodeAddr, 
                    [System.Runtime.InteropServices.OutAttribute()] out int pTaskId, 
                    [System.Runtime.InteropServices.OutAttribute()] out int pLine);
        
        /// <summary>
        /// Identical in shape to KNM_EndOfLineInfo, so calling one in place of the other still
        /// compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_BreakPointInfo(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int LineInfoId, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNodeAddr, 
                    [System.Runtime.InteropServices.OutAttribute()] out int pTaskId, 
                    [System.Runtime.InteropServices.OutAttribute()] out int pLine);
        
        /// <summary>
        /// Has the same parameter list as KNM_RegisterUser. KNM_AddObjectToLoop,
        /// KNM_RemoveObjectFromLoop and KNM_GetLoopValue all take a UserId as their first argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_RegisterUserWithLoop(
                    [System.Runtime.InteropServices.InAttribute()] int SignalMethod, 
                    [System.Runtime.InteropServices.InAttribute()] int hWinHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int messageId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName);
        
        /// <summary>
        /// Takes an int UserInfo, a node address, a KNM_OBJ and an int TimeOut. KNM_GetLoopValue
        /// returns an int UserInfo, a node address and a KNM_OBJ through out parameters. No unit
        /// for TimeOut is stated here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_AddObjectToLoop(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int UserInfo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] ref KNM_OBJ pObject, 
                    [System.Runtime.InteropServices.InAttribute()] int TimeOut);
        
        /// <summary>
        /// Takes the same UserInfo, node address and object as KNM_AddObjectToLoop, but no TimeOut.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_RemoveObjectFromLoop(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int UserInfo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNodeAddr, 
                    [System.Runtime.InteropServices.InAttribute()] ref KNM_OBJ pObject);
        
        /// <summary>
        /// All three results are out parameters. The marshaller builds the KNM_OBJ from native
        /// data, and nothing in the caller's variable is sent to native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809392)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_GetLoopValue(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.OutAttribute()] out int UserInfo, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrNodeAddr, 
                    [System.Runtime.InteropServices.OutAttribute()] out KNM_OBJ Object);
        
        /// <summary>
        /// Returns void and takes no UserId. With no status code, a failure can surface only as an
        /// exception from a failing HRESULT. Enable is an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809393)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KNM_EmulateSerialFailureMode(
                    [System.Runtime.InteropServices.InAttribute()] int Enable);
        
        /// <summary>
        /// wParam and lParam are out ints filled by the native side. The int returned is the retval
        /// slot, separate from those two values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809394)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_Poll32ForResponse(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.OutAttribute()] out int wParam, 
                    [System.Runtime.InteropServices.OutAttribute()] out int lParam);
        
        /// <summary>
        /// The window handle is passed as a plain 32-bit int, like hWinHandle in the register
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809397)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int KNM_ShowClients(
                    [System.Runtime.InteropServices.InAttribute()] int hwnd);
        
        /// <summary>
        /// pPars is marked In and Out even though the struct is being saved, so the caller's struct
        /// can still be written back after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809398)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes KNM_SaveParametersToFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref KNM_PARAMETERS pPars);
        
        /// <summary>
        /// The get_ prefix and SpecialName mark these as accessors of COM properties that take
        /// arguments. Because they are declared as methods, C# callers invoke them with method
        /// syntax. ObjectIndex selects which KNM_OBJ comes back for this UserId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_OBJ get_KnObjectListData(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int ObjectIndex);
        
        /// <summary>
        /// Takes only UserId, with no node address, and returns the KNM_NODESTATUS struct by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_NODESTATUS get_KnNodeStatus(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes only UserId and returns a KNM_PROGSTATUS by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_PROGSTATUS get_KnProgStatus(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes only UserId and returns a KNM_NETSTATUS by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_NETSTATUS get_KnNetStatus(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes only UserId and returns a KNM_NODEINFO by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_NODEINFO get_KnNodeInfo(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes only UserId; there is no Priority or Index argument as in KNM_ReadCyclicLink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_CYCLICLINK get_KnCyclicLink(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Takes only UserId and returns a KNM_GATEWAYSUBNODES by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KNM_GATEWAYSUBNODES get_KnGatewaySubnodes(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// BreakPtId picks the entry, and the value comes back as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_KnBreakPoint(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int BreakPtId);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy is freed by the
        /// marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_KnInfoString(
                    [System.Runtime.InteropServices.InAttribute()] int UserId);
        
        /// <summary>
        /// Returns an enmKnReturnCodes read for this UserId rather than from the HRESULT. UserId
        /// has no InAttribute, but as a by-value int it is marshalled in only anyway.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmKnReturnCodes")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enmKnReturnCodes get_GetLastError(
                    int UserId);
        
        /// <summary>
        /// Reads the retry count that SetRetries writes as RetryCount for the same UserId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_GetNumberOfRetriesForUser(
                    int UserId);
        
        /// <summary>
        /// Reads the period that SetRetries writes as RetryPeriod. No unit is stated here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_GetInterRetryPeriodForUser(
                    int UserId);
        
        /// <summary>
        /// Reads the value that SetMaxWaitingTime writes as WaitingTime for the same UserId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_GetMaximumWaitingTimeForUser(
                    int UserId);
        
        /// <summary>
        /// RetryCount and RetryPeriod are the new values. OldRetryCount and OldRetryPeriod are
        /// passed by ref, so C# requires both variables to be assigned before the call. Returns
        /// void, so a failure appears only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRetries(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int RetryCount, 
                    [System.Runtime.InteropServices.InAttribute()] int RetryPeriod, 
                    [System.Runtime.InteropServices.InAttribute()] ref int OldRetryCount, 
                    [System.Runtime.InteropServices.InAttribute()] ref int OldRetryPeriod);
        
        /// <summary>
        /// WaitingTime is the new value for this UserId. OldWaitingTime is an out parameter and
        /// needs no initial value. Returns void, so there is no status code to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMaxWaitingTime(
                    [System.Runtime.InteropServices.InAttribute()] int UserId, 
                    [System.Runtime.InteropServices.InAttribute()] int WaitingTime, 
                    [System.Runtime.InteropServices.OutAttribute()] out int OldWaitingTime);
    }
}
