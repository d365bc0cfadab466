/*
 * Changes the default value of the ValdaNex_OrgWebS_OrgWebS setting to the given web-service URL,
 * then saves and reloads the application settings.
 */
using System;

namespace ValdaNex
{
    /// <summary>
    /// 设置组织服务的连接地址
    /// </summary>
    public class ServiceConfig
    {
        public static void InitWebService(String orgWebServerUrl)
        {
            ValdaNex.Properties.Settings.Default.Properties["ValdaNex_OrgWebS_OrgWebS"].DefaultValue = orgWebServerUrl;
            ValdaNex.Properties.Settings.Default.Save();
            ValdaNex.Properties.Settings.Default.Reload();
        }
    }
}
