/*
 * Declares managed bindings that let .NET code create and call COM objects: two creatable
 * coclasses, a hidden interface for schedule records, and three enums of numeric codes. Every
 * extern member carries MethodImplOptions.InternalCall, so no managed body runs and the runtime
 * forwards each call to the underlying COM object. Schedule members take a byte TZ index and pair
 * each getter with a setter under one DispId. The visitor coclass passes strings as BSTRs and
 * reports results as ints, bools or a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IxreTro
{
    /// <summary>
    /// TypeLibType 2 marks the class creatable. The Guid is the CLSID the runtime activates when a
    /// new instance is constructed, and ClassInterface 0 means members are reached through the
    /// implemented interfaces.
    /// </summary>
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [Guid("742B6718-21A9-49FB-8246-1DED34CCCEAA")]
    [ComImport]
    public class ScheduleClass : _Schedule, Schedule
    {
        /// <summary>
        /// SpecialName and the get_/set_ prefix make this pair one COM property indexed by TZ. C#
        /// allows only one indexer per type, so EndTime, Days and Day are written as explicit
        /// accessor methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EndTime([In] byte TZ);

        /// <summary>
        /// Shares DispId 1745027075 with get_EndTime, because COM joins a getter and setter by
        /// identical DispId; changing only one of them splits the property in two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        public virtual extern void set_EndTime([In] byte TZ, [In][MarshalAs(UnmanagedType.BStr)] string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        public virtual extern byte get_Days([In] byte TZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        public virtual extern void set_Days([In] byte TZ, [In] byte p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        public virtual extern bool get_Day([In] byte TZ, [In] AxiomDays DayID);

        /// <summary>
        /// Indexed by both TZ and DayID, with the new value passed last as p2, after the two
        /// indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        public virtual extern void set_Day([In] byte TZ, [In] AxiomDays DayID, [In] bool p2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern bool IsActive();

        /// <summary>
        /// lID is a byte here, which limits it to 0 through 255, while Refresh takes an int lID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern int Add([In] byte lID, [In][MarshalAs(UnmanagedType.BStr)] string SchName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        public virtual extern void Refresh([In] int lID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern void Delete();
    }

    /// <summary>
    /// TypeLibType 16 hides the interface from type browsers. With no InterfaceType attribute it is
    /// treated as dual, so declaration order fixes the vtable slots, and reordering or inserting
    /// members misroutes calls.
    /// </summary>
    [ComImport]
    [Guid("D7FD99D3-846E-47DF-A5FA-ED9E323D5400")]
    [TypeLibType((short)16)]
    public interface Schedule___v0
    {
        [DispId(1745027079)]
        bool PanelDataChanged { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027079)][param: In] set; }

        [DispId(1745027078)]
        byte ID { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027078)] get; }

        [DispId(1745027077)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027077)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027077)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// IndexerName gives this indexer the COM name StartTime. C# reads it as schedule[tz], and
        /// its accessors compile to get_StartTime and set_StartTime.
        /// </summary>
        [DispId(1745027076)]
        [IndexerName("StartTime")]
        string this[[In] byte TZ] { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027076)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027076)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EndTime([In] byte TZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        void set_EndTime([In] byte TZ, [In][MarshalAs(UnmanagedType.BStr)] string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        byte get_Days([In] byte TZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        void set_Days([In] byte TZ, [In] byte p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        bool get_Day([In] byte TZ, [In] AxiomDays DayID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_Day([In] byte TZ, [In] AxiomDays DayID, [In] bool p2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool IsActive();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        int Add([In] byte lID, [In][MarshalAs(UnmanagedType.BStr)] string SchName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void Refresh([In] int lID);

        /// <summary>
        /// Read-only, since only a getter is declared.
        /// </summary>
        [DispId(1745027072)]
        int RecordCount { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1745027072)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        void Delete();
    }

    /// <summary>
    /// Values count up from 1, so ExecuteFullDownload is 2 and VCheck_Out is 27. Zero has no name,
    /// which leaves default(SystemCommands) matching no member, and inserting a member shifts every
    /// later value.
    /// </summary>
    [Guid("F23F8299-2273-42A4-9AAF-7EB0F9DB1192")]
    public enum SystemCommands
    {
        ExitSystem = 1,
        ExecuteFullDownload,
        ExecutePartialDownload,
        AlarmCommands,
        LogToFile,
        LogOn,
        LogOff,
        SendToPanel,
        AddDownloadPacket,
        ShowPanelStatus,
        DataChanged,
        CheckPartialsForPanel,
        ConnectRemote,
        DisconnectRemote,
        SetHistoryPurgeTime,
        GetHisroryPurgeTime,
        UpdateFlashData,
        ExecuteBackup,
        ExecuteReorg,
        AutheticateUser,
        VerifyPanelMemory,
        ResetCardArea,
        SetCardArea,
        GetCardStatusByArea,
        GetCardStatusByCard,
        VCheck_In,
        VCheck_Out,
    }

    [Guid("594DCA64-6D88-4D68-84CB-ED4EE6A474FC")]
    public enum SystemMessages
    {
        /// <summary>
        /// Numbered 1 through 8, with ServerPulseMessage being 8; as in SystemCommands, 0 has no
        /// name.
        /// </summary>
        ControlMessage = 1,
        LogMessage,
        AlarmMessage,
        PanelMemMessage,
        CommandReplyMessage,
        TextMessage,
        CardTraceMessage,
        ServerPulseMessage,
    }

    [Guid("34D2B076-1D41-4B2B-9F31-18E5905797EB")]
    public enum TimeDirections
    {
        /// <summary>
        /// The explicit 0 makes tdForward the default value of an unassigned TimeDirections field.
        /// </summary>
        tdForward = 0,
        tdBackward = 1,
    }

    /// <summary>
    /// A creatable coclass like ScheduleClass. Its Delete takes a record ID and returns a bool,
    /// unlike the parameterless Delete on Schedule.
    /// </summary>
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [Guid("B0F09507-5F61-4AD1-A16F-E44F83220049")]
    [ComImport]
    public class VisitorClass : _Visitor, Visitor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        public virtual extern void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        public virtual extern bool Delete([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        public virtual extern void MoveFirst();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        public virtual extern void MoveNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        public virtual extern void MovePrevious();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        public virtual extern void MoveLast();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        public virtual extern void Refresh([In] int lID);

        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so it arrives as a boxed object
        /// whose runtime type is set by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetFieldDescription([In][MarshalAs(UnmanagedType.BStr)] string fieldname, [In][MarshalAs(UnmanagedType.BStr)] string sDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809388)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldDescription([In][MarshalAs(UnmanagedType.BStr)] string fieldname);

        /// <summary>
        /// All four arguments are sent as BSTRs. The bool is the COM object's own result, and a
        /// failing HRESULT surfaces as an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809391)]
        public virtual extern bool SendEmail([In][MarshalAs(UnmanagedType.BStr)] string Sender, [In][MarshalAs(UnmanagedType.BStr)] string Receiver, [In][MarshalAs(UnmanagedType.BStr)] string smtpServer, [In][MarshalAs(UnmanagedType.BStr)] string sData);
    }
}
