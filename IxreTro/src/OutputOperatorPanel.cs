/*
 * Declares COM interop bindings for a component that models panels, outputs, operators and output
 * groups: two hidden dual interfaces, three coclass wrappers, one small marshaled struct and
 * several enums whose numbers cross the COM boundary. No logic runs in managed code. The runtime
 * forwards every extern member to the COM object, so the declarations themselves are the contract.
 * Signatures, DispIds, GUIDs and member order must match the registered type library exactly, or
 * calls fail or reach the wrong slot.
 */
namespace IxreTro
{
	using System;

	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// With no InterfaceType attribute, the runtime treats this ComImport interface as dual, so
	/// members bind to vtable slots in declaration order. Inserting, removing or reordering members
	/// shifts every later slot, even though each member keeps its DispId.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("ABF6A3D5-58FA-456E-9546-B3EF5449D23C")]
	public interface Output___v0
	{
		/// <summary>
		/// Getter and setter carry the same DispId, which is how IDispatch pairs them as one
		/// property. Both directions marshal the text as a BSTR.
		/// </summary>
		[DispId(1073938432)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1073938432)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1073938432)]
		set; }

		/// <summary>
		/// Marshaled as a COM interface pointer in both directions, so the Panel crosses the
		/// boundary as an interface reference.
		/// </summary>
		[DispId(1073938433)]
		Panel Panel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1073938433)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.Interface)]
		[param: In]
		[DispId(1073938433)]
		set; }

		[DispId(1073938434)]
		bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1073938434)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1073938434)]
		set; }

		/// <summary>
		/// The VBA Collection is passed as an interface pointer. Assigning passes a new interface
		/// pointer to the component.
		/// </summary>
		[DispId(1073938435)]
		VBA.Collection Links { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1073938435)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.Interface)]
		[param: In]
		[DispId(1073938435)]
		set; }

		/// <summary>
		/// Write-only: only a setter is declared, so managed code can set this flag but cannot read
		/// it back.
		/// </summary>
		[DispId(1745027082)]
		bool PanelDataChanged { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027082)]
		set; }

		/// <summary>
		/// A plain 32-bit integer maps directly to a COM long, so no marshaling attribute is
		/// needed.
		/// </summary>
		[DispId(1745027081)]
		int CameraID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027081)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027081)]
		set; }

		/// <summary>
		/// BSTR-marshaled in both directions, like Name.
		/// </summary>
		[DispId(1745027080)]
		string DVRIPAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027080)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1745027080)]
		set; }

		[DispId(1745027079)]
		int DVRPort { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027079)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027079)]
		set; }

		/// <summary>
		/// Read-only from managed code, because only a getter is declared.
		/// </summary>
		[DispId(1745027078)]
		int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027078)]
		get; }

		[DispId(1745027077)]
		bool OnState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027077)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027077)]
		set; }

		[DispId(1745027076)]
		bool Reporting { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027076)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027076)]
		set; }

		/// <summary>
		/// Exchanged as the underlying int of OutputTypes. A C# enum can hold any int, so values
		/// outside 0 to 8 can still be sent.
		/// </summary>
		[DispId(1745027075)]
		OutputTypes OutputType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027075)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027075)]
		set; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809357)]
		void Update();

		/// <summary>
		/// A byte property, so the type limits values to 0 through 255.
		/// </summary>
		[DispId(1745027073)]
		byte OnStateTG { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027073)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027073)]
		set; }

		[DispId(1745027072)]
		string DVRData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1745027072)]
		set; }

		/// <summary>
		/// ID is marshaled as a 32-bit signed integer and Duration as one byte, so durations range
		/// from 0 to 255. TurnOff below has this exact signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		void TurnOn([In] [MarshalAs(UnmanagedType.I4)] int ID, [In] byte Duration);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809364)]
		void TurnOff([In] [MarshalAs(UnmanagedType.I4)] int ID, [In] byte Duration);
	}

	/// <summary>
	/// Hidden dual interface whose indexed properties appear as explicit get_ and set_ methods
	/// marked SpecialName. This is the form used when a COM property takes an argument.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("68D4BB04-7C29-4DEB-B1F0-F8A9BABFDF1A")]
	public interface Operator___v0
	{
		/// <summary>
		/// The parameter named NewValue is the index into the property, not a new value. The getter
		/// returns the AccessTypes stored for that DatabaseModules entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027079)]
		AccessTypes get_ModuleAccess([In] DatabaseModules NewValue);

		/// <summary>
		/// Setter for the same DispId. The index comes first, and the value to store is passed by
		/// reference last as p1, marked In and Out so the component may write it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027079)]
		void set_ModuleAccess([In] DatabaseModules NewValue, [In] [Out] ref AccessTypes p1);

		/// <summary>
		/// Same indexed pattern with an int index, returning the bool for that index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027078)]
		bool get_MonitorAccess([In] int NewValue);

		/// <summary>
		/// Paired setter: the index comes first, and the bool value is passed by reference as p1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027078)]
		void set_MonitorAccess([In] int NewValue, [In] [Out] ref bool p1);

		/// <summary>
		/// Read-only count from the component, since no setter exists.
		/// </summary>
		[DispId(1745027077)]
		int RecordCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027077)]
		get; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809352)]
		void Delete();

		/// <summary>
		/// Read-only identifier; only a getter is declared.
		/// </summary>
		[DispId(1745027076)]
		int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027076)]
		get; }

		[DispId(1745027075)]
		string UserID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027075)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1745027075)]
		set; }

		[DispId(1745027074)]
		string Password { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1745027074)]
		set; }

		[DispId(1745027073)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1745027073)]
		set; }

		[DispId(1745027072)]
		byte LanguageID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027072)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: In]
		[DispId(1745027072)]
		set; }

		/// <summary>
		/// Returns an int produced by the component from the single BSTR argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809353)]
		int Add([In] [MarshalAs(UnmanagedType.BStr)] string NewValue);

		/// <summary>
		/// Takes the operator ID as a plain 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809354)]
		void Refresh([In] int OperatorID);

		/// <summary>
		/// These four calls take no arguments and return nothing, so any effect they have can only
		/// be seen afterwards through this object's properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809358)]
		void MoveFirst();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809359)]
		void MoveNext();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809360)]
		void MovePrevious();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809361)]
		void MoveLast();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809362)]
		void Update();

		/// <summary>
		/// Declared after Update yet holds the highest DispId in this interface, so slot order and
		/// DispId order differ. Neither can change without a matching change in the type library.
		/// </summary>
		[DispId(1745027091)]
		string EmailAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027091)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(1745027091)]
		set; }
	}

	/// <summary>
	/// Values run 0 to 10 implicitly. PECodes is pinned at 12, leaving 11 unassigned, and the
	/// members after it continue from 13 to OutputGroups at 17.
	/// </summary>
	[Guid("50D04C64-299A-48F9-AB35-0433061E0C7A")]
	public enum PanelFiles
	{
		Inputs,
		Outputs,
		AccessPoints,
		FacilityCodes,
		CardFormats,
		Holidays,
		Cardholders,
		TimeGroups,
		Links,
		CommandSchedules,
		PanelParams,
		PECodes = 12,
		KeypadInputs,
		KeypadPincodes,
		KeypadLinks,
		Keypads,
		OutputGroups
	}

	/// <summary>
	/// Numbering starts at 1, so a zero-initialized PanelTypes variable matches no named member.
	/// The two placeholder names hold values 10 and 11, which puts the later members at 12, 13 and
	/// 14.
	/// </summary>
	[Guid("831F652E-0A36-4CE2-807E-56DAD4B3C9E6")]
	public enum PanelTypes
	{
		ptIRC2000_NM = 1,
		ptIRC2000_HM,
		ptIRC2000_EM,
		ptURC2005,
		ptPC100_SUMMIT,
		ptIRC2000_NM_MS,
		ptIRC2000_HM_MS,
		ptIRC2000_EM_MS,
		ptURC2005_ELEVATOR,
		ptUNUSED10,
		ptUNUSED11,
		ptPC100_BOSCH,
		ptPC100_BOSCH_HM,
		ptPC100_BOSCH_EM
	}

	/// <summary>
	/// Sequential layout with 4-byte packing around a single int gives a 4-byte struct with a fixed
	/// field layout. It is passed by reference to AddItem and RemoveItem.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[Guid("0C99B459-4F05-4CA6-B258-EA6678850F1A")]
	public struct OutputGroupItem
	{
		public int OPID;
	}

	/// <summary>
	/// Zero-based, so the default value is otGeneralPurpose; otElevator is 8.
	/// </summary>
	[Guid("84BD25C4-39F1-452E-834A-78CF942C9352")]
	public enum OutputTypes
	{
		otGeneralPurpose,
		otLockMaster,
		otHandicapMaster,
		otLockSlave,
		otHandicapSlave,
		otModemPower,
		otAlarmShuntMaster,
		otAlarmShuntSlave,
		otElevator
	}

	/// <summary>
	/// Starts at 1: icInput1 through icInput8 equal 1 to 8, icUseOutputByte is 9, and the reader
	/// codes follow up to icDirect at 21.
	/// </summary>
	[Guid("20B7E4E4-7B0D-4E30-92BB-22BBD3275747")]
	public enum PC100InputCommands
	{
		icInput1 = 1,
		icInput2,
		icInput3,
		icInput4,
		icInput5,
		icInput6,
		icInput7,
		icInput8,
		icUseOutputByte,
		icDHOAlarmReaderA,
		icDHOAlarmReaderB,
		icForcedEntryReaderA,
		icForcedEntryReaderB,
		icReaderTamperA,
		icReaderTamperB,
		icArmWhenAGReaderA,
		icArmWhenAGReaderB,
		icDisarmWhenAGReaderA,
		icDisarmWhenAGReaderB,
		icInverse,
		icDirect
	}

	/// <summary>
	/// The numbering has gaps: 2 is skipped after Poll, 25 through 27 follow ClearLog at 24
	/// unassigned, and 32 is skipped before GrantAccessElevator at 33.
	/// </summary>
	[Guid("699BDD99-F03E-44F2-822B-155405842B8B")]
	public enum PanelCommands
	{
		Version,
		Poll,
		Repoll = 3,
		SetMode,
		ResetMode,
		Disarm,
		Arm,
		TurnOn,
		TurnOff,
		SetClock,
		ReadClock,
		GrantAccess,
		QueryTG,
		WriteFlash,
		VerifyFlash,
		WriteMem,
		ReadMem,
		GetStatus,
		SendCard,
		DeleteCard,
		Initialize,
		UnlockDoor,
		LockDoor,
		ClearLog,
		DeletepanelFile = 28,
		LogOnPanel,
		LogOffPanel,
		FileVerify,
		GrantAccessElevator = 33,
		TurnOnFloorGroup,
		TurnOffFloorGroup
	}

	/// <summary>
	/// A ComImport class with ClassInterfaceType.None: constructing it with new creates the COM
	/// object registered under this GUID. Calls go through the listed interfaces rather than a
	/// generated class interface, and every member must be extern because the runtime supplies the
	/// implementation.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E80B88F8-9DF5-4EFE-9152-5BF1AABFB503")]
	public class OutputClass
       : _Output
		, Output
		
	{
		/// <summary>
		/// DispId matches Update on Output___v0, so late-bound and early-bound calls reach the same
		/// member.
		/// </summary>
		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Update();

		/// <summary>
		/// Same signature and DispId as TurnOn on Output___v0; TurnOff below mirrors it with its
		/// own DispId.
		/// </summary>
		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TurnOn([In] [MarshalAs(UnmanagedType.I4)] int ID, [In] byte Duration);

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TurnOff([In] [MarshalAs(UnmanagedType.I4)] int ID, [In] byte Duration);
	}

	/// <summary>
	/// Bound to the component by its GUID like OutputClass, but declared without the FCanCreate
	/// type library flag.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("ACCDB8CD-1B7F-447F-9271-3130AB42FA19")]
	public class PanelClass
       : _Panel
		, Panel
		
	{
		/// <summary>
		/// Indexed property getter whose index is marshaled as an unsigned byte, so only indexes 0
		/// to 255 can be addressed. The result comes back as an InputPoint interface pointer.
		/// </summary>
		[DispId(1745027084)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern InputPoint get_Inputs([In] [MarshalAs(UnmanagedType.U1)] byte Index);

		/// <summary>
		/// Same byte index as get_Inputs, but returns an Output interface.
		/// </summary>
		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern Output get_Outputs([In] [MarshalAs(UnmanagedType.U1)] byte Index);

		/// <summary>
		/// Getter and setter share this DispId to form one indexed byte property.
		/// </summary>
		[DispId(1745027082)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern byte get_CardFormats([In] [MarshalAs(UnmanagedType.U1)] byte Index);
		/// <summary>
		/// Setter half: the byte index comes first, then the new byte value as p1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027082)]
		public virtual extern void set_CardFormats([In] [MarshalAs(UnmanagedType.U1)] byte Index, [In] byte p1);

		/// <summary>
		/// The collection is passed by reference with In and Out, so the component can hand back a
		/// different Collection object, and the caller's variable then refers to it.
		/// </summary>
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UpdatePC100KeypadCodes([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VBA.Collection col);

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Update();

		[DispId(1610809365)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Delete();

		[DispId(1610809378)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UpdatePC100Inputs([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VBA.Collection col);

		/// <summary>
		/// Returns a SAFEARRAY surfaced as System.Array, so this declaration does not fix the
		/// element type and callers must cast elements themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809380)]
		public virtual extern Array PC100Data([In] [MarshalAs(UnmanagedType.U1)] byte chFile);

		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UpdatePC100Keypads([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VBA.Collection col);

		/// <summary>
		/// Same byte-indexed pattern as get_Outputs, but with its own DispId.
		/// </summary>
		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern Output get_ElevatorOutputs([In] [MarshalAs(UnmanagedType.U1)] byte Index);
	}

	/// <summary>
	/// Also implements IEnumerable, so foreach can walk the group through the COM enumerator
	/// returned by GetEnumerator.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("146AE7E3-BA99-499A-96A0-AC5BE4C5E65A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class OutputGroupClass
    	: _OutputGroup
		, OutputGroup
		, System.Collections.IEnumerable
	{
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadMembers();

		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Refresh([In] [MarshalAs(UnmanagedType.I4)] int lID);

		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveFirst();

		/// <summary>
		/// Unlike the argument-free MoveFirst, this passes lID by reference with In and Out, so a
		/// value can come back to the caller through it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809356)]
		public virtual extern void MoveNext([In] [Out] [MarshalAs(UnmanagedType.I4)] ref int lID);

		/// <summary>
		/// OPGID is a single byte (0 to 255), while ElevID and PanelID are 32-bit. The call returns
		/// an int from the component.
		/// </summary>
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Add([In] byte OPGID, [In] [MarshalAs(UnmanagedType.BStr)] string OPGName, [In] [MarshalAs(UnmanagedType.I4)] int ElevID, [In] [MarshalAs(UnmanagedType.I4)] int PanelID);

		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM member. The custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach work on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Update();

		/// <summary>
		/// The item is passed by reference and marked In and Out, so the component can read and
		/// rewrite its OPID. RemoveItem takes the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809361)]
		public virtual extern void AddItem([In] [Out] ref OutputGroupItem NewValue);

		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveItem([In] [Out] ref OutputGroupItem NewValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		public virtual extern void Delete();
	}
}
