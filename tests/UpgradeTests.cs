/*
 * Drives the upgrade wizard's BeginUpgrade through reflection on a package folder and an install
 * folder built on disk. It then checks the copied files, the site databases and the text of
 * UpgradeInfo.log. Package writes IntegraUpgrade.ini, whose sections list files with the letters C
 * and S, plus a Scripts section of SQL files named after the database each one targets. Site
 * creates a folder holding the five databases with Cards and SystemSettings tables, and
 * ClientInstall creates an install with no IntegraServer.exe. Other tests cover a failing script,
 * a service that cannot be created, a server install, the form's load path and DataCenter called
 * directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Upgrade;
using Xunit;

// The wizard's own upgrade (frmMain's Start path, without its closing message box) on a package
// folder and an install folder laid out as a user lays them out.
public class UpgradeTests
{
	/// <summary>
	/// Site creates each of these files by opening a connection and running a trivial query, since
	/// SQLite creates the file when it opens it.
	/// </summary>
	static readonly string[] Databases = { "AxUserLT.mdb", "AxLogxLT.mdb", "AxSystLT.mdb", "AxCardLT.mdb", "AxdwndLT.mdb" };

	/// <summary>
	/// Opens a fresh connection on each call, so no file stays open between steps. ExecuteScalar
	/// returns the first column of the first row, or null for statements that return no rows.
	/// </summary>
	static object Query(string db, string sql)
	{
		using (SqliteConnection c = new SqliteConnection("Data Source=" + db + ";Version=3"))
		{
			c.Open();
			return new SqliteCommand(sql, c).ExecuteScalar();
		}
	}

	static string Site(string install, string name)
	{
		string site = Path.Combine(install, name);
		Directory.CreateDirectory(site);
		foreach (string db in Databases)
			Query(Path.Combine(site, db), "SELECT 1");
		// The existing SSL row is '1' while the package XML says '0'. After the upgrade it is
		// still expected to be '1', so existing settings are kept and only missing names are
		// added.
		Query(Path.Combine(site, "AxUserLT.mdb"), "CREATE TABLE Cards (CardNumber INTEGER PRIMARY KEY, Name TEXT); INSERT INTO Cards VALUES (7, 'Ann');"
			+ "CREATE TABLE SystemSettings (ValueName TEXT PRIMARY KEY, ValueData TEXT); INSERT INTO SystemSettings VALUES ('SSL', '1')");
		Query(Path.Combine(site, "AxSystLT.mdb"), "CREATE TABLE Panels (PanelID INTEGER PRIMARY KEY, Name TEXT)");
		return site;
	}

	static string Package()
	{
		string package = Helpers.NewFolder();
		// The tests expect a C-only file in the client install and an S-only file kept out of it.
		// Each script name begins with its target database; ahb_Events.sql lands only in a site
		// that has an ahb database.
		File.WriteAllText(Path.Combine(package, "IntegraUpgrade.ini"),
			"[Integra]\nLClient.exe=C\nIntegraServer.exe=S\nNotes.txt=CS\n[Lib]\nReports.dll=C\n[Default]\nLayout.cfg=CS\n"
			+ "[Scripts]\n1=AxUserLT_Doors.sql\n2=ahb_Events.sql\n3=AxSystLT_Panels.sql\n");
		// Unlisted.bin has no ini entry, yet the client test expects it in Lib, while the listed
		// Notes.txt and Layout.cfg are expected not to be there.
		foreach (string f in new[] { "LClient.exe", "IntegraServer.exe", "Notes.txt", "Reports.dll", "Layout.cfg", "Unlisted.bin" })
			File.WriteAllText(Path.Combine(package, f), "new " + f);
		// The script has a comment line and a blank line between its statements, which the upgrade
		// must step over.
		File.WriteAllText(Path.Combine(package, "AxUserLT_Doors.sql"), "-- doors\nCREATE TABLE Doors (DoorID INTEGER, Name TEXT(50))\n\nINSERT INTO Doors (DoorID, Name) VALUES (1, 'Main')\n");
		File.WriteAllText(Path.Combine(package, "ahb_Events.sql"), "CREATE TABLE Events (EventID INTEGER)\n");
		File.WriteAllText(Path.Combine(package, "AxSystLT_Panels.sql"), "INSERT INTO Panels (PanelID, Name) VALUES (2, 'Lobby')\n");
		File.WriteAllText(Path.Combine(package, "AxUserLT.xml"), "<NewDataSet><SystemSettings><ValueName>SSL</ValueName><ValueData>0</ValueData></SystemSettings>"
			+ "<SystemSettings><ValueName>SMTPServer</ValueName><ValueData>mail</ValueData></SystemSettings></NewDataSet>");
		return package;
	}

	static string ClientInstall()
	{
		string install = Helpers.NewFolder();
		File.WriteAllText(Path.Combine(install, "LClient.exe"), "old");
		File.WriteAllText(Path.Combine(install, "Regasm.exe"), "");
		Directory.CreateDirectory(Path.Combine(install, "Lib"));
		return install;
	}

	static void Registry()
	{
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\DataAccess").SetValue("FullInstallVer", "6.1.7601.17514");
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\NET Framework Setup\NDP\v4\Full").SetValue("Release", "528040");
	}

	// What btnStart_Click does before and around BeginUpgrade, on a thread of its own.
	static bool Upgrade(string package, string install, out string log, bool dotNet4 = true)
	{
		Registry();
		if (!dotNet4)
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Software\Microsoft\NET Framework Setup");
		bool result = false;
		string text = null;
		Thread t = new Thread(() =>
		{
			frmMain form = new frmMain();
			// Each path gets a trailing backslash. The log line checked in the client test shows
			// this backslash, followed by a slash and the site name.
			foreach (var f in new[] { Tuple.Create("mstrSourcePath", package + "\\"), Tuple.Create("mstrIntegraPath", install + "\\"), Tuple.Create("mstrIniFilePath", package + "\\IntegraUpgrade.ini") })
				typeof(frmMain).GetField(f.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, f.Item2);
			// BeginUpgrade's bool result is carried back to the caller. The log file is closed
			// next so that its full text is on disk before it is read.
			result = (bool)typeof(frmMain).GetMethod("BeginUpgrade", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
			new Utilities().CloseLogFile();
			text = File.ReadAllText(Path.Combine(System.Windows.Forms.Application.StartupPath, "UpgradeInfo.log"));
		});
		t.IsBackground = true;
		// STA is set for the Windows Forms form. The background thread and the join timeout turn a
		// blocking message box into a failed assertion instead of a hung run.
		t.SetApartmentState(ApartmentState.STA);
		t.Start();
		Assert.True(t.Join(120000), "the upgrade stopped at a message box");
		log = text;
		return result;
	}

	[Fact]
	public void ClientInstallWithTwoSites()
	{
		string package = Package();
		string install = ClientInstall();
		string site1 = Site(install, "Default");
		string site2 = Site(install, "Branch");
		// Only site2 gets an ahb2025 database, so the Events table is expected there alone.
		Query(Path.Combine(site2, "ahb2025.mdb"), "SELECT 1");
		Directory.CreateDirectory(Path.Combine(install, "NotASite"));
		// A folder whose AxUserLT.mdb is not a database must not be treated as a site, and must
		// not appear in the log.
		File.WriteAllText(Path.Combine(install, "NotASite", "AxUserLT.mdb"), "not a database");

		string log;
		Assert.True(Upgrade(package, install, out log));

		Assert.Equal("new LClient.exe", File.ReadAllText(Path.Combine(install, "LClient.exe")));
		Assert.Equal("new Notes.txt", File.ReadAllText(Path.Combine(install, "Notes.txt")));
		// IntegraServer.exe is marked S only, so a client install does not receive it.
		Assert.False(File.Exists(Path.Combine(install, "IntegraServer.exe")));
		Assert.True(File.Exists(Path.Combine(install, "Lib", "Reports.dll")));
		Assert.DoesNotContain("Registeration Failed :  Reports.dll", log);
		Assert.True(File.Exists(Path.Combine(install, "Lib", "Unlisted.bin")));
		Assert.False(File.Exists(Path.Combine(install, "Lib", "Notes.txt")));
		Assert.False(File.Exists(Path.Combine(install, "Lib", "Layout.cfg")));
		Assert.True(File.Exists(Path.Combine(install, "Default", "Layout.cfg")));
		foreach (string site in new[] { site1, site2 })
		{
			string users = Path.Combine(site, "AxUserLT.mdb");
			// The upgrade adds a voiddate column to Cards, and the existing card row is expected
			// to carry its default value.
			Assert.Equal(new DateTime(2000, 1, 1), Convert.ToDateTime(Query(users, "SELECT voiddate FROM Cards WHERE CardNumber = 7")));
			Assert.Equal("Main", Query(users, "SELECT Name FROM Doors WHERE DoorID = 1"));
			Assert.Equal("Lobby", Query(Path.Combine(site, "AxSystLT.mdb"), "SELECT Name FROM Panels WHERE PanelID = 2"));
			Assert.Equal("1", Query(users, "SELECT ValueData FROM SystemSettings WHERE ValueName = 'SSL'"));
			Assert.Equal("mail", Query(users, "SELECT ValueData FROM SystemSettings WHERE ValueName = 'SMTPServer'"));
			// Two rows are expected: the kept SSL row and the added SMTPServer row, with no second
			// SSL row.
			Assert.Equal(2L, Query(users, "SELECT COUNT(*) FROM SystemSettings"));
			Assert.Contains("Updating Site : " + install + "\\/" + Path.GetFileName(site) + "- Done", log);
		}
		Assert.Equal(1L, Query(Path.Combine(site2, "ahb2025.mdb"), "SELECT COUNT(*) FROM sqlite_master WHERE name = 'Events'"));
		Assert.DoesNotContain("NotASite", log);
		Assert.Contains("Upgrade", log);
	}

	[Fact]
	public void WithoutDotNet4TheUpgradeStillRuns()
	{
		string install = ClientInstall();
		Site(install, "Default");
		string log;
		Assert.True(Upgrade(Package(), install, out log, false));
	}

	[Fact]
	public void AFailingScriptFailsTheUpgrade()
	{
		string package = Package();
		// The Panels script is replaced with one that targets a table that does not exist.
		// BeginUpgrade must then return false and log SQLite's error text.
		File.WriteAllText(Path.Combine(package, "AxSystLT_Panels.sql"), "INSERT INTO Missing VALUES (1)\n");
		string install = ClientInstall();
		Site(install, "Default");
		string log;
		Assert.False(Upgrade(package, install, out log));
		Assert.Contains("no such table: Missing", log);
	}

	[Fact]
	public void ServiceThatCannotBeCreatedFailsTheUpgrade()
	{
		string services = Environment.GetEnvironmentVariable("SERVICE_MANAGER_DIR");
		string notAFolder = Path.Combine(Helpers.NewFolder(), "services");
		// A plain file where the services folder should be makes service creation fail. The
		// variable is restored in finally for the tests that follow.
		File.WriteAllText(notAFolder, "");
		string install = Helpers.NewFolder();
		File.WriteAllText(Path.Combine(install, "IntegraServer.exe"), "");
		File.WriteAllText(Path.Combine(install, "Regasm.exe"), "");
		Directory.CreateDirectory(Path.Combine(install, "Lib"));
		Directory.CreateDirectory(Path.Combine(install, "Default"));
		Environment.SetEnvironmentVariable("SERVICE_MANAGER_DIR", notAFolder);
		try
		{
			string log;
			Assert.False(Upgrade(Package(), install, out log));
			Assert.DoesNotContain("Service Created", log);
		}
		finally
		{
			Environment.SetEnvironmentVariable("SERVICE_MANAGER_DIR", services);
		}
	}

	// The process the service-manager stand-in records for a running service.
	static System.Diagnostics.Process Running(string services, string name)
	{
		// Line two of a service file holds the process id while the service runs. With only the
		// path line, the service is not running and null comes back.
		string[] lines = File.ReadAllLines(Path.Combine(services, name));
		return lines.Length > 1 ? System.Diagnostics.Process.GetProcessById(int.Parse(lines[1])) : null;
	}

	[Fact]
	public void ServerInstallStopsCreatesAndStartsTheServices()
	{
		string services = Environment.GetEnvironmentVariable("SERVICE_MANAGER_DIR");
		Assert.False(string.IsNullOrEmpty(services), "test.sh sets SERVICE_MANAGER_DIR");
		string package = Package();
		string install = Helpers.NewFolder();
		foreach (string f in new[] { "IntegraServer.exe", "IntegraMessageServer.exe", "IgrDefs.dll", "Interop.GalvaBex.dll", "IntegraClientHost.dll", "GalvaBex.dll", "AxiomEnc.dll", "NORLETO.EmailComponent.dll" })
			File.Copy(Path.Combine(Helpers.Bin, f), Path.Combine(install, f));
		// IntegraServer.exe is removed from the package so that the copy taken from the built
		// binaries stays in place, and the restarted service is a working server.
		File.Delete(Path.Combine(package, "IntegraServer.exe"));
		File.WriteAllText(Path.Combine(install, "Regasm.exe"), "");
		Directory.CreateDirectory(Path.Combine(install, "Lib"));
		Directory.CreateDirectory(Path.Combine(install, "Default"));
		Directory.CreateDirectory(services);
		foreach (string f in Directory.GetFiles(services))
			File.Delete(f);
		File.WriteAllText(Path.Combine(services, "Integra32Server"), Path.Combine(install, "IntegraServer.exe") + "\n");
		Assert.True(Helpers.WaitFor(() => !Helpers.PortAnswers(2001)));
		Assert.True(Helpers.Mono("LanchServer.exe", "/start", services).WaitForExit(30000));
		Assert.True(Helpers.WaitFor(() => Helpers.PortAnswers(2001)));
		// The process id recorded by LanchServer before the upgrade is compared afterwards, to
		// show that the service was stopped and started again.
		string before = File.ReadAllLines(Path.Combine(services, "Integra32Server"))[1];
		try
		{
			string log;
			Assert.True(Upgrade(package, install, out log));
			Assert.Contains("Integra32Server Service Stopped", log);
			Assert.Contains("Service Created", log);
			string[] messageServer = File.ReadAllLines(Path.Combine(services, "IntegraMessageServer"));
			Assert.Equal(Path.Combine(install, "IntegraMessageServer.exe"), messageServer[0]);
			Assert.False(Running(services, "IntegraMessageServer").HasExited);
			Assert.False(Running(services, "Integra32Server").HasExited);
			Assert.NotEqual(before, File.ReadAllLines(Path.Combine(services, "Integra32Server"))[1]);
			Assert.True(Helpers.WaitFor(() => Helpers.PortAnswers(2001)));
		}
		finally
		{
			foreach (string name in new[] { "Integra32Server", "IntegraMessageServer" })
				Helpers.Stop(Running(services, name));
		}
	}

	[Fact]
	public void WizardOpensWithTheInstallFolderFromTheRegistry()
	{
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\NORLETO\AxiomLT\Folders").SetValue("Database", "/opt/Integra32");
		string text = null;
		Thread t = new Thread(() =>
		{
			frmMain form = new frmMain();
			// frmMain_Load is invoked directly because the form is never shown. The test expects
			// it to fill txtIntegraPath from the Database value under Folders.
			typeof(frmMain).GetMethod("frmMain_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
			text = ((System.Windows.Forms.TextBox)typeof(frmMain).GetField("txtIntegraPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
		});
		t.SetApartmentState(ApartmentState.STA);
		t.Start();
		Assert.True(t.Join(60000));
		Assert.Equal("/opt/Integra32", text);
	}

	[Fact]
	public void DataCenterLeavesAColumnThatExistsRunsNothingForABlankLineAndPassesFailuresOn()
	{
		string site = Helpers.NewFolder();
		Query(Path.Combine(site, "AxUserLT.mdb"), "CREATE TABLE Cards (CardNumber INTEGER, voiddate TEXT); INSERT INTO Cards VALUES (1, 'kept')");
		DataCenter db = new DataCenter();
		// The database name is passed in lower case, while the file was created as AxUserLT.mdb.
		db.SetDatabase(site, "axuserlt.mdb");
		// voiddate already exists, so CreateDateColumn must leave the column and its 'kept' value
		// alone rather than fail.
		db.CreateDateColumn("Cards", "voiddate", "01/01/2000");
		// A statement of only whitespace must run nothing and not throw.
		db.ExecuteQuery("   ");
		// The error from a bad statement must reach the caller rather than be swallowed.
		Assert.ThrowsAny<Exception>(() => db.ExecuteQuery("INSERT INTO Missing VALUES (1)"));
		db.CloseDatabase();
		Assert.Equal("kept", Query(Path.Combine(site, "AxUserLT.mdb"), "SELECT voiddate FROM Cards"));
	}
}
