/*
 * Declares the managed wrapper for a COM area object: a coclass that can be created with new, plus
 * a hidden interface holding its properties and its Add, Refresh, Delete and Update methods. Every
 * member carries InternalCall, so the runtime forwards each call to the COM object by DispId and
 * no managed logic runs. The class repeats the four methods with the interface's DispIds so that
 * calls through either reach the same COM member. Besides the per-area properties, the interface
 * exposes a read-only RecordCount, an Add that returns an int, and a Refresh that takes an id.
 */
namespace IxreTro
{
    /// <summary>
    /// The GUID is the COM class identifier that new uses to create the area object. Changing it
    /// points construction at a different COM class or at none.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("90DD64AC-D782-4C77-B471-7B88AB2FF265")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AreaClass : _Area, Area {
        
        /// <summary>
        /// NewValue is sent as a BSTR, and the int result is produced by the COM object. What that
        /// number means is decided there, not in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewValue);
        
        /// <summary>
        /// lID goes in by value and is marked In, and nothing is returned. A failure reaches the
        /// caller only as an exception from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern void Refresh([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// Delete takes no arguments and returns nothing, so it acts on whatever state the COM
        /// object holds when it is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Update has the same DispId as Update in Area___v0, so both declarations resolve to one
        /// COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        public virtual extern void Update();
    }
    /// <summary>
    /// This hidden interface lists the members the area COM object exposes. FHidden only marks it
    /// as not for display in type browsers, and the GUID is the interface identifier the runtime
    /// asks the COM object for.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BEFEAE87-385C-42AC-AB76-5F65E9B98302")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface Area___v0 {
        
        /// <summary>
        /// PanelDataChanged is write-only: no getter is declared, so the flag can be set from
        /// managed code but never read back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        bool PanelDataChanged {
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ClearTime is typed object and marshaled as UnmanagedType.Struct, which is a VARIANT. A
        /// DateTime, a number, a string or null will all compile, and the COM object decides which
        /// of them it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        object ClearTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ConnectedInput is a plain int, so 0, negative or very large values pass through this
        /// declaration unchecked. ConnectedOutput below behaves the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        int ConnectedInput {
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ID is read-only here because only a getter is declared, so an area's id cannot be
        /// assigned through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Name is marshaled as a BSTR both ways, converting between the managed string and the COM
        /// string on each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string Name {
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
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        int ConnectedOutput {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This Add has the same DispId and signature as Add on AreaClass, so both reach one COM
        /// method and return the same int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewValue);
        
        /// <summary>
        /// Refresh matches the class declaration's DispId and its single In int parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// RecordCount is read-only and produced entirely by the COM object; managed code cannot
        /// set it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int RecordCount {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Delete shares its DispId with AreaClass.Delete and, like it, takes and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();

        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// AreaType is a byte, so it ranges from 0 to 255. A larger int cast to byte in an
        /// unchecked context wraps, so (byte)256 arrives as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        byte AreaType {
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
