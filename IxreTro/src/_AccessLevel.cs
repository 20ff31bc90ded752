/*
 * Binds managed callers to an existing COM interface, identified by the GUID below, whose members
 * all forward through the runtime to the native object instead of running managed code. Some
 * members pass item structures by reference, others take an integer ID or a name, and some return
 * a count, a string or an Array.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As a ComImport interface, the order of its members fixes the slot each call uses on the
    /// native object, so members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport, Guid("59B9A7C0-2889-4883-BC6B-EBC232A59DC7"), TypeLibType(0x10d0)]
    public interface _AccessLevel
    {
        /// <summary>
        /// The ref argument goes in and out, so the native side may change the caller's value.
        /// </summary>
        [DispId(0x60040004), MethodImpl(MethodImplOptions.InternalCall)]
        void AddEALItem([In, Out] ref ElevatorAccessLevel NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)]
        void RemoveEALItems();
        [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall)]
        int EALMembersCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040007)]
        void AddALItem([In, Out] ref AccessLevelItem NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040008)]
        void RemoveALItems();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040009)]
        int ALMembersCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004000a)]
        void Refresh([In] int lID);
        [DispId(0x6004000c), MethodImpl(MethodImplOptions.InternalCall)]
        AccessLevelItem GetALItem([In] int ID);
        [DispId(0x6004000d), MethodImpl(MethodImplOptions.InternalCall)]
        ElevatorAccessLevel GetELItem([In] int ID);
        [DispId(0x6004000e), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string PanelsStr();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004000f)]
        Array GetPanelTG([In] int lPanelID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040010)]
        bool IsAssigned();
        [DispId(0x60040011), MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [DispId(0x60040014), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x60040015), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }
}
