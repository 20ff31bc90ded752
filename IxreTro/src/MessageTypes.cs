/*
 * Names the three message kinds, numbered 1 to 3.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1DEE7C11-6409-463D-9C2C-4FE777716F80")]
    public enum MessageTypes
    {
        mtAction = 2,
        mtASCII = 3,
        mtInstruction = 1
    }
}
