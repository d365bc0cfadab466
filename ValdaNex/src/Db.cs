/*
 * Each call builds a new FluentData context on the SQL Server provider, with a null or empty
 * section name selecting the connection string named default.
 */
using FluentData;

namespace ValdaNex
{
    /// <summary>
    /// 数据库上下文：sectionName为配置文件中连接串的名称，为空时用"default"
    /// </summary>
    public static class Db
    {
        public static IDbContext Context(string sectionName)
        {
            return new DbContext().ConnectionStringName(string.IsNullOrEmpty(sectionName) ? "default" : sectionName, new SqlServerProvider());
        }
    }
}
