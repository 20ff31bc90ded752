/*
 * Wraps a COM-created AxiomServer in a remoting object that clients reach through IIntegraServer.
 * The first Connect creates the wrapped server and hooks its ServerMessage event, and each Connect
 * records the caller's machine name. SendCommand forwards commands only for recorded machines and
 * drops a machine on LogOff. Server messages are fanned out asynchronously to every subscriber of
 * IntegraEvent. Most entry points and the event dispatch lock on this instance.
 */
using System;
using GalvaBex;
using System.Diagnostics;
using System.Collections;
using System.Threading;
using IgrDefs;

public class IntegraServer:MarshalByRefObject, IIntegraServer
{
	/// <summary>
	/// Stays null until a Connect succeeds, and LoadAlarms and SendCommand check it before use.
	/// </summary>
	AxiomServer ServerVB=null;
	ServerFactory FactVB=null;
	/// <summary>
	/// Each entry has the machine name as both key and value, and the helpers below compare values.
	/// </summary>
	Hashtable ClientCollection=new Hashtable();
	/// <summary>
	/// Status strings returned by ShakeHand and SendCommand in place of a command result.
	/// </summary>
	const string SERVER_DEAD="10&*^%$^$(*&*";
	const string CLIENT_NOT_FOUND="11&(^%&*)(^)+-*/";
	const string SERVER_ALIVE="9&*^%$^$(*&*";
	/// <summary>
	/// ShakeHand returns SERVER_ALIVE only for an exact match with this value.
	/// </summary>
	const string SHAKE_KEY="ssmtwtfjfmamjjasond";

	/// <summary>
	/// The event's backing delegate, kept so OnSendMessage and SendCommand can read its invocation
	/// list.
	/// </summary>
	private IntegraEventHandler IntegraEventlcl;

	public IntegraServer()
	{
	}
	public event IntegraEventHandler IntegraEvent 
	{
		add
		{
			IntegraEventlcl+=value;
		}
		remove
		{
			IntegraEventlcl-=value;
		}
	}
	private void AddClientToCollection(string MachineName)
	{
		bool flag=false;
		try
		{
			// The collection is scanned value by value, so a machine that is already recorded is
			// not added a second time.
			IDictionaryEnumerator dd=ClientCollection.GetEnumerator();
			while(dd.MoveNext())
			{
				string str=dd.Value.ToString();
				if(str==MachineName)
				{
					flag=true;
					break;
	
				}
			}
			if(!flag)
			{
				ClientCollection.Add(MachineName,MachineName);
				writeeventlog("Client Added :"+MachineName);
			}
		}
		catch(Exception ex)
		{
			writeeventlog("AddCleinttocollection :"+ex.ToString());
		}
	}
	private bool ClientExists(string MachineName)
	{
		bool flag=false;
		try
		{
			IDictionaryEnumerator dd=ClientCollection.GetEnumerator();
			while(dd.MoveNext())
			{
				string str=dd.Value.ToString();
				if(str==MachineName)
				{
					flag=true;
					break;
				}
			}
			return flag;
		}
		catch
		{
			return false;
		}
	}
	private void RemoveFromClientCollection(string MachineName)
	{
		try
		{
			IDictionaryEnumerator dd=ClientCollection.GetEnumerator();
			while(dd.MoveNext())
			{
				string str=dd.Value.ToString();
				if(str==MachineName)
				{
					// The loop breaks right after Remove, so the enumerator is not advanced after
					// the table has changed.
					ClientCollection.Remove(MachineName);
					break;
				}
			}
		}
		catch
		{
		}
	}
	
	private void OnSendMessage(string cid,SystemMessages sm,int pid,ref Array data)
	{
		lock(this)
		{

			if(IntegraEventlcl==null)
				return;
			else
			{
				// Each subscriber is started on its own with BeginInvoke, so a slow client does
				// not hold up the others.
				Delegate[] ds=IntegraEventlcl.GetInvocationList();
				foreach(IntegraEventHandler ie in ds )
				{
					try
					{
						IAsyncResult result=ie.BeginInvoke(this,cid,(int)sm,pid,data,new AsyncCallback(OnSendMessageDone),ie);
	
					}
					catch
					{
						// A subscriber whose BeginInvoke throws is removed at once.
						IntegraEvent-=ie;
						
					}
				}

			}
	
		}
	}
	//a subscriber whose call failed, such as a client that is gone, is removed
	private void OnSendMessageDone(IAsyncResult result)
	{
		IntegraEventHandler ie=(IntegraEventHandler)result.AsyncState;
		try
		{
			// EndInvoke rethrows any exception from the subscriber's call.
			ie.EndInvoke(result);
		}
		catch
		{
			lock(this)
			{
				IntegraEvent-=ie;
			}
		}
	}
	public void Connect(string DBPath,string MachineName)
	{
		lock(this)
		{
			try
			{
				// Only the first successful Connect creates the server, so later calls use it and
				// ignore their DBPath.
				if(ServerVB==null)
				{
					FactVB=(ServerFactory)Microsoft.VisualBasic.Interaction.CreateObject("GalvaBex.ServerFactory","");
					ServerVB=FactVB.GetInstance1(DBPath);
					((__AxiomServer_Event)ServerVB).ServerMessage+=new __AxiomServer_ServerMessageEventHandler(OnSendMessage);
				}
				AddClientToCollection(MachineName);
			}
			catch(Exception ex)
			{
				writeeventlog("Connect :"+ex.ToString());
			}
		}
	}
	public string ShakeHand(string Key)
	{
		if(Key==SHAKE_KEY)
			return SERVER_ALIVE;
		else
			return SERVER_DEAD;
	}
	public bool SendEmail(string sender,string receiver,string smtpserver,string sdata)
	{
		try
		{
			System.Web.Mail.MailMessage msg=new System.Web.Mail.MailMessage();
			msg.To=receiver;
			msg.From=sender;
			msg.Subject="Visitor : ";
			msg.Body=sdata;
			msg.BodyFormat=System.Web.Mail.MailFormat.Text;
			// The SMTP server is a static setting, so each call replaces it for all senders.
			System.Web.Mail.SmtpMail.SmtpServer=smtpserver;
			System.Web.Mail.SmtpMail.Send(msg);
			return true;
		}
		catch(Exception ex)
		{
			writeeventlog("failed to send email "+ex.ToString());
			return false;
		}
	}
	public void LoadAlarms()
	{
		lock(this)
		{
			if(ServerVB!=null)
				ServerVB.LoadAlarms();
		}
	}
	public string SendCommand(string ClientID,int CommandID,string Data,Array aData,string MachineName)
	{
		lock(this)
		{
			try
			{
				if(ServerVB==null)
					return SERVER_DEAD;
				if(!(ClientExists(MachineName)))
					return CLIENT_NOT_FOUND;
				string RetStr=ServerVB.SendCommand(ClientID,CommandID,Data,	ref aData);
				if(CommandID==(int)SystemCommands.LogOff)
					RemoveFromClientCollection(MachineName);
				// True only for a LogOff while exactly one subscriber remains; with two
				// subscribers the count is 2 and no thread starts.
				if((IntegraEventlcl!=null)&&(IntegraEventlcl.GetInvocationList().Length==1)&&(CommandID==(int)SystemCommands.LogOff))
				{
					Thread exitThread=new Thread(new ThreadStart(OnExit));
					exitThread.Start();
				}
				return RetStr;
			}
			catch(Exception ex)
			{
				// Failures are returned to the client as text beginning "Error :" rather than
				// thrown.
				return "Error :"+ex.ToString();
			}
		}
	}
	//this is the important construct which will make this object
	//the serevr object independent of it's lifetime.
	public override Object InitializeLifetimeService()
	{
		lock(this)
		{
			// Returning null gives the object no lease, so remoting never expires it.
			return null;
		}
	}
	
	private static void OnExit()
	{
		
	}
	private System.Diagnostics.EventLog IntegraLog;
	private void writeeventlog(string message)
	{
		
		if(IntegraLog==null)
		{
			// The log is created on the first message and then reused.
			IntegraLog=new System.Diagnostics.EventLog();
			IntegraLog.Source="Integra Server";
		}
		IntegraLog.WriteEntry(message);
	}
	~IntegraServer()
	{
			
		try
		{
			// If Connect never created the server, this call throws and the catch logs the message
			// instead.
			ServerVB.Terminate();
			ServerVB=null;
			FactVB=null;
			System.GC.Collect();
		}
		catch
		{
			this.writeeventlog("Error in Disposing");
		}
	}
}
