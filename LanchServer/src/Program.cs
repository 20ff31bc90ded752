using System;
using System.ServiceProcess;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LanchServer
{

	[StandardModule()]
	sealed class Module1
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
						var _with1 = myServiceController;
						for (i = 0; i <= ServiceAppNames.Length - 1; i++) {
							try {
								_with1.ServiceName = ServiceAppNames[i];
								_with1.Refresh();
								_with1.Start();
							}
							catch (Exception ex) {
								// Each service's error is set then cleared, so one failure never
								// stops the others; the exit code reports it.
								ProjectData.SetProjectError(ex);
								Environment.ExitCode = 1;
								ProjectData.ClearProjectError();
							}
							// This only clears the variable. _with1 keeps the same controller for
							// later names.
							myServiceController = null;
						}
					}
					catch (Exception ex3) {
						ProjectData.SetProjectError(ex3);
						ProjectData.ClearProjectError();
					}
					break;
				case "stop":
					try {
						ServiceController myServiceController2 = new ServiceController();
						var _with2 = myServiceController2;
						for (i = 0; i <= ServiceAppNames.Length - 1; i++) {
							try {
								_with2.ServiceName = ServiceAppNames[i];
								_with2.Refresh();
								_with2.Stop();
							}
							catch (Exception ex5) {
								ProjectData.SetProjectError(ex5);
								ProjectData.ClearProjectError();
							}
							myServiceController2 = null;
						}
					}
					catch (Exception ex6) {
						ProjectData.SetProjectError(ex6);
						ProjectData.ClearProjectError();
					}
					break;
				case "restart":
					try {
						ServiceController myServiceController3 = new ServiceController();
						var _with3 = myServiceController3;
						for (i = 0; i <= ServiceAppNames.Length - 1; i++) {
							try {
								_with3.ServiceName = ServiceAppNames[i];
								_with3.Refresh();
								try {
									// A failing Stop, such as on an already stopped service, is
									// swallowed so the wait and Start still run.
									_with3.Stop();
								}
								catch (Exception ex7) {
									ProjectData.SetProjectError(ex7);
									ProjectData.ClearProjectError();
								}
								
								System.Threading.Thread.Sleep(100);
								// Waits at most 30 seconds. On timeout it throws, the outer catch
								// reports it in the exit code, and Start is skipped.
								_with3.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
								_with3.Start();
							}
							catch (Exception ex8) {
								ProjectData.SetProjectError(ex8);
								Environment.ExitCode = 1;
								ProjectData.ClearProjectError();
							}
							myServiceController3 = null;
						}
					}
					catch (Exception ex10) {
						ProjectData.SetProjectError(ex10);
						ProjectData.ClearProjectError();
					}
					break;
			}
		}
	}
}
