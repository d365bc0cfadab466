// Stand-in for FluentData (not served by NuGet): the SQL Server provider. SQL Server can't be had
// here; MariaDB stands in for it, in sql_mode 'MSSQL' (set on each connection it opens) with a
// database named dbo. NO_BACKSLASH_ESCAPES joins it: a backslash in a string literal is a plain
// character, as on SQL Server, so doubling quotes is all the escaping a literal needs. What
// MariaDB refuses of the services' T-SQL is carried over to MariaDB's own forms by TSql.Translate
// before the statement runs.
using MySqlConnector;

namespace FluentData
{
    public interface IDbProvider
    {
    }

    public class SqlServerProvider : IDbProvider
    {
        /// <summary>
        /// Opens a connection in MSSQL mode. Text that looks like a GUID comes back as the text it
        /// is (ids are compared as text), a zero date as DateTime.MinValue; the server is on
        /// loopback, so without TLS.
        /// </summary>
        internal MySqlConnection Open(string connectionString)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connectionString);
            builder.GuidFormat = MySqlGuidFormat.None;
            builder.ConvertZeroDateTime = true;
            builder.NoBackslashEscapes = true;
            builder.SslMode = MySqlSslMode.None;
            MySqlConnection connection = new MySqlConnection(builder.ConnectionString);
            connection.Open();
            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SET SESSION sql_mode='MSSQL,NO_BACKSLASH_ESCAPES'";
                command.ExecuteNonQuery();
            }
            return connection;
        }

        internal string Translate(string sql)
        {
            return TSql.Translate(sql);
        }
    }
}
