// Stand-in for the FastReport report engine (not served by any registry): the SQLite connection
// type that the program registers; it opens a System.Data.SQLite connection.
using System;
using System.Data.SQLite;

namespace FastReport.Data
{
    public class SQLiteDataConnection
    {
        public string ConnectionString { get; set; } = "";

        public SQLiteConnection GetConnection()
        {
            return new SQLiteConnection(ConnectionString);
        }
    }
}
