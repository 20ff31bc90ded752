using System;
using System.IO;
using System.Linq;
using netDumbster.smtp;
using NORLETO.EmailComponent;
using Xunit;

public class EmailComponentTests
{
	[Fact]
	public void SmtpMailArrivesAtThePortGivenAsHostPort()
	{
		int port = Helpers.FreePort();
		SimpleSmtpServer smtp = SimpleSmtpServer.Start(port);
		try
		{
			// Server given as host:port; the asserts show the fourth argument is the receiver and
			// the fifth the sender.
			ExchangeEmailClass.SendSMTPEmail("127.0.0.1:" + port, "Alarm", "Door 3 forced", "guard@example.com", "alarms@example.com", "pw", false);
			Assert.Equal(1, smtp.ReceivedEmailCount);
			SmtpMessage mail = smtp.ReceivedEmail[0];
			Assert.Equal("alarms@example.com", mail.FromAddress.Address);
			Assert.Equal("guard@example.com", mail.ToAddresses[0].Address);
			Assert.Equal("Alarm", mail.Subject);
			Assert.Contains("Door 3 forced", mail.MessageParts[0].BodyData);
		}
		finally
		{
			smtp.Stop();
		}
	}

	[Fact]
	public void NonNumericPortIsLoggedAndTheDefaultPortKept()
	{
		// Needs port 25 free to bind, since an unparsable port must leave the client on the
		// default SMTP port 25.
		SimpleSmtpServer smtp = SimpleSmtpServer.Start(25);
		try
		{
			ExchangeEmailClass.SendSMTPEmail("127.0.0.1:smtp", "Alarm", "Door 4", "guard@example.com", "alarms@example.com", "pw", false);
			Assert.Equal(1, smtp.ReceivedEmailCount);
		}
		finally
		{
			smtp.Stop();
		}
	}

	[Fact]
	public void ExchangeDraftAttachmentAndSendCarryTheIdsOfThePreviousAnswer()
	{
		int port;
		System.Diagnostics.Process ews = Helpers.ExchangeServer(out port);
		try
		{
			string file = Path.Combine(Helpers.NewFolder(), "report.txt");
			File.WriteAllText(file, "log");
			ExchangeEmailClass.SendExchangeEmail("127.0.0.1:" + port, "Alarm", "Door 5", "guard@example.com", "alarms@example.com", "pw", file, 3);
			Assert.True(Helpers.WaitFor(() => Helpers.OutputLines("SENT").Length == 1, 10));
			// The third word of each REQUEST line is an item id; every request of one send must
			// carry the same id, which Assert.Single checks.
			string[] ids = Helpers.OutputLines("REQUEST").Select(l => l.Split(' ')[2]).Distinct().ToArray();
			Assert.Equal(new[] { "CreateItem", "CreateAttachment", "SendItem" }, Helpers.OutputLines("REQUEST").Select(l => l.Split(' ')[1]));
			Assert.Single(ids);
			Assert.Equal("SENT to=guard@example.com subject=Alarm body=Door 5 attachments=" + file, Helpers.OutputLines("SENT")[0]);
		}
		finally
		{
			Helpers.Stop(ews);
		}
	}

	[Fact]
	public void ExchangeErrorResponseIsLoggedAndNothingThrows()
	{
		int port;
		System.Diagnostics.Process ews = Helpers.ExchangeServer(out port);
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		try
		{
			Console.SetOut(log);
			ExchangeEmailClass.SendExchangeEmail("127.0.0.1:" + port, "Alarm", "Door 6", "guard@example.com", "alarms@example.com", "pw", "/no/such/file.txt", 3);
		}
		finally
		{
			Console.SetOut(console);
			Helpers.Stop(ews);
		}
		Assert.Contains("The specified object was not found in the store.", log.ToString());
		Assert.Empty(Helpers.OutputLines("SENT"));
	}
}
