/*
 * Joins _Message to MessageClass through the CoClass attribute, with MessText as the default
 * member.
 */
namespace IxreTro
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CoClass(typeof(MessageClass)), Guid("AFAE8268-4BB7-4B1E-86CF-644327615E25"), DefaultMember("MessText")]
    public interface Message : _Message
    {
    }
}
