// Stand-in for the Windows-only Access OLE DB provider: hands the SQL on to SQLite (Microsoft.Data.Sqlite).
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string connectionString) : base(connectionString)
        {
        }
    }

    public class OleDbCommand : SqliteCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection) : base(commandText, connection)
        {
        }
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand command)
        {
            SelectCommand = command;
        }
    }
}
