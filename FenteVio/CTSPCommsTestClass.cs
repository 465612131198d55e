/*
 * Wraps a COM class for restriction status: GetSPRestrictionStatus takes an address and returns
 * nothing, while SPRestrictionStatus returns a bool and hands back an enmRestrictionStatus through
 * an out parameter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenteVio {
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B8BD89C5-C237-4EAE-948F-3EF84C9C0261")]
    public class CTSPCommsTestClass : ICTSPCommsTest, CTSPCommsTest {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public extern virtual void GetSPRestrictionStatus([In][MarshalAs(UnmanagedType.BStr)] string Address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public extern virtual bool SPRestrictionStatus([ComAliasName("FenteVio.enmRestrictionStatus")] out enmRestrictionStatus RestrictionStatus);
    }
}
