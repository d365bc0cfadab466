// Stand-in for FluentData (not served by NuGet): the SQL Server provider. SQL Server can't be had
// here; MariaDB stands in for it, in sql_mode 'MSSQL' (set on each connection it opens) with a
// database named dbo. What MariaDB refuses of the services' T-SQL is carried over to MariaDB's own
// forms by TSql.Translate before the statement runs.
using MySqlConnector;

namespace FluentData
{
    public interface IDbProvider
    {
    }

    public class SqlServerProvider : IDbProvider
    {
        /// <summary>Opens a connection in MSSQL mode. GUID-like text comes back as text, a zero date as DateTime.MinValue.</summary>
        internal MySqlConnection Open(string connectionString)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connectionString);
            if (!builder.ContainsKey("GuidFormat") && !builder.ContainsKey("Guid Format"))
                builder.GuidFormat = MySqlGuidFormat.None;
            builder.ConvertZeroDateTime = true;
            builder.NoBackslashEscapes = true;
            if (!builder.ContainsKey("SslMode") && !builder.ContainsKey("Ssl Mode"))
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
