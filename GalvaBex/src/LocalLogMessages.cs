/*
 * Message ids for local log entries. Panel, download, file and card events use a low range that
 * starts at 1. User, record, command, alarm, remote connection, history, flash, schedule, backup,
 * reorganization and card-area events use ids from 20584 upward.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("3D3EF3CA-1230-4012-A082-B37A8B361E7B")]
	public enum LocalLogMessages {
		MsgPanelOnline = 1,
		MsgPanelOffline = 2,
		MsgPanelDateTime = 3,
		MsgPanelVersion = 4,
		MsgDownloadStarted = 5,
		MsgDownloadEnded = 6,
		MsgFileSent = 7,
		/// <summary>
		/// No member has value 8, so MsgFileFailed follows MsgFileSent as 9.
		/// </summary>
		MsgFileFailed = 9,
		MsgFullDownloadStarted = 10,
		MsgFullDownloadEnded = 11,
		MsgFullDownloadFailed = 12,
		MsgPartialDownloadStarted = 13,
		MsgPartialDownloadEnded = 14,
		MsgPartialDownloadFailed = 15,
		MsgCardAdded = 16,
		MsgCardDeleted = 17,
		MsgCardAddFailed = 18,
		MsgCardDeleteFailed = 19,
		/// <summary>
		/// The second range starts far above the first, so any lookup keyed on these values must
		/// treat them as sparse.
		/// </summary>
		MsgUserLoggedOn = 20584,
		MsgUserLoggedOff = 20585,
		/// <summary>
		/// MsgUserLoginFailed is 20587 and the next line is 20586, so here declaration order
		/// differs from numeric order.
		/// </summary>
		MsgUserLoginFailed = 20587,
		MsgLogWindowCleared = 20586,
		MsgRecordAdded = 20603,
		MsgRecordChanged = 20604,
		MsgRecordDeleted = 20605,
		MsgCommandSent = 20606,
		/// <summary>
		/// No member has 20607, so 20606 is followed by 20608.
		/// </summary>
		MsgUseAutoLoggedOff = 20608,
		MsgAlarmAcked = 20609,
		MsgAlarmUnAcked = 20610,
		MsgAlarmCleared = 20611,
		MsgRemoteConnecting = 20612,
		MsgRemoteDisconnecting = 20613,
		MsgRemoteLoggingOn = 20614,
		/// <summary>
		/// Neither 20615 nor 20616 has a member.
		/// </summary>
		MsgRemoteConnectionFailed = 20617,
		MsgRemoteDisconnected = 20618,
		MsgRemoteConnected = 20619,
		MsgDeleteHistoryFile = 20620,
		MsgPurgeHistoryFile = 20621,
		MsgFlashStarted = 20622,
		MsgFlashFailed = 20623,
		MsgFlashEnded = 20624,
		MsgScheduleON = 20625,
		MsgScheduleOFF = 20626,
		MsgBackupStarted = 20627,
		MsgBackupEnded = 20628,
		MsgBackupFailed = 20629,
		MsgbBackingupFile = 20630,
		MsgReorgStarted = 20631,
		MsgReorgEnded = 20632,
		MsgReorgFailed = 20633,
		MsgReorgingFile = 20634,
		MsgDeleteBackupFolder = 20635,
		MsgInvalidPanelMessage = 20636,
		MsgCardAreaReset = 20637,
		MsgCardAreaset = 20638,
		MsgAreaResetBySystem = 20639,
	}
}
