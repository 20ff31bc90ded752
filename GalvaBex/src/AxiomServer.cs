/*
 * Declares the dispatch-only view of the server object. Work is requested through SendCommand,
 * which takes a client id, a command code, a string and an array. The server can also be told to
 * load alarms or to terminate.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[Guid("BC206A64-4755-40E7-9EE9-5014C0AE51ED")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface AxiomServer {
		/// <summary>
		/// These dispatch ids are the same as on _AxiomServer and AxiomServerClass, so calls reach
		/// the same server methods whichever view is used.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommand([In(), MarshalAs(UnmanagedType.BStr)] string ClientID, [In()] int CommandID, [In(), MarshalAs(UnmanagedType.BStr)] string sData, [In(), Out()] ref Array aData);
		
		[DispId(1610809347)]
		void LoadAlarms();
		
		[DispId(1610809350)]
		void Terminate();
	}
}
