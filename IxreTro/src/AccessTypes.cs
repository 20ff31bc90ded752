namespace IxreTro
{
    /// <summary>
    /// atNoAccess is 0, so default(AccessTypes) means no access.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B5E82385-276C-4969-85B3-FFD54D639B16")]
    public enum AccessTypes {
        
        // Name alias: atNoAccess = 0
        atNoAccess = 0,
        
        // Name alias: atReadOnly = 1
        atReadOnly = 1,
        
        // Name alias: atReadWrite = 2
        atReadWrite = 2,
    }
}
