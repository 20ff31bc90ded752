// Stand-in for the Windows service manager's System.ServiceProcess.ServiceController (not
// implemented in Mono). The services are files in the folder named by SERVICE_MANAGER_DIR: one
// file per service, named after it, whose first line is the service's program and whose second
// line, while it runs, is its process id. stubs/winapi.c writes the same files.
using System;
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public class ServiceController
    {
        public string ServiceName { get; set; }

        public ServiceController()
        {
        }

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        static string Folder
        {
            get { return Environment.GetEnvironmentVariable("SERVICE_MANAGER_DIR") ?? "/var/lib/service-manager"; }
        }

        string FilePath
        {
            get { return Path.Combine(Folder, ServiceName ?? ""); }
        }

        string[] Read()
        {
            if (string.IsNullOrEmpty(ServiceName) || !File.Exists(FilePath))
                throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
            return File.ReadAllLines(FilePath);
        }

        Process RunningProcess()
        {
            string[] lines = Read();
            int pid;
            if (lines.Length < 2 || !int.TryParse(lines[1], out pid))
                return null;
            try
            {
                Process p = Process.GetProcessById(pid);
                return p.HasExited ? null : p;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public ServiceControllerStatus Status
        {
            // Only Stopped or Running comes back; no pending or paused state is ever reported,
            // unlike the service manager.
            get { return RunningProcess() == null ? ServiceControllerStatus.Stopped : ServiceControllerStatus.Running; }
        }

        public static ServiceController[] GetServices()
        {
            if (!Directory.Exists(Folder))
                return new ServiceController[0];
            string[] files = Directory.GetFiles(Folder);
            ServiceController[] services = new ServiceController[files.Length];
            for (int i = 0; i < files.Length; i++)
                services[i] = new ServiceController(Path.GetFileName(files[i]));
            return services;
        }

        /// <summary>
        /// Empty: Status re-reads the service file on each call, whereas the real class caches
        /// status until Refresh.
        /// </summary>
        public void Refresh()
        {
        }

        // Runs the service's program with mono in the background and records its process id.
        public void Start()
        {
            if (RunningProcess() != null)
                throw new InvalidOperationException("An instance of the service " + ServiceName + " is already running.");
            string program = Read()[0];
            ProcessStartInfo info = new ProcessStartInfo("/bin/sh", "-c 'exec mono \"$0\" </dev/null >/dev/null 2>&1' \"" + program.Replace('\\', '/') + "\"");
            info.UseShellExecute = false;
            Process p = Process.Start(info);
            File.WriteAllLines(FilePath, new string[] { program, p.Id.ToString() });
        }

        public void Stop()
        {
            string program = Read()[0];
            Process p = RunningProcess();
            if (p == null)
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'.");
            p.Kill();
            p.WaitForExit(10000);
            File.WriteAllLines(FilePath, new string[] { program });
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                System.Threading.Thread.Sleep(250);
            }
        }
    }
}
