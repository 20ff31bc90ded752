/*
 * Wraps a creatable COM message object that acts as a cursor over message records. Move calls
 * change the current record, Refresh loads one record by MessID, and Add, Delete and Update change
 * records on the COM side. Each call depends on the current-record state kept inside the COM
 * object, so calls are order-sensitive: Delete and Update act on whichever record the last move or
 * Refresh left current.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3162CAD4-6A11-42B1-91CE-978872396A58"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MessageClass : _Message, Message
    {
        /// <summary>
        /// Add sends the new text as a BSTR and returns an int from the COM side; what that int
        /// means is set by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.BStr)] string NewValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        public virtual extern void MoveLast();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MovePrevious();
        /// <summary>
        /// Refresh takes the message ID to load, unlike the parameterless Move calls.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] int MessID);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        public virtual extern void Update();
    }
}
