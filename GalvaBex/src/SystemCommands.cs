/*
 * System-level command codes: exit, full and partial downloads, alarm commands, file logging,
 * log-on and log-off, panel sends and status, remote connect and disconnect, history purge time,
 * flash, backup, reorganization, user authentication, panel memory checks, card areas and card
 * status, and VCheck_In and VCheck_Out.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("F1741358-24DA-4665-BCA4-13FBD55EEC77")]
	public enum SystemCommands {
		ExitSystem = 1,
		ExecuteFullDownload = 2,
		ExecutePartialDownload = 3,
		AlarmCommands = 4,
		LogToFile = 5,
		LogOn = 6,
		LogOff = 7,
		SendToPanel = 8,
		AddDownloadPacket = 9,
		ShowPanelStatus = 10,
		DataChanged = 11,
		CheckPartialsForPanel = 12,
		ConnectRemote = 13,
		DisconnectRemote = 14,
		SetHistoryPurgeTime = 15,
		GetHisroryPurgeTime = 16,
		UpdateFlashData = 17,
		ExecuteBackup = 18,
		ExecuteReorg = 19,
		AutheticateUser = 20,
		VerifyPanelMemory = 21,
		ResetCardArea = 22,
		SetCardArea = 23,
		GetCardStatusByArea = 24,
		GetCardStatusByCard = 25,
		VCheck_In = 26,
		VCheck_Out = 27,
	}
}
