using System.Xml;

namespace SolnoRix
{
   public class IOPointConfigNetwork : IOPointConfig
   {
      public Parameter Logic;
      public bool LogicSettingShared = true;

      public IOPointConfigNetwork(XmlNode n) : base(n)
      {
         
      }
      /// <summary>
      /// Only attributes the base class leaves unhandled are read here; "logic" and "logicshared"
      /// report true, so the caller sees them as consumed.
      /// </summary>
      protected override bool ParseAttr(XmlAttribute attr)
      {
         bool rv = base.ParseAttr(attr);
         if (!rv)
         {
            if (attr.Name == "logic")
            {
               this.Logic = Parameter.Parse(attr.Value);
               return true;
            }

            if (attr.Name == "logicshared")
            {
               // A value other than true or false makes bool.Parse throw.
               this.LogicSettingShared = bool.Parse(attr.Value);
               return true;
            }
         }
         return rv;
      }
   }
}
