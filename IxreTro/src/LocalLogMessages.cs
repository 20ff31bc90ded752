/*
 * Numbers the messages written to the local log. The values fall in bands: 1 to 15 for panel
 * status and downloads, 0x10 to 0x13 (16 to 19) for card adds and deletes, and 0x5068 upward for
 * operator log-ons, alarms, records, remote connections, backups, flashes, file reorganisations
 * and schedules. Members are listed by name, so neighbours in the list are not always neighbours
 * in value; for example MsgAreaResetBySystem, 0x509F, is the highest value and comes first. These
 * numbers cross to COM unchanged and must not be renumbered.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8A13448E-816C-425C-BFC3-41AEF585EB08")]
    public enum LocalLogMessages
    {
        MsgAreaResetBySystem = 0x509f,
        MsgAlarmAcked = 0x5081,
        MsgAlarmCleared = 0x5083,
        MsgAlarmUnAcked = 0x5082,
        /// <summary>
        /// The name MsgbBackingupFile is used as it stands; its value 0x5096 sits between
        /// MsgBackupFailed (0x5095) and MsgReorgStarted (0x5097).
        /// </summary>
        MsgbBackingupFile = 0x5096,
        MsgBackupEnded = 0x5094,
        MsgBackupFailed = 0x5095,
        MsgBackupStarted = 0x5093,
        MsgCardAdded = 0x10,
        MsgCardAddFailed = 0x12,
        MsgCardAreaReset = 0x509d,
        MsgCardAreaset = 0x509e,
        MsgCardDeleted = 0x11,
        MsgCardDeleteFailed = 0x13,
        MsgCommandSent = 0x507e,
        MsgDeleteBackupFolder = 0x509b,
        MsgDeleteHistoryFile = 0x508c,
        MsgDownloadEnded = 6,
        MsgDownloadStarted = 5,
        MsgFileFailed = 9,
        MsgFileSent = 7,
        MsgFlashEnded = 0x5090,
        MsgFlashFailed = 0x508f,
        MsgFlashStarted = 0x508e,
        MsgFullDownloadEnded = 11,
        MsgFullDownloadFailed = 12,
        MsgFullDownloadStarted = 10,
        MsgInvalidPanelMessage = 0x509c,
        MsgLogWindowCleared = 0x506a,
        MsgPanelDateTime = 3,
        MsgPanelOffline = 2,
        MsgPanelOnline = 1,
        MsgPanelVersion = 4,
        MsgPartialDownloadEnded = 14,
        MsgPartialDownloadFailed = 15,
        MsgPartialDownloadStarted = 13,
        MsgPurgeHistoryFile = 0x508d,
        MsgRecordAdded = 0x507b,
        MsgRecordChanged = 0x507c,
        MsgRecordDeleted = 0x507d,
        MsgRemoteConnected = 0x508b,
        MsgRemoteConnectionFailed = 0x5089,
        MsgRemoteConnecting = 0x5084,
        MsgRemoteDisconnected = 0x508a,
        MsgRemoteDisconnecting = 0x5085,
        MsgRemoteLoggingOn = 0x5086,
        MsgReorgEnded = 0x5098,
        MsgReorgFailed = 0x5099,
        MsgReorgingFile = 0x509a,
        MsgReorgStarted = 0x5097,
        MsgScheduleOFF = 0x5092,
        MsgScheduleON = 0x5091,
        MsgUseAutoLoggedOff = 0x5080,
        MsgUserLoggedOff = 0x5069,
        MsgUserLoggedOn = 0x5068,
        MsgUserLoginFailed = 0x506b
    }
}
