/*
 * Hidden COM interface with the server's three methods and dispatch ids under its own interface
 * id. A cast to it succeeds only if the server object answers a query for that id.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[Guid("606F27BD-1047-466D-A341-B777980798E2")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface AxiomServer___v0 {
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommand([In(), MarshalAs(UnmanagedType.BStr)] string ClientID, [In()] int CommandID, [In(), MarshalAs(UnmanagedType.BStr)] string sData, [In(), Out()] ref Array aData);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		void LoadAlarms();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		void Terminate();
	}
}
