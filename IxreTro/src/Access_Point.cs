/*
 * Declares the managed wrapper for a COM access-point object: a coclass that can be created with
 * new, an enum of sixteen mode flags, and a hidden interface listing the object's properties and
 * methods. Every member carries InternalCall, so the runtime forwards each call to the COM object
 * by the member's DispId and no managed code runs. The class repeats Update, GrantAccess, LockDoor
 * and UnlockDoor with the same DispIds the interface uses, so a dispatch call through either
 * reaches the same COM member. Modes are not separate properties: each is read or written as one
 * bool through the Mode indexer, keyed by AccessPointModes.
 */
namespace IxreTro
{
    /// <summary>
    /// The GUID is the COM class identifier: constructing this ComImport class with new makes the
    /// runtime create the COM object registered under it, so changing the GUID points construction
    /// at a different COM class or at none.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D6D15613-3EDE-49B7-B94F-10D598861632")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AccessPointClass : _AccessPoint, AccessPoint {
        
        /// <summary>
        /// The body lives in the COM object. Its DispId equals that of Update in AccessPoint___v0,
        /// so both declarations resolve to one COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        public virtual extern void Update();
        
        /// <summary>
        /// APID goes in by value and is marked In, so nothing is copied back to the caller. Whether
        /// a given id is accepted is decided by the COM object, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        public virtual extern void GrantAccess([System.Runtime.InteropServices.InAttribute()] int APID);
        
        /// <summary>
        /// Duration is a byte, so only 0 to 255 can be passed. A larger int has to be cast by the
        /// caller, and in an unchecked context it wraps: (byte)300 arrives as 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        public virtual extern void LockDoor([System.Runtime.InteropServices.InAttribute()] int APID, [System.Runtime.InteropServices.InAttribute()] byte Duration);
        
        /// <summary>
        /// Takes the same two inputs as LockDoor and returns nothing. A failing HRESULT from the
        /// COM object reaches the caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        public virtual extern void UnlockDoor([System.Runtime.InteropServices.InAttribute()] int APID, [System.Runtime.InteropServices.InAttribute()] byte Duration);
    }
    /// <summary>
    /// The members have no explicit values, so C# numbers them from 0 in declaration order,
    /// AutoRelock being 0 and ReportUnknownFormat 15. These numbers are what the Mode indexer sends
    /// to the COM object. Inserting or reordering a member shifts every later value, so each later
    /// name would then select a different mode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("28332B2D-5C05-4599-B83C-F705187B7B81")]
    public enum AccessPointModes {
        AutoRelock,
        InOutReader,
        ReportRTE,
        APBEnabled,
        FacilityCodeMode,
        CardPlusPIN,
        InterlockMode,
        HardAPBOn,
        /// <summary>
        /// HiSecurity is the ninth member, so its value is 8. Counting from AutoRelock as 0 gives
        /// the value of any other member.
        /// </summary>
        HiSecurity,
        DisableForcedEntry,
        DeductUsage,
        ReportDNO,
        ReverseData,
        FirstPersonMode,
        BypassDC,
        /// <summary>
        /// ReportUnknownFormat is the last of the sixteen members, with value 15. The trailing
        /// comma after it is allowed and adds no member.
        /// </summary>
        ReportUnknownFormat,      
    }
    /// <summary>
    /// This interface declares every property and method the access-point COM object exposes to
    /// managed code. FHidden only marks it as not for display in type browsers. The GUID is the
    /// interface identifier used when the runtime asks the COM object for this interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A233A5BC-9876-4AC8-B875-B82B3AB244B9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface AccessPoint___v0 {
        
        /// <summary>
        /// String properties are marshaled as BSTR in both directions: the getter turns the COM
        /// string into a managed string, and the setter converts a managed string back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            // The setter shares the getter's DispId. COM tells a read from a write by the kind of
            // invoke, not by the id, and the same holds for every property below.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Panel is marshaled as a COM interface pointer, so the value crossing the boundary is a
        /// reference to a Panel object and not its data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        Panel Panel {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Enabled is a plain bool with no MarshalAs, so the runtime's default COM conversion for
        /// bool applies on each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        bool Enabled {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Links exposes a VBA.Collection, marshaled as an interface pointer. Its items are reached
        /// through that collection's own members, and nothing here restricts what is stored in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        VBA.Collection Links {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Alarms is marshaled the same way as Links, as a VBA.Collection interface pointer that
        /// can be read or replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        VBA.Collection Alarms {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PanelDataChanged is write-only: no getter is declared, so managed code can set this flag
        /// but can never read it back through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        bool PanelDataChanged {
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        int CameraID {
            [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The address is held as plain BSTR text. Nothing in this declaration parses or checks its
        /// form, so any string is handed to the COM object as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        string DVRIPAddress {
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DVRPort is an int, so a negative value or one above a port range is not rejected by this
        /// declaration. Only the COM object can refuse it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        int DVRPort {
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ID is read-only here because only a getter is declared, so an id cannot be assigned
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// UnlockTime is a byte, so it ranges from 0 to 255. ExtUnlockTime, DHOWarningTime,
        /// DHOAlarmTime, APBTime and RepeatIgnoreTime are bytes as well and have the same limit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        byte UnlockTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        byte ExtUnlockTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        byte DHOWarningTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        byte DHOAlarmTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        byte APBTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// APB is typed as APBTypes, so the enum's numeric value is what crosses to COM. An int
        /// cast to APBTypes that matches none of its members still compiles and is passed through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        IxreTro.APBTypes APB {
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// IndexerName renames the C# indexer to Mode, so COM sees a parameterized property named
        /// Mode. In C#, ap[AccessPointModes.HiSecurity] = true sends mode 8 with true, and reading
        /// ap[AccessPointModes.AutoRelock] asks for mode 0 and returns that single flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.Runtime.CompilerServices.IndexerName("Mode")]
        bool this[
        [System.Runtime.InteropServices.InAttribute()] IxreTro.AccessPointModes ModeID] {
            // Both accessors share the indexer's DispId, and the ModeID argument travels with
            // every get and set. Each access therefore touches exactly one mode; there is no call
            // that reads or writes several at once.
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// UnlockTG is a byte property with a getter and a setter, so it is limited to 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        byte UnlockTG {
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CardPINTG is also a byte, with the same 0 to 255 range and the same get and set DispId
        /// rule as UnlockTG.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        byte CardPINTG {
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Update has the same DispId as AccessPointClass.Update. It takes nothing and returns
        /// nothing, so a failure reaches the caller only as an exception from the COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// EnteringArea is a byte, not an Area reference. It holds a number from 0 to 255, and
        /// nothing in this declaration ties that number to an existing Area object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        byte EnteringArea {
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ExitingArea has the same shape as EnteringArea: a byte from 0 to 255 with no link to an
        /// Area object at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        byte ExitingArea {
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// APActivity is a byte with get and set, limited to 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        byte APActivity {
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DVRData is BSTR text like DVRIPAddress, passed to and from the COM object without any
        /// parsing here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string DVRData {
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SlaveReaderPresent is a plain bool and uses the same default conversion as Enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        bool SlaveReaderPresent {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        byte RepeatIgnoreTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The access point id is an explicit In argument even on this per-object interface. The
        /// value is passed as given, and the COM object decides what it refers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GrantAccess([System.Runtime.InteropServices.InAttribute()] int APID);
        
        /// <summary>
        /// The DispId and parameter types match LockDoor on AccessPointClass. The runtime
        /// dispatches by DispId and marshals the arguments by these declared types, so changing a
        /// type on one declaration and not the other would make the two disagree about the same COM
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockDoor([System.Runtime.InteropServices.InAttribute()] int APID, [System.Runtime.InteropServices.InAttribute()] byte Duration);
        
        /// <summary>
        /// UnlockDoor follows the same rule as LockDoor: its DispId and its int and byte parameters
        /// mirror the class declaration exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockDoor([System.Runtime.InteropServices.InAttribute()] int APID, [System.Runtime.InteropServices.InAttribute()] byte Duration);
    }
}
