using System;
using System.ServiceProcess;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LanchServer
{

	[StandardModule()]
	sealed class Program
	{

		[STAThread()]
		public static void Main()
		{
			string[] ServiceAppNames = new string[] { "Integra32Server" };
			int i = 0;
			string CmdLine = Environment.CommandLine;
			i = Strings.InStrRev(CmdLine, "/");

			string param;
			// With no "/", param holds the whole command line, program path included, so no case
			// matches and nothing happens.
			if (i == 0) {
				param = CmdLine;
			}
			else {
				// The text after the last "/" is trimmed and lowercased, so "/bin/x.exe /Start " gives
				// "start"; with no switch it is the program's file name, which matches no case.
				param = Strings.LCase(Strings.Trim(Strings.Mid(CmdLine, i + 1)));
			}
			switch (param) {
				case "start":
					try {
						ServiceController myServiceController = new ServiceController();
						for (i = 0; i <= ServiceAppNames.Length - 1; i++) {
							try {
								myServiceController.ServiceName = ServiceAppNames[i];
								myServiceController.Refresh();
								myServiceController.Start();
							}
							catch (Exception ex) {
								// Each service's error is set then cleared, so one failure never
								// stops the others; the exit code reports it.
								ProjectData.SetProjectError(ex);
								Environment.ExitCode = 1;
								ProjectData.ClearProjectError();
							}
						}
					}
					catch (Exception ex) {
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					break;
				case "stop":
					try {
						ServiceController myServiceController = new ServiceController();
						for (i = 0; i <= ServiceAppNames.Length - 1; i++) {
							try {
								myServiceController.ServiceName = ServiceAppNames[i];
								myServiceController.Refresh();
								myServiceController.Stop();
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
					catch (Exception ex) {
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					break;
				case "restart":
					try {
						ServiceController myServiceController = new ServiceController();
						for (i = 0; i <= ServiceAppNames.Length - 1; i++) {
							try {
								myServiceController.ServiceName = ServiceAppNames[i];
								myServiceController.Refresh();
								try {
									// A failing Stop, such as on an already stopped service, is
									// swallowed so the wait and Start still run.
									myServiceController.Stop();
								}
								catch (Exception ex) {
									ProjectData.SetProjectError(ex);
									ProjectData.ClearProjectError();
								}
								
								System.Threading.Thread.Sleep(100);
								// Waits at most 30 seconds. On timeout it throws, the outer catch
								// reports it in the exit code, and Start is skipped.
								myServiceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
								myServiceController.Start();
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								Environment.ExitCode = 1;
								ProjectData.ClearProjectError();
							}
						}
					}
					catch (Exception ex) {
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					break;
			}
		}
	}
}
