/*
 * Binds the creatable server COM class to .NET. Its methods have no managed body, so the runtime
 * forwards each call to the COM object. The ServerMessage event is tied to the __AxiomServer
 * source interface named in ComSourceInterfaces.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("06837A22-ABFF-44B9-9060-E2F4B32A48A4")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("GalvaBex.__AxiomServer\0\0")]
	public class AxiomServerClass : _AxiomServer, AxiomServer, __AxiomServer_Event {
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SendCommand([In(), MarshalAs(UnmanagedType.BStr)] string ClientID, [In()] int CommandID, [In(), MarshalAs(UnmanagedType.BStr)] string sData, [In(), Out()] ref Array aData);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern void LoadAlarms();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern void Terminate();
		
		/// <summary>
		/// Handlers receive the source interface's dispatch-id-1 callback, with client id, message
		/// kind, panel id and an array payload.
		/// </summary>
		[DispId(1)]
		public virtual extern event __AxiomServer_ServerMessageEventHandler ServerMessage;
	}
}
