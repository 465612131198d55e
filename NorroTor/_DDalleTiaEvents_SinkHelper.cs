/*
 * Receives calls through the _DDalleTiaEvents interface and hands each one to a matching delegate
 * held in a public field of _DDalleTiaEvents_SinkHelper. Every interface method follows one
 * pattern: if its delegate field is null the call returns at once, otherwise the delegate runs
 * with the same arguments, so an event nobody subscribed to is simply dropped. The delegate fields
 * and m_dwCookie are the only state; the internal constructor leaves them all empty, and because
 * they are public, other code in the assembly fills them in afterwards. Three methods pass ref
 * arguments through, which lets handlers send values back to whoever raised the event.
 */
namespace NorroTor
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this object
  /// only through the interfaces it implements, here _DDalleTiaEvents; FHidden marks the type as
  /// hidden in type library browsers.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DDalleTiaEvents_SinkHelper : _DDalleTiaEvents
  {
    /// <summary>
    /// Starts at 0 in the constructor, and nothing in this class reads or changes it after that, so
    /// it holds whatever value other code stores in the public field.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Each delegate field backs exactly one interface method of the matching name, and a null
    /// field means that event is ignored. Assigning to a field replaces any existing handler, while
    /// += or Delegate.Combine adds one; a combined delegate runs its handlers in the order they
    /// were added.
    /// </summary>
    public _DDalleTiaEvents_CompileConvergenceEventHandler m_CompileConvergenceDelegate;
    public _DDalleTiaEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
    public _DDalleTiaEvents_StepSelectedEventHandler m_StepSelectedDelegate;
    public _DDalleTiaEvents_TransitionSelectedEventHandler m_TransitionSelectedDelegate;
    public _DDalleTiaEvents_ActionSelectedEventHandler m_ActionSelectedDelegate;
    public _DDalleTiaEvents_JumpSelectedEventHandler m_JumpSelectedDelegate;
    public _DDalleTiaEvents_RButtonUpEventHandler m_RButtonUpDelegate;
    public _DDalleTiaEvents_CompileBeforeStepEventHandler m_CompileBeforeStepDelegate;
    public _DDalleTiaEvents_CompileStepEventHandler m_CompileStepDelegate;
    public _DDalleTiaEvents_CompileTransitionEventHandler m_CompileTransitionDelegate;
    public _DDalleTiaEvents_CompileJumpEventHandler m_CompileJumpDelegate;
    public _DDalleTiaEvents_CompileStartDivergenceEventHandler m_CompileStartDivergenceDelegate;
    public _DDalleTiaEvents_CompileEndDivergenceEventHandler m_CompileEndDivergenceDelegate;
    public _DDalleTiaEvents_CompileStartBranchEventHandler m_CompileStartBranchDelegate;
    public _DDalleTiaEvents_CompileEndBranchEventHandler m_CompileEndBranchDelegate;
    public _DDalleTiaEvents_CompileNextBranchEventHandler m_CompileNextBranchDelegate;
    public _DDalleTiaEvents_CompileActionEventHandler m_CompileActionDelegate;
    public _DDalleTiaEvents_CompileBeforeItemEventHandler m_CompileBeforeItemDelegate;
    public _DDalleTiaEvents_CompileFollowedByItemEventHandler m_CompileFollowedByItemDelegate;
    public _DDalleTiaEvents_DiagramActionDataEventHandler m_DiagramActionDataDelegate;
    public _DDalleTiaEvents_CopyStartedEventHandler m_CopyStartedDelegate;
    public _DDalleTiaEvents_CopyDataEventHandler m_CopyDataDelegate;
    public _DDalleTiaEvents_PasteStartedEventHandler m_PasteStartedDelegate;
    public _DDalleTiaEvents_PasteCompleteEventHandler m_PasteCompleteDelegate;
    public _DDalleTiaEvents_DataModifiedEventHandler m_DataModifiedDelegate;
    public _DDalleTiaEvents_TabPressedEventHandler m_TabPressedDelegate;
    public _DDalleTiaEvents_DiagramDataReferenceEventHandler m_DiagramDataReferenceDelegate;
    public _DDalleTiaEvents_LMouseDoubleClickEventHandler m_LMouseDoubleClickDelegate;
    public _DDalleTiaEvents_ViewableRegionEventHandler m_ViewableRegionDelegate;

    /// <summary>
    /// Both item numbers are passed on untouched, with no range check here, so any int the caller
    /// sends reaches the handler, including zero or negative values.
    /// </summary>
    public void CompileConvergence(int itemNumber, int followingItemNumber)
    {
      // This null test is what turns an unassigned event into a no-op; invoking a null delegate
      // would instead throw NullReferenceException back into the caller of the interface method.
      if (this.m_CompileConvergenceDelegate == null) return;
      this.m_CompileConvergenceDelegate(itemNumber, followingItemNumber);
    }

    /// <summary>
    /// Events without arguments, such as this one, only signal that something happened, and the
    /// handler receives nothing to inspect.
    /// </summary>
    public void SelectionChanged()
    {
      if (this.m_SelectionChangedDelegate == null) return;
      this.m_SelectionChangedDelegate();
    }

    public void StepSelected(string mainActionName, int number)
    {
      if (this.m_StepSelectedDelegate == null) return;
      this.m_StepSelectedDelegate(mainActionName, number);
    }

    public void TransitionSelected(string transitionName)
    {
      if (this.m_TransitionSelectedDelegate == null) return;
      this.m_TransitionSelectedDelegate(transitionName);
    }

    public void ActionSelected(string actionType, string actionName)
    {
      if (this.m_ActionSelectedDelegate == null) return;
      this.m_ActionSelectedDelegate(actionType, actionName);
    }

    public void JumpSelected(int jumpStep, string dataKey)
    {
      if (this.m_JumpSelectedDelegate == null) return;
      this.m_JumpSelectedDelegate(jumpStep, dataKey);
    }

    /// <summary>
    /// The coordinates are forwarded exactly as received; no conversion to client or window
    /// coordinates takes place here.
    /// </summary>
    public void RButtonUp(int ScreenX, int ScreenY)
    {
      if (this.m_RButtonUpDelegate == null) return;
      this.m_RButtonUpDelegate(ScreenX, ScreenY);
    }

    /// <summary>
    /// hasEntryActions arrives as an int and stays an int rather than being turned into a bool, so
    /// the handler decides how to read values other than 0 and 1.
    /// </summary>
    public void CompileBeforeStep(string mainActionName, int number, int hasEntryActions)
    {
      if (this.m_CompileBeforeStepDelegate == null) return;
      this.m_CompileBeforeStepDelegate(mainActionName, number, hasEntryActions);
    }

    public void CompileStep(string mainActionName, int number, string mainActionData)
    {
      if (this.m_CompileStepDelegate == null) return;
      // Exceptions thrown by a handler are not caught in any of these methods, so they propagate
      // to whoever called the interface method.
      this.m_CompileStepDelegate(mainActionName, number, mainActionData);
    }

    public void CompileTransition(string name, string data)
    {
      if (this.m_CompileTransitionDelegate == null) return;
      this.m_CompileTransitionDelegate(name, data);
    }

    public void CompileJump(int dest)
    {
      if (this.m_CompileJumpDelegate == null) return;
      this.m_CompileJumpDelegate(dest);
    }

    public void CompileStartDivergence()
    {
      if (this.m_CompileStartDivergenceDelegate == null) return;
      this.m_CompileStartDivergenceDelegate();
    }

    public void CompileEndDivergence()
    {
      if (this.m_CompileEndDivergenceDelegate == null) return;
      this.m_CompileEndDivergenceDelegate();
    }

    /// <summary>
    /// CompileStartBranch and CompileNextBranch share a signature, but each forwards only to its
    /// own field, so one handler cannot serve both unless it is assigned to both fields.
    /// </summary>
    public void CompileStartBranch(string transitionName, string transitionData)
    {
      if (this.m_CompileStartBranchDelegate == null) return;
      this.m_CompileStartBranchDelegate(transitionName, transitionData);
    }

    public void CompileEndBranch()
    {
      if (this.m_CompileEndBranchDelegate == null) return;
      this.m_CompileEndBranchDelegate();
    }

    public void CompileNextBranch(string transitionName, string transitionData)
    {
      if (this.m_CompileNextBranchDelegate == null) return;
      this.m_CompileNextBranchDelegate(transitionName, transitionData);
    }

    public void CompileAction(string actionType, string actionName, string actionData)
    {
      if (this.m_CompileActionDelegate == null) return;
      this.m_CompileActionDelegate(actionType, actionName, actionData);
    }

    public void CompileBeforeItem(int number)
    {
      if (this.m_CompileBeforeItemDelegate == null) return;
      this.m_CompileBeforeItemDelegate(number);
    }

    public void CompileFollowedByItem(int number)
    {
      if (this.m_CompileFollowedByItemDelegate == null) return;
      this.m_CompileFollowedByItemDelegate(number);
    }

    /// <summary>
    /// The newActionData string is passed by reference. A handler may replace it, and the caller sees
    /// the new value. With no handler, the value passed in comes back unchanged.
    /// </summary>
    public void DiagramActionData(string currentActionData, ref string newActionData)
    {
      // With no delegate stored, newActionData is left as it was passed in.
      if (this.m_DiagramActionDataDelegate == null) return;
      // If the delegate combines several handlers, each one receives newActionData as the previous
      // handler left it, so the last handler to assign it decides what the caller gets back.
      this.m_DiagramActionDataDelegate(currentActionData, ref newActionData);
    }

    public void CopyStarted()
    {
      if (this.m_CopyStartedDelegate == null) return;
      this.m_CopyStartedDelegate();
    }

    public void CopyData(string diagramData)
    {
      if (this.m_CopyDataDelegate == null) return;
      // diagramData is passed by value, so a handler can read the copied data but cannot hand a
      // replacement string back through this call.
      this.m_CopyDataDelegate(diagramData);
    }

    public void PasteStarted()
    {
      if (this.m_PasteStartedDelegate == null) return;
      this.m_PasteStartedDelegate();
    }

    public void PasteComplete()
    {
      if (this.m_PasteCompleteDelegate == null) return;
      this.m_PasteCompleteDelegate();
    }

    public void DataModified()
    {
      if (this.m_DataModifiedDelegate == null) return;
      this.m_DataModifiedDelegate();
    }

    /// <summary>
    /// Handlers can change handled, and the change reaches the caller through the ref argument. With
    /// no handler, handled keeps the value the caller supplied.
    /// </summary>
    public void TabPressed(ref bool handled)
    {
      if (this.m_TabPressedDelegate == null) return;
      // With combined handlers the value flows through them in order: if the first sets handled to
      // true and the second sets it to false, the caller sees false.
      this.m_TabPressedDelegate(ref handled);
    }

    /// <summary>
    /// Both newReference and temporarySubstitution are ref arguments, so a handler can rewrite either one. With
    /// no handler, both come back exactly as they went in.
    /// </summary>
    public void DiagramDataReference(string currentReference, ref string newReference, ref bool temporarySubstitution)
    {
      if (this.m_DiagramDataReferenceDelegate == null) return;
      // currentReference is passed by value, so changes a handler makes to it stay local; only
      // newReference and temporarySubstitution carry results back to the caller.
      this.m_DiagramDataReferenceDelegate(currentReference, ref newReference, ref temporarySubstitution);
    }

    public void LMouseDoubleClick()
    {
      if (this.m_LMouseDoubleClickDelegate == null) return;
      this.m_LMouseDoubleClickDelegate();
    }

    /// <summary>
    /// The four values are forwarded without checks, so a width or height of zero or less reaches
    /// the handler unchanged.
    /// </summary>
    public void ViewableRegion(int left, int top, int width, int height)
    {
      if (this.m_ViewableRegionDelegate == null) return;
      this.m_ViewableRegionDelegate(left, top, width, height);
    }

    /// <summary>
    /// Being internal, this constructor can be called only from code in the same assembly. The
    /// assignments below set the same values the runtime defaults would give, so a new helper
    /// starts with every event unhandled and the cookie at 0.
    /// </summary>
    internal _DDalleTiaEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_CompileConvergenceDelegate = null;
      this.m_SelectionChangedDelegate = null;
      this.m_StepSelectedDelegate = null;
      this.m_TransitionSelectedDelegate = null;
      this.m_ActionSelectedDelegate = null;
      this.m_JumpSelectedDelegate = null;
      this.m_RButtonUpDelegate = null;
      this.m_CompileBeforeStepDelegate = null;
      this.m_CompileStepDelegate = null;
      this.m_CompileTransitionDelegate = null;
      this.m_CompileJumpDelegate = null;
      this.m_CompileStartDivergenceDelegate = null;
      this.m_CompileEndDivergenceDelegate = null;
      this.m_CompileStartBranchDelegate = null;
      this.m_CompileEndBranchDelegate = null;
      this.m_CompileNextBranchDelegate = null;
      this.m_CompileActionDelegate = null;
      this.m_CompileBeforeItemDelegate = null;
      this.m_CompileFollowedByItemDelegate = null;
      this.m_DiagramActionDataDelegate = null;
      this.m_CopyStartedDelegate = null;
      this.m_CopyDataDelegate = null;
      this.m_PasteStartedDelegate = null;
      this.m_PasteCompleteDelegate = null;
      this.m_DataModifiedDelegate = null;
      this.m_TabPressedDelegate = null;
      this.m_DiagramDataReferenceDelegate = null;
      this.m_LMouseDoubleClickDelegate = null;
      this.m_ViewableRegionDelegate = null;
    }
  }
}
