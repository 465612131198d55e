/*
 * Declares a COM dual interface with two calls. One sends an address as a BSTR, and the other
 * reports an enmRestrictionStatus through an out parameter beside a bool result. Any link between
 * the two calls is held in the COM object, not here.
 */
namespace FenteVio {

    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("1D3C2290-A673-410C-96C8-DFA3162AD178")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICTSPCommsTest {
        
        /// <summary>
        /// Returns nothing, so the only status this interface exposes comes from
        /// SPRestrictionStatus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
        void GetSPRestrictionStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);
        
        /// <summary>
        /// RestrictionStatus arrives through the out parameter, so read it together with the bool
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030002)]
        bool SPRestrictionStatus([System.Runtime.InteropServices.ComAliasNameAttribute("FenteVio.enmRestrictionStatus")] out enmRestrictionStatus RestrictionStatus);
    }
}
