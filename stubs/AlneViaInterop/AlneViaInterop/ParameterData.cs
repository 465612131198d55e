// Stands in for the host application's API: one parameter value read from or written to a drive.
namespace AlneViaInterop
{
    public class ParameterData
    {
        public ParameterData(int option, int menu, int parameter)
        {
            Option = option;
            Menu = menu;
            Parameter = parameter;
        }

        public ParameterData(int menu, int parameter)
            : this(0, menu, parameter)
        {
        }

        public int Option { get; }

        public int Menu { get; }

        public int Parameter { get; }

        public double Value { get; set; }

        /// <summary>
        /// Decimal places of Value, as the drive reports them on a read.
        /// </summary>
        public int Dpos { get; set; }
    }
}
