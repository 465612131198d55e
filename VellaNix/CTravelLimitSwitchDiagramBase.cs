/*
 * Wraps CTravelLimitSwitchData's static checks as InterfaceSuitableIO objects, one testing status
 * IO and one testing input IO.
 */
using AlneViaCommsProtocol;

namespace VellaNix
{
  public class CTravelLimitSwitchSuitableStatusIO : InterfaceSuitableIO
  {
    public bool SuitableIO ( CIOIdentity Identity )
    {
      return CTravelLimitSwitchData.SuitableStatusIO ( Identity ) ;
    }
  }

  public class CTravelLimitSwitchSuitableInputIO : InterfaceSuitableIO
  {
    public bool SuitableIO ( CIOIdentity Identity )
    {
      return CTravelLimitSwitchData.SuitableInput ( Identity ) ;
    }
  }
}
