/*
 * Creatable factory that hands out AxiomServer objects, either for a given database path or with
 * no argument. It also exposes an integer ID and an Initialize call.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("76751429-AADC-4633-9C5C-70F928C3A360")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ServerFactoryClass : _ServerFactory, ServerFactory {
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AxiomServer GetInstance1([In(), MarshalAs(UnmanagedType.BStr)] string DatabasePath);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AxiomServer GetInstance();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern int ID();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern void Initialize();
	}
}
