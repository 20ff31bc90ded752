/*
 * Declares a COM interface whose Add hands back a Panel interface pointer, given an address byte,
 * a name and a panel type.
 */
namespace IxreTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10d0), Guid("004D715C-28E9-4ED2-87CF-C54228D91E17")]
    public interface _AxiomNetwork
    {
        /// <summary>
        /// Callers that leave out the panel type pass ptIRC2000_NM.
        /// </summary>
        [DispId(0x60040010), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Panel Add([In] byte Address, [In, MarshalAs(UnmanagedType.BStr)] string sName, [In] PanelTypes chPanelType = PanelTypes.ptIRC2000_NM);
        [DispId(0x60040011), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040016)]
        void Delete();
    }
}
