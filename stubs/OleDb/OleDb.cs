// Stand-in for System.Data.OleDb with the provider SQLOLEDB, which Mono does not implement
// (OleDbConnection throws NotImplementedException there): only the members that the UpFileService
// of taltevo.service and TalteVo.Services call, handing on to MySqlConnector on MariaDB, which stands in for SQL Server.
// The SQLOLEDB connection string's keys are carried to MySqlConnector's, "?" parameters are bound
// by position, and the statement's T-SQL is carried over as the FluentData stand-in does (its
// TSql.cs). taltevo.service and TalteVo.Services compile this file and that one as source (linked Compile items), so that
// their "using System.Data.OleDb;" finds these types before System.Data's (warning CS0436).
using System.Collections.Generic;
using System.Text;
using MySqlConnector;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        internal readonly MySqlConnection Connection;

        public OleDbConnection(string connectionString)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            foreach (string pair in connectionString.Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq < 0) continue;
                string key = pair.Substring(0, eq).Trim().ToLowerInvariant(), value = pair.Substring(eq + 1).Trim();
                if (key == "data source") builder.Server = value;
                else if (key == "initial catalog") builder.Database = value;
                else if (key == "user id") builder.UserID = value;
                else if (key == "password") builder.Password = value;
            }
            builder.GuidFormat = MySqlGuidFormat.None;
            builder.NoBackslashEscapes = true;
            builder.SslMode = MySqlSslMode.None;
            Connection = new MySqlConnection(builder.ConnectionString);
        }

        public void Open()
        {
            Connection.Open();
            using (MySqlCommand command = Connection.CreateCommand())
            {
                command.CommandText = "SET SESSION sql_mode='MSSQL,NO_BACKSLASH_ESCAPES'";
                command.ExecuteNonQuery();
            }
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    internal class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>Runs the statement, its "?" bound to the parameters in the order they were added.</summary>
        public int ExecuteNonQuery()
        {
            string sql = FluentData.TSql.Translate(CommandText);
            StringBuilder text = new StringBuilder();
            bool literal = false;
            int position = 0;
            foreach (char c in sql)
            {
                if (c == '\'') literal = !literal;
                if (c == '?' && !literal) text.Append("@p").Append(position++);
                else text.Append(c);
            }
            using (MySqlCommand command = Connection.Connection.CreateCommand())
            {
                command.CommandText = text.ToString();
                for (int i = 0; i < position; i++)
                    command.Parameters.AddWithValue("@p" + i, Parameters.Values[i] ?? DBNull.Value);
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }

    internal class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>The name is not used: OLE DB binds parameters by position.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }
}
