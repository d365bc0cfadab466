/*
 * Turns FluentData reader rows into the project model objects used by ProjectService, and runs
 * project-level operations for followers, audit definitions, archiving and audit submission. Each
 * Reader_ method is passed to QueryMany, which creates one object per row and lets the method copy
 * named columns into it, with dates and numbers formatted as strings. ProjectAtten and
 * ProjectProcess read the attention and audit-definition tables through these readers.
 * AddProjectAtten first calls ProjectAtten and then applies only the differences between stored
 * and requested followers, while AddProjectProcess replaces a project's rows outright. Most public
 * methods catch exceptions and return them as a Ret with code UNKNOWN and the exception text in
 * msg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using FluentData;
using System.Web;
using Newtonsoft.Json;
using System.Configuration;


namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 异常处理列表
        /// </summary>
        /// <param name="delay_event"></param>
        /// <param name="row"></param>
        private void Reader_DelayEventGrid(DelayInfo delay_event, IDataReader row)
        {
            // Dates are cut to day precision as yyyy-MM-dd text, and the state and delay-day
            // numbers become strings, so the model carries every column as text. CN_S_CREATOR_ID
            // and CN_S_DELAY_TYPE are trimmed, so padded stored values come out without
            // surrounding spaces.
            delay_event.CN_G_ID = row.GetString("CN_G_ID");
            delay_event.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            delay_event.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
            delay_event.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            delay_event.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            delay_event.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            delay_event.CN_S_REASON = row.GetString("CN_S_REASON");
            delay_event.CN_S_DELAY_TYPE = row.GetString("CN_S_DELAY_TYPE").Trim();
            delay_event.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            delay_event.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            delay_event.CN_S_TASK_NAME = row.GetString("CN_S_TASK_NAME");
            delay_event.CN_D_PLAN_DUE = row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd");
            delay_event.CN_D_NEW_DUE = row.GetDateTime("CN_D_NEW_DUE").ToString("yyyy-MM-dd ");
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
            delay_event.CN_S_LIST_REASON = row.GetString("CN_S_LIST_REASON");
            delay_event.CN_G_ARBIT_ITEM = row.GetString("CN_G_ARBIT_ITEM");
            delay_event.CN_N_DELAY_DAY = row.GetInt32("CN_N_DELAY_DAY").ToString();
        }
        /// <summary>
        /// 异常处理，影响事件
        /// </summary>
        /// <param name="et"></param>
        /// <param name="row"></param>
        private void Reader_DelayEventET(DelayApplyET et, IDataReader row)
        {
            // Copies one affected-event row. The event type is read as a 16-bit integer and stored
            // as its decimal text, so 3 becomes "3".
            et.CN_G_DELAY_ID = row.GetString("CN_G_DELAY_ID");
            et.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            et.CN_S_ET_CODE = row.GetString("CN_S_ET_CODE");
            et.CN_G_ET_ID = row.GetString("CN_G_ET_ID");
            et.CN_S_ET_NAME = row.GetString("CN_S_ET_NAME");
            et.CN_N_ET_TYPE = row.GetInt16("CN_N_ET_TYPE").ToString();
        }
        /// <summary>
        /// 项目工作包审批里方法分配附件
        /// </summary>
        /// <param name="pf"></param>
        /// <param name="row"></param>
        private void Reader_ProjectEventAP(ProFileInfoS pf, IDataReader row)
        {
            // File id and file name are trimmed so padded stored values come back without
            // surrounding spaces. The row id is taken as it is.
            pf.CN_G_ID = row.GetString("CN_G_ID");
            pf.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID").Trim();
            pf.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID").Trim();
            pf.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME").Trim();

        }

        /// <summary>
        /// 项目工作包数据转换
        /// </summary>
        /// <param name="eco"></param>
        /// <param name="row"></param>
        private void Reader_ProjectEco(ProjectPlanEcoInfo eco, IDataReader row)
        {
            // Start and due dates keep only the day part. The old, new and gap periods are read as
            // 32-bit integers and passed on as text, so a gap of 5 arrives as "5"; nothing is
            // computed here.
            eco.CN_G_ID = row.GetString("CN_G_ID");
            eco.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            eco.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            eco.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            eco.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            eco.CN_S_CHG_TYPE = row.GetString("CN_S_CHG_TYPE").Trim();
            eco.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            eco.CN_D_NEW_START = row.GetDateTime("CN_D_NEW_START").ToString("yyyy-MM-dd");
            eco.CN_D_NEW_DUE = row.GetDateTime("CN_D_NEW_DUE").ToString("yyyy-MM-dd");
            eco.CN_N_OLD_PERIOD = row.GetInt32("CN_N_OLD_PERIOD").ToString();
            eco.CN_N_NEW_PERIOD = row.GetInt32("CN_N_NEW_PERIOD").ToString();
            eco.CN_N_GAP_PERIOD = row.GetInt32("CN_N_GAP_PERIOD").ToString();
            eco.CN_S_NOTE = row.GetString("CN_S_NOTE");
        }

        /// <summary>
        /// 项目报表数据转换
        /// </summary>
        /// <param name="define"></param>
        /// <param name="row"></param>
        private void Reader_PMExportDefine(PMExportDefineInfo define, IDataReader row)
        {
            define.CN_G_ID = row.GetString("CN_G_ID");
            define.CN_S_TYPE = row.GetString("CN_S_TYPE");
            define.CN_S_NAME = row.GetString("CN_S_NAME");
            define.CN_S_DESC = row.GetString("CN_S_DESC");
            define.CN_G_TEMPLATE_FILEID = row.GetString("CN_G_TEMPLATE_FILEID");
            define.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME"); 
            // Unlike the day-only dates elsewhere in this file, the creation time keeps hours,
            // minutes and seconds in 24-hour form, so 2:05 pm becomes 14:05:00.
            define.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            define.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            define.CN_S_CONFIG_XML = row.GetString("CN_S_CONFIG_XML");
            define.CN_S_LAST_MDF = row.GetString("CN_S_LAST_MDF");
            define.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }

        /// <summary>
        /// 项目审核定义数据转换
        /// </summary>
        /// <param name="define"></param>
        /// <param name="row"></param>
        private void Reader_ProjectAuditorDefine(ProjectAuditorDefineInfo define, IDataReader row)
        {
            define.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            // When GetValue returns null, the field gets an empty string and GetInt16 is not
            // called, so a missing audit type reaches the model as "" rather than as a number.
            // Reader_ProjectProcess reads the same column without this check.
            define.CN_N_AUDIT_TYPE = row.GetValue("CN_N_AUDIT_TYPE") == null ? "" : row.GetInt16("CN_N_AUDIT_TYPE").ToString();
            define.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
        }

        /// <summary>
        /// Copies a task stage row. The method is static, so it uses no instance state.
        /// </summary>
        private static void Reader_Task_Stage(Task_Stage workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            // When GetValue returns null, the milestone id defaults to "0" and the column is not
            // read as an integer.
            workInfo.CN_N_GPT_ID = row.GetValue("CN_N_GPT_ID") == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString();//项目阶段里程碑ID
        }

        /// <summary>
        /// 项目计划版本数据转换
        /// </summary>
        /// <param name="planverinfo"></param>
        /// <param name="row"></param>
        private static void Reader_Plan_Ver1(ProjectPlanVerInfo planverinfo, IDataReader row)
        {
            // Reads only id, version number, creation and invalidation dates, state, profile id,
            // phase change and focus. Fields such as project id or file details are not set here,
            // so they keep whatever the new object held. Reader_Plan_Ver2 fills these fields plus
            // the others.
            planverinfo.CN_G_ID = row.GetString("CN_G_ID");
            planverinfo.CN_N_VER_NO = row.GetInt16("CN_N_VER_NO").ToString();
            planverinfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            planverinfo.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();//版本状态0：新建，1：有效，2：失效 
            planverinfo.CN_T_INVALIDATE = row.GetDateTime("CN_T_INVALIDATE").ToString("yyyy-MM-dd");
            planverinfo.CN_G_PROF_ID = row.GetString("CN_G_PROF_ID");
            planverinfo.CN_S_PHASE_CHG = row.GetString("CN_S_PHASE_CHG");
            planverinfo.CN_C_FOCUS = row.GetString("CN_C_FOCUS");
        }
        /// <summary>
        /// 项目计划版本数据转换
        /// </summary>
        /// <param name="planverinfo"></param>
        /// <param name="row"></param>
        private static void Reader_Plan_Ver2(ProjectPlanVerInfo planverinfo, IDataReader row)
        {
            // Does everything Reader_Plan_Ver1 does and also copies project id, plan, ECN, file
            // name, file id, file server and audit info, so the query feeding it must return all
            // of those columns.
            planverinfo.CN_G_ID = row.GetString("CN_G_ID");
            planverinfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            planverinfo.CN_N_VER_NO = row.GetInt16("CN_N_VER_NO").ToString();
            planverinfo.CN_S_PLAN = row.GetString("CN_S_PLAN");
            planverinfo.CN_S_ECN = row.GetString("CN_S_ECN");
            planverinfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            planverinfo.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();//版本状态0：新建，1：有效，2：失效 
            planverinfo.CN_T_INVALIDATE = row.GetDateTime("CN_T_INVALIDATE").ToString("yyyy-MM-dd");
            planverinfo.CN_G_PROF_ID = row.GetString("CN_G_PROF_ID");
            planverinfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            planverinfo.CN_S_AUDIT_INFO = row.GetString("CN_S_AUDIT_INFO");
            planverinfo.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            planverinfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");

           
            planverinfo.CN_S_PHASE_CHG = row.GetString("CN_S_PHASE_CHG");
            planverinfo.CN_C_FOCUS = row.GetString("CN_C_FOCUS");
        }
        /// <summary>
        /// 项目计划版本附件数据转换
        /// </summary>
        /// <param name="planverinfo"></param>
        /// <param name="row"></param>
        private static void Reader_Plan_Ver_Aattch(ProjectPlanVerAttachInfo planverinfo, IDataReader row)
        {
            planverinfo.CN_G_PV_ID = row.GetString("CN_G_PV_ID");
            planverinfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            planverinfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
            planverinfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            // The size is read as a 64-bit integer, so files beyond the 32-bit range keep their
            // exact byte count before being turned into text.
            planverinfo.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE").ToString();
            planverinfo.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            planverinfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }
        /// <summary>
        /// 项目计划版本延期数据转换
        /// </summary>
        /// <param name="pvdinfo"></param>
        /// <param name="row"></param>
        private static void Reader_PV_Delay(PrjectPVDelayInfo pvdinfo, IDataReader row)
        {
            // Links a plan version to a delay record. All six columns are copied as strings
            // without trimming.
            pvdinfo.CN_G_PRJ_PV_ID = row.GetString("CN_G_PRJ_PV_ID");
            pvdinfo.CN_G_DELAY_ID = row.GetString("CN_G_DELAY_ID");
            pvdinfo.CN_S_DELAY_CODE = row.GetString("CN_S_DELAY_CODE");
            pvdinfo.CN_S_NAME = row.GetString("CN_S_NAME");
            pvdinfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            pvdinfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");

        }
        /// <summary>
        /// 工程标签数据转换
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="row"></param>
        private void Reader_PMTag(PMTagInfo tag, IDataReader row)
        {
            // Group and name are trimmed. The CN_S_CREATOR column fills the CN_S_CREATOR_ID field.
            // A null creation time from GetValue becomes an empty string; otherwise the full date
            // and time is formatted.
            tag.CN_S_GROUP = row.GetString("CN_S_GROUP").Trim();
            tag.CN_S_NAME = row.GetString("CN_S_NAME").Trim();
            tag.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR");
            tag.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            tag.CN_T_CREATE = row.GetValue("CN_T_CREATE") == null ? "" : row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            tag.CN_C_ISOK = row.GetString("CN_C_ISOK");
        }

        /// <summary>
        /// 工程码值数据转换
        /// </summary>
        /// <param name="def"></param>
        /// <param name="row"></param>
        private void Reader_PMCodeDef(PMCodeDefInfo def, IDataReader row)
        {
            def.CN_G_ID = row.GetString("CN_G_ID");
            def.CN_S_NAME = row.GetString("CN_S_NAME");
        }
        /// <summary>
        /// 工程分组数据转换
        /// </summary>
        /// <param name="def"></param>
        /// <param name="row"></param>
        private void Reader_PMGroupDef(PMGroupDefInfo def, IDataReader row)
        {
            def.CN_S_GROUP = row.GetString("CN_S_GROUP");
        }
        /// <summary>
        /// 项目模板数据转换
        /// </summary>
        /// <param name="template"></param>
        /// <param name="row"></param>
        private void Reader_ProjectTemplate(ProjectTemplateInfo template, IDataReader row)
        {
            // The update time and clone count are guarded by GetValue null checks and default to
            // "" and "0"; the creation time has no such guard. Group, icon font and colour are
            // trimmed.
            template.CN_G_ID = row.GetString("CN_G_ID");
            template.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            template.CN_S_NAME = row.GetString("CN_S_NAME");
            template.CN_S_DESC = row.GetString("CN_S_DESC");
            template.CN_S_GROUP = row.GetString("CN_S_GROUP").Trim();
            template.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            template.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            template.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            template.CN_S_DEPART_ID = row.GetString("CN_S_DEPART_ID");
            template.CN_S_DEPART_NAME = row.GetString("CN_S_DEPART_NAME");
            template.CN_T_UPDATE = row.GetValue("CN_T_UPDATE") == null ? "" : row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");
            template.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            template.CN_S_IMGFONT = row.GetString("CN_S_IMGFONT").Trim();
            template.CN_S_IMG_COLOR = row.GetString("CN_S_IMG_COLOR").Trim();
            template.CN_S_STATE = row.GetString("CN_S_STATE");
            template.CN_N_CLONE_COUNT = row.GetValue("CN_N_CLONE_COUNT") == null ? "0" : row.GetInt32("CN_N_CLONE_COUNT").ToString();
            template.CN_C_ACE = row.GetString("CN_C_ACE");
        }
        /// <summary>
        /// 项目模板分组数据转换
        /// </summary>
        /// <param name="group"></param>
        /// <param name="row"></param>
        private void Reader_ProjectTemplateGroup(ProjectTemplateGroupInfo group, IDataReader row)
        {
            // Reads the lowercase columns name and count instead of CN_ columns, so the query
            // feeding it must alias its result columns with exactly those names. count is read as
            // a 32-bit integer.
            group.name = row.GetString("name");
            group.count = row.GetInt32("count").ToString();
        }
        /// <summary>
        /// 项目关注数据转换
        /// </summary>
        /// <param name="atten"></param>
        /// <param name="row"></param>
        private void Reader_ProjectAtten(ProjectAttenInfo atten, IDataReader row)
        {
            // AddProjectAtten compares CN_S_USER_LOGIN with the requested keys by exact string
            // match, so trimming lets a padded stored login match its key. Without the trim, that
            // follower would be deleted and then inserted again. A null order becomes an empty
            // string.
            atten.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            atten.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            atten.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME").Trim();
            atten.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            atten.CN_N_ORDER = row.GetValue("CN_N_ORDER") == null ? "" : row.GetInt32("CN_N_ORDER").ToString();
            atten.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            atten.CN_S_USER_LOGIN = row.GetString("CN_S_USER_LOGIN").Trim();
            atten.CN_S_USER_NAME = row.GetString("CN_S_USER_NAME").Trim();
        }
        /// <summary>
        /// 项目处理数据转换
        /// </summary>
        /// <param name="process"></param>
        /// <param name="row"></param>
        private void Reader_ProjectProcess(ProjectProcessInfo process, IDataReader row)
        {
            // Reads the same columns as Reader_ProjectAuditorDefine, but the audit type is read
            // without a null check.
            process.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            process.CN_N_AUDIT_TYPE = row.GetInt16("CN_N_AUDIT_TYPE").ToString();
            process.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
        }

        /// <summary>
        /// 项目处理，影响事件——>归档
        /// </summary>
        /// <param name="upfile"></param>
        /// <returns></returns>
        public Ret ToDoc(ProjectEventUpFileInfo upfile)
        {
            Ret ret = new Ret();
            try
            {
                ProFileInfo file = new ProFileInfo();
                // The file server is read from the FILE_SERVER app setting on every call; a
                // missing key gives null here.
                file.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
                // The file id is wrapped in braces before archiving, the same form ProjectAuditor
                // uses for the project id. MD5 and time are left empty.
                file.FileID = "{" + upfile.CN_G_FILE_ID + "}";
                file.FileSize = upfile.CN_N_FILE_SIZE;
                file.FileMD5 = "";
                file.FileTime = "";
                file.FileName = upfile.CN_S_FILE_NAME;

                string userid = "";
                DMSService dms = new DMSService();
                // The DMS result replaces ret unchanged, so on success its code, message and data
                // come straight from AddProFile. Only exceptions are translated here.
                ret = dms.AddProFile(file, userid);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // The full exception text, including its stack trace, goes into msg, prefixed with
                // the method name so the failure can be located.
                ret.msg = "附件归档失败(ProjectService.ToDoc)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 工作包进度上报，附件归档
        /// </summary>
        /// <param name="upfile"></param>
        /// <param name="cabinet_id"></param>
        /// <returns></returns>
        public Ret ToDoc(WorkUpFileInfo upfile, string cabinet_id)
        {
            WorkService s = new WorkService();
            return s.ToDoc(upfile, cabinet_id, "");
        }

        /// <summary>
        /// 项目关注列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectAtten(string id)
        {
            Ret ret = new Ret();
            try
            {
                // A null or empty id is rejected before any query runs, and the method returns
                // PARAM_ERROR with null data.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目关注人员失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // The query is parameterised by @id, and QueryMany runs Reader_ProjectAtten once
                // per row. A project with no followers therefore gives an empty list in data,
                // still with SUCCESS.
                List<ProjectAttenInfo> atten = db.Sql("select * from OI_PM_PRJ_ATTENTION where CN_G_PRJ_ID=@id").Parameter("id", id).QueryMany<ProjectAttenInfo>(Reader_ProjectAtten);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = atten;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目关注人员失败(ProjectService.ProjectAtten)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置项目关注
        /// </summary>
        /// <param name="id"></param>
        /// <param name="atten_user">用户ID，用户名</param>
        /// <returns></returns>
        public Ret AddProjectAtten(string id, Dictionary<string, string> atten_user)
        {
            Ret ret = new Ret();
            try
            {                
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加项目关注人员失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                UserInfo u = UserSession.CurrentInfo.User;

                // A null or empty map means the request follows nobody. Every attention row of the
                // project is deleted in one statement outside any transaction, and the method
                // reports SUCCESS.
                if (atten_user == null || atten_user.Count == 0)
                {
                    db.Sql("delete OI_PM_PRJ_ATTENTION where CN_G_PRJ_ID=@id").Parameter("id", id).Execute();
                }
                else
                {
                    // Loads the stored followers through ProjectAtten. ret is overwritten here, so
                    // if that call fails, its result is returned with this method's prefix added
                    // to the message.
                    ret = ProjectAtten(id);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "增加项目关注人员失败，" + ret.msg;
                        return ret;
                    }

                    // Followers are compared by login, not rewritten. Stored logins missing from
                    // atten_user are deleted, requested keys with no stored row are inserted, and
                    // matching rows are left alone so their creator and time are kept. Example:
                    // stored a and b with requested b and c gives one delete for a and one insert
                    // for c.
                    List<ProjectAttenInfo> atten = ret.data;

                    //前端未关注的删除
                    List<ProjectAttenInfo> del_atten = atten.Where(_atten => !atten_user.ContainsKey(_atten.CN_S_USER_LOGIN)).ToList();
                    //后增加的
                    Dictionary<string, string> add_atten = atten_user.Where(_atten_user => !atten.ConvertAll(_atten=>_atten.CN_S_USER_LOGIN).Contains(_atten_user.Key)).ToDictionary(_atten_user=>_atten_user.Key,_atten_user=>_atten_user.Value);

                    // Deletes and inserts share one transaction. If any statement throws before
                    // Commit, the catch below reports UNKNOWN and the partial changes are not
                    // committed.
                    using (IDbContext tran = db.UseTransaction(true))
                    {
                        foreach(ProjectAttenInfo _atten in del_atten)
                        {
                            tran.Sql("delete OI_PM_PRJ_ATTENTION where CN_G_PRJ_ID=@id and CN_S_USER_LOGIN=@uid").Parameter("id", id).Parameter("uid", _atten.CN_S_USER_LOGIN).Execute();
                        }

                        foreach (string uid in add_atten.Keys)
                        {
                            // Each new row records the current session user as creator, the local
                            // server time, state 1, and the display name taken from the requested
                            // map for that login.
                            tran.Insert("OI_PM_PRJ_ATTENTION")
                                .Column("CN_G_PRJ_ID", id)
                                .Column("CN_S_CREATOR", u.ID)
                                .Column("CN_S_CREATOR_NAME", u.Name)
                                .Column("CN_T_CREATE", DateTime.Now)
                                .Column("CN_N_STATE", "1")
                                .Column("CN_S_USER_LOGIN", uid)
                                .Column("CN_S_USER_NAME", add_atten[uid])
                                .Execute();
                        }

                        tran.Commit();
                    }
                }

                // On success, data is always null; the follower list that ProjectAtten left in ret
                // is discarded.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加项目关注人员失败(ProjectService.AddProjectAtten)，" + ex.ToString();
                ret.data = null;
            }
            return ret;

        }

        /// <summary>
        /// 项目处理
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectProcess(string id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目处理信息失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // Returns every audit definition row of the project through Reader_ProjectProcess.
                // A project with no rows gives an empty list.
                List<ProjectProcessInfo> process = db.Sql("select * from OI_PM_PRJ_AUDIT_DEF where CN_G_PRJ_ID=@id").Parameter("id", id).QueryMany<ProjectProcessInfo>(Reader_ProjectProcess);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = process;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目处理信息失败(ProjectService.ProjectProcess)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置项目处理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="process">类型(1-开工计划确认，2-工作包变更确认，3-阶段调整，4-变更，5-暂停，6-关闭),负责人</param>
        /// <returns></returns>
        public Ret AddProjectProcess(string id, List<ProjectProcessInfo> process)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加项目处理信息失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Only null is rejected. An empty list passes and clears all of the project's
                // definitions.
                if (process == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加项目处理信息失败，参数错误：prcess=null";
                    ret.data = null;
                    return ret;
                }

                // The project's definitions are replaced in full: all rows for the id are deleted,
                // then one row is inserted per entry, inside one transaction committed at the end.
                // Nothing here checks for duplicate audit types, so each duplicate entry becomes
                // its own row.
                using (IDbContext tran = db.UseTransaction(true))
                {
                    tran.Sql("delete OI_PM_PRJ_AUDIT_DEF where CN_G_PRJ_ID=@id").Parameter("id", id).Execute();

                    foreach (ProjectProcessInfo p in process)
                    {
                        tran.Insert("OI_PM_PRJ_AUDIT_DEF")
                            .Column("CN_G_PRJ_ID", id)
                            .Column("CN_N_AUDIT_TYPE", p.CN_N_AUDIT_TYPE )
                            .Column("CN_S_AUDITOR_SET", p.CN_S_AUDITOR_SET)
                            .Execute();
                    }

                    tran.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加项目处理信息失败(ProjectService.AddProjectProcess)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 提交审核
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="step"></param>
        /// <param name="gtaskjson"></param>
        /// <returns></returns>
        public Ret ProjectAuditor(string id, string type, List<ProjectAuditorStepInfo> step, string gtaskjson)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "提交审核失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                UserInfo u = UserSession.CurrentInfo.User;

                // Steps are appended in list order using the ProjectPlanAudit_Step format with
                // name, trimmed executor and trimmed executor name. A null list leaves the string
                // empty. A null executor or executor name throws on Trim and ends in the UNKNOWN
                // branch.
                string _step = "";
                if(step!=null)
                {
                    foreach (ProjectAuditorStepInfo s in step)
                    {
                        _step += string.Format(RequestConfig.ProjectPlanAudit_Step, s.Name, s.Executor.Trim(), s.ExecutorName.Trim());
                    }
                }


                ZenvitiaWebS.ZenvitiaWebS service = new ZenvitiaWebS.ZenvitiaWebS();
                // The argument order fixes the placeholders of the ProjectPlanAudit format: braced
                // project id, joined steps, user id, user name, session id, type and task JSON, at
                // positions 0 to 6.
                string f = string.Format(RequestConfig.ProjectPlanAudit, "{" + id + "}", _step, u.ID, u.Name, u.SessionID, type, gtaskjson);
                ZenvitiaWebS.COIResponse rr = service.ProjectPlanAudit(f);
                // An nErrCode of 0 means success, and the service's result text becomes data. Any
                // other code puts the result text only in msg, under WEBSERVICE_UNKNOWN_ERROR.
                if (rr.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rr.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectPlanAudit：" + rr.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                // Failures such as a thrown service call or a missing session user end here with
                // UNKNOWN and null data.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "提交审核失败(ProjectService.ProjectAuditor)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
