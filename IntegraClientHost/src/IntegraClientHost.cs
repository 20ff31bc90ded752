/*
 * Acts as a .NET Remoting client that reaches a remote IIntegraServer over TCP and passes its
 * callbacks on to COM/VB6 clients as ServerMessage and ServerStatus events. Connect reads ports
 * and the server name from the registry and registers a local TCP channel so the server can call
 * back. It then gets the proxy, subscribes OnServerMessage and starts a single polling thread.
 * SetDBPath and SendCommand connect lazily and keep the database path, which SendCommand replays
 * after a reconnect. They log failures to the Windows event log and return false or SERVER_DEAD
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Runtime.InteropServices;
using System.Threading;
using IgrDefs;
using Microsoft.Win32;
using System.Diagnostics;

// Add Explicit Interface for COM and VB6 Clients with Events
[ComSourceInterfaces(typeof(IntegraEvents))]

public class IntegraClientHost : MarshalByRefObject
{
    #region Public Interfaces
    // Specify Eventhandler
    public event ServerEventHandler ServerMessage;
    /// <summary>
    /// Raised by the ShakeHand thread, not by the server, whenever the polled status string
    /// changes.
    /// </summary>
    public event ServerStatusHandler ServerStatus;

    /// <summary>
    /// Must run before any call through ServerIgr. Callers that find ServerIgr null invoke it
    /// first.
    /// </summary>
    private void Connect()
    {
        //
        // Install the formatter that will recognize the marshalled object and
        // invoke the appropriate methods
        //
        //' Format
        BinaryClientFormatterSinkProvider clientProvider
            = new BinaryClientFormatterSinkProvider();
        // Format
        BinaryServerFormatterSinkProvider serverProvider
            = new BinaryServerFormatterSinkProvider();
        // Full filtering lets the channel deserialize calls coming from the server that carry
        // delegates or object references. Low filtering would reject them.
        serverProvider.TypeFilterLevel = TypeFilterLevel.Full;

        //' Channel
        System.Collections.IDictionary props = new System.Collections.Hashtable();
        // The Client subkey supplies both ports and the server name. If it is missing, the parent
        // key can still supply ports, but the server stays localhost.
        RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\NORLETO\AxiomLT\Client");
        string strURL = "";
        string strLocalPort = "2002";
        string strRemotePort = "2001";
        string strServerName = "localhost";

        if (!(rk == null))
        {
            strLocalPort = rk.GetValue("LocalPort", "2002").ToString();
            strRemotePort = rk.GetValue("RemotePort", "2001").ToString();
            strServerName = rk.GetValue("ServerName", "localhost").ToString();
            rk.Close();
        }
        else
        {
            rk = Registry.LocalMachine.OpenSubKey(@"Software\NORLETO\AxiomLT");
            if (rk != null)
            {
                strLocalPort = rk.GetValue("LocalPort", "2002").ToString();
                strRemotePort = rk.GetValue("RemotePort", "2001").ToString();
                rk.Close();
            }
        }
        strURL = "tcp://" + strServerName + ":" + strRemotePort + "/IntegraURI";
        bool bRegister = false;
        while (bRegister == false)
        {
            try
            {
                // Channel
                props["name"] = "integrachannel" + strLocalPort;
                // The channel name includes the port, so each retry registers under its own name.
                props["port"] = strLocalPort;
                props["typeFilterLevel"] = TypeFilterLevel.Full;
                mpChannel = new TcpChannel(props, null, serverProvider);
                // Register the channel.
                ChannelServices.RegisterChannel(mpChannel);
                bRegister = true;
            }
            catch
            {
                // the failed channel left its dispatch sink at the end of the provider chain
                serverProvider.Next = null;
                mpChannel = null;
                // If 2002 is taken, the next attempt uses 2003, then 2004, and so on until
                // registration succeeds.
                strLocalPort = (Convert.ToInt32(strLocalPort) + 1).ToString();
            }
        }

        // Create an instance of the remote object.
        ServerIgr = (IIntegraServer)Activator.GetObject(
                   typeof(IIntegraServer), strURL);

        // Register event
        ServerIgr.IntegraEvent += new IntegraEventHandler(OnServerMessage);

        // Start a thread to shake hand with server, once: a reconnect keeps the running one
        if (ShakeHandThread == null)
        {
            ShakeHandThread = new Thread(new ThreadStart(ShakeHand));
            ShakeHandThread.Start();
        }
    }
    /// <summary>
    /// Remembered so SendCommand can call SetDBPath again after a reconnect.
    /// </summary>
    private string strdbpath = "";
    /// <summary>
    /// Last status seen by ShakeHand. It is compared with each new result so ServerStatus fires
    /// only on a change.
    /// </summary>
    private string mstrServer_Status = "";
    private string msClientID = "";

    /// <summary>
    /// ServerIgr stays set here, so later lazy null checks in SetDBPath and SendCommand do not call
    /// Connect again.
    /// </summary>
    private void Disconnect()
    {
        try
        {
            // Removing a freshly built delegate works because delegate equality compares target
            // and method.
            ServerIgr.IntegraEvent -= new IntegraEventHandler(OnServerMessage);
            // Deregister the channel.
            System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(mpChannel);
        }
        catch (Exception ex)
        {
            writeeventlog(ex.ToString());
        }
    }

    // override MarshalByRefObject to make .net remoting work. it's must be override
    public override object InitializeLifetimeService()
    {
        // A null lease never expires, so the server's callbacks keep reaching this object.
        return (null);
    }

    // Each connection has a DB path to be set
    // server use this PATH to create a client,
    //
    public bool SetDBPath(string DBPath)
    {
        try
        {
            if (ServerIgr == null)
                Connect();

            ServerIgr.Connect(DBPath, System.Environment.MachineName);
            strdbpath = DBPath;
            return true;
        }
        catch (Exception ex)
        {
            writeeventlog("SetDBPath: " + ex.ToString());
            return false;
        }
    }
    // SendCommand ...
    public string SendCommand(string ClientID, int CommandID, string Data, object aData)
    {
        try
        {
            msClientID = ClientID;
            string strResult;
            if (ServerIgr == null)
            {
                // CommandID 6 skips the lazy connect. If ServerIgr is still null, the next call
                // throws and the catch returns SERVER_DEAD.
                if (CommandID != 6)
                    Connect();
            }
            strResult = ServerIgr.SendCommand(ClientID, CommandID, Data, (Array)aData, System.Environment.MachineName); 
            // On either sentinel the client disconnects, reconnects (the freed port can be
            // registered again), and replays the path. It then retries once and returns the second
            // result whatever it is.
            if (strResult == SERVER_DEAD | strResult == CLIENT_NOT_FOUND)
            {
                Disconnect();
                Connect();
                SetDBPath(strdbpath);
                strResult = ServerIgr.SendCommand(ClientID, CommandID, Data, (Array)aData, Environment.MachineName);
                
            }

            // If command is disconnect, break any connection
            if (CommandID == 7)
                Disconnect();

            // Returned before Trim, which would throw on null.
            if (strResult == null)
                return strResult;
            

            // The trimmed result "9994" closes the channel, but the caller still receives the
            // result.
            if (strResult.Trim() == "9994")
            {
                Disconnect();
                writeeventlog("9994-Disconnected");
            }

            return strResult;
        }
        catch (Exception ex)
        {
            writeeventlog("SendCommand: " + ex.ToString());
            // Every exception maps to the same sentinel the server uses, so callers test one
            // value.
            return SERVER_DEAD;
        }


    }

	public void LoadAlarms()
	{
        // Unlike SetDBPath and SendCommand, this does not connect first.
        ServerIgr.LoadAlarms();
	}


    // server message, raise client event
    public void OnServerMessage(object sender, string clid, int sm, int pid, Array data)
    {
        // raise user event
        if (ServerMessage != null)
        {
            // Forwards the server callback unchanged. The Array reaches subscribers typed as
            // object.
            ServerMessage(clid, sm, pid, data);
        }
    }
    // write event log
    private void writeeventlog(string message)
    {
        // The log is created on first use and always writes under the same source name.
        if (IntegraLog == null)
        {
            IntegraLog = new System.Diagnostics.EventLog();
            IntegraLog.Source = "Integra Server";
        }
        IntegraLog.WriteEntry(message);
    }
    #endregion
    #region Private And Protected Members

    /// <summary>
    /// Polls every 10 seconds. Any exception counts as SERVER_DEAD. The first poll raises
    /// ServerStatus unless its result is empty, since the stored status starts empty.
    /// </summary>
    private void ShakeHand()
    {
        string sResult = "AAAA";

        while (true)
        {

            // Check Server and get Server client Count
            try
            {
                sResult = ServerIgr.ShakeHand(SHAKE_KEY);
            }
            catch (Exception ex)
            {
                writeeventlog("Thread: " + ex.ToString());
                sResult = SERVER_DEAD;
            }
            finally
            {
                // Ensure The Event Delegate is not null
                // Raise the Server Status Event
                if (mstrServer_Status != sResult)
                {
                    if (ServerStatus != null)
                    {
                        ServerStatus(sResult);
                    }
                }
                mstrServer_Status = sResult;
                Thread.Sleep(10000);
            }
        }
    }

    // Server Error Messages
    private const string SERVER_DEAD = "10&*^%$^$(*&*";
    /// <summary>
    /// Compared with SendCommand results to trigger the reconnect-and-retry path.
    /// </summary>
    private const string CLIENT_NOT_FOUND = "11&(^%&*)(^)+-*/";
    private const string SERVER_ALIVE = "9&*^%$^$(*&*";
    /// <summary>
    /// Sent with every ShakeHand poll.
    /// </summary>
    private const string SHAKE_KEY = "ssmtwtfjfmamjjasond";

    // Server Connection Objects
    private IIntegraServer ServerIgr;
    /// <summary>
    /// Replaced on each Connect. Disconnect unregisters whichever channel is current.
    /// </summary>
    private System.Runtime.Remoting.Channels.Tcp.TcpChannel mpChannel;
    private Thread ShakeHandThread;
    private System.Diagnostics.EventLog IntegraLog;

    #endregion

	// Send Email                                               
	public bool SendEmail(string Sender, string Receiver, string smtpServer, string sData)
	{
        // Forwards directly to the server proxy with no lazy connect or error handling.
        return ServerIgr.SendEmail(Sender, Receiver, smtpServer, sData);
	}
}
