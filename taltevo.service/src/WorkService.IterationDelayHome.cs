using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using FluentData;
using taltevo.service.ZenvitiaWebS;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using System.Text;
using System.Configuration;

namespace taltevo.service
{
    /// <summary>
    /// work_service 工作服务
    /// </summary>
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 控件新增子任务 新增迭代
        /// </summary>
        /// <param name="sourcetaskid">因为在webs接口中并未找到迭代date的接口或者存储过程，所以此处传任务ID而不是迭代ID</param>
        /// <param name="work">迭代实体</param>
        /// <returns>任务ID</returns>
        public Ret AddIteration(string sourcetaskid, WorkInfo work)
        {
            var ret = new Ret();

            try
            {
                // The user's ID, Name and SessionID go into the user block at the end of the
                // request, so the request identifies whoever holds the current session.
                var user = UserSession.CurrentInfo.User;

                string info_guid = work.CN_G_ID;
                // A caller-supplied CN_G_ID is reused. Otherwise a fresh GUID is made, and it only
                // names the per-task image folder below.
                if (string.IsNullOrEmpty(info_guid)) info_guid = Guid.NewGuid().ToString();

                // Read once, so every attachment registered in this call carries the same upload
                // time.
                DateTime file_upload_time = DateTime.Now;


                #region 图片位置移动

                // The image move has its own try. A file-system failure returns a specific message
                // before the description or any other field is touched and before any web call is
                // made.
                try
                {
                    string temp = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    // The target folder is keyed by info_guid and is created even when the
                    // description references no images.
                    string target = HttpContext.Current.Server.MapPath("~/upload/simditor/work/" + info_guid + "/");

                    // 判断文件夹是否存在
                    if (!Directory.Exists(target))
                    {
                        Directory.CreateDirectory(target);
                    }

                    // Matches GUID-shaped file names followed by an extension (five hex groups of
                    // 8-4-4-4-12 digits, then a suffix such as .png), ignoring case. A null
                    // CN_S_DESC makes Regex.Matches throw, which lands in the catch below.
                    MatchCollection mc = Regex.Matches(work.CN_S_DESC, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);

                    // Files are moved and the description rewritten only when at least one name
                    // matched. The rewrite swaps every temp prefix in the HTML, so
                    // ".../upload/simditor/temp/<name>.png" becomes
                    // ".../upload/simditor/work/<info_guid>/<name>.png", whether or not that file
                    // existed in temp.
                    if (mc.Count > 0)
                    {
                        // 修改图片存储位置
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string source_path = temp + mc[i].Value;
                            string target_path = target + mc[i].Value;
                            // Names found in the text but absent from temp are skipped, so an
                            // image already moved or never uploaded does not stop the save.
                            if (File.Exists(source_path))
                            {
                                File.Move(source_path, target_path);
                            }
                        }

                        // 修改 HTML 中的图片地址
                        work.CN_S_DESC = work.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + info_guid + "/");
                    }
                }
                catch (Exception e)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "新建任务失败，移动任务描述中的图片失败，" + e.ToString();
                    ret.data = null;

                    return ret;
                }

                #endregion


                #region 状态、字段的适配

                // A task arriving in the edit state keeps its state. Any other state is
                // recomputed. It becomes unread by default, or shelved when there is no take-on
                // person, no responsible person and no group executor. A milestone (type "2")
                // becomes executing, which overrides both. A null group_exec throws into the outer
                // catch.
                if (work.CN_S_STATE != "编辑")
                {
                    // 任务状态：搁置、未读
                    work.CN_S_STATE = "未读";
                    if (String.IsNullOrEmpty(work.CN_S_TAKEON_ID) && String.IsNullOrEmpty(work.CN_S_RES_ID) && work.group_exec.Count == 0)
                    {
                        work.CN_S_STATE = "搁置";
                    }
                    // 如果是里程碑的话，直接是执行
                    if (work.CN_N_TASK_TYPE == "2")
                    {
                        work.CN_S_STATE = "执行";
                    }
                }

                // 设置顶层任务
                if (work.CN_G_PTASK_ID == "-1")
                {
                    // "-1" from the client marks a top-level task and is stored as an empty parent
                    // ID.
                    work.CN_G_PTASK_ID = "";
                }

                // 设置里程碑标志
                if (string.IsNullOrEmpty(work.CN_C_MILESTONE))
                {
                    // Any empty milestone flag is sent as "N", so the request always carries a
                    // value.
                    work.CN_C_MILESTONE = "N";
                }

                // 如果是里程碑
                if (work.CN_N_TASK_TYPE == "2")
                {
                    // Milestones carry no checker or PIC, so these four fields are cleared before
                    // the request is built.
                    work.CN_S_CHECKER = "";
                    work.CN_S_CHECKER_NAME = "";
                    work.CN_S_PIC = "";
                    work.CN_S_PIC_NAME = "";
                }
                else
                {
                    if (!string.IsNullOrEmpty(work.CN_S_TAKEON_ROLE))
                    {
                        // A non-milestone with a take-on role is forced to task type "3", and that
                        // value is what the request sends as CN_N_TASK_TYPE.
                        work.CN_N_TASK_TYPE = "3";
                    }
                }

                // 设置任务来源
                if (string.IsNullOrEmpty(work.CN_N_FROM_TYPE)) work.CN_N_FROM_TYPE = "0";

                // 设置任务截止时间
                if (String.IsNullOrEmpty(work.CN_D_DUE_DATE))
                {
                    // The default due date is one day from now, in the same text format the later
                    // Convert.ToDateTime calls parse.
                    work.CN_D_DUE_DATE = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (string.IsNullOrEmpty(work.CN_T_PLAN_START)) work.CN_T_PLAN_START = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // Plan due falls back to the due date. The due date is never empty here because of
                // the default above.
                if (string.IsNullOrEmpty(work.CN_D_PLAN_DUE) && !string.IsNullOrEmpty(work.CN_D_DUE_DATE)) work.CN_D_PLAN_DUE = work.CN_D_DUE_DATE;

                // When no planned workload is given, it becomes the whole days between plan start
                // and plan due, with the work unit set to "2". For example, 36 hours gives "1". A
                // due date 2.5 days before the start also gives a positive "2", because Duration
                // drops the sign before Days truncates.
                if (string.IsNullOrEmpty(work.CN_N_PLAN_WH) && !string.IsNullOrEmpty(work.CN_D_PLAN_DUE))
                {
                    // Convert.ToDateTime throws on unparsable text, and that exception reaches the
                    // outer catch as UNKNOWN.
                    DateTime startday = Convert.ToDateTime(work.CN_T_PLAN_START);
                    DateTime endday = Convert.ToDateTime(work.CN_D_PLAN_DUE);
                    TimeSpan Diff_dates = endday.Subtract(startday);

                    TimeSpan dateDiff = Diff_dates.Duration();

                    int dayDiff = dateDiff.Days;
                    string interval = dayDiff.ToString();

                    // 计划工作量单位
                    work.CN_N_WORK_UNIT = "2";

                    work.CN_N_PLAN_WH = interval;
                }

                #endregion


                #region 参与者解析

                // 设置参与者
                string people = string.Empty;
                // Related persons are sent only when both the CN_S_REL_PERSONS text and the relpsn
                // list are present. Each entry appends one RelList fragment, so an empty list
                // yields an empty string.
                if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS) && work.relpsn != null)
                {
                    foreach (var item in work.relpsn)
                    {
                        // RelList is filled with the person ID and name by position.
                        people += string.Format(RequestConfig.RelList, item.CN_S_PERSON_ID, item.CN_S_PERSON_NAME);
                    }
                }

                // 设置附件资料
                string atttach_list2 = string.Empty;

                // 文档化
                string cabinetid = "";
                string catalog = "";
                if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                {
                    var def = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH);

                    cabinetid = def.Cabinet;
                    catalog = def.Catalog;
                }

                // Fallback class ID, used only for attachments whose CN_S_CLS_ID is null.
                var class_id = "PROF";

                // 设置相关文件
                if (work.upfile != null)
                {
                    foreach (var item in work.upfile)
                    {
                        item.TaskCode = "";
                        // The file server comes from the FILE_SERVER app setting and overrides
                        // whatever the client sent.
                        item.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];

                        ret = ToDoc(item, cabinetid, "创建任务无论是否 有文档柜ID，输入文件都创建到 PROF 这个中间文件里----李总原话");

                        if (ret.code != ResultCode.SUCCESS)
                        {
                            return ret;
                        }

                        item.CN_G_OBJ_ID = ret.data;
                        // Braces are stripped and then added once, so both abc and {abc} become
                        // {abc}. A null CN_G_FILE_ID throws here.
                        item.CN_G_FILE_ID = ("{" + item.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}");

                        // Each attachment appends one AttachList fragment. The arguments fill the
                        // template by position, so their order must match its placeholders. A
                        // refrencefile with the literal text "undefined" is sent as "0".
                        atttach_list2 += string.Format(RequestConfig.AttachList,
                            (item.CN_S_CLS_ID == null ? class_id : item.CN_S_CLS_ID),

                            item.CN_G_OBJ_ID,
                            null,
                            item.CN_S_FILE_SERVER,
                            item.CN_G_FILE_ID,
                            item.CN_N_FILE_SIZE,
                            item.CN_C_ISOUT,
                            (item.refrencefile == "undefined" ? "0" : item.refrencefile),
                            file_upload_time,
                            new DateTime(2100, 12, 31),
                            item.CN_S_DISPLAY_NAME
                            );
                    }
                }

                #endregion


                #region 父子关系增加任务迭代

                var prjid = work.CN_G_RM_STYLE;
                // Braces are added only when the value neither starts with { nor ends with }, so
                // abc becomes {abc} while {abc} is kept as is. CN_G_RM_STYLE is sent as the
                // project ID and CN_G_RS_START as the parent task ID. A null value for either
                // throws into the outer catch.
                if (!work.CN_G_RM_STYLE.StartsWith("{") && !work.CN_G_RM_STYLE.EndsWith("}"))
                {
                    prjid = "{" + work.CN_G_RM_STYLE + "}";
                }
                var ptaskid = work.CN_G_RS_START;
                if (!work.CN_G_RS_START.StartsWith("{") && !work.CN_G_RS_START.EndsWith("}"))
                {
                    ptaskid = "{" + work.CN_G_RS_START + "}";
                }

                // All arguments fill Task_CreateIteration by position. The source task ID is
                // always wrapped in braces here, so callers pass it bare. An empty CN_N_ACT_TYPE
                // is sent as "0". Adding or reordering a field means changing the template and
                // this list together.
                string request = string.Format(RequestConfig.Task_CreateIteration,
                    ("{" + sourcetaskid + "}"),
                    work.CN_N_TASK_TYPE,
                    work.CN_C_MILESTONE,
                    work.CN_N_QUADRANT,
                    prjid,
                    work.CN_N_ACT_TYPE == "" ? "0" : work.CN_N_ACT_TYPE,
                    work.CN_S_PHASE_NAME,
                    (work.CN_S_TAKEON_ID == null ? "" : work.CN_S_TAKEON_ID.ToLower()), work.CN_S_TAKEON_NAME, work.CN_S_TAKEON_ROLE,
                    work.CN_S_RES_ID, work.CN_S_RES_NAME,
                    work.CN_T_PLAN_START, work.CN_D_PLAN_DUE,
                    work.CN_N_WORK_UNIT, work.CN_N_PLAN_WH,
                    work.CN_S_CHECKER,
                    work.CN_S_CHECKER_NAME,
                    work.CN_S_PIC,
                    work.CN_S_PIC_NAME,
                    work.CN_S_TASK_CLS, work.CN_N_FROM_TYPE,
                    catalog, work.CN_N_GPT_ID, work.CN_S_PRE_T_ID, work.CN_S_NAME, work.CN_S_DESC,
                    work.CN_S_EXTDATA, work.CN_S_FILE_PATH, work.CN_S_TAGS, work.CN_S_NOTE, work.CN_S_CHECK_ITEM,
                    work.CN_S_AUDITOR_SET, work.CN_S_OUTPUT_FILE_DEF, people,
                    atttach_list2, user.ID, user.Name, user.SessionID,
                    work.CN_C_SHOW_PATH, work.DueType, work.PutOffDay,
                    ptaskid, work.CN_G_CLS_CATALOG_ID, work.CN_S_TASK_CLS);

                // A new service proxy is created for each call; nothing is shared between
                // requests.
                var worker = new ZenvitiaWebS.ZenvitiaWebS();

                var result = worker.TaskCreateIteration(request);

                // nErrCode 0 means success, and pszResult is then returned as data. Any other code
                // is reported as WEBSERVICE_UNKNOWN_ERROR with the service's text in msg.
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskCreateIteration：" + result.pszResult;
                    ret.data = null;

                    return ret;
                }

                #endregion

            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加任务失败：WorkService.AddIteration()，" + e.ToString();
                ret.data = null;

                return ret;
            }

            return ret;
        }


        /// <summary>
        /// 提交任务
        /// </summary>
        /// <param name="id"></param>
        /// <param name="steps">默认动态步骤为 默认步骤</param>
        /// <returns></returns>
        public Ret Task_submit(string id,string steps="[]")
        {
            // steps is a JSON array of objects with id and name. Each entry becomes one
            // Task_submit_user fragment, so the default "[]" submits with no persons listed.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                var list_steps= Newtonsoft.Json.JsonConvert.DeserializeObject<List<work_step_json_for_tasksubmit>>(steps);
                string persons = string.Empty;
                if (list_steps.Count > 0)
                {
                    foreach (var item in list_steps)
                    {
                        persons += string.Format(RequestConfig.Task_submit_user,
                        item.id, item.name);
                    }
                }

                var worker = new ZenvitiaWebS.ZenvitiaWebS();
                // The task ID is wrapped in braces. The submitting user's ID, name and session ID
                // complete the Task_submit template.
                var request = string.Format(RequestConfig.Task_submit,
                    ("{" + id + "}"), persons,
                    user.ID, user.Name, user.SessionID);

                var response = worker.TaskSubmit(request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    // Unlike the create methods, a service failure puts the raw nErrCode, as text,
                    // in code instead of a ResultCode constant.
                    ret.code = response.nErrCode + "";
                    ret.msg = "ZenvitiaWebS.TaskSubmit：" + response.pszResult;
                    ret.data = null;

                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including malformed steps JSON, are reported as DB_SELECT_ERROR with
                // only the exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "任务提交失败(SysAdminService.Task_submit())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获取首页任务条数
        /// </summary>
        /// <returns></returns>
        public Ret GetHometopten(string top)
        {
            // Returns up to top tasks where the current user is the creator, the take-on person,
            // the checker, or a related person with CN_N_REL_TYPE 0. Only tasks in the unread,
            // read and executing states are included.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                var condition = @" (CN_S_CREATOR_ID=@UserId OR CN_S_TAKEON_ID=@UserId OR CN_S_CHECKER=@UserId OR CN_G_ID  In ( select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_N_REL_TYPE=0 and CN_S_PERSON_ID = @UserId)) AND CN_S_STATE IN ('未读','已读','执行') ";

                // int.Parse turns top into an integer before it is placed in the select text, so
                // non-numeric input throws and comes back as DB_SELECT_ERROR. The user ID is bound
                // as a parameter. with ( nolock ) reads without waiting for locks, so rows from
                // uncommitted transactions can appear. Rows are mapped through Reader_Work.
                var list_data = this.db.Select<WorkInfo>(" top(" + int.Parse(top) + ") *").From("OI_TASK with ( nolock )").Where(condition).Parameter("UserId", user.ID).QueryMany<WorkInfo>(Reader_Work);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list_data;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "手机端获取首页数据失败(WorkService.GetHomeWorkNum())" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获取主页信息
        /// </summary>
        /// <returns></returns>
        public Ret GetHomeWorkNum()
        {
            // Asks the service for the current user's home-page task figures and returns pszResult
            // unchanged as data.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                var worker = new ZenvitiaWebS.ZenvitiaWebS();
                // The Json payload is always the fixed "1", and the user block carries login, name
                // and session ID.
                var request = string.Format("<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>",
                    "1", user.ID, user.Name, user.SessionID);

                var response = worker.UserGetHomeWorkNum(request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    // A service failure puts the raw nErrCode, as text, in code, and the method
                    // still returns normally.
                    ret.code = response.nErrCode + "";
                    ret.msg = "ZenvitiaWebS.UserGetHomeWorkNum：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "手机端获取首页数据失败(WorkService.GetHomeWorkNum())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获取主页信息
        /// </summary>
        /// <returns></returns>
        public Ret GetHomeWorkNumthree()
        {
            // Sends the same request to UserGetHomeWorkNum as GetHomeWorkNum; only the failure
            // message text differs.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                var worker = new ZenvitiaWebS.ZenvitiaWebS();
                var request = string.Format("<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>",
                    "1", user.ID, user.Name, user.SessionID);

                var response = worker.UserGetHomeWorkNum(request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = response.nErrCode + "";
                    ret.msg = "ZenvitiaWebS.UserGetHomeWorkNum：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "手机端获取任务首页数据失败(WorkService.GetHomeWorkNumthree())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }



        /// <summary>
        /// 得到任务列表
        /// </summary>
        public Ret Getmobile_list(string sql, string order = "", string page = "1", string size = "15")
        {
            // sql is used verbatim as the WHERE clause, so callers must pass a complete condition
            // over OI_TASK columns. page and size are the 1-based page number and rows per page,
            // with defaults "1" and "15". Non-numeric values throw and are reported as UNKNOWN.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                int Page = int.Parse(page);
                int Size = int.Parse(size);

                // An empty order falls back to CN_G_ID, so paged results always have a sort key
                // and pages line up between calls.
                if (String.IsNullOrEmpty(order)) order = "CN_G_ID";


                var list_data = db.Select<WorkInfo>("*").From("OI_TASK  with ( nolock )")
                    .Where(sql)
                    .Paging(Page, Size)
                    .OrderBy(order)
                    .QueryMany<WorkInfo>(Reader_Work);

                //组拼主体信息
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list_data;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // On failure, the condition text is placed in msg ahead of the exception text.
                ret.msg = "得到任务列表失败：WorkService.Getmobile_list()," + sql + "\r\n" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 得到任务列表分组
        /// </summary>
        public Ret Getmobile_listGroup(string sql)
        {
            // Reads only the project ID and name of every OI_TASK row matching sql, with no
            // paging. The result has one entry per matching task, and all other WorkInfo fields
            // stay at their defaults.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                // No reader is passed, so FluentData maps the two columns onto WorkInfo properties
                // by name.
                var list_data = db.Select<WorkInfo>("CN_G_PRJ_ID,CN_S_PRJ_NAME").From("OI_TASK  with ( nolock )")
                    .Where(sql)
                    .QueryMany<WorkInfo>();

                //组拼主体信息
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list_data;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败：WorkService.GetList()," + sql + "\r\n" + e.ToString();
                ret.data = null;
            }

            return ret;
        }



        /// <summary>
        /// 添加任务(暂不用)
        /// </summary>
        /// <param name="work">任务信息</param> 
        /// <returns></returns>
        public Ret DelayAdd(WorkInfo work)
        {
            // Runs the same pipeline as AddIteration but creates the task through TaskCreateEx,
            // under the project and parent named by CN_G_PRJ_ID and CN_G_PTASK_ID. It checks the
            // auditor set first.
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                // A null or empty CN_S_AUDITOR_SET returns PARAM_ERROR before any file is moved or
                // any field is changed.
                if (string.IsNullOrEmpty(work.CN_S_AUDITOR_SET))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：审核人设置为空";
                    ret.data = null;
                    return ret;
                }

                string info_guid = work.CN_G_ID;
                if (string.IsNullOrEmpty(info_guid)) info_guid = Guid.NewGuid().ToString();

                DateTime file_upload_time = DateTime.Now;


                #region 图片位置移动

                try
                {
                    string temp = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    string target = HttpContext.Current.Server.MapPath("~/upload/simditor/work/" + info_guid + "/");

                    // 判断文件夹是否存在
                    if (!Directory.Exists(target))
                    {
                        Directory.CreateDirectory(target);
                    }

                    // The same image move as in AddIteration. GUID-named files referenced in the
                    // description move from temp into the folder named by info_guid, and the HTML
                    // is rewritten to point there.
                    MatchCollection mc = Regex.Matches(work.CN_S_DESC, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);

                    if (mc.Count > 0)
                    {
                        // 修改图片存储位置
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string source_path = temp + mc[i].Value;
                            string target_path = target + mc[i].Value;
                            if (File.Exists(source_path))
                            {
                                File.Move(source_path, target_path);
                            }
                        }

                        // 修改 HTML 中的图片地址
                        work.CN_S_DESC = work.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + info_guid + "/");
                    }
                }
                catch (Exception e)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "新建任务失败，移动任务描述中的图片失败，" + e.ToString();
                    ret.data = null;

                    return ret;
                }

                #endregion


                #region 状态、字段的适配

                // The state, parent, milestone, type and source defaults follow the same rules as
                // in AddIteration.
                if (work.CN_S_STATE != "编辑")
                {
                    // 任务状态：搁置、未读
                    work.CN_S_STATE = "未读";
                    if (String.IsNullOrEmpty(work.CN_S_TAKEON_ID) && String.IsNullOrEmpty(work.CN_S_RES_ID) && work.group_exec.Count == 0)
                    {
                        work.CN_S_STATE = "搁置";
                    }
                    // 如果是里程碑的话，直接是执行
                    if (work.CN_N_TASK_TYPE == "2")
                    {
                        work.CN_S_STATE = "执行";
                    }
                }

                // 设置顶层任务
                if (work.CN_G_PTASK_ID == "-1")
                {
                    work.CN_G_PTASK_ID = "";
                }

                // 设置里程碑标志
                if (string.IsNullOrEmpty(work.CN_C_MILESTONE))
                {
                    work.CN_C_MILESTONE = "N";
                }

                // 如果是里程碑
                if (work.CN_N_TASK_TYPE == "2")
                {
                    work.CN_S_CHECKER = "";
                    work.CN_S_CHECKER_NAME = "";
                    work.CN_S_PIC = "";
                    work.CN_S_PIC_NAME = "";
                }
                else
                {
                    if (!string.IsNullOrEmpty(work.CN_S_TAKEON_ROLE))
                    {
                        work.CN_N_TASK_TYPE = "3";
                    }
                }

                // 设置任务来源
                if (string.IsNullOrEmpty(work.CN_N_FROM_TYPE)) work.CN_N_FROM_TYPE = "0";

                // 如果没有设置提交人设置为自己，如果 CN_S_AUDITOR_SET 的值为 [] 的时候
                if (String.IsNullOrEmpty(work.CN_S_AUDITOR_SET) || work.CN_S_AUDITOR_SET == "[]")
                {
                    // Empty sets were rejected at the top, so this only fires for the literal
                    // "[]". It is replaced by a one-element JSON array naming the current user
                    // with Type "person", ID and Name.
                    work.CN_S_AUDITOR_SET = "[" + JsonConvert.SerializeObject(new { Type = "person", ID = user.ID, Name = user.Name }) + "]";
                }


                // 设置任务截止时间
                if (string.IsNullOrEmpty(work.CN_D_DUE_DATE)) work.CN_D_DUE_DATE = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                if (string.IsNullOrEmpty(work.CN_T_PLAN_START)) work.CN_T_PLAN_START = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // The plan due and planned workload defaults match AddIteration: absolute whole
                // days between the two dates, with the unit set to "2".
                if (string.IsNullOrEmpty(work.CN_D_PLAN_DUE) && !string.IsNullOrEmpty(work.CN_D_DUE_DATE)) work.CN_D_PLAN_DUE = work.CN_D_DUE_DATE;

                if (string.IsNullOrEmpty(work.CN_N_PLAN_WH) && !string.IsNullOrEmpty(work.CN_D_PLAN_DUE))
                {
                    DateTime startday = Convert.ToDateTime(work.CN_T_PLAN_START);
                    DateTime endday = Convert.ToDateTime(work.CN_D_PLAN_DUE);
                    TimeSpan Diff_dates = endday.Subtract(startday);

                    TimeSpan dateDiff = Diff_dates.Duration();

                    int dayDiff = dateDiff.Days;
                    string interval = dayDiff.ToString();

                    // 计划工作量单位
                    work.CN_N_WORK_UNIT = "2";

                    work.CN_N_PLAN_WH = interval;
                }

                #endregion


                #region 参与者解析

                // 设置参与者
                string people = string.Empty;
                if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS) && work.relpsn != null)
                {
                    foreach (var item in work.relpsn)
                    {
                        // Each related person appends one RelList fragment, built exactly as in
                        // AddIteration.
                        people += string.Format(RequestConfig.RelList, item.CN_S_PERSON_ID, item.CN_S_PERSON_NAME);
                    }
                }

                // 设置附件资料
                string atttach_list2 = string.Empty;

                // 文档化
                string cabinetid = "";
                string catalog = "";
                if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                {
                    // Cabinet and Catalog are read from the same JSON shape as in AddIteration;
                    // malformed JSON throws into the outer catch.
                    var def = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH);

                    cabinetid = def.Cabinet;
                    catalog = def.Catalog;
                }

                // Unlike AddIteration, the fallback class ID depends on whether CN_S_FILE_PATH
                // supplied a cabinet: "PROF" without one, "0000" with one. It is still used only
                // for attachments whose CN_S_CLS_ID is null.
                var class_id = string.IsNullOrEmpty(cabinetid) ? "PROF" : "0000";

                // 设置相关文件
                if (work.upfile != null)
                {
                    foreach (var item in work.upfile)
                    {
                        item.TaskCode = "";
                        item.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];

                        ret = ToDoc(item,cabinetid,"创建任务无论是否 有文档柜ID，输入文件都创建到 PROF 这个中间文件里----李总原话");

                        if (ret.code != ResultCode.SUCCESS)
                        {
                            return ret;
                        }

                        item.CN_G_OBJ_ID = ret.data;
                        item.CN_G_FILE_ID = ("{" + item.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}");

                        atttach_list2 += string.Format(RequestConfig.AttachList,
                            (item.CN_S_CLS_ID == null ? class_id : item.CN_S_CLS_ID),

                            item.CN_G_OBJ_ID,
                            null,
                            item.CN_S_FILE_SERVER,
                            item.CN_G_FILE_ID,
                            item.CN_N_FILE_SIZE,
                            item.CN_C_ISOUT,
                            (item.refrencefile == "undefined" ? "0" : item.refrencefile),
                            file_upload_time,
                            new DateTime(2100, 12, 31),
                            item.CN_S_DISPLAY_NAME
                            );
                    }
                }

                #endregion


                #region 父子关系增加任务

                // Task_CreateEx takes a different argument order from Task_CreateIteration.
                // Project and parent IDs are always wrapped in braces, so an empty parent becomes
                // "{}". CN_G_RM_STYLE is passed as is, one slot is an empty string, and the
                // trailing flag is always "N". The arguments must stay aligned with the template's
                // placeholders.
                var request = string.Format(RequestConfig.Task_CreateEx,
                    ("{" + work.CN_G_PRJ_ID + "}"),
                    ("{" + work.CN_G_PTASK_ID + "}"),
                    work.CN_N_TASK_TYPE,
                    work.CN_C_MILESTONE,
                    work.CN_N_QUADRANT,
                    work.CN_G_RM_STYLE,
                    (work.CN_S_TAKEON_ID == null ? "" : work.CN_S_TAKEON_ID.ToLower()),
                    work.CN_S_TAKEON_NAME,
                    work.CN_S_TAKEON_ROLE,
                    work.CN_T_PLAN_START,
                    work.CN_D_PLAN_DUE,
                    work.CN_N_WORK_UNIT,
                    work.CN_N_PLAN_WH,
                    "",
                    work.CN_S_PHASE_NAME,
                    work.CN_S_CHECKER,
                    work.CN_S_CHECKER_NAME,
                    work.CN_S_PIC,
                    work.CN_S_PIC_NAME,
                    work.CN_S_TASK_CLS,
                    work.CN_N_FROM_TYPE,
                    catalog,
                    work.CN_N_GPT_ID, work.CN_S_PRE_T_ID, work.CN_S_NAME, work.CN_S_DESC,

                    work.CN_S_FILE_PATH, work.CN_S_TAGS, work.CN_S_NOTE, work.CN_S_CHECK_ITEM,
                    work.CN_S_AUDITOR_SET, work.CN_S_OUTPUT_FILE_DEF, people,
                    atttach_list2, user.ID, user.Name, user.SessionID,
                    work.CN_S_EXTDATA,
                    work.CN_N_ACT_TYPE == "" ? "0" : work.CN_N_ACT_TYPE,
                    "N");

                var worker = new ZenvitiaWebS.ZenvitiaWebS();

                var result = worker.TaskCreateEx(request);

                // On success pszResult is returned as data. On failure the method returns
                // WEBSERVICE_UNKNOWN_ERROR with the service's text.
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskCreateEx：" + result.pszResult;
                    ret.data = null;

                    return ret;
                }

                #endregion
            }
            catch (Exception e)
            {
                // Unlike AddIteration, this catch does not return early; it falls through to the
                // same final return ret.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加任务失败：WorkService.DelayAdd()，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 添加群发任务
        /// </summary>
        /// <param name="work"></param>
        /// <param name="psn"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Ret AddGroupWorkWFP(WorkInfo work, List<WorkPsnInfo> psn, string type)
        {
            // Records who a task is sent to as a WFP entry: a blob holding the recipient list,
            // plus a header row that points at the blob.
            var ret = new Ret();

            try
            {

                var user = UserSession.CurrentInfo.User;

                // id names the header row and psnid names the blob row. The header points at the
                // blob through CN_S_EXTP, stored as {psnid}.
                var id = Guid.NewGuid().ToString();
                var psnid = Guid.NewGuid().ToString();

                var wfp = "";
                var tmp = "";

                // psn entries with type "0" become WORK_GROUP_WFP_USER fragments, and type "1"
                // entries become WORK_GROUP_WFP_ORG fragments with braced IDs. Other types are
                // ignored, and an empty list still produces a wrapper with no entries.
                foreach (var item in psn)
                {
                    if (item.type == "0")
                    {
                        tmp += string.Format(RequestConfig.WORK_GROUP_WFP_USER, item.id, item.name);
                    }
                    if (item.type == "1")
                    {
                        tmp += string.Format(RequestConfig.WORK_GROUP_WFP_ORG, "{" + item.id + "}", item.name);
                    }
                }
                // The combined fragments are wrapped in WORK_GROUP_WFP together with the type
                // argument.
                wfp = string.Format(RequestConfig.WORK_GROUP_WFP, type, tmp);

                // Both rows are written in one transaction and committed together. If either
                // insert throws, Commit is never reached and the error is returned as UNKNOWN.
                using (var tran = db.UseTransaction(true))
                {
                    // The blob stores two fixed leading bytes followed by the Encoding.Unicode
                    // bytes of the wfp text, so readers must skip those two bytes before decoding.
                    byte[] Unicode = new byte[] { 0xFF, 0xFE };
                    byte[] context = Encoding.Unicode.GetBytes(wfp);
                    byte[] array = Unicode.Concat(context).ToArray();

                    tran.Insert("OI_GH_WFP_BLOB")
                        .Column("CN_G_ID", psnid)
                        .Column("CN_I_BLOB", array)
                        .Execute();

                    // The header records the project, the task ID and name from work, and the
                    // creating user. A project name of "无" is stored empty. CN_N_WFP_TYPE "3" and
                    // CN_N_OBJ_TYPE "2" are the same on every call.
                    tran.Insert("OI_GH_WFP")
                        .Column("CN_G_ID", id)
                        .Column("CN_N_WFP_TYPE", "3")
                        .Column("CN_G_PRJ_ID", work.CN_G_PRJ_ID)
                        .Column("CN_S_PRJ_NAME", work.CN_S_PRJ_NAME == "无" ? "" : work.CN_S_PRJ_NAME)
                        .Column("CN_N_OBJ_TYPE", "2")
                        .Column("CN_G_OBJ_ID", work.CN_G_ID)
                        .Column("CN_S_OBJ_NAME", work.CN_S_NAME)
                        .Column("CN_S_CREATOR", user.ID)
                        .Column("CN_S_CREATOR_NAME", user.Name)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_S_EXTP", "{" + psnid + "}")
                        .Execute();

                    tran.Commit();
                }



                // On success data is null, so callers only get the code.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {

                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加群发任务失败-写入WFP失败(WorkService.AddGroupWorkWFP)，" + e.ToString();
                ret.data = null;

            }


            return ret;
        }




    }
}
