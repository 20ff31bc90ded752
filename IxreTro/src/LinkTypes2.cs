/*
 * Adds the 3-swipe and 5-swipe kinds, 0x18 (24) and 0x19 (25).
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("48E8C61A-82BB-46AB-BE09-5C8670D51533")]
    public enum LinkTypes2
    {
        ik3SwipeLink = 0x18,
        ik5SwipeLink = 0x19
    }
}
