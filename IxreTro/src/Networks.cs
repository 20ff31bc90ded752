/*
 * Joins _Networks to NetworksClass through the CoClass attribute, with Name as the default member.
 */
namespace IxreTro
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Name"), Guid("7FCA085D-E6F6-43C1-885F-0CABA67EB4D8"), CoClass(typeof(NetworksClass))]
    public interface Networks : _Networks
    {
    }
}
