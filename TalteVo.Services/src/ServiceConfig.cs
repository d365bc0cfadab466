/*
 * Copies the service endpoint URLs from appSettings into the default values of the generated
 * Settings properties, then saves and reloads those settings. Init keeps no state of its own and
 * works only on the shared Settings.Default instance.
 */
using System.Web;
using TalteVo.Services.Properties;

namespace TalteVo.Services
{
    public class ServiceConfig
    {
        public static void Init()
        {
            // Each line pairs one Settings property name with one appSettings key ending in
            // ".Url". A key missing from appSettings gives null, so that default becomes null.
            Settings.Default.Properties["TalteVo_Services_OrgWebS_OrgWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_NetDiskWebS_NetDiskWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_OIMoboxWebS_MoboxWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["OIMoboxWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_WorkFlowWebS_WorkFlowWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["WorkFlowWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_FileWebS_FileWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["FileWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_BomWebS_BomWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["BomWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_FilePackWebS_FilePackWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["FilePackWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_ZenvitiaWebS_ZenvitiaWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["ZenvitiaWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_STKExtWebS_STKExtWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["STKExtWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_CalendarWebs_CalendarWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["CalendarWebS.Url"];
            Settings.Default.Properties["TalteVo_Services_WebReference_RemindWebS"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["RemindWebS.Url"];
            // Save followed by Reload discards the values already held in memory, so later reads
            // of these settings fall back to the defaults just assigned.
            Settings.Default.Save();
            Settings.Default.Reload();
        }
    }
}
