using System;
using System.Runtime.InteropServices;

namespace GalvaBex
{
	[Guid("2F9C4155-4508-40DF-B97E-052495CE79AE")]
	[TypeIdentifier("b9e47129-107e-4eff-b662-be4566ad12bc", "GalvaBex.SystemMessages")]
	public enum SystemMessages
	{
		ControlMessage=1,
		LogMessage=2,
		AlarmMessage=3,
		PanelMemMessage=4,
		CommandReplyMessage=5,
		TextMessage=6,
		CardTraceMessage=7,
		ServerPulseMessage=8
	}
}
