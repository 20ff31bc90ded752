/*
 * Declares a COM interface for a native object that can be moved through like a cursor, enumerated
 * with foreach, and queried by card number. Card numbers cross as COM CURRENCY, and a search
 * returns an ADO Recordset. Because the interface also extends IEnumerable, managed code reaches
 * the native enumerator through GetEnumerator.
 */
namespace IxreTro
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10d0), Guid("F868C679-614C-44C4-B1D5-32C76A101564")]
    public interface _Cardholder : IEnumerable
    {
        [DispId(0x60040021), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] int lID);
        /// <summary>
        /// Optional with DefaultParameterValue lets callers, late-bound ones included, leave out
        /// PerformDownload, and true is then passed.
        /// </summary>
        [DispId(0x60040022), MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, Optional, DefaultParameterValue(true)] bool PerformDownload);
        [DispId(0x60040023), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Both Card arguments go by reference as interface pointers, so the native side may
        /// replace either one the caller holds.
        /// </summary>
        [DispId(0x60040026), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyCard([In, Out, MarshalAs(UnmanagedType.Interface)] ref Card pSrc, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Card pNew);
        [DispId(0x60040027), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040028)]
        void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040029)]
        void MovePrevious();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004002a)]
        void MoveLast();
        /// <summary>
        /// DispId -4 is the standard COM id for an enumerator. The custom marshaler wraps the
        /// native IEnumVARIANT as a managed IEnumerator, which is what lets foreach work.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004002d)]
        void AddCard([In, Out, MarshalAs(UnmanagedType.Interface)] ref Card pCard);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004002e)]
        void RemoveCard([In, Out, MarshalAs(UnmanagedType.Interface)] ref Card pCard);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004002f)]
        int CardHolderCardCount();
        /// <summary>
        /// The decimal is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000, so 12345
        /// travels as 123450000 and no more than four decimal places can be carried.
        /// </summary>
        [DispId(0x60040030), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Card GetCard([In, MarshalAs(UnmanagedType.Currency)] decimal CardNumber);
        [DispId(0x60040031), MethodImpl(MethodImplOptions.InternalCall)]
        int TotalCards();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040032)]
        bool CardholderExists([In, MarshalAs(UnmanagedType.Currency)] decimal curCardNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040033)]
        int FindCardHolder([In, MarshalAs(UnmanagedType.Currency)] decimal CardNumber);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60040034), MethodImpl(MethodImplOptions.InternalCall)]
        ADODB.Recordset FindCards1([In] CardholderSearchCriteria SearchType, [In, MarshalAs(UnmanagedType.BStr)] string sText, [In, Optional, DefaultParameterValue(false)] bool bExact);
    }
}
