/*
 * Upgrades an existing installation in place, using an INI file, installers, SQL scripts and
 * program files kept beside this executable. On load the installation folder is prefilled from the
 * registry, and Start then runs BeginUpgrade on the UI thread. BeginUpgrade decides from the
 * executables present whether the machine is a server, a client or both, then installs
 * prerequisites, copies and registers files according to INI rules, registers type libraries and
 * adds firewall exceptions. After that it patches the databases in each site subfolder and, on a
 * server, installs any missing services and starts them. Each step reports progress to both the
 * Utilities log and the results list through Additem. A step stops the run by returning false or
 * throwing, after which the form reports the outcome and re-enables its buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Upgrade
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtIntegraPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkincludesysmessages;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnViewLog;
        private System.Windows.Forms.GroupBox grpBox;
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.GroupBox grpBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set by SetMachineType from the executables found in the installation folder. A machine
        /// can be both a client and a server. The copy, firewall and service steps all depend on
        /// these two flags.
        /// </summary>
        private bool mbClient = false;
        private bool mbServer = false;
        /// <summary>
        /// The chosen installation folder, with a separator added by AddDirSep. Every later path is
        /// built by appending a file or subfolder name directly to this value.
        /// </summary>
        private string mstrIntegraPath;
        /// <summary>
        /// The folder the wizard runs from, ending in a backslash. It holds the INI file, the
        /// installers, the SQL scripts and every file CopyFiles considers for copying.
        /// </summary>
        private string mstrSourcePath = Application.StartupPath + @"\";
        /// <summary>
        /// Assigned in btnStart_Click and again in CopyFiles. RegisterTypeLibrary and
        /// ExecuteScripts read it, so they must run after one of those assignments.
        /// </summary>
        private string mstrIniFilePath;
        /// <summary>
        /// Shared helper for logging, INI reads, copying and registration. Its log is closed after
        /// each run and when the form closes, and the field is set to null on closing.
        /// </summary>
        Utilities mpUtil = new Utilities();
        public frmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer's component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.grpBox = new System.Windows.Forms.GroupBox();
			this.chkincludesysmessages = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.txtIntegraPath = new System.Windows.Forms.TextBox();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnViewLog = new System.Windows.Forms.Button();
			this.grpBox1 = new System.Windows.Forms.GroupBox();
			this.lstResult = new System.Windows.Forms.ListBox();
			this.grpBox.SuspendLayout();
			this.grpBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(1, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(151, 312);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// grpBox
			// 
			this.grpBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.grpBox.Controls.Add(this.chkincludesysmessages);
			this.grpBox.Controls.Add(this.label4);
			this.grpBox.Controls.Add(this.label3);
			this.grpBox.Controls.Add(this.label2);
			this.grpBox.Controls.Add(this.btnBrowse);
			this.grpBox.Controls.Add(this.txtIntegraPath);
			this.grpBox.Location = new System.Drawing.Point(156, 37);
			this.grpBox.Name = "grpBox";
			this.grpBox.Size = new System.Drawing.Size(404, 274);
			this.grpBox.TabIndex = 1;
			this.grpBox.TabStop = false;
			// 
			// chkincludesysmessages
			// 
			this.chkincludesysmessages.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkincludesysmessages.Location = new System.Drawing.Point(16, 240);
			this.chkincludesysmessages.Name = "chkincludesysmessages";
			this.chkincludesysmessages.Size = new System.Drawing.Size(168, 16);
			this.chkincludesysmessages.TabIndex = 11;
			this.chkincludesysmessages.Text = "Show System Messages";
			this.chkincludesysmessages.Visible = false;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(320, 32);
			this.label4.TabIndex = 7;
			this.label4.Text = "Select Integra32 installation folder:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(16, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(344, 64);
			this.label3.TabIndex = 6;
			this.label3.Text = "This upgrade is designed to transfer Integra32 System configuaration from R3.2 an" +
				"d above to current version of Integra32";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(24, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(344, 48);
			this.label2.TabIndex = 5;
			this.label2.Text = "Before running this upgrade make sure that you have installed Microsoft .Net Fram" +
				"ework from the Microsoft folder on Integra32 CD. (Not Required for Win 2003 Oper" +
				"ating systems)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnBrowse
			// 
			this.btnBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.btnBrowse.Location = new System.Drawing.Point(372, 191);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(24, 24);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// txtIntegraPath
			// 
			this.txtIntegraPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIntegraPath.Location = new System.Drawing.Point(13, 193);
			this.txtIntegraPath.Name = "txtIntegraPath";
			this.txtIntegraPath.Size = new System.Drawing.Size(350, 20);
			this.txtIntegraPath.TabIndex = 0;
			this.txtIntegraPath.Text = "";
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.ShowNewFolderButton = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(154, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(438, 24);
			this.label1.TabIndex = 3;
			this.label1.Text = "Welcome to Integra32 upgrade Wizard";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStart
			// 
			this.btnStart.BackColor = System.Drawing.SystemColors.Control;
			this.btnStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStart.Location = new System.Drawing.Point(400, 320);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(72, 24);
			this.btnStart.TabIndex = 13;
			this.btnStart.Text = "Start";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(488, 320);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Exit";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnViewLog
			// 
			this.btnViewLog.BackColor = System.Drawing.SystemColors.Control;
			this.btnViewLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnViewLog.Location = new System.Drawing.Point(168, 320);
			this.btnViewLog.Name = "btnViewLog";
			this.btnViewLog.Size = new System.Drawing.Size(72, 24);
			this.btnViewLog.TabIndex = 11;
			this.btnViewLog.Text = "View Log";
			this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);
			// 
			// grpBox1
			// 
			this.grpBox1.Controls.Add(this.lstResult);
			this.grpBox1.Location = new System.Drawing.Point(572, 35);
			this.grpBox1.Name = "grpBox1";
			this.grpBox1.Size = new System.Drawing.Size(447, 274);
			this.grpBox1.TabIndex = 14;
			this.grpBox1.TabStop = false;
			this.grpBox1.Text = "Upgrade Status";
			this.grpBox1.Visible = false;
			// 
			// lstResult
			// 
			this.lstResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstResult.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstResult.Location = new System.Drawing.Point(8, 16);
			this.lstResult.Name = "lstResult";
			this.lstResult.Size = new System.Drawing.Size(408, 236);
			this.lstResult.TabIndex = 0;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1034, 351);
			this.Controls.Add(this.grpBox);
			this.Controls.Add(this.grpBox1);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnViewLog);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Integra32 upgrade";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.grpBox.ResumeLayout(false);
			this.grpBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Starts the message loop on the single-threaded apartment set by the attribute, which
            // dialogs such as the folder browser need.
            Application.Run(new frmMain());
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Turned off again here even though the designer already sets it, so the user can
                // only pick an existing folder.
                folderBrowserDialog1.ShowNewFolderButton =false;
                folderBrowserDialog1.Description = "Select Integra installation folder..";
                if(folderBrowserDialog1.ShowDialog () == DialogResult.OK )
                {
                    // The text box changes only when the dialog ends with OK; cancelling keeps the
                    // earlier path.
                    txtIntegraPath.Text = folderBrowserDialog1.SelectedPath ;
                }
            }
            catch(Exception  ex)
            {
                // Any error is shown with a tag naming the handler, so the message identifies
                // where it came from.
                MessageBox.Show(ex.ToString() + "@@Browse_Click");
            }
        }

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty box stops the run before any state is touched. Only the empty string is
                // rejected; a path that does not exist fails later, inside BeginUpgrade.
                if(txtIntegraPath.Text != "")
                {
                    // All three buttons stay disabled during the run because the upgrade blocks
                    // the UI thread, and a second click must not start another run or close the
                    // form.
                    btnCancel.Enabled = false;
                    btnViewLog.Enabled = false;
                    btnStart.Enabled = false;
                    mstrIntegraPath = txtIntegraPath.Text;
                    mpUtil.DebugMode = chkincludesysmessages.Checked;
                    // The path is passed by reference so that the separator AddDirSep adds is kept
                    // in the field that every later step reads.
                    mpUtil.AddDirSep(ref  mstrIntegraPath);
                    mstrIniFilePath = mstrSourcePath + "IntegraUpgrade.ini";
                    lstResult.Items.Clear();
                    // The designer places the status group far to the right, outside the form
                    // width set on load. Copying the first group's bounds puts the status list
                    // exactly where the setup controls were.
                    grpBox1.Visible = true;
                    grpBox.Visible = false;
                    grpBox1.Top = grpBox.Top;
                    grpBox1.Left = grpBox.Left;
                    grpBox1.Height = grpBox.Height;
                    grpBox1.Width = grpBox.Width;
                    // Forces a repaint before the long synchronous work, so the swapped panels
                    // appear instead of a frozen form.
                    this.Refresh();
                    if(!BeginUpgrade())
                    {
                        // Both outcomes write a final line and close the log before showing the
                        // message box. The log is therefore complete when View Log is pressed.
                        mpUtil.WritetoFile("Upgrade Failed");
                        mpUtil.CloseLogFile();
                        Additem("Upgrade Failed");
                        MessageBox.Show("Upgrade Failed");
                        btnCancel.Enabled = true;
                        btnViewLog.Enabled = true;
                        btnStart.Enabled = true;
                    }
                    else
                    {
                        mpUtil.WritetoFile("Upgrade Completed");
                        mpUtil.CloseLogFile();
                        Additem("Upgrade Completed");
                        MessageBox.Show("Upgrade Done");
                        btnStart.Enabled = true;
                        btnCancel.Enabled = true;
                        btnViewLog.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("Select Integra32 installation folder");
                }
            }
            catch(Exception ex)
            {
                // Errors that escape BeginUpgrade's own handling land here. In that case the
                // buttons stay disabled.
                MessageBox.Show(ex.ToString() + "@@Start_Click");
            }
        }
        /// <summary>
        /// Adds firewall exceptions through mpUtil. A server gets exceptions for both server
        /// executables, and every machine gets the client exception. The first failed call returns
        /// false, and BeginUpgrade then abandons the upgrade.
        /// </summary>
        private bool AddFirewallsettings()
        {
            try
            {
                mpUtil.WritetoFile("Writing Firewall Settings");
                Additem("Writing Firewall Settings");
                if(mbServer)
                {
                    if (!(mpUtil.Addfirewallexceptions("IntegraServer.Exe","IntegraServer",mstrIntegraPath)))
                    {
                        return false;
                    }
                    if (!(mpUtil.Addfirewallexceptions("LHelper.Exe","lHelper",mstrIntegraPath)))
                    {
                        return false;
                    }
                }
                if (!(mpUtil.Addfirewallexceptions("LClient.Exe","LCleint",mstrIntegraPath)))
                {
                    return false;
                }
                mpUtil.WritetoFile("Firewall Settings Done");
                Additem("Firewall Settings Done");
                return true;
            }
            catch(Exception ex)
            {
                mpUtil.WritetoFile(ex.ToString());
                return false;
            }
        }
        private void InstalldotNet45()
        {
            Microsoft.Win32.RegistryKey lpKey;
            // Reads the framework release number from the registry, defaulting to "0" when the key
            // or value is missing.
            lpKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\NET Framework Setup\NDP\v4\Full");
            string strVersion = "0";
            if (lpKey != null)
            {
                strVersion = lpKey.GetValue("Release", "0").ToString();
                lpKey.Close();
            }
            // Release values below 378389, or none, are treated as older than .NET Framework 4.5,
            // and the bundled installer runs quietly without restarting.
            if(Convert.ToDouble(strVersion) <378389)
            {
                // The installer runs only if it sits in the startup folder. Otherwise the step is
                // skipped without any message.
                if(File.Exists(mstrSourcePath + "dotnetfx45_full_x86_x64.exe"))
                {
                    // The command text beginning with /c and the startup folder are handed to
                    // mpUtil.RegisterTypeLib, which is also used to launch other programs in this
                    // class.
                    mpUtil.RegisterTypeLib(mstrSourcePath , "/c dotnetfx45_full_x86_x64.exe /q /norestart " );	
                }
            }
        }
        /// <summary>
        /// Installs the bundled data-access components when the installed version is below 2.7.
        /// </summary>
        private void InstallMDAC()
        {

            Microsoft.Win32.RegistryKey lpKey;
            lpKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\DataAccess");
            string strVersion =  lpKey.GetValue("FullInstallVer").ToString();
            lpKey.Close();
            // Only the first three characters of the version are compared. For example,
            // "2.81.3959.0" gives "2.8", which is not below 2.7, so nothing runs; "2.53.6200.0"
            // gives "2.5", which starts the installer.
            string strSubStr = strVersion.Substring(0,3);
            // Invariant culture makes the "." parse as a decimal point whatever the machine's
            // regional settings.
            if(Convert.ToDouble(strSubStr, System.Globalization.CultureInfo.InvariantCulture) <2.7)
            {
                if(File.Exists(mstrSourcePath + "mdac_typ.exe"))
                {
                    mpUtil.RegisterTypeLib(mstrSourcePath , "/c mdac_typ /Q " );	
                }
            }
        }
        
        /// <summary>
        /// Runs the upgrade steps in a fixed order and returns false at the first one that fails;
        /// an exception is logged, shown and also returns false. The machine type must be known
        /// before services are stopped, files are copied or firewall rules are added, because each
        /// of those steps reads the two flags.
        /// </summary>
        private  bool BeginUpgrade()
        {
            try
            {
                // InstallMDAC reads its registry value without a null check; a missing key throws
                // and fails the upgrade through the outer catch.
                InstallMDAC();
                // Every later branch on mbServer or mbClient depends on this call. If neither
                // executable is found, both flags stay false, so no file is copied and no service
                // work is done.
                SetMachineType();
                if(mbServer)
                {
                    Additem("This is a server machine");
                }
                else if(mbClient)
                {
                    Additem("This is a Client machine");
                }
                if(mbServer)
                {
                    Additem("Stopping Integra Server");
                    // Services are stopped before CopyFiles, so their executables are overwritten
                    // while they are not running. Errors from stopping are ignored.
                    StartStopServices("stop");
                }     
                InstalldotNet45();
                if(!CopyFiles())
                {
                    return false;
                }
                if(!RegisterTypeLibrary())
                {
                    return false;
                }
                // Firewall exceptions are added only when mpUtil.FireWall() returns true;
                // otherwise the step is skipped and counts as success.
                if(mpUtil.FireWall()) 
                {
                    if(!AddFirewallsettings())
                    {
                        return false;
                    }
                }
                // Each immediate subfolder of the installation folder is a possible site. Only
                // subfolders holding all five database files are upgraded, and the others are
                // skipped without any log entry.
                string [] sitePath = Directory.GetDirectories (mstrIntegraPath);
                for(int siteIndex =0 ;siteIndex<sitePath.Length;siteIndex ++)
                {
                    string path = sitePath[siteIndex];
                    if(File.Exists(path + "\\AxUserLT.mdb") && File.Exists(path + "\\AxLogxLT.mdb") && File.Exists(path + "\\AxSystLT.mdb")&& File.Exists(path + "\\AxCardLT.mdb") && File.Exists(path + "\\AxdwndLT.mdb"))
                    {
                        Additem("Updating Site : " + path );
                        mpUtil.WritetoFile("Updating Site : " + path );
                        // Errors in CreateDefaultColumns are shown but do not stop the site,
                        // because that method handles its own exceptions.
                        CreateDefaultColumns(path);
                        // A script failure is logged by ExecuteScripts and fails the upgrade.
                        if(!ExecuteScripts(path))
                        {
                            return false;
                        }
                        // UpdateData rethrows its errors, so a failure there ends the whole
                        // upgrade through the catch below.
                        UpdateData (path);
                        Additem("Updating Site : " + path + "- Done");
                        mpUtil.WritetoFile("Updating Site : " + path + "- Done");
                    }
                }
                
                if(mbServer)
                {
                    // Services are created only after every site is updated. An existing service
                    // is left as it is and counts as success.
                    if(!CreateIntegraServerService())
                    {
                        return false;
                    }			
                    Additem("Starting Integra Server");
                    if(!CreateIntegraMessageServerService())
                    {
                        return false;
                    }			
                    Additem("Starting Integra Message Server");
                    // Both services are started only after both creation steps have succeeded.
                    StartStopServices("start");
                }
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString()+ "@@BeginUpgrade");
                mpUtil.WritetoFile(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Stops or starts the server service and then the message server service. The action is
        /// compared in lower case, and any other action does nothing. All errors are swallowed, so
        /// a missing or already stopped service never fails the upgrade.
        /// </summary>
        private void StartStopServices(string action)
        {
            
            try
            {
                ServiceInstaller objServiceInstaller = new ServiceInstaller(); 
                if(action.ToLower() == "stop") 
                {
                    objServiceInstaller.StartStopService("Integra32Server","stop");
                    objServiceInstaller.StartStopService("IntegraMessageServer","stop");
                }
                 
                if(action.ToLower() == "start") 
                {
                    
                        objServiceInstaller.StartStopService("Integra32Server","start");
                        objServiceInstaller.StartStopService("IntegraMessageServer","start");
                }
            }
            catch
            {
            }
            
        }
        /// <summary>
        /// Installs the server service from IntegraServer.exe in the installation folder if no
        /// service of that name exists. A false result from InstallService, or an exception,
        /// returns false and stops BeginUpgrade.
        /// </summary>
        private bool CreateIntegraServerService()
        {
            try
            {
                mpUtil.WritetoFile("Creating Service");
                ServiceInstaller objServiceInstaller = new ServiceInstaller(); 
                bool chkStatus = false;
                if(!objServiceInstaller.ServiceExists("Integra32Server"))
                {  
                    chkStatus = objServiceInstaller.InstallService(mstrIntegraPath + "IntegraServer.exe","Integra32Server","Integra32 Server",null);
                    Console.WriteLine(chkStatus);
                    if(!chkStatus)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show( ex.ToString() + "@@ CreateIntegraServerService");
                return false;
            }
        }
        private bool CreateIntegraMessageServerService()
        {
            try
            {
                mpUtil.WritetoFile("Creating Service");
                ServiceInstaller objServiceInstaller = new ServiceInstaller(); 
                bool chkStatus = false;
                if(!objServiceInstaller.ServiceExists("IntegraMessageServer"))
                {
                            // Same as the server service, except that the server service's name is
                            // passed as the last argument, where the server service call passes
                            // null.
                            chkStatus = objServiceInstaller.InstallService(mstrIntegraPath + "IntegraMessageServer.exe","IntegraMessageServer","Integra32 Message Server","Integra32Server");
                    Console.WriteLine(chkStatus);
                    if(!chkStatus)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show( ex.ToString() + "@@ CreateIntegraMessageServerService");
                return false;
            }
        }

        /// <summary>
        /// Walks every file in the startup folder and looks its name up as a key in the Integra,
        /// Default, Lib and System sections of the INI file. A value containing "C" copies the file
        /// on a client, and one containing "S" copies it on a server. The section chooses the
        /// target: the installation folder, its Default or Lib subfolder, or the Windows system
        /// folder. A copy failure returns false at once. A failed registration of a copied .dll or
        /// .ocx is only logged.
        /// </summary>
        private bool CopyFiles()
        {
            string strFileNames,strDefaultFileNames,strSystFileNames,strTlbFileNames;
            // These flags are reset for each file, so a file takes only the branches its own INI
            // values set.
            bool fileTransfer = false,bDefaultFileTransfer = false,bSystFileTransfer = false,bTypeLibFileTransfer = false;
            try
            {
                // Recomputed here so CopyFiles works even if called without btnStart_Click having
                // set the path.
                mstrIniFilePath = mstrSourcePath + "IntegraUpgrade.ini";
                if(!File.Exists(mstrIniFilePath))
                {
                    MessageBox.Show("Configuration File not found");
                    return false;
                }
                DirectoryInfo oDirInfo = new DirectoryInfo (mstrSourcePath);
                FileInfo [] oFilesInfo = oDirInfo.GetFiles();
                Additem("==== Copying Files ====");
                mpUtil.WritetoFile("==== Copying Files ====");
                foreach(FileInfo oFileInfo in oFilesInfo)
                {
                    fileTransfer = bDefaultFileTransfer = bSystFileTransfer = bTypeLibFileTransfer = false;
                    strFileNames = mpUtil.ReadIni("Integra",oFileInfo.Name,mstrIniFilePath);
                    // Both an empty value and "not found" (in any case) count as the file being
                    // absent from that section.
                    if(strFileNames != "")
                    {
                        if(strFileNames.ToLower()!="not found")
                        {
                            fileTransfer = true;
                        }
                    }
                    strDefaultFileNames = mpUtil.ReadIni("Default",oFileInfo.Name,mstrIniFilePath);
                    if(strDefaultFileNames != "")
                    {
                        if(strDefaultFileNames.ToLower() !="not found")
                        {
                            bDefaultFileTransfer = true;
                        }
                    }
                    strTlbFileNames = mpUtil.ReadIni("Lib",oFileInfo.Name,mstrIniFilePath);
                    if(strTlbFileNames != "")
                    {
                        if(strTlbFileNames.ToLower() !="not found")
                        {
                            bTypeLibFileTransfer = true;
                        }
                    }
                    strSystFileNames = mpUtil.ReadIni("System",oFileInfo.Name,mstrIniFilePath);
                    if(strSystFileNames != "")
                    {
                        if(strSystFileNames.ToLower() !="not found")
                        {
                            bSystFileTransfer = true;
                        }
                    }

                    // A file listed in no section falls back to the Lib rule with "CS", so every
                    // unlisted file in the startup folder is copied to the Lib subfolder on both
                    // clients and servers.
                    if (!(bTypeLibFileTransfer || fileTransfer || bDefaultFileTransfer ||bSystFileTransfer) )
                    {
                        bTypeLibFileTransfer = true;
                        strTlbFileNames = "CS";
                    }

                   
                    if(fileTransfer )
                    {
                        bool resultStatus = false;
                        // The letter test is case-sensitive and matches anywhere in the value. For
                        // example, "CS" copies on a client or a server, and "S" copies only on a
                        // server.
                        int index = strFileNames.IndexOf("C");
                        if(index != -1  && mbClient)
                        {
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,mstrIntegraPath + oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        index = strFileNames.IndexOf("S");
                        if(index != -1 && mbServer )
                        {
                            // On a machine that is both client and server, a value with both
                            // letters copies the file twice to the same target, and the second
                            // copy's result decides whether registration happens.
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,mstrIntegraPath + oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        // Registration happens only when a copy in this section succeeded, and
                        // only for names ending exactly in lower-case ".dll" or ".ocx".
                        if(resultStatus)
                        {
                            if(oFileInfo.Name.EndsWith(".dll") || oFileInfo.Name.EndsWith(".ocx") ) 
                            {
                                if(!mpUtil.Register(mstrIntegraPath + oFileInfo.Name))
                                {
                                    mpUtil.WritetoFile("Registeration Failed  :  " + oFileInfo.Name);
                                }
                            }
                        }
                    }
                    // A file listed under several sections takes each of those branches in turn,
                    // so it can end up in more than one folder.
                    if(bTypeLibFileTransfer )
                    {
                        bool resultStatus = false;
                        int index = strTlbFileNames.IndexOf("C");
                        if(index != -1  && mbClient)
                        {
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,mstrIntegraPath  + @"Lib\" +  oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        index = strTlbFileNames.IndexOf("S");
                        if(index != -1 && mbServer )
                        {
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,mstrIntegraPath  + @"Lib\" +  oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        if(resultStatus)
                        {
                            if(oFileInfo.Name.EndsWith(".dll") || oFileInfo.Name.EndsWith(".ocx") ) 
                            {
                                if(!mpUtil.Register(mstrIntegraPath + @"Lib\" +  oFileInfo.Name))
                                {
                                    mpUtil.WritetoFile("Registeration Failed :  " + oFileInfo.Name);
                                }
                            }
                        }
                    }
                    if(bDefaultFileTransfer )
                    {
                        bool resultStatus = false;
                        int index = strDefaultFileNames.IndexOf("C");
                        if(index != -1  && mbClient)
                        {
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,mstrIntegraPath + @"Default\" +   oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        index = strDefaultFileNames.IndexOf("S");
                        if(index != -1 && mbServer )
                        {
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,mstrIntegraPath + @"Default\" +   oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        if(resultStatus)
                        {
                            if(oFileInfo.Name.EndsWith(".dll") || oFileInfo.Name.EndsWith(".ocx") ) 
                            {
                                if(!mpUtil.Register(mstrIntegraPath + @"Default\" + oFileInfo.Name))
                                {
                                    mpUtil.WritetoFile("Registeration Failed :  " + oFileInfo.Name);
                                }
                            }
                        }
                    }   
                    if(bSystFileTransfer )
                    {
                        bool resultStatus = false;
                        int index = strSystFileNames.IndexOf("C");
                        if(index != -1  && mbClient)
                        {
                            // The target is the Windows system folder, not the installation
                            // folder.
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\" + oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        index = strSystFileNames.IndexOf("S");
                        if(index != -1 && mbServer )
                        {
                            resultStatus = mpUtil.CopyFile(oFileInfo.FullName,Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\" + oFileInfo.Name,true);
                            if (resultStatus)
                            {
                                mpUtil.WritetoFile ("Copied File :  " + oFileInfo.Name);
                                Additem ("Copied File :  " + oFileInfo.Name);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        if(resultStatus)
                        {
                            if(oFileInfo.Name.EndsWith(".dll") || oFileInfo.Name.EndsWith(".ocx") ) 
                            {
                                if(!mpUtil.Register(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\" + oFileInfo.Name))
                                {
                                    mpUtil.WritetoFile("Registeration Failed :  " + oFileInfo.Name);
                                }
                            }
                        }
                    }   
                }
                mpUtil.WritetoFile("==== File Copy done ====");
                Additem("==== File Copy done ====");
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString() + "@@CopyFiles");
                return false;
            }
        }
        /// <summary>
        /// Marks the machine as a server if either server executable is present, and as a client if
        /// the client executable is present. Each flag is set separately, so both can be true.
        /// </summary>
        private void SetMachineType()
        {
            try
            {
                if(File.Exists(mstrIntegraPath + "IntegraServer.exe") || File.Exists(mstrIntegraPath + "GalvaBex.exe"))    
                {
                    mbServer = true;
                }
                else
                {
                    mbServer = false;
                }
                if(File.Exists(mstrIntegraPath + "LClient.exe") )
                {
                    mbClient = true;
                }
                else
                {
                    mbClient = false;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString() + "@@ SetMachine Type");
            }
        }

        /// <summary>
        /// Closes the log and drops the helper when the form closes. Afterwards mpUtil is null, so
        /// nothing may use it once closing has run.
        /// </summary>
        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                mpUtil.CloseLogFile();
                mpUtil = null;
            }
            catch(Exception  ex)
            {
                MessageBox.Show(ex.ToString() + "@@ Form_Closing");
            }
        }

        /// <summary>
        /// Fails the upgrade unless Regasm.exe is in the installation folder. Otherwise it reads
        /// keys "1", "2", "3" and so on from the Type Library section, stopping at the first key
        /// that reads as "not found". For each name with a matching .dll, it runs RegtLib on the
        /// .tlb and then Regasm on the .dll.
        /// </summary>
        private bool RegisterTypeLibrary()
        {
            if(File.Exists(mstrIntegraPath + "Regasm.exe") )
            {
                try
                {
                    int iTlb =1;
                    string strTlb;
                    mpUtil.WritetoFile("==== Registering Type Libraries ====");
                    Additem("==== Registering Type Libraries ====");
                    while (true)
                    {
                        strTlb = mpUtil.ReadIni("Type Library",iTlb.ToString(),mstrIniFilePath);
                        // A gap in the numbering ends the list. With keys 1, 2 and 4, only 1 and 2
                        // are read.
                        if(strTlb.ToLower() =="not found")
                        {
                            mpUtil.WritetoFile("==== Type Libraries registered ====");
                            Additem("==== Type Libraries registered ====");
                            return true;
                        }
                        // Listed libraries with no .dll in the installation folder are skipped but
                        // still advance the counter.
                        if(File.Exists(mstrIntegraPath + strTlb + ".dll") )
                        {
                            mpUtil.RegisterTypeLib(mstrIntegraPath, " /c RegtLib.exe " + strTlb + ".tlb");
                            mpUtil.RegisterTypeLib(mstrIntegraPath, " /c Regasm.exe " + strTlb + ".dll");
                            mpUtil.WritetoFile(strTlb);
                            Additem(strTlb);
                        }
                        iTlb++;
                    }
                }
                catch ( Exception ex)
                {
                    MessageBox.Show(ex.ToString(),"RegisterTypeLibary",MessageBoxButtons.OK ,MessageBoxIcon.Hand );
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Regasm Does not Exists..","RegisterTypeLibrary",MessageBoxButtons.OK ,MessageBoxIcon.Hand );
                return false;
            }

        }
        /// <summary>
        /// Runs the numbered scripts from the Scripts section against one site. A site missing any
        /// of the three checked databases is skipped and counts as success. Any exception logs the
        /// error, closes the database and returns false, and no later scripts run for that site.
        /// </summary>
        private bool ExecuteScripts(string sitepath)
        {	
            if(File.Exists(sitepath + "\\AxUserLT.mdb") && File.Exists(sitepath + "\\AxLogxLT.mdb") && File.Exists(sitepath + "\\AxSystLT.mdb"))
            {
                DataCenter oDBCenter = new DataCenter ();	
                try
                {
                    int iScript = 1;
                    string strScriptFilename;
                    mpUtil.WritetoFile("==== Executing Scripts ====");
                    Additem("==== Executing Scripts ====");
                    while (true)
                    {
                        strScriptFilename = mpUtil.ReadIni("Scripts",iScript.ToString(),mstrIniFilePath);
                        // Unlike the other INI loops, this end test compares the exact text "Not
                        // Found".
                        if (strScriptFilename == "Not Found")
                        {
                            mpUtil.WritetoFile("==== Scripts execution done ====");
                            Additem("==== Scripts execution done ====");
                            break;
                        }
                        // Only entries ending in ".sql" (any case) whose file exists in the
                        // startup folder run. Other entries just advance the counter.
                        if (strScriptFilename.ToLower().EndsWith(@".sql")) 
                        {
                            if(File.Exists(mstrSourcePath + strScriptFilename ))
                            {
                                // Scripts whose names start with "ahb" are applied to every
                                // archive database in the site by UpdateArchive instead of to a
                                // single database.
                                if (strScriptFilename.ToLower().StartsWith("ahb"))
                                    UpdateArchive(sitepath, strScriptFilename ,  oDBCenter  );
                                else
                                {
                                    // The target database is the first eight characters of the
                                    // script name plus ".mdb". For example, "AxUserLT_Upd.sql"
                                    // runs against AxUserLT.mdb. A name shorter than eight
                                    // characters throws and ends the run for this site.
                                    string strDatabase = strScriptFilename.Substring(0,8) + ".mdb";
                                    oDBCenter.SetDatabase (sitepath,strDatabase);
                                    mpUtil.WritetoFile(strDatabase);
                                    Additem(strDatabase);
                                
                                    StreamReader sr = new StreamReader(mstrSourcePath + strScriptFilename);
                                    string line;
                                    using(sr)
                                    {
                                        while((line = sr.ReadLine()) != null)	//till file has lines
                                        {
                                            // Each line is sent as a separate query, so a
                                            // statement must fit on one line. Lines starting with
                                            // "--" are skipped, but other blank or comment lines
                                            // are not.
                                            if(!line.StartsWith("--"))
                                            {
                                                oDBCenter.ExecuteQuery(line);
                                            }
                                        }
                                    }	
                                }
                                // Runs after every script, including archive scripts whose
                                // databases UpdateArchive has already closed.
                                oDBCenter.CloseDatabase();
                            }
                        }
                        iScript++;	
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    mpUtil.WritetoFile(ex.ToString() );
                    oDBCenter.CloseDatabase();
                    return false;
                }
            }
            else
            {
                return true;
            }
            
        }


        /// <summary>
        /// Shrinks the form so only the setup side shows, hiding the status area that the designer
        /// laid out to the right, then prefills the installation path.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            
            this.Height = 376;
            this.Width = 576;
            LoadPath();
        }
        /// <summary>
        /// Prefills the path from the "Database" value under a registry key. A missing key or value
        /// is swallowed and leaves the box empty for the user to fill in.
        /// </summary>
        private void LoadPath()
        {
            try
            {
                Microsoft.Win32.RegistryKey lpKey;
                lpKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\NORLETO\AxiomLT\Folders");
                txtIntegraPath.Text = lpKey.GetValue("Database").ToString();
                lpKey.Close();
            }
            catch
            {
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnViewLog_Click(object sender, System.EventArgs e)
        {
            // Opens UpgradeInfo.log from the startup folder by handing a Notepad command to
            // mpUtil.OpenApplication.
            mpUtil.OpenApplication(Application.StartupPath, @"  /c Notepad.exe " + Application.StartupPath + @"\UpgradeInfo.log") ;
        }
        /// <summary>
        /// Adds a date column named voiddate, with 01/01/2000 as the third argument, to the Cards
        /// table of the site's AxUserLT.mdb. Errors close the database and are shown, but they are
        /// not passed back, so the upgrade continues.
        /// </summary>
        private void CreateDefaultColumns(string sitepath)
        {
            DataCenter oDBCenter = new DataCenter ();	
            try
            {
                mpUtil.WritetoFile("Creating Special columns");
                Additem("Creating Special columns");
                oDBCenter.SetDatabase (sitepath,"AxUserLT.mdb");
                oDBCenter.CreateDateColumn ("Cards","voiddate","01/01/2000");
                oDBCenter.CloseDatabase();
                mpUtil.WritetoFile("Creating Special columns.Done");
                Additem("Creating Special columns.Done");
            }
            catch(Exception ex)
            {
                oDBCenter.CloseDatabase();
                MessageBox.Show(ex.ToString() + "@@ CreateDefaultColumns");
            }			
        }	
        /// <summary>
        /// Calls UpDateData for AxUserLT.mdb and then for AxSystLT.mdb in the site folder, passing
        /// the startup folder as the second argument. Each database is closed before the next one
        /// opens.
        /// </summary>
        private void UpdateData(string sitepath)
        {
            try
            {
                mpUtil.WritetoFile("==== Updating data ====");
                Additem("==== Updating data ====");
                DataCenter oDBCenter = new DataCenter ();	
                oDBCenter.SetDatabase (sitepath,"AxUserLT.mdb");
                mpUtil.WritetoFile("AxuSerLt.mdb");
                Additem("AxuSerLt.mdb");
                oDBCenter.UpDateData("AxUserLT",mstrSourcePath);
                mpUtil.WritetoFile("AxuSerLt.mdb.. Done");
                Additem("AxuSerLt.mdb.. Done");
                oDBCenter.CloseDatabase();	
                oDBCenter.SetDatabase (sitepath,"AxSystLT.mdb");
                mpUtil.WritetoFile("AxsystLt.mdb");
                Additem("AxsystLt.mdb");
                oDBCenter.UpDateData("AxSystLT",mstrSourcePath);
                mpUtil.WritetoFile("Axsystlt.mdb..Done");
                Additem("Axsystlt.mdb..Done");
                oDBCenter.CloseDatabase();	
                mpUtil.WritetoFile("==== Data updated ====");
                Additem("==== Data updated ====");
            }
            catch(Exception ex)
            {
                // Rethrowing hands the failure to BeginUpgrade, which logs it and ends the
                // upgrade.
                throw ex ;
            }
        }
        /// <summary>
        /// Adds a status line to the results list and repaints it at once, since the work runs on
        /// the UI thread.
        /// </summary>
        private void Additem(string svalue)
        {
            lstResult.Items.Add(svalue);
            lstResult.Refresh();
            // Selecting the newest item scrolls it into view. The selection mode is set to One
            // first, because SetSelected throws when the mode is None.
            lstResult.SelectionMode = System.Windows.Forms.SelectionMode.One ;
            lstResult.SetSelected(lstResult.Items.Count-1,true);
        }
        /// <summary>
        /// Runs one archive script against every file in the site folder whose name starts with
        /// "ahb" and ends with "mdb" (any case). The shared DataCenter is reopened for each archive
        /// and closed after it.
        /// </summary>
        private void UpdateArchive(string sitepath,string strScriptFilename,DataCenter pDBCenter)
        {
            
            string archiveDb;
            string line;
            try
            {
                // Failure to list the folder is swallowed by the outer catch, so ExecuteScripts
                // carries on with its next script.
                string [] dbnames = Directory.GetFiles (sitepath);
                foreach(string fname in dbnames)
                {
                    // Errors on one archive are logged and its database closed, so the remaining
                    // archives are still processed.
                    try
                    {
                        archiveDb = Path.GetFileName (fname);
                        if(archiveDb.ToLower().StartsWith("ahb") && archiveDb.ToLower().EndsWith("mdb"))
                        {
                            pDBCenter.SetDatabase (sitepath,archiveDb);
                            mpUtil.WritetoFile(archiveDb);
                            Additem(archiveDb);

                            // The script file is reopened for each archive, so every archive
                            // receives the full script from its first line.
                            StreamReader sr = new StreamReader(mstrSourcePath + strScriptFilename);
                            using(sr)
                            {
                                while((line = sr.ReadLine()) != null)
                                {
                                    if(!line.StartsWith("--"))
                                    {
                                        pDBCenter.ExecuteQuery(line);
                                    }
                                }
                            }	
                            pDBCenter.CloseDatabase();
                        }
                    }
                    catch(Exception ex)
                    {
                        mpUtil.WritetoFile(ex.ToString());
                        pDBCenter.CloseDatabase();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
