/*
 * Declares the managed view of a COM control's outgoing event interface, plus one delegate for
 * each event. The control calls a sink that implements _DDalleTiaEvents through IDispatch, and the
 * runtime marshals each COM argument into the managed parameter declared here, turning BSTR text
 * into .NET strings. Three events pass values back to the control through by-reference parameters.
 * Each delegate copies the parameter list of the interface member named by its suffix, so a
 * handler of that delegate type takes the same arguments the interface method receives. ComImport
 * and the GUID bind the interface to a COM type, so the GUID has to equal the IID the control's
 * connection point asks a sink for.
 */
namespace NorroTor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Interface _DDalleTiaEvents 
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("43F13CCB-BE65-4A22-92B7-C6DC8E967C80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDalleTiaEvents
    {
        /// <summary>
        /// The control raises these events through IDispatch (the interface type is
        /// InterfaceIsIDispatch, and FDispatchable marks the interface dispatchable), so each
        /// call is matched by its DispId, not by method name or by its place in this list. Every
        /// DispId here must stay equal to the one the control fires. Renumbering, swapping two ids
        /// or reusing one sends an event to the wrong handler, or drops it with no error. The
        /// members run 1 to 29 with no gaps and no duplicates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectionChanged();
        
        /// <summary>
        /// MainActionName arrives as a BSTR copied into a managed string. The In attribute marks it
        /// input-only, so changing it in a handler has no effect on the control. Number is a 32-bit
        /// signed int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StepSelected([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string MainActionName, int Number);
        
        /// <summary>
        /// Takes one string, marshaled the same way. A null BSTR from the control shows up as a
        /// null string, so a handler that calls members on Name must allow for null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransitionSelected([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Dispatch arguments are bound by position. Both parameters are strings, so swapping
        /// ActionType and ActionName here would swap the values a handler sees, and nothing would
        /// report it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ActionSelected([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string ActionType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string ActionName);
        
        /// <summary>
        /// Mixes an int and a string. The int has to stay first to line up with the integer the
        /// control passes in that position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void JumpSelected(int JumpStep, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string DataKey);
        
        /// <summary>
        /// x and y come as plain 32-bit ints. This declaration fixes neither their units nor their
        /// origin.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RButtonUp(int x, int y);
        
        /// <summary>
        /// HasEntryActions is declared int, not bool. A handler receives the raw integer and
        /// decides for itself how to test it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileBeforeStep([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string MainActionName, int Number, int HasEntryActions);
        
        /// <summary>
        /// Carries the same MainActionName and Number pair as StepSelected, plus a third input-only
        /// string, MainActionData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileStep([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string MainActionName, int Number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string MainActionData);
        
        /// <summary>
        /// Name and Data both arrive as input-only strings, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileTransition([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string Name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string Data);
        
        /// <summary>
        /// Takes one int, with the same name and type as the first argument of JumpSelected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileJump(int JumpStep);
        
        /// <summary>
        /// Has no arguments. CompileEndDivergence has the same empty shape, so on the dispatch side
        /// only the DispId tells the two apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileStartDivergence();
        
        /// <summary>
        /// Takes no arguments, like DispId 11. Exchanging these two ids would route each call to
        /// the other's handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileEndDivergence();
        
        /// <summary>
        /// TransitionName and TransitionData are the same two strings that CompileNextBranch
        /// receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileStartBranch([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string TransitionName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string TransitionData);
        
        /// <summary>
        /// Takes no arguments, so a handler gets no detail with the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileEndBranch();
        
        /// <summary>
        /// Its signature is identical to CompileStartBranch and only the DispId separates them. A
        /// swapped id would still type-check, but each handler would receive the other's calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileNextBranch([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string TransitionName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string TransitionData);
        
        /// <summary>
        /// Takes three strings in the order ActionType, ActionName, ActionData. The first two
        /// follow the same order as ActionSelected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileAction([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string ActionType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string ActionName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string ActionData);
        
        /// <summary>
        /// Takes a single int, Number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileBeforeItem(int Number);
        
        /// <summary>
        /// Has the same int-only shape as CompileBeforeItem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileFollowedByItem(int Number);
        
        /// <summary>
        /// NewActionData is ref with both In and Out, so the control's value comes in and whatever
        /// string the handler leaves in the variable goes back as a BSTR. A handler that never
        /// assigns it returns the incoming value unchanged. Assigning null sends back a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DiagramActionData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string CurrentActionData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref string NewActionData);
        
        /// <summary>
        /// Takes no arguments, like PasteStarted and PasteComplete.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyStarted();
        
        /// <summary>
        /// DiagramData is the single input-only string this event carries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string DiagramData);
        
        /// <summary>
        /// Takes no arguments. PasteComplete, with DispId 23, has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PasteStarted();
        
        /// <summary>
        /// Takes no arguments. It differs from PasteStarted only by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PasteComplete();
        
        /// <summary>
        /// Takes no arguments, so a handler learns only that the event fired, not what changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DataModified();
        
        /// <summary>
        /// Handled is passed by reference, and its value when the handler returns is copied back to
        /// the caller. It has no MarshalAs, so it uses the default COM marshaling for bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TabPressed(ref bool Handled);
        
        /// <summary>
        /// NewReference is an In/Out string and TemporarySubstitution a by-reference bool, so one
        /// call lets a handler return two values. Both are copied back to the control when the
        /// handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DiagramDataReference([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute()] string CurrentReference, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref string NewReference, ref bool TemporarySubstitution);
        
        /// <summary>
        /// Takes no coordinates, unlike RButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LMouseDoubleClick();
        
        /// <summary>
        /// Takes four ints in the order XOffset, YOffset, Width, Height. Because all four share one
        /// type, reordering them still compiles and silently shifts the values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ViewableRegion(int XOffset, int YOffset, int Width, int Height);
        
        /// <summary>
        /// Carries the highest DispId here. ItemNumber and FollowingItemNumber are both int, so
        /// only this declaration keeps them in the right order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompileConvergence(int ItemNumber, int FollowingItemNumber);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what the assembly exposes to COM. Like each
    /// delegate below, it mirrors the interface member it is named after, here with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_SelectionChangedEventHandler();
    /// <summary>
    /// Has the same parameters as StepSelected. The BStr MarshalAs here takes effect only if the
    /// delegate itself is marshaled to unmanaged code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_StepSelectedEventHandler([MarshalAs(UnmanagedType.BStr)] string MainActionName, int Number);
    /// <summary>
    /// Takes one string, matching TransitionSelected.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_TransitionSelectedEventHandler([MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// ActionType then ActionName must follow the order of ActionSelected. Both are strings, so the
    /// compiler would not catch a mismatch.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_ActionSelectedEventHandler([MarshalAs(UnmanagedType.BStr)] string ActionType, [MarshalAs(UnmanagedType.BStr)] string ActionName);
    /// <summary>
    /// Takes an int then a string, the same order as JumpSelected.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_JumpSelectedEventHandler(int JumpStep, [MarshalAs(UnmanagedType.BStr)] string DataKey);
    /// <summary>
    /// Takes two ints, matching RButtonUp.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_RButtonUpEventHandler(int x, int y);
    /// <summary>
    /// HasEntryActions stays int here too, matching CompileBeforeStep.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileBeforeStepEventHandler([MarshalAs(UnmanagedType.BStr)] string MainActionName, int Number, int HasEntryActions);
    /// <summary>
    /// Takes string, int, string, matching CompileStep.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileStepEventHandler([MarshalAs(UnmanagedType.BStr)] string MainActionName, int Number, [MarshalAs(UnmanagedType.BStr)] string MainActionData);
    /// <summary>
    /// Takes two strings, matching CompileTransition.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileTransitionEventHandler([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Data);
    /// <summary>
    /// Takes one int, matching CompileJump.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileJumpEventHandler(int JumpStep);
    /// <summary>
    /// Has no parameters, matching DispId 11.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileStartDivergenceEventHandler();
    /// <summary>
    /// Has no parameters, matching DispId 12.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileEndDivergenceEventHandler();
    /// <summary>
    /// Takes the same two strings as the CompileNextBranch delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileStartBranchEventHandler([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);
    /// <summary>
    /// Has no parameters, matching CompileEndBranch.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileEndBranchEventHandler();
    /// <summary>
    /// Its shape is identical to the CompileStartBranch delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileNextBranchEventHandler([MarshalAs(UnmanagedType.BStr)] string TransitionName, [MarshalAs(UnmanagedType.BStr)] string TransitionData);
    /// <summary>
    /// Takes three strings in the order of CompileAction.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileActionEventHandler([MarshalAs(UnmanagedType.BStr)] string ActionType, [MarshalAs(UnmanagedType.BStr)] string ActionName, [MarshalAs(UnmanagedType.BStr)] string ActionData);
    /// <summary>
    /// Takes one int, matching CompileBeforeItem.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileBeforeItemEventHandler(int Number);
    /// <summary>
    /// Takes one int, matching CompileFollowedByItem.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileFollowedByItemEventHandler(int Number);
    /// <summary>
    /// NewActionData is ref here too, so a handler of this delegate can set the value meant for the
    /// control. The interface's In and Out attributes are absent, but ref alone already passes the
    /// value in both directions.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_DiagramActionDataEventHandler([MarshalAs(UnmanagedType.BStr)] string CurrentActionData, [MarshalAs(UnmanagedType.BStr)] ref string NewActionData);
    /// <summary>
    /// Has no parameters, matching CopyStarted.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CopyStartedEventHandler();
    /// <summary>
    /// Takes one string, matching CopyData.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CopyDataEventHandler([MarshalAs(UnmanagedType.BStr)] string DiagramData);
    /// <summary>
    /// Has no parameters, matching PasteStarted.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_PasteStartedEventHandler();
    /// <summary>
    /// Has no parameters, matching PasteComplete.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_PasteCompleteEventHandler();
    /// <summary>
    /// Has no parameters, matching DataModified.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_DataModifiedEventHandler();
    /// <summary>
    /// Handled stays ref bool, so a value set through this delegate can reach the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_TabPressedEventHandler(ref bool Handled);
    /// <summary>
    /// Keeps both by-reference outputs of DiagramDataReference in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_DiagramDataReferenceEventHandler([MarshalAs(UnmanagedType.BStr)] string CurrentReference, [MarshalAs(UnmanagedType.BStr)] ref string NewReference, ref bool TemporarySubstitution);
    /// <summary>
    /// Has no parameters, matching LMouseDoubleClick.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_LMouseDoubleClickEventHandler();
    /// <summary>
    /// Takes four ints in the same order as ViewableRegion.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_ViewableRegionEventHandler(int XOffset, int YOffset, int Width, int Height);
    /// <summary>
    /// Takes two ints, matching CompileConvergence, the event with the highest DispId.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDalleTiaEvents_CompileConvergenceEventHandler(int ItemNumber, int FollowingItemNumber);
}
