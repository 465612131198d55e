// Stands in for the host application's API: a drive model and its heavy-duty rating.
namespace AlneViaInterop
{
    public class DriveModel
    {
        public DriveModel(string modelCode, DriveRating heavyDuty)
        {
            ModelCode = modelCode;
            HeavyDuty = heavyDuty;
        }

        public string ModelCode { get; }

        public DriveRating HeavyDuty { get; }
    }
}
