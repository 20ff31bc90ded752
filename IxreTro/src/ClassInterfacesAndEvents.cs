/*
 * Declares managed views of COM types so .NET code can drive an external component. Four
 * interfaces expose load, navigate, add, update and delete calls on output groups, panels,
 * schedules and visitors. One dispatch-only interface and a set of matching delegates describe
 * events that component raises. No member has a managed body: every call is routed by the runtime
 * to the native object, and the marshaling attributes decide how strings, arrays, collections and
 * variants cross the boundary. Indexed properties appear as paired get_/set_ methods sharing one
 * dispatch identifier.
 */
namespace IxreTro
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VBA;

    /// <summary>
    /// ComImport binds the interface to the COM interface with this GUID, so the GUID must match
    /// the native type exactly or a cast to it fails at run time; the same holds for every
    /// interface below.
    /// </summary>
    [ComImport, Guid("0867B221-3F4B-47B6-9F47-CC4764E98E0E"), TypeLibType((short) 0x10d0)]
    public interface _OutputGroup : IEnumerable
    {
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object, and the
        /// DispId is the identifier used when the call is made through late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        void LoadMembers();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        void Refresh([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void MoveFirst();
        /// <summary>
        /// The ID is passed by reference in both directions, so the native side can read the
        /// caller's value and write a new ID back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        void MoveNext([In, Out] ref int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        int Add([In] byte OPGID, [In, MarshalAs(UnmanagedType.BStr)] string OPGName, [In] int ElevID, [In] int PanelID);
        /// <summary>
        /// DispId -4 is the standard COM identifier for a new enumerator. The custom marshaler
        /// wraps the returned IEnumVARIANT as an IEnumerator, which is what lets foreach run over
        /// this interface through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void Update();
        /// <summary>
        /// The item goes by reference in and out, so the native side may hand back a different
        /// OutputGroupItem than the one passed; callers should read the variable again after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        void AddItem([In, Out] ref OutputGroupItem NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void RemoveItem([In, Out] ref OutputGroupItem NewValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void Delete();
    }

    /// <summary>
    /// Settings that take an index argument are exposed as methods here, since C# cannot declare
    /// COM properties with parameters.
    /// </summary>
    [ComImport, Guid("E28849C6-C6FA-420E-9313-F0E1F8F82148"), TypeLibType((short) 0x10d0)]
    public interface _Panel
    {
        /// <summary>
        /// SpecialName plus the get_ prefix marks an indexed property getter. The byte index limits
        /// it to 0 through 255, and the result arrives as an interface pointer to an InputPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803000c)][return: MarshalAs(UnmanagedType.Interface)]
        InputPoint get_Inputs([In] byte Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803000b)][return: MarshalAs(UnmanagedType.Interface)]
        Output get_Outputs([In] byte Index);
        /// <summary>
        /// Getter and setter share DispId 0x6803000a because COM treats them as the get and put
        /// halves of one CardFormats property; in the setter, p1 is the new value for the given
        /// index.
        /// </summary>
        [DispId(0x6803000a), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        byte get_CardFormats([In] byte Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a), SpecialName]
        void set_CardFormats([In] byte Index, [In] byte p1);
        /// <summary>
        /// The VBA Collection goes by reference as an interface pointer, so the native code works
        /// on the caller's collection object and may swap in another one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        void UpdatePC100KeypadCodes([In, Out, MarshalAs(UnmanagedType.Interface)] ref Collection col);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        void UpdatePC100Inputs([In, Out, MarshalAs(UnmanagedType.Interface)] ref Collection col);
        /// <summary>
        /// The returned Array has no marshaling override, so it arrives as a SAFEARRAY converted to
        /// a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030024)]
        Array PC100Data([In] byte chFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        void UpdatePC100Keypads([In, Out, MarshalAs(UnmanagedType.Interface)] ref Collection col);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)][return: MarshalAs(UnmanagedType.Interface)]
        Output get_ElevatorOutputs([In] byte Index);
    }

    /// <summary>
    /// Every indexed schedule property takes TZ as a byte index, and Day adds an AxiomDays value as
    /// a second index, so a single Day setting is addressed by that pair.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("5E06278F-6891-42A2-9C6F-4AE716337AF6")]
    public interface _Schedule
    {
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)][return: MarshalAs(UnmanagedType.BStr)]
        string get_EndTime([In] byte TZ);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_EndTime([In] byte TZ, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        byte get_Days([In] byte TZ);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        void set_Days([In] byte TZ, [In] byte p1);
        /// <summary>
        /// get_Day and set_Day share DispId 0x68030001; in set_Day, the last argument p2 is the
        /// value stored for the (TZ, DayID) pair.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        bool get_Day([In] byte TZ, [In] AxiomDays DayID);
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Day([In] byte TZ, [In] AxiomDays DayID, [In] bool p2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool IsActive();
        /// <summary>
        /// Add takes the ID as a byte, unlike the int ID in Refresh, so IDs above 255 cannot be
        /// passed to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        int Add([In] byte lID, [In, MarshalAs(UnmanagedType.BStr)] string SchName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        void Refresh([In] int lID);
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }

    [ComImport, Guid("C062400D-91DE-4EDD-906C-0A7ACD51F4DB"), TypeLibType((short) 0x10d0)]
    public interface _Visitor
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)]
        bool Delete([In] int ID);
        [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        void MoveNext();
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        void MovePrevious();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        void MoveLast();
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] int lID);
        /// <summary>
        /// The return is marshaled as a VARIANT, so the caller receives a boxed value of whatever
        /// automation type the native side returns, or null for an empty VARIANT.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object SetFieldDescription([In, MarshalAs(UnmanagedType.BStr)] string fieldname, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002c)][return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldDescription([In, MarshalAs(UnmanagedType.BStr)] string fieldname);
        [DispId(0x6003002f), MethodImpl(MethodImplOptions.InternalCall)]
        bool SendEmail([In, MarshalAs(UnmanagedType.BStr)] string Sender, [In, MarshalAs(UnmanagedType.BStr)] string Receiver, [In, MarshalAs(UnmanagedType.BStr)] string smtpServer, [In, MarshalAs(UnmanagedType.BStr)] string sData);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any exported type library; its single bool
    /// parameter matches the Activate event method below.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AxSystemLibrary_ActivateEventHandler([In] bool bActivated);

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface: members bind only by the DispId
    /// numbers 1 through 11, so those numbers, not the method order, must match the native source.
    /// PreserveSig keeps each signature as declared instead of expecting an HRESULT return.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0F5DA3B2-FA55-4FB7-B693-F453422784CB"), TypeLibType((short) 0x1090)]
    public interface __AxSystemLibrary
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SystemShutdown();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Activate([In] bool bActivated);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void DeviceStatus([In] int DeviceID, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName, [In] int Devicetype, [In] int PanelID, [In] int Status);
        /// <summary>
        /// DeviceID2 crosses as a COM CURRENCY, a 64-bit fixed-point value with four decimal
        /// places. A decimal with more fractional digits is rounded, and one outside that range
        /// cannot be converted.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void APActivity([In] int DeviceID1, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName1, [In, MarshalAs(UnmanagedType.Currency)] decimal DeviceID2, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName2, [In, MarshalAs(UnmanagedType.BStr)] string sPicture, [In, MarshalAs(UnmanagedType.BStr)] string sDate, [In] int lMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void ServerStatus([In, MarshalAs(UnmanagedType.BStr)] string ErrCode);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Alarm([In, MarshalAs(UnmanagedType.BStr)] string sAlarm);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardStatus([In, MarshalAs(UnmanagedType.BStr)] string sData);
        /// <summary>
        /// aData is a SAFEARRAY passed by reference, so the receiver may replace or resize the
        /// array and the change flows back to the caller.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CommandReply([In] int PanelID, [In, Out] ref Array aData);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MemoryDump([In, Out] ref Array aData);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HistoryPurgeTime([In] int PanelID);
        /// <summary>
        /// Others is marshaled as a VARIANT, so it can carry any automation value, while pLog
        /// arrives as an interface pointer to a LogMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void LogEvent([In, MarshalAs(UnmanagedType.Interface)] LogMessage pLog, [In, MarshalAs(UnmanagedType.BStr)] string DeviceInfo, [In, MarshalAs(UnmanagedType.BStr)] string sDate, [In, MarshalAs(UnmanagedType.Struct)] object Others, [In, MarshalAs(UnmanagedType.BStr)] string DVRInfo);
    }

    /// <summary>
    /// Each delegate repeats the parameter list and marshaling of the same-named event method
    /// above, so the two must be changed together; here aData keeps its by-reference array.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AxSystemLibrary_CommandReplyEventHandler([In] int PanelID, [In, Out] ref Array aData);

    [ComVisible(false)]
    public delegate void __AxSystemLibrary_DeviceStatusEventHandler([In] int DeviceID, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName, [In] int Devicetype, [In] int PanelID, [In] int Status);

    [ComVisible(false)]
    public delegate void __AxSystemLibrary_HistoryPurgeTimeEventHandler([In] int PanelID);

    [ComVisible(false)]
    public delegate void __AxSystemLibrary_MemoryDumpEventHandler([In, Out] ref Array aData);

    /// <summary>
    /// SystemShutdown carries no arguments, so a handler learns only that the event fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AxSystemLibrary_SystemShutdownEventHandler();
}
