/*
 * Declares the .NET side of a COM access-control component: enums for days, device kinds, object
 * kinds, keypad links and card types, a marshalled card-access struct, two creatable coclasses and
 * two dispatch interfaces for card properties. None of the extern members has a managed body. The
 * runtime marshals arguments as each MarshalAs attribute says and forwards the call to the COM
 * object, matching it by its DispId. Card___v0 and Card___v1 declare the same properties with the
 * same DispIds and differ only in interface GUID.
 */
namespace IxreTro
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Values 0 to 6 run from Sunday to Saturday, the same as System.DayOfWeek, so a cast from
	/// DayOfWeek lands on the matching day. axHoliday (7) has no DayOfWeek counterpart.
	/// </summary>
	[Guid("1F176D8A-3F16-4F2F-8E98-E0D4E43F7F10")]
	public enum AxiomDays
	{
		axSunday = 0,
		axMonday = 1,
		axTuesday = 2,
		axWednesday = 3,
		axThursday = 4,
		axFriday = 5,
		axSaturday = 6,
		axHoliday = 7
	}

	/// <summary>
	/// Numbering starts at 1, so default(AxiomDeviceTypes), which is 0, is not a named member and
	/// can mark an unset value.
	/// </summary>
	[Guid("F4208082-74B6-49E5-AEAF-7C86DF185620")]
	public enum AxiomDeviceTypes
	{
		DevicePanel = 1,
		DeviceAccessPoint = 2,
		DeviceInput = 3,
		DeviceOutput = 4,
		DeviceElevator = 5
	}

	/// <summary>
	/// Because this is a ComImport class, new creates the COM object through the class GUID.
	/// ClassInterfaceType.None means no class interface is generated, so calls reach the object
	/// only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9F8F6DFF-F32B-4B2C-AD57-13F2E6C5172C")]
	[ComImport]
	public class AxiomNetworkClass : _AxiomNetwork, AxiomNetwork
	{
		/// <summary>
		/// Address is a byte, so only 0 to 255 can be passed, and sName goes across as a BSTR. The
		/// chPanelType default is compiled into each caller, so a call without it sends
		/// ptIRC2000_NM. The returned interface pointer is wrapped as a Panel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Panel Add([In] byte Address, [In][MarshalAs(UnmanagedType.BStr)] string sName, [In] PanelTypes chPanelType = PanelTypes.ptIRC2000_NM);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		public virtual extern void Delete();
	}

	/// <summary>
	/// Values 1 to 5 equal the matching AxiomDeviceTypes members (panel, access point, input,
	/// output, elevator), so a numeric cast between the two enums keeps the device kind in that
	/// range. aoNetwork (0) is the default.
	/// </summary>
	[Guid("FCF936AF-173E-4617-9866-4D192187F3E6")]
	public enum AxiomObjects
	{
		aoNetwork = 0,
		aoPanel = 1,
		aoAccessPoint = 2,
		aoInput = 3,
		aoOutPut = 4,
		aoElevator = 5,
		aoOutPutGroup = 6,
		aoOperator = 7,
		aoMessage = 8,
		aoAccessLevel = 9,
		aoSchedule = 10,
		aoArea = 11,
		aoHoliday = 12,
		aoCard = 13,
		aoCardHolder = 14,
		aoDvr = 15,
		aoLogMessage = 16,
		aoFingerPrint = 17
	}

	/// <summary>
	/// Members start at 64 rather than 0, so a zero value is not a named link.
	/// </summary>
	[Guid("032815D3-0FE6-4932-A980-D71B7A7BA344")]
	public enum BoschKeypadLinks
	{
		bklArm = 64,
		bklDisarm = 65,
		bklArmPerimeter = 66
	}

	/// <summary>
	/// Pack = 4 with sequential layout fixes the field offsets the COM side reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[Guid("5FD5C5C9-3A86-4B56-80E4-EE5D589D4188")]
	public struct CardAccess
	{
		/// <summary>
		/// Currency is COM's 64-bit integer scaled by 10,000, so a card number keeps at most four
		/// decimal places. For example, 12345 travels as 123450000.
		/// </summary>
		[MarshalAs(UnmanagedType.Currency)]
		public decimal CardNumber;
		public int AccessLevel;
		public Array PanelData;
	}

	/// <summary>
	/// FCanCreate marks the coclass as creatable, so new on this class activates the COM object
	/// directly.
	/// </summary>
	[Guid("F1AF1603-82D6-4647-A819-956F5001BBF4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CardHolderUserFieldsClass : _CardHolderUserFields, CardHolderUserFields
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void UpdateExtraFieldNames();

		/// <summary>
		/// Together with set_ExtraFieldDesc under the same DispId, this getter forms the indexed
		/// property ExtraFieldDesc, which C# reaches only through these two methods. The short i
		/// selects the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ExtraFieldDesc([In] short i);

		/// <summary>
		/// The value is passed by ref as both In and Out, so after the call the caller's string
		/// variable holds whatever the COM side leaves in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027073)]
		public virtual extern void set_ExtraFieldDesc([In] short i, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern void RefreshExtraFieldNames();
	}

	/// <summary>
	/// Card's CardType property is an int, not this enum, so values must be cast, for example
	/// (int)CardType.CardVisitor gives 1.
	/// </summary>
	[Guid("1A8072FD-F5C6-4D05-A7BE-BD5A7462BCFE")]
	public enum CardType
	{
		CardNormal = 0,
		CardVisitor = 1
	}

	/// <summary>
	/// A dispatch interface for one card's properties. Each getter and setter shares its property's
	/// DispId, so a read and a write address the same dispatch member.
	/// </summary>
	[Guid("C1AFD4EC-C3A4-471D-A1F9-B2A3FA0D5609")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface Card___v0
	{
		#region _Card properties
		#region UseCount

		/// <summary>
		/// A byte, so the use count can only hold 0 to 255.
		/// </summary>
		[DispId(1745027084)]
		byte UseCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[param: In]
			set;
		}
		#endregion
		#region AccessLevel

		[DispId(1745027083)]
		int AccessLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[param: In]
			set;
		}
		#endregion
		#region ExpiryDate

		/// <summary>
		/// DateTime marshals as an OLE Automation DATE, so precision and range follow that format
		/// rather than .NET ticks. The same applies to TimeStamp and VoidDate.
		/// </summary>
		[DispId(1745027082)]
		DateTime ExpiryDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			[param: In]
			set;
		}
		#endregion
		#region TimeStamp

		[DispId(1745027081)]
		DateTime TimeStamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[param: In]
			set;
		}
		#endregion
		#region Pin

		[DispId(1745027080)]
		int Pin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			[param: In]
			set;
		}
		#endregion
		#region CardName

		/// <summary>
		/// The name crosses as a BSTR in both directions.
		/// </summary>
		[DispId(1745027079)]
		string CardName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region Status

		[DispId(1745027078)]
		CardholderStatus Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[param: In]
			set;
		}
		#endregion
		#region default

		/// <summary>
		/// IndexerName makes this indexer appear as CardOption to other languages. Each
		/// CardholderOptions key reads or writes one boolean flag on the card.
		/// </summary>
		[IndexerName("CardOption")]
		[DispId(1745027077)]
		bool this[[In] CardholderOptions OptionID]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[param: In]
			set;
		}
		#endregion
		#region CardNumber

		/// <summary>
		/// Currency scaling applies here as in CardAccess, so values beyond four decimal places
		/// cannot be represented.
		/// </summary>
		[DispId(1745027075)]
		decimal CardNumber
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
		#endregion
		#region PanelDataChanged

		[DispId(1745027074)]
		bool PanelDataChanged
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[param: In]
			set;
		}
		#endregion
		#region VoidDate

		[DispId(1745027072)]
		DateTime VoidDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[param: In]
			set;
		}
		#endregion
		#region CardType

		/// <summary>
		/// This is declared as int, not as the CardType enum, so any int can be sent. The enum
		/// names only 0 and 1.
		/// </summary>
		[DispId(1745027085)]
		int CardType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[param: In]
			set;
		}
		#endregion
		#region IgnoreAutoVoid

		[DispId(1745027086)]
		bool IgnoreAutoVoid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			[param: In]
			set;
		}
		#endregion

		#endregion
	}

	/// <summary>
	/// This interface has the same properties and DispIds as Card___v0 under a different GUID. Code
	/// that dispatches by DispId behaves the same through either interface.
	/// </summary>
	[Guid("13DAC730-D3F8-4848-9DDC-CF737DE6378E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface Card___v1
	{
		#region _Card properties
		#region UseCount

		[DispId(1745027084)]
		byte UseCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[param: In]
			set;
		}
		#endregion
		#region AccessLevel

		[DispId(1745027083)]
		int AccessLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[param: In]
			set;
		}
		#endregion
		#region ExpiryDate

		[DispId(1745027082)]
		DateTime ExpiryDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			[param: In]
			set;
		}
		#endregion
		#region TimeStamp

		[DispId(1745027081)]
		DateTime TimeStamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[param: In]
			set;
		}
		#endregion
		#region Pin

		[DispId(1745027080)]
		int Pin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			[param: In]
			set;
		}
		#endregion
		#region CardName

		[DispId(1745027079)]
		string CardName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region Status

		[DispId(1745027078)]
		CardholderStatus Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[param: In]
			set;
		}
		#endregion
		#region default

		[IndexerName("CardOption")]
		[DispId(1745027077)]
		bool this[[In] CardholderOptions OptionID]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[param: In]
			set;
		}
		#endregion
		#region CardNumber

		/// <summary>
		/// The card number is Currency-marshalled here too, so it carries the same four-decimal
		/// limit as CardAccess.CardNumber.
		/// </summary>
		[DispId(1745027075)]
		decimal CardNumber
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
		#endregion
		#region PanelDataChanged

		[DispId(1745027074)]
		bool PanelDataChanged
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[param: In]
			set;
		}
		#endregion
		#region VoidDate

		[DispId(1745027072)]
		DateTime VoidDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[param: In]
			set;
		}
		#endregion
		#region CardType

		/// <summary>
		/// This is an int here as well, so CardType enum values need a cast in both directions.
		/// </summary>
		[DispId(1745027085)]
		int CardType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[param: In]
			set;
		}
		#endregion
		#region IgnoreAutoVoid

		/// <summary>
		/// Its DispId follows CardType's, and it is the last property in both card interfaces.
		/// </summary>
		[DispId(1745027086)]
		bool IgnoreAutoVoid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			[param: In]
			set;
		}
		#endregion

		#endregion
	}
}
