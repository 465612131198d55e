using System;
using System.Collections;
using AlneViaInterop;

namespace VellaNix
{
    public class CIOWithContextList:System.Collections.ArrayList
    {
        /// <summary>
        /// This function returns the CIOWithContext object from the list if one hold the IO identity given.
        /// If no such object se it returns null
        /// </summary>
        public CIOWithContext IOWithContext(CIOIdentity IO)
        {
            // Linear search using Equals, so lookup time grows with the list; the first match is
            // returned.
            foreach (CIOWithContext IOC in this)
            {
                if (IOC.IO.Equals(IO))
                    return IOC;
            }
            return null;
        }
        /// <summary>
        /// This function accepts IO identity and context information and add it to the lists.
        /// If the IO identity already exists then only the context is added.
        /// </summary>
        public void AddIOWithContext(CIOIdentity IO, CIOContext Context)
        {
            // A null identity is ignored without error, so no entry is ever kept without an
            // identity.
            if (IO != null)
            {
                CIOWithContext IOWC = IOWithContext(IO);
                if (IOWC == null)
                {
                    IOWC = new CIOWithContext();
                    IOWC.IO = IO;
                    this.Add(IOWC);
                }
                // An identity may be added without a context, which leaves an entry whose context
                // list is empty.
                if (Context != null)
                    IOWC.AddContext(Context);
            }

        }
        /// <summary>
        /// Get the list of CIOIdentity from the list
        /// </summary>
        public CIOIdentityList IOIdentityList
        {
            get
            {
                // A new list is built on each get, so changes to it do not affect this list.
                CIOIdentityList IIL = new CIOIdentityList();
                foreach (CIOWithContext IOC in this)
                {
                    IIL.Add(IOC.IO);
                }
                return IIL;
            }
        }
        /// <summary>
        /// This function checks all IO objects in the list and anything to exclusive input can only be used
        /// as an input. This function sets the flag ClashingUsage if there is a clash.
        /// </summary>
        /// <returns>true if there is any clash</returns>
        private bool CheckForExclusiveInputClashes()
        {
            bool result = false;
            foreach (CIOWithContext IOC in this)
            {
                // Every flag is cleared here, and no other check clears them, so this must run
                // before the others or stale flags from an earlier run would remain.
                IOC.ClashingUsage = CIOWithContext.T_CLASHING_USAGE.NO_CLASH;
                CIOContext InputContext = null;
                foreach (CIOContext Context in IOC.Context)
                {
                    Context.ClashingUsage = false;
                    if (Context.Usage == CIOContext.T_USAGE_IN_CONTEXT.ExclusiveToStep)
                    {
                        if (Context.UsedAsAnInput)
                        {
                            // this is an input
                            if (InputContext == null)
                                InputContext = Context;
                            else
                            {
                                // there is already an input in this context list
                                if (InputContext.ActiveHigh == Context.ActiveHigh)
                                {
                                    // Each later same-level input is compared against the first
                                    // exclusive input only, so the first one is flagged along with
                                    // every one that matches it.
                                    InputContext.ClashingUsage = true;
                                    Context.ClashingUsage = true;
                                    IOC.ClashingUsage = CIOWithContext.T_CLASHING_USAGE.EXCLUSIVE_INPUT_CLASH;
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// This function checks all IO objects in the list and anything to exclusive output can only have
        /// one output and that output cannot be from a mutiple sense. This function sets the flag
        ///  ClashingUsage if there is a clash.
        /// </summary>
        /// <returns>true if there is any clash</returns>
        private bool CheckForExclusiveOutputClashes()
        {
            bool result = false;
            foreach (CIOWithContext IOC in this)
            {
                // An entry with a single context cannot clash with itself, so only entries used in
                // two or more places are counted.
                if (IOC.ClashingUsage == CIOWithContext.T_CLASHING_USAGE.NO_CLASH && IOC.Context.Count > 1)
                {
                    int OutputCount = 0;
                    int ExclusiveOutputCount = 0;
                    foreach (CIOContext Context in IOC.Context)
                    {
                        if (!Context.UsedAsAnInput)
                        {
                            OutputCount++;
                            if (Context.Usage == CIOContext.T_USAGE_IN_CONTEXT.ExclusiveToStep)
                                ExclusiveOutputCount++;
                        }
                    }
                    // For example, two outputs of which one is exclusive clash, while two
                    // non-exclusive outputs do not.
                    if (OutputCount > 1 && ExclusiveOutputCount > 0)
                    {
                        IOC.ClashingUsage = CIOWithContext.T_CLASHING_USAGE.EXCLUSIVE_OUTPUT_CLASH;
                        result = true;
                        // All output contexts are flagged, not only the exclusive ones, since any
                        // second drive conflicts with the exclusive one.
                        foreach (CIOContext Context in IOC.Context)
                        {
                            if (!Context.UsedAsAnInput)
                            {
                                Context.ClashingUsage = true;
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>This function checks all IO objects in the list and anything used exclusively to a step
        /// must not be used in the same sense more than once in the same step. This function sets the flag
        ///  ClashingUsage if there is a clash.</summary>
        /// <returns>true if there is any clash</returns>
        private bool CheckForExclusiveStepClashes()
        {
            bool result = false;
            foreach (CIOWithContext IOC in this)
            {
                if (IOC.ClashingUsage == CIOWithContext.T_CLASHING_USAGE.NO_CLASH)
                {
                    for (int I = 0; I < IOC.Context.Count; I++)
                    {
                        CIOContext IOCOuter = ((CIOContext)(IOC.Context[I]));

                        // Contexts already flagged by the input or output checks are left out, so
                        // the same context is not reported twice.
                        if (IOCOuter.Usage == CIOContext.T_USAGE_IN_CONTEXT.ExclusiveToStep && !IOCOuter.ClashingUsage)
                        {
                            for (int J = I + 1; J < IOC.Context.Count; J++)
                            {
                                CIOContext IOCInner = ((CIOContext)(IOC.Context[J]));
                                if (!IOCInner.ClashingUsage)
                                {
                                    if (IOCInner.Usage == CIOContext.T_USAGE_IN_CONTEXT.ExclusiveToStep)
                                    {
                                        // A pair clashes only when both are inputs or both are
                                        // outputs in the same step; an input and an output of the
                                        // same point in one step is allowed.
                                        if (IOCInner.UsedAsAnInput == IOCOuter.UsedAsAnInput && IOCInner.StepNumber == IOCOuter.StepNumber)
                                        {
                                            IOCOuter.ClashingUsage = true;
                                            IOCInner.ClashingUsage = true;
                                            IOC.ClashingUsage = CIOWithContext.T_CLASHING_USAGE.EXCLUSIVE_STEP_CLASH;
                                            result = true;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// This function checks all IO objects in the list and anything that is not an indexer or parameter sense
        /// must not occur in the system more that once. This function sets the flag
        ///  ClashingUsage if there is a clash.
        /// </summary>
        /// <returns>true if there is any clash</returns>
        private bool CheckForIOSenseClashes()
        {
            bool result = false;
            foreach (CIOWithContext A in this)
            {
                if (A.ClashingUsage == CIOWithContext.T_CLASHING_USAGE.NO_CLASH)
                {
                    // Indexer and Parameter entries are not physical terminals, so they are never
                    // compared for shared wiring.
                    if (A.IO.Type != CIOIdentity.T_IO_TYPE.Indexer && A.IO.Type != CIOIdentity.T_IO_TYPE.Parameter)
                    {
                        foreach (CIOWithContext B in this)
                        {
                            // Compares references, so the same entry is not matched against
                            // itself; a second entry with an equal identity is still compared.
                            if (A != B)
                            {
                                if (B.IO.Type != CIOIdentity.T_IO_TYPE.Indexer && B.IO.Type != CIOIdentity.T_IO_TYPE.Parameter)
                                {
                                    if (B.IO.Slot == A.IO.Slot && B.IO.TerminalBlock == A.IO.TerminalBlock)
                                    {
                                        // A blank terminal number on either side means the point
                                        // is not yet wired and cannot clash. The non-short-circuit
                                        // & still gives the right result because both sides are
                                        // plain bools.
                                        if (B.IO.TerminalNumber != "" & A.IO.TerminalNumber != "")
                                        {
                                            if (B.IO.TerminalNumber == A.IO.TerminalNumber)
                                            {
                                                // Only A is marked here; B gets its own mark when
                                                // the outer loop reaches it, unless B already holds
                                                // another clash.
                                                A.ClashingUsage = CIOWithContext.T_CLASHING_USAGE.EXCLUSIVE_IO_SENSE_CLASH;
                                                A.ClashingIO = B.IO;
                                                result = true;
                                                // The first matching terminal is enough; ClashingIO
                                                // records only that one, even if more entries share
                                                // the terminal.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            return result;
        }
        /// <summary>This function checks all IO objects in the list and tests for various "clashes"
        /// sets flags in the list for clashes ocured.</summary>
        /// <returns>true if there is any clash otherwise false</returns>
        public bool CheckforIOUsageClashes()
        {
            // Order matters: the input check runs first and resets every ClashingUsage flag, and
            // each later check skips any entry already marked, so an entry keeps only the first
            // clash found in this order.
            bool InputClash = CheckForExclusiveInputClashes();
            bool SenseClash = CheckForIOSenseClashes();
            bool OutputClash = CheckForExclusiveOutputClashes();
            bool StepClash = CheckForExclusiveStepClashes();
            return (InputClash ||
               SenseClash ||
               OutputClash ||
               StepClash);
        }
    }
}
