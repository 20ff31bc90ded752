using System;
using System.Runtime.InteropServices;

namespace GalvaBex
{
	[TypeIdentifier("b9e47129-107e-4eff-b662-be4566ad12bc", "GalvaBex.__AxiomServer_ServerMessageEventHandler")]
	public delegate void __AxiomServer_ServerMessageEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string ClientID,[In] SystemMessages MessageType,[In] int PanelID,[In] [Out] ref Array aData);
}
