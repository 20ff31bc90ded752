// Stand-in for the panel server's COM classes GalvaBex.ServerFactory and GalvaBex.AxiomServer
// (a COM server that can't be had here). Interaction.CreateObject finds these classes by ProgId
// under Mono. No panels: each command is answered from what was sent and raised back to every
// client as a ServerMessage.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace GalvaBex
{
	[ProgId("GalvaBex.ServerFactory")]
	public class PanelServerFactory : ServerFactory
	{
		int mInstances = 0;

		public AxiomServer GetInstance1(string DatabasePath)
		{
			mInstances++;
			return new PanelServer(DatabasePath);
		}

		public AxiomServer GetInstance()
		{
			return GetInstance1("");
		}

		public int ID()
		{
			return mInstances;
		}

		public void Initialize()
		{
		}
	}

	[ProgId("GalvaBex.AxiomServer")]
	public class PanelServer : AxiomServer, __AxiomServer_Event
	{
		public event __AxiomServer_ServerMessageEventHandler ServerMessage;

		public string DatabasePath;

		public PanelServer()
			: this("")
		{
		}

		public PanelServer(string DatabasePath)
		{
			this.DatabasePath = DatabasePath;
		}

		// The command's number becomes the message type, its data the message's code-page-1251 bytes.
		public string SendCommand(string ClientID, int CommandID, string sData, ref Array aData)
		{
			Raise(ClientID, (SystemMessages)CommandID, Encoding.GetEncoding(1251).GetBytes(sData ?? ""));
			return CommandID + ":" + sData;
		}

		public void LoadAlarms()
		{
			Raise("", SystemMessages.AlarmMessage, Encoding.GetEncoding(1251).GetBytes(DatabasePath));
		}

		public void Terminate()
		{
			ServerMessage = null;
		}

		void Raise(string ClientID, SystemMessages MessageType, Array aData)
		{
			__AxiomServer_ServerMessageEventHandler handler = ServerMessage;
			if (handler != null)
				handler(ClientID, MessageType, 0, ref aData);
		}
	}
}
