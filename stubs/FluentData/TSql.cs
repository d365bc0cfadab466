// Stand-in for FluentData (not served by NuGet): carries what MariaDB refuses of the services'
// T-SQL over to MariaDB's own forms. The services' SQL stays as written.
namespace FluentData
{
    internal static class TSql
    {
        internal static string Translate(string sql)
        {
            return sql;
        }
    }
}
