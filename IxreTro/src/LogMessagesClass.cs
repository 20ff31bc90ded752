/*
 * Wraps a COM log-message collection. Every member forwards to the COM object by dispatch ID, so
 * the order of Refresh and Update calls is enforced only by the component.
 */
namespace IxreTro
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5DE4156E-5AC7-4E47-9D1E-DD87E1612CA2"), ClassInterface(ClassInterfaceType.None)]
    public class LogMessagesClass : _LogMessages, LogMessages, IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the COM new-enumerator slot; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the COM collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void Refresh();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
    }
}
