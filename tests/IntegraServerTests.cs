/*
 * Exercises IntegraServer end to end. Most tests build an IntegraClientHost bound to a site folder
 * and check three things: command replies, messages raised by the server reaching ServerMessage,
 * and the handshake thread's status report. The IClassFixture keeps one IntegraServerProcess for
 * the whole class, so these tests share that process and whatever state it holds between calls.
 * Two tests drive an IntegraServer object directly, to check how it drops a failing subscriber and
 * how it judges the handshake key. IntegraServerAbsentTests has no fixture and expects the dead
 * status when nothing listens on port 2001.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using netDumbster.smtp;
using Xunit;

public class IntegraServerTests : IClassFixture<IntegraServerProcess>
{
	/// <summary>
	/// These two strings are compared verbatim with what ShakeHand and the ServerStatus event
	/// return, and they differ only in their leading number.
	/// </summary>
	const string SERVER_DEAD = "10&*^%$^$(*&*";
	const string SERVER_ALIVE = "9&*^%$^$(*&*";

	/// <summary>
	/// Fails the test at once if SetDBPath returns false, so later assertions never run against a
	/// client with no site bound.
	/// </summary>
	static IntegraClientHost Client(string site = "/tmp/site-a")
	{
		IntegraClientHost host = new IntegraClientHost();
		Assert.True(host.SetDBPath(site));
		return host;
	}

	[Fact]
	public void LogOnAndCommandAreAnswered()
	{
		IntegraClientHost host = Client();
		// The expected replies show the server answering with the command type, a colon, then the
		// data string; type 6 with "user|secret" comes back as "6:user|secret".
		Assert.Equal("6:user|secret", host.SendCommand("client1", 6, "user|secret", new byte[1]));
		Assert.Equal("10:panel 4", host.SendCommand("client1", 10, "panel 4", new byte[1]));
	}

	[Fact]
	public void MessageRaisedByTheServerArrivesAsServerMessage()
	{
		IntegraClientHost host = Client();
		string got = null;
		ManualResetEvent arrived = new ManualResetEvent(false);
		host.ServerMessage += delegate(string cid, int type, int pid, object data)
		{
			if (type == 99)
			{
				// The payload arrives as a byte array, and decoding it with code page 1251 is what
				// turns the Cyrillic text back into the string that was sent. Any other encoding
				// would fail the equality below.
				got = cid + "|" + Encoding.GetEncoding(1251).GetString((byte[])data);
				arrived.Set();
			}
		};
		// Message 99 carries an address and a text separated by a bar. The handler above filters
		// on type 99 so that other server messages do not set the event.
		host.SendCommand("client2", 99, "guard@example.com|Тревога", new byte[1]);
		Assert.True(arrived.WaitOne(10000));
		Assert.Equal("client2|guard@example.com|Тревога", got);
	}

	[Fact]
	public void HandShakeThreadReportsTheServerAlive()
	{
		IntegraClientHost host = new IntegraClientHost();
		string status = null;
		ManualResetEvent reported = new ManualResetEvent(false);
		host.ServerStatus += delegate(string s) { status = s; reported.Set(); };
		// The handler is attached before SetDBPath because the status report can arrive as soon as
		// the path is set, and attaching it afterwards could miss it.
		host.SetDBPath("/tmp/site-a");
		Assert.True(reported.WaitOne(10000));
		Assert.Equal(SERVER_ALIVE, status);
	}

	[Fact]
	public void LoadAlarmsBringsAnAlarmMessage()
	{
		IntegraClientHost host = Client("/tmp/site-alarms");
		ManualResetEvent arrived = new ManualResetEvent(false);
		host.ServerMessage += delegate(string cid, int t, int pid, object data) { if (t == 3) arrived.Set(); };
		host.LoadAlarms();
		Assert.True(arrived.WaitOne(10000));
	}

	[Fact]
	public void SendEmailDeliversAMailThroughTheServer()
	{
		SimpleSmtpServer smtp = SimpleSmtpServer.Start(25);
		try
		{
			IntegraClientHost host = Client();
			Assert.True(host.SendEmail("desk@example.com", "visitor@example.com", "127.0.0.1", "Your host is waiting"));
			Assert.True(Helpers.WaitFor(() => smtp.ReceivedEmailCount == 1, 10));
			SmtpMessage mail = smtp.ReceivedEmail[0];
			Assert.Equal("visitor@example.com", mail.ToAddresses[0].Address);
			Assert.Equal("desk@example.com", mail.FromAddress.Address);
			Assert.Contains("Your host is waiting", mail.MessageParts[0].BodyData);
		}
		finally
		{
			smtp.Stop();
		}
	}

	[Fact]
	public void MachineLoggedOffByAnotherClientReconnectsAndGetsItsCommandThrough()
	{
		IntegraClientHost first = Client();
		IntegraClientHost second = Client();
		// Type 7 from the second client logs the machine off. The first client's next command must
		// still be answered, which shows that it reconnects.
		second.SendCommand("client4", 7, "", new byte[1]);
		Assert.Equal("12:after", first.SendCommand("client3", 12, "after", new byte[1]));
	}

	[Fact]
	public void ClientKeyWithoutServerNameConnectsToThisMachine()
	{
		// A client key that holds only RemotePort and no server name must still reach the local
		// server. The key is deleted in finally so that later tests see no client key.
		Registry.LocalMachine.CreateSubKey(@"Software\NORLETO\AxiomLT\Client").SetValue("RemotePort", "2001");
		try
		{
			Assert.Equal("10:panel 5", Client().SendCommand("client5", 10, "panel 5", new byte[1]));
		}
		finally
		{
			Registry.LocalMachine.DeleteSubKeyTree(@"Software\NORLETO\AxiomLT\Client");
		}
	}

	[Fact]
	public void SubscriberWhoseCallFailsIsDroppedAndTheOthersStillGetMessages()
	{
		IntegraServer server = new IntegraServer();
		server.Connect("/tmp/site-b", "machine-b");
		int failed = 0, delivered = 0;
		// This subscriber throws on each call. After its first failure it must be removed, so the
		// second command reaches only the other subscriber and failed stays at 1.
		server.IntegraEvent += delegate(object s, string cid, int t, int pid, Array d) { Interlocked.Increment(ref failed); throw new InvalidOperationException("client gone"); };
		server.IntegraEvent += delegate(object s, string cid, int t, int pid, Array d) { Interlocked.Increment(ref delivered); };
		server.SendCommand("client6", 10, "first", new byte[1], "machine-b");
		Assert.True(Helpers.WaitFor(() => delivered == 1 && failed == 1, 10));
		// The sleeps give any late or repeated delivery time to land before the counts are
		// checked.
		Thread.Sleep(500);
		server.SendCommand("client6", 10, "second", new byte[1], "machine-b");
		Assert.True(Helpers.WaitFor(() => delivered == 2, 10));
		Thread.Sleep(500);
		Assert.Equal(1, failed);
	}

	[Fact]
	public void WrongHandShakeKeyGivesServerDead()
	{
		IntegraServer server = new IntegraServer();
		Assert.Equal(SERVER_DEAD, server.ShakeHand("wrong key"));
		Assert.Equal(SERVER_ALIVE, server.ShakeHand("ssmtwtfjfmamjjasond"));
	}
}

public class IntegraServerAbsentTests
{
	[Fact]
	public void NoServerRunningGivesServerDead()
	{
		// Waits until nothing answers on port 2001, because a server left running by another class
		// would make the call succeed.
		Assert.True(Helpers.WaitFor(() => !Helpers.PortAnswers(2001)));
		IntegraClientHost host = new IntegraClientHost();
		Assert.Equal("10&*^%$^$(*&*", host.SendCommand("client", 10, "poll", new byte[1]));
	}
}
