/*
 * Holds static database settings, a provider name that defaults to SqlClient and a connection
 * string left null, plus a helper returning the folder of the assembly holding this class.
 */
using System;
using System.IO;

namespace ValdaNex
{
    /// <summary>
    /// 全局配置：CVeldaNo.Init设置数据库提供者的名称和连接串，Db.Context用它们连接数据库
    /// </summary>
    public static class GlobalConfig
    {
        /// <summary>
        /// 数据库提供者的名称
        /// </summary>
        public static string ProviderName = "System.Data.SqlClient";

        /// <summary>
        /// 连接数据库的连接串，为空时用配置文件中的连接串
        /// </summary>
        public static string ConnectionString;

        /// <summary>
        /// 本dll所在的目录
        /// </summary>
        public static string GetDllDir()
        {
            return Path.GetDirectoryName(typeof(GlobalConfig).Assembly.Location);
        }
    }
}
