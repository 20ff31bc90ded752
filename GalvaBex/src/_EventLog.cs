/*
 * Dual interface of the logger. EventLog inherits it and EventLogClass implements it.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[Guid("B34346C1-2B01-496A-B4FE-59A8012871EF")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _EventLog {
		/// <summary>
		/// Declaration order fixes the vtable slots, so these methods must keep this order to match
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		int ErrorCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		void ResetErrorsCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		void Log([In(), MarshalAs(UnmanagedType.BStr)] string sMsg, [In(), Out(), Optional(), DefaultParameterValue(EventTypes.etInformation)] ref EventTypes EventType);
	}
}
