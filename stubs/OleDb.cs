// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono declares but does not
// implement. It is compiled into the program, so these types win over the framework's (CS0436),
// and it hands the work to SQLite through Mono.Data.Sqlite. The database named by "Data Source"
// is made from the schema script azeng.sql beside it when the file is missing. Saved queries
// (Jet's stored queries) stand in its table savedquery and are run by name as sub-queries.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;
        internal readonly Dictionary<string, string> SavedQueries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public OleDbConnection(string connectionString)
        {
            string path = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
            bool missing = !File.Exists(path);
            Inner = new SqliteConnection("Data Source=" + path);
            Inner.Open();
            using (SqliteCommand cmd = Inner.CreateCommand())
            {
                if (missing)
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), "azeng.sql"));
                    cmd.ExecuteNonQuery();
                }
                cmd.CommandText = "SELECT name, sql FROM savedquery";
                using (SqliteDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        SavedQueries[reader.GetString(0)] = reader.GetString(1);
            }
            Inner.Close();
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
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand Inner;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            foreach (KeyValuePair<string, string> query in connection.SavedQueries)
                cmdText = Regex.Replace(cmdText, @"\bfrom\s+" + query.Key + @"\b", "FROM (" + query.Value + ") AS " + query.Key, RegexOptions.IgnoreCase);
            Inner = new SqliteCommand(cmdText, connection.Inner);
        }

        public SqliteParameterCollection Parameters
        {
            get { return Inner.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        // The rows are read at once and the SQLite statement closed, so a reader the caller leaves
        // open holds no lock on the file.
        public OleDbDataReader ExecuteReader()
        {
            DataTable table = new DataTable();
            using (SqliteDataReader reader = Inner.ExecuteReader())
                table.Load(reader);
            return new OleDbDataReader(table);
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly DataTable table;
        private int row = -1;

        internal OleDbDataReader(DataTable table)
        {
            this.table = table;
        }

        public bool Read()
        {
            return ++row < table.Rows.Count;
        }

        public object this[string name]
        {
            get { return table.Rows[row][name]; }
        }

        public void Close()
        {
            table.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }

        public OleDbCommand SelectCommand
        {
            get { return selectCommand; }
        }

        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(selectCommand.Inner).Fill(dataTable);
        }
    }
}
