/*
 * Numbers the monitor commands from 0xEA (234) to 0xFF (255), so every value fits in one byte.
 * Members are listed by name, not by value.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("04EF454E-A58E-4790-97EB-76D659EE92D0")]
    public enum MonitorCommands
    {
        mmAccessPoints = 0xfe,
        mmAckAlarm = 0xf7,
        mmAlarmsWindow = 0xf8,
        /// <summary>
        /// mmAreas and mmprograms are written in decimal: 250 is 0xFA and 240 is 0xF0.
        /// </summary>
        mmAreas = 250,
        mmBackup = 0xed,
        mmCards = 0xfb,
        mmClearAlarm = 0xf5,
        mmClearMonitorLog = 0xf4,
        mmDatabaseRpt = 0xef,
        mmFullDownload = 0xf2,
        mmHistoryRpt = 0xee,
        mmInputs = 0xfd,
        mmLogWindow = 0xf9,
        mmOutputs = 0xfc,
        mmPanels = 0xff,
        mmPauseLog = 0xf3,
        mmprograms = 240,
        mmResetArea = 0xea,
        mmScheduleInq = 0xec,
        mmSetArea = 0xeb,
        mmUnackAlarm = 0xf6,
        mmViewModes = 0xf1
    }
}
