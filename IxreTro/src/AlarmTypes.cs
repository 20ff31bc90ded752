namespace IxreTro
{
    /// <summary>
    /// Values 1 to 16 are fixed explicitly and cross to the component as numbers, so never renumber
    /// them. No member is 0, so default(AlarmTypes) names no alarm type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E2382EE2-50AE-4D0B-AAC1-96094EBDD2EC")]
    public enum AlarmTypes {
        
        // Name alias: atAccessGranted = 1
        atAccessGranted = 1,
        
        // Name alias: atAccessDenied = 2
        atAccessDenied = 2,
        
        // Name alias: atForcedEntry = 3
        atForcedEntry = 3,
        
        // Name alias: atDHO = 4
        atDHO = 4,
        
        // Name alias: atDoorNotOpen = 5
        atDoorNotOpen = 5,
        
        // Name alias: atAPRestore = 6
        atAPRestore = 6,
        
        // Name alias: atLogBufferFull = 7
        atLogBufferFull = 7,
        
        // Name alias: atInputAbnormal = 8
        atInputAbnormal = 8,
        
        // Name alias: atInputRestore = 9
        atInputRestore = 9,
        
        // Name alias: atInputAlarm = 10
        atInputAlarm = 10,
        
        // Name alias: atInputTrouble = 11
        atInputTrouble = 11,
        
        // Name alias: atInputNormal = 12
        atInputNormal = 12,
        
        // Name alias: atPanelOnline = 13
        atPanelOnline = 13,
        
        // Name alias: atPanelOffline = 14
        atPanelOffline = 14,
        
        // Name alias: atPanelTrouble = 15
        atPanelTrouble = 15,
        
        // Name alias: atAPTamperAlarm = 16
        atAPTamperAlarm = 16,
    }
    /// <summary>
    /// This enum continues the numbering at 17 under its own GUID. A value of 17 cast to AlarmTypes
    /// matches none of that enum's members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3DB7A8B8-4A35-4605-817F-C245864D5612")]
    public enum AlarmTypes1 {
        
        // Name alias: atAccessGrantedRTE = 17
        atAccessGrantedRTE = 17,
    }
}
