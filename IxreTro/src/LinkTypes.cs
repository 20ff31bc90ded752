/*
 * Lists event kinds, such as access, lock, input and output events, with numbers between 1 and 21
 * that cross to COM unchanged.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B73E612E-B8F6-40B0-A40F-97BFF5ED8642")]
    public enum LinkTypes
    {
        lkAccessDenied = 2,
        lkAccessGranted = 1,
        lkAPRestore = 20,
        lkDHO = 8,
        lkDoorNotOpen = 9,
        lkForcedEntry = 7,
        lkInputAbnormal = 11,
        lkInputAlarm = 13,
        lkInputNormal = 15,
        lkInputRestore = 12,
        lkInputTrouble = 14,
        lkLocked = 3,
        /// <summary>
        /// Hex and decimal are mixed: 0x15 is 21, one above lkAPRestore at 20, and 0x12 and 0x13
        /// are 18 and 19.
        /// </summary>
        lkLogBufferFull = 0x15,
        lkOutputOff = 0x12,
        lkOutputOn = 0x13,
        lkUnlocked = 4
    }
}
