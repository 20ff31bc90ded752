/*
 * Gives each COM class interface a same-named managed interface marked with CoClassAttribute. The
 * C# compiler turns new on such an interface into creation of the attributed class, cast back to
 * the interface. The interfaces declare no members, so every method and property comes from the
 * underscore-prefixed interface each one inherits.
 */
namespace IxreTro
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed aliases for the coclasses, so new X() creates an XClass.
    /// </summary>
    [CoClass(typeof(AccessLevelClass))]
    public interface AccessLevel : _AccessLevel
    {
    }

    [CoClass(typeof(AccessPointClass))]
    public interface AccessPoint : _AccessPoint
    {
    }

    [CoClass(typeof(AreaClass))]
    public interface Area : _Area
    {
    }

    [CoClass(typeof(AxiomNetworkClass))]
    public interface AxiomNetwork : _AxiomNetwork
    {
    }

    [CoClass(typeof(CardholderClass))]
    public interface Cardholder : _Cardholder
    {
    }

    [CoClass(typeof(CardHolderUserFieldsClass))]
    public interface CardHolderUserFields : _CardHolderUserFields
    {
    }

    [CoClass(typeof(DBLiteClass))]
    public interface DBLite : _DBLite
    {
    }

    [CoClass(typeof(DVRClass))]
    public interface DVR : _DVR
    {
    }

    [CoClass(typeof(ElevatorClass))]
    public interface Elevator : _Elevator
    {
    }

    [CoClass(typeof(FingerPrintClass))]
    public interface FingerPrint : _FingerPrint
    {
    }

    [CoClass(typeof(HolidayClass))]
    public interface Holiday : _Holiday
    {
    }

    [CoClass(typeof(InputPointClass))]
    public interface InputPoint : _InputPoint
    {
    }

    [CoClass(typeof(OutputClass))]
    public interface Output : _Output
    {
    }

    [CoClass(typeof(OutputGroupClass))]
    public interface OutputGroup : _OutputGroup
    {
    }

    [CoClass(typeof(PanelClass))]
    public interface Panel : _Panel
    {
    }

    [CoClass(typeof(ScheduleClass))]
    public interface Schedule : _Schedule
    {
    }

    [CoClass(typeof(VisitorClass))]
    public interface Visitor : _Visitor
    {
    }

    /// <summary>
    /// Card and LogMessage are only passed as interface pointers; nothing is called on them here.
    /// </summary>
    public interface Card
    {
    }

    /// <summary>
    /// Appears as the pLog parameter type of the LogEvent handler, where it is marshaled as an
    /// interface pointer.
    /// </summary>
    public interface LogMessage
    {
    }
}
