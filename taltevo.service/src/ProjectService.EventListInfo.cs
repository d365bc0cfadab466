/*
 * Serves project screens. It reads export definitions, project counts, and feedback-event lists
 * and details straight from the database through the shared db query builder. It sends plan
 * offsets and new events to the Zenvitia web service as positional request strings. Every method
 * returns a Ret whose code is SUCCESS, PARAM_ERROR, WEBSERVICE_UNKNOWN_ERROR or UNKNOWN, and
 * catches its exceptions into UNKNOWN along with the exception text. Several list methods take
 * their WHERE or ORDER BY as raw SQL text from the caller. The event-detail methods load the event
 * row first, then add its task code, its attachments and the caller's follow flag; the app version
 * also adds a role score.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 项目视图TED导出的导出定义
        /// </summary>
        /// <returns></returns>
        public Ret ProjectViewTedExport(string type)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(type))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：type空";
                    r.data = null;
                    return r;
                }

                // Reads the export definitions whose CN_S_TYPE equals type, mapped row by row
                // through Reader_PMExportDefine. An unmatched type returns SUCCESS with an empty
                // list.
                List<PMExportDefineInfo> info = db.Select<PMExportDefineInfo>("*")
                    .From("OI_GH_EXPORT_DEF")
                    .Where("CN_S_TYPE=@type")
                    .Parameter("type", type, DataTypes.Object, ParameterDirection.Input, 0)
                    .QueryMany(new Action<PMExportDefineInfo, IDataReader>(Reader_PMExportDefine));

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = info;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得导出定义失败(ProjectService.ProjectViewTedExport)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        #region 项目计划管理器

        /// <summary>
        /// 项目计划预偏移
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <param name="taskid">任务ID</param>
        /// <param name="offseday">偏移天数</param>
        /// <returns></returns>
        public Ret ProjectPlanEditPreOffset(string id, string taskid, string offseday)
        {
            Ret r = new Ret();
            try
            {
                // All three inputs must be non-empty. offseday is not parsed here, so text such as
                // "3" or "-2" reaches the service exactly as typed.
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(taskid))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：taskid空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(offseday))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：offseday空";
                    r.data = null;
                    return r;
                }
                // Wraps a bare GUID in braces, so "abc" becomes "{abc}". A value with a brace at
                // either end is left as is, so "{abc" keeps only its opening brace.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo user = UserSession.CurrentInfo.User;

                // Request fields follow the template's positional order: project, task, offset
                // days, a fixed 1, then the caller's ID, name and session.
                string ParamString = string.Format(RequestConfig.Project_PlanEdit_PreOffset,
                    id, taskid, offseday, 1, user.ID, user.Name, user.SessionID);

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();

                COIResponse response = ws.ProjectPlanEditPreOffset(ParamString);
                // nErrCode 0 means the service accepted the request. An empty result still yields
                // SUCCESS, with an empty list rather than null.
                if (response.nErrCode == 0)
                {
                    List<ProjectPlanEditPreAlterInfo> data = new List<ProjectPlanEditPreAlterInfo>();

                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<List<ProjectPlanEditPreAlterInfo>>(response.pszResult);
                    }

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = data;

                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.ProjectPlanEditPreOffset：" + response.pszResult;
                    r.data = null;
                }

                return r;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "项目计划预偏移失败(ProjectService.ProjectPlanEditPreOffset()))：" + e.Message;
                r.data = null;
            }
            return r;
        }
        #endregion

        #region 项目统计

        /// <summary>
        /// Task and event progress for one project, gathered by four count queries into a
        /// ProjectStatInfo.
        /// </summary>
        public Ret ProjectStat(string id)
        {

            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }

                ProjectStatInfo info = new ProjectStatInfo();
                // Braces are stripped here, the reverse of the plan-offset method, so "{A1}" is
                // queried as "A1".
                id = id.Replace("{", "").Replace("}", "");
                info.id = id;
                // Each count is a separate query. The with (nolock) hint reads without waiting on
                // locks, so the four numbers may come from slightly different moments.
                info.task_total = db.Sql("select count(1) from OI_TASK with ( nolock ) where CN_G_PRJ_ID=@id")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle<int>();

                // Tasks count as done in state 完成 or 归档; the event count below uses 关闭 or 归档
                // instead.
                info.task_done = db.Sql("select count(1) from OI_TASK  with ( nolock ) where CN_G_PRJ_ID=@id and (CN_S_STATE='完成' or CN_S_STATE='归档')")
                   .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                   .QuerySingle<int>();

                info.event_total = db.Sql("select count(1) from OI_PM_PRJ_EVENT with ( nolock )  where CN_G_PRJ_ID=@id")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle<int>();

                info.event_done = db.Sql("select count(1) from OI_PM_PRJ_EVENT with ( nolock ) where CN_G_PRJ_ID=@id and (CN_S_STATE='关闭' or CN_S_STATE='归档')")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle<int>();

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = info;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目统计失败(ProjectService.ProjectStat)，" + e.ToString();
                r.data = null;
            }
            return r;
        }
        #endregion

        #region 项目反馈事件

        /// <summary>
        /// web版新增项目反馈
        /// </summary>
        /// <param name="project_event"></param>
        /// <returns></returns>
        public Ret AddEvent(ProjectEventInfo project_event)
        {
            Ret r = new Ret();
            try
            {
                // Builds one create request in steps: move the pasted images, get an event code,
                // then assemble the related-people, attachment and extended-attribute fragments.
                // Any failing step returns before the service is called.
                UserInfo user = UserSession.CurrentInfo.User;

                // This GUID only names the image folder for the event's description; it is not
                // sent to the service.
                Guid guid = Guid.NewGuid();
                string file_dir = guid.ToString();

                /* 移动反馈事件描述中的图片 */
                try
                {
                    // Images pasted into the editor sit under the temp folder. This block moves
                    // the ones named in the content into a per-event folder and rewrites the links
                    // to match.
                    string file_temp = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    string file_endpath = HttpContext.Current.Server.MapPath("~/upload/simditor/project_event/" + file_dir + "/");
                    if (!Directory.Exists(file_endpath))
                    {
                        Directory.CreateDirectory(file_endpath);
                    }
                    // Matches GUID-style file names with an extension, for example
                    // 1b4e28ba-2fa1-11d2-883f-0016d3cca427.png. A null CN_S_CONTENT makes
                    // Regex.Matches throw, which lands in the catch below and aborts the create.
                    MatchCollection matchings = Regex.Matches(project_event.CN_S_CONTENT, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (matchings.Count > 0)
                    {
                        for (int i = 0; i < matchings.Count; i++)
                        {
                            string source_path = file_temp + matchings[i].Value;
                            string end_path = file_endpath + matchings[i].Value;

                            // Names whose file is missing are skipped. A name that appears twice
                            // is moved on the first pass and skipped on the second, because its
                            // source no longer exists.
                            if (File.Exists(source_path))
                            {
                                File.Move(source_path, end_path);
                            }
                        }
                        // Rewrites every temp link in the content, including links whose file was
                        // not found, so all of them point into the new folder.
                        project_event.CN_S_CONTENT = project_event.CN_S_CONTENT.Replace("/upload/simditor/temp/", "/upload/simditor/project_event/" + file_dir + "/");
                    }
                }
                catch (Exception ex)
                {
                    // Any file-system failure ends the call before the event code is requested or
                    // the service is called. Files already moved stay in the new folder.
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "新建项目反馈失败，移动项目反馈描述中的图片失败，" + ex.ToString();
                    r.data = null;
                    return r;
                }

                // ProjectEventCode must succeed before anything else is built, and its failure Ret
                // is returned unchanged. r is replaced by this Ret, so on success its code already
                // reads SUCCESS.
                r = ProjectEventCode();
                if (r.code != ResultCode.SUCCESS)
                {
                    return r;
                }
                string event_code = r.data;

                /* 关联人 */
                string event_relpsn = "";
                // Related people are sent only when CN_S_REL_PERSONS is non-empty and relpsn
                // exists. Each person adds one formatted fragment, concatenated in list order.
                if (!string.IsNullOrEmpty(project_event.CN_S_REL_PERSONS) && project_event.relpsn != null)
                {
                    foreach (ProjectEventRelPsnInfo relpsn in project_event.relpsn)
                    {
                        event_relpsn += string.Format(RequestConfig.PrjEvent_Create_RelList, relpsn.CN_S_PERSON_ID, relpsn.CN_S_PERSON_NAME);
                    }
                }

                /*附件*/
                string event_attach = "";
                //获取文件系统W3.5的IP及相对地址路径
                if (project_event.upfile != null)
                {
                    foreach (ProjectEventUpFileInfo upfile in project_event.upfile)
                    {
                        // The file server always comes from the FILE_SERVER app setting, replacing
                        // any value sent by the client.
                        upfile.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                        Ret pfile_ret = ToDoc(upfile);
                        if (pfile_ret.code != ResultCode.SUCCESS)
                        {
                            return pfile_ret;
                        }
                        string filepath = pfile_ret.data;
                        // Normalizes the ID to exactly one pair of braces: "x", "{x" and "{x}" all
                        // become "{x}". A null CN_G_FILE_ID throws and ends as UNKNOWN.
                        upfile.CN_G_FILE_ID = "{" + upfile.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}";

                        event_attach += string.Format(RequestConfig.PrjEvent_Create_AttachList,
                            filepath, upfile.CN_S_FILE_SERVER, upfile.CN_G_FILE_ID, upfile.CN_N_FILE_SIZE, upfile.CN_S_FILE_NAME);
                    }
                }

                /* 扩展属性 */
                string event_extattr = "";
                if (project_event.extattr != null)
                {
                    foreach (ProjectEventExtAttrInfo extattr in project_event.extattr)
                    {

                        // Each attribute adds one fragment in the order fieId, type, strValue;
                        // values are inserted as given.
                        event_extattr += string.Format(RequestConfig.PrjEvent_Create_ExtAttr, extattr.fieId, extattr.type, extattr.strValue);
                    }
                }

                string project_id = "";
                // A missing project or department ID is sent as an empty string. A present one
                // gets braces by the same rule as the plan offset, so "{x" stays as is.
                if (!string.IsNullOrEmpty(project_event.CN_G_PRJ_ID))
                {
                    project_id = project_event.CN_G_PRJ_ID;
                    if (!project_event.CN_G_PRJ_ID.StartsWith("{") && !project_event.CN_G_PRJ_ID.EndsWith("}"))
                    {
                        project_id = "{" + project_event.CN_G_PRJ_ID + "}";
                    }
                }

                string dep_id = "";
                if (!string.IsNullOrEmpty(project_event.CN_G_DEP_ID))
                {
                    dep_id = project_event.CN_G_DEP_ID;
                    if (!project_event.CN_G_DEP_ID.StartsWith("{") && !project_event.CN_G_DEP_ID.EndsWith("}"))
                    {
                        dep_id = "{" + project_event.CN_G_DEP_ID + "}";
                    }
                }

                // Twenty positional values. Their order must match the PrjEvent_Create template
                // exactly, including the prebuilt fragments for extended attributes, related
                // people and attachments and the user identity in the middle.
                string ParamString = string.Format(RequestConfig.PrjEvent_Create,
                    project_id, project_event.CN_S_E_TYPE, project_event.CN_S_VERSION,
                    project_event.CN_N_QUADRANT, project_event.CN_S_TAKEON_ID, project_event.CN_S_TAKEON_NAME,
                    project_event.CN_T_PLAN_CLOSE, project_event.CN_S_TITLE, project_event.CN_S_CONTENT, project_event.CN_S_TAGS, event_extattr, event_relpsn, event_attach,
                    user.ID, user.Name, user.SessionID, project_event.CN_S_CLASSIFY, project_event.CN_G_VER_ID, dep_id, project_event.CN_S_DEP_NAME);

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                COIResponse response = ws.PrjEventCreate(ParamString);

                if (response.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // On success, data is the service's raw result string, not a parsed object.
                    r.data = response.pszResult;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.PrjEventCreate：" + response.pszResult;
                    r.data = null;
                }
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "新增反馈失败(ProjectService.AddEvent)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 项目反馈分组列表
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public Ret EventGroupList(List<string> where)
        {
            Ret r = new Ret();
            try
            {

                // Builds one list per WHERE string, in the same order as where, each newest first.
                // Every string is raw SQL. An empty where gives an empty outer list, while a null
                // one throws and ends as UNKNOWN.
                List<List<ProjectEventInfo>> list = new List<List<ProjectEventInfo>>();
                foreach (string sql in where)
                {
                    List<ProjectEventInfo> elist = db.Select<ProjectEventInfo>("*")
                     .From("OI_PM_PRJ_EVENT")
                     .Where(sql)
                     .OrderBy("CN_T_CREATE desc")
                     .QueryMany(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));
                    list.Add(elist);
                }
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = list;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目反馈分组列表失败(ProjectService.EventGroupList)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 项目反馈列表
        /// </summary>
        /// <param name="pindex"></param>
        /// <param name="psize"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public Ret EventList(string pindex, string psize, string sql)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：pindex空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：psize空";
                    r.data = null;
                    return r;
                }
                // int.Parse throws on non-numeric text, which the catch reports as UNKNOWN rather
                // than PARAM_ERROR.
                int page = int.Parse(pindex);
                int size = int.Parse(psize);

                // Returns events newest first. sql is the raw WHERE text, and no total count is
                // returned, so this result alone does not tell how many pages exist.
                List<ProjectEventInfo> list = db.Select<ProjectEventInfo>("*")
                    .From("OI_PM_PRJ_EVENT")
                    .Where(sql)
                    .OrderBy("CN_T_CREATE desc")
                    .Paging(page, size)
                    .QueryMany(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = list;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目反馈列表失败(ProjectService.EventList)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 项目反馈列表视图列表
        /// </summary>
        /// <param name="pindex"></param>
        /// <param name="psize"></param>
        /// <param name="sql"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public Ret EventTableList(string pindex, string psize, string sql, string order)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：pindex空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：psize空";
                    r.data = null;
                    return r;
                }

                if (string.IsNullOrEmpty(order))
                {
                    // An empty order falls back to newest first; any order that is given is used
                    // as raw SQL text.
                    order = "CN_T_CREATE desc";
                }
                int page = int.Parse(pindex);
                int size = int.Parse(psize);

                List<ProjectEventInfo> list = db.Select<ProjectEventInfo>("*")
                   .From("OI_PM_PRJ_EVENT table_prje")
                   .Where(sql)
                   .OrderBy(order)
                   .Paging(page, size)
                   .QueryMany(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));

                // The count reuses the same sql text as the page query, so Records reflects every
                // matching row, not just this page.
                int total = db.Select<int>("count(1)")
                  .From("OI_PM_PRJ_EVENT")
                  .Where(sql)
                  .QuerySingle();

                ResultInfo resulttable = new ResultInfo();
                resulttable.CurPage = pindex;
                // Rounds the page count up: 45 records at size 20 gives 2 full pages plus a
                // remainder of 5, so 3 pages. A size of 0 divides by zero and ends as UNKNOWN.
                resulttable.TotalPages = (total % size == 0 ? total / size : (total / size) + 1).ToString();
                resulttable.PageSize = psize;
                resulttable.Records = total.ToString();
                resulttable.Body = list;

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = resulttable;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目反馈列表失败(ProjectService.EventTableList)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// app事件列表
        /// </summary>
        /// <param name="pindex"></param>
        /// <param name="psize"></param>
        /// <param name="sql"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public Ret appEventTableList(string pindex, string psize, string sql, string order)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：pindex空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：psize空";
                    r.data = null;
                    return r;
                }

                // 全部 (all) is treated the same as no order, so the list sorts newest first.
                if (string.IsNullOrEmpty(order) || order == "全部")
                {
                    order = "CN_T_CREATE desc";
                }
                int page = int.Parse(pindex);
                int size = int.Parse(psize);

                // Adds the column minutt, the minutes from now until CN_T_PLAN_CLOSE, which turns
                // negative once that time has passed. For example, a close time two hours ahead
                // gives 120.
                List<ProjectEventInfo> list = db.Select<ProjectEventInfo>("datediff(Minute,getdate(),CN_T_PLAN_CLOSE) minutt,*")
                   .From("OI_PM_PRJ_EVENT")
                   .Where(sql)
                   .OrderBy(order)
                   .Paging(page, size)
                   .QueryMany(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));

                int total = db.Select<int>("count(1)")
                  .From("OI_PM_PRJ_EVENT")
                  .Where(sql)
                  .QuerySingle();

                ResultInfo resulttable = new ResultInfo();
                resulttable.CurPage = pindex;
                // TotalPages is always "1" here. Records carries the real count, so the page count
                // has to be derived from Records and PageSize.
                resulttable.TotalPages = 1.ToString();
                resulttable.PageSize = psize;
                resulttable.Records = total.ToString();
                resulttable.Body = list;

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = resulttable;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目反馈列表失败(ProjectService.EventTableList)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        ///  项目反馈信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret EventInfo(string id, string arrive = "0")
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }

                UserInfo user = UserSession.CurrentInfo.User;

                // Reads the event without waiting on locks and maps it through
                // Reader_ProjectEvent. The steps below add fields that are not stored on the event
                // row.
                ProjectEventInfo info = db.Select<ProjectEventInfo>("*")
                .From("OI_PM_PRJ_EVENT with ( nolock )")
                .Where("CN_G_ID=@id")
                .Parameter("id", id
                , DataTypes.Object, ParameterDirection.Input, 0)
                .QuerySingle(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));

                /* 任务编号 */
                if (!string.IsNullOrEmpty(info.CN_G_TASK_ID))
                {
                    // The task code is looked up only when the event links to a task; otherwise
                    // task_code stays unset.
                    info.task_code = db.Select<string>("CN_S_TASK_CODE")
                    .From("OI_TASK with ( nolock )")
                    .Where("CN_G_ID=@id")
                    .Parameter("id", info.CN_G_TASK_ID
                        , DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle();
                }

                /* 反馈事件附件 */
                info.upfile = db.Select<ProjectEventUpFileInfo>("*")
                    .From("OI_PM_PRJE_ATTACH with ( nolock )")
                    .Where("CN_G_PRJE_ID=@id")
                    .Parameter("id", id
                    , DataTypes.Object, ParameterDirection.Input, 0)
                    .QueryMany(new Action<ProjectEventUpFileInfo, IDataReader>(Reader_ProjectEventUpFile));

                // atten is "1" when the caller has at least one follow row for this event, else
                // "0".
                int count = db.Sql("select count(1) from OI_PM_PRJE_ATTENTION with ( nolock ) where CN_G_E_ID=@id and CN_S_CREATOR=@uid")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .Parameter("uid", user.ID, DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle<int>();
                if (count > 0)
                {
                    info.atten = "1";
                }
                else
                {
                    info.atten = "0";
                }

                // With arrive "1", the caller's last-view time for this event (object type 2) is
                // set to now. This runs after all the reads, so a failed read leaves it untouched.
                if (arrive == "1")
                {
                    db.Sql("update OI_GH_NEW_ARRIVE set CN_T_LAST_VIEW=getdate() where CN_N_OBJ_TYPE=2 and CN_G_OBJ_ID=@id and CN_S_USER=@uid")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .Parameter("uid", user.ID, DataTypes.Object, ParameterDirection.Input, 0)
                    .Execute();
                }

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = info;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目反馈信息失败(ProjectService.EventInfo)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 获取事件列表
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="order"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public Ret Getmobile_list(string sql, string order = "", string page = "1", string size = "15")
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // page and size default to "1" and "15". Non-numeric text throws and ends as
                // UNKNOWN.
                int pageindex = int.Parse(page);
                int pagesize = int.Parse(size);

                // Without a given order, rows sort by CN_G_ID.
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_G_ID";
                }

                List<ProjectEventInfo> TaskList = db.Select<ProjectEventInfo>("*")
                   .From("OI_PM_PRJ_EVENT")
                   .Where(sql)
                   .Paging(pageindex, pagesize)
                    .OrderBy(order)
                   .QueryMany(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));

                // The total is built by appending sql after the WHERE keyword, so sql must be
                // non-empty here. The count is returned in msg as text, while data holds only the
                // page.
                int total = db.Sql("select count(1) from OI_PM_PRJ_EVENT where " + sql).QuerySingle<int>();

                r.code = ResultCode.SUCCESS;
                r.msg = total.ToString(); ;
                r.data = TaskList;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到事件列表失败：WorkService.Getmobile_list()," + sql + "\r\n" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 获取事件列表（按项目分组）
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="order"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public Ret Getmobile_listGroup(string sql, string order = "", string page = "1", string size = "15")
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Returns one row per distinct project ID and name among the matching events,
                // mapped through Reader_GroupProject.
                List<ProjectEventInfo> TaskList = db.Select<ProjectEventInfo>("CN_G_PRJ_ID, CN_S_PRJ_NAME")
                   .From("OI_PM_PRJ_EVENT")
                   .Where(sql)
                   .GroupBy("CN_G_PRJ_ID, CN_S_PRJ_NAME")
                   .QueryMany(new Action<ProjectEventInfo, IDataReader>(Reader_GroupProject));

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = TaskList;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到事件列表失败：WorkService.Getmobile_listGroup()," + sql + "\r\n" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        ///  项目反馈信息app
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret appEventInfo(string id, string arrive = "0")
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                /* 反馈事件 */
                ProjectEventInfo info = db.Select<ProjectEventInfo>("datediff(Minute,getdate(),CN_T_PLAN_CLOSE) minutt,*")
                .From("OI_PM_PRJ_EVENT")
                .Where("CN_G_ID=@id")
                .Parameter("id", id
                , DataTypes.Object, ParameterDirection.Input, 0)
                .QuerySingle(new Action<ProjectEventInfo, IDataReader>(Reader_ProjectEvent));

                /* 任务编号 */
                if (!string.IsNullOrEmpty(info.CN_G_TASK_ID))
                {
                    // Same enrichment as EventInfo, with two differences. These reads run without
                    // the nolock hint, and each attachment row is joined with OI_PRO_FILE on its
                    // document ID, so file columns come along with it.
                    info.task_code = db.Select<string>("CN_S_TASK_CODE")
                    .From("OI_TASK with ( nolock )")
                    .Where("CN_G_ID=@id")
                    .Parameter("id", info.CN_G_TASK_ID
                        , DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle();
                }

                /* 反馈事件附件 */
                info.upfile = db.Select<ProjectEventUpFileInfo>("*")
                    .From("OI_PM_PRJE_ATTACH LEFT JOIN OI_PRO_FILE ON OI_PRO_FILE.CN_G_ID=OI_PM_PRJE_ATTACH.CN_G_DOC_ID")
                    .Where("CN_G_PRJE_ID=@id")
                    .Parameter("id", id
                    , DataTypes.Object, ParameterDirection.Input, 0)
                    .QueryMany(new Action<ProjectEventUpFileInfo, IDataReader>(Reader_ProjectEventUpFile));

                int count = db.Sql("select count(1) from OI_PM_PRJE_ATTENTION where CN_G_E_ID=@id and CN_S_CREATOR=@uid")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .Parameter("uid", user.ID, DataTypes.Object, ParameterDirection.Input, 0)
                    .QuerySingle<int>();
                if (count > 0)
                {
                    info.atten = "1";
                }
                else
                {
                    info.atten = "0";
                }

                if (arrive == "1")
                {
                    db.Sql("update OI_GH_NEW_ARRIVE set CN_T_LAST_VIEW=getdate() where CN_N_OBJ_TYPE=2 and CN_G_OBJ_ID=@id and CN_S_USER=@uid")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0)
                    .Parameter("uid", user.ID, DataTypes.Object, ParameterDirection.Input, 0)
                    .Execute();
                }

                /* 反馈事件相关功能 */
                Ret r_pinfo = ProjectInfo(info.CN_G_PRJ_ID);
                // The role score is computed only when the project lookup succeeds. Otherwise
                // ifwhat stays unset and the event is still returned as SUCCESS.
                if (r_pinfo.code == ResultCode.SUCCESS)
                {
                    var pobj = r_pinfo.data;
                    var rel = pobj.rel;
                    // The dynamic data is cast to ProjectInfo and its rel to
                    // List<ProjectRelPsnInfo>. A different runtime type, or a null rel when
                    // scanned, throws, and the whole call ends as UNKNOWN.
                    var pinfo = (taltevo.service.ProjectInfo)pobj;
                    var relpsnlist = (List<ProjectRelPsnInfo>)rel;
                    // The creator gets 4, plus 5 more if also the project manager or a type "4"
                    // member. A non-creator gets 6 for either of those roles. So the score is 0,
                    // 4, 6 or 9. For example, a creator who is also manager gets 4+5=9, and a
                    // manager who did not create the event gets 6.
                    int ifwhat = 0;
                    // Only the stored creator ID is trimmed; user.ID is compared as is. A null
                    // creator ID throws and ends as UNKNOWN.
                    if (info.CN_S_CREATOR_ID.Trim() == user.ID)
                    {
                        ifwhat += 4;
                        if (pinfo.CN_S_PM_ID == user.ID)
                        {
                            ifwhat += 5;
                        }
                        else
                        {
                            foreach (ProjectRelPsnInfo relpsn in relpsnlist)
                            {
                                // break stops at the first match, so several type "4" entries for
                                // the same user still add 5 only once; the same holds for 6 in the
                                // branch below.
                                if (relpsn.CN_N_PR_TYPE == "4" && relpsn.CN_S_M_ID == user.ID)
                                {
                                    ifwhat += 5;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (pinfo.CN_S_PM_ID == user.ID)
                        {
                            ifwhat += 6;
                        }
                        else
                        {
                            foreach (ProjectRelPsnInfo relpsn in relpsnlist)
                            {
                                if (relpsn.CN_N_PR_TYPE == "4" && relpsn.CN_S_M_ID == user.ID)
                                {
                                    ifwhat += 6;
                                    break;
                                }
                            }
                        }
                    }
                    // Stored as text, like the other fields of the event record.
                    info.ifwhat = ifwhat.ToString();
                }

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = info;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目反馈信息失败(ProjectService.appEventInfo)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        #endregion
    }
}
