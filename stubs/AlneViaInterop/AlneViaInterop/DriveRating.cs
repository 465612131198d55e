// Stands in for the host application's API: a drive model's power rating (DriveModel.HeavyDuty).
namespace AlneViaInterop
{
    public struct DriveRating
    {
        public double kW;
        public double hp;
    }
}
