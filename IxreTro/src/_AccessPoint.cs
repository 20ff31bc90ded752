/*
 * Declares a COM interface whose four calls each take an integer ID, two of them also a duration,
 * all carried out by the native object.
 */
namespace IxreTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E878B24A-AF49-43DD-B2A2-FA46715CDAA3"), TypeLibType(0x10d0)]
    public interface _AccessPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040017)]
        void Update();
        [DispId(0x6004001d), MethodImpl(MethodImplOptions.InternalCall)]
        void GrantAccess([In] int APID);
        /// <summary>
        /// Duration is a byte, so only values from 0 to 255 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004001e)]
        void LockDoor([In] int APID, [In] byte Duration);
        [DispId(0x6004001f), MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockDoor([In] int APID, [In] byte Duration);
    }
}
