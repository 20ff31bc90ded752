/*
 * Declares the managed view of an existing COM interface exposing one visitor record at a time. It
 * offers read-write fields, plus calls that save, delete, reload and move through records and
 * report a count. Every member is implemented outside .NET: the runtime forwards each call to the
 * COM object, so this interface holds no state of its own. Callers read and write field values
 * through the properties and use the Move methods, Refresh, Update and Delete to change or act on
 * the current record, with the actual behaviour decided by the COM implementation. Strings cross
 * as BSTRs and the two card numbers cross as CURRENCY.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID binds the interface to the COM interface with that IID, so the GUID
    /// must not change. No InterfaceType attribute is given, so the runtime treats the interface as
    /// dual. Its vtable follows the order of members in this declaration, with each property
    /// contributing its getter and then its setter. Reordering, removing or inserting a member
    /// shifts every later slot and sends calls to the wrong COM method. FHidden only hides the
    /// interface in type library browsers.
    /// </summary>
    [ComImport()]
    [Guid("c7bc62ba-de1e-4068-b29f-a04b053c7371")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface Visitor___v1
    {
        /// <summary>
        /// Late-bound callers use this DispId, and the property, its getter and its setter all
        /// repeat the same value. It must match the COM type library, so copy it exactly when
        /// editing any member here.
        /// </summary>
        [DispId(1745027105)]
        int ID {
            // InternalCall means the accessor has no managed body; the runtime routes the call
            // into the COM object. PreserveSig is not set on any member, so a failing HRESULT from
            // any call here surfaces as an exception rather than a return value.
            [DispId(1745027105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In marks the value as passed only into the COM object; nothing is copied back to the
            // caller when the setter returns.
            [DispId(1745027105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// On the getter, the marshaler builds a managed string from the returned BSTR and frees
        /// the BSTR, so the caller owns no unmanaged memory. On the setter, a temporary BSTR is
        /// made from the argument for the duration of the call.
        /// </summary>
        [DispId(1745027104)]
        string EmailID {
            [DispId(1745027104)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027103)]
        string LastVisited {
            [DispId(1745027103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027102)]
        string NationalID {
            [DispId(1745027102)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027101)]
        string LastName {
            [DispId(1745027101)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027100)]
        string FirstName {
            [DispId(1745027100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027099)]
        string Employer {
            [DispId(1745027099)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027099)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027098)]
        string VisitingLastName {
            [DispId(1745027098)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027098)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027097)]
        string VisitingFirstName {
            [DispId(1745027097)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027097)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027096)]
        string VisitingDepartment {
            [DispId(1745027096)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027096)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000, so the decimal keeps at most four decimal
        /// places and must stay within about plus or minus 922 trillion. For example, 1234.5
        /// crosses as the integer 12,345,000. A decimal outside that range cannot be converted, and
        /// the call fails before it reaches the COM object.
        /// </summary>
        [DispId(1745027095)]
        decimal VisitingCardNumber {
            [DispId(1745027095)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027095)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        [DispId(1745027094)]
        string Address {
            [DispId(1745027094)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027093)]
        string City {
            [DispId(1745027093)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027093)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027092)]
        string State {
            [DispId(1745027092)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027092)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027091)]
        string Country {
            [DispId(1745027091)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027091)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027090)]
        string Postal {
            [DispId(1745027090)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027090)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027089)]
        string Natureofvisit {
            [DispId(1745027089)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027089)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// CheckIn, Checkout and Birthdate are plain 32-bit integers with no date marshaling, so
        /// whatever encoding the COM side uses passes through unchanged.
        /// </summary>
        [DispId(1745027088)]
        int CheckIn {
            [DispId(1745027088)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027088)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1745027087)]
        int Checkout {
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1745027086)]
        int Birthdate {
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1745027085)]
        string Assets {
            [DispId(1745027085)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// CardNumber uses the same CURRENCY marshaling as VisitingCardNumber, so the same
        /// four-decimal precision and range limits apply.
        /// </summary>
        [DispId(1745027084)]
        decimal CardNumber {
            [DispId(1745027084)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        [DispId(1745027083)]
        string Phone {
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027082)]
        string Notes {
            [DispId(1745027082)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027081)]
        string Usertext1 {
            [DispId(1745027081)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027080)]
        string Usertext2 {
            [DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027079)]
        string Usertext3 {
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027078)]
        string Usertext4 {
            [DispId(1745027078)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027077)]
        string Usertext5 {
            [DispId(1745027077)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027076)]
        int UserNumber1 {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1745027075)]
        int UserNumber2 {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Without a MarshalAs attribute, DateTime crosses COM as an OLE Automation DATE: a double
        /// counting whole days, with the time of day as a fraction. That differs from the integer
        /// fields above, which are passed through untouched.
        /// </summary>
        [DispId(1745027074)]
        DateTime UserDate1 {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Update takes no arguments and returns nothing, so it can only act on state the COM
        /// object already holds, such as values assigned through the properties beforehand.
        /// </summary>
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// Delete takes the record ID explicitly rather than acting on the current record. Its bool
        /// is the COM method's own result, which is separate from HRESULT failures that throw
        /// instead.
        /// </summary>
        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In()] int ID);

        /// <summary>
        /// CurrentRecord and RecordCount have only a getter, so each occupies a single vtable slot
        /// rather than the two slots a read-write property takes.
        /// </summary>
        [DispId(1745027073)]
        int CurrentRecord {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// MoveFirst, MoveNext, MovePrevious and MoveLast take no arguments and return nothing. To
        /// see the position afterwards, read CurrentRecord or the field properties.
        /// </summary>
        [DispId(1610809382)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();

        [DispId(1610809383)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveNext();

        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MovePrevious();

        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLast();

        /// <summary>
        /// lID uses the same 32-bit integer type as the ID property and Delete's argument.
        /// </summary>
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In()] int lID);

        [DispId(1745027072)]
        int RecordCount {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as Struct, the object return is a COM VARIANT. The marshaler converts it to
        /// the .NET type matching the variant's content, or to null for an empty variant, so
        /// callers should check the runtime type before using it.
        /// </summary>
        [DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object SetFieldDescription([In()] [MarshalAs(UnmanagedType.BStr)] string fieldname, [In()] [MarshalAs(UnmanagedType.BStr)] string sDescription);

        /// <summary>
        /// fieldname is the same kind of BSTR name passed to SetFieldDescription; the description
        /// comes back as a BSTR converted to a managed string.
        /// </summary>
        [DispId(1610809388)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetFieldDescription([In()] [MarshalAs(UnmanagedType.BStr)] string fieldname);

        /// <summary>
        /// Sender, Receiver, smtpServer and sData are four separate BSTRs passed one way into COM.
        /// The bool comes from the COM method itself, while an error HRESULT throws instead of
        /// returning false.
        /// </summary>
        [DispId(1610809391)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SendEmail([In()] [MarshalAs(UnmanagedType.BStr)] string Sender, [In()] [MarshalAs(UnmanagedType.BStr)] string Receiver, [In()] [MarshalAs(UnmanagedType.BStr)] string smtpServer, [In()] [MarshalAs(UnmanagedType.BStr)] string sData);

        /// <summary>
        /// PictureFile, SignatureFile, TemplateIndex and Timeallotted carry DispIds above the block
        /// used by the earlier properties, yet they sit here in declaration order. Vtable position
        /// follows this order, not the DispId value.
        /// </summary>
        [DispId(1745027122)]
        string PictureFile {
            [DispId(1745027122)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027122)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027121)]
        string SignatureFile {
            [DispId(1745027121)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027121)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TemplateIndex is a 16-bit short, so only values from -32768 to 32767 fit; an int must be
        /// narrowed by the caller before it is assigned.
        /// </summary>
        [DispId(1745027120)]
        short TemplateIndex {
            [DispId(1745027120)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027120)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Timeallotted is the final getter and setter pair in the vtable. Any member added to this
        /// interface must come after it to keep the earlier slots where the COM object expects
        /// them.
        /// </summary>
        [DispId(1745027123)]
        int Timeallotted {
            [DispId(1745027123)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027123)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
