namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Event view of __AxiomServer; subscribing through it goes to __AxiomServer_EventProvider,
	/// which advises a sink on the server's connection point.
	/// </summary>
	[ComEventInterface(typeof(__AxiomServer), typeof(__AxiomServer_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __AxiomServer_Event {
		
		event __AxiomServer_ServerMessageEventHandler ServerMessage;
	}
	
	internal sealed partial class __AxiomServer_EventProvider {
		
		event __AxiomServer_ServerMessageEventHandler __AxiomServer_Event.ServerMessage {
			add { this.add_ServerMessage(value); }
			remove { this.remove_ServerMessage(value); }
		}
		
		/// <summary>
		/// Called by Dispose: every sink still advised is unadvised.
		/// </summary>
		private void Finalize() {
			lock (this) {
				if (null != this.m_ConnectionPoint) {
					foreach (__AxiomServer_SinkHelper helper in this.m_aEventSinkHelpers) {
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
