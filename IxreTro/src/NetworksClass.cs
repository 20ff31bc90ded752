/*
 * Wraps a COM collection of networks. Add creates a named network and returns it, GetEnumerator
 * allows foreach over the members, and Refresh reloads the collection from the component. All
 * three calls are forwarded by dispatch ID with no managed logic.
 */
namespace IxreTro
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("7FCA085D-E6F6-43C1-885F-0CABA67EB4D8")]
    public class NetworksClass : _Networks, Networks, IEnumerable
    {
        /// <summary>
        /// The name crosses as a BSTR and the new network comes back as a COM interface pointer
        /// typed AxiomNetwork.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern AxiomNetwork Add([MarshalAs(UnmanagedType.BStr), In] string Name);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc((short) 0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern void Refresh();
    }
}
