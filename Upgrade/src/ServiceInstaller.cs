/*
 * Installs, removes, checks for, starts and stops Windows services. Installing and uninstalling go
 * straight to the service control manager through advapi32 calls, opening a manager handle first
 * and then a service handle from it. Checking, starting and stopping instead scan the list from
 * ServiceController.GetServices for a case-insensitive name match. Every outcome that is logged
 * goes through the shared Utilities log writer.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace Upgrade
{
    //See http://support.microsoft.com/kb/103000 for information about service control APIs. 
    
    public class ServiceInstaller
    {
        /// <summary>
        /// Every instance logs through the same static writer in Utilities, so all messages go to
        /// one log file.
        /// </summary>
        Utilities mpUtil = new Utilities();
        /// <summary>
        /// A null machine name and a null database name open the local machine's default service
        /// database; the returned handle is zero on failure.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern IntPtr OpenSCManager(string IPMachineName, string IPSCDB, int scParameter); 
        [DllImport("advapi32.dll")]
        public static extern IntPtr CreateService(IntPtr SC_HANDLE, string lpSvcName, string lpDisplayName, 
        int dwDesiredAccess, int dwServiceType, int dwStartType, int dwErrorControl, string lpPathName, 
        string lpLoadOrderGroup, int lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword);
        [DllImport("advapi32.dll")]
        public static extern void CloseServiceHandle(IntPtr SC_HANDLE);      
        [DllImport("advapi32.dll")]
        public static extern int StartService(IntPtr SC_HANDLE, int dwnumServiceArgs, string lpServiceArgVectors);       
        /// <summary>
        /// SetLastError is set only on this import, so only OpenService failures leave an error
        /// code that Marshal.GetLastWin32Error can read.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern IntPtr OpenService(IntPtr SC_HANDLE, string lpSVCName, int dwNumServiceArgs);
        [DllImport("advapi32.dll")]
        public static extern int DeleteService(IntPtr SC_HANDLE);
        [DllImport("kernel32.dll")]
        public static extern int GetLastError();
        public bool InstallService(string svcpath, string svcname, string svcDisplayname, string sDependency)
        {
            //OpenSCManager parameters

            /* SC_MANAGER_CREATE_SERVICE The caller has permission to create services. 
                    This right is required to execute the CreateService function. */
            // '(2) 
            int SC_MANAGER_CREATE_SERVICE = 0x0002;
            //---------------------------------------------------
            
            //CreateService parameters
            
            /* SERVICE_WIN32_OWN_PROCESS Service that runs in
             * its own process
            */
            //(0x00000010)
            const int SERVICE_WIN32_OWN_PROCESS = 0x00000010;
            /* SERVICE_AUTO_START Service started automatically by the service control manager during system startup
            */
            const int SERVICE_AUTO_START = 2;
            /* SERVICE_ALL_ACCESS : All possible access rights for the	service*/ 
            //983551
            const int STANDARD_RIGHTS_REQUIRED = 0xF0000;
            // The nine service-specific rights below are single bits 0x1 through 0x100, which OR
            // together to 0x1FF.
            const int SERVICE_QUERY_CONFIG = 0x00000001;
            const int SERVICE_CHANGE_CONFIG = 0x00000002;
            const int SERVICE_QUERY_STATUS = 0x00000004;
            const int SERVICE_ENUMERATE_DEPENDENTS = 0x00000008;
            const int SERVICE_START = 0x000000010;
            const int SERVICE_STOP = 0x00000020;
            const int SERVICE_PAUSE_CONTINUE = 0x00000040;
            const int SERVICE_INTERROGATE = 0x00000080;
            const int SERVICE_USER_DEFINED_CONTROL = 0x00000100;
            // With the standard rights this gives 0xF01FF, the full access mask requested for the
            // new service handle.
            const int SERVICE_ALL_ACCESS = (STANDARD_RIGHTS_REQUIRED | SERVICE_QUERY_CONFIG | SERVICE_CHANGE_CONFIG | SERVICE_QUERY_STATUS | SERVICE_ENUMERATE_DEPENDENTS | SERVICE_START | SERVICE_STOP | SERVICE_PAUSE_CONTINUE | SERVICE_INTERROGATE | SERVICE_USER_DEFINED_CONTROL);
            /* SERVICE_ERROR_NORMAL The startup program logs the
                  error in the event log and continues the startup
                  operation.*/
            //'(1) 
            const int SERVICE_ERROR_NORMAL = 1; 

            //-------------------------------
            //CreateService API returns the handle to
            //newly created service (IntPtr data type)
            try
            {
                //(a) open the manager (SCM)
                IntPtr SC_HANDLE_SCM = OpenSCManager(null, null, SC_MANAGER_CREATE_SERVICE);
                

                //(b) create service
                
                if (SC_HANDLE_SCM != IntPtr.Zero)
                {
                    // Null start-name and password arguments make the service run under the
                    // LocalSystem account. The result is zero on any failure, including a service
                    // name that is already installed.
                    IntPtr SC_HANDLE = CreateService(SC_HANDLE_SCM, svcname, svcDisplayname, SERVICE_ALL_ACCESS, SERVICE_WIN32_OWN_PROCESS, SERVICE_AUTO_START, SERVICE_ERROR_NORMAL, svcpath, null, 0, sDependency, null,null);                    
                // If creation fails, only the manager handle is open, so it is the only one closed
                // here.
                if (SC_HANDLE == IntPtr.Zero)
                    {
                        CloseServiceHandle(SC_HANDLE_SCM);
                        return false;
                    }
                    //(c) start the service
                    int resultSC_START = StartService(SC_HANDLE, 0, null);   

                    // StartService returns zero on failure. The service created above stays
                    // installed even though false is returned, so a caller that retries must
                    // uninstall it first or creation will fail.
                    if (resultSC_START == 0)                    
                        {
                        CloseServiceHandle(SC_HANDLE);
                        CloseServiceHandle(SC_HANDLE_SCM);
                        return false;
                    }
                    else
                    {
                        // Both handles are closed on success too. The log line is written only
                        // when the service was both created and started.
                        CloseServiceHandle(SC_HANDLE);
                        CloseServiceHandle(SC_HANDLE_SCM);

                        mpUtil.WritetoFile("Service Created");
                        return true;
                    }
                }
                else
                {
                    // The manager could not be opened, for example without the rights to create
                    // services, so there is nothing to close.
                    return false;

                }
            }
            catch (Exception ex)
            {
                // Exceptions from the interop calls are passed on to the caller rather than turned
                // into a false result.
                throw ex;
            }
        }
        //------------------------------------------
        //uninstall  service, pass the name as string
        //------------------------------------------
        public bool UninstallService(string svcName)
        {
            //SCManager permissions
            
            int GENERIC_WRITE = 0x40000000;
            
            //Service permissions
            //Required to call the DeleteService function to delete the service.
            int DELETE = 0x10000;

            // GENERIC_WRITE on the manager is enough to open an existing service for deletion.
            IntPtr sc_hndl = OpenSCManager(null, null, GENERIC_WRITE);
            if (sc_hndl != IntPtr.Zero)
            {
                // The third argument carries the DELETE access right that DeleteService needs on
                // the service handle.
                IntPtr sc_svc_hndl = OpenService(sc_hndl, svcName, DELETE);
                if (sc_svc_hndl != IntPtr.Zero)
                {
                    // DeleteService only marks the service for deletion. Windows removes it once
                    // every handle is closed and the service has stopped, so a running service can
                    // still be listed after true is returned.
                    int ret_val = DeleteService(sc_svc_hndl);
                    CloseServiceHandle(sc_svc_hndl);
                    // The service handle is already closed at this point, so each branch only has
                    // to close the manager handle.
                    if (ret_val != 0)
                    {
                        CloseServiceHandle(sc_hndl);
                        return true;
                    }
                    else
                    {
                        CloseServiceHandle(sc_hndl);
                        return false;
                    }
                }
                else
                {
                    CloseServiceHandle(sc_hndl);
                    return false;
                }
            }
            else
            {
                // The manager could not be opened, so no handle exists to close.
                return false;
            }
        }

        /// <summary>
        /// Matches on the service key name, not the display name, ignoring case. For example
        /// "MyService" matches an installed "myservice".
        /// </summary>
        public bool ServiceExists(string scname)
        {
            // Any failure, including a null name that throws when lowered, yields false without
            // writing a log line.
            try //try statement to eliminate error windows
            {
                ServiceController[] scServices = ServiceController.GetServices();

                foreach (ServiceController scTemp in scServices)
                {
                    if (scTemp.ServiceName.ToLower() == scname.ToLower())
                    {
                        mpUtil.WritetoFile("Service Exists");
                        return true;
                    }
                }
                mpUtil.WritetoFile("Service Does not Exists");
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true once the named service is found with an action of "stop" or "start" (either
        /// case), whether or not anything had to change. An unknown action on a found service falls
        /// through the loop and ends as "does not exist" with false.
        /// </summary>
        public bool StartStopService(string scname,string action)
        {
            try //try statement to eliminate error windows
            {
                ServiceController[] scServices = ServiceController.GetServices();

                foreach (ServiceController scTemp in scServices)
                {
                    if (scTemp.ServiceName.ToLower() == scname.ToLower())
                    {
                        mpUtil.WritetoFile("Integra32Server Service Found");
                        // Only a Running service is sent Stop. Stop returns without waiting for
                        // the Stopped state, so the service may still be stopping when true comes
                        // back.
                        if (action.ToLower() == "stop")
                        {
                            if (scTemp.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                            {
                                scTemp.Stop();
                                mpUtil.WritetoFile("Integra32Server Service Stopped");
                            }
                            else
                            {
                                mpUtil.WritetoFile("Integra32Server Service was already Stopped");
                            }
                            return true;
                        }
                        else if (action.ToLower() == "start")
                        {
                            // Any state other than Running, such as Paused or StopPending, leads
                            // to a Start call. If the controller refuses that state, the exception
                            // is caught below and false is returned.
                            if (scTemp.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                            {
                                scTemp.Start();
                                mpUtil.WritetoFile("Integra32Server Service Started");
                            }
                            else
                            {
                                mpUtil.WritetoFile("Integra32Server Service already started");
                            }
                            return true;
                        }
                    }
                }
                mpUtil.WritetoFile("Service Does not exists");
                return false;
            }
            catch (Exception ex)
            {
                // Errors here go to the console, not to the shared log file.
                Console.WriteLine(ex.ToString() + "@@ StartStopServices");
                return false;
            }
        }
    }
    
}
