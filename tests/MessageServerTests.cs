/*
 * Checks that IntegraMessageServer mails message 99 after a client raises it through a running
 * IntegraServer. Site builds a site database with SystemSettings and Users tables, points the
 * CurrentSite registry value at it and sets PROCESSOR_ARCHITECTURE. Raise then creates an
 * IntegraMsgClientHost before a plain client sends the message. Each test wraps the raise in its
 * own IntegraServerProcess and asserts on what the SMTP server or exchange helper received.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using netDumbster.smtp;
using Xunit;

// IntegraMessageServer's own classes against IntegraServer.exe over loopback; a client raises
// message 99 through the server as the client example does.
public class MessageServerTests
{
	static string Site(params string[] settings)
	{
		string site = Helpers.NewFolder();
		using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(site, "AxUserLT.mdb") + ";Version=3"))
		{
			db.Open();
			using (SqliteCommand create = new SqliteCommand("CREATE TABLE SystemSettings (ValueName TEXT, ValueData TEXT); CREATE TABLE Users (UserID TEXT, password TEXT);"
				+ "INSERT INTO Users VALUES ('norleto', 'norleto');", db))
				create.ExecuteNonQuery();
			foreach (string s in settings.Concat(new[] { "SenderEmail=alarms@example.com", "SendPassword=" + new AxiomEnc.AxiomEnc().IEncrypt("secret", "") }))
			{
				using (SqliteCommand insert = new SqliteCommand("INSERT INTO SystemSettings VALUES (?, ?)", db))
				{
					insert.Parameters.Add(new SqliteParameter { Value = s.Substring(0, s.IndexOf('=')) });
					insert.Parameters.Add(new SqliteParameter { Value = s.Substring(s.IndexOf('=') + 1) });
					insert.ExecuteNonQuery();
				}
			}
		}
		Registry.LocalMachine.CreateSubKey(@"Software\NORLETO\AxiomLT\Folders").SetValue("CurrentSite", site);
		Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "AMD64");
		return site;
	}

	static void Raise(string site, int message, string data)
	{
		// The message host is created and not kept; only its construction matters here.
		new IntegraMsgClientHost();
		IntegraClientHost client = new IntegraClientHost();
		client.SetDBPath(site);
		client.SendCommand("client", message, data, new byte[1]);
	}

	[Fact]
	public void Message99IsMailedOnceBySmtpWithTheSiteSettings()
	{
		int port = Helpers.FreePort();
		SimpleSmtpServer smtp = SimpleSmtpServer.Start(port);
		try
		{
			using (new IntegraServerProcess())
			{
				// The SMTP setting joins host and port with a colon, pointing the mailer at the
				// test server on a free port rather than port 25.
				Raise(Site("SMTPServer=127.0.0.1:" + port, "ExchangeServer=0", "SSL=0"), 99, "guard@example.com|Дверь 3 forced");
				Assert.True(Helpers.WaitFor(() => smtp.ReceivedEmailCount > 0, 15));
				// The extra wait after the first mail lets any duplicate arrive before the count
				// is checked, which is how "once" is tested.
				Thread.Sleep(2000);
			}
			Assert.Equal(1, smtp.ReceivedEmailCount);
			SmtpMessage mail = smtp.ReceivedEmail[0];
			Assert.Equal("guard@example.com", mail.ToAddresses[0].Address);
			Assert.Equal("alarms@example.com", mail.FromAddress.Address);
			// The subject is expected with two spaces between the prefix and the machine name.
			Assert.Equal("Integra32  " + Environment.MachineName, mail.Subject);
			Assert.Contains("Дверь 3 forced", mail.MessageParts[0].BodyData);
		}
		finally
		{
			smtp.Stop();
		}
	}

	[Fact]
	public void WithExchangeServerOneTheMailGoesThroughExchange()
	{
		int port;
		System.Diagnostics.Process ews = Helpers.ExchangeServer(out port);
		try
		{
			using (new IntegraServerProcess())
			{
				Raise(Site("SMTPServer=127.0.0.1:" + port, "ExchangeServer=1"), 99, "guard@example.com|Door 7 held");
				Assert.True(Helpers.WaitFor(() => Helpers.OutputLines("SENT").Length > 0, 15));
			}
			// The exchange helper writes one SENT line per mail. Single requires exactly one, and
			// the empty "attachments=" field shows that none were sent.
			Assert.Equal("SENT to=guard@example.com subject=Integra32  " + Environment.MachineName + " body=Door 7 held attachments=", Helpers.OutputLines("SENT").Single());
		}
		finally
		{
			Helpers.Stop(ews);
		}
	}

	[Fact]
	public void SettingLookupsLeaveTheSiteDatabaseClosed()
	{
		string site = Site("SMTPServer=127.0.0.1");
		Assert.Equal("127.0.0.1", LanvoNor.IntegraDBConnection.GetSMTPServer());
		// With no SSL row in SystemSettings, GetSSL is expected to return an empty string.
		Assert.Equal("", LanvoNor.IntegraDBConnection.GetSSL());
		// Lists this process's open file descriptors that link into the site folder under /proc;
		// empty output means both lookups released the database file.
		ProcessStartInfo open = new ProcessStartInfo("find", "/proc/" + Process.GetCurrentProcess().Id + "/fd -lname \"" + site + "/*\"");
		open.UseShellExecute = false;
		open.RedirectStandardOutput = true;
		Assert.Equal("", Process.Start(open).StandardOutput.ReadToEnd());
	}

	[Fact]
	public void NoSmtpServerSettingOrAnotherMessageSendsNothing()
	{
		SimpleSmtpServer smtp = SimpleSmtpServer.Start(25);
		try
		{
			// The first server gets message 99 with no SMTPServer setting, and the second has a
			// full setting but gets message 98. Neither case may send mail, so the count on port
			// 25 stays zero.
			using (new IntegraServerProcess())
				Raise(Site("ExchangeServer=0"), 99, "guard@example.com|Door 8");
			using (new IntegraServerProcess())
			{
				Raise(Site("SMTPServer=127.0.0.1", "ExchangeServer=0", "SSL=0"), 98, "guard@example.com|Door 9");
				Thread.Sleep(3000);
			}
			Assert.Equal(0, smtp.ReceivedEmailCount);
		}
		finally
		{
			smtp.Stop();
		}
	}
}
