/*
 * Stores a logical condition as three strings (an IO name, an operator name and a comparison
 * value) plus a version, and saves them as XML children. OperatorObject and IOObject parse the
 * text on each read. DefaultExpressionTitle uses both to build a caption whose form depends on the
 * kind of operator. SuitableIO works by exclusion, so most IO types qualify, and Default picks the
 * first qualifying IO with the IsOn operator. Unlike the action and assignment data, this class
 * has no Description.
 */
using System;
using System.Windows.Forms;
using SimpleXmlLibrary;

namespace VellaNix
{
    /// <summary>
    /// Class that defines how a logical expression is be stored
    /// </summary>
    public class CExpressionData : CDiagramDataBase
    {
        private string mVersion = "";
        private string mIO = "";
        private string mOperator = "";
        private string mValue = "";


        public CExpressionData()
        {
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

        /// <summary>
        /// Both the tested IO and the comparison value go through IOFromString, so a value that
        /// names another IO counts as used.
        /// </summary>
        public override CIOIdentityList UsedIO()
        {
            CIOIdentityList usedIO = new CIOIdentityList();
            usedIO.AddUsedIO(IOFromString(IO));
            usedIO.AddUsedIO(IOFromString(Value));
            return usedIO;
        }

        public CIOIdentity IOObject
        {
            get { return IOFromString(IO); }
        }

        public string Operator
        {
            get { return mOperator; }
            set { mOperator = value; }
        }

        public COperator OperatorObject
        {
            get
            {
                // A new operator is built on each read; if the stored text does not parse, null is
                // returned.
                COperator retVal  = new COperator();
                if ( COperator.FromString(Operator, ref retVal) )
                    return retVal;
                return null;
            }
        }

        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Starts as "Undefined" and keeps that text when the operator or IO does not parse, or
        /// when the operator type is not one of the cases below.
        /// </summary>
        public string DefaultExpressionTitle
        {
            get
            {
                string result = "Undefined";
                COperator op = OperatorObject;
                CIOIdentity io = IOObject;
                if ((op != null) && (io != null))
                {
                    switch (op.Type)
                    {
                        // On and off tests need no operand, so Value is left out of the caption.
                        case COperator.T_OPERATOR_TYPE.IsOff:
                        case COperator.T_OPERATOR_TYPE.IsOn:
                            result = io.AliasOnly() + " " + op.ToString();
                            break;
                        // Comparisons append the formatted value; for example, with Value "10" the
                        // caption is the alias, the operator text, then MotionValueAsString("10").
                        case COperator.T_OPERATOR_TYPE.Equals:
                        case COperator.T_OPERATOR_TYPE.NotEquals:
                        case COperator.T_OPERATOR_TYPE.LessThan:
                        case COperator.T_OPERATOR_TYPE.LessThanOrEqual:
                        case COperator.T_OPERATOR_TYPE.GreaterThan:
                        case COperator.T_OPERATOR_TYPE.GreaterThanOrEqual:
                            result = io.AliasOnly() + " " + op.ToString() + " " +
                                CDiagramDataBase.MotionValueAsString(Value);
                            break;
                        // Edge detectors wrap the alias in a resource-defined name, written like a
                        // function call.
                        case COperator.T_OPERATOR_TYPE.Rising:
                            result = Properties.Resources.RISING_TITLE + "(" + io.AliasOnly() + ")";
                            break;
                        case COperator.T_OPERATOR_TYPE.Falling:
                            result = Properties.Resources.FALLING_TITLE + "(" + io.AliasOnly() + ")";
                            break;
                    }
                }
                return result;
            }
        }

        public override bool LoadFromData(CSimpleXmlElement Element, CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            if (Element == null) Default(IOIdentities, Settings);
            else
            {
                mVersion = Element.GetElement("Version");
                mIO = Element.GetElement("IO");
                mOperator = Element.GetElement("Operator");
                mValue = Element.GetElement("Value");
            }
            // Always returns true; the strings are not checked until they are parsed.
            return true;
        }

        /// <summary>
        /// The child names written here match the ones read in LoadFromData.
        /// </summary>
        public override bool AddToData(CSimpleXmlElement Element)
        {
            Element.AddChildElement("Version", mVersion);
            Element.AddChildElement("IO", mIO);
            Element.AddChildElement("Operator", mOperator);
            Element.AddChildElement("Value", mValue);
            return true;
        }

        public static bool SuitableIO(CIOIdentity Identity)
        {
            // Freeze and marker types are excluded, and so is Indexer number 2; every other type
            // passes, including outputs.
            if ((Identity.Type == CIOIdentity.T_IO_TYPE.ReferenceFreeze) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.ReferenceMarker) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.FeedbackFreeze) ||
                (Identity.Type == CIOIdentity.T_IO_TYPE.FeedbackMarker))
                return false;
            if ((Identity.Type == CIOIdentity.T_IO_TYPE.Indexer) &&
                (2 == Identity.Number))
                return false;
            return true;
        }

        public override void Default(CIOIdentities IOIdentities, CIndexerSettings Settings)
        {
            mVersion = "V1";
            mIO = "";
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
                // No IO qualified, so the persistent name of a local non-setup digital input
                // numbered 0 is used.
                if (mIO == "")
                {
                    CIOIdentity tempIO = new CIOIdentity(CIOIdentity.T_SLOT.LocalNonSetup, CIOIdentity.T_IO_TYPE.DigitalInput, 0, "", "", "", true, "");
                    mIO = tempIO.PersistentName;
                }
            }
            // The operator is stored by its enum name for OperatorObject to parse; IsOn does not
            // use the value "0".
            mOperator = COperator.T_OPERATOR_TYPE.IsOn.ToString();
            mValue = "0";
        }
    }
}
