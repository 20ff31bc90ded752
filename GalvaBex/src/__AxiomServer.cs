/*
 * Source interface through which the server calls back into clients, along with the delegate type
 * used for the matching .NET event.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[Guid("71F50342-2BA0-4FEC-9A07-4850E17B18C3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface __AxiomServer {
		/// <summary>
		/// Dispatch id 1 ties this callback to the ServerMessage event declared on
		/// AxiomServerClass.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ServerMessage([In(), MarshalAs(UnmanagedType.BStr)] string ClientID, [In()] SystemMessages MessageType, [In()] int PanelID, [In(), Out()] ref Array aData);
	}
	
	/// <summary>
	/// ComVisible(false) keeps the delegate out of COM. Its signature mirrors ServerMessage,
	/// including aData by reference, so a handler receives exactly the callback's arguments.
	/// </summary>
	[ComVisible(false)]
	public delegate void __AxiomServer_ServerMessageEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string ClientID, [In()] SystemMessages MessageType, [In()] int PanelID, [In(), Out()] ref Array aData);
}
