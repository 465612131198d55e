/*
 * Holds one diagram action as plain strings (version, target IO, action type, operand value,
 * description) and moves them to and from a CSimpleXmlElement through LoadFromData and AddToData.
 * Nothing is parsed at load time: ActionObject and IOObject turn the stored text into objects each
 * time they are read. DefaultTitle combines the parsed action, an IO looked up in the supplied
 * identity list and the value to build a readable caption. Default picks the first IO in the list
 * that SuitableIO accepts and sets the action to Set with value 0. LoadFromData calls Default when
 * given no element, so a missing node still gives a usable action.
 */
using System;
using System.Windows.Forms;
using SimpleXmlLibrary;

namespace VellaNix
{
    /// <summary>
    /// Class that defines how an action is to be stored
    /// </summary>
    public class CActionData : CDiagramDataBase
    {
        private string mVersion = "";
        private string mIO = "";
        private string mAction = "";
        private string mValue = "";
        private string mDescription = "";
        public CActionData()
        {
        }

        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        public string Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        public string IO
        {
            get { return mIO; }
            set { mIO = value; }
        }

        public string Action
        {
            get { return mAction; }
            set { mAction = value; }
        }

        public CAction ActionObject
        {
            get
            {
                // A new CAction is created on every read and filled by FromString; when the stored
                // text does not parse, the getter returns null rather than the partly filled
                // object, so callers must check for null.
                CAction retVal = new CAction();
                if (CAction.FromString(Action, ref retVal))
                    return retVal;
                return null;
            }
        }

        public CIOIdentity IOObject
        {
            // Parsed again on every read through the base-class helper, so a change to the IO
            // string takes effect at once.
            get { return IOFromString(IO); }
        }

        /// <summary>
        /// The alias comes from the full IO definition looked up in IOIdentities, not from
        /// IOObject. The result is an empty string when the action does not parse, when the IO is
        /// not found, or when the action type is not one of the cases below.
        /// </summary>
        public string DefaultTitle(CIOIdentities IOIdentities)
        {
            string result = "";
            CAction act = ActionObject;
            CIOIdentity io = IOIdentities.FullIODefinition(IO);
            
            if ((act != null) && (io != null))
            {
                switch (act.Type)
                {
                    case CAction.T_ACTION_TYPE.Add:
                        // Arithmetic types show the alias, the operator sign and the formatted
                        // value; for example, Add with Value "5" gives the alias, " + ", then
                        // MotionValueAsString("5").
                        result = io.AliasOnly() + " + " + CDiagramDataBase.MotionValueAsString(Value);
                        break;
                    case CAction.T_ACTION_TYPE.Sub:
                        result = io.AliasOnly() + " - " + CDiagramDataBase.MotionValueAsString(Value);
                        break;
                    case CAction.T_ACTION_TYPE.Multiply:
                        result = io.AliasOnly() + " * " + CDiagramDataBase.MotionValueAsString(Value);
                        break;
                    case CAction.T_ACTION_TYPE.Divide:
                        result = io.AliasOnly() + " / " + CDiagramDataBase.MotionValueAsString(Value);
                        break;
                    case CAction.T_ACTION_TYPE.Negate:
                        result = Properties.Resources.NEG_STRING + " " + io.AliasOnly();
                        break;
                    case CAction.T_ACTION_TYPE.Clear:
                        // A multi-bit Parameter used as a whole word is cleared to a numeric 0. A
                        // single bit, a partial bit selection or any other IO type is shown with
                        // the OFF resource text.
                        if ((io.Type == CIOIdentity.T_IO_TYPE.Parameter) &&
                            (io.AllBits) &&
                            (io.NumberOfBits != 1))
                            result = io.AliasOnly() + " = 0";
                        else
                            result = io.AliasOnly() + " = " + Properties.Resources.OFF_STRING;
                        break;
                    case CAction.T_ACTION_TYPE.Dec:
                        result = io.AliasOnly() + " - 1";
                        break;
                    case CAction.T_ACTION_TYPE.Inc:
                        result = io.AliasOnly() + " + 1";
                        break;
                    case CAction.T_ACTION_TYPE.Set:
                        // Indexer numbers 6, 8, 9 and 10 and whole multi-bit Parameters take a
                        // numeric value, so their caption shows the formatted Value; any other
                        // target is treated as a switch that Set turns on.
                        if ((io.Type == CIOIdentity.T_IO_TYPE.Indexer) && (6 == io.Number)) //distance to go
                            result = io.AliasOnly() + " = " + CDiagramDataBase.MotionValueAsString(Value); 
                        else if ((io.Type == CIOIdentity.T_IO_TYPE.Indexer) && (8 == io.Number)) //velocity
                            result = io.AliasOnly() + " = " + CDiagramDataBase.MotionValueAsString(Value); 
                        else if ((io.Type == CIOIdentity.T_IO_TYPE.Indexer) && (9 == io.Number)) //acceleration
                            result = io.AliasOnly() + " = " + CDiagramDataBase.MotionValueAsString(Value); 
                        else if ((io.Type == CIOIdentity.T_IO_TYPE.Indexer) && (10 == io.Number)) //decceleration
                            result = io.AliasOnly() + " = " + CDiagramDataBase.MotionValueAsString(Value); 
                        else if ((io.Type == CIOIdentity.T_IO_TYPE.Parameter) &&
                            (io.AllBits) &&
                            (io.NumberOfBits != 1))
                            result = io.AliasOnly() + " = " + CDiagramDataBase.MotionValueAsString(Value);
                        else
                            result = io.AliasOnly() + " = " + Properties.Resources.ON_STRING;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Ignores Settings and returns the full Int32 range, with the maximum passed first and the
        /// minimum second.
        /// </summary>
        public static CMaxMin ValueMaxMin ( CIndexerSettings Settings )
        {
            return new CMaxMin(Int32.MaxValue, Int32.MinValue);
        }

        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Always returns true. The text is not checked here, so a bad entry only shows up later as
        /// a null from ActionObject or IOObject, or as an empty title.
        /// </summary>
        public override bool LoadFromData(CSimpleXmlElement Element, CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            if (Element == null) Default(IOIdentities, Settings);
            else
            {
                mVersion = Element.GetElement("Version");
                mDescription = Element.GetElement("Description");
                mIO = Element.GetElement("IO");
                mAction = Element.GetElement("Action");
                mValue = Element.GetElement("Value");
            }
            return true;
        }

        /// <summary>
        /// Writes the same five child names that LoadFromData reads; the names in the two methods
        /// must stay in step for saved data to load back.
        /// </summary>
        public override bool AddToData(CSimpleXmlElement Element)
        {
            Element.AddChildElement("Version", mVersion);
            Element.AddChildElement("Description", mDescription);
            Element.AddChildElement("IO", mIO);
            Element.AddChildElement("Action", mAction);
            Element.AddChildElement("Value", mValue);
            return true;
        }

        /// <summary>
        /// Accepts the three output types and Parameters, plus Indexer entries numbered 0, 2, 6, 8,
        /// 9 and 10; any other Indexer number and any other type is rejected.
        /// </summary>
        public static bool SuitableIO(CIOIdentity Identity)
        {
            if ((Identity.Type == CIOIdentity.T_IO_TYPE.DigitalOutput) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.Output24V) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.RelayOutput) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.Parameter))
                return true;
            if (Identity.Type == CIOIdentity.T_IO_TYPE.Indexer)
            {
                if ((Identity.Number == 2) ||
                    (Identity.Number == 6) || // distance to go
                    (Identity.Number == 0) ||
                    (Identity.Number == 8) ||
                    (Identity.Number == 9) ||
                    (Identity.Number == 10))
                    return true;
            }
            return false;
        }

        public override CIOIdentityList UsedIO()
        {
            CIOIdentityList usedIO = new CIOIdentityList();
            usedIO.AddUsedIO(IOFromString(IO));
            // Value also goes through IOFromString, so an operand that names another IO is
            // reported as used.
            usedIO.AddUsedIO(IOFromString(Value));
            return usedIO;
        }

        public override void Default(CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            mVersion = "V1";
            mIO = "";
            // When no identity list is given, mIO stays empty and the built-in output fallback
            // below is not applied.
            if ((IOIdentities != null) && (IOIdentities.IOIdentities != null))
            {
                foreach (CIOIdentity io in IOIdentities.IOIdentities)
                {
                    if (SuitableIO(io))
                    {
                        mIO = io.PersistentName;
                        break;
                    }
                }
                // No listed IO passed SuitableIO, so a local non-setup digital output numbered 0
                // is built only to get its persistent name.
                if (mIO == "")
                {
                    CIOIdentity tempIO = new CIOIdentity(CIOIdentity.T_SLOT.LocalNonSetup, CIOIdentity.T_IO_TYPE.DigitalOutput, 0, "", "", "", true, "");
                    mIO = tempIO.PersistentName;
                }
            }
            // The action is stored by its enum name, the same text form that ActionObject later
            // parses.
            mAction = CAction.T_ACTION_TYPE.Set.ToString();
            mValue = "0";
            mDescription = "";
        }

    }
}
