// Stands in for the host application's API: a drive parameter's caption, range and decimal places.
namespace AlneViaInterop
{
    public class ParameterInfo
    {
        public ParameterInfo(int menu, int parameter)
        {
            Menu = menu;
            Parameter = parameter;
        }

        public int Menu { get; }

        public int Parameter { get; }

        public string Caption { get; set; }

        public double MinValue { get; set; }

        public double MaxValue { get; set; }

        public int DecimalPlaces { get; set; }
    }
}
