/*
 * Points the settings-based web service URLs at the values held in the application's appSettings,
 * so the endpoints can be changed in the config file; Init writes each URL into the matching
 * setting's default, then saves and reloads so later reads see the new defaults.
 */
namespace taltevo.service
{
    public class ServiceConfig
    {
       public static void Init()
        {
            // Each line sets only the DefaultValue, which the settings provider falls back to when
            // no stored value exists; a key missing from appSettings yields null, so that
            // setting's default becomes null.
            taltevo.service.Properties.Settings.Default.Properties["TalteVo_Services_OrgWebS_OrgWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["TalteVo_Services_OIMoboxWebS_MoboxWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["OIMoboxWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_NetDiskWebS_NetDiskWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_FilePackWebS_FilePackWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["FilePackWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_STKExtWebS_STKExtWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["STKExtWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_ZenvitiaWebS_ZenvitiaWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["ZenvitiaWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_WorkFlowWebS_WorkFlowWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["WorkFlowWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_FileWebS_FileWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["FileWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_CalendarWebS_CalendarWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["CalendarWebS.Url"];
            taltevo.service.Properties.Settings.Default.Properties["taltevo_service_RemindWebS_RemindWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["RemindWebS.Url"];


            // Reload discards the cached property values, so settings already read before Init are
            // fetched again and can pick up the new defaults; without it they would keep their old
            // values.
            taltevo.service.Properties.Settings.Default.Save();
            taltevo.service.Properties.Settings.Default.Reload();

        }
    }
}
