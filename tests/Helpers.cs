using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

static class Helpers
{
	public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
	/// <summary>
	/// The folder above the test binaries, where stubs/exchange_server.py is looked for.
	/// </summary>
	public static readonly string Root = Path.GetFullPath(Path.Combine(Bin, ".."));

	// Starts a program; what it writes goes to Output, a line at a time.
	public static Process Start(string program, string args, string serviceFolder = null)
	{
		ProcessStartInfo info = new ProcessStartInfo(program, args);
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;
		if (serviceFolder != null)
			info.EnvironmentVariables["SERVICE_MANAGER_DIR"] = serviceFolder;
		Process p = new Process();
		p.StartInfo = info;
		// Output handlers run on other threads, so Output is locked on every add and read; a null
		// Data marks end of stream and is dropped.
		p.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e) { if (e.Data != null) lock (Output) Output.Add(e.Data); };
		// Standard error is redirected and read, but its lines are discarded.
		p.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e) { };
		p.Start();
		p.BeginOutputReadLine();
		p.BeginErrorReadLine();
		return p;
	}

	public static readonly List<string> Output = new List<string>();

	public static string[] OutputLines(string prefix)
	{
		lock (Output)
			return Output.Where(l => l.StartsWith(prefix)).ToArray();
	}

	public static Process Mono(string exe, string args = "", string serviceFolder = null)
	{
		return Start("mono", "\"" + Path.Combine(Bin, exe) + "\" " + args, serviceFolder);
	}

	// The Exchange stand-in on a free loopback port; its reports land in Output.
	public static Process ExchangeServer(out int port)
	{
		port = FreePort();
		lock (Output)
			Output.Clear();
		Process p = Start("python3", "\"" + Path.Combine(Root, "stubs", "exchange_server.py") + "\" " + port);
		// A local copy, since a lambda cannot capture an out parameter.
		int listening = port;
		if (!WaitFor(() => PortAnswers(listening)))
			throw new Exception("the Exchange stand-in did not start");
		return p;
	}

	public static bool PortAnswers(int port)
	{
		try
		{
			using (TcpClient c = new TcpClient())
			{
				c.Connect("127.0.0.1", port);
				return true;
			}
		}
		catch (SocketException)
		{
			return false;
		}
	}

	public static bool WaitFor(Func<bool> condition, int seconds = 20)
	{
		DateTime end = DateTime.Now.AddSeconds(seconds);
		while (!condition())
		{
			if (DateTime.Now > end)
				return false;
			Thread.Sleep(100);
		}
		return true;
	}

	public static void Stop(Process p)
	{
		if (p != null && !p.HasExited)
		{
			p.Kill();
			p.WaitForExit();
		}
	}

	public static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}

	public static int FreePort()
	{
		// Port 0 asks the system for any free loopback port; the listener is stopped before
		// returning, so the caller binds that port afresh.
		TcpListener l = new TcpListener(System.Net.IPAddress.Loopback, 0);
		l.Start();
		int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}
}

// IntegraServer.exe started as a user starts it, with the panel-server stand-in beside it.
public class IntegraServerProcess : IDisposable
{
	Process server;

	public IntegraServerProcess()
	{
		// Waits until nothing answers on 2001, so a server from an earlier test is gone; the
		// result is ignored, so after 20 seconds it goes ahead anyway.
		Helpers.WaitFor(() => !Helpers.PortAnswers(2001));
		server = Helpers.Mono("IntegraServer.exe");
		if (!Helpers.WaitFor(() => Helpers.PortAnswers(2001)))
			throw new Exception("IntegraServer.exe did not open port 2001");
	}

	public void Dispose()
	{
		Helpers.Stop(server);
	}
}
