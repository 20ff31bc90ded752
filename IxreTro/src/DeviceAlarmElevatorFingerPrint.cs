/*
 * Declares managed views of COM types so .NET code can call a native component: creatable classes
 * for elevators, fingerprint units, holidays and input points, two dispatch interfaces, and the
 * enums and structs that cross the boundary. None of the extern members has a managed body. The
 * runtime forwards each call to the COM object, by DispId for late-bound dispatch or by vtable
 * slot for early-bound calls. The classes pair cursor-named methods (MoveFirst, MoveNext, Refresh)
 * with Add, Update and Delete, all resolved on the native side.
 */
namespace IxreTro
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid binds this interface to its COM identity, and TypeLibType 0x10 is the
    /// hidden flag. With no InterfaceType attribute the runtime treats it as dual, so vtable slots
    /// follow member declaration order. Inserting or reordering members shifts every later slot and
    /// makes early-bound calls reach the wrong native method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("239DEF51-AFC4-44EB-95B7-9F831DF327D2")]
    public interface DeviceAlarm___v1
    {
        /// <summary>
        /// Each property repeats its DispId on itself and on both accessors. The setter's [In]
        /// parameter marshals the value only toward the callee.
        /// </summary>
        [DispId(0x40030000)]
        AlarmTypes AlarmType { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x40030000)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x40030000)] get; }
        [DispId(0x40030001)]
        int ParentID { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] get; }
        [DispId(0x40030002)]
        byte ParentType { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] get; }
        [DispId(0x40030003)]
        int PanelID { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] get; }
        [DispId(0x40030004)]
        byte AlarmTG { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] get; }
        [DispId(0x40030005)]
        byte InstuctionID { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] get; }
        [DispId(0x68030000)]
        bool ShowVideo { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; }
        [DispId(0x68030001)]
        byte ShowVideoOnEvent { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; }
        /// <summary>
        /// DispIds here are out of declaration order: 0x68030004 comes before 0x68030003, and
        /// EmailID (0x68030002) comes last. Dispatch by ID ignores order, but the vtable follows
        /// the written order, so keep it as is.
        /// </summary>
        [DispId(0x68030004)]
        bool SendEmailOnAlarm { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; }
        [DispId(0x68030003)]
        bool SendEmailOnEvent { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; }
        [DispId(0x68030002)]
        int EmailID { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; }
    }

    /// <summary>
    /// Values run from 0 to 13 with no gaps, but they are listed out of numeric order. Only the
    /// number crosses the boundary, so renumbering a member changes what native code receives,
    /// while reordering the names changes nothing.
    /// </summary>
    [Guid("D7743D82-D761-4DD1-9590-7B546123B684")]
    public enum Devicetypes
    {
        DT_APG = 6,
        DT_AP = 3,
        DT_AT = 9,
        DT_DC = 2,
        DT_DVR = 10,
        DT_IP = 4,
        DT_IPG = 7,
        DT_NETWORK = 0,
        DT_OP = 5,
        DT_OPG = 8,
        DT_PA = 1,
        DT_PC100_BOSCH = 12,
        DT_PC100_SUMMIT = 11,
        DT_URC2000_ELC = 13
    }

    /// <summary>
    /// Sequential layout with Pack=4 keeps the fields in declared order. Three 4-byte ints make a
    /// 12-byte block with no padding, and adding or reordering fields changes the layout native
    /// code reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("B32A5DE6-DA34-416A-80C9-9A95362FBB3B")]
    public struct ElevatorAccessLevel
    {
        public int OPGID;
        public int PanelID;
        public int TGID;
    }

    /// <summary>
    /// TypeLibType 2 marks the class as creatable, so new ElevatorClass() creates the COM object
    /// from the CLSID in Guid. ClassInterface 0 (None) means no class interface is generated, so
    /// calls go through the implemented interfaces.
    /// </summary>
    [TypeLibType((short) 2), Guid("911F6934-A98F-480C-AEC9-96DA1E6EB209"), ClassInterface((short) 0), ComImport]
    public class ElevatorClass : _Elevator, Elevator, IEnumerable
    {
        /// <summary>
        /// The struct is passed by reference in both directions, so anything the callee writes
        /// lands back in the caller's variable after the call returns.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In, Out] ref ElevatorItem NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.BStr)] string ElevatorName, [In] int lPanelID);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count([In] int lPanelID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        public virtual extern void Delete();
        /// <summary>
        /// Unlike FingerPrintClass.MoveNext, this takes lID by reference in both directions, so the
        /// caller's variable may hold a different value once the call returns.
        /// </summary>
        [DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext([In, Out] ref int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern void RemoveItem([In, Out] ref ElevatorItem NewValue);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which is what lets foreach iterate an ElevatorClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        public virtual extern void Refresh([In] int lID);
    }

    /// <summary>
    /// A single int, so the block is 4 bytes. It travels by reference through AddItem and
    /// RemoveItem and may be changed by those calls.
    /// </summary>
    [Guid("86BA7509-318E-438B-BB76-A00A1F4410FE"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct ElevatorItem
    {
        public int OPID;
    }

    /// <summary>
    /// Numbering starts at 1, so default(FPType) or an unset field is 0, which matches no name.
    /// FingerPrint___v0.FPType is an int, so these values need an explicit cast when assigned
    /// there.
    /// </summary>
    [Guid("BE11F228-EA4C-4480-90EA-7D5A4C242466")]
    public enum FPType
    {
        fptTouchStart = 1,
        fptTouchStartTCP = 2,
        fptZKElec = 3
    }

    /// <summary>
    /// Its methods carry the same DispIds as the matching FingerPrint___v0 members, for example Add
    /// 0x60030009 and Update 0x60030007. Delete here takes an ID, while ElevatorClass.Delete and
    /// HolidayClass.Delete take none.
    /// </summary>
    [Guid("A562D7C8-5F32-4FA8-9A38-0113EF2183D6"), ClassInterface((short) 0), ComImport, TypeLibType((short) 2)]
    public class FingerPrintClass : _FingerPrint, FingerPrint
    {
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveFirst();
        [DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)]
        public virtual extern void MovePrevious();
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLast();
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] int DVRID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern void Update();
    }

    [ComImport, TypeLibType((short) 0x10), Guid("2B2ACC62-EE20-4F35-9235-162E20D454A5")]
    public interface FingerPrint___v0
    {
        [DispId(0x68030006)]
        int ID { [param: In] [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int ID);
        /// <summary>
        /// String properties marshal as BSTR both ways: the attribute sits on the getter's return
        /// value and on the setter's parameter.
        /// </summary>
        [DispId(0x68030005)]
        string Name { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; }
        [DispId(0x68030004)]
        string Make { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; }
        [DispId(0x68030003)]
        int Address { [param: In] [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030002)]
        string OtherData { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] set; }
        [DispId(0x68030001)]
        string Configuration { [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        void MoveNext();
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        void MovePrevious();
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLast();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void Refresh([In] int DVRID);
        /// <summary>
        /// Only a getter is declared, so assigning RecordCount is a compile error.
        /// </summary>
        [DispId(0x68030000)]
        int RecordCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; }
        /// <summary>
        /// Typed int rather than the FPType enum. For example, (int)FPType.fptZKElec supplies 3.
        /// </summary>
        [DispId(0x68030012)]
        int FPType { [param: In] [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] get; }
        /// <summary>
        /// A byte, so only 0 through 255 can be stored.
        /// </summary>
        [DispId(0x68030011)]
        byte PortType { [param: In] [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] get; }
    }

    /// <summary>
    /// Decimal and hex values are mixed: 0x15 through 0x18 are 21 through 24, continuing after
    /// glkAPRestore at 20. No name has 5, 6, 10, 16 or 17. Casting one of those ints gives an
    /// unnamed enum value, and ToString returns the bare number.
    /// </summary>
    [Guid("ED45D21D-FA16-4B7A-8C82-F79627082C6F")]
    public enum GlobalLinkTypes
    {
        glkAccessDenied = 2,
        glkAccessGranted = 1,
        glkAPRestore = 20,
        glkDHO = 8,
        glkDoorNotOpen = 9,
        glkForcedEntry = 7,
        glkInputAbnormal = 11,
        glkInputAlarm = 13,
        glkInputNormal = 15,
        glkInputRestore = 12,
        glkInputTrouble = 14,
        glkLocked = 3,
        glkLogBufferFull = 0x15,
        glkOutputOff = 0x12,
        glkOutputOn = 0x13,
        glkPanelOffline = 0x16,
        glkPanelOnline = 0x17,
        glkPanelTrouble = 0x18,
        glkUnlocked = 4
    }

    /// <summary>
    /// Delete takes no ID here, unlike FingerPrintClass.Delete.
    /// </summary>
    [Guid("52699CFA-51A6-446F-B948-F7F7E0432493"), TypeLibType((short) 2), ClassInterface((short) 0), ComImport]
    public class HolidayClass : _Holiday, Holiday
    {
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        public virtual extern void Refresh([In] int lID);
    }

    [TypeLibType((short) 2), ClassInterface((short) 0), ComImport, Guid("51186D6F-6B6C-4488-A4EB-33340353E16E")]
    public class InputPointClass : _InputPoint, InputPoint
    {
        /// <summary>
        /// Duration is a byte, so it ranges from 0 to 255. Converting a larger int needs a cast,
        /// which wraps when unchecked: 300 becomes 44.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ArmInput([In] int ID, [In] byte Duration);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        public virtual extern void DisarmInput([In] int ID, [In] byte Duration);
        /// <summary>
        /// This DispId, 0x60030010, also appears on ElevatorClass.Add and FingerPrintClass.Refresh.
        /// DispIds are scoped per interface, so the same number names a different method on each
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        public virtual extern void Update();
    }
}
