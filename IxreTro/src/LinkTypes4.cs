/*
 * Holds a single kind, 0x30, which is 48.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("460A9452-9669-4819-92EB-843D86CE6603")]
    public enum LinkTypes4
    {
        lkAccessGrantedRTE = 0x30
    }
}
