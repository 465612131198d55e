/*
 * Declares a dispatch-only COM interface whose member names cover diagram editing commands,
 * diagram load and save, compiling, error lookup, zooming, selection, export and painting to a
 * file. The interface holds no state of its own. Each call is forwarded by the runtime to the COM
 * object through IDispatch::Invoke using the member's DispId, so the DispId values must agree with
 * the object's type library; member names and declaration order do not take part in dispatch. Many
 * members come as a bool-returning OnUpdate query next to a matching On command. All strings cross
 * the boundary as BSTRs.
 */
namespace NorroTor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DDalleTia Interface
    /// </summary>
    [ComImport]
    [Guid("D198776D-A267-409D-AE92-43A2809DDC6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDalleTia
    {
        /// <summary>
        /// Only the DispId in each attribute selects the method on the COM side. Members can be
        /// reordered, added or removed without affecting the others as long as their DispIds stay
        /// unchanged.
        /// </summary>
        [DispId(23)]
        bool OnUpdateStepBefore();

        [DispId(24)]
        bool OnUpdateStepAfter();

        [DispId(25)]
        void OnStepAfter();

        [DispId(26)]
        void OnStepBefore();

        [DispId(27)]
        bool OnUpdateInsertTransitionAfter();

        [DispId(28)]
        bool OnUpdateInsertTransitionBefore();

        [DispId(29)]
        void OnInsertTransitionAfter();

        [DispId(30)]
        void OnInsertTransitionBefore();

        [DispId(31)]
        bool OnUpdateInsertJumpAfter();

        /// <summary>
        /// The BStr attribute converts the managed string to a COM BSTR for the duration of the
        /// call, and a null string is passed as a null BSTR.
        /// </summary>
        [DispId(32)]
        void OnInsertJumpAfter([MarshalAs(UnmanagedType.BStr)] string DataKey);

        [DispId(33)]
        bool OnUpdateInsertDivergenceAfter();

        [DispId(34)]
        void OnInsertDivergenceAfter([MarshalAs(UnmanagedType.BStr)] string Transition1, [MarshalAs(UnmanagedType.BStr)] string Transition2, [MarshalAs(UnmanagedType.BStr)] string Trans1Data, [MarshalAs(UnmanagedType.BStr)] string Trans2Data);

        [DispId(35)]
        bool OnUpdateInsertBranchRight();

        [DispId(36)]
        void OnInsertBranchRight([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);

        [DispId(37)]
        bool OnUpdateToggleElementType();

        [DispId(38)]
        void OnToggleElementType();

        [DispId(39)]
        bool OnUpdateDelete();

        [DispId(40)]
        void OnDelete();

        [DispId(41)]
        bool OnUpdatePaste();

        [DispId(42)]
        void OnPaste();

        [DispId(43)]
        bool OnUpdateCopy();

        [DispId(44)]
        void OnCopy();

        [DispId(45)]
        void OnCut();

        [DispId(46)]
        bool OnUpdateCut();

        [DispId(47)]
        void OnRedo();

        [DispId(48)]
        bool OnUpdateRedo();

        [DispId(49)]
        void OnUndo();

        [DispId(50)]
        bool OnUpdateUndo();

        [DispId(51)]
        void OnZoom();

        /// <summary>
        /// The int result is handed back unchanged. This member has no PreserveSig, so a failure
        /// reported by Invoke surfaces as an exception instead of a return value.
        /// </summary>
        [DispId(52)]
        int LoadDiagram([MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// Data is passed by reference. The caller's string goes in as a BSTR, and whatever BSTR
        /// the object leaves in the parameter is converted back and assigned to the caller's
        /// variable. Any text output therefore comes through Data, separately from the int return.
        /// </summary>
        [DispId(53)]
        int SaveDiagram([MarshalAs(UnmanagedType.BStr)] ref string Data);

        [DispId(54)]
        bool OnUpdateInsertP1Action();

        [DispId(55)]
        bool OnUpdateInsertP0Action();

        [DispId(56)]
        void OnInsertP1Action();

        [DispId(57)]
        void OnInsertP0Action();

        [DispId(58)]
        void OnInsertNAction();

        [DispId(59)]
        bool OnUpdateInsertNAction();

        [DispId(60)]
        bool OnUpdateInsertMainAction();

        [DispId(61)]
        void OnInsertMainAction([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);

        [DispId(62)]
        void SetActionData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);

        [DispId(63)]
        bool OnUpdateInsertAction();

        [DispId(64)]
        void OnInsertTransitionName([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);

        [DispId(65)]
        bool OnUpdateInsertTransitionName();

        [DispId(66)]
        bool OnUpdateInsertJumpStep();

        [DispId(67)]
        void OnInsertJumpStep(int JumpStep, [MarshalAs(UnmanagedType.BStr)] string DataKey);

        /// <summary>
        /// SequenceHasErrors, FirstSequenceError and NextSequenceError take no arguments. Whatever
        /// NextSequenceError advances from is state kept inside the COM object, and this interface
        /// imposes no call order among them.
        /// </summary>
        [DispId(68)]
        bool SequenceHasErrors();

        [DispId(69)]
        bool FirstSequenceError();

        [DispId(70)]
        bool NextSequenceError();

        /// <summary>
        /// The return attribute makes the interop layer convert the returned BSTR into a managed
        /// string. Because this getter takes no arguments, what it returns depends entirely on the
        /// object's current state.
        /// </summary>
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MainActionData();

        [DispId(72)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TransitionData();

        [DispId(73)]
        void SetDiagramComment([MarshalAs(UnmanagedType.BStr)] string Comment);

        [DispId(74)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDiagramComment();

        [DispId(75)]
        int ErrorForElement();

        [DispId(76)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ActionData();

        [DispId(77)]
        void OnInsertStepAfterWithData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);

        [DispId(78)]
        void OnInsertTransitionAfterWithData([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);

        [DispId(79)]
        void SetEmptyDiagramMessage([MarshalAs(UnmanagedType.BStr)] string Message);

        [DispId(80)]
        int Compile();

        /// <summary>
        /// The four paths and options travel as separate BSTRs. Nothing on this side checks, quotes
        /// or joins them before the call.
        /// </summary>
        [DispId(81)]
        int LaunchCompiler([MarshalAs(UnmanagedType.BStr)] string CompilerBinPath, [MarshalAs(UnmanagedType.BStr)] string Options, [MarshalAs(UnmanagedType.BStr)] string DPTPath, [MarshalAs(UnmanagedType.BStr)] string CWD);

        /// <summary>
        /// Of the Set members, only SetCurrentItem and SetNameForItem return a bool. The other
        /// setters give the caller no result at all.
        /// </summary>
        [DispId(82)]
        bool SetCurrentItem(int ItemNumber, int StepNumber);

        [DispId(83)]
        void SetHighlightingMode(bool HighlightingOn);

        [DispId(84)]
        bool IsNameUsed([MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(85)]
        void SetAppErrorCode(int ErrorCode);

        [DispId(86)]
        int AppErrorForElement();

        [DispId(87)]
        void RefreshSelection();

        /// <summary>
        /// -552 is the standard COM DispId for an About box. PreserveSig stops the interop layer
        /// from turning a failing HRESULT into an exception for this call. InternalCall marks the
        /// method as runtime-implemented. This is the only member here that carries MethodImpl.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        [DispId(88)]
        void OnInsertActionWithData([MarshalAs(UnmanagedType.BStr)] string ActionType, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string ActionData);

        [DispId(89)]
        void ZoomIn();

        [DispId(90)]
        void ZoomOut();

        [DispId(91)]
        bool ZoomInPossible();

        [DispId(92)]
        bool ZoomOutPossible();

        [DispId(93)]
        void MoveSelectionUp();

        /// <summary>
        /// DispIds jump from 93 to 114 here. The gap is harmless because Invoke looks up each
        /// DispId on its own.
        /// </summary>
        [DispId(114)]
        void PasteData([MarshalAs(UnmanagedType.BStr)] string DiagramData);

        [DispId(115)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ClipboardFormatString();

        [DispId(116)]
        int CompilationItemNumber();

        [DispId(117)]
        void SelectElementWithItemNumber(int ItemNumber);

        [DispId(118)]
        int ExportToClipboard([MarshalAs(UnmanagedType.BStr)] string FormatName, [MarshalAs(UnmanagedType.BStr)] string ExportData);

        [DispId(119)]
        void ClearUndoRedo();

        [DispId(120)]
        void OnInsertStepBeforeWithData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);

        [DispId(121)]
        void OnInsertTransitionBeforeWithData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);

        [DispId(125)]
        void MoveBranchRight();

        [DispId(126)]
        void MoveBranchLeft();

        [DispId(128)]
        void SetMode(int Mode);

        /// <summary>
        /// The four ints are passed by value with no range check on this side.
        /// </summary>
        [DispId(129)]
        void SetViewableRegion(int XOffset, int YOffset, int Width, int Height);

        [DispId(130)]
        void SetAppErrorForItem(int ItemNumber, int ErrorCode);

        [DispId(133)]
        int PaintToFile([MarshalAs(UnmanagedType.BStr)] string FileName, int Width, int Height);

        /// <summary>
        /// ItemNumber is a plain int, as it is in SelectElementWithItemNumber and
        /// SetAppErrorForItem. This interface does no conversion or validation of item numbers.
        /// </summary>
        [DispId(134)]
        bool SetNameForItem(int ItemNumber, [MarshalAs(UnmanagedType.BStr)] string NewName);
    }
}
