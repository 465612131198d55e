/*
 * Defines three int-backed enumerations: result codes, a standard-or-advanced choice, and a mask
 * whose values combine bitwise.
 */
namespace JalroLia {

    /// <summary>
    /// OK is 1 and cancel is 0, while every failure code is negative.
    /// </summary>
    public enum __MIDL___MIDL_itf_DorviNex_0000_0000_0001 : int {
        ctdCancel = 0,
        ctdOK = 1,
        ctdFail = -1,
        ctdBadParameters = -21,
        ctdClientsRegistered = -22,
    }

    public enum __MIDL___MIDL_itf_DorviNex_0000_0000_0002 : int {
        ctdStandard = 0,
        ctdAdvanced = 1,
    }

    /// <summary>
    /// Each value is a distinct bit, so values OR together, e.g. 1|16|4096 = 4113.
    /// </summary>
    public enum __MIDL___MIDL_itf_DorviNex_0000_0000_0003 : int {
        ctdMaskNone = 0,
        ctdMaskCTNet = 1,
        ctdMaskMD29MON = 2,
        ctdMaskANSI = 4,
        ctdMaskCTRTU = 8,
        ctdMaskModTCP = 16,
        ctdDisableProtocolSelection = 4096,
        ctdDisableDialogItems = 8192,
        ctdDisableIfCommsServerOnline = 16384,
        ctdHideAdvancedButton = 32768,
    }
}
