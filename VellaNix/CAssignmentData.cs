/*
 * Stores a motion-flag assignment: a flag name kept as text and an output selection held in a
 * CIOSelectionData object, plus version and description. The nested selection loads and saves
 * itself under an "IO" child element. The flag is parsed into a CMotionFlag each time
 * MotionFlagObject is read. DefaultTitle joins the selected output's alias with the flag's text,
 * and Default chooses the first output-type IO in the supplied list together with the StepActive
 * flag.
 */
using System;
using System.Windows.Forms;
using SimpleXmlLibrary;

namespace VellaNix
{
    /// <summary>
    /// Class that defines how a Motion Flag assignment to an output is to be stored
    /// </summary>
    public class CAssignmentData : CDiagramDataBase
    {
        private string mVersion = "";
        private string mMotionFlag = "";
        /// <summary>
        /// Created with the object, and LoadFromData and Default change this instance in place
        /// instead of replacing it.
        /// </summary>
        private CIOSelectionData mIO = new CIOSelectionData();
        private string mDescription = "";

        public CAssignmentData()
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

        public CIOSelectionData IO
        {
            get { return mIO; }
            set { mIO = value; }
        }

        public string MotionFlag
        {
            get { return mMotionFlag; }
            set { mMotionFlag = value; }
        }

        public CMotionFlag MotionFlagObject
        {
            get
            {
                CMotionFlag retVal = new CMotionFlag();
                // Returns null when the stored text does not parse as a flag.
                if ( CMotionFlag.FromString(MotionFlag, ref retVal)) 
                    return retVal;
                return null;
            }
        }

        public CIOIdentity IOObject
        {
            get { return IO.IOIdentity; }
        }

        public string DefaultTitle
        {
            get
            {
                string result = "";
                CMotionFlag motionFlag = MotionFlagObject;
                CIOIdentity io = IOObject;
                // Left empty when the output or the flag cannot be resolved; otherwise the result
                // is the alias, " = ", then the flag's ToString text.
                if ((io != null) && (motionFlag != null))
                    result = io.AliasOnly() + " = " + motionFlag.ToString();
                return result;
            }
        }


        public override bool LoadFromData(CSimpleXmlElement Element, CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            if (Element == null) Default(IOIdentities, Settings);
            else
            {
                mVersion = Element.GetElement("Version");
                mDescription = Element.GetElement("Description");
                // The nested selection reads the IO child itself, using the same identity list and
                // settings.
                mIO.LoadFromData(Element.GetSimpleXmlElement("IO"), IOIdentities, Settings);
                mMotionFlag = Element.GetElement("MotionFlag");
            }
            return true;
        }

        public override bool AddToData(CSimpleXmlElement Element)
        {
            Element.AddChildElement("Version", mVersion);
            Element.AddChildElement("Description", mDescription);
            // The child created here is handed to the selection to fill; this matches
            // GetSimpleXmlElement("IO") in LoadFromData.
            mIO.AddToData(Element.AddChildElement("IO"));
            Element.AddChildElement("MotionFlag", mMotionFlag);
            return true;
        }

        /// <summary>
        /// Unlike the action data, no Indexer entry qualifies here: only the three output types and
        /// Parameters.
        /// </summary>
        public static bool SuitableIO(CIOIdentity Identity)
        {
            if ((Identity.Type == CIOIdentity.T_IO_TYPE.DigitalOutput) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.Output24V) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.RelayOutput) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.Parameter))
                return true;
            return false;
        }

        public override void Default(CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            mVersion = "V1";
            mIO.IOString = "";
            if ((IOIdentities != null) && (IOIdentities.IOIdentities != null))
            {
                foreach (CIOIdentity io in IOIdentities.IOIdentities)
                {
                    if (SuitableIO(io))
                    {
                        mIO.IOString = io.PersistentName;
                        break;
                    }
                }
                // No listed IO qualified, so the persistent name of a local non-setup digital
                // output numbered 0 is used instead.
                if (mIO.IOString == "")
                {
                    CIOIdentity tempIO = new CIOIdentity(CIOIdentity.T_SLOT.LocalNonSetup,
                        CIOIdentity.T_IO_TYPE.DigitalOutput, 0,
                        "", "", "",
                        true, "");
                    mIO.IOString = tempIO.PersistentName;
                }
                // Inversion is reset only when an identity list was given; otherwise the earlier
                // inverted setting is kept.
                mIO.IOInverted = false;
            }
            mMotionFlag = CMotionFlag.T_FLAG_TYPE.StepActive.ToString();
            mDescription = "";
        }

        public override CIOIdentityList UsedIO()
        {
            CIOIdentityList usedIO = new CIOIdentityList();
            usedIO.AddUsedIO(IO.IOIdentity);
            return usedIO;
        }

    }
}
