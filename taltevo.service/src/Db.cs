using FluentData;

namespace taltevo.service
{
    /// <summary>
    /// Database contexts by connection-string name ("default" when none is given).
    /// </summary>
    public static class Db
    {
        public static IDbContext Context(string sectionName)
        {
            return new DbContext().ConnectionStringName(string.IsNullOrEmpty(sectionName) ? "default" : sectionName, new SqlServerProvider());
        }
    }
}
