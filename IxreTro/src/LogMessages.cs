/*
 * Joins _LogMessages to LogMessagesClass through the CoClass attribute and names Value as its
 * default member.
 */
namespace IxreTro
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Value"), CoClass(typeof(LogMessagesClass)), Guid("BBA03365-F9E6-45B9-AF7E-E3A8E4B69EBA")]
    public interface LogMessages : _LogMessages
    {
    }
}
