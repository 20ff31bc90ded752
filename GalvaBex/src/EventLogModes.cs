/*
 * Destinations for log output: none, an application object or a file.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("874916DE-26B6-4252-970B-8E2732621006")]
	public enum EventLogModes {
		eLogNone = 0,
		eLogAppObject = 1,
		eLogFile = 2,
	}
}
