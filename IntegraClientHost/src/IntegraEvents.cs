using System;
using System.Runtime.InteropServices;
using IgrDefs;
// Interface for COM/VB6 source Events

[
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
	Guid("707CF9F3-0A41-4d7e-ADFD-1F070B98E269")
]
public interface IntegraEvents
{
	// Define Host event
	void ServerMessage(string ClientID, int MessageType, int PanelID, object Data);
    /// <summary>
    /// Without DispId attributes, member order sets the DISPIDs, so add new events only at the end.
    /// </summary>
    void ServerStatus(string Status);
}
