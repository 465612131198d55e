/*
 * Declares the managed view of a COM dual interface so .NET code can call a native component
 * either through its vtable or through IDispatch. The members pass plain ints and BSTR strings, or
 * move KNM_ structs across the boundary, and most of them return an enmKnReturnCodes status.
 * Member order and each DispId must match the native type library: the runtime binds early-bound
 * calls by slot position and late-bound calls by DispId.
 */
namespace FenteVio {
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual with FDispatchable means the native object answers both vtable and IDispatch calls.
    /// Because the interface is ComImport and not PreserveSig, each declared return value is the
    /// native retval, and a failing HRESULT surfaces as a COMException rather than as an
    /// enmKnReturnCodes value. Inserting, removing or reordering members shifts every later vtable
    /// slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7A7C8B01-48C6-45A1-8E60-0A8C4BABD9D1")]
    [ComImport]
    public interface IBelsaRix {
        /// <summary>
        /// Returns a plain int instead of a status code. The string is marshaled as a BSTR that the
        /// marshaler allocates for the call and frees afterwards, so the caller holds no native
        /// memory.
        /// </summary>
        [DispId(1610809349)]
        int RegisterUser([In] int SignalMethod, [In] int hWinHandle, [In] int messageId, [MarshalAs(UnmanagedType.BStr), In] string bstrAppName);
        [DispId(1610809350)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DeleteUser([In] int UserId);
        [DispId(1610809351)]
        int GetNofUsers();
        [DispId(1610809352)]
        int GetVersion();
        /// <summary>
        /// KNM_PARAMETERS travels [In, Out] by reference: the struct is copied to native memory
        /// before the call and copied back afterwards. The caller's variable therefore holds
        /// whatever the native side left in it.
        /// </summary>
        [DispId(1610809353)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes LoadParametersFromFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName, [In, Out] ref KNM_PARAMETERS pPars);
        [DispId(1610809354)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes SaveDefaultParametersToFile([In] int Protocol, [MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [DispId(1610809355)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes SetParameters([In, Out] ref KNM_PARAMETERS pPars);
        /// <summary>
        /// Because the parameter is ref, C# requires the caller to pass a definitely assigned
        /// KNM_PARAMETERS. Its contents are copied in before the native side writes its values and
        /// the struct is copied back.
        /// </summary>
        [DispId(1610809356)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetParameters([In, Out] ref KNM_PARAMETERS pPars);
        /// <summary>
        /// DispIds skip 1610809357 here. Each value must equal the one the type library assigns, so
        /// closing the gap would break late-bound calls.
        /// </summary>
        [DispId(1610809358)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes CheckNode([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr);
        [DispId(1610809359)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes CheckGatewayNode([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int FirstRequest);
        [DispId(1610809360)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DebugHostControl([In] int UserId, [In] int Operation);
        [DispId(1610809361)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DownLoad([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.BStr), In] string bstrSrc, [MarshalAs(UnmanagedType.BStr), In] string bstrDst);
        [DispId(1610809362)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes UpLoad([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.BStr), In] string bstrSrc, [MarshalAs(UnmanagedType.BStr), In] string bstrDst);
        [DispId(1610809363)]
        int TransferProgress([In] int UserId);
        [DispId(1610809364)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes CancelTransfer([In] int UserId);
        [DispId(1610809365)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ReadObject([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] ref KNM_OBJ pObject);
        [DispId(1610809366)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes WriteObject([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] ref KNM_OBJ pObject);
        /// <summary>
        /// The KNM_OBJ array is passed as a C-style pointer to its elements with no length
        /// attached. NofObjs is the count that travels beside it.
        /// </summary>
        [DispId(1610809367)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ReadObjectList([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 10), In] KNM_OBJ[] Objects, [In] int NofObjs);
        /// <summary>
        /// Unlike ReadObjectList, this passes the objects as a SAFEARRAY of VT_RECORD elements
        /// described by KNM_OBJ, and that array carries its own bounds. Because it is ref with In
        /// and Out, the caller's variable afterwards refers to a managed Array built from the
        /// returned SAFEARRAY. The elements must be KNM_OBJ for the record marshaling to apply.
        /// </summary>
        [DispId(1610809368)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ReadObjectList2([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(KNM_OBJ)), In, Out] ref System.Array Objects, [In] int NofObjs);
        [DispId(1610809369)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes WriteObjectList([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 10), In] KNM_OBJ[] Objects, [In] int NofObjs);
        [DispId(1610809370)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes WriteObjectList2([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(KNM_OBJ)), In, Out] ref System.Array Objects, [In] int NofObjs);
        [DispId(1610809371)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetNodeStatus([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr);
        [DispId(1610809372)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetProgStatus([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr);
        [DispId(1610809373)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetNetworkStatus([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr);
        [DispId(1610809374)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetNodeInfo([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string NodeAddr);
        [DispId(1610809375)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetInfoString([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.BStr), In] string bstrSrc, [In] int WhichStr);
        /// <summary>
        /// Both out strings come back as BSTRs that the marshaler converts to managed strings and
        /// then frees.
        /// </summary>
        [DispId(1610809376)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ReadStandardOut([In] int UserId, [In] int StdOutIndex, [MarshalAs(UnmanagedType.BStr)] out string pbstrNodeAddress, [MarshalAs(UnmanagedType.BStr)] out string pbstrStdOut);
        [DispId(1610809377)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DPLRunControl([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int Operation);
        [DispId(1610809378)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DPLStep([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int TaskId);
        [DispId(1610809379)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes DPLStepControl([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int TaskId, [In] int Mode);
        [DispId(1610809380)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ReadBreakPoints([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int TaskId);
        [DispId(1610809381)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes EditBreakPoint([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int TaskId, [In] int Index, [In] int Line);
        [DispId(1610809382)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ResetTarget([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int Operation);
        [DispId(1610809383)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes ReadCyclicLink([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int Priority, [In] int Index);
        [DispId(1610809384)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes EditCyclicLink([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] int Priority, [In] int Index, [In] ref KNM_CYCLICLINK pLink);
        [DispId(1610809385)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes CyclicDataControl([In] int UserId, [In] int Operation);
        /// <summary>
        /// EndOfLineInfo and BreakPointInfo share one shape: an int key in, and a BSTR and two ints
        /// out, with the status as the return value.
        /// </summary>
        [DispId(1610809387)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes EndOfLineInfo([In] int UserId, [In] int LineInfoId, [MarshalAs(UnmanagedType.BStr)] out string pbstrNodeAddr, out int pTaskId, out int pLine);
        [DispId(1610809388)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes BreakPointInfo([In] int UserId, [In] int LineInfoId, [MarshalAs(UnmanagedType.BStr)] out string pbstrNodeAddr, out int pTaskId, out int pLine);
        [DispId(1610809389)]
        int RegisterUserWithLoop([In] int SignalMethod, [In] int hWinHandle, [In] int messageId, [MarshalAs(UnmanagedType.BStr), In] string bstrAppName);
        /// <summary>
        /// The KNM_OBJ is passed by reference for the call only. TimeOut is a plain int handed to
        /// the native side unchanged.
        /// </summary>
        [DispId(1610809390)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes AddObjectToLoop([In] int UserId, [In] int UserInfo, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] ref KNM_OBJ pObject, [In] int TimeOut);
        [DispId(1610809391)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes RemoveObjectFromLoop([In] int UserId, [In] int UserInfo, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [In] ref KNM_OBJ pObject);
        /// <summary>
        /// KNM_OBJ is an out parameter, so the caller need not initialize it; the struct is filled
        /// from the native copy after the call returns.
        /// </summary>
        [DispId(1610809392)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes GetLoopValue([In] int UserId, out int UserInfo, [MarshalAs(UnmanagedType.BStr)] out string bstrNodeAddr, out KNM_OBJ Object);
        /// <summary>
        /// Declared void, so a failing HRESULT raised as an exception is the only failure signal.
        /// PauseLoop and ResumeLoop below behave the same way.
        /// </summary>
        [DispId(1610809393)]
        void EmulateSerialFailureMode([In] int Enable);
        /// <summary>
        /// A bool in a COM interface defaults to VARIANT_BOOL marshaling. The native 16-bit value
        /// is converted to a managed bool, and any nonzero value is read as true. wParam and lParam
        /// come back as 32-bit ints.
        /// </summary>
        [DispId(1610809394)]
        bool PollForResponse([In] int UserId, out int wParam, out int lParam);
        [DispId(1610809398)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes SaveParametersToFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName, [In, Out] ref KNM_PARAMETERS pPars);
        [DispId(1610809399)]
        void PauseLoop([In] int UserId, [In] int Action);
        [DispId(1610809400)]
        void ResumeLoop([In] int UserId, [In] int Action);
        /// <summary>
        /// The sbyte array reaches the native side as a pointer to its first element. Length is
        /// passed separately as the count.
        /// </summary>
        [DispId(1610809401)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes TransmitRegistryData([In] int UserId, [MarshalAs(UnmanagedType.BStr), In] string bstrNodeAddr, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 128), In] sbyte[] Data, [In] int Length);
        /// <summary>
        /// The array is [Out] only and not passed by ref, so the caller must allocate it before the
        /// call. The native side's writes land in that array, and the count comes back through
        /// Length.
        /// </summary>
        [DispId(1610809408)]
        void ReceivedRegistryData([In] int UserId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 128), Out] sbyte[] Data, out int Length);
        /// <summary>
        /// Members named get_ are declared as ordinary methods, not C# properties, so callers
        /// invoke them with parentheses. Their small DispIds (21 to 29, plus 1 and 10 to 12 below)
        /// must stay exactly as given for late-bound callers. Each returns its struct by value,
        /// copied out of native memory.
        /// </summary>
        [DispId(21)]
        KNM_OBJ get_ObjectListData([In] int UserId, [In] int ObjectIndex);
        [DispId(22)]
        KNM_NODESTATUS get_NodeStatus([In] int UserId);
        [DispId(23)]
        KNM_PROGSTATUS get_ProgStatus([In] int UserId);
        [DispId(24)]
        KNM_NETSTATUS get_NetStatus([In] int UserId);
        [DispId(25)]
        KNM_NODEINFO get_NodeInfo([In] int UserId);
        [DispId(26)]
        KNM_CYCLICLINK get_CyclicLink([In] int UserId);
        [DispId(27)]
        KNM_GATEWAYSUBNODES get_GatewaySubnodes([In] int UserId);
        [DispId(28)]
        int get_BreakPoint([In] int UserId, [In] int BreakPtId);
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_InfoString([In] int UserId);
        /// <summary>
        /// These getters take UserId with no [In] attribute. For a by-value int this marshals
        /// exactly as [In] would.
        /// </summary>
        [DispId(1)]
        [return: ComAliasName("FenteVio.enmKnReturnCodes")]
        enmKnReturnCodes get_LastError(int UserId);
        [DispId(10)]
        int get_NumberOfRetries(int UserId);
        [DispId(11)]
        int get_InterRetryPeriod(int UserId);
        [DispId(12)]
        int get_MaximumWaitingTime(int UserId);
        /// <summary>
        /// The two trailing parameters are ref, so C# requires initialized variables for them.
        /// SetMaxWaitingTime below hands back its int through out, so its caller may pass an
        /// unassigned variable.
        /// </summary>
        [DispId(14)]
        void SetRetries([In] int UserId, [In] int RetryCount, [In] int RetryPeriod, [In] ref int OldRetryCount, [In] ref int OldRetryPeriod);
        [DispId(15)]
        void SetMaxWaitingTime([In] int UserId, [In] int WaitingTime, out int OldWaitingTime);
    }
}
