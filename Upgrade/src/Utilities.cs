/*
 * Helpers used by the upgrade: INI reading, one shared append-only log, and launching child
 * programs. The child programs are regsvr32, cmd and netsh, the last one adding a firewall
 * exception. It also has an OS version check and an interactive file copy. The log writer is
 * static, so every instance writes to the same file. The file is created on the first WritetoFile,
 * and after CloseLogFile the next write creates it again. When DebugMode is set, each launched
 * child has its output and error streams captured into that log. Without DebugMode the child runs
 * through the shell with nothing captured.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Upgrade
{
    public class Utilities
    {
        /// <summary>
        /// Laid out like the extended version-info record. dwOSVersionInfoSize must be set to the
        /// marshalled size before GetVersionEx is called, as FireWall does, so the API knows which
        /// layout to fill.
        /// </summary>
        public struct OSVERSIONINFO
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public short wSPMajor;
            public short wSPMinor;
            public short wSuiteMask;
            public byte bProductType;
            public byte bReserved;
        }
        private const int VER_PLATFORM_WIN32s = 0;
        private const int VER_PLATFORM_WIN32_WINDOWS = 1;
        private const int VER_PLATFORM_WIN32_NT = 2;

        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileString(
        string AppName, string KeyName, string KeyDefault, System.Text.StringBuilder ReturnString,
        int numBytes, string Filename);

        [DllImport("kernel32.dll")]
        public static extern short GetVersionEx(ref OSVERSIONINFO OS);

        /// <summary>
        /// Static so every Utilities instance appends to one open log; it stays open until
        /// CloseLogFile.
        /// </summary>
        private static StreamWriter SW;
        /// <summary>
        /// Set by the caller before launching tools. It turns off UseShellExecute so output can be
        /// redirected, and it makes Register run regsvr32 without the silent switch.
        /// </summary>
        public bool DebugMode;

        //This Property is used to read ini files in the application
        public string ReadIni(string Section, string Key, string InifileName)
        {
            try
            {
                // The buffer holds up to 255 characters, so longer INI values come back cut short.
                System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
                // A missing key or file gives the default "Not Found". An exception gives the
                // lowercase "not found" instead, so callers testing for a miss should compare
                // without regard to case.
                GetPrivateProfileString(Section, Key, "Not Found", temp, 255, InifileName);
                return temp.ToString();
            }
            catch (Exception myerror)
            {
                System.Windows.Forms.MessageBox.Show(myerror.ToString());
                return "not found";
            }
        }

        //This Sub is used to create Disaster Error/Warning/information Log of The Application
        private void CreateLogFile()
        {
            try
            {
                // CreateText overwrites any existing UpgradeInfo.log in the startup folder. A log
                // reopened after CloseLogFile therefore loses what was written before.
                SW = File.CreateText(System.Windows.Forms.Application.StartupPath + "\\UpgradeInfo.log");
                //note no need to close this as its the first instance of create text
                SW.WriteLine("==========================================================================");
                SW.WriteLine("This File is created by Integra32 Upgrade");
                SW.WriteLine("==========================================================================");
            }
            catch (Exception myerror)
            {
                System.Windows.Forms.MessageBox.Show(myerror.ToString());
            }
        }

//This Sub is used to write event for the application to a log file
        public void WritetoFile(string value)
        {
            try
            {
                // The log is created lazily on the first write. If creation fails, SW stays null,
                // the next line throws, and the catch below shows that error in a dialog.
                if (SW == null)
                {
                    CreateLogFile();
                }
                // Each entry is one line prefixed with the local time in the current culture's
                // default format.
                SW.WriteLine(DateTime.Now.ToString() + " " + value);
            }
            catch (Exception myerror)
            {
                System.Windows.Forms.MessageBox.Show(myerror.ToString());
            }

        }

//This Sub is used for Register VB translated seamless dll forms
        public bool Register(string filepath)
        {
            try
            {
                // An empty path returns false without starting anything.
                if (filepath!=string.Empty)
                {
                char Quoto='"';
                System.Diagnostics.ProcessStartInfo start =new System.Diagnostics.ProcessStartInfo();

                start.CreateNoWindow=false;
                start.WindowStyle=System.Diagnostics.ProcessWindowStyle.Hidden; 

                // regsvr32 is started from the system folder. The quotes keep a path with spaces
                // as a single argument.
                start.FileName="regsvr32";
                start.WorkingDirectory=System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                if (DebugMode)
                {
                start.Arguments=Quoto+filepath+Quoto;
                }
                else{
                 // Outside DebugMode the /s switch suppresses regsvr32's result dialogs.
                 start.Arguments = "/s " + Quoto + filepath + Quoto;
                }
                if (DebugMode)
                {
                    // Redirecting output is only allowed with UseShellExecute off, so both are
                    // switched together and only in DebugMode.
                    start.UseShellExecute = false;
                    start.RedirectStandardOutput = true;
                    start.RedirectStandardError = true;
                }

                System.Diagnostics.Process exepro=new System.Diagnostics.Process();
                exepro.StartInfo=start;
                exepro.Start();
                if (DebugMode)
                {
                    // Standard error is read alongside standard output, so a child that fills the
                    // error pipe first cannot block both sides.
                    System.Threading.Tasks.Task<string> strError = exepro.StandardError.ReadToEndAsync();
                    WritetoFile(exepro.StandardOutput.ReadToEnd());
                    WritetoFile(strError.Result);
                    
                }
                // Waits for regsvr32 to exit, but its exit code is not read, so true means only
                // that the process ran.
                exepro.WaitForExit();
                exepro.Close();
                
                return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Start failures, such as the program not being found, are logged and turned into
                // false.
                WritetoFile(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs cmd with Arguments passed through unchanged, so the caller's string decides what
        /// cmd does and whether it exits.
        /// </summary>
        public bool RegisterTypeLib(string WorkingDir, string Arguments)
        {
            try
            {
                // Empty arguments return false without starting cmd.
                if (Arguments!=string.Empty)
                {
                System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo();
                start.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                start.FileName = "cmd";
                if (DebugMode)
                {
                    start.UseShellExecute = false;
                    start.RedirectStandardOutput = true;
                    start.RedirectStandardError = true;
                }
                start.WorkingDirectory = WorkingDir;
                start.Arguments = Arguments;

                System.Diagnostics.Process exepro = new System.Diagnostics.Process();
                exepro.StartInfo = start;
                exepro.Start();
                if (DebugMode)
                {
                    // Error output is read in the background while standard output is read to its
                    // end, so neither pipe can fill and stall the child.
                    System.Threading.Tasks.Task<string> strError = exepro.StandardError.ReadToEndAsync();
                    WritetoFile(exepro.StandardOutput.ReadToEnd());
                    WritetoFile(strError.Result);

                }
                // Blocks until cmd exits, so this call does not return before the command
                // finishes.
                exepro.WaitForExit();
                exepro.Close();
                return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                
                WritetoFile(ex.ToString());
                return false;
            }
        }

        //This Sub is used for Open Windows Tools from Setup
        public bool OpenApplication(string WorkingDir,string Arguments)
        {
            try
            {
                // Same launch as RegisterTypeLib, but the process is not waited for.
                if (Arguments!=string.Empty)
                {
                System.Diagnostics.ProcessStartInfo start=new System.Diagnostics.ProcessStartInfo();
                start.WindowStyle=System.Diagnostics.ProcessWindowStyle.Hidden;

                start.FileName="cmd"; //Must be always for shell execution
                if (DebugMode)
                {
                    start.UseShellExecute = false;
                    start.RedirectStandardOutput = true;
                    start.RedirectStandardError = true;
                }
                start.WorkingDirectory=WorkingDir;
                start.Arguments=Arguments;

                System.Diagnostics.Process exepro=new System.Diagnostics.Process();
                exepro.StartInfo=start;
                exepro.Start();
                if (DebugMode)
                {
                    System.Threading.Tasks.Task<string> strError = exepro.StandardError.ReadToEndAsync();
                    WritetoFile(exepro.StandardOutput.ReadToEnd());
                    WritetoFile(strError.Result);

                }
                // Unlike RegisterTypeLib this does not wait for the process, so the tool may still
                // be running when true is returned; Close only lets go of it.
                exepro.Close();
                return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {

                WritetoFile(ex.ToString());
                return false;
            }
        }

        //This Sub is used for Close Application Setup Log File
        public void CloseLogFile()
        {
            // Setting SW back to null lets a later WritetoFile start a fresh log, and makes a
            // second close harmless.
            if (SW != null)
            {
                SW.Close();
                SW = null;
            }
        }

        //Add an ending directory separator
        public void AddDirSep(ref string sPathName)
        {
            // Appends a backslash only when one is missing, so "C:\App" becomes "C:\App\" and
            // "C:\App\" stays unchanged.
            if (!(sPathName.EndsWith("\\")))
                sPathName += "\\";
        }

        //This checks whether the machine runs Windows XP SP2 or Windows Server 2003 SP1
        public bool FireWall()
        {

            // Returns true only for an NT-platform version 5.1 with service pack 2 text, or
            // version 5.2 with service pack 1 text. Every other version, and any exception, gives
            // false.
            try
            {
                string osName = "";
                bool rc = false;

                OSVERSIONINFO osvi = new OSVERSIONINFO();
                osvi.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFO));
                GetVersionEx(ref osvi);

                // Major versions above 5 pass this test but match no case in the switch below, so
                // rc stays false for them.
                if (osvi.dwPlatformID == VER_PLATFORM_WIN32_NT && osvi.dwMajorVersion >= 5)
                {
                    string servicePack = osvi.szCSDVersion;
                    switch (osvi.dwMajorVersion)
                    {
                        case 5: switch (osvi.dwMinorVersion)
                            {

                                case 1: rc = true;
                                    osName = "WINXP";
                                    break;

                                case 2: rc = true;
                                    osName = "WIN2003";
                                    break;

                            }

                            break;




                    }
                    if (rc == true)
                    {//Begin SERVICE PACK
                        // rc is reset and then set again only by a matching service pack number.
                        rc = false;
                        int i;
                        // Checks "Service Pack 1" up to "Service Pack 6" in order and stops at the
                        // first wanted match. For example, "Service Pack 3" on version 5.1 matches
                        // only at i=3, which is not 2, so rc ends false.
                        for (i = 1; i <= 6; i++)
                        {
                            int Index = servicePack.IndexOf("Service Pack " + i);
                            if (Index != -1)
                            {
                                if (osName == "WINXP" && i == 2)
                                {
                                    rc = true;
                                    break;
                                }
                                else if (osName == "WIN2003" && i == 1)
                                {
                                    rc = true;
                                    break;
                                }
                            }
                        }//End For
                    }//End Service Pack

                }
                return rc;
            }
            catch
            {

                return false;
            }
        }



       //This Build Firewall Exception if the XP or Vista Firewall is enable for Setup and deployment 
        public bool Addfirewallexceptions(string fname,string screenname,string WorkingDir)
        {

            try
            {
                // An empty program name counts as success with nothing added, unlike the other
                // launchers, which return false when given empty input.
                if (fname != string.Empty)
                {
                    System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo();
                    start.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    start.FileName = "netsh";
                    if (DebugMode)
                    {
                        start.UseShellExecute = false;
                        start.RedirectStandardOutput = true;
                        start.RedirectStandardError = true;
                    }
                    start.WorkingDirectory = WorkingDir;
                    // The file name and screen name are quoted, so paths containing spaces stay one
                    // netsh argument each.
                    start.Arguments = "firewall add allowedprogram \"" + fname + "\" \"" + screenname + "\" Enable ";

                    System.Diagnostics.Process exepro = new System.Diagnostics.Process();
                    exepro.StartInfo = start;
                    exepro.Start();
                    if (DebugMode)
                    {
                        System.Threading.Tasks.Task<string> strError = exepro.StandardError.ReadToEndAsync();
                        WritetoFile(exepro.StandardOutput.ReadToEnd());
                        WritetoFile(strError.Result);
                    }
                    // The success line is logged after netsh exits, whatever exit code netsh
                    // returned.
                    exepro.WaitForExit();
                    exepro.Close();
                    WritetoFile("Firewall Exception Added" + fname);
                    return true;
                }
                else
                {
                return true;
                }
            }
            catch (Exception ex)
            {
                WritetoFile(ex.ToString());
                return false;
            }
        }
       // 'This Function perform ChrW Function Using C Sharp(.NET)
        public string CSharpEquivalenttoChrw(string Dec)
        {
            try
            {
                // Dec must be a decimal number. Text that does not parse as one throws and gives
                // an empty string.
                uint Hex = Convert.ToUInt32(Dec);

                // For example, "65" becomes 65, then "41" in hexadecimal, giving "U+041".
                // Substring(2) yields "041", which parses back to 65, so "A" is returned.
                string heximal = "U+0" + string.Format("{0:x2}", Hex);
                // Parse the hex number string and store it as an integer
                int intValue = int.Parse(heximal.Substring(2),
                  System.Globalization.NumberStyles.HexNumber);
                //Display the equivalent character 

                return ((char)intValue).ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }

        //This Function will be used for Globle Copy Files 
        public bool CopyFile(string SourceFile, string DestFile, bool overwrite)
        {
            // The copy is retried each time the user picks Retry. Only Cancel leaves the loop with
            // false, so this call can block on the dialog indefinitely.
            while (true)
            {
                try
                {
                    if (overwrite)
                    {
                        File.Copy(SourceFile, DestFile, true);
                    }
                    else
                    {
                        // Without overwrite, an existing destination makes File.Copy throw, which
                        // brings up the retry dialog.
                        File.Copy(SourceFile, DestFile); 
                        
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Error Copying File " + SourceFile, "CopyFile", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                    if (dr == DialogResult.Cancel)
                    {
                        // Only a cancelled copy is logged, along with the last exception. Earlier
                        // failed attempts are not logged.
                        WritetoFile("File Copy Failed :" + SourceFile);
                        WritetoFile(ex.ToString());
                        return false;
                    }
                }              
            }


        }


    }
}
