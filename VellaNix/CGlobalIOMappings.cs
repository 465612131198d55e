/*
 * Holds a version string and a nested mapping collection, and reads them from or writes them to an
 * XML element. A null element falls back to Default, which sets version "V1" and defaults the
 * nested mappings. Saving writes the same "Version" and "IOMappings" children that loading reads.
 */
using System;
using SimpleXmlLibrary;

namespace VellaNix
{
    public class CGlobalIOMappings : CIndexerDataBase
    {
        private string mVersion = "";
        private CIOMappings mIOMappings = new CIOMappings();

        public string Version { get => mVersion; set => mVersion = value; }
        public CIOMappings IOMappings { get => mIOMappings; set => mIOMappings = value; }

        public override bool LoadFromData(CSimpleXmlElement Element, CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            // Casting to object forces a plain reference check, bypassing any overloaded ==
            // operator on the element type.
            if ((object)Element == null)
                Default(IOIdentities, Settings);
            else
            {
                mVersion = Element.GetElement("Version");
                mIOMappings.LoadFromData(Element.GetSimpleXmlElement("IOMappings"), IOIdentities, Settings);
            }

            return true;
        }
        public override bool AddToData(CSimpleXmlElement Element)
        {
            Element.AddChildElement("Version", mVersion);
            mIOMappings.AddToData(Element.AddChildElement("IOMappings"));
            return true;
        }
        public override void Default(CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            mVersion = "V1";
            mIOMappings.Default(IOIdentities, Settings);
        }
    }
}
