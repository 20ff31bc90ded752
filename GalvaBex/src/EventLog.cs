/*
 * CoClass maps the interface to EventLogClass, so new EventLog() creates that class, and Log is
 * its default member.
 */
namespace GalvaBex {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security;
	
	[CoClass(typeof(EventLogClass))]
	[Guid("C6A522E6-5D58-4AE6-8A48-F8524F63FCAA")]
	[ComImport()]
	[DefaultMember("Log")]
	[SuppressUnmanagedCodeSecurity()]
	public interface EventLog : _EventLog {
	}
}
