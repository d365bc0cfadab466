/*
 * Builds and fetches work tasks for the signed-in user, and wraps every outcome in a Ret carrying
 * code, msg and data. Update escapes the fields of a WorkInfo into an XML string, fills it with
 * the session user's identity, and sends it to the TaskSetDateFromGant web-service call.
 * GetDoneTip, GetList and GetInfo read the task tables through the inherited db with FluentData.
 * GetInfo can also rebuild past attachment sets from version log times. Each method catches any
 * exception and returns ResultCode.UNKNOWN with the full exception text in msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Web;


using FluentData;

using taltevo.service.ZenvitiaWebS;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace taltevo.service
{
    /// <summary>
    /// 工作类
    /// </summary>
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 任务更新
        /// </summary>
        /// <param name="work">WorkInfo</param>
        /// <returns></returns>
        public Ret Update(WorkInfo work)
        {
            Ret ret = new Ret();
            try
            {
                if (work == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：work空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(work.CN_G_ID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // A parent id of "-1" is turned into an empty string. The brace-wrapping step
                // below skips empty values, so a task with no parent is sent with an empty parent
                // field instead of "{-1}".
                if (work.CN_G_PTASK_ID == "-1")
                {
                    work.CN_G_PTASK_ID = "";
                }
                
                string id = work.CN_G_ID;
                // Braces are added only when the id has neither an opening nor a closing brace.
                // For example, "abc" becomes "{abc}", while "{abc}" and "{abc" are left as they
                // are.
                if(!work.CN_G_ID .StartsWith("{") && !work.CN_G_ID.EndsWith("}"))
                {
                    id = "{" + work.CN_G_ID + "}";
                }

                string prj_id = work.CN_G_PRJ_ID;
                if (!work.CN_G_PRJ_ID.StartsWith("{") && !work.CN_G_PRJ_ID.EndsWith("}"))
                {
                    prj_id = "{" + work.CN_G_PRJ_ID + "}";
                }

                string ptask_id = work.CN_G_PTASK_ID;
                // The empty check comes first because the parent id may be empty after the "-1"
                // step, and an empty value must stay empty rather than become "{}".
                if (!string.IsNullOrEmpty(work.CN_G_PTASK_ID) && !work.CN_G_PTASK_ID.StartsWith("{") && !work.CN_G_PTASK_ID.EndsWith("}"))
                {
                    ptask_id = "{" + work.CN_G_PTASK_ID + "}";
                }

                //补充XML参数的相关人
                string relps = string.Empty;
                // CN_S_REL_PERSONS must be a JSON array whose elements each have "id" and "name".
                // Each element is escaped and formatted through the RequestConfig.RelList
                // template, and the results are joined into one XML fragment.
                if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS))
                {
                    try
                    {
                        JArray jarr = JArray.Parse(work.CN_S_REL_PERSONS);

                        for (int i = 0; i < jarr.Count; i++)
                        {
                            relps += string.Format(
                            RequestConfig.RelList,
                            XmlText(jarr[i]["id"].ToString()),
                            XmlText(jarr[i]["name"].ToString()));
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parse failure or a missing key in any element ends Update at once with
                        // UNKNOWN, before the web service is called.
                        return new Ret(ResultCode.UNKNOWN, "新建任务失败，相关人信息组建失败，" + ex.ToString(), null);
                    }
                }

                // The arguments are positional and must follow the placeholder order of
                // RequestConfig.Task_SetDateFromGant. Every value goes through XmlText except
                // relps, whose parts were already escaped. A null CN_N_GPT_ID is sent as "0", and
                // the takeon id is lowercased with null treated as empty.
                string parsXml = string.Format(
                    RequestConfig.Task_SetDateFromGant,
                    XmlText(id),//0
                    XmlText(work.CN_N_TASK_TYPE),//1
                    XmlText(prj_id),//2
                    XmlText(work.CN_T_PLAN_START),//3
                    XmlText(work.CN_D_DUE_DATE),//4
                    XmlText(work.CN_C_MILESTONE),//5
                    XmlText(work.CN_N_P_PERIOD),//6
                    XmlText(work.CN_N_GPT_ID == null ? "0" : work.CN_N_GPT_ID),//7
                    XmlText((work.CN_S_TAKEON_ID == null ? "" : work.CN_S_TAKEON_ID).ToLower()),
                    XmlText(work.CN_S_TAKEON_NAME),
                    XmlText(work.CN_S_TAKEON_ROLE),
                    XmlText(work.CN_S_PIC),
                    XmlText(work.CN_S_PIC_NAME),
                    XmlText(work.CN_S_PIC_ROLE),
                    XmlText(work.CN_S_PRE_T_ID == null ? "" : work.CN_S_PRE_T_ID),
                    XmlText(work.CN_S_NAME),
                    XmlText(work.CN_S_FILE_PATH),
                    XmlText(work.CN_S_AUDITOR_SET),
                    XmlText(UserSession.CurrentInfo.User.ID),
                    XmlText(UserSession.CurrentInfo.User.Name),
                    XmlText(UserSession.CurrentInfo.User.SessionID),
                    XmlText(ptask_id),
                    XmlText(work.notupdatedaytime),
                    XmlText(work.CN_S_STATE),
                    relps,//相关人信息
                    //源点分部
                    XmlText(work.CN_S_RES_ID),
                    XmlText(work.CN_S_RES_NAME),
                    //目录分类
                    XmlText(work.CN_G_CLS_CATALOG_ID),
                    //任务分类
                    XmlText(work.CN_S_TASK_CLS)
                    );

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // An nErrCode of 0 means success. Any other code is reported as
                // WEBSERVICE_UNKNOWN_ERROR, with the service's pszResult text in msg.
                COIResponse res = ws.TaskSetDateFromGant(parsXml);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The id is returned as the caller passed it, not in the brace-wrapped form
                    // sent to the service.
                    ret.data = work.CN_G_ID;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskSetDateFromGant：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // This catch also covers failures such as a null project id reaching StartsWith,
                // or a missing user session.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新任务信息失败(WorkService.Update)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到已完/所有分配的任务数
        /// </summary>
        /// <returns></returns>
        public Ret GetDoneTip()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Two separate counts are taken over tasks created by the current user: those in
                // the completed state, and all of them. The nolock hint means the two counts can
                // see uncommitted rows and need not agree with each other.
                int done = db.Sql(@"select count(1) from OI_TASK with ( nolock ) where CN_S_CREATOR_ID=@uid and CN_S_STATE='完成'")
                    .Parameter("uid", user.ID)
                    .QuerySingle<int>();
                int all = db.Sql(@"select count(1) from OI_TASK with ( nolock ) where CN_S_CREATOR_ID=@uid")
                    .Parameter("uid", user.ID)
                    .QuerySingle<int>();
                
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The data is a string, not numbers. For example, 3 completed tasks out of 10
                // gives "3/10".
                ret.data = done + "/" + all;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到完成/未完成任务数失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到任务列表
        /// </summary>
        /// <returns></returns>
        public Ret GetList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Only open tasks assigned to the current user are returned: CN_N_STATE below 100,
                // one of the three unfinished state literals, and task type 0 or 1. The newest
                // assignment comes first, and rows are mapped by Reader_Work.
                List<WorkInfo> LstWork = db.Select<WorkInfo>(@"*")
                    .From(@"OI_TASK with ( nolock ) ")
                    .Where(@" CN_N_STATE < 100 and CN_S_STATE in('未读','已读','执行') and CN_N_TASK_TYPE in ( 0, 1 ) and CN_S_TAKEON_ID=@uid ")
                    .Parameter("uid", user.ID)
                    .OrderBy(@"CN_D_SET_TAKEON desc")
                    .QueryMany(Reader_Work);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = LstWork;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败：WorkService.GetList()，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到任务
        /// </summary>
        /// <param name="id">任务ID（GUID）</param>
        /// <param name="version_doc">是否获取文件五个版本的内容</param>
        /// <returns></returns>
        public Ret GetInfo(string id, bool version_doc = false)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // Braces are removed so that "{x}" and "x" look up the same task in the queries
                // that follow.
                id = id.Replace("{", "").Replace("}", "");

                UserInfo user = UserSession.CurrentInfo.User;

                //任务info
                WorkInfo item = db.Select<WorkInfo>(@"*")
                    .From(@"OI_TASK with ( nolock ) ")
                    .Where(@"CN_G_ID=@id")
                    .Parameter("id", id)
                    .QuerySingle(Reader_Work);

                //任务相关人
                item.relpsn = db.Select<WorkRelPersonInfo>(@"*")
                    .From(@"OI_TASK_RELATION_PERSON with ( nolock ) ")
                    .Where(@"CN_G_TASK_ID=@id ")
                    .Parameter("id", item.CN_G_ID)
                    .QueryMany(Reader_WorkRelPerson);

                //任务附件
                if (item.CN_N_PTASK_TYPE == "2")
                {
                    // When the task's parent type is "2", the attachments are read from the parent
                    // task's id instead of this task's id.
                    item.upfile = db.Select<WorkUpFileInfo>(@"*")
                        .From(@"OI_TASK_ATTACH with ( nolock ) ")
                        .Where(@"CN_G_TASK_ID=@id ")
                        .Parameter("id", item.CN_G_PTASK_ID)
                        .QueryMany(Reader_WorkUpFile);
                }
                else
                {
                    item.upfile = db.Select<WorkUpFileInfo>(@"*")
                        .From(@"OI_TASK_ATTACH with ( nolock ) ")
                        .Where(@"CN_G_TASK_ID=@id ")
                        .Parameter("id", id)
                        .QueryMany(Reader_WorkUpFile);
                }

                //关注标记
                int count = db.Sql(@"select count(1) from OI_TASK_ATTENTION with ( nolock ) where CN_G_TASK_ID=@id and CN_S_CREATOR=@uid")
                    .Parameter("id", id)
                    .Parameter("uid", user.ID)
                    .QuerySingle<int>();

                // The atten field is "1" if the current user has at least one attention row for
                // this task, and "0" otherwise.
                if (count > 0)
                {
                    item.atten = "1";
                }
                else
                {
                    item.atten = "0";
                }

                if (version_doc)
                {
                    item.upfile_version = new List<WorkUpFileVersionInfo>();

                    // The current version lists only attachments flagged CN_C_ISOUT='Y'. Unlike
                    // the other queries, this one and the snapshot queries below do not use the
                    // nolock hint.
                    List<WorkUpFileInfo> _upfile = db.Select<WorkUpFileInfo>(@"*")
                        .From(@"OI_TASK_ATTACH")
                        .Where(@"CN_G_TASK_ID=@id and CN_C_ISOUT='Y'")
                        .Parameter("id", id)
                        .QueryMany(Reader_WorkUpFile);

                    // The current version is stamped with the current time at minute precision,
                    // not with any stored time.
                    item.upfile_version.Add(new WorkUpFileVersionInfo() { version = "当前版本", dt = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), upfile = _upfile });

                    // CN_N_MOD is appended to the table name, so the version log is read from
                    // OI_TASK_LOG_ followed by that value.
                    string mod = item.CN_N_MOD;
                    List<string> dtlist = db.Select<string>(@"CN_T_CREATE")
                        .From(@"OI_TASK_LOG_" + mod)
                        .Where(@"CN_G_TASK_ID=@id and CN_S_OPERATE='版本'")
                        .OrderBy(@"CN_T_CREATE desc")
                        .Parameter("id", id)
                        .QueryMany();

                    if (dtlist.Count > 0)
                    {
                        // The log times are sorted newest first. The newest entry is dropped
                        // because the current version entry above already stands for it.
                        dtlist.RemoveAt(0);
                    }
                    if (dtlist.Count > 0)
                    {
                        for (int i = 0; i < dtlist.Count; i++)
                        {
                            // Each log time is reformatted to second precision before it is used
                            // as the upload-time limit.
                            string dt = DateTime.Parse(dtlist[i]).ToString("yyyy-MM-dd HH:mm:ss");
                            // Numbers count down from the newest remaining log time. With three
                            // times left, i=0 gives "版本3", i=1 gives "版本2" and i=2 gives "版本1".
                            string version = "版本" + (dtlist.Count - i);

                            // A past version is rebuilt as every attachment flagged 'Y' that was
                            // uploaded at or before that log time.
                            List<WorkUpFileInfo> fi = db.Select<WorkUpFileInfo>(@"*")
                                .From(@"OI_TASK_ATTACH")
                                .Where(@"CN_G_TASK_ID=@id and CN_C_ISOUT='Y' and CN_T_UPLOAD<=@dt")
                                .Parameter("id", id)
                                .Parameter("dt", dt)
                                .QueryMany(Reader_WorkUpFile);

                            item.upfile_version.Add(new WorkUpFileVersionInfo() { version = version, dt = dt, upfile = fi });
                        }
                    }
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = item;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务信息失败(WorkService.GetInfo())：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Null stays null, which string.Format renders as empty text. Any other value is converted
        /// with ToString, and SecurityElement.Escape replaces the XML special characters &lt;,
        /// &gt;, &amp;, " and '.
        /// </summary>
        private static string XmlText(object value)
        {
            if (value == null)
            {
                return null;
            }
            return SecurityElement.Escape(value.ToString());
        }

    }
}
