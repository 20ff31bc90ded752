/*
 * Dual interface of the factory, with two ways to obtain an AxiomServer plus ID and Initialize.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[Guid("C3317D5E-1A69-4BDB-A160-28AD8BA9946F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _ServerFactory {
		/// <summary>
		/// The vtable slots follow this declaration order, so members must not be reordered or
		/// inserted between.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AxiomServer GetInstance1([In(), MarshalAs(UnmanagedType.BStr)] string DatabasePath);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AxiomServer GetInstance();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		int ID();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		void Initialize();
	}
}
