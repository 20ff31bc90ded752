/*
 * Command codes sent to a panel. They cover version and polling, modes, arming, output switching,
 * the clock, flash and memory, status, cards, doors, the log, panel files and log-on, and elevator
 * floor groups.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("170804BA-DE30-408E-83EB-C307F2736EEA")]
	public enum PanelCommands {
		Version = 0,
		Poll = 1,
		/// <summary>
		/// No member has value 2, and none has 25 to 27 or 32.
		/// </summary>
		Repoll = 3,
		SetMode = 4,
		ResetMode = 5,
		Disarm = 6,
		Arm = 7,
		TurnON = 8,
		TurnOff = 9,
		SetClock = 10,
		ReadClock = 11,
		GrantAccess = 12,
		QueryTG = 13,
		WriteFlash = 14,
		VerifyFlash = 15,
		WriteMem = 16,
		ReadMem = 17,
		GetStatus = 18,
		SendCard = 19,
		DeleteCard = 20,
		Initialize = 21,
		UnlockDoor = 22,
		LockDoor = 23,
		ClearLog = 24,
		DeletepanelFile = 28,
		LogOnPanel = 29,
		LogOffPanel = 30,
		FileVerify = 31,
		GrantAccessElevator = 33,
		TurnOnFloorGroup = 34,
		TurnOffFloorGroup = 35,
	}
}
