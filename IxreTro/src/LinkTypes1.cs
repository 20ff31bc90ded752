/*
 * Adds two high-security event kinds numbered 5 and 6.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A4655CE8-C072-4890-9FA2-9255BB598C01")]
    public enum LinkTypes1
    {
        ikHighSecurityOff = 5,
        ikHighSecurityOn = 6
    }
}
