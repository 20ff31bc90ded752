/*
 * Creatable COM logger. Messages go to Log together with an event type, and a running error count
 * can be read and reset.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("183C5E87-2740-4196-8363-2B3BBF4FA803")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class EventLogClass : _EventLog, EventLog {
		
		/// <summary>
		/// The dispatch ids 1610809348 to 1610809350 match those on _EventLog, so calls through
		/// either view reach the same methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		public virtual extern int ErrorCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		public virtual extern void ResetErrorsCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern void Log([In(), MarshalAs(UnmanagedType.BStr)] string sMsg, [In(), Out(), Optional(), DefaultParameterValue(EventTypes.etInformation)] ref EventTypes EventType);
	}
}
