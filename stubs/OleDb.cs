// Stand-in for Jet OLE DB (System.Data.OleDb, not implemented in Mono): the OleDb types and
// members that the code calls, over SQLite (Mono.Data.Sqlite). An .mdb file is an SQLite file
// here. "Data Source" names the file, found without regard to the case of its name; the other
// keys are ignored. SQL passes through unchanged and parameters bind by position, as with Jet.
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            string file = null;
            foreach (string part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = part.Substring(i + 1).Trim().Replace('\\', '/');
            }
            Inner = new SqliteConnection("Data Source=" + FindFile(file) + ";Version=3");
        }

        // Jet opens only a file that exists; its name is matched without regard to case.
        static string FindFile(string file)
        {
            string folder = Path.GetDirectoryName(file);
            if (folder.Length == 0)
                folder = ".";
            if (Directory.Exists(folder))
                foreach (string f in Directory.GetFiles(folder))
                    if (Path.GetFileName(f).Equals(Path.GetFileName(file), StringComparison.OrdinalIgnoreCase))
                        return f;
            // A missing file is reported here, when the connection is built, as
            // FileNotFoundException; the OleDb provider reports it only at Open, as an
            // OleDbException.
            throw new FileNotFoundException("Could not find file '" + file + "'.", file);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public object Value;

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public class OleDbCommand
    {
        /// <summary>
        /// Stored only: Build never reads it, so every command runs its text as plain SQL, where a
        /// real StoredProcedure command calls the procedure.
        /// </summary>
        public CommandType CommandType { get; set; }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        internal SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Inner);
            foreach (OleDbParameter p in Parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            // Only ExecuteNonQuery turns SQLite errors into OleDbException; a failing reader here
            // throws SqliteException, where the real provider throws OleDbException.
            SqliteCommand cmd = Build();
            return new OleDbDataReader(cmd.ExecuteReader(), cmd);
        }

        public int ExecuteNonQuery()
        {
            try
            {
                using (SqliteCommand cmd = Build())
                    return cmd.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }

    public class OleDbDataReader : IDisposable
    {
        SqliteDataReader Inner;
        SqliteCommand Command;

        // Closing the reader lets go of its statement, as Jet's reader does.
        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            Inner = inner;
            Command = command;
        }

        public bool HasRows
        {
            get { return Inner.HasRows; }
        }

        public object this[int i]
        {
            get { return Inner[i]; }
        }

        public bool Read()
        {
            return Inner.Read();
        }

        public void Close()
        {
            Inner.Close();
            Command.Dispose();
        }

        public void Dispose()
        {
            Inner.Dispose();
            Command.Dispose();
        }
    }

    // What a failing statement throws, as Jet's provider does.
    public sealed class OleDbException : System.Runtime.InteropServices.ExternalException
    {
        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    public class OleDbDataAdapter
    {
        OleDbCommand SelectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataTable dataTable)
        {
            // Fill also lets SqliteException through, so a SELECT on a missing table fails with
            // SqliteException here, not OleDbException.
            return new SqliteDataAdapter(SelectCommand.Build()).Fill(dataTable);
        }
    }
}
