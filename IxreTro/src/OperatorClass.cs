/*
 * Wraps a creatable COM operator record that behaves as a cursor, like MessageClass. Move calls
 * and Refresh by OperatorID pick the current operator, and Add, Delete and Update act on the
 * records. ModuleAccess and MonitorAccess are indexed properties, so they appear as get_ and set_
 * method pairs instead of C# properties. Every call is forwarded by dispatch ID, and the
 * current-record state lives in the COM object.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("2AFD0DDF-9454-4FCA-8E37-A82B78ABB062"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OperatorClass : _Operator, Operator
    {
        /// <summary>
        /// Both halves of ModuleAccess share dispatch ID 0x68030007. The parameter named NewValue
        /// is the index: the DatabaseModules value whose access level is read or written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030007)]
        public virtual extern AccessTypes get_ModuleAccess([In] DatabaseModules NewValue);
        /// <summary>
        /// The setter takes the module index first and the AccessTypes value by ref in p1, which
        /// matches how COM passes a property-put value after the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030007)]
        public virtual extern void set_ModuleAccess([In] DatabaseModules NewValue, [In, Out] ref AccessTypes p1);
        /// <summary>
        /// MonitorAccess is indexed by an int and holds a bool, so each index has its own allowed
        /// or denied flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        public virtual extern bool get_MonitorAccess([In] int NewValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        public virtual extern void set_MonitorAccess([In] int NewValue, [In, Out] ref bool p1);
        /// <summary>
        /// Add sends the new value as a BSTR and returns an int whose meaning is set by the COM
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        public virtual extern int Add([MarshalAs(UnmanagedType.BStr), In] string NewValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        public virtual extern void MoveFirst();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLast();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MovePrevious();
        /// <summary>
        /// Refresh takes the operator ID to load, so it can select a record without stepping
        /// through the others with the Move calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        public virtual extern void Refresh([In] int OperatorID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        public virtual extern void Update();
    }
}
