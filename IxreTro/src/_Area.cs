/*
 * Declares a COM interface with an Add that sends a name as a BSTR and gets back an int, plus
 * Refresh by integer ID, Delete and Update, all handled natively.
 */
namespace IxreTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("042495AD-8E4D-422F-82FA-3C23A8D76EA4"), TypeLibType(0x10d0)]
    public interface _Area
    {
        [DispId(0x60040007), MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040009)]
        void Refresh([In] int lID);
        [DispId(0x6004000e), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x6004000f), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }
}
