using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;

namespace Upgrade
{
    /// <summary>
    /// The wizard's database class: one site database open at a time. Errors reach the caller.
    /// </summary>
    public class DataCenter
    {
        private OleDbConnection mpConnection;

        public void SetDatabase(string strFolder, string strDatabase)
        {
            if (!(strFolder.EndsWith("\\")))
                strFolder += "\\";
            mpConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFolder + strDatabase);
            mpConnection.Open();
        }

        public void CloseDatabase()
        {
            if (mpConnection != null)
            {
                mpConnection.Close();
                mpConnection = null;
            }
        }

        // Runs one statement; a blank line runs nothing.
        public void ExecuteQuery(string strSql)
        {
            if (strSql.Trim() == "")
                return;
            OleDbCommand cmd = new OleDbCommand(strSql, mpConnection);
            cmd.ExecuteNonQuery();
        }

        // Adds a date column when the table lacks it, and gives every row that date.
        public void CreateDateColumn(string strTable, string strColumn, string strDate)
        {
            if (ReadColumns(strTable).Columns.Contains(strColumn))
                return;
            ExecuteQuery("ALTER TABLE [" + strTable + "] ADD COLUMN [" + strColumn + "] DATETIME");
            OleDbCommand cmd = new OleDbCommand("UPDATE [" + strTable + "] SET [" + strColumn + "] = ?", mpConnection);
            cmd.Parameters.Add(new OleDbParameter("@" + strColumn, DateTime.Parse(strDate, CultureInfo.InvariantCulture)));
            cmd.ExecuteNonQuery();
        }

        // Brings in the package's <database>.xml (a DataSet's WriteXml): each row goes into its
        // table; a row the table already holds fails on its key and is left as it is.
        public void UpDateData(string strDatabase, string strSourcePath)
        {
            string strXmlFile = strSourcePath + strDatabase + ".xml";
            if (!File.Exists(strXmlFile))
                return;
            DataSet ds = new DataSet();
            ds.ReadXml(strXmlFile);
            foreach (DataTable dt in ds.Tables)
            {
                // A table the database lacks is an error for the caller, not a row to skip.
                ReadColumns(dt.TableName);
                string strColumns = "";
                string strValues = "";
                foreach (DataColumn dc in dt.Columns)
                {
                    strColumns += (strColumns == "" ? "[" : ", [") + dc.ColumnName + "]";
                    strValues += (strValues == "" ? "?" : ", ?");
                }
                foreach (DataRow dr in dt.Rows)
                {
                    OleDbCommand cmd = new OleDbCommand("INSERT INTO [" + dt.TableName + "] (" + strColumns + ") VALUES (" + strValues + ")", mpConnection);
                    foreach (DataColumn dc in dt.Columns)
                        cmd.Parameters.Add(new OleDbParameter("@" + dc.ColumnName, dr[dc]));
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (OleDbException)
                    {
                    }
                }
            }
        }

        private DataTable ReadColumns(string strTable)
        {
            DataTable dt = new DataTable();
            new OleDbDataAdapter("SELECT * FROM [" + strTable + "] WHERE 1=0", mpConnection).Fill(dt);
            return dt;
        }
    }
}
