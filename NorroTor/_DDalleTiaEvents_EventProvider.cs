/*
 * Turns the COM connection-point protocol into .NET event accessors. Each add_ method lazily finds
 * one connection point on the wrapped container. It then advises a fresh sink helper that carries
 * one handler and its cookie, and appends it to a list shared by all events. Each remove_ method
 * finds the first sink whose field for that event equals the handler, unadvises it and drops it.
 * When the list empties, the connection point is released and both fields return to null, so the
 * next add runs Init again. Dispose invokes Finalize through reflection, then suppresses
 * finalization.
 */
#pragma warning disable CS1591

namespace NorroTor
{

    internal sealed partial class _DDalleTiaEvents_EventProvider : 
        _DDalleTiaEvents_Event, System.IDisposable
    {
        #region     Local Variables
        /// <summary>
        /// Container passed to the constructor. Init asks it for the connection point each time one
        /// is needed, so it must stay valid for as long as handlers may be added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks that are currently advised, one per add_ call, for any of the events. It is null
        /// before the first add and again after the last removal. Each remove_ method scans it in
        /// insertion order.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init; null means it is not initialised. The add_ methods test
        /// it to decide whether Init runs, and the remove_ methods use it for Unadvise and release
        /// it when the list empties.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #endregion
        #region     Constructor
        /// <summary>
        /// Only casts and stores the container. The connection-point lookup waits until the first
        /// handler is added, so a provider that never gets a handler makes no connection-point
        /// calls.
        /// </summary>
        public _DDalleTiaEvents_EventProvider(
            object objCP)
        {
            // The cast throws InvalidCastException when objCP does not implement
            // IConnectionPointContainer, so a wrong argument fails here rather than at the first
            // add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objCP;
        }
        #endregion
        #region     Private Functions
        /// <summary>
        /// Called by the add_ methods, under the instance lock, whenever m_ConnectionPoint is null.
        /// It is the only place that sets the connection point or creates the sink list.
        /// </summary>
        private void Init()
        {
            System.Guid guid;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint aConnectionPoint = null;
            // The GUID is built from a fixed 16-byte array and names the outgoing interface whose
            // connection point is requested. If the container exposes no such interface,
            // FindConnectionPoint throws.
            guid = new System.Guid(new byte[]{203,60,241,67,101,190,34,74,146,183,198,220,142,150,124,128});
            // If the lookup throws, m_ConnectionPoint stays null and no list is created. The
            // calling add_ method then fails before any Advise, and the next add simply tries
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out aConnectionPoint);
            m_ConnectionPoint = aConnectionPoint;
            // A new empty list is created each time. Init runs only while m_ConnectionPoint is
            // null, and in that state the list is also null, either from construction or from the
            // last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
         }
        #endregion
        #region     Event:CompileConvergence
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileConvergence'
        /// </summary>
        public void add_CompileConvergence(
            NorroTor._DDalleTiaEvents_CompileConvergenceEventHandler objHandler)
        {
            // The lock makes the null test, Init, Advise and the list update one step. Two threads
            // adding handlers at once therefore cannot both run Init or interleave changes to the
            // shared ArrayList.
            lock(this)
            {
                // A null connection point means no handler has been added yet, or the last one of
                // any event was removed. Both cases need Init to find the connection point and
                // start an empty list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Every call builds its own sink, even for a handler added before. Adding the same
                // handler twice gives two sinks, two Advise calls and two cookies.
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Advise registers the sink with the COM source and returns a cookie for this
                // registration only. If it throws, the list is unchanged and no handler is kept.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                // The cookie is stored on the sink because the remove_ method needs it for
                // Unadvise. Without it, this one registration could not be cancelled.
                objSink.m_dwCookie = intCookie;
                // Only this event's field is set, which is how remove_CompileConvergence tells
                // this sink apart from sinks for other events. A null handler is stored as is and
                // can never match on removal, because the removal test rejects null fields.
                objSink.m_CompileConvergenceDelegate = objHandler;
                // The sink is appended only after Advise succeeded, so every entry in the list
                // holds a live cookie.
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileConvergence'
        /// </summary>
        public void remove_CompileConvergence(
            NorroTor._DDalleTiaEvents_CompileConvergenceEventHandler objHandler)
        {
            // Taking the same lock as the add_ methods keeps a removal from running while another
            // thread is in Init or appending to the list.
            lock(this)
            {
                // A null list means nothing is advised for any event, either never initialised or
                // already released. Removing a handler then does nothing and throws nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once, before any removal. It is safe to keep because the loop
                    // breaks right after RemoveAt, and the same value later tells whether the
                    // removed sink was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Only the add_ methods put items in this list, and each adds a sink
                        // helper, so the cast holds for every entry.
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks made for other events have null in this field and are skipped.
                        // Delegate Equals compares target and method, so an equal delegate built
                        // separately still matches. Example: with list [A for CopyData, B for
                        // CompileConvergence] and a handler equal to B's, i=0 is skipped and i=1
                        // matches.
                        if (objSink.m_CompileConvergenceDelegate != null &&
                            objSink.m_CompileConvergenceDelegate.Equals(objHandler))
                        {
                            // Only the first matching sink is removed. If the same handler was
                            // added twice, one registration stays active.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved when the sink was advised, so only
                            // this sink stops receiving calls and the other sinks keep their
                            // registrations.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. Example: count 3 leaves two sinks and nothing is
                            // released; count 1 means the removed sink was the only one left.
                            if (count <= 1)
                            {
                                // Releases this runtime wrapper's reference to the connection
                                // point once no sink of any event remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Resetting to null makes the next add_ call run Init and fetch
                                // the connection point from the container again.
                                m_ConnectionPoint = null;
                                // A null list makes later remove_ calls return at once instead of
                                // scanning an empty list with no connection point behind it.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match. The cached count is stale from here on,
                            // and any duplicate registration of the same handler stays in place.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:SelectionChanged
        /// <summary>
        /// Adds a new event handler object to receive events for 'SelectionChanged'
        /// </summary>
        public void add_SelectionChanged(
            NorroTor._DDalleTiaEvents_SelectionChangedEventHandler objHandler)
        {
            // Same lock as every other accessor, because the connection point and sink list are
            // shared by all events, not just SelectionChanged.
            lock(this)
            {
                // True on the very first add of any event, or after the last sink of any event was
                // removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Each SelectionChanged registration is a separate Advise, so the source calls
                // every advised sink for the events it raises.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Setting only m_SelectionChangedDelegate keeps this sink invisible to every
                // remove_ method except remove_SelectionChanged.
                objSink.m_SelectionChangedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'SelectionChanged'
        /// </summary>
        public void remove_SelectionChanged(
            NorroTor._DDalleTiaEvents_SelectionChangedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Snapshot of the size before removal; with one entry, a match here empties
                    // the list and triggers the release below.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A sink whose m_SelectionChangedDelegate is null belongs to a different
                        // event and is passed over.
                        if (objSink.m_SelectionChangedDelegate != null &&
                            objSink.m_SelectionChangedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise follows RemoveAt, so if it throws, the sink is already out
                            // of the list.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when SelectionChanged's sink was the last entry
                                // across all events.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:StepSelected
        /// <summary>
        /// Adds a new event handler object to receive events for 'StepSelected'
        /// </summary>
        public void add_StepSelected(
            NorroTor._DDalleTiaEvents_StepSelectedEventHandler objHandler)
        {
            // Serialises StepSelected registration with all other add_ and remove_ calls on this
            // instance.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init replaces both fields, so it must run only while the connection point is
                    // null, as this test ensures.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // The cookie is written through the out parameter; it is only stored after Advise
                // returns.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // The handler is kept on the sink rather than in a .NET event field, so adding and
                // removing it goes only through these accessors.
                objSink.m_StepSelectedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'StepSelected'
        /// </summary>
        public void remove_StepSelected(
            NorroTor._DDalleTiaEvents_StepSelectedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: two sinks in the list, one for StepSelected; count is 2, so
                    // removing it keeps the connection point.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test runs first so that Equals is never called on an empty
                        // field.
                        if (objSink.m_StepSelectedDelegate != null &&
                            objSink.m_StepSelectedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie identifies the single registration made by the matching
                            // add_StepSelected call.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop with the list already one shorter, so index i is
                            // never read again.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:TransitionSelected
        /// <summary>
        /// Adds a new event handler object to receive events for 'TransitionSelected'
        /// </summary>
        public void add_TransitionSelected(
            NorroTor._DDalleTiaEvents_TransitionSelectedEventHandler objHandler)
        {
            // Holding the lock keeps TransitionSelected's Advise and list append together, so
            // another thread never sees an advised sink that is missing from the list.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Lazily creates the shared connection point and list on the first
                    // registration.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // The same connection point serves every event; it advises a separate sink object
                // per handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // This field alone marks the sink as a TransitionSelected registration for the
                // matching remove_ method.
                objSink.m_TransitionSelectedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'TransitionSelected'
        /// </summary>
        public void remove_TransitionSelected(
            NorroTor._DDalleTiaEvents_TransitionSelectedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The value is checked after RemoveAt, so it still reflects the list before
                    // this removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, not by reference identity of the sink.
                        if (objSink.m_TransitionSelectedDelegate != null &&
                            objSink.m_TransitionSelectedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the registration that the matching add_TransitionSelected
                            // created.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list null again, the next add of any event starts a new
                                // list in Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:ActionSelected
        /// <summary>
        /// Adds a new event handler object to receive events for 'ActionSelected'
        /// </summary>
        public void add_ActionSelected(
            NorroTor._DDalleTiaEvents_ActionSelectedEventHandler objHandler)
        {
            // Same instance lock as the other accessors, since all of them read and write the same
            // two fields.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // After a full release, this path fetches a new connection point from the same
                    // container.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // If Advise throws here, ActionSelected gets no sink and the list stays as it was.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // A sink holds one handler; adding two ActionSelected handlers gives two sinks.
                objSink.m_ActionSelectedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'ActionSelected'
        /// </summary>
        public void remove_ActionSelected(
            NorroTor._DDalleTiaEvents_ActionSelectedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken inside the lock, so no add can grow the list during the
                    // scan.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only sinks created by add_ActionSelected have this field set.
                        if (objSink.m_ActionSelectedDelegate != null &&
                            objSink.m_ActionSelectedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // After this call the source stops calling the removed sink; the other
                            // sinks are unaffected.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list reference as well keeps both fields
                                // consistent: either both are set or both are null.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:JumpSelected
        /// <summary>
        /// Adds a new event handler object to receive events for 'JumpSelected'
        /// </summary>
        public void add_JumpSelected(
            NorroTor._DDalleTiaEvents_JumpSelectedEventHandler objHandler)
        {
            // Lock shared with every event accessor on this provider.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init is reached only inside the lock, so concurrent first adds run it once.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Every JumpSelected handler gets its own cookie from this call.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                objSink.m_JumpSelectedDelegate = objHandler;
                // Appending after Advise keeps list order equal to registration order, which the
                // remove_ scan relies on to find the earliest match first.
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'JumpSelected'
        /// </summary>
        public void remove_JumpSelected(
            NorroTor._DDalleTiaEvents_JumpSelectedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read once before the loop; the loop exits at the first removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips sinks of other events, whose field for this event is null.
                        if (objSink.m_JumpSelectedDelegate != null &&
                            objSink.m_JumpSelectedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the stored cookie, not the handler, to tell the connection
                            // point which sink to drop.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // From now on, remove_ calls for any event find a null list and
                                // return immediately.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:RButtonUp
        /// <summary>
        /// Adds a new event handler object to receive events for 'RButtonUp'
        /// </summary>
        public void add_RButtonUp(
            NorroTor._DDalleTiaEvents_RButtonUpEventHandler objHandler)
        {
            // Serialises RButtonUp registration against all other accessors on this instance.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs only while no connection point is held.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // The sink is registered before it is stored, so a failed Advise leaves no entry
                // behind.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Marks this sink as carrying the RButtonUp handler only.
                objSink.m_RButtonUpDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'RButtonUp'
        /// </summary>
        public void remove_RButtonUp(
            NorroTor._DDalleTiaEvents_RButtonUpEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: list [X for RButtonUp]; count is 1, X matches at i=0, and the
                    // release branch runs.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler that was never added finds no match, so the loop ends without
                        // any change.
                        if (objSink.m_RButtonUpDelegate != null &&
                            objSink.m_RButtonUpDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Stops delivery to this one sink; the stored cookie identifies it.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Resets the list so a later add starts fresh through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileBeforeStep
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileBeforeStep'
        /// </summary>
        public void add_CompileBeforeStep(
            NorroTor._DDalleTiaEvents_CompileBeforeStepEventHandler objHandler)
        {
            // Taken before touching m_ConnectionPoint, which another thread's removal may set to
            // null.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Sets up the connection point and an empty list before the first
                    // CompileBeforeStep sink is advised.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Advise gives the connection point the sink and yields the cookie needed later
                // for Unadvise.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // A null handler is kept here but cannot be removed later, because the removal
                // test requires a non-null field.
                objSink.m_CompileBeforeStepDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileBeforeStep'
        /// </summary>
        public void remove_CompileBeforeStep(
            NorroTor._DDalleTiaEvents_CompileBeforeStepEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Size before removal; also serves as the loop bound.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality of delegates, so the same method on the same object matches
                        // even through a new delegate instance.
                        if (objSink.m_CompileBeforeStepDelegate != null &&
                            objSink.m_CompileBeforeStepDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels exactly the registration whose cookie this sink carries.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one sink is removed per call, even if several match.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileStep
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileStep'
        /// </summary>
        public void add_CompileStep(
            NorroTor._DDalleTiaEvents_CompileStepEventHandler objHandler)
        {
            // Lock shared across all events, because they share one connection point.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Lazily initialises on the first CompileStep or other registration.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // One Advise per handler; the cookie comes back through the out parameter.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // The field set here is the only link between this sink and remove_CompileStep.
                objSink.m_CompileStepDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileStep'
        /// </summary>
        public void remove_CompileStep(
            NorroTor._DDalleTiaEvents_CompileStepEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Because the loop breaks after removing, a stale count cannot cause an
                    // out-of-range index.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks for other events are skipped without any COM call.
                        if (objSink.m_CompileStepDelegate != null &&
                            objSink.m_CompileStepDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Only the matching sink is unadvised; the rest stay registered.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the connection point when CompileStep's sink was the
                                // last entry in the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileTransition
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileTransition'
        /// </summary>
        public void add_CompileTransition(
            NorroTor._DDalleTiaEvents_CompileTransitionEventHandler objHandler)
        {
            // Keeps Init, Advise and Add atomic with respect to other accessors.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // A cleared connection point means the list is null as well, so Init must
                    // rebuild both.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Adds a new registration for this CompileTransition handler with its own cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                objSink.m_CompileTransitionDelegate = objHandler;
                // The list now owns the sink; removing the handler is the only way it leaves the
                // list.
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileTransition'
        /// </summary>
        public void remove_CompileTransition(
            NorroTor._DDalleTiaEvents_CompileTransitionEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Taken under the lock, so the value matches the list for the whole scan.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches the first sink whose CompileTransition handler equals the
                        // argument.
                        if (objSink.m_CompileTransitionDelegate != null &&
                            objSink.m_CompileTransitionDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the registration with the cookie from add_CompileTransition.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields end up null together, which the add_ methods rely on
                                // when they call Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileJump
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileJump'
        /// </summary>
        public void add_CompileJump(
            NorroTor._DDalleTiaEvents_CompileJumpEventHandler objHandler)
        {
            // Same lock as the other accessors; adding CompileJump handlers from several threads
            // is serialised.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Creates the connection point and list only when none exists.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Each call advises a new sink, so handlers added twice are called twice.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // The delegate is stored after Advise returns, on a sink that is already
                // registered.
                objSink.m_CompileJumpDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileJump'
        /// </summary>
        public void remove_CompileJump(
            NorroTor._DDalleTiaEvents_CompileJumpEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: [A for CompileStep, B for CompileJump, C for CompileJump equal to
                    // B]; removing that handler takes B at i=1 and leaves C.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test skips sinks for other events.
                        if (objSink.m_CompileJumpDelegate != null &&
                            objSink.m_CompileJumpDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise after RemoveAt: the list and the connection point both drop
                            // this sink in the same call.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after the first match, so a duplicate registration needs a
                            // second removal call.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileStartDivergence
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileStartDivergence'
        /// </summary>
        public void add_CompileStartDivergence(
            NorroTor._DDalleTiaEvents_CompileStartDivergenceEventHandler objHandler)
        {
            // Lock prevents a concurrent removal from nulling the fields mid-add.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs Init when no connection point is held, including after a full release.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Registers the new CompileStartDivergence sink and gets back its cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                objSink.m_CompileStartDivergenceDelegate = objHandler;
                // Stored so that remove_CompileStartDivergence can find it and recover its cookie.
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileStartDivergence'
        /// </summary>
        public void remove_CompileStartDivergence(
            NorroTor._DDalleTiaEvents_CompileStartDivergenceEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count before removal decides below whether this was the last sink.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only sinks created for CompileStartDivergence pass this test.
                        if (objSink.m_CompileStartDivergenceDelegate != null &&
                            objSink.m_CompileStartDivergenceDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the single registration made for this handler.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when the list held just this sink.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileEndDivergence
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileEndDivergence'
        /// </summary>
        public void add_CompileEndDivergence(
            NorroTor._DDalleTiaEvents_CompileEndDivergenceEventHandler objHandler)
        {
            // Shared lock for all accessors on this instance.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init creates the list that the Add call below writes to.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // A failure here leaves the list without a CompileEndDivergence sink and
                // propagates to the caller.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                objSink.m_CompileEndDivergenceDelegate = objHandler;
                // The shared list can hold sinks for many events side by side.
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileEndDivergence'
        /// </summary>
        public void remove_CompileEndDivergence(
            NorroTor._DDalleTiaEvents_CompileEndDivergenceEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read once, inside the lock, before the list shrinks.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks of other events have null here and are passed over.
                        if (objSink.m_CompileEndDivergenceDelegate != null &&
                            objSink.m_CompileEndDivergenceDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Drops the registration identified by the stored cookie.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Breaks right after removing, which keeps the cached count from being
                            // used as an index again.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileStartBranch
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileStartBranch'
        /// </summary>
        public void add_CompileStartBranch(
            NorroTor._DDalleTiaEvents_CompileStartBranchEventHandler objHandler)
        {
            // The lock orders this add against any removal that might release the connection
            // point.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // First handler of any event, or first after a full release, triggers Init.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // A separate Advise per CompileStartBranch handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // This field ties the sink to remove_CompileStartBranch alone.
                objSink.m_CompileStartBranchDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileStartBranch'
        /// </summary>
        public void remove_CompileStartBranch(
            NorroTor._DDalleTiaEvents_CompileStartBranchEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: count 2, match at i=0; one sink remains afterwards, so nothing is
                    // released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality decides the match.
                        if (objSink.m_CompileStartBranchDelegate != null &&
                            objSink.m_CompileStartBranchDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels this sink's registration only.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulls the list so later removals return at once.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileEndBranch
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileEndBranch'
        /// </summary>
        public void add_CompileEndBranch(
            NorroTor._DDalleTiaEvents_CompileEndBranchEventHandler objHandler)
        {
            // Serialises CompileEndBranch registration with every other accessor.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Creates the connection point and list lazily.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Registers the new sink and receives its cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                objSink.m_CompileEndBranchDelegate = objHandler;
                // Stored after Advise, so the list holds only advised sinks.
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileEndBranch'
        /// </summary>
        public void remove_CompileEndBranch(
            NorroTor._DDalleTiaEvents_CompileEndBranchEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count taken before removal doubles as the "was last" test below.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips entries whose CompileEndBranch field is null.
                        if (objSink.m_CompileEndBranchDelegate != null &&
                            objSink.m_CompileEndBranchDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The stored cookie identifies this sink to the connection point.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the connection point when nothing of any event remains
                                // advised.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileNextBranch
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileNextBranch'
        /// </summary>
        public void add_CompileNextBranch(
            NorroTor._DDalleTiaEvents_CompileNextBranchEventHandler objHandler)
        {
            // Same lock as the rest, since the fields are shared.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init runs only when no connection point exists.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // One registration and one cookie for this CompileNextBranch handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Only this field is set; every other event field on the sink stays null.
                objSink.m_CompileNextBranchDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileNextBranch'
        /// </summary>
        public void remove_CompileNextBranch(
            NorroTor._DDalleTiaEvents_CompileNextBranchEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Snapshot of the size before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches by delegate equality with the stored handler.
                        if (objSink.m_CompileNextBranchDelegate != null &&
                            objSink.m_CompileNextBranchDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the registration made when this handler was added.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileAction
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileAction'
        /// </summary>
        public void add_CompileAction(
            NorroTor._DDalleTiaEvents_CompileActionEventHandler objHandler)
        {
            // Lock guards the shared fields while adding CompileAction handlers.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // First registration for any event creates the connection point.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Advise throws before any state changes if the source rejects the sink.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Marks the sink for lookup by remove_CompileAction.
                objSink.m_CompileActionDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileAction'
        /// </summary>
        public void remove_CompileAction(
            NorroTor._DDalleTiaEvents_CompileActionEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Loop bound taken once; the loop ends right after a removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Passes over sinks registered for other events.
                        if (objSink.m_CompileActionDelegate != null &&
                            objSink.m_CompileActionDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Stops this sink's registration using its cookie.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Leaves both fields null, so the next add starts again from Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileBeforeItem
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileBeforeItem'
        /// </summary>
        public void add_CompileBeforeItem(
            NorroTor._DDalleTiaEvents_CompileBeforeItemEventHandler objHandler)
        {
            // Serialised with all other accessors on this instance.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Creates the connection point and list when none exist.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // A new sink is advised for every CompileBeforeItem handler, duplicates included.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // The handler is kept on the sink; nothing else refers to it here.
                objSink.m_CompileBeforeItemDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileBeforeItem'
        /// </summary>
        public void remove_CompileBeforeItem(
            NorroTor._DDalleTiaEvents_CompileBeforeItemEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: count 1 and a match means the list becomes empty and the connection
                    // point is released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A missing handler leaves the list and connection point unchanged.
                        if (objSink.m_CompileBeforeItemDelegate != null &&
                            objSink.m_CompileBeforeItemDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels only this sink's registration.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after the first match.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CompileFollowedByItem
        /// <summary>
        /// Adds a new event handler object to receive events for 'CompileFollowedByItem'
        /// </summary>
        public void add_CompileFollowedByItem(
            NorroTor._DDalleTiaEvents_CompileFollowedByItemEventHandler objHandler)
        {
            // Same shared lock.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Lazily builds the connection point and list.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Registers the CompileFollowedByItem sink and obtains its cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // This field identifies the sink as belonging to this event.
                objSink.m_CompileFollowedByItemDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CompileFollowedByItem'
        /// </summary>
        public void remove_CompileFollowedByItem(
            NorroTor._DDalleTiaEvents_CompileFollowedByItemEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Size before removal, used both as the loop bound and for the "last sink"
                    // test.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test keeps Equals from running on sinks of other events.
                        if (objSink.m_CompileFollowedByItemDelegate != null &&
                            objSink.m_CompileFollowedByItemDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the registration via the cookie stored at add time.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // The release happens only when this removal empties the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:DiagramActionData
        /// <summary>
        /// Adds a new event handler object to receive events for 'DiagramActionData'
        /// </summary>
        public void add_DiagramActionData(
            NorroTor._DDalleTiaEvents_DiagramActionDataEventHandler objHandler)
        {
            // Lock shared with every other accessor.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init runs only when no connection point is held.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // One Advise per DiagramActionData handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Only this delegate field is set on the new sink.
                objSink.m_DiagramActionDataDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'DiagramActionData'
        /// </summary>
        public void remove_DiagramActionData(
            NorroTor._DDalleTiaEvents_DiagramActionDataEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Taken once, before RemoveAt changes the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches the first sink holding an equal DiagramActionData handler.
                        if (objSink.m_DiagramActionDataDelegate != null &&
                            objSink.m_DiagramActionDataDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels just that registration.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The list is cleared together with the connection point.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CopyStarted
        /// <summary>
        /// Adds a new event handler object to receive events for 'CopyStarted'
        /// </summary>
        public void add_CopyStarted(
            NorroTor._DDalleTiaEvents_CopyStartedEventHandler objHandler)
        {
            // Serialises CopyStarted registration against all other accessors.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // First handler of any event creates the shared state.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // The sink is registered before it is stored.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Links the sink to remove_CopyStarted.
                objSink.m_CopyStartedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CopyStarted'
        /// </summary>
        public void remove_CopyStarted(
            NorroTor._DDalleTiaEvents_CopyStartedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips entries for other events.
                        if (objSink.m_CopyStartedDelegate != null &&
                            objSink.m_CopyStartedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises using the stored cookie.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match; duplicates remain registered.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:CopyData
        /// <summary>
        /// Adds a new event handler object to receive events for 'CopyData'
        /// </summary>
        public void add_CopyData(
            NorroTor._DDalleTiaEvents_CopyDataEventHandler objHandler)
        {
            // Same lock as all other accessors on this instance.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Lazy creation of the connection point and list.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Advises a new sink for this CopyData handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Only this field is set on the sink.
                objSink.m_CopyDataDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'CopyData'
        /// </summary>
        public void remove_CopyData(
            NorroTor._DDalleTiaEvents_CopyDataEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: [A for CopyStarted, B for CopyData]; removing B leaves A, so count
                    // 2 means no release.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality selects the sink to drop.
                        if (objSink.m_CopyDataDelegate != null &&
                            objSink.m_CopyDataDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the registration with that sink's cookie.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs only if CopyData's sink was the last one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:PasteStarted
        /// <summary>
        /// Adds a new event handler object to receive events for 'PasteStarted'
        /// </summary>
        public void add_PasteStarted(
            NorroTor._DDalleTiaEvents_PasteStartedEventHandler objHandler)
        {
            // Shared lock for the add.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Creates state when no connection point is held.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Registers this PasteStarted sink and obtains its cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // The field lets remove_PasteStarted recognise this sink.
                objSink.m_PasteStartedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'PasteStarted'
        /// </summary>
        public void remove_PasteStarted(
            NorroTor._DDalleTiaEvents_PasteStartedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count read before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only PasteStarted sinks can match here.
                        if (objSink.m_PasteStartedDelegate != null &&
                            objSink.m_PasteStartedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the cookie from the add.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the scan after one removal.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:PasteComplete
        /// <summary>
        /// Adds a new event handler object to receive events for 'PasteComplete'
        /// </summary>
        public void add_PasteComplete(
            NorroTor._DDalleTiaEvents_PasteCompleteEventHandler objHandler)
        {
            // Same lock as every accessor.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init only while the connection point is null.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // A new registration per PasteComplete handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // This field marks the sink for remove_PasteComplete.
                objSink.m_PasteCompleteDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'PasteComplete'
        /// </summary>
        public void remove_PasteComplete(
            NorroTor._DDalleTiaEvents_PasteCompleteEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Size before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips sinks whose PasteComplete field is null.
                        if (objSink.m_PasteCompleteDelegate != null &&
                            objSink.m_PasteCompleteDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels this sink's registration.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields go back to null together.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:DataModified
        /// <summary>
        /// Adds a new event handler object to receive events for 'DataModified'
        /// </summary>
        public void add_DataModified(
            NorroTor._DDalleTiaEvents_DataModifiedEventHandler objHandler)
        {
            // Shared lock.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // First registration sets up the connection point and list.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Advises the DataModified sink; a failure leaves the list unchanged.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Stores the handler on the registered sink.
                objSink.m_DataModifiedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'DataModified'
        /// </summary>
        public void remove_DataModified(
            NorroTor._DDalleTiaEvents_DataModifiedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count taken once, inside the lock.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality match on the DataModified field.
                        if (objSink.m_DataModifiedDelegate != null &&
                            objSink.m_DataModifiedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises via the stored cookie.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching sink is removed.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:TabPressed
        /// <summary>
        /// Adds a new event handler object to receive events for 'TabPressed'
        /// </summary>
        public void add_TabPressed(
            NorroTor._DDalleTiaEvents_TabPressedEventHandler objHandler)
        {
            // Serialised with all other accessors.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Lazily initialises the shared state.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // One Advise per TabPressed handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Marks the sink for remove_TabPressed.
                objSink.m_TabPressedDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'TabPressed'
        /// </summary>
        public void remove_TabPressed(
            NorroTor._DDalleTiaEvents_TabPressedEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count before removal, for the loop and the "last sink" test.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Passes over sinks of other events.
                        if (objSink.m_TabPressedDelegate != null &&
                            objSink.m_TabPressedDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels this registration.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases when the list has become empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:DiagramDataReference
        /// <summary>
        /// Adds a new event handler object to receive events for 'DiagramDataReference'
        /// </summary>
        public void add_DiagramDataReference(
            NorroTor._DDalleTiaEvents_DiagramDataReferenceEventHandler objHandler)
        {
            // Same shared lock.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init runs if no connection point is held.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Registers the DiagramDataReference sink and returns its cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // The only field set on this sink.
                objSink.m_DiagramDataReferenceDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'DiagramDataReference'
        /// </summary>
        public void remove_DiagramDataReference(
            NorroTor._DDalleTiaEvents_DiagramDataReferenceEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Size before RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // First sink with an equal DiagramDataReference handler matches.
                        if (objSink.m_DiagramDataReferenceDelegate != null &&
                            objSink.m_DiagramDataReferenceDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises with that sink's cookie.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clears the list as well, so later removals return at once.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:LMouseDoubleClick
        /// <summary>
        /// Adds a new event handler object to receive events for 'LMouseDoubleClick'
        /// </summary>
        public void add_LMouseDoubleClick(
            NorroTor._DDalleTiaEvents_LMouseDoubleClickEventHandler objHandler)
        {
            // Lock shared by all accessors.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Creates the connection point and list when none exist.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // A separate Advise and cookie for each LMouseDoubleClick handler.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Ties this sink to remove_LMouseDoubleClick.
                objSink.m_LMouseDoubleClickDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'LMouseDoubleClick'
        /// </summary>
        public void remove_LMouseDoubleClick(
            NorroTor._DDalleTiaEvents_LMouseDoubleClickEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count read before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips sinks for other events.
                        if (objSink.m_LMouseDoubleClickDelegate != null &&
                            objSink.m_LMouseDoubleClickDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels only this sink's registration.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Event:ViewableRegion
        /// <summary>
        /// Adds a new event handler object to receive events for 'ViewableRegion'
        /// </summary>
        public void add_ViewableRegion(
            NorroTor._DDalleTiaEvents_ViewableRegionEventHandler objHandler)
        {
            // Same lock as every other accessor.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    // First registration of any event triggers Init.
                    Init();
                }
                NorroTor._DDalleTiaEvents_SinkHelper objSink = new _DDalleTiaEvents_SinkHelper();
                                  int intCookie = 0;
                // Registers the ViewableRegion sink and obtains its cookie.
                m_ConnectionPoint.Advise(objSink, out intCookie);
                objSink.m_dwCookie = intCookie;
                // Only this delegate field is set.
                objSink.m_ViewableRegionDelegate = objHandler;
                m_aEventSinkHelpers.Add(objSink);
            }
        }
        /// <summary>
        /// Removes the event handler object from receiving events for 'ViewableRegion'
        /// </summary>
        public void remove_ViewableRegion(
            NorroTor._DDalleTiaEvents_ViewableRegionEventHandler objHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: one sink left, for ViewableRegion; count 1 plus a match leads to
                    // the release branch.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        NorroTor._DDalleTiaEvents_SinkHelper objSink =                             (NorroTor._DDalleTiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches by delegate equality on the ViewableRegion field.
                        if (objSink.m_ViewableRegionDelegate != null &&
                            objSink.m_ViewableRegionDelegate.Equals(objHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the registration made for this handler.
                            m_ConnectionPoint.Unadvise(objSink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Leaves the provider as it was before the first add, so Init runs
                                // again on the next add.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        #region     Finalize
        /// <summary>
        /// Takes no lock and does not touch the fields itself; any cleanup comes from the Finalize
        /// method it invokes.
        /// </summary>
        public void Dispose()
        {
            // Looks up a non-public instance method named Finalize on this type and invokes it on
            // this object with no arguments, so that cleanup runs synchronously here.
            typeof(_DDalleTiaEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from calling the finalizer again, since Dispose has just
            // run Finalize directly.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
