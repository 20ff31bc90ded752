/*
 * Declares the COM interface through which managed code reads and changes one input point held by
 * a COM component. No member has a managed body: each property access or method call is forwarded
 * to the COM object by the dispatch ID in its DispId attribute. Strings cross as BSTRs and object
 * references cross as COM interface pointers. Property setters and Update are separate calls, and
 * which of them commits a change is decided by the COM component.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport ties this interface to the COM interface whose ID is in the Guid attribute, so
    /// that Guid must match the component for calls to bind.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("E85C6EFC-9481-4770-99AD-9422C854D0BC")]
    public interface InputPoint___v0
    {
        /// <summary>
        /// A getter and its setter share one dispatch ID, so both reach the same COM property; an
        /// ID that does not match the component sends the call to another member or makes it fail.
        /// </summary>
        [DispId(0x40030000)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)]
            set;
        }
        /// <summary>
        /// The panel is passed as a COM interface pointer in both directions and is typed with the
        /// Panel interface.
        /// </summary>
        [DispId(0x40030001)]
        Panel Panel
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)]
            set;
        }
        [DispId(0x40030002)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)]
            set;
        }
        /// <summary>
        /// Links and Alarms are typed as VBA collection objects, not .NET lists, so their items
        /// come back untyped from the COM side.
        /// </summary>
        [DispId(0x40030003)]
        VBA.Collection Links
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)]
            set;
        }
        [DispId(0x40030004)]
        VBA.Collection Alarms
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)]
            set;
        }
        /// <summary>
        /// PanelDataChanged has only a setter, so managed code can raise or clear the flag but
        /// cannot read it back through this interface.
        /// </summary>
        [DispId(0x6803000d)]
        bool PanelDataChanged
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)]
            set;
        }
        [DispId(0x6803000c)]
        int CameraID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
            set;
        }
        [DispId(0x6803000b)]
        string DVRIPAddress
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
            set;
        }
        [DispId(0x6803000a)]
        int DVRPort
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
            set;
        }
        /// <summary>
        /// ID has only a getter, so it cannot be assigned through this interface.
        /// </summary>
        [DispId(0x68030009)]
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
            get;
        }
        [DispId(0x68030008)]
        InputTypes InputType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
            set;
        }
        [DispId(0x68030007)]
        bool ForcedArm
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
            set;
        }
        [DispId(0x68030006)]
        bool ArmedReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
            set;
        }
        [DispId(0x68030005)]
        bool DisarmedReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
            set;
        }
        [DispId(0x68030004)]
        CircuitTypes CircuitType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
            set;
        }
        /// <summary>
        /// AbortDelay is a byte, so only 0 to 255 can be passed; a larger int must be range-checked
        /// or it will not convert without a cast.
        /// </summary>
        [DispId(0x68030003)]
        byte AbortDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
            set;
        }
        /// <summary>
        /// Update takes no arguments and returns nothing, so any failure reaches the caller only as
        /// an exception raised from the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void Update();
        [DispId(0x68030002)]
        byte DisarmedTG
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
            set;
        }
        [DispId(0x68030000)]
        string DVRData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
            set;
        }
        /// <summary>
        /// ArmInput and DisarmInput take their own input ID rather than using this object's ID
        /// property, and a byte Duration limited to 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        void ArmInput([In] int ID, [In] byte Duration);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        void DisarmInput([In] int ID, [In] byte Duration);
    }
}
