/*
 * Declares the managed view of a COM visitor-record object. It has read-write field properties for
 * names, contact, address, visit, card and user-defined data, plus calls that save, delete,
 * navigate and count records, describe fields and send email. No managed code runs behind any
 * member: the runtime routes each accessor and method to the COM object and matches it through its
 * DispId. The GUID, the member order and every DispId must match the COM object's type library, or
 * casting and binding fail.
 */
namespace IxreTro
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using VBA;

    /// <summary>
    /// The GUID is the interface identifier the runtime asks the COM object for when casting, so
    /// changing it breaks every cast. TypeLibType 0x10 is TypeLibTypeFlags.FHidden, which hides the
    /// interface from type browsers. ComImport marks the definition as coming from COM. With no
    /// InterfaceType attribute the interface is treated as dual, so the declaration order of
    /// members fixes their vtable slots and must not be rearranged.
    /// </summary>
    [Guid("4A3760FE-9998-4467-AFD0-9BB68FDB5F03"), TypeLibType((short) 0x10), ComImport]
    public interface Visitor___v2
    {
        /// <summary>
        /// Each property carries its DispId on the property and again on each accessor, and
        /// late-bound calls use the accessor ids, so the copies must stay equal. No two members in
        /// this interface share an id. InternalCall means there is no managed body, and the call
        /// goes through the interop stub.
        /// </summary>
        [DispId(0x68030021)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030021)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030021)] [param: In] set; }

        /// <summary>
        /// String properties cross as COM BSTRs in both directions. The getter builds a new managed
        /// string from the returned BSTR, and the setter converts the managed string into a BSTR
        /// for the call.
        /// </summary>
        [DispId(0x68030020)]
        string EmailID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803001F)]
        string LastVisited { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001F)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001F)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803001E)]
        string NationalID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001E)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001E)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803001D)]
        string LastName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001D)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001D)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803001C)]
        string FirstName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001C)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001C)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803001B)]
        string Employer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001B)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001B)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803001A)]
        string VisitingLastName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001A)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001A)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030019)]
        string VisitingFirstName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030018)]
        string VisitingDepartment { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Currency marshalling sends this decimal as a COM CURRENCY, a 64-bit integer scaled by
        /// 10,000. Only four decimal places survive, and values beyond about plus or minus 922
        /// trillion cannot be converted. For example, 12345678 crosses as 123456780000.
        /// </summary>
        [DispId(0x68030017)]
        decimal VisitingCardNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] [return: MarshalAs(UnmanagedType.Currency)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] [param: In, MarshalAs(UnmanagedType.Currency)] set; }

        [DispId(0x68030016)]
        string Address { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030015)]
        string City { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030014)]
        string State { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030013)]
        string Country { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030012)]
        string Postal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030011)]
        string Natureofvisit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// CheckIn, Checkout and Birthdate cross as plain 32-bit integers with no marshalling
        /// attribute. The interface gives no conversion to dates, so any encoding inside them is
        /// decided by the COM object.
        /// </summary>
        [DispId(0x68030010)]
        int CheckIn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] [param: In] set; }

        [DispId(0x6803000F)]
        int Checkout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)] [param: In] set; }

        [DispId(0x6803000E)]
        int Birthdate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000E)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000E)] [param: In] set; }

        [DispId(0x6803000D)]
        string Assets { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000C)]
        decimal CardNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)] [return: MarshalAs(UnmanagedType.Currency)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)] [param: In, MarshalAs(UnmanagedType.Currency)] set; }

        [DispId(0x6803000B)]
        string Phone { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000A)]
        string Notes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000A)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000A)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030009)]
        string Usertext1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030008)]
        string Usertext2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030007)]
        string Usertext3 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030006)]
        string Usertext4 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030005)]
        string Usertext5 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030004)]
        int UserNumber1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] [param: In] set; }

        [DispId(0x68030003)]
        int UserNumber2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] [param: In] set; }

        /// <summary>
        /// UserDate1 is the only DateTime member. With no MarshalAs it uses default COM marshalling
        /// to an OLE Automation DATE, a double whose whole part counts days and whose fraction is
        /// the time of day, so noon adds 0.5.
        /// </summary>
        [DispId(0x68030002)]
        DateTime UserDate1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] [param: In] set; }

        /// <summary>
        /// Update takes no arguments, so any data it acts on must already be held by the object,
        /// for example through the field setters called before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        void Update();
        /// <summary>
        /// Delete names the record by identifier instead of using the current position. Its bool
        /// return is converted from the COM boolean result and gives a success flag. A failing
        /// HRESULT is still turned into an exception by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)]
        bool Delete([In] int ID);
        /// <summary>
        /// CurrentRecord has no setter, so the position can change only through the Move calls or
        /// other methods of the object.
        /// </summary>
        [DispId(0x68030001)]
        int CurrentRecord { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; }

        /// <summary>
        /// The four Move calls take no arguments and return nothing. After moving, a caller reads
        /// CurrentRecord, and can compare it with RecordCount, to learn where the cursor stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030026)]
        void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        void MovePrevious();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        void MoveLast();
        /// <summary>
        /// Unlike the Move calls, Refresh takes an identifier argument, so the caller says which
        /// record it concerns.
        /// </summary>
        [DispId(0x6003002A), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] int lID);
        /// <summary>
        /// RecordCount is read-only as well, and the interface gives no way to set it directly.
        /// </summary>
        [DispId(0x68030000)]
        int RecordCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; }

        /// <summary>
        /// SetFieldDescription returns a VARIANT, surfaced as object, and the interface does not
        /// fix its contents, so callers should not assume a type. The field name is a plain string
        /// and is not checked here against the property names above.
        /// </summary>
        [DispId(0x6003002B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object SetFieldDescription([In, MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.BStr), In] string sDescription);
        /// <summary>
        /// GetFieldDescription takes the same field-name string as SetFieldDescription and returns
        /// the description as a BSTR converted to a managed string.
        /// </summary>
        [DispId(0x6003002C), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldDescription([In, MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// SendEmail passes sender, receiver, SMTP server and message data as four BSTRs in that
        /// order. All four are strings, so swapped arguments still compile, and callers must keep
        /// the order themselves.
        /// </summary>
        [DispId(0x6003002F), MethodImpl(MethodImplOptions.InternalCall)]
        bool SendEmail([In, MarshalAs(UnmanagedType.BStr)] string Sender, [In, MarshalAs(UnmanagedType.BStr)] string Receiver, [In, MarshalAs(UnmanagedType.BStr)] string smtpServer, [In, MarshalAs(UnmanagedType.BStr)] string sData);
        /// <summary>
        /// PictureFile and SignatureFile are plain string properties. The interface applies no
        /// check on what is stored in them.
        /// </summary>
        [DispId(0x68030032)]
        string PictureFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030032)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030032)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030031)]
        string SignatureFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030031)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030031)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// TemplateIndex is the only 16-bit member, holding -32768 to 32767. Assigning a larger int
        /// needs an explicit cast, which wraps in unchecked code: 40000 becomes -25536.
        /// </summary>
        [DispId(0x68030030)]
        short TemplateIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030030)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030030)] [param: In] set; }

        /// <summary>
        /// Timeallotted is declared last, and its id 0x68030033 is the highest in the interface.
        /// Its place at the end fixes its vtable slot, so any new member belongs after it.
        /// </summary>
        [DispId(0x68030033)]
        int Timeallotted { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030033)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030033)] [param: In] set; }
    }
}
