// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not have.
// Only the System.Data.OleDb members that the program calls are here. The database file named by
// the connection string's Data Source is kept in SQLite through Mono.Data.Sqlite, and the Access
// SQL that the program sends is turned into SQLite's by AccessSql. Compiled into the program on a
// non-Windows build only; source types win over Mono's throwing ones (CS0436).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public DbType DbType { get; set; } = DbType.String;
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        private readonly string dataSource;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    dataSource = pair[1].Trim();
            }
        }

        public void Open()
        {
            // Like Jet, a missing database file is an error, not a new empty database.
            if (dataSource == null || !File.Exists(dataSource))
                throw new FileNotFoundException("Could not find file '" + Path.GetFullPath(dataSource ?? "") + "'.");
            Inner = new SqliteConnection("Data Source=" + dataSource);
            Inner.Open();
        }

        public void Dispose()
        {
            if (Inner != null)
                Inner.Dispose();
        }
    }

    public sealed class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.commandText = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>
        /// Jet binds parameters by position, whatever their names: the n-th placeholder of the
        /// text takes the n-th parameter.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            int count;
            SqliteCommand cmd = connection.Inner.CreateCommand();
            cmd.CommandText = AccessSql.ToSqlite(commandText, out count);
            for (int i = 0; i < count; i++)
            {
                if (i >= Parameters.Count)
                    throw new InvalidOperationException("No value given for one or more required parameters.");
                SqliteParameter p = new SqliteParameter("@p" + i, Parameters[i].DbType);
                p.Value = Parameters[i].Value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = selectCommand.ToSqlite())
                return new SqliteDataAdapter(cmd).Fill(dataSet);
        }
    }
}
