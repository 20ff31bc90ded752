/*
 * Declares IIntegraServer, whose calls connect, send commands, shake hands, load alarms and send
 * email, plus one event delivering a client ID, message type, panel ID and a data array.
 */
using System;

namespace IgrDefs
{
	// Remoting contract between IntegraServer (the server) and IntegraClientHost (its clients).
	public delegate void IntegraEventHandler(object sender, string ClientID, int MessageType, int PanelID, Array Data);

	public interface IIntegraServer
	{
		event IntegraEventHandler IntegraEvent;
		void Connect(string DBPath, string MachineName);
		string SendCommand(string ClientID, int CommandID, string Data, Array aData, string MachineName);
		string ShakeHand(string Key);
		void LoadAlarms();
		bool SendEmail(string Sender, string Receiver, string smtpServer, string sData);
	}
}
