using System.Windows.Forms;

namespace FenveZa.AlneVia.IOControl{
    /// <summary>
    /// Terminal types available in SE/UD
    /// </summary>
    public enum TerminalType
    {
        /// <summary>
        /// None is first, so a default or zero-initialised TerminalType is None.
        /// </summary>
        None,		//Unconfigured terminal
        Digital,	//Digital IO
        Analog,		//Analog IO
        Relay,		//Digital outputs
        Button		//Special terminals
    } 

    /// <summary>
    /// Digital input type menu parameter.
    /// </summary>
    public enum TerminalInputType
    {
        /// <summary>
        /// Input is 0 and Output is 1, matching the "0 = In, 1 = Out" note on IOSwitchParam.
        /// </summary>
        Input,
        Output
    };

    /// <summary>
    /// Terminal operation modes availible in SE/UD for Analog terminals.
    /// </summary>
    public enum TerminalMode
    {
        /// <summary>
        /// Setting None to -1 makes M020 equal 0, so a default TerminalMode is M020. Each mode name
        /// has a resource string of the same name.
        /// </summary>
        None = -1,
        M020,             //Bipolar voltage
        M200,             //0 - 20 or -10 - 10 volts
        M420tr,           //4 - 20 current transduced
        M204tr,           //20 - 4 current transduced
        M420,             //4 - 20 current
        M204,             //20 - 4 current
        MVolt,            //Direct voltage
        Mthsc,            //Thermistor for PTC
        Mth,              //Thermistor
        Mthdisp           //Thermistor display
    };

    
}
