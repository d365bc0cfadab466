/*
 * Copies one database row at a time from a FluentData data reader into work-related info objects,
 * turning every column into a string property of the same name. Each Reader_ method gets an object
 * the caller has already created and a row the caller has already positioned, and fills that
 * object in place; none of them call Read, return a value or keep state. Integer columns become
 * plain decimal text and datetime columns become "yyyy-MM-dd HH:mm:ss" text. Columns that may be
 * empty are checked through GetValue first, and then get a null, "0" or "" fallback. The work,
 * work-group and work variants read almost the same columns, so a column change usually has to be
 * made in each of them.
 */
using System;
using System.Text;
using FluentData;

namespace taltevo.service
{
    /// <summary>
    /// 工作包服务。
    /// </summary>
    public partial class WorkService:DataService
    {
        /// <summary>
        /// Fills a WorkInfo from a row that must supply every column named below. A missing column
        /// makes the typed read fail rather than being skipped. Assignments run in source order, so
        /// a failure partway through leaves the object partly filled. Reader_WorkGroup reads the
        /// same column list, and changes here normally belong there as well.
        /// </summary>
        private void Reader_Work(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            // Small integer codes are read as Int16 and stored as their decimal text, so a stored
            // 3 becomes "3". The column must be readable as Int16 for this call to succeed.
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            // Trimming strips padding from fixed-width values, so "start   " becomes "start" and
            // equality tests against the filter keywords still match.
            workInfo.CN_S_STATE =row.GetString("CN_S_STATE").Trim();//筛选条件:start/submit/finish
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            // The null-coalesce runs before Trim, so a missing project id or name becomes ""
            // instead of throwing. Callers therefore see an empty string here, never null.
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID")??"").Trim();
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME")??"").Trim();
            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();
            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME")??"").Trim();
            // The take-on id is trimmed and lowercased, so " AbC " is stored as "abc". Comparisons
            // with this value only work against lowercase ids. The creator id further down is
            // trimmed but keeps its case.
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID")??"").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            // This column has no null check and is formatted with 24-hour HH, so an afternoon hour
            // of 2 PM appears as "14". The query must always return a value here.
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            // Every optional date follows the same pattern. When GetValue yields null the property
            // stays null; otherwise the typed read is formatted the same way as the creation time.
            // Callers must therefore handle null for plan start, due, submit and finish times.
            workInfo.CN_T_PLAN_START = ((row.GetValue("CN_T_PLAN_START"))==null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_DUE_DATE = ((row.GetValue("CN_D_DUE_DATE"))==null ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_PLAN_DUE = ((row.GetValue("CN_D_PLAN_DUE"))==null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_ACT_START = ((row.GetValue("CN_T_ACT_START"))==null ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_SUBMIT = ((row.GetValue("CN_T_SUBMIT"))==null ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_FINISH = ((row.GetValue("CN_T_FINISH"))==null ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss")); 
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            // The attachment and discussion counts are read as Int32, unlike the Int16 code
            // columns. The read width has to match what the column can convert to.
            workInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE").ToString();
            workInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS").ToString();
            workInfo.CN_S_TASK_CODE =row.GetString("CN_S_TASK_CODE").Trim();
            workInfo.CN_S_FULL_CODE =row.GetString("CN_S_FULL_CODE").Trim();
            // When work units, planned hours, period or actual hours are null, they fall back to
            // "0". A null value and a stored zero then look the same to callers.
            workInfo.CN_N_WORK_UNIT = ((row.GetValue("CN_N_WORK_UNIT")) == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString());
            workInfo.CN_N_PLAN_WH = ((row.GetValue("CN_N_PLAN_WH")) == null ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString());
            workInfo.CN_N_P_PERIOD = ((row.GetValue("CN_N_P_PERIOD")) == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString());
            workInfo.CN_N_ACTUAL_WH = ((row.GetValue("CN_N_ACTUAL_WH")) == null ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString());
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            // Unlike the numeric fields above, a missing from-type stays null rather than becoming
            // "0". Callers can still tell "absent" apart from a real code.
            workInfo.CN_N_FROM_TYPE =((row.GetValue("CN_N_FROM_TYPE"))==null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString());
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            workInfo.CN_N_GPT_ID = ((row.GetValue("CN_N_GPT_ID")) == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString());
            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER")??"").Trim();
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC") ?? "").Trim();
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            workInfo.CN_N_ANALYSIS = ((row.GetValue("CN_N_ANALYSIS")) == null ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString());
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            // The task source and process task id are defaulted to "" but not trimmed. Any padding
            // in these two values is kept as stored.
            workInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE")??"";
            workInfo.CN_G_PRO_TASK_ID = row.GetString("CN_G_PRO_TASK_ID")??"";
            // The gap-day value falls back to an empty string, so a null becomes "" and a stored 5
            // becomes "5". Callers can tell a missing gap from a zero gap.
            workInfo.CN_N_GAP_DAY = (row.GetValue("CN_N_GAP_DAY")) == null ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();
            workInfo.CN_N_ACT_TYPE = row.GetInt16("CN_N_ACT_TYPE").ToString();
            workInfo.CN_S_EXTDATA = row.GetString("CN_S_EXTDATA");
            workInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
            workInfo.CN_G_RM_STYLE =row.GetString("CN_G_RM_STYLE");
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
            workInfo.CN_S_RELEASE_NOTE = row.GetString("CN_S_RELEASE_NOTE");
            workInfo.CN_G_PROCESS_ID = row.GetString("CN_G_PROCESS_ID");//流程Id
            workInfo.CN_C_SHOW_PATH = row.GetString("CN_C_SHOW_PATH");//工作任务路径
            workInfo.CN_S_PTASK_PATH = row.GetString("CN_S_PTASK_PATH");//父级任务路径

        }


        /// <summary>
        /// Applies the same column list, conversions and fallbacks as Reader_Work, but fills a
        /// WorkGroupInfo. The two methods must be kept column-for-column in step, or group rows and
        /// work rows will disagree.
        /// </summary>
        private void Reader_WorkGroup(WorkGroupInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();//筛选条件:start/submit/finish
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID") ?? "").Trim();
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME") ?? "").Trim();
            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();
            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME") ?? "").Trim();
            // Lowercasing here matches Reader_Work, so take-on ids from group rows compare equal
            // to those from work rows.
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            // Optional dates are treated the same way as in Reader_Work: a null column becomes a
            // null property, and any other value is formatted to second precision.
            workInfo.CN_T_PLAN_START = ((row.GetValue("CN_T_PLAN_START")) == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_DUE_DATE = ((row.GetValue("CN_D_DUE_DATE")) == null ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_PLAN_DUE = ((row.GetValue("CN_D_PLAN_DUE")) == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_ACT_START = ((row.GetValue("CN_T_ACT_START")) == null ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_SUBMIT = ((row.GetValue("CN_T_SUBMIT")) == null ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_FINISH = ((row.GetValue("CN_T_FINISH")) == null ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            workInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE").ToString();
            workInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS").ToString();
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            workInfo.CN_S_FULL_CODE = row.GetString("CN_S_FULL_CODE").Trim();
            workInfo.CN_N_WORK_UNIT = ((row.GetValue("CN_N_WORK_UNIT")) == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString());
            workInfo.CN_N_PLAN_WH = ((row.GetValue("CN_N_PLAN_WH")) == null ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString());
            workInfo.CN_N_P_PERIOD = ((row.GetValue("CN_N_P_PERIOD")) == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString());
            workInfo.CN_N_ACTUAL_WH = ((row.GetValue("CN_N_ACTUAL_WH")) == null ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString());
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            workInfo.CN_N_FROM_TYPE = ((row.GetValue("CN_N_FROM_TYPE")) == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString());
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            workInfo.CN_N_GPT_ID = ((row.GetValue("CN_N_GPT_ID")) == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString());
            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER") ?? "").Trim();
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC") ?? "").Trim();
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            workInfo.CN_N_ANALYSIS = ((row.GetValue("CN_N_ANALYSIS")) == null ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString());
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            workInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE") ?? "";
            workInfo.CN_G_PRO_TASK_ID = row.GetString("CN_G_PRO_TASK_ID") ?? "";
            // The empty-string fallback for gap days is the same as in Reader_Work, so both
            // readers report a missing gap the same way.
            workInfo.CN_N_GAP_DAY = (row.GetValue("CN_N_GAP_DAY")) == null ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();
            workInfo.CN_N_ACT_TYPE = row.GetInt16("CN_N_ACT_TYPE").ToString();
            workInfo.CN_S_EXTDATA = row.GetString("CN_S_EXTDATA");
            workInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
            workInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
            workInfo.CN_S_RELEASE_NOTE = row.GetString("CN_S_RELEASE_NOTE");
            workInfo.CN_G_PROCESS_ID = row.GetString("CN_G_PROCESS_ID");//流程Id
            workInfo.CN_C_SHOW_PATH = row.GetString("CN_C_SHOW_PATH");//工作任务路径
            workInfo.CN_S_PTASK_PATH = row.GetString("CN_S_PTASK_PATH");//父级任务路径

        }



        /// <summary>
        /// Fills only a subset of WorkInfo: identity, state, name, project, take-on, plan dates,
        /// person-in-charge name, auditors and gap day. Properties not assigned here keep whatever
        /// the object already held. The query feeding this reader needs only these columns.
        /// </summary>
        private void Reader_WD_Task_Work(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();//筛选条件:start/submit/finish
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID") ?? "").Trim();
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME") ?? "").Trim();
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME") ?? "").Trim();
            // This uses the same trim-and-lowercase rule as the full readers, so ids from this
            // lighter query match theirs.
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();   
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            // Only the plan start and plan due dates are read here, each with the null guard. Due,
            // submit and finish times are left untouched on the target.
            workInfo.CN_T_PLAN_START = ((row.GetValue("CN_T_PLAN_START")) == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_PLAN_DUE = ((row.GetValue("CN_D_PLAN_DUE")) == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            // The gap day keeps the "" fallback, so this reader and the full readers agree on a
            // missing value.
            workInfo.CN_N_GAP_DAY = (row.GetValue("CN_N_GAP_DAY")) == null ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();

        }




        /// <summary>
        /// Reads the same core columns as Reader_Work and adds nav, the person-in-charge role, a
        /// catalog id and a task class. It does not read the process id, show path or parent task
        /// path columns, so those properties stay unset. Its query must supply the extra columns.
        /// </summary>
        private void Reader_Work1(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();//筛选条件:start/submit/finish
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID") ?? "").Trim();
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME") ?? "").Trim();
            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();
            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME") ?? "").Trim();
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            workInfo.CN_T_PLAN_START = ((row.GetValue("CN_T_PLAN_START")) == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_DUE_DATE = ((row.GetValue("CN_D_DUE_DATE")) == null ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_D_PLAN_DUE = ((row.GetValue("CN_D_PLAN_DUE")) == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_ACT_START = ((row.GetValue("CN_T_ACT_START")) == null ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_SUBMIT = ((row.GetValue("CN_T_SUBMIT")) == null ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss"));
            workInfo.CN_T_FINISH = ((row.GetValue("CN_T_FINISH")) == null ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss")); 
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            workInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE").ToString();
            workInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS").ToString();
            // The nav column is read through GetValue and the object's ToString, so whatever type
            // the query returns is turned into text with no format applied.
            workInfo.nav = row.GetValue("nav").ToString();
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            workInfo.CN_S_FULL_CODE = row.GetString("CN_S_FULL_CODE").Trim();
            workInfo.CN_N_WORK_UNIT = ((row.GetValue("CN_N_WORK_UNIT")) == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString());
            workInfo.CN_N_PLAN_WH = ((row.GetValue("CN_N_PLAN_WH")) == null ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString());
            workInfo.CN_N_P_PERIOD = ((row.GetValue("CN_N_P_PERIOD")) == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString());
            workInfo.CN_N_ACTUAL_WH = ((row.GetValue("CN_N_ACTUAL_WH")) == null ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString());
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            workInfo.CN_N_FROM_TYPE = ((row.GetValue("CN_N_FROM_TYPE")) == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString());
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            // An empty GPT id falls back to "0", the same as in the full reader.
            workInfo.CN_N_GPT_ID = ((row.GetValue("CN_N_GPT_ID")) == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString());
            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER") ?? "").Trim();
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC") ?? "").Trim();
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            workInfo.CN_N_ANALYSIS = ((row.GetValue("CN_N_ANALYSIS")) == null ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString());
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            workInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE") ?? "";
            workInfo.CN_G_PRO_TASK_ID = row.GetString("CN_G_PRO_TASK_ID") ?? "";
            workInfo.CN_N_GAP_DAY =(row.GetValue("CN_N_GAP_DAY")) == null ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();
            workInfo.CN_N_ACT_TYPE = row.GetInt16("CN_N_ACT_TYPE").ToString();
            workInfo.CN_S_EXTDATA = row.GetString("CN_S_EXTDATA");

            workInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
            workInfo.CN_S_RELEASE_NOTE = row.GetString("CN_S_RELEASE_NOTE");
            workInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
            // These three columns appear only in this reader. Nothing fills them when a row is
            // read through Reader_Work.
            workInfo.CN_S_PIC_ROLE = row.GetString("CN_S_PIC_ROLE");
            workInfo.CN_G_CLS_CATALOG_ID = row.GetString("CN_G_CLS_CATALOG_ID");
            workInfo.CN_S_TASK_CLS = row.GetString("CN_S_TASK_CLS");
        }




        /// <summary>
        /// Maps one tag row: owner, numeric tag id, name and background color.
        /// </summary>
        private void Reader_WorkTag(WorkTagInfo tagInfo, IDataReader row)
        {
            tagInfo.CN_S_OWNER_ID = row.GetString("CN_S_OWNER_ID");
            // The tag id is read as Int16 and stored as text, so a stored 7 becomes "7".
            tagInfo.CN_N_TAG_ID = row.GetInt16("CN_N_TAG_ID").ToString();
            // The name and color are trimmed with no null-coalesce. These reads assume the columns
            // always hold a value.
            tagInfo.CN_S_TAG_NAME = row.GetString("CN_S_TAG_NAME").Trim();
            tagInfo.CN_S_BK_COLOR = row.GetString("CN_S_BK_COLOR").Trim();
        }

        /// <summary>
        /// Maps one work-log entry: its id, the task it belongs to, the author, the creation time,
        /// the operation, the content and the task title. Only the creation time is converted; the
        /// other values are stored as read.
        /// </summary>
        private void Reader_WorkLog(WorkLogInfo workLog, IDataReader row)
        {
            workLog.CN_G_ID = row.GetString("CN_G_ID");
            workLog.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            workLog.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            workLog.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // The creation time is formatted to second precision, the same as the work readers, so
            // log times and task times sort and compare as text in the same way.
            workLog.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            workLog.CN_S_OPERATE = row.GetString("CN_S_OPERATE");
            workLog.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            workLog.CN_S_TASK_TITLE = row.GetString("CN_S_TASK_TITLE");
        }

        /// <summary>
        /// The desc property is filled from the "_order" column, so the query must return a column
        /// with that exact name. dt is read as a string, so any date formatting has to happen in
        /// the query.
        /// </summary>
        private void Reader_WorkLogDT(WorkLogDTInfo workLog, IDataReader row)
        {
            workLog.task_id = row.GetString("task_id");
            workLog.desc = row.GetString("_order");
            workLog.dt = row.GetString("dt");
        }

        /// <summary>
        /// Maps one uploaded-file row, linking a task to a stored file with its display name, size,
        /// upload time and server.
        /// </summary>
        private void Reader_WorkUpFile(WorkUpFileInfo upfile, IDataReader row)
        {

            upfile.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            upfile.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            upfile.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            upfile.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            upfile.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            upfile.CN_C_ISOUT = row.GetString("CN_C_ISOUT");
            // The file size is read as Int64, so sizes beyond the Int32 range keep their full
            // value in the decimal string.
            upfile.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE").ToString();
            // The upload time gets the same fixed format and has no null check, so every file row
            // must carry an upload time.
            upfile.CN_T_UPLOAD = row.GetDateTime("CN_T_UPLOAD").ToString("yyyy-MM-dd HH:mm:ss");
            upfile.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }

        /// <summary>
        /// Maps one discussion entry on a task. The creation time is formatted; the creator and
        /// content are stored as read.
        /// </summary>
        private void Reader_WorkDiscuz(WorkDiscuzInfo discuz, IDataReader row)
        {
            discuz.CN_G_ID = row.GetString("CN_G_ID");
            discuz.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            discuz.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            discuz.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            discuz.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            discuz.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
        }

        /// <summary>
        /// The person id is trimmed and lowercased, the same as take-on ids, so " XyZ " becomes
        /// "xyz" and lines up with the ids produced by the work readers.
        /// </summary>
        private void Reader_WorkRelPerson(WorkRelPersonInfo rel, IDataReader row)
        {
            rel.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            rel.CN_S_PERSON_ID = row.GetString("CN_S_PERSON_ID").Trim().ToLower();
            rel.CN_S_PERSON_NAME = row.GetString("CN_S_PERSON_NAME").Trim();
            rel.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Reads only the creator id and name, with no trimming or case change.
        /// </summary>
        private void Reader_DynamicExec(WorkDynamicExecInfo work, IDataReader row)
        {
            work.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            work.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
        }

        /// <summary>
        /// The id is trimmed and lowercased, while the name is kept exactly as read, so matching
        /// should be done on id.
        /// </summary>
        private void Reader_WorkExec(WorkExecInfo work, IDataReader row)
        {
            work.id = row.GetString("id").Trim().ToLower();
            work.name = row.GetString("name");
        }
    }
}
