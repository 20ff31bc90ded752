/*
 * Opens a TCP remoting channel with binary formatters, publishes IntegraServer as a singleton so
 * all clients share one instance, and parks the main thread so the process keeps serving.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;

public class Program
{
	//publishes IntegraServer at tcp://SERVER:2001/IntegraURI and keeps running
	public static void Main()
	{
		BinaryServerFormatterSinkProvider serverProvider=new BinaryServerFormatterSinkProvider();
		// Full lets the server deserialize delegates and object references sent by clients, which
		// subscribing to IntegraEvent requires.
		serverProvider.TypeFilterLevel=TypeFilterLevel.Full;
		IDictionary props=new Hashtable();
		props["port"]=2001;
		ChannelServices.RegisterChannel(new TcpChannel(props,new BinaryClientFormatterSinkProvider(),serverProvider),false);
		RemotingConfiguration.RegisterWellKnownServiceType(typeof(IntegraServer),"IntegraURI",WellKnownObjectMode.Singleton);
		Thread.Sleep(Timeout.Infinite);
	}
}
