/*
 * Runs a client that logs in to an IntegraClientHost message server and forwards text messages the
 * server pushes as email. The constructor calls StartProcessing, which reads the stored password
 * and calls Connect. Connect registers OnServerMessage, points the server at the database folder
 * and sends the login command. When a message with code 99 arrives, its byte payload is decoded,
 * stripped of control characters by CleansData, split on '|' and sent through Exchange or SMTP
 * according to settings read through IntegraDBConnection. Login and send exceptions are caught and
 * written to the Windows event log.
 */
using System;
using System.Text;
using System.Diagnostics;
using NORLETO.EmailComponent;
using LanvoNor;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using AxiomEnc;

using System.Threading;
public class IntegraMsgClientHost
{
    /// <summary>
    /// Passed as the client identifier to SendCommand in Connect; SERVER_BUSY is the reply Connect
    /// compares the result against.
    /// </summary>
    private const string CLIENT_ID_1 = "^54#79UYTE^*1";
    private const string CLIENT_KILL = "KILL&145&^$#";
    private const string SERVER_BUSY = "8&*^%$^$(*&*";
    private const string SERVER_ALIVE = "9&*^%$^$(*&*";
    private const string SERVER_DEAD = "10&*^%$^$(*&*";
    private const string SERVER_ONLINE = "11895WW234KK2";

    /// <summary>
    /// Shared by all instances and created on first use by WriteEventlog, so the event source name
    /// is assigned only once.
    /// </summary>
    private static EventLog IntegraLog = null;
    private IntegraClientHost mpServer = new IntegraClientHost();

    private System.Timers.Timer mpTimer = new System.Timers.Timer();
    private System.Threading.Thread newThread = new System.Threading.Thread(DOProcess);
    /// <summary>
    /// One-byte zero array passed as the binary argument of the login SendCommand call; the
    /// credentials travel in the string argument instead.
    /// </summary>
    private byte[] maDummy = new byte[1] { 0 };


    /// <summary>
    /// Construction itself triggers the login through StartProcessing, so creating an instance has
    /// the side effect of contacting the server and reading the database.
    /// </summary>
    public IntegraMsgClientHost()
    {
        StartProcessing();
    }



    /// <summary>
    /// Writes the message as an entry under the IntegraMessageServer event source, creating the
    /// EventLog object lazily and reusing it afterwards.
    /// </summary>
    private static void WriteEventlog(string message)
    {
        if (IntegraLog == null)
        {
            IntegraLog = new EventLog();
            IntegraLog.Source = "IntegraMessageServer";

        }

        IntegraLog.WriteEntry(message);
    }

    /// <summary>
    /// Logs in by sending command 6 with the payload "UserID|Password". SetDBPath must run before
    /// SendCommand. Returns the server's reply string, or an empty string if any step throws, in
    /// which case the exception is logged.
    /// </summary>
    private string Connect(string UserID, string Password)
    {
        string dataValue = "";
        string strResult = "";
        string strPath="";
        try
        {

            // Each call to Connect adds another subscription, so calling it twice would deliver
            // every server message to OnServerMessage twice.
            mpServer.ServerMessage += new ServerEventHandler(this.OnServerMessage);

            dataValue = UserID + "|" + Password;
            // Site folder from the registry, ending in a backslash, as resolved by
            // IntegraDBConnection.
            strPath =IntegraDBConnection.GetIntegraRegistryKey();
            mpServer.SetDBPath(strPath);
            strResult = mpServer.SendCommand(CLIENT_ID_1, 6, dataValue, maDummy);
            if (strResult == SERVER_BUSY)
            {
                return strResult;
            }
            return strResult;
        }
        catch (Exception exception)
        {
            WriteEventlog(exception.ToString());
            return strResult;
        }
    }

    /// <summary>
    /// Handles server pushes while holding a lock on this instance, so concurrent events are
    /// processed one at a time. Only code 99 triggers an email, and its data must be a byte array
    /// or the cast throws. Every code, including 99, is echoed to the console.
    /// </summary>
    void OnServerMessage(string cid, int sm, int pid, object data)
    {
        lock (this)
        {
            int rec = 0;
            if (int.TryParse(sm.ToString(), out rec))
           {
               if (rec == 99)
               {
                    byte[] bytes = (byte[])data;

                    // Decodes the payload with the Windows-1251 code page; SendIntegraEmail then
                    // uses the first two '|'-separated fields of this text.
                    string text = System.Text.Encoding.GetEncoding(1251).GetString(bytes);
                    if (!SendIntegraEmail(text))
                    {
                        WriteEventlog("Error on sending message. Please check parameters.");
                    }
               }
               Console.WriteLine(sm.ToString());
               
           }

        }
  }

    private static void Main(string[] args)
    {
        IntegraMsgClientHost IHost = new IntegraMsgClientHost();
    }

    /// <summary>
    /// Reads the password of the fixed login user from the Users table, logs in with it, and then
    /// enables the timer with a one-second interval.
    /// </summary>
    private void StartProcessing()
    {
        string s = IntegraDBConnection.GetPassword();

        Connect("norleto", s);
        mpTimer.Interval = 1000;
        mpTimer.Enabled = true;
    }
    private static void DOProcess()
    {
        Console.WriteLine("Doprocess");
        while (true)
        {
            try
            {
               
                Console.WriteLine("Event");

            }
            finally
            {
                Thread.Sleep(100);
            }
        }
    }
    private static void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
    {
        DOProcess();
        Console.WriteLine(e.SignalTime);
    }

    /// <summary>
    /// Removes control characters below 32 except tab, newline and carriage return, and also
    /// removes characters 253 to 255. For example a, U+0001, b, tab, c, U+00FE becomes a, b, tab,
    /// c. Null or empty input returns an empty string.
    /// </summary>
    private string CleansData(string sdata)
    {
        if (string.IsNullOrEmpty(sdata))
        {
            return string.Empty;
        }
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < sdata.Length; i++)
        {
            char c = sdata[i];
            if (!((c <= 31 || (c >= 253 && c <= 255)) && c != '\t' && c != '\n' && c != '\r'))
            {
                sb.Append(c);
            }
        }
        return sb.ToString();
    }

    private bool SendIntegraEmail1(string sData)
    {

        sData = CleansData(sData);
        bool bExchange = false;
        RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SoftWare", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
        rk = rk.OpenSubKey(@"NORLETO\AxiomLT\User", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
        if (rk == null)
        {
            return false;
        }
        AxiomEnc.AxiomEnc aEnc = new AxiomEnc.AxiomEnc();
        try
        {
            string[] sds = sData.Split( '|');
            bExchange = IntegraDBConnection.GetExchangeServer()=="1";
            string strSenderTitle = "Integra32  " + Environment.MachineName;
            string strAttachments = string.Empty;
            string strPassword = aEnc.IDecrypt(IntegraDBConnection.GetPassword(), "");
            try
            {
                if (bExchange)
                {
                    try
                    {
                        ExchangeEmailClass.SendExchangeEmail(IntegraDBConnection.GetExchangeServer(), strSenderTitle, sds[1], sds[0], IntegraDBConnection.GetSenderEmail(), strPassword, strAttachments, 3);
                    }
                    catch (Exception exc)
                    {
                        WriteEventlog( exc.ToString());
                    }
                }
                else
                {
                    ExchangeEmailClass.SendSMTPEmail(IntegraDBConnection.GetSMTPServer(), strSenderTitle, sds[1], sds[0], IntegraDBConnection.GetSenderEmail(), strPassword, bool.Parse(IntegraDBConnection.GetSSL ()));
                }
                return true;
            }
            catch (Exception exc)
            {
                WriteEventlog( DateTime.Now.ToLongDateString() + "--Error on SendEmail:" + exc.ToString());
                return false;
            }
            finally
            {
            }
        }
        catch (Exception exc)
        {
            WriteEventlog(exc.ToString());
            return false;
        }
        
    }

    /// <summary>
    /// Sends the cleaned text as email using SystemSettings values: ExchangeServer equal to "1"
    /// selects the Exchange path, and any other value selects SMTP. Returns false without sending
    /// when no password is stored for the login user or when the chosen path's server or sender
    /// setting is empty. The sender password is decrypted with AxiomEnc before use.
    /// </summary>
    private bool SendIntegraEmail(string sData)
    {

        sData = CleansData(sData);
        bool bExchange = false;
        RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SoftWare", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
        RegistryKey rkSoftWare = rk;
        rk = rk.OpenSubKey(@"NORLETO\AxiomLT\User", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
        rkSoftWare.Close();
        if (rk != null)
            rk.Close();
        AxiomEnc.AxiomEnc aEnc = new AxiomEnc.AxiomEnc();
        try
        {
            // Text with fewer than two '|'-separated fields makes sds[1] throw
            // IndexOutOfRangeException, which the surrounding handlers catch and log.
            string[] sds = sData.Split('|');
            bExchange = IntegraDBConnection.GetExchangeServer() == "1";
            string strSenderTitle = "Integra32  " + Environment.MachineName;
            string strAttachments = string.Empty;

            // Each IntegraDBConnection getter opens its own database connection, so a single
            // message causes several separate database queries.
            if (string.IsNullOrEmpty(IntegraDBConnection.GetPassword()))
            {
                return false;
            }
            string strPassword = aEnc.IDecrypt(IntegraDBConnection.GetSenderPassword(), "");
            try
            {
                if (bExchange)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(IntegraDBConnection.GetExchangeServer()) || string.IsNullOrEmpty(IntegraDBConnection.GetSenderEmail()))
                        {
                            return false;
                        }
                        ExchangeEmailClass.SendExchangeEmail(IntegraDBConnection.GetSMTPServer(), strSenderTitle, sds[1], sds[0], IntegraDBConnection.GetSenderEmail(), strPassword, strAttachments, 3);
                    }
                    catch (Exception exc)
                    {
                        WriteEventlog(exc.ToString());
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(IntegraDBConnection.GetSMTPServer()) || string.IsNullOrEmpty(IntegraDBConnection.GetSenderEmail()))
                    {
                        return false;
                    }
                    // SSL is enabled only when the setting is exactly "1"; any other value sends
                    // without SSL.
                    bool bl = IntegraDBConnection.GetSSL() == "1";
                    ExchangeEmailClass.SendSMTPEmail(IntegraDBConnection.GetSMTPServer(), strSenderTitle, sds[1], sds[0], IntegraDBConnection.GetSenderEmail(), strPassword, bl);
                }
                return true;
            }
            catch (Exception exc)
            {
                // Logs only the exception message, prefixed with the current long date.
                WriteEventlog(DateTime.Now.ToLongDateString() + "--Error on SendEmail:" + exc.Message);
                return false;
            }
            finally
            {
            }
        }
        catch (Exception exc)
        {
            WriteEventlog(exc.ToString());
            return false;
        }

    }

    private enum SystemMessages
    {
        ControlMessage = 1,
        LogMessage = 2,
        AlarmMessage = 3,
        PanelMemMessage = 4,
        CommandReplyMessage = 5,
        TextMessage = 6,
        CardTraceMessage = 7,
        ServerPulseMessage = 8
    }
}
