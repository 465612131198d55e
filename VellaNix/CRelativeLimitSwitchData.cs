/*
 * Stores a relative limit switch as an output selection plus start and end distances kept as
 * strings, along with version and description. It uses the same XML load and save pattern as the
 * other diagram data classes. The distance bounds come from the indexer settings, and Default
 * leaves the output choice to the nested CIOSelectionData.
 */
using System;
using System.Windows.Forms;
using SimpleXmlLibrary;

namespace VellaNix
{
    /// <summary>
    /// Class that defines how a relative limit switch is to be stored
    /// </summary>
    public class CRelativeLimitSwitchData : CDiagramDataBase
    {
        private string mVersion = "";
        private CIOSelectionData mIO = new CIOSelectionData();
        private string mStartDistance = "";
        private string mEndDistance = "";
        private string mDescription = "";
        public CRelativeLimitSwitchData()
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

        public string StartDistance
        {
            get { return mStartDistance; }
            set { mStartDistance = value; }
        }

        public string EndDistance
        {
            get { return mEndDistance; }
            set { mEndDistance = value; }
        }

        /// <summary>
        /// Start and end share one range, from 0 up to Settings.MaxDistance; these methods only
        /// report that range and do not check the stored strings.
        /// </summary>
        public static CMaxMin StartDistanceMaxMin(CIndexerSettings Settings)
        {
            return new CMaxMin(Settings.MaxDistance, 0.0);
        }

        public static CMaxMin EndDistanceMaxMin(CIndexerSettings Settings)
        {
            return new CMaxMin(Settings.MaxDistance, 0.0);
        }

        public override bool LoadFromData(CSimpleXmlElement Element, CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            // A missing element leads to Default instead of leaving the fields empty.
            if (Element == null) Default(IOIdentities, Settings);
            else
            {
                mVersion = Element.GetElement("Version");
                mDescription = Element.GetElement("Description");
                // The output selection reads its own "IO" child element.
                mIO.LoadFromData(Element.GetSimpleXmlElement("IO"), IOIdentities, Settings);
                mStartDistance = Element.GetElement("StartDistance");
                mEndDistance = Element.GetElement("EndDistance");
            }
            return true;
        }

        public override bool AddToData(CSimpleXmlElement Element)
        {
            Element.AddChildElement("Version", mVersion);
            Element.AddChildElement("Description", mDescription);
            // The child created here is filled by the selection, which mirrors the read in
            // LoadFromData.
            mIO.AddToData(Element.AddChildElement("IO"));
            Element.AddChildElement("StartDistance", mStartDistance);
            Element.AddChildElement("EndDistance", mEndDistance);
            return true;
        }

        /// <summary>
        /// Only the three output types and Parameters can be driven by the switch.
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

        public override CIOIdentityList UsedIO()
        {
            CIOIdentityList usedIO = new CIOIdentityList();
            usedIO.AddUsedIO(IO.IOIdentity);
            return usedIO;
        }

        public override void Default ( CIOIdentities IOIdentities, CIndexerSettings Settings )
        {
            mVersion = "V1";
            // The search for an output is left to the selection, with DigitalOutput passed as the
            // type argument.
            mIO.Default(IOIdentities, Settings, CIOIdentity.T_IO_TYPE.DigitalOutput);
            // The defaults describe a window from distance 0 to distance 1.
            mStartDistance = "0";
            mEndDistance = "1";
            mDescription = "";
        }

    }
}
