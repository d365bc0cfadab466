/*
 * Copies one database result row at a time from a FluentData IDataReader into the matching info
 * object, converting numbers and dates to strings as it goes. Each private reader takes an object
 * that has already been created, fills its fields from the current row, and keeps no state of its
 * own, so the readers are independent and can be called in any order. Most nullable columns are
 * probed with GetValue before a typed getter is called; the default for a null value is null, "0"
 * or "" depending on the field. Timestamps are formatted with a 24-hour clock, and some person ids
 * and names are trimmed or lower-cased.
 */
using System;
using System.Text;
using FluentData;
using System.Xml.Serialization;
using VeldaNo;
using SolrNet;

namespace taltevo.service
{
    #region Reader

    public partial class ProjectService : DataService
    {

        /// <summary>
        /// Fills a WorkInfo from a task row. Callers get text: Int16 and Int32 columns go through
        /// ToString, and timestamps become "yyyy-MM-dd HH:mm:ss", so half past two in the afternoon
        /// reads as "14:30:00" after the date.
        /// </summary>
        private void Reader_Work(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");

            // Small integer columns are read as Int16 and rendered as text, so a stored 2 becomes
            // "2". These calls have no null check, so each such column is expected to hold a
            // value.
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");

            workInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            workInfo.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");

            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();

            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");

            // The ?? "" guard turns a null from GetString into an empty string before Trim and
            // ToLower run. The id is lower-cased so it compares equal to other lower-cased person
            // ids regardless of how it was stored.
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME") ?? "").Trim();
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");

            // Unlike the plan and finish dates below, this timestamp and CN_T_CREATE are read
            // without a GetValue check.
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");

            // Creator name and id are trimmed but have no ?? guard, unlike the take-on fields
            // above.
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();

            // The typed getter is called only when GetValue has returned something, so a null
            // column leaves the field null instead of yielding a formatted date. The same pattern
            // is used for each optional timestamp in this file.
            workInfo.CN_T_PLAN_START = row.GetValue("CN_T_PLAN_START") == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_DUE_DATE = row.GetValue("CN_D_DUE_DATE") == null ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_PLAN_DUE = row.GetValue("CN_D_PLAN_DUE") == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_ACT_START = row.GetValue("CN_T_ACT_START") == null ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss");

            workInfo.CN_T_SUBMIT = row.GetValue("CN_T_SUBMIT") == null ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_FINISH = row.GetValue("CN_T_FINISH") == null ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();

            workInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE").ToString();
            workInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS").ToString();
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            workInfo.CN_S_FULL_CODE = row.GetString("CN_S_FULL_CODE").Trim();
            // Optional numeric columns default to the text "0" rather than null, so a task with no
            // work unit or hours still carries a parsable number.
            workInfo.CN_N_WORK_UNIT = row.GetValue("CN_N_WORK_UNIT") == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString();

            workInfo.CN_N_PLAN_WH = row.GetValue("CN_N_PLAN_WH") == null ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString();
            workInfo.CN_N_P_PERIOD = row.GetValue("CN_N_P_PERIOD") == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString();
            workInfo.CN_N_ACTUAL_WH = row.GetValue("CN_N_ACTUAL_WH") == null ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString();

            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");

            // This field stays null when the column is null, unlike the "0" default used for the
            // neighbouring numbers.
            workInfo.CN_N_FROM_TYPE = row.GetValue("CN_N_FROM_TYPE") == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString();
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_N_GPT_ID = row.GetValue("CN_N_GPT_ID") == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString();

            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");

            // The checker and person-in-charge ids are trimmed behind a ?? guard, but they are not
            // lower-cased like CN_S_TAKEON_ID.
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER") ?? "").Trim();
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC") ?? "").Trim();
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");

            workInfo.CN_N_ANALYSIS = row.GetValue("CN_N_ANALYSIS") == null ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString();
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            // The ?? "" guard means CN_S_TASK_SOURCE is never null after this reader runs.
            workInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE") ?? "";
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            // A null gap-day column gives an empty string, not "0", so callers can tell a missing
            // value from a zero.
            workInfo.CN_N_GAP_DAY = row.GetValue("CN_N_GAP_DAY") == null ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();
            workInfo.CN_N_ACT_TYPE = row.GetInt16("CN_N_ACT_TYPE").ToString();
            workInfo.CN_S_EXTDATA = row.GetString("CN_S_EXTDATA");

            workInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
            workInfo.CN_S_RELEASE_NOTE = row.GetString("CN_S_RELEASE_NOTE");
            workInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
            workInfo.CN_S_PIC_ROLE = row.GetString("CN_S_PIC_ROLE");

            workInfo.CN_S_TASK_CLS = row.GetString("CN_S_TASK_CLS");
            workInfo.CN_G_CLS_CATALOG_ID = row.GetString("CN_G_CLS_CATALOG_ID");

        }

        /// <summary>
        /// Fills the navigation entry from columns aliased id, name, doc and nav. The two counts
        /// are read as Int32 and stored as text, so 7 documents become "7".
        /// </summary>
        private void Reader_ProjectNavWork(ProjectNavWorkInfo work, IDataReader row)
        {
            work.id = row.GetString("id");
            work.name = row.GetString("name");
            work.doc = row.GetInt32("doc").ToString();
            work.nav = row.GetInt32("nav").ToString();
        }

        /// <summary>
        /// Maps an uploaded-file row for a task. Every column is read directly with no null check.
        /// </summary>
        private void Reader_WorkUpFile(WorkUpFileInfo upfile, IDataReader row)
        {

            upfile.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            upfile.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            upfile.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            upfile.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            upfile.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            upfile.CN_C_ISOUT = row.GetString("CN_C_ISOUT");
            // The size is read as Int64, so a file larger than the Int32 range, such as 3000000000
            // bytes, still converts correctly to its text form.
            upfile.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE").ToString();
            upfile.CN_T_UPLOAD = row.GetDateTime("CN_T_UPLOAD").ToString("yyyy-MM-dd HH:mm:ss");
            upfile.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }

        /// <summary>
        /// Fills a ProjectInfo from a project row. The row must also carry an atten column, which
        /// is read alongside the CN_ columns.
        /// </summary>
        private void Reader_Project(ProjectInfo project, IDataReader row)
        {
            project.CN_G_ID = row.GetString("CN_G_ID");
            project.CN_S_NAME = row.GetString("CN_S_NAME");
            // Type, manager id and name, and state are trimmed, so padded values come back without
            // trailing blanks.
            project.CN_S_PRJ_TYPE = row.GetString("CN_S_PRJ_TYPE").Trim();
            project.CN_S_DESC = row.GetString("CN_S_DESC");
            project.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            project.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");

            // Update, start, due, finish and last-action times are optional and stay null when
            // absent. The creation time is always formatted.
            project.CN_T_UPDATE = row.GetValue("CN_T_UPDATE") == null ? null : row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");

            project.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            project.CN_S_PM_ID = row.GetString("CN_S_PM_ID").Trim();
            project.CN_S_PM_NAME = row.GetString("CN_S_PM_NAME").Trim();
            project.CN_S_IMGFONT = row.GetString("CN_S_IMGFONT");
            project.CN_S_IMG_COLOR = row.GetString("CN_S_IMG_COLOR");
            project.CN_S_DEPART_ID = row.GetString("CN_S_DEPART_ID");
            project.CN_S_DEPART_NAME = row.GetString("CN_S_DEPART_NAME");
            project.CN_S_STATE = row.GetString("CN_S_STATE").Trim();

            project.CN_D_START = row.GetValue("CN_D_START") == null ? null : row.GetDateTime("CN_D_START").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_D_DUE = row.GetValue("CN_D_DUE") == null ? null : row.GetDateTime("CN_D_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_D_FINISH = row.GetValue("CN_D_FINISH") == null ? null : row.GetDateTime("CN_D_FINISH").ToString("yyyy-MM-dd HH:mm:ss");

            project.CN_C_IS_LONG_TERM = row.GetString("CN_C_IS_LONG_TERM");
            project.CN_G_PARENT_PRJ_ID = row.GetString("CN_G_PARENT_PRJ_ID");
            project.CN_C_PUBLIC = row.GetString("CN_C_PUBLIC");
            // A null template flag is read as "N", so the field always holds a flag value.
            project.CN_C_TEMPLATE = row.GetString("CN_C_TEMPLATE") ?? "N";
            project.CN_S_PRJ_PHASE = row.GetString("CN_S_PRJ_PHASE");
            // Null progress and mod counters default to "0".
            project.CN_N_PROGRESS = row.GetValue("CN_N_PROGRESS") == null ? "0" : row.GetInt16("CN_N_PROGRESS").ToString();
            project.CN_S_LAST_ACTION = row.GetString("CN_S_LAST_ACTION");

            project.CN_T_LAST_ACTION = row.GetValue("CN_T_LAST_ACTION") == null ? null : row.GetDateTime("CN_T_LAST_ACTION").ToString("yyyy-MM-dd HH:mm:ss");

            project.CN_C_EVENT_OP_ACE = row.GetString("CN_C_EVENT_OP_ACE");
            project.CN_G_CABINET = row.GetString("CN_G_CABINET");
            project.CN_S_PLAN_STATE = row.GetString("CN_S_PLAN_STATE");
            project.CN_N_MOD = row.GetValue("CN_N_MOD") == null ? "0" : row.GetInt16("CN_N_MOD").ToString();
            project.CN_S_CUR_PHASE = row.GetString("CN_S_CUR_PHASE");
            // A null analysis column becomes the text "{}", so readers of the field always receive
            // an object literal rather than null.
            project.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS") ?? "{}";
            project.CN_G_GROUP_ID = row.GetString("CN_G_GROUP_ID");

            project.CN_S_NOTE = row.GetString("CN_S_NOTE");
            project.CN_S_SKETCH = row.GetString("CN_S_SKETCH");
            project.CN_S_PRJ_CODE = row.GetString("CN_S_PRJ_CODE");
            project.CN_S_TAGS = row.GetString("CN_S_TAGS");
            // atten is read as Int32 with no null check, so the query must supply a value for
            // every row.
            project.atten = row.GetInt32("atten").ToString();
        }

        /// <summary>
        /// Builds a small id and name pair from a project row, adding the cabinet and phase
        /// columns.
        /// </summary>
        private void Reader_ProjectKeyValue(ProjectKeyValueInfo keyvalue, IDataReader row)
        {
            keyvalue.id = row.GetString("CN_G_ID");
            keyvalue.name = row.GetString("CN_S_NAME");
            keyvalue.cabinet = row.GetString("CN_G_CABINET");
            keyvalue.phase = row.GetString("CN_S_PRJ_PHASE");
        }

        /// <summary>
        /// Maps a project member row. Member name and id are trimmed, while the join time and
        /// member type stay null when their columns are null.
        /// </summary>
        private void Reader_ProjectRelPsn(ProjectRelPsnInfo rel, IDataReader row)
        {
            rel.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            rel.CN_S_M_NAME = row.GetString("CN_S_M_NAME").Trim();
            rel.CN_S_M_ID = row.GetString("CN_S_M_ID").Trim();
            rel.CN_T_JOIN = row.GetValue("CN_T_JOIN") == null ? null : row.GetDateTime("CN_T_JOIN").ToString("yyyy-MM-dd HH:mm:ss");
            rel.CN_S_NOTE = row.GetString("CN_S_NOTE");
            // The member type is Int16 and becomes its text form, for example "1", only when the
            // column is not null.
            rel.CN_N_PR_TYPE = row.GetValue("CN_N_PR_TYPE") == null ? null : row.GetInt16("CN_N_PR_TYPE").ToString();

        }
        /// <summary>
        /// Reads a project role. The role id and name are trimmed, but the project id is copied as
        /// stored.
        /// </summary>
        private void Reader_ProjectRole(ProjectRoleInfo role, IDataReader row)
        {
            role.CN_G_ID = row.GetString("CN_G_ID").Trim();
            role.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            role.CN_S_ROLE_NAME = row.GetString("CN_S_ROLE_NAME").Trim();

        }

        /// <summary>
        /// Maps a department row. Only the id is trimmed.
        /// </summary>
        private void Reader_ProblemDept(ProblemDeptInfo dept, IDataReader row)
        {
            dept.CN_G_DEP_ID = row.GetString("CN_G_DEP_ID").Trim();
            dept.CN_S_DEP_NAME = row.GetString("CN_S_DEP_NAME");
        }

        /// <summary>
        /// Fills a ProjectDynamicInfo from an activity row. Every string column is trimmed and none
        /// is null-guarded, so each column must be non-null for Trim to succeed.
        /// </summary>
        private void Reader_ProjectDynamic(ProjectDynamicInfo role, IDataReader row)
        {
            role.CN_S_ID = row.GetString("CN_S_ID").Trim();
            role.CN_S_CLASS_ID = row.GetString("CN_S_CLASS_ID").Trim();
            role.CN_S_OBJ_ID = row.GetString("CN_S_OBJ_ID").Trim();
            role.CN_S_OBJ_NAME = row.GetString("CN_S_OBJ_NAME").Trim();
            role.CN_T_OPERATING = row.GetDateTime("CN_T_OPERATING").ToString("yyyy-MM-dd HH:mm:ss");
            role.CN_S_OPERATOR = row.GetString("CN_S_OPERATOR").Trim();
            role.CN_S_OPERATOR_ID = row.GetString("CN_S_OPERATOR_ID").Trim();
            role.CN_S_OPERATE_TYPE = row.GetString("CN_S_OPERATE_TYPE").Trim();
            role.CN_S_NOTE = row.GetString("CN_S_NOTE").Trim();
            // The content type is read as Int32 here, while most type codes elsewhere in this file
            // are Int16.
            role.CN_N_CONT_TYPE = row.GetInt32("CN_N_CONT_TYPE").ToString();
            role.CN_G_CONT_ID = row.GetString("CN_G_CONT_ID").Trim();
            role.CN_S_CONT_NAME = row.GetString("CN_S_CONT_NAME").Trim();

        }


        /// <summary>
        /// Copies the role-member columns verbatim, without trimming or lower-casing the member id.
        /// </summary>
        private void Reader_ProjectRolePsn(ProjectRolePsnInfo psn, IDataReader row)
        {
            psn.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            psn.CN_G_ROLE_ID = row.GetString("CN_G_ROLE_ID");
            psn.CN_S_M_NAME = row.GetString("CN_S_M_NAME");
            psn.CN_S_M_ID = row.GetString("CN_S_M_ID");
            psn.CN_C_PRP = row.GetString("CN_C_PRP");
        }

        /// <summary>
        /// Fills only the project id and name of a ProjectEventInfo, so the other event fields keep
        /// whatever values they had.
        /// </summary>
        private void Reader_GroupProject(ProjectEventInfo project_event, IDataReader row)
        {
            project_event.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            project_event.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
        }

        /// <summary>
        /// Fills a ProjectEventInfo from an event row. Two columns are read inside try blocks, so
        /// rows that lack them can still be mapped.
        /// </summary>
        private void Reader_ProjectEvent(ProjectEventInfo project_event, IDataReader row)
        {
			try
			{
                // Minute ends up in one of three states: null when minutt is null, the number as
                // text when it has a value, or "" when reading it throws.
                project_event.Minute = row.GetValue("minutt") == null ? null : row.GetInt32("minutt").ToString();
			
			}
			 catch (Exception)
			 {
				 project_event.Minute="";
			 }
			

            project_event.CN_G_ID = row.GetString("CN_G_ID");
            project_event.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
			try
			{
				 // If reading the project name throws, the name becomes an empty string and
				 // mapping continues with the remaining columns.
				 project_event.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
			}
			 catch (Exception)
			 {
				 project_event.CN_S_PRJ_NAME="";
			 }
           
            project_event.CN_S_E_NO = row.GetString("CN_S_E_NO").Trim();
            project_event.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            project_event.CN_T_SCHG = row.GetValue("CN_T_SCHG") == null ? null : row.GetDateTime("CN_T_SCHG").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_TITLE = row.GetString("CN_S_TITLE");
            // A null event type is stored as "", so callers can compare it without a null check.
            project_event.CN_S_E_TYPE = row.GetString("CN_S_E_TYPE") ?? "";
            project_event.CN_S_PHASE = row.GetString("CN_S_PHASE");
            project_event.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            project_event.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            project_event.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            project_event.CN_T_PLAN_CLOSE = row.GetValue("CN_T_PLAN_CLOSE") == null ? null : row.GetDateTime("CN_T_PLAN_CLOSE").ToString("yyyy-MM-dd HH:mm:ss");
            // The update time has no null check here, unlike the optional schedule and close times
            // around it.
            project_event.CN_T_UPDATE = row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            project_event.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            // The take-on id is trimmed and lower-cased behind a ?? guard, the same treatment
            // Reader_Work gives it. The take-on name is copied untrimmed.
            project_event.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            project_event.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            project_event.CN_T_CLOSE = row.GetValue("CN_T_CLOSE") == null ? null : row.GetDateTime("CN_T_CLOSE").ToString("yyyy-MM-dd HH:mm:ss");

            project_event.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            project_event.CN_N_REPLY_COUNT = row.GetInt32("CN_N_REPLY_COUNT").ToString();
            project_event.CN_N_CLICK_COUNT = row.GetInt32("CN_N_CLICK_COUNT").ToString();
            project_event.CN_T_LAST_DAYNMIC = row.GetValue("CN_T_LAST_DAYNMIC") == null ? null : row.GetDateTime("CN_T_LAST_DAYNMIC").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_LAST_DAYNMIC = row.GetString("CN_S_LAST_DAYNMIC");
            project_event.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            project_event.CN_N_WORKDAYS = row.GetInt32("CN_N_WORKDAYS").ToString();
            project_event.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            project_event.CN_S_TAGS = row.GetString("CN_S_TAGS");

            // The remind type stays null when absent, but the attachment count on the next line
            // defaults to "0".
            project_event.CN_N_REMIND_TYPE = row.GetValue("CN_N_REMIND_TYPE") == null ? null : row.GetInt16("CN_N_REMIND_TYPE").ToString();

            project_event.CN_N_ATTACHFILE = row.GetValue("CN_N_ATTACHFILE") == null ? "0" : row.GetInt32("CN_N_ATTACHFILE").ToString();
            project_event.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");

            project_event.CN_S_TODO = row.GetString("CN_S_TODO");

            project_event.CN_S_SUMMARY = row.GetString("CN_S_SUMMARY");
        }

        /// <summary>
        /// Maps a person reference from aliased columns. The id is trimmed and lower-cased, the
        /// name only trimmed, and the type copied as is.
        /// </summary>
        private void Reader_ProjectEventPsn(ProjectEventPsnInfo psn, IDataReader row)
        {
            psn.id = row.GetString("id").Trim().ToLower();
            psn.name = row.GetString("name").Trim();
            psn.type = row.GetString("type");
        }

        /// <summary>
        /// Maps a related-person row for an event. The person id is lower-cased so it matches ids
        /// normalised the same way in the other readers.
        /// </summary>
        private void Reader_ProjectEventRelPsn(ProjectEventRelPsnInfo relpsn, IDataReader row)
        {
            relpsn.CN_G_PRJE_ID = row.GetString("CN_G_PRJE_ID");
            relpsn.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            relpsn.CN_S_PERSON_ID = row.GetString("CN_S_PERSON_ID").Trim().ToLower();
            relpsn.CN_S_PERSON_NAME = row.GetString("CN_S_PERSON_NAME").Trim();
            relpsn.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Maps a file attached to an event. Size and upload time are optional and stay null when
        /// absent.
        /// </summary>
        private void Reader_ProjectEventUpFile(ProjectEventUpFileInfo upfile, IDataReader row)
        {
            upfile.CN_G_PRJE_ID = row.GetString("CN_G_PRJE_ID");
            upfile.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            upfile.CN_G_DOC_ID = row.GetString("CN_G_DOC_ID");
            upfile.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            upfile.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            upfile.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            // The size is read as Int64, matching Reader_WorkUpFile.
            upfile.CN_N_FILE_SIZE = row.GetValue("CN_N_FILE_SIZE") == null ? null : row.GetInt64("CN_N_FILE_SIZE").ToString();
            upfile.CN_T_UPLOAD = row.GetValue("CN_T_UPLOAD") == null ? null : row.GetDateTime("CN_T_UPLOAD").ToString("yyyy-MM-dd HH:mm:ss");

            try
            {
                // Any exception while reading the thumbnail column is swallowed, and _thumburl
                // keeps its previous value.
                upfile._thumburl = row.GetString("CN_S_THUMB_URL");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps an access or permission row. The operation and member type codes are Int16 turned
        /// into text, and the member name and id are trimmed.
        /// </summary>
        private void Reader_ProjectEventAP(ProjectEventAPInfo project_ap, IDataReader row)
        {
            project_ap.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            project_ap.CN_N_OP_TYPE = row.GetInt16("CN_N_OP_TYPE").ToString();
            project_ap.CN_N_M_TYPE = row.GetInt16("CN_N_M_TYPE").ToString();
            project_ap.CN_S_M_NAME = row.GetString("CN_S_M_NAME").Trim();
            project_ap.CN_S_M_ID = row.GetString("CN_S_M_ID").Trim();
        }

        /// <summary>
        /// Copies an event log row; the creation time is the only value that is converted.
        /// </summary>
        private void Reader_EventLog(ProjectEventLogInfo event_log, IDataReader row)
        {
            event_log.CN_G_ID = row.GetString("CN_G_ID");
            event_log.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            event_log.CN_G_E_ID = row.GetString("CN_G_E_ID");
            event_log.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            event_log.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            event_log.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            event_log.CN_S_OPERATE = row.GetString("CN_S_OPERATE");
            event_log.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
        }

        /// <summary>
        /// Reads only id and dt, leaving desc untouched, unlike Reader_EventLogDT which also fills
        /// desc.
        /// </summary>
        private void Reader_EventLogDTx(ProjectEventLogDTInfo event_log, IDataReader row)
        {
            event_log.id = row.GetString("id");
            event_log.dt = row.GetString("dt");
        }

        /// <summary>
        /// The desc field is taken from the column aliased _order, and dt is read as a string, so
        /// the query is expected to supply it already as text.
        /// </summary>
        private void Reader_EventLogDT(ProjectEventLogDTInfo event_log, IDataReader row)
        {
            event_log.id = row.GetString("id");
            event_log.desc = row.GetString("_order");
            event_log.dt = row.GetString("dt");
        }

        /// <summary>
        /// Same mapping as Reader_EventLogDT plus a type column, writing into a
        /// ProjectEventLogDT2Info.
        /// </summary>
        private void Reader_EventLogDT2(ProjectEventLogDT2Info event_log, IDataReader row)
        {
            event_log.id = row.GetString("id");
            event_log.desc = row.GetString("_order");
            event_log.dt = row.GetString("dt");
            event_log.type = row.GetString("type");
        }

        /// <summary>
        /// Maps a delay log entry. Creator name and id are trimmed, and the operation code is Int16
        /// turned into text.
        /// </summary>
        private void Reader_TaskDelayLog(TaskDelayLog delaylog, IDataReader row)
        {
            delaylog.CN_G_ID = row.GetString("CN_G_ID");
            delaylog.CN_G_DELAY_ID = row.GetString("CN_G_DELAY_ID");
            delaylog.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            delaylog.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            delaylog.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME").Trim();
            delaylog.CN_N_OPERATE = row.GetInt16("CN_N_OPERATE").ToString();
            delaylog.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
        }

        /// <summary>
        /// Maps a delay request. Its dates use the date-only format "yyyy-MM-dd", dropping the time
        /// of day, and each date column is read without a null check.
        /// </summary>
        private void Reader_DelayEvent(DelayInfo delay_event, IDataReader row)
        {
            delay_event.CN_G_ID = row.GetString("CN_G_ID");
            delay_event.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            delay_event.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            delay_event.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            delay_event.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            delay_event.CN_S_REASON = row.GetString("CN_S_REASON");
            delay_event.CN_S_DELAY_TYPE = row.GetString("CN_S_DELAY_TYPE").Trim();
            delay_event.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            delay_event.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            delay_event.CN_S_TASK_NAME = row.GetString("CN_S_TASK_NAME");
            delay_event.CN_D_PLAN_DUE = row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd");
            // The format string ends with a space, so the new due date's text is one character
            // longer than the other dates here and will not equal CN_D_PLAN_DUE's text even on the
            // same day.
            delay_event.CN_D_NEW_DUE = row.GetDateTime("CN_D_NEW_DUE").ToString("yyyy-MM-dd ");     //没有时间 加一个空格 以免重复   
            delay_event.CN_D_NEW_START = row.GetDateTime("CN_D_NEW_START").ToString("yyyy-MM-dd");
            delay_event.CN_S_TASK_TAKEON_NAME = row.GetString("CN_S_TASK_TAKEON_NAME");
            delay_event.CN_S_REQ_CODE = row.GetString("CN_S_REQ_CODE");
            delay_event.CN_D_PLAN_START = row.GetDateTime("CN_D_PLAN_START").ToString("yyyy-MM-dd");
            delay_event.CN_S_RELATED = row.GetString("CN_S_RELATED");
            delay_event.CN_G_PROF_ID = row.GetString("CN_G_PROF_ID");
            delay_event.CN_G_PROCESS_ID = row.GetString("CN_G_PROCESS_ID");
            delay_event.CN_C_PLAN_TASK = row.GetString("CN_C_PLAN_TASK");
            delay_event.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");
            delay_event.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            delay_event.CN_C_DO_CHG = row.GetString("CN_C_DO_CHG");
            delay_event.CN_S_PHASE = row.GetString("CN_S_PHASE");

            // The list reason is copied as stored, with no trimming or default.
            delay_event.CN_S_LIST_REASON = row.GetString("CN_S_LIST_REASON");
            
        }

        #endregion
    }
}
