/*
 * Dual interface of the server, callable through a vtable and through IDispatch. AxiomServerClass
 * implements it with the same three methods and dispatch ids.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[Guid("03B43355-61F6-4A7B-8CB7-ACC0F82B463D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _AxiomServer {
		/// <summary>
		/// In a dual interface the vtable slots follow declaration order, so reordering these
		/// methods would send calls to the wrong slots.
		/// </summary>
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
