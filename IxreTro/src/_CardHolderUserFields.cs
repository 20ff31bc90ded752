/*
 * Declares a COM interface around one indexed string property and two parameterless calls.
 */
namespace IxreTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10d0), Guid("114F1FA7-653A-4306-8FF1-0CF197E41E03")]
    public interface _CardHolderUserFields
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)]
        void UpdateExtraFieldNames();
        /// <summary>
        /// This getter and the setter below share one DispId and are marked SpecialName, so
        /// together they form a single property indexed by a short. The setter takes its new value
        /// by ref as a BSTR.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_ExtraFieldDesc([In] short i);
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_ExtraFieldDesc([In] short i, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)]
        void RefreshExtraFieldNames();
    }
}
