/*
 * Reads configuration for the message server from a Jet database whose folder comes from the
 * registry. Each settings getter and GetPassword runs a single-value query through
 * ExecuteDataReader. ExecuteDataReader opens a fresh OleDb connection built by
 * BuildConnectionString and closes it afterwards. The database path comes from
 * GetIntegraRegistryKey, which first classifies the machine with CheckArchitecture and then reads
 * CurrentSite, so every query also performs a WMI lookup and a registry read. Database and
 * registry errors propagate to the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Management;

namespace LanvoNor
{
    public class IntegraDBConnection
    {

        #region Public Methods
        /// <summary>
        /// Each getter in this region returns the ValueData of the SystemSettings row with the
        /// given ValueName, or an empty string when no row matches.
        /// </summary>
        public static string GetSender()
        {
            return GetSystemSettingsByKey("Sender");
        }
        public static string GetSenderEmail()
        {
            return GetSystemSettingsByKey("SenderEmail");
        }
        public static string GetSenderPassword()
        {
            return GetSystemSettingsByKey("SendPassword");
        }
        public static string GetSMTPServer()
        {
            return GetSystemSettingsByKey("SMTPServer");
        }
        public static string GetExchangeServer()
        {
            return GetSystemSettingsByKey("ExchangeServer");
        }
        public static string GetSSL()
        {
            return GetSystemSettingsByKey("SSL");
        } 
        #endregion Public Methods

        #region Global Function

        /// <summary>
        /// Combines the process's PROCESSOR_ARCHITECTURE variable with the WMI AddressWidth of the
        /// processors; when several processors are listed, the last one read wins. For example a
        /// 32-bit process on a 64-bit OS sees "x86" and "64", giving "SysWOW64". Any unlisted
        /// combination, such as AMD64 with 32 or ARM64, gives "Unidentified".
        /// </summary>
        private static string CheckArchitecture()
        {
            PropertyData P = null;
            String PR=null;
            string ret = null;
            string architecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");

            ManagementObjectSearcher MS = new ManagementObjectSearcher("select * from Win32_Processor");
            foreach (ManagementObject MO in MS.Get())
            {
                P = MO.Properties["AddressWidth"];
                if (P.Name != null && P.Value != null)
                {
                    PR = P.Value.ToString();
                }
            }

            if (architecture == "AMD64" && PR == "64")
            {
                ret = "X64";
            }
            else if (architecture == "x86" && PR == "64")
            {
                ret = "SysWOW64";
            }
            else if (architecture == "x86" && PR == "32")
            {
                ret = "X86";
            }
            else
            {
                ret = "Unidentified";
            }
            return ret;
        }
        /// <summary>
        /// Runs the query on a new connection and returns the first column of the last row read,
        /// converted to a string, or an empty string when there are no rows. A NULL column also
        /// yields an empty string, since DBNull converts to "". The finally block closes the
        /// connection whether or not the query succeeds.
        /// </summary>
        private static string ExecuteDataReader(string qry, params OleDbParameter[] parameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection cnn = OpenDatabase();
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            string ret = string.Empty;
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = qry;
                cmd.Connection = cnn;
                // OleDb binds parameters by position to the '?' placeholders, so their order must
                // match the query text regardless of their names.
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                OleDbDataReader rdr=cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        ret = rdr[0].ToString();
                    }
                    rdr.Close();
                }
                else
                {
                    ret = string.Empty;
                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cnn.Close();
            }

            return ret;
        }
        private static bool DoesFieldExist(string tblName, string fldName, string cnnStr)
        {
            bool flag = false;
            OleDbConnection conn1 = new OleDbConnection(cnnStr);
            conn1.Open();
            DataTable schemaFields = new DataTable();
            string strSql = "Select TOP 1 * from [" + tblName.Replace("]", string.Empty) + "] where Valuename = Exchangeserver";
            OleDbDataAdapter adapter1 = new OleDbDataAdapter(strSql, conn1);
            adapter1.Fill(schemaFields);
            int indxColumn = schemaFields.Columns.IndexOf(fldName);
            if (indxColumn == -1)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            schemaFields.Dispose();
            conn1.Close();
            conn1.Dispose();
            return flag;
        }
        private static OleDbConnection OpenDatabase()
        {
            return new OleDbConnection(BuildConnectionString());
        }
        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string whose data source is AxuserLT.mdb in the site
        /// folder. For example, a CurrentSite of D:\Sites\A becomes D:\Sites\A\ and yields
        /// D:\Sites\A\AxuserLT.mdb.
        /// </summary>
        private static string BuildConnectionString()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;" +
                   "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;" +
                   "Data Source=" + GetIntegraRegistryKey() + "AxuserLT.mdb";
        }
        #endregion Global Function

        #region Private Methods
        private static string GetSystemSettingsByKey(string keyVal)
        {
            string objValue = string.Empty;
            try
            {
                // The key is sent as a parameter rather than spliced into the text; a null key is
                // sent as an empty string.
                string strSql = "Select ValueData From SystemSettings Where ValueName=?";

                objValue = ExecuteDataReader(strSql, new OleDbParameter("@ValueName", keyVal ?? string.Empty));
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return objValue;
        }

        /// <summary>
        /// Returns the password column for the fixed user ID in the Users table, or an empty string
        /// when that user is absent. StartProcessing passes this value to Connect as read.
        /// </summary>
        public static string GetPassword()
        {
            string objValue = string.Empty;
            try
            {
                objValue = ExecuteDataReader("Select password From [Users] Where [UserID]='norleto'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objValue;
        }

        /// <summary>
        /// Returns the site folder from CurrentSite under the product's Folders key, always ending
        /// in a backslash. All three recognized architectures open the same key path, and an
        /// Unidentified architecture or a missing key throws.
        /// </summary>
        public static string GetIntegraRegistryKey()
        {
            RegistryKey rk;
            string architecture = CheckArchitecture();
            string ret = string.Empty;
            try
            {
                if (architecture == "X86")
                {
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\NORLETO\AxiomLT\Folders", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
                }
                else if (architecture == "X64")
                {
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\NORLETO\AxiomLT\Folders", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
                                                          
                }
                else if (architecture == "SysWOW64")
                {
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\NORLETO\AxiomLT\Folders", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);

                }
                else
                    throw new Exception("Unknown OS version ..");
                if (rk == null)
                    throw new Exception("InstallRoot not Found ..");

                // Convert.ToString turns a missing value into an empty string, which the default
                // folder below then replaces.
                ret = Convert.ToString(rk.GetValue("CurrentSite"));
                rk.Close();
                if (string.IsNullOrEmpty(ret))
                {
                    ret = "C:\\Integra32\\Default\\";
                }
                if (!ret.EndsWith(@"\"))
                    ret += @"\";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
        #endregion Private Methods

    }
}
