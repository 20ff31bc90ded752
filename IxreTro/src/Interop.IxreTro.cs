/*
 * Declares the managed side of a COM library: two integer enums, a COM-imported class whose
 * methods the runtime forwards to a COM object, a sequentially laid-out struct exchanged with that
 * class, and an event sink. Calls flow outward: managed code calls AccessLevelClass, and each call
 * is dispatched to the COM object by its DispId. Events flow inward: the COM side calls methods on
 * __AxSystemLibrary_SinkHelper, and each method hands its arguments unchanged to the matching
 * public delegate field. When that field is still null, the event is dropped.
 */
namespace IxreTro {
    /// <summary>
    /// The Guid fixes the enum's identity for COM. The values are written out (0, 1, 2), so
    /// reordering the members does not change the integers that cross the boundary.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3766AEE5-67C1-46C4-A282-7530404D4F7C")]
    public enum AccessPointActivity : int {
        APAAccessRequested = 0,
        APAAccessGranted = 1,
        APAAccessDenied = 2,
    }

    /// <summary>
    /// ComImport with a Guid means the class has no managed body; constructing it activates the COM
    /// class with that Guid. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach it through _AccessLevel and AccessLevel.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("6D405D56-7892-44C4-81C2-CD1E2A6477A9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AccessLevelClass : _AccessLevel, AccessLevel {
        /// <summary>
        /// Each extern method with InternalCall/Runtime gets its body from the runtime, and its
        /// DispId must equal the COM side's number or the call lands on the wrong member. The ref
        /// In/Out parameter marshals the struct both ways, so the COM side may change the caller's
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddEALItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref ElevatorAccessLevel NewValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveEALItems();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int EALMembersCount();
        
        /// <summary>
        /// AddALItem passes an AccessLevelItem by ref, so the struct's layout must match what the
        /// COM side expects, field for field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddALItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref AccessLevelItem NewValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveALItems();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int ALMembersCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Refresh([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// Returns the struct by value, so changing the returned copy does not reach the COM object
        /// until it is passed back through a call such as AddALItem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern AccessLevelItem GetALItem([System.Runtime.InteropServices.InAttribute()] int ID);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern ElevatorAccessLevel GetELItem([System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// The COM side returns a BSTR, which the return MarshalAs converts to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern string PanelsStr();
        
        /// <summary>
        /// The element type and rank of the returned array are not declared here, so callers must
        /// inspect or cast the elements themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Array GetPanelTG([System.Runtime.InteropServices.InAttribute()] int lPanelID);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool IsAssigned();
        
        /// <summary>
        /// The name goes out as a BSTR, and the int result is whatever the COM side returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Update();
    }

    /// <summary>
    /// Pack=4 with sequential layout puts TGID at offset 0 and ReaderID at offset 4 after three
    /// padding bytes, for 8 bytes in all. Reordering or resizing the fields changes these offsets.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.Guid("DCA38F3A-C90D-450F-9656-FC2436B54B76")]
    public struct AccessLevelItem {
        
        /// <summary>
        /// As a byte, TGID holds only 0 to 255.
        /// </summary>
        public byte TGID;
        
        public int ReaderID;
    }

    /// <summary>
    /// Implements __AxSystemLibrary so COM can call it. Each method reads its own delegate field,
    /// and if the field is non-null, passes every argument through in the same order. The fields
    /// are public, so any holder of the instance can replace or combine handlers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __AxSystemLibrary_SinkHelper : __AxSystemLibrary {
        
        /// <summary>
        /// There is one delegate field per event method. Each starts null, and its event is ignored
        /// until a handler is stored.
        /// </summary>
        public __AxSystemLibrary_SystemShutdownEventHandler m_SystemShutdownDelegate;
        
        public __AxSystemLibrary_ActivateEventHandler m_ActivateDelegate;
        
        public __AxSystemLibrary_DeviceStatusEventHandler m_DeviceStatusDelegate;
        
        public __AxSystemLibrary_APActivityEventHandler m_APActivityDelegate;
        
        public __AxSystemLibrary_ServerStatusEventHandler m_ServerStatusDelegate;
        
        public __AxSystemLibrary_AlarmEventHandler m_AlarmDelegate;
        
        public __AxSystemLibrary_CardStatusEventHandler m_CardStatusDelegate;
        
        public __AxSystemLibrary_CommandReplyEventHandler m_CommandReplyDelegate;
        
        public __AxSystemLibrary_MemoryDumpEventHandler m_MemoryDumpDelegate;
        
        public __AxSystemLibrary_HistoryPurgeTimeEventHandler m_HistoryPurgeTimeDelegate;
        
        public __AxSystemLibrary_LogEventEventHandler m_LogEventDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor and not read anywhere in this class.
        /// </summary>
        public int m_dwCookie;
        
        public void SystemShutdown() {
            if ((this.m_SystemShutdownDelegate != null)) {
                this.m_SystemShutdownDelegate();
            }
        }
        
        /// <summary>
        /// The same null check guards every method below, so an unassigned handler costs nothing
        /// and raises no error.
        /// </summary>
        public void Activate(bool bActivated) {
            if ((this.m_ActivateDelegate != null)) {
                this.m_ActivateDelegate(bActivated);
            }
        }
        
        public void DeviceStatus(int DeviceID, string DeviceName, int Devicetype, int PanelID, int Status) {
            if ((this.m_DeviceStatusDelegate != null)) {
                this.m_DeviceStatusDelegate(DeviceID, DeviceName, Devicetype, PanelID, Status);
            }
        }
        
        /// <summary>
        /// DeviceID2 arrives as a decimal while DeviceID1 is an int; both are forwarded as they
        /// are, with no conversion.
        /// </summary>
        public void APActivity(int DeviceID1, string DeviceName1, decimal DeviceID2, string DeviceName2, string sPicture, string sDate, int lMsg) {
            if ((this.m_APActivityDelegate != null)) {
                this.m_APActivityDelegate(DeviceID1, DeviceName1, DeviceID2, DeviceName2, sPicture, sDate, lMsg);
            }
        }
        
        public void ServerStatus(string ErrCode) {
            if ((this.m_ServerStatusDelegate != null)) {
                this.m_ServerStatusDelegate(ErrCode);
            }
        }
        
        public void Alarm(string sAlarm) {
            if ((this.m_AlarmDelegate != null)) {
                this.m_AlarmDelegate(sAlarm);
            }
        }
        
        public void CardStatus(string sData) {
            if ((this.m_CardStatusDelegate != null)) {
                this.m_CardStatusDelegate(sData);
            }
        }
        
        /// <summary>
        /// aData is passed by ref, so a handler that assigns a new array to it replaces the
        /// reference the COM caller gets back.
        /// </summary>
        public void CommandReply(int PanelID, ref System.Array aData) {
            if ((this.m_CommandReplyDelegate != null)) {
                this.m_CommandReplyDelegate(PanelID, ref aData);
            }
        }
        
        /// <summary>
        /// As with CommandReply, a handler can replace aData, and the new reference flows back to
        /// the caller.
        /// </summary>
        public void MemoryDump(ref System.Array aData) {
            if ((this.m_MemoryDumpDelegate != null)) {
                this.m_MemoryDumpDelegate(ref aData);
            }
        }
        
        public void HistoryPurgeTime(int PanelID) {
            if ((this.m_HistoryPurgeTimeDelegate != null)) {
                this.m_HistoryPurgeTimeDelegate(PanelID);
            }
        }
        
        /// <summary>
        /// Others is an untyped object and reaches the handler as received, so the handler must
        /// check its runtime type.
        /// </summary>
        public void LogEvent(LogMessage pLog, string DeviceInfo, string sDate, object Others, string DVRInfo) {
            if ((this.m_LogEventDelegate != null)) {
                this.m_LogEventDelegate(pLog, DeviceInfo, sDate, Others, DVRInfo);
            }
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create the sink. The assignments set
        /// every field to its default value explicitly: cookie 0 and all handlers null.
        /// </summary>
        internal __AxSystemLibrary_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SystemShutdownDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_DeviceStatusDelegate = null;
            this.m_APActivityDelegate = null;
            this.m_ServerStatusDelegate = null;
            this.m_AlarmDelegate = null;
            this.m_CardStatusDelegate = null;
            this.m_CommandReplyDelegate = null;
            this.m_MemoryDumpDelegate = null;
            this.m_HistoryPurgeTimeDelegate = null;
            this.m_LogEventDelegate = null;
        }
    }

    /// <summary>
    /// As with AccessPointActivity, the values 0, 1 and 2 are stated explicitly so the integers
    /// stay fixed whatever the member order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("701B70F3-DC71-4CB3-8EB2-0A049070AABD")]
    public enum APBTypes : int {
        
        APBNone = 0,
        
        APBSoft = 1,
        
        APBHard = 2,
    }
}
