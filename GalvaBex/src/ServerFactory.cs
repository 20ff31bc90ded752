/*
 * CoClass maps new ServerFactory() to ServerFactoryClass, so callers can create the factory
 * through this interface.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	[CoClass(typeof(ServerFactoryClass))]
	[Guid("1D9DBB05-F867-4196-8901-390D7CF1FA15")]
	[ComImport()]
	[SuppressUnmanagedCodeSecurity()]
	public interface ServerFactory : _ServerFactory {
	}
}
