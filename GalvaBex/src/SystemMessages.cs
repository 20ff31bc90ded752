/*
 * Kinds of message the server reports; the ServerMessage callback carries one of them as its
 * MessageType.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("2F9C4155-4508-40DF-B97E-052495CE79AE")]
	public enum SystemMessages {
		ControlMessage = 1,
		LogMessage = 2,
		AlarmMessage = 3,
		PanelMemMessage = 4,
		CommandReplyMessage = 5,
		TextMessage = 6,
		CardTraceMessage = 7,
		ServerPulseMessage = 8,
	}
}
