// Stands in for the host application's API: the drive models the host knows.
using System.Collections.Generic;

namespace AlneViaInterop
{
    public class DriveModelList : List<DriveModel>
    {
    }
}
