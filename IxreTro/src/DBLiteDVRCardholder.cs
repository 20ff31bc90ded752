/*
 * Declares managed views of COM classes from a type library, so .NET code can create three COM
 * objects and call them by dispatch ID: one returning ADO recordsets and settings, one with add,
 * delete and Move navigation, and a cardholder class with card operations. It also declares the
 * enums and a hidden alarm interface those calls use. Each class is marked ComImport with its
 * CLSID in the Guid attribute, and its extern methods have no managed body. The runtime routes
 * each call to the COM object through the interfaces the class lists. Parameter attributes choose
 * the marshaling: BStr strings, VARIANTs, interface pointers and Currency decimals. Enum values
 * cross as plain integers, so each must match the library's numbering.
 */
using System;
using System.Runtime.InteropServices;

namespace IxreTro
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members only
    /// through _DBLite and DBLite. Each DispId must equal the one in the type library, or
    /// late-bound calls go to the wrong member or fail.
    /// </summary>
    [Guid("AE654F02-1B8C-43A5-9E7B-15750340F3EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DBLiteClass : _DBLite, DBLite
    {
        [DispId(1610809354)]
        public virtual extern void CloseObjects();

        /// <summary>
        /// The three captions are marshaled as VARIANTs, so any type the COM side accepts can be
        /// passed. The In attribute keeps changes from being copied back.
        /// </summary>
        [DispId(1610809355)]
        public virtual extern void SetCaptions([MarshalAs(UnmanagedType.Struct), In] object sInput, [MarshalAs(UnmanagedType.Struct), In] object sOutput, [MarshalAs(UnmanagedType.Struct), In] object sReader);

        [DispId(1610809356)]
        public virtual extern void SetLanguage([In] byte ID);

        [DispId(1610809357)]
        public virtual extern void SetServerPath([MarshalAs(UnmanagedType.BStr), In] string sPath);

        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AxiomLiteKey();

        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection CopyLinks([MarshalAs(UnmanagedType.Interface), In, Out] ref VBA.Collection cSrc);

        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection CopyDeviceAlarms([MarshalAs(UnmanagedType.Interface), In, Out] ref VBA.Collection cSrc);

        [DispId(1610809361)]
        public virtual extern void EnsureExclusiveRights();

        [DispId(1610809362)]
        public virtual extern int PanelsCount();

        /// <summary>
        /// Every value except bRead is passed by reference and copied back after the call, so one
        /// method can both hand values in and receive them. bRead travels in only.
        /// </summary>
        [DispId(1610809363)]
        public virtual extern void BackupConfig([MarshalAs(UnmanagedType.BStr), In, Out] ref string Path, [In, Out] ref byte Days, [MarshalAs(UnmanagedType.BStr), In, Out] ref string ExecutionTime, [In, Out] ref int Files, [In, Out] ref int Duration, [In] bool bRead);

        /// <summary>
        /// strSQL carries the Optional flag, so callers may leave it out.
        /// </summary>
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ADODB.Recordset CardholderLog([MarshalAs(UnmanagedType.BStr), In, Optional] string strSQL);

        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cardholder CardholderByNumber([MarshalAs(UnmanagedType.BStr), In] string strSQL);

        [DispId(1610809366)]
        public virtual extern void LoadGlobalLinks([In] int ID, [In] byte Devicetype, [MarshalAs(UnmanagedType.Interface), In, Out] ref VBA.Collection cLinks);

        [DispId(1610809367)]
        public virtual extern void UpdateGlobalLinks([MarshalAs(UnmanagedType.Interface), In, Out] ref VBA.Collection cLinks, [In] int ID, [In] byte Devicetype);

        [DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindNameByID([MarshalAs(UnmanagedType.BStr), In] string strSQL);

        [DispId(1610809369)]
        public virtual extern byte GetAPActivity([In] int lApID);

        /// <summary>
        /// As with BackupConfig, every setting is an in/out reference and only bRead is one-way.
        /// </summary>
        [DispId(1610809370)]
        public virtual extern void BadgingConfig([In, Out] ref byte iPicDevice, [In, Out] ref byte iSigDevice, [In, Out] ref byte iFigDevice, [In, Out] ref byte iPrinter, [MarshalAs(UnmanagedType.BStr), In, Out] ref string strFileType, [In, Out] ref bool bPrintDuplex, [In] bool bRead);

        [DispId(1610809371)]
        public virtual extern void CloseConnection([In] byte DBID);

        /// <summary>
        /// The default of 2 for DBID is compiled into each caller, so GetRecordset(sql) sends 2.
        /// Changing the default here affects only callers that are rebuilt.
        /// </summary>
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ADODB.Recordset GetRecordset([MarshalAs(UnmanagedType.BStr), In] string strSQL, [In] byte DBID = 2);

        [DispId(1610809373)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ADODB.Recordset GetAxiomObjects([In] AxiomObjects ObjectType);

        [DispId(1610809374)]
        public virtual extern short SystemIntegrityCheck();

        [DispId(1610809375)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSystemSettings([MarshalAs(UnmanagedType.BStr), In] string ValueName);

        /// <summary>
        /// The result comes back as a VARIANT and surfaces as object, so callers must check its
        /// runtime type before using it.
        /// </summary>
        [DispId(1610809376)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WriteSystemSettings([MarshalAs(UnmanagedType.BStr), In] string ValueName, [MarshalAs(UnmanagedType.BStr), In] string ValueData);
    }

    /// <summary>
    /// Same pattern as DBLiteClass: a creatable coclass reached only through _DVR and DVR.
    /// </summary>
    [Guid("A0C90A45-1AD2-49E5-B87E-771028254F7C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DVRClass : _DVR, DVR
    {
        [DispId(1610809353)]
        public virtual extern void Update();

        [DispId(1610809354)]
        public virtual extern void Delete([In] int ID);

        [DispId(1610809355)]
        public virtual extern int Add([MarshalAs(UnmanagedType.BStr), In] string NewValue);

        /// <summary>
        /// The Move methods take no arguments and return nothing, so any position they change is
        /// held inside the COM object between calls.
        /// </summary>
        [DispId(1610809358)]
        public virtual extern void MoveFirst();

        [DispId(1610809359)]
        public virtual extern void MoveNext();

        [DispId(1610809360)]
        public virtual extern void MovePrevious();

        [DispId(1610809361)]
        public virtual extern void MoveLast();

        [DispId(1610809362)]
        public virtual extern void Refresh([In] int DVRID);
    }

    /// <summary>
    /// Besides the coclass interfaces it implements IEnumerable, so foreach can run over it through
    /// GetEnumerator.
    /// </summary>
    [Guid("78698BE2-B1A8-4575-86D8-DC44D7259468")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CardholderClass : _Cardholder, Cardholder, System.Collections.IEnumerable
    {
        [DispId(1610809377)]
        public virtual extern void Refresh([In] int lID);

        /// <summary>
        /// PerformDownload defaults to true at the call site, so Update() passes true.
        /// </summary>
        [DispId(1610809378)]
        public virtual extern void Update([In] bool PerformDownload = true);

        [DispId(1610809379)]
        public virtual extern void Delete();

        /// <summary>
        /// Both card references are in/out and are copied back to the caller after the call.
        /// </summary>
        [DispId(1610809382)]
        public virtual extern void CopyCard([MarshalAs(UnmanagedType.Interface), In, Out] ref Card pSrc, [MarshalAs(UnmanagedType.Interface), In, Out] ref Card pNew);

        [DispId(1610809383)]
        public virtual extern void MoveFirst();

        [DispId(1610809384)]
        public virtual extern void MoveNext();

        [DispId(1610809385)]
        public virtual extern void MovePrevious();

        [DispId(1610809386)]
        public virtual extern void MoveLast();

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// returned by the COM object as an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(1610809389)]
        public virtual extern void AddCard([MarshalAs(UnmanagedType.Interface), In, Out] ref Card pCard);

        [DispId(1610809390)]
        public virtual extern void RemoveCard([MarshalAs(UnmanagedType.Interface), In, Out] ref Card pCard);

        [DispId(1610809391)]
        public virtual extern int CardHolderCardCount();

        /// <summary>
        /// Currency marshaling sends the decimal as a COM CURRENCY, a 64-bit integer scaled by
        /// 10,000. Only four decimal places survive, and values beyond about ±922 trillion cannot
        /// be converted. For example, 1234.5 crosses as 12345000. CardholderExists and
        /// FindCardHolder use the same conversion.
        /// </summary>
        [DispId(1610809392)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Card GetCard([MarshalAs(UnmanagedType.Currency), In] decimal CardNumber);

        [DispId(1610809393)]
        public virtual extern int TotalCards();

        [DispId(1610809394)]
        public virtual extern bool CardholderExists([MarshalAs(UnmanagedType.Currency), In] decimal curCardNumber);

        [DispId(1610809395)]
        public virtual extern int FindCardHolder([MarshalAs(UnmanagedType.Currency), In] decimal CardNumber);

        /// <summary>
        /// SearchType is sent as its integer from CardholderSearchCriteria, and bExact defaults to
        /// false at the call site.
        /// </summary>
        [DispId(1610809396)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ADODB.Recordset FindCards1([In] CardholderSearchCriteria SearchType, [MarshalAs(UnmanagedType.BStr), In] string sText, [In] bool bExact = false);
    }

    /// <summary>
    /// Values are explicit and not in ascending order. Each must keep its number, since only the
    /// integer crosses to COM.
    /// </summary>
    [Guid("081797D6-51E0-4E9A-B0B1-451B8BD50C91")]
    public enum CommandScheduleTypes
    {
        csOutputOnTG = 64,
        csInputDisarmedTG = 6,
        csUnlockTG = 22,
        csCardPIN = 5,
        csFlgUnlock = 34
    }

    /// <summary>
    /// Members take implicit values from SearchCardnumber = 0 to SearchCardType = 31. Inserting or
    /// reordering a member shifts every later value.
    /// </summary>
    [Guid("AC9F8301-67DE-4E50-8693-8C849C117396")]
    public enum CardholderSearchCriteria
    {
        SearchCardnumber,
        SearchFirstname,
        SearchLastname,
        SearchInitials,
        SearchAccesslevel,
        SearchActivationDate,
        SearchDeactivationDate,
        SearchStatus,
        SearchUsesCount,
        SearchPINCode,
        SearchOptions,
        SearchStreet,
        SearchCity,
        SearchProvince,
        SearchCountry,
        SearchPostalCode,
        SearchPhone,
        SearchExtension,
        SearchEMail,
        SearchDepartment,
        SearchNotes,
        SearchDate1,
        SearchDate2,
        SearchNumber1,
        SearchNumber2,
        SearchText1,
        SearchText2,
        SearchText3,
        SearchText4,
        SearchText5,
        SearchText6,
        SearchCardType
    }

    /// <summary>
    /// Implicit values run from CardActive = 0 to CardPending = 7.
    /// </summary>
    [Guid("1B901464-D29E-408A-9540-FF8B5FC1BD62")]
    public enum CardholderStatus
    {
        CardActive,
        CardInactive,
        CardStolen,
        CardDestroyed,
        CardExpired,
        CardLost,
        CardSuspended,
        CardPending
    }

    [Guid("214653BD-55CB-419A-AF9A-2621093BA57A")]
    public enum CardholderOptions
    {
        /// <summary>
        /// Only the first two values are explicit, and the rest count on from 3: IsActive = 4,
        /// IgnoreAPB = 5, HighSecurityPriv = 6 and UnlockPriv = 7.
        /// </summary>
        ExtendedUnlockRequired = 2,
        IsHandicap = 3,
        IsActive,
        IgnoreAPB,
        HighSecurityPriv,
        UnlockPriv
    }

    /// <summary>
    /// Implicit values run from NormallyClosedNoResistor = 0 to NormallyClosedOpenedOneResistor =
    /// 6.
    /// </summary>
    [Guid("29F932D2-488B-43AB-B257-6CCF886F3CAB")]
    public enum CircuitTypes
    {
        NormallyClosedNoResistor,
        NormallyOpenNoResistor,
        NormallyClosedOneResistor,
        NormallyClosedTwoResostor,
        NormallyOpenOneResistor,
        NormallyOpenTwoResostor,
        NormallyClosedOpenedOneResistor
    }

    /// <summary>
    /// Numbering starts at 1, so smElevators = 17. No member has 0, so default(DatabaseModules)
    /// matches no named value.
    /// </summary>
    [Guid("B007F1AA-2907-4B93-8A44-C0FC1D54F9DB")]
    public enum DatabaseModules
    {
        smNetworks = 1,
        smPanels,
        smAccessPoints,
        smInputs,
        smOutputs,
        smOperators,
        smSchedules,
        smHolidays,
        smCards,
        smSystemProperties,
        smAccessLevels,
        smSystemMessages,
        smMessages,
        smGlobalLinks,
        smAreas,
        smDVR,
        smElevators
    }

    /// <summary>
    /// Hidden in the type library. With no InterfaceType attribute the runtime treats it as dual,
    /// and vtable slots follow declaration order. Members must not be reordered, even where their
    /// DispIds are out of sequence.
    /// </summary>
    [Guid("716D4918-E4D5-40EC-9E47-3316E71DF356")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface DeviceAlarm___v0
    {
        /// <summary>
        /// Each property's getter and setter share one DispId, as dispatch properties do, and the
        /// set value is marshaled in only.
        /// </summary>
        [DispId(1073938432)]
        AlarmTypes AlarmType { [DispId(1073938432)] get; [DispId(1073938432)] [param: In] set; }

        [DispId(1073938433)]
        int ParentID { [DispId(1073938433)] get; [DispId(1073938433)] [param: In] set; }

        [DispId(1073938434)]
        byte ParentType { [DispId(1073938434)] get; [DispId(1073938434)] [param: In] set; }

        [DispId(1073938435)]
        int PanelID { [DispId(1073938435)] get; [DispId(1073938435)] [param: In] set; }

        [DispId(1073938436)]
        byte AlarmTG { [DispId(1073938436)] get; [DispId(1073938436)] [param: In] set; }

        [DispId(1073938437)]
        byte InstuctionID { [DispId(1073938437)] get; [DispId(1073938437)] [param: In] set; }

        [DispId(1745027072)]
        bool ShowVideo { [DispId(1745027072)] get; [DispId(1745027072)] [param: In] set; }

        [DispId(1745027073)]
        byte ShowVideoOnEvent { [DispId(1745027073)] get; [DispId(1745027073)] [param: In] set; }

        /// <summary>
        /// Declared ahead of SendEmailOnEvent and EmailID despite a higher DispId. Late-bound calls
        /// bind by DispId, while vtable calls bind by position.
        /// </summary>
        [DispId(1745027076)]
        bool SendEmailOnAlarm { [DispId(1745027076)] get; [DispId(1745027076)] [param: In] set; }

        [DispId(1745027075)]
        bool SendEmailOnEvent { [DispId(1745027075)] get; [DispId(1745027075)] [param: In] set; }

        [DispId(1745027074)]
        int EmailID { [DispId(1745027074)] get; [DispId(1745027074)] [param: In] set; }
    }

}
