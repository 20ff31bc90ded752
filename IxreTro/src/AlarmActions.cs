namespace IxreTro
{
    /// <summary>
    /// Numbering starts at 1, so default(AlarmActions) is 0 and names no action.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5A4BC225-B143-47B2-947F-24D84485D473")]
    public enum AlarmActions {
        
        // Name alias: NewAlarm = 1
        NewAlarm = 1,
        
        // Name alias: AckAlarm = 2
        AckAlarm = 2,
        
        // Name alias: UnAckAlarm = 3
        UnAckAlarm = 3,
        
        // Name alias: ClearAlarm = 4
        ClearAlarm = 4,
    }
}
