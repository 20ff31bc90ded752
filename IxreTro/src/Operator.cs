/*
 * Joins _Operator to OperatorClass through the CoClass attribute, with OperatorName as the default
 * member.
 */
namespace IxreTro
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B58A863E-7896-488E-931F-B7FED9A4376B"), DefaultMember("OperatorName"), CoClass(typeof(OperatorClass))]
    public interface Operator : _Operator
    {
    }
}
