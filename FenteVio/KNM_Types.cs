namespace FenteVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The comms server's link settings, as GetParameters/SetParameters pass them. The fields are
    /// the ones its callers use: protocol, baud rate, port number and reply timeout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_PARAMETERS
    {
        public enmKnProtocols Protocol;
        public enmKnBaudRates BaudRate;
        public int Port;
        public int TimeOut;
    }

    // The structs and the enum below are passed through the server's interfaces only; no caller
    // reads a field or member of them, so none is declared.

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_OBJ
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_NODESTATUS
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_PROGSTATUS
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_NETSTATUS
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_NODEINFO
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_CYCLICLINK
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct KNM_GATEWAYSUBNODES
    {
    }

    /// <summary>
    /// Protocol of an eCMP user (ICTeCMP.SetParameters).
    /// </summary>
    public enum T_ECMP_PROTOCOL
    {
    }
}
