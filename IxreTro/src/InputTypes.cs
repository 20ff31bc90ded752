/*
 * Lists the input point roles set through InputPoint.InputType, numbered 0 to 4; the numbers cross
 * to COM unchanged.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("33C56537-DA8E-4D79-B355-70A0ABA566A1")]
    public enum InputTypes
    {
        itDCMaster = 2,
        itDCSlave = 4,
        itGeneralPurpose = 0,
        itRTEMaster = 1,
        itRTESlave = 3
    }
}
