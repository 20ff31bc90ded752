/*
 * Names the connection and log-on error codes 0x2707 to 0x270B, for example 0x2707 is
 * ErrLogOnFailed; members are listed by name, not by value.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("6B2C74E9-A276-4C5D-B8F4-9FF0CA4EC2E0")]
    public enum IntegraSystemErrors
    {
        ErrCannotConnectAtThisTime = 0x270a,
        ErrInvalidClient = 0x2709,
        ErrLogOnFailed = 0x2707,
        ErrMaximumClientsConnected = 0x2708,
        ErrServerOffline = 0x270b
    }
}
