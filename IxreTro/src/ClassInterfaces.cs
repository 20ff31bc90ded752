#pragma warning disable 1591

namespace IxreTro
{
    using System;
    using System.Runtime.InteropServices;
    using ADODB;
    using VBA;


    /// <summary>
    /// Strings cross this interface as BSTRs and object parameters as VARIANTs
    /// (UnmanagedType.Struct), so SetCaptions accepts any value a VARIANT can hold, not only
    /// strings.
    /// </summary>
    [Guid("1B6A65F2-C255-46BF-BFE5-903EEAE1EFC8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DBLite
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809354)]
        void CloseObjects();

        [DispId(1610809355)]
        void SetCaptions([In, MarshalAs(UnmanagedType.Struct)] object sInput, [In, MarshalAs(UnmanagedType.Struct)] object sOutput, [In, MarshalAs(UnmanagedType.Struct)] object sReader);

        [DispId(1610809356)]
        void SetLanguage([In] byte ID);

        [DispId(1610809357)]
        void SetServerPath([In, MarshalAs(UnmanagedType.BStr)] string sPath);

        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AxiomLiteKey();

        /// <summary>
        /// cSrc is passed by reference in both directions, so whatever reference the COM method
        /// leaves in it replaces the caller's variable after the call; the Collection to use
        /// afterwards is the return value.
        /// </summary>
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection CopyLinks([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBA.Collection cSrc);

        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection CopyDeviceAlarms([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBA.Collection cSrc);

        [DispId(1610809361)]
        void EnsureExclusiveRights();

        [DispId(1610809362)]
        int PanelsCount();

        /// <summary>
        /// Every parameter except bRead is ref [In, Out], so values the COM method writes are
        /// copied back into the caller's variables. C# requires each of them to be a definitely
        /// assigned variable, even when the caller only wants to read the settings.
        /// </summary>
        [DispId(1610809363)]
        void BackupConfig([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Path, [In, Out] ref byte Days, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ExecutionTime, [In, Out] ref int Files, [In, Out] ref int Duration, [In] bool bRead);

        /// <summary>
        /// strSQL is marked Optional with no default value, so C# callers may leave it out
        /// entirely.
        /// </summary>
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ADODB.Recordset CardholderLog([In, Optional, MarshalAs(UnmanagedType.BStr)] string strSQL);

        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IxreTro.Cardholder CardholderByNumber([In, MarshalAs(UnmanagedType.BStr)] string strSQL);

        [DispId(1610809366)]
        void LoadGlobalLinks([In] int ID, [In] byte Devicetype, [In, Out, MarshalAs(UnmanagedType.Interface)] ref VBA.Collection cLinks);

        /// <summary>
        /// The argument order here is the collection first, then ID and device type, which is the
        /// reverse of LoadGlobalLinks; positional arguments copied from one call to the other will
        /// not line up.
        /// </summary>
        [DispId(1610809367)]
        void UpdateGlobalLinks([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBA.Collection cLinks, [In] int ID, [In] byte Devicetype);

        [DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindNameByID([In, MarshalAs(UnmanagedType.BStr)] string strSQL);

        [DispId(1610809369)]
        byte GetAPActivity([In] int lApID);

        /// <summary>
        /// Like BackupConfig, every value except bRead is an in/out ref, so the caller's locals
        /// receive whatever the COM method writes, and all of them must be assigned before the
        /// call.
        /// </summary>
        [DispId(1610809370)]
        void BadgingConfig([In, Out] ref byte iPicDevice, [In, Out] ref byte iSigDevice, [In, Out] ref byte iFigDevice, [In, Out] ref byte iPrinter, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFileType, [In, Out] ref bool bPrintDuplex, [In] bool bRead);

        [DispId(1610809371)]
        void CloseConnection([In] byte DBID);

        /// <summary>
        /// DBID defaults to 2 when omitted. C# bakes the default into each calling site, so
        /// changing it here affects only callers that are rebuilt afterwards. CloseConnection takes
        /// the same kind of byte identifier.
        /// </summary>
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ADODB.Recordset GetRecordset([In, MarshalAs(UnmanagedType.BStr)] string strSQL, [In] byte DBID = 2);

        /// <summary>
        /// The AxiomObjects value crosses as its underlying integer, so the enum's numbers must
        /// match the ones the COM side expects.
        /// </summary>
        [DispId(1610809373)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ADODB.Recordset GetAxiomObjects([In] AxiomObjects ObjectType);

        [DispId(1610809374)]
        short SystemIntegrityCheck();

        [DispId(1610809375)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemSettings([In, MarshalAs(UnmanagedType.BStr)] string ValueName);

        /// <summary>
        /// The result comes back as a VARIANT boxed into object, so callers must check its runtime
        /// type before casting it.
        /// </summary>
        [DispId(1610809376)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WriteSystemSettings([In, MarshalAs(UnmanagedType.BStr)] string ValueName, [In, MarshalAs(UnmanagedType.BStr)] string ValueData);
    }

    /// <summary>
    /// Delete takes the record ID explicitly here, whereas _Elevator, _Holiday, _Message and
    /// _Operator expose a parameterless Delete.
    /// </summary>
    [Guid("48A4CD07-4BBD-469F-BFA1-A3E1C33BF4D5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DVR
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809353)]
        void Update();

        [DispId(1610809354)]
        void Delete([In] int ID);

        [DispId(1610809355)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);

        [DispId(1610809358)]
        void MoveFirst();

        [DispId(1610809359)]
        void MoveNext();

        [DispId(1610809360)]
        void MovePrevious();

        [DispId(1610809361)]
        void MoveLast();

        [DispId(1610809362)]
        void Refresh([In] int DVRID);
    }

    [Guid("5938A496-7810-4473-8AD3-04209BE282F6")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _Elevator : System.Collections.IEnumerable
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809353)]
        void Delete();

        [DispId(1610809355)]
        void Refresh([In] int lID);

        [DispId(1610809356)]
        void MoveFirst();

        /// <summary>
        /// Unlike the parameterless MoveNext on the other cursor-style interfaces, this one takes
        /// lID by reference, so the COM method can write an ID back into the caller's variable.
        /// </summary>
        [DispId(1610809357)]
        void MoveNext([In, Out] ref int lID);

        [DispId(1610809360)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string ElevatorName, [In] int lPanelID);

        /// <summary>
        /// Count is a method taking a panel ID rather than a property, so each call passes the
        /// panel to count for.
        /// </summary>
        [DispId(1610809361)]
        int Count([In] int lPanelID);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// the object returns as a managed IEnumerator, so foreach over an _Elevator works. The new
        /// modifier replaces IEnumerable.GetEnumerator with this marshaled version.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The ElevatorItem reference is passed in/out, so the caller's variable may point to a
        /// different object after the call; RemoveItem below follows the same rule.
        /// </summary>
        [DispId(1610809362)]
        void AddItem([In, Out] ref IxreTro.ElevatorItem NewValue);

        [DispId(1610809363)]
        void RemoveItem([In, Out] ref IxreTro.ElevatorItem NewValue);

        [DispId(1610809364)]
        void Update();
    }

    [Guid("BF7E90BB-C57C-4626-AE5B-1CD6A42BD0BC")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _FingerPrint
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809351)]
        void Update();

        [DispId(1610809352)]
        void Delete([In] int ID);

        [DispId(1610809353)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);

        [DispId(1610809356)]
        void MoveFirst();

        [DispId(1610809357)]
        void MoveNext();

        [DispId(1610809358)]
        void MovePrevious();

        [DispId(1610809359)]
        void MoveLast();

        /// <summary>
        /// The parameter is named DVRID, as in _DVR; only its position and type matter to the call.
        /// </summary>
        [DispId(1610809360)]
        void Refresh([In] int DVRID);
    }

    [Guid("7040D4A5-0102-4E66-8FEC-B17E3D6AC5E9")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _Holiday
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809350)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);

        [DispId(1610809351)]
        void Delete();

        [DispId(1610809352)]
        void Update();

        [DispId(1610809355)]
        void Refresh([In] int lID);
    }

    [Guid("D98D46D9-5A26-4E86-BFC4-F0DE08DB3281")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _InputPoint
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809360)]
        void Update();

        /// <summary>
        /// Duration is a byte, so a caller can pass only values from 0 to 255; larger ints need an
        /// explicit cast that wraps around. DisarmInput has the same signature.
        /// </summary>
        [DispId(1610809366)]
        void ArmInput([In] int ID, [In] byte Duration);

        [DispId(1610809367)]
        void DisarmInput([In] int ID, [In] byte Duration);
    }

    [Guid("C4FBFE9A-D682-4289-A582-914E8312910D")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _LogMessages : System.Collections.IEnumerable
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809345)]
        void Refresh();

        /// <summary>
        /// Same DISPID_NEWENUM enumerator as on _Elevator; TypeLibFunc FHidden keeps it out of
        /// browsers of the type library without changing how it is called.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1610809347)]
        void Update();
    }

    [Guid("7F747927-D86A-4905-81E7-565F7EDBD410")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _Message
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809349)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);

        [DispId(1610809352)]
        void MoveFirst();

        [DispId(1610809353)]
        void MoveNext();

        [DispId(1610809354)]
        void MovePrevious();

        [DispId(1610809355)]
        void MoveLast();

        [DispId(1610809356)]
        void Refresh([In] int MessID);

        [DispId(1610809357)]
        void Delete();

        [DispId(1610809358)]
        void Update();
    }

    [Guid("DD2B05E5-E56A-40C3-90D6-FA95D68D8C29")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _Networks : System.Collections.IEnumerable
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IxreTro.AxiomNetwork Add([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1610809347)]
        void Refresh();
    }

    [Guid("6394E7B8-FD76-4E5E-8D2D-C9A7406CFAF0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _Operator
    {

        //-----------------------------------------------------------------------------------------
        // Properties

        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1745027079)]
        IxreTro.AccessTypes get_ModuleAccess([In] IxreTro.DatabaseModules NewValue);

        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1745027079)]
        void set_ModuleAccess([In] IxreTro.DatabaseModules NewValue, [In, Out] ref IxreTro.AccessTypes p1);

        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1745027078)]
        bool get_MonitorAccess([In] int NewValue);

        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1745027078)]
        void set_MonitorAccess([In] int NewValue, [In, Out] ref bool p1);


        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809352)]
        void Delete();

        [DispId(1610809353)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);

        [DispId(1610809354)]
        void Refresh([In] int OperatorID);

        [DispId(1610809358)]
        void MoveFirst();

        [DispId(1610809359)]
        void MoveNext();

        [DispId(1610809360)]
        void MovePrevious();

        [DispId(1610809361)]
        void MoveLast();

        [DispId(1610809362)]
        void Update();
    }

    [Guid("337AA573-A827-46EB-9582-D3E7F8A3EE30")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _Output
    {

        //-----------------------------------------------------------------------------------------
        // Methods

        [DispId(1610809357)]
        void Update();

        /// <summary>
        /// As on _InputPoint, the ID comes first and the duration is a byte limited to 0 to 255;
        /// TurnOff uses the same signature.
        /// </summary>
        [DispId(1610809363)]
        void TurnOn([In] int ID, [In] byte Duration);

        [DispId(1610809364)]
        void TurnOff([In] int ID, [In] byte Duration);
    }
}
