/*
 * Plain data holders for project type settings with no behaviour of their own. PrjTypeInfo keeps
 * most flags and ids as strings and holds several settings as settingInfo id-and-name pairs. It
 * also keeps six lists of Step entries, one per project action, where each Step is a name plus an
 * auditor id, type and name.
 */
using System.Collections.Generic;
using TalteVo.Core;

namespace TalteVo.Services.PrjType
{
    public class PrjTypeInfo
    {
        public string ID;
        public string Name;
        public string PDayChgNeedCheck;
        public string PrjTypeCanChg;
        public string PTaskRun;
        public string PTaskNoBack;
        public string DelayNeedAudit;
        public string DelayNeedReason;
        public string DelayNeedRespDep;
        public string AuditorNotEmpty;
        public string ClsID;
        public string ClsName;
        public string TakeOnNotEmpty;

        public string PhaseSet;
        public settingInfo PlanStartAuditReport;
        public settingInfo PlanChgAuditReport;
        public settingInfo TakDelayReport;
        /// <summary>
        /// PrjEventSet here is a string field, not an instance of the PrjEventSet class declared
        /// below.
        /// </summary>
        public string PrjEventSet;
        public settingInfo DelayTypeDict;
       
        public List<Step> PrjStart;
        public List<Step> PrjChg;
        public List<Step> PrjDel;
        public List<Step> PrjStop;
        public List<Step> PrjComplete;
        public List<Step> PrjRestart;
    }

    public class settingInfo
    {
        public string ID;
        public string Name;
    }

    public class Step
    {
        public string Name;
        public string AuditorID;
        public string AuditorType;
        public string AuditorName;
    }

    public class PrjEventSet
    {
        public string UserDefEventType;
        public string SysDefaultTakeON;
        public string Classify;
    }

    public class ClassifyInfo
    {
        public string Name;
        public string TakeOnID;
        public string TakeOnName;
        public string TakeOnType;
    }
}
