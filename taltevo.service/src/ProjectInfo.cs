/*
 * Plain data carriers for projects, their feedback events, and the people, roles, tags,
 * attachments, delays and logs around them. Every member is a public field with no behavior, so
 * values pass straight through JSON serialization and database reader callbacks. Nearly every
 * scalar value, dates and counts included, is held as a string, so callers parse it where they
 * compute, as the event-detail code does when it compares IDs and writes "0" or "1" flags.
 * Collections nest child records: a project holds member, role, process and event lists, a role
 * holds its people, and an event holds related people, uploaded files and extended attributes.
 */
using System;
using System.Collections.Generic;

// 项目、项目事件及其成员、角色、附件、日志 (project, project events, their members, roles, files and logs)
namespace taltevo.service
{
    /// <summary>
    /// Project record. Besides the loaded lists rel, role, project_atten, process and
    /// project_event, it carries separate add, update and delete lists for members, roles and role
    /// people, which keeps each kind of change apart from the loaded data. role_del holds bare
    /// strings rather than role records. In the app event-detail code, CN_S_PM_ID is compared with
    /// the current user's ID and rel is scanned for that user.
    /// </summary>
    public class ProjectInfo
    {
        public string CN_S_PLAN_STATE;
        public string CN_S_NAME;
        public string CN_C_TEMPLATE;
        public string CN_S_PM_ID;
        public string CN_G_ID;
        public string CN_S_PRJ_TYPE;
        public string CN_S_DESC;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_T_UPDATE;
        public string CN_S_MODIFIER;
        public string CN_S_PM_NAME;
        public string CN_S_IMGFONT;
        public string CN_S_IMG_COLOR;
        public string CN_S_DEPART_ID;
        public string CN_S_DEPART_NAME;
        public string CN_S_STATE;
        public string CN_D_START;
        public string CN_D_DUE;
        public string CN_D_FINISH;
        public string CN_C_IS_LONG_TERM;
        public string CN_G_PARENT_PRJ_ID;
        public string CN_C_PUBLIC;
        public string CN_S_PRJ_PHASE;
        public string CN_N_PROGRESS;
        public string CN_S_LAST_ACTION;
        public string CN_T_LAST_ACTION;
        public string CN_C_EVENT_OP_ACE;
        public string CN_G_CABINET;
        public string CN_N_MOD;
        public string CN_S_CUR_PHASE;
        public string CN_S_ANALYSIS;
        public string CN_G_GROUP_ID;
        public string CN_S_NOTE;
        public string CN_S_SKETCH;
        public string CN_S_PRJ_CODE;
        public string CN_S_TAGS;
        public string atten;
        /// <summary>
        /// Project members. An entry whose CN_N_PR_TYPE is "4" and whose CN_S_M_ID equals the
        /// current user's ID adds to an event's ifwhat score the same amount as being the project
        /// manager. The app event-detail code casts this list directly, so it must be a
        /// List&lt;ProjectRelPsnInfo&gt; at run time.
        /// </summary>
        public List<ProjectRelPsnInfo> rel;
        public List<ProjectRoleInfo> role;
        public List<ProjectAttenInfo> project_atten;
        public List<ProjectProcessInfo> process;
        public List<ProjectEventInfo> project_event;
        public List<ProjectRelPsnInfo> rel_add;
        public List<ProjectRelPsnInfo> rel_upd;
        public List<ProjectRelPsnInfo> rel_del;
        public List<string> role_del;
        public List<ProjectRoleInfo> role_add;
        public List<ProjectRoleInfo> role_upd;
        public List<ProjectRolePsnInfo> role_psn_del;
        public List<ProjectRolePsnInfo> role_psn_add;
        public List<ProjectRolePsnInfo> role_psn_upd;
        public List<project_Member> sul;
        /// <summary>
        /// Free-form string attributes keyed by name, held beside the fixed columns.
        /// </summary>
        public Dictionary<string, string> ObjAttr;
        public string CN_S_CLS_ID;
        public string tags;
        public List<ResourceInfo> reslist;
    }

    /// <summary>
    /// One person's link to a project. CN_N_PR_TYPE is compared as text, so only the exact string
    /// "4" matches; a number or padded value does not.
    /// </summary>
    public class ProjectRelPsnInfo
    {
        public string CN_N_PR_TYPE;
        public string CN_S_M_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_M_NAME;
        public string CN_T_JOIN;
        public string CN_S_NOTE;
    }

    public class ProjectRoleInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_ROLE_NAME;
        public List<ProjectRolePsnInfo> psn;
    }

    /// <summary>
    /// A person in a project role. Each role carries its people in ProjectRoleInfo.psn, and the
    /// project holds its own add, update and delete lists of these.
    /// </summary>
    public class ProjectRolePsnInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_G_ROLE_ID;
        public string CN_S_M_NAME;
        public string CN_S_M_ID;
        public string CN_C_PRP;
    }

    public class ProjectRolePsnReqInfo
    {
        public string name;
        public string id;
    }

    public class ProjectTagInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_N_TAG_ID;
        public string CN_S_TAG_NAME;
        public string CN_S_BK_COLOR;
    }

    public class ProjectDynamicInfo
    {
        public string CN_S_ID;
        public string CN_S_CLASS_ID;
        public string CN_S_OBJ_ID;
        public string CN_S_OBJ_NAME;
        public string CN_T_OPERATING;
        public string CN_S_OPERATOR;
        public string CN_S_OPERATOR_ID;
        public string CN_S_OPERATE_TYPE;
        public string CN_S_NOTE;
        public string CN_N_CONT_TYPE;
        public string CN_G_CONT_ID;
        public string CN_S_CONT_NAME;
    }

    /// <summary>
    /// Counts for one project, filled by ProjectStat. id is the project ID with braces stripped.
    /// The totals count every task and event row, and the done counts include only rows in a
    /// finished or archived state. Unlike the other records, the counts are ints, not strings.
    /// </summary>
    public class ProjectStatInfo
    {
        public string id;
        public int task_total;
        public int task_done;
        public int event_total;
        public int event_done;
    }

    public class ProblemDeptInfo
    {
        public string CN_G_DEP_ID;
        public string CN_S_DEP_NAME;
    }

    public class ExtattrInfo
    {
        public string pauditrepid;
        public string pauditrepname;
        public string delayid;
        public string delayname;
        public string planchageid;
        public string planchagename;
        public string delayconfirid;
        public string delayconfirname;
    }

    public class ExtattrGetInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_G_PAUDIT_REP;
        public string CN_S_PAUDIT_REP_NAME;
        public string CN_G_DELAY;
        public string CN_S_DELAY_NAME;
        public string CN_S_PE_SET;
        public string CN_G_ECO_REP;
        public string CN_S_ECO_REP_NAME;
        public string CN_G_DELAY_REP;
        public string CN_S_DELAY_REP_NAME;
    }

    /// <summary>
    /// Feedback event row. Beyond the table columns, task_code, atten and ifwhat are filled only by
    /// the event-detail methods. task_code comes from the linked task. atten is "1" or "0" for
    /// whether the caller follows the event. ifwhat is a role score of 0, 4, 6 or 9. relpsn, upfile
    /// and extattr feed the create request in AddEvent.
    /// </summary>
    public class ProjectEventInfo
    {
        public string Minute;
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_PRJ_NAME;
        public string CN_S_E_NO;
        public string CN_S_STATE;
        public string CN_T_SCHG;
        public string CN_S_TITLE;
        public string CN_S_E_TYPE;
        public string CN_S_PHASE;
        public string CN_S_CONTENT;
        public string CN_T_CREATE;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR;
        public string CN_T_PLAN_CLOSE;
        public string CN_T_UPDATE;
        public string CN_S_MODIFIER;
        public string CN_S_TAKEON_NAME;
        public string CN_S_TAKEON_ID;
        public string CN_S_REL_PERSONS;
        public string CN_T_CLOSE;
        public string CN_G_TASK_ID;
        public string CN_N_REPLY_COUNT;
        public string CN_N_CLICK_COUNT;
        public string CN_T_LAST_DAYNMIC;
        public string CN_S_LAST_DAYNMIC;
        public string CN_N_QUADRANT;
        public string CN_N_WORKDAYS;
        public string CN_N_MOD;
        public string CN_S_TAGS;
        public string CN_N_REMIND_TYPE;
        public string CN_N_ATTACHFILE;
        public string CN_S_ANALYSIS;
        public string CN_S_TODO;
        public string CN_S_SUMMARY;
        public List<ProjectEventRelPsnInfo> relpsn;
        public List<ProjectEventUpFileInfo> upfile;
        public List<ProjectEventExtAttrInfo> extattr;
        public string CN_G_DEP_ID;
        public string CN_S_VERSION;
        public string CN_G_VER_ID;
        public string CN_S_DEP_NAME;
        public string CN_S_CLASSIFY;
        public string task_code;
        public string atten;
        public string ifwhat;
        public string CN_N_GAP_DAY;
    }

    /// <summary>
    /// Person related to an event. On create, the ID and name are sent only when the event's
    /// CN_S_REL_PERSONS is also non-empty; otherwise the whole list is ignored.
    /// </summary>
    public class ProjectEventRelPsnInfo
    {
        public string CN_S_PERSON_ID;
        public string CN_S_PERSON_NAME;
        public string CN_G_PRJE_ID;
        public string CN_G_PRJ_ID;
        public string CN_T_CREATE;
    }

    /// <summary>
    /// Attachment of an event. On create, CN_S_FILE_SERVER is overwritten from the FILE_SERVER app
    /// setting, and CN_G_FILE_ID is rewrapped in exactly one pair of braces before both go into the
    /// request.
    /// </summary>
    public class ProjectEventUpFileInfo
    {
        public string CN_S_FILE_SERVER;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_NAME;
        public string CN_N_FILE_SIZE;
        public string CN_G_DOC_ID;
        public string CN_G_PRJE_ID;
        public string CN_G_PRJ_ID;
        public string CN_T_UPLOAD;
        public string _thumburl;
    }

    /// <summary>
    /// Extended attribute sent on event creation. Its three fields are formatted into the request
    /// in the order fieId, type, strValue, with no conversion.
    /// </summary>
    public class ProjectEventExtAttrInfo
    {
        public string fieId;
        public string type;
        public string strValue;
    }

    public class ProjectEventBaseAttrInfo
    {
        public string val;
        public string name;
    }

    public class ProjectEventPsnInfo
    {
        public string id;
        public string name;
        public string type;
    }

    public class ProjectEventAPInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_N_OP_TYPE;
        public string CN_N_M_TYPE;
        public string CN_S_M_NAME;
        public string CN_S_M_ID;
    }

    public class ProjectEventLogInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_G_E_ID;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_S_OPERATE;
        public string CN_S_CONTENT;
    }

    public class ProjectEventLogDTInfo
    {
        public string id;
        public string dt;
        public string desc;
    }

    /// <summary>
    /// Delay record for a task. The planned and new start and due dates, the state and the
    /// delay-day count are all strings, so any date arithmetic needs parsing first.
    /// </summary>
    public class DelayInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_S_REASON;
        public string CN_S_DELAY_TYPE;
        public string CN_N_STATE;
        public string CN_G_TASK_ID;
        public string CN_S_TASK_NAME;
        public string CN_D_PLAN_DUE;
        public string CN_D_NEW_DUE;
        public string CN_D_NEW_START;
        public string CN_S_TASK_TAKEON_NAME;
        public string CN_S_REQ_CODE;
        public string CN_D_PLAN_START;
        public string CN_S_RELATED;
        public string CN_G_PROF_ID;
        public string CN_G_PROCESS_ID;
        public string CN_C_PLAN_TASK;
        public string CN_S_TASK_CODE;
        public string CN_S_FILE_NAME;
        public string CN_C_DO_CHG;
        public string CN_S_PHASE;
        public string CN_S_LIST_REASON;
        public string CN_S_PRJ_NAME;
        public string CN_G_ARBIT_ITEM;
        public string CN_N_DELAY_DAY;
    }

    public class TaskDelayLog
    {
        public string CN_G_ID;
        public string CN_G_DELAY_ID;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_N_OPERATE;
        public string CN_S_CONTENT;
    }

    public class ExceptionInfo2
    {
        public string Day;
        public string Type;
    }

    public class GhDailyremindInfo
    {
        public string ID;
        public string State;
        public string Code;
        public string Name;
        public string Gap;
        public string PlanDue;
        public string TakeonID;
        public string TakeonName;
        public string PrjID;
        public string PrjName;
    }

    public class UserLog
    {
        public string id;
        public string name;
    }
}
