/*
 * Drives one IntegraClientHost session from the command line: it prints server messages and
 * statuses as they arrive, opens the site database, logs on with command 6 and USER|PASSWORD,
 * sends the given command, loads alarms, optionally sends a mail, then logs off with command 7
 * after a one-second pause.
 */
using System;
using System.Text;
using System.Threading;

// What a client program does with IntegraClientHost:
// IntegraClient.exe SITE USER PASSWORD COMMAND DATA [SMTPSERVER SENDER RECEIVER]
public class Program
{
	public static void Main(string[] args)
	{
		IntegraClientHost host=new IntegraClientHost();
		host.ServerMessage+=delegate(string cid,int type,int pid,object data)
		{
			Console.WriteLine("ServerMessage "+type+": "+Encoding.GetEncoding(1251).GetString((byte[])data));
		};
		host.ServerStatus+=delegate(string status) { Console.WriteLine("ServerStatus: "+status); };
		Console.WriteLine("SetDBPath: "+host.SetDBPath(args[0]));
		Console.WriteLine("LogOn: "+host.SendCommand("client",6,args[1]+"|"+args[2],new byte[1]));
		Console.WriteLine("Command: "+host.SendCommand("client",int.Parse(args[3]),args[4],new byte[1]));
		host.LoadAlarms();
		if(args.Length>7)
			Console.WriteLine("SendEmail: "+host.SendEmail(args[6],args[7],args[5],args[4]));
		Thread.Sleep(1000);
		Console.WriteLine("LogOff: "+host.SendCommand("client",7,"",new byte[1]));
		Environment.Exit(0);
	}
}
