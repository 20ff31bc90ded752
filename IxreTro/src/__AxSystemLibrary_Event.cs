/*
 * Declares managed delegates for five of the component's outgoing events and the event interface
 * that lists all eleven. The provider class implements that interface explicitly, forwarding each
 * add and remove to its own add_ or remove_ method of the same event name. Clients therefore
 * attach handlers with ordinary += on an __AxSystemLibrary_Event reference. The marshaling
 * attributes on the delegates decide how each callback argument crosses from COM: strings as BSTR,
 * DeviceID2 as CURRENCY, pLog as an interface pointer and Others as a VARIANT.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DeviceID2 is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000, and arrives as
    /// decimal; for example, a raw value of 123400 becomes 12.34m. The BSTR arguments arrive as
    /// .NET strings, and lMsg as a 32-bit integer.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AxSystemLibrary_APActivityEventHandler([In] int DeviceID1, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName1, [In, MarshalAs(UnmanagedType.Currency)] decimal DeviceID2, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName2, [In, MarshalAs(UnmanagedType.BStr)] string sPicture, [In, MarshalAs(UnmanagedType.BStr)] string sDate, [In] int lMsg);

    /// <summary>
    /// ComVisible(false) keeps this delegate, like the other delegates and the event interface
    /// here, out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AxSystemLibrary_ServerStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ErrCode);

    [ComVisible(false)]
    public delegate void __AxSystemLibrary_AlarmEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sAlarm);

    [ComVisible(false)]
    public delegate void __AxSystemLibrary_CardStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sData);

    /// <summary>
    /// UnmanagedType.Struct on an object parameter means a COM VARIANT, so Others arrives as
    /// whatever boxed value the VARIANT held, while pLog arrives as a LogMessage wrapper around the
    /// interface pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AxSystemLibrary_LogEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] LogMessage pLog, [In, MarshalAs(UnmanagedType.BStr)] string DeviceInfo, [In, MarshalAs(UnmanagedType.BStr)] string sDate, [In, MarshalAs(UnmanagedType.Struct)] object Others, [In, MarshalAs(UnmanagedType.BStr)] string DVRInfo);

    /// <summary>
    /// Event view of __AxSystemLibrary; subscribing through it goes to
    /// __AxSystemLibrary_EventProvider, which advises a sink on the component's connection point.
    /// </summary>
    [ComEventInterface(typeof(__AxSystemLibrary), typeof(__AxSystemLibrary_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface __AxSystemLibrary_Event
    {
        event __AxSystemLibrary_SystemShutdownEventHandler SystemShutdown;
        event __AxSystemLibrary_ActivateEventHandler Activate;
        event __AxSystemLibrary_DeviceStatusEventHandler DeviceStatus;
        event __AxSystemLibrary_APActivityEventHandler APActivity;
        event __AxSystemLibrary_ServerStatusEventHandler ServerStatus;
        event __AxSystemLibrary_AlarmEventHandler Alarm;
        event __AxSystemLibrary_CardStatusEventHandler CardStatus;
        event __AxSystemLibrary_CommandReplyEventHandler CommandReply;
        event __AxSystemLibrary_MemoryDumpEventHandler MemoryDump;
        event __AxSystemLibrary_HistoryPurgeTimeEventHandler HistoryPurgeTime;
        event __AxSystemLibrary_LogEventEventHandler LogEvent;
    }

    internal sealed partial class __AxSystemLibrary_EventProvider
    {
        /// <summary>
        /// These are explicit implementations, so the events can be reached only through an
        /// __AxSystemLibrary_Event reference and not through the provider class itself.
        /// </summary>
        event __AxSystemLibrary_SystemShutdownEventHandler __AxSystemLibrary_Event.SystemShutdown
        {
            // Forwards to the provider's add_SystemShutdown. The same add/remove forwarding
            // repeats for each event below, so a new event in the interface needs a matching add_
            // and remove_ pair on the provider to compile.
            add { this.add_SystemShutdown(value); }
            remove { this.remove_SystemShutdown(value); }
        }
        event __AxSystemLibrary_ActivateEventHandler __AxSystemLibrary_Event.Activate
        {
            add { this.add_Activate(value); }
            remove { this.remove_Activate(value); }
        }
        event __AxSystemLibrary_DeviceStatusEventHandler __AxSystemLibrary_Event.DeviceStatus
        {
            add { this.add_DeviceStatus(value); }
            remove { this.remove_DeviceStatus(value); }
        }
        event __AxSystemLibrary_APActivityEventHandler __AxSystemLibrary_Event.APActivity
        {
            // APActivity subscribers receive DeviceID2 as decimal because of the Currency
            // marshaling on this event's delegate.
            add { this.add_APActivity(value); }
            remove { this.remove_APActivity(value); }
        }
        event __AxSystemLibrary_ServerStatusEventHandler __AxSystemLibrary_Event.ServerStatus
        {
            add { this.add_ServerStatus(value); }
            remove { this.remove_ServerStatus(value); }
        }
        event __AxSystemLibrary_AlarmEventHandler __AxSystemLibrary_Event.Alarm
        {
            add { this.add_Alarm(value); }
            remove { this.remove_Alarm(value); }
        }
        event __AxSystemLibrary_CardStatusEventHandler __AxSystemLibrary_Event.CardStatus
        {
            add { this.add_CardStatus(value); }
            remove { this.remove_CardStatus(value); }
        }
        event __AxSystemLibrary_CommandReplyEventHandler __AxSystemLibrary_Event.CommandReply
        {
            add { this.add_CommandReply(value); }
            remove { this.remove_CommandReply(value); }
        }
        event __AxSystemLibrary_MemoryDumpEventHandler __AxSystemLibrary_Event.MemoryDump
        {
            add { this.add_MemoryDump(value); }
            remove { this.remove_MemoryDump(value); }
        }
        event __AxSystemLibrary_HistoryPurgeTimeEventHandler __AxSystemLibrary_Event.HistoryPurgeTime
        {
            add { this.add_HistoryPurgeTime(value); }
            remove { this.remove_HistoryPurgeTime(value); }
        }
        event __AxSystemLibrary_LogEventEventHandler __AxSystemLibrary_Event.LogEvent
        {
            add { this.add_LogEvent(value); }
            remove { this.remove_LogEvent(value); }
        }
    }
}
