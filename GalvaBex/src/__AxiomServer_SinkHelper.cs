/*
 * Receives ServerMessage callbacks on the source interface and forwards each one to a single
 * stored delegate.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __AxiomServer_SinkHelper : __AxiomServer {
		
		public __AxiomServer_ServerMessageEventHandler m_ServerMessageDelegate;
		
		/// <summary>
		/// The constructor sets this to 0; nothing else in this class reads or writes it.
		/// </summary>
		public int m_dwCookie;
		
		public void ServerMessage(string ClientID, SystemMessages MessageType, int PanelID, ref Array aData) {
			// With no delegate assigned the callback is dropped. aData goes by ref, so any array
			// the handler assigns reaches back through the call.
			if ((this.m_ServerMessageDelegate != null)) {
				this.m_ServerMessageDelegate(ClientID, MessageType, PanelID, ref aData);
			}
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can create sink instances.
		/// </summary>
		internal __AxiomServer_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_ServerMessageDelegate = null;
		}
	}
}
