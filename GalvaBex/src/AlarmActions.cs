/*
 * Numeric codes for the actions that can be applied to an alarm, exposed to COM.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("E6E3F9C4-2198-47BB-85B8-1166FD2434D6")]
	public enum AlarmActions {
		NewAlarm = 1,
		AckAlarm = 2,
		UnAckAlarm = 3,
		ClearAlarm = 4,
	}
}
