/*
 * Wraps a COM control for managed callers: the class holds no logic of its own, and each member is
 * an extern stub that the runtime forwards to the COM object created from the class id in the Guid
 * attribute. Calls bind by DispId, not by managed name or declaration order. String arguments and
 * results cross as BSTRs, and bool values as the COM default VARIANT_BOOL. Any state kept between
 * calls lives inside the COM object, so the order in which members may be called is set by the
 * control, not by anything in this file.
 */
namespace NorroTor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the Guid act as the class id: constructing this class has the runtime create
    /// the registered COM object instead of running a managed constructor, and an unregistered id
    /// fails at that point. FCanCreate marks the type creatable and FControl marks it a control.
    /// ClassInterface None means no class interface is generated, so callers reach the members only
    /// through the implemented interfaces. ComSourceInterfaces takes interface names separated by
    /// null characters; here it names only _DDalleTiaEvents as the event source.
    /// </summary>
    [Guid("BAB8B227-4FE6-4FC3-98B8-D70340FC4FDC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NorroTor._DDalleTiaEvents\0\0")]
    [ComImport]
    public class DalleTiaClass : _DDalleTia, DalleTia, _DDalleTiaEvents_Event
    {
        /// <summary>
        /// virtual extern with InternalCall means there is no managed body; the runtime supplies
        /// one that calls into the COM object. PreserveSig keeps the declared signature, so bool,
        /// int and string results come back directly as the method's value. From 0x17 up to 0x5d
        /// the DispIds run in unbroken sequence, apart from the stock id further down.
        /// </summary>
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateStepBefore();
        /// <summary>
        /// Grouping MethodImpl and DispId in one attribute list, or splitting them, changes
        /// nothing; only the DispId value decides which control member is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern bool OnUpdateStepAfter();
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnStepAfter();
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnStepBefore();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateInsertTransitionAfter();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern bool OnUpdateInsertTransitionBefore();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void OnInsertTransitionAfter();
        /// <summary>
        /// DispId(30) is decimal and equals 0x1e, so it fills the gap between 0x1d and 0x1f; the
        /// other decimal ids in this class fit the same way, for example 40 is 0x28 and 120 is
        /// 0x78.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertTransitionBefore();
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateInsertJumpAfter();
        /// <summary>
        /// DataKey is marshaled as a BSTR; a managed null reaches the control as a null BSTR rather
        /// than an empty string.
        /// </summary>
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertJumpAfter([MarshalAs(UnmanagedType.BStr)] string DataKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern bool OnUpdateInsertDivergenceAfter();
        /// <summary>
        /// Dispatch binds arguments by position, not by parameter name, and all four are strings,
        /// so passing them in a different order still compiles but sends each value to the wrong
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern void OnInsertDivergenceAfter([MarshalAs(UnmanagedType.BStr)] string Transition1, [MarshalAs(UnmanagedType.BStr)] string Transition2, [MarshalAs(UnmanagedType.BStr)] string Trans1Data, [MarshalAs(UnmanagedType.BStr)] string Trans2Data);
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateInsertBranchRight();
        /// <summary>
        /// Name then data is the argument order shared by OnInsertTransitionName,
        /// OnInsertMainAction, SetActionData and the WithData inserts; keeping that order matters
        /// because the compiler cannot tell the two strings apart.
        /// </summary>
        [DispId(0x24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertBranchRight([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);
        [DispId(0x25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateToggleElementType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void OnToggleElementType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        public virtual extern bool OnUpdateDelete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void OnDelete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern bool OnUpdatePaste();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern void OnPaste();
        [DispId(0x2b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateCopy();
        [DispId(0x2c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnCopy();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern void OnCut();
        [DispId(0x2e)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateCut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern void OnRedo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern bool OnUpdateRedo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern void OnUndo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern bool OnUpdateUndo();
        [DispId(0x33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnZoom();
        /// <summary>
        /// The whole diagram travels as one string, and the int result is handed back unchanged;
        /// nothing in this class interprets it, so the caller must check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern int LoadDiagram([MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// Data is marshaled as a BSTR in both directions: the variable's value goes in, and after
        /// the call it holds whatever string the control wrote back, while the int status comes
        /// back separately as the return value.
        /// </summary>
        [DispId(0x35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SaveDiagram([MarshalAs(UnmanagedType.BStr)] ref string Data);
        [DispId(0x36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateInsertP1Action();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        public virtual extern bool OnUpdateInsertP0Action();
        [DispId(0x38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertP1Action();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern void OnInsertP0Action();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern void OnInsertNAction();
        [DispId(0x3b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OnUpdateInsertNAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern bool OnUpdateInsertMainAction();
        /// <summary>
        /// OnInsertMainAction and SetActionData have the same signature and differ only in DispId,
        /// 0x3d against 0x3e, so an edited id would quietly call the other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern void OnInsertMainAction([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern void SetActionData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        public virtual extern bool OnUpdateInsertAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        public virtual extern void OnInsertTransitionName([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        public virtual extern bool OnUpdateInsertTransitionName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        public virtual extern bool OnUpdateInsertJumpStep();
        /// <summary>
        /// JumpStep is a plain 32-bit int passed before the key string; no range is checked on this
        /// side.
        /// </summary>
        [DispId(0x43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertJumpStep(int JumpStep, [MarshalAs(UnmanagedType.BStr)] string DataKey);
        /// <summary>
        /// SequenceHasErrors, FirstSequenceError and NextSequenceError take no arguments, so any
        /// position they work from between calls is held inside the control, not passed in by the
        /// caller.
        /// </summary>
        [DispId(0x44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SequenceHasErrors();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        public virtual extern bool FirstSequenceError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern bool NextSequenceError();
        /// <summary>
        /// The [return: MarshalAs(BStr)] turns the BSTR the control returns into a managed string;
        /// its position among the attributes has no effect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string MainActionData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransitionData();
        [DispId(0x49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetDiagramComment([MarshalAs(UnmanagedType.BStr)] string Comment);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDiagramComment();
        /// <summary>
        /// No element is passed in, so which element the returned int refers to is decided inside
        /// the control; AppErrorForElement works the same way.
        /// </summary>
        [DispId(0x4b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ErrorForElement();
        [DispId(0x4c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ActionData();
        [DispId(0x4d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertStepAfterWithData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        public virtual extern void OnInsertTransitionAfterWithData([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        public virtual extern void SetEmptyDiagramMessage([MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// Compile takes no arguments and returns an int status that this class passes through
        /// unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern int Compile();
        /// <summary>
        /// All four arguments are strings sent in this fixed order: binary path, options, the
        /// DPTPath value, then working directory. Any order mistake compiles without warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
        public virtual extern int LaunchCompiler([MarshalAs(UnmanagedType.BStr)] string CompilerBinPath, [MarshalAs(UnmanagedType.BStr)] string Options, [MarshalAs(UnmanagedType.BStr)] string DPTPath, [MarshalAs(UnmanagedType.BStr)] string CWD);
        /// <summary>
        /// Both arguments are ints, ItemNumber first and StepNumber second; swapping them compiles,
        /// and the bool result is the only feedback.
        /// </summary>
        [DispId(0x52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetCurrentItem(int ItemNumber, int StepNumber);
        /// <summary>
        /// Without a MarshalAs, the bool goes across as the COM default VARIANT_BOOL, as do the
        /// bool results elsewhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        public virtual extern void SetHighlightingMode(bool HighlightingOn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        public virtual extern bool IsNameUsed([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        public virtual extern void SetAppErrorCode(int ErrorCode);
        [DispId(0x56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AppErrorForElement();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x57)]
        public virtual extern void RefreshSelection();
        /// <summary>
        /// -552 is the standard stock dispatch id for a control's about box, which is why it sits
        /// outside the positive run of ids.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        [DispId(0x58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertActionWithData([MarshalAs(UnmanagedType.BStr)] string ActionType, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string ActionData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        public virtual extern void ZoomIn();
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOut();
        [DispId(0x5b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ZoomInPossible();
        [DispId(0x5c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ZoomOutPossible();
        [DispId(0x5d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoveSelectionUp();
        /// <summary>
        /// The pasted diagram arrives as a single string; the DispIds continue from 0x72 here, so
        /// the members after this point keep their own numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        public virtual extern void PasteData([MarshalAs(UnmanagedType.BStr)] string DiagramData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x73)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ClipboardFormatString();
        /// <summary>
        /// Item numbers used here and by SelectElementWithItemNumber, SetCurrentItem,
        /// SetAppErrorForItem and SetNameForItem are all plain ints, and nothing on this side
        /// checks their range.
        /// </summary>
        [DispId(0x74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CompilationItemNumber();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        public virtual extern void SelectElementWithItemNumber(int ItemNumber);
        /// <summary>
        /// FormatName and ExportData are both strings sent in that order; the int result comes back
        /// unchecked.
        /// </summary>
        [DispId(0x76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ExportToClipboard([MarshalAs(UnmanagedType.BStr)] string FormatName, [MarshalAs(UnmanagedType.BStr)] string ExportData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        public virtual extern void ClearUndoRedo();
        /// <summary>
        /// OnInsertStepBeforeWithData takes the same two strings in the same order as
        /// OnInsertStepAfterWithData; only the DispId, 120 against 0x4d, separates them.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertStepBeforeWithData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);
        [DispId(0x79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnInsertTransitionBeforeWithData([MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);
        /// <summary>
        /// MoveBranchRight and MoveBranchLeft take no arguments, so the branch they act on is
        /// chosen inside the control.
        /// </summary>
        [DispId(0x7d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoveBranchRight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        public virtual extern void MoveBranchLeft();
        /// <summary>
        /// Mode is a bare int with no enum here, so any value compiles, and which values the
        /// control accepts is not set in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        public virtual extern void SetMode(int Mode);
        /// <summary>
        /// The four ints go in a fixed order, XOffset, YOffset, Width, Height; all share one type,
        /// so a transposed pair still compiles.
        /// </summary>
        [DispId(0x81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetViewableRegion(int XOffset, int YOffset, int Width, int Height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        public virtual extern void SetAppErrorForItem(int ItemNumber, int ErrorCode);
        /// <summary>
        /// FileName, then Width and Height as ints; the int result is returned to the caller
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        public virtual extern int PaintToFile([MarshalAs(UnmanagedType.BStr)] string FileName, int Width, int Height);
        /// <summary>
        /// The new name is a BSTR and the bool result is the only signal back; IsNameUsed takes a
        /// name on its own, so a caller can test a name before calling this.
        /// </summary>
        [DispId(0x86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetNameForItem(int ItemNumber, [MarshalAs(UnmanagedType.BStr)] string NewName);
    }
}
