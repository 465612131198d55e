/*
 * Stores a diagram's version and free text. AddToData writes them as XML child elements named
 * Version and Text, and LoadFromData reads them back. A null element falls back to Default, which
 * sets V1 and empty text. CJumpData inherits all of this unchanged.
 */
using System ;
using System.Windows.Forms ;
using AlneViaCommsProtocol;
using SimpleXmlLibrary ;
using NorroTor ;

namespace VellaNix
{
  public class CDiagramData : CDiagramDataBase
  {
    public override bool LoadFromData ( CSimpleXmlElement Element , CIOIdentities IOIdentities , CIndexerSettings Settings )
    {
      // A null element means there is no saved data, so defaults apply; both branches report
      // success.
      if ( Element == null )
      {
        Default ( IOIdentities , Settings ) ;
      }
      else
      {
        mVersion = Element.GetElement ( "Version" ) ;
        mText = Element.GetElement ( "Text" ) ;
      }
      return true ;
    }
    public override bool AddToData ( CSimpleXmlElement Element )
    {
      Element.AddChildElement ( "Version" , mVersion ) ;
      Element.AddChildElement ( "Text" , mText ) ;
      return true ;
    }
    public override void Default ( CIOIdentities IOIdentities , CIndexerSettings Settings )
    {
      mVersion = "V1" ;
      mText = "" ;
    }

    public override CIOIdentityList UsedIO ( )
    {
      // Returns null instead of a list of IO identities.
      return null ;
    }

    public string Version
    {
      get
      {
        return mVersion ;
      }
      set
      {
        mVersion = value ;
      }
    }

    public string Text
    {
      get
      {
        return mText ;
      }
      set
      {
        mText = value ;
      }
    }

    private string mText = "" ;
    private string mVersion = "" ;
  }
  public class CJumpData : CDiagramData
  { }
}
