using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

static class Helpers
{
	public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
	public static readonly string Root = Path.GetFullPath(Path.Combine(Bin, ".."));

	public static Process Start(string program, string args)
	{
		ProcessStartInfo info = new ProcessStartInfo(program, args);
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;
		return Process.Start(info);
	}

	public static Process Mono(string exe, string args = "")
	{
		return Start("mono", "\"" + Path.Combine(Bin, exe) + "\" " + args);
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
