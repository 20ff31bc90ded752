/*
 * Runs LanchServer.exe as a separate process against a service folder. In that folder, a file
 * named after the service holds the executable path on its first line and, while the service runs,
 * its process id on the second. Pid reads that second line, so the start, restart and stop checks
 * compare process ids while port 2001 shows the server coming and going.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// LanchServer's Main on the service-manager stand-in, with Integra32Server installed as
// IntegraServer.exe.
public class LanchServerTests
{
	static string Installed()
	{
		string folder = Helpers.NewFolder();
		// The single path line with its trailing newline reads back as one line, which Pid reports
		// as a service that is not running.
		File.WriteAllText(Path.Combine(folder, "Integra32Server"), Path.Combine(Helpers.Bin, "IntegraServer.exe") + "\n");
		return folder;
	}

	static void Lanch(string folder, string switches, int exitCode = 0)
	{
		Process p = Helpers.Mono("LanchServer.exe", switches, folder);
		Assert.True(p.WaitForExit(60000));
		Assert.Equal(exitCode, p.ExitCode);
	}

	static string Pid(string folder)
	{
		string[] lines = File.ReadAllLines(Path.Combine(folder, "Integra32Server"));
		return lines.Length > 1 ? lines[1] : null;
	}

	[Fact]
	public void StartStopAndRestartTheIntegra32ServerService()
	{
		string folder = Installed();
		Assert.True(Helpers.WaitFor(() => !Helpers.PortAnswers(2001)));
		try
		{
			Lanch(folder, "/start");
			Assert.True(Helpers.WaitFor(() => Helpers.PortAnswers(2001)));
			string first = Pid(folder);

			Lanch(folder, "/restart");
			Assert.True(Helpers.WaitFor(() => Helpers.PortAnswers(2001)));
			Assert.NotEqual(first, Pid(folder));

			Lanch(folder, "/stop");
			Assert.True(Helpers.WaitFor(() => !Helpers.PortAnswers(2001)));
			Assert.Null(Pid(folder));
		}
		finally
		{
			// Stops the server if an assertion failed while it was still recorded as running, so
			// that port 2001 is free for the next test.
			if (Pid(folder) != null)
				Lanch(folder, "/stop");
		}
	}

	[Fact]
	public void NoSwitchDoesNothingAndAServiceNotInstalledFails()
	{
		string folder = Helpers.NewFolder();
		// An empty folder has no service file, so /start must exit with code 1. With no switch,
		// the run on an installed folder exits 0 and starts nothing.
		Lanch(folder, "/start", 1);
		Lanch(Installed(), "");
		Assert.Empty(Directory.GetFiles(folder));
		Assert.False(Helpers.PortAnswers(2001));
	}
}
