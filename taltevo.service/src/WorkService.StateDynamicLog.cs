/*
 * Wraps task operations as methods that each return a Ret carrying a code, a message and data, and
 * turn any exception into ResultCode.UNKNOWN with the exception text in msg. Some work goes
 * straight to the local database through the FluentData db context: following tasks, release
 * notes, delay logs and the paged activity queries. The rest is sent as XML strings, built from
 * RequestConfig templates, to the ZenvitiaWebS proxy, where nErrCode 0 means success and pszResult
 * carries the payload or the error text. Every method reads the acting user from
 * UserSession.CurrentInfo.User, and before remote calls the task ids are wrapped in braces. Reply
 * and delay logs first move referenced images from the shared temp upload folder into a per-id
 * work folder, with IsInsideFolder keeping that folder under the work root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using FluentData;

using Newtonsoft.Json;

namespace taltevo.service
{
    /// <summary>
    /// 任务服务
    /// </summary>
    public partial class WorkService:DataService
    {
        /// <summary>
        /// 增加关注
        /// </summary>
        /// <param name="id">参数，任务id</param>
        /// <returns></returns>
        public Ret AddAtten(String id)
        {
            // Makes the current user follow task id. It checks id, loads the task through GetInfo
            // to learn its project, then swaps the user's attention row inside one transaction.
            Ret ret = new Ret();
            try
            {

                if (String.IsNullOrEmpty(id) )
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加关注失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // The session user's ID is both the delete key and the creator of the new row, so
                // each user's attentions are kept apart.
                UserInfo user = UserSession.CurrentInfo.User;

                //根据id查任务主题，获取信息中project_id
                ret = GetInfo(id, false);
                // ret is reused here. GetInfo's own Ret is checked, and on failure its code is
                // passed through unchanged and only the message gets this method's prefix.
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "增加关注失败，" + ret.msg;
                    return ret;
                }
                // The WorkInfo returned by GetInfo supplies CN_G_PRJ_ID, which is stored with the
                // task id in the new attention row.
                WorkInfo workInfo = ret.data;


                //事务开始标志
                using (IDbContext cmd = db.UseTransaction(true))
                {

                    //先删除关注
                    cmd.Sql("delete from OI_TASK_ATTENTION where CN_G_TASK_ID=@id and CN_S_CREATOR=@uid")
                        .Parameter("id", id).Parameter("uid", user.ID).Execute();

                    //新增关注
                    cmd.Insert("OI_TASK_ATTENTION")
                        .Column("CN_G_TASK_ID", id)
                        .Column("CN_G_PRJ_ID", workInfo.CN_G_PRJ_ID)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_S_CREATOR_NAME", user.Name)
                        .Column("CN_S_CREATOR", user.ID)
                        .Execute();

                    // The delete and the insert commit together, so following the same task again
                    // leaves one row per task and user, with a new CN_T_CREATE. If either
                    // statement throws, Commit is skipped and the outer catch reports UNKNOWN.
                    cmd.Commit();
                }


                // ret still holds GetInfo's WorkInfo at this point, so data is cleared before
                // success is returned.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加关注失败(WorkService.AddAtten)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 取消关注
        /// </summary>
        /// <param name="id">任务id</param>
        /// <returns></returns>
        public Ret DelAtten(String id)
        {
            // Removes the current user's attention rows for task id. Matching zero rows is not an
            // error, so repeated calls all return SUCCESS.
            Ret ret = new Ret();
            try
            {

                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "取消关注失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;


                //事务开始标志
                using (IDbContext cmd = db.UseTransaction(true))
                {

                    //删除主题关注
                    cmd.Sql("delete from OI_TASK_ATTENTION where CN_G_TASK_ID=@id and CN_S_CREATOR=@uid")
                        .Parameter("id", id).Parameter("uid", user.ID).Execute();

                    // Only rows whose creator is the session user are deleted, so other users'
                    // attentions on the same task stay untouched.
                    cmd.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "取消关注失败(WorkService.DelAtten)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改发布说明
        /// </summary>
        /// <param name="id">任务id</param>
        /// <param name="note">发布说明</param>
        /// <returns></returns>
        public Ret TaskReleaseNote(String id,String note)
        {
            // Writes note into CN_S_RELEASE_NOTE of the OI_TASK row whose CN_G_ID equals id. id is
            // used exactly as given, without the brace wrapping that the remote-call methods
            // apply.
            Ret ret = new Ret();
            string sql = "";
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    // An empty id is reported with DB_SELECT_ERROR, the same code the catch below
                    // uses, not PARAM_ERROR.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "修改任务发布说明失败，原因参数任务id为空";
                    ret.data = null;
                    return ret;
                }

                //事务开始标志
                using (IDbContext cmd = db.UseTransaction(true))
                {
                    sql = "updara OI_TASK set CN_S_RELEASE_NOTE where CN_G_ID ";
                    // If no row has this CN_G_ID, the update touches nothing and the method still
                    // returns SUCCESS.
                    cmd.Update("OI_TASK")
                            .Column("CN_S_RELEASE_NOTE", note)
                            .Where("CN_G_ID", id)
                            .Execute();

                    cmd.Commit();
                }

                //success
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                // Unlike its sibling methods, this catch puts only ex.Message into msg, not the
                // full stack text.
                ret.msg = "修改任务发布说明失败(WorkService.TaskReleaseNote()：)"+sql + ex.Message;
                ret.data = null;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// 撤销审核,将任务提交或者完成的流程撤回
        /// </summary>
        /// <param name="task_id">任务id</param>
        /// <param name="note">撤销说明</param>
        /// <returns></returns>
        public Ret TaskRevokeSubmit(String task_id, String note)
        {
            // Asks the remote service to revoke a task's submission or completion. It fills the
            // Task_RevokeSubmit template with the braced id, note and the caller's ID, name and
            // SessionID, and changes no local table.
            Ret ret = new Ret();

            try
            {

                if (String.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "任务撤销审核失败:task_id为空";
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;


                //加上工安，形如{xxxx}
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    // Wrapping happens only when the id has neither brace. "abc" becomes "{abc}"
                    // and "{abc}" stays as it is; a half-braced "{abc" or "abc}" also passes
                    // through unchanged.
                    task_id = "{" + task_id + "}";
                }

                // The argument order must match the numbered placeholders in
                // RequestConfig.Task_RevokeSubmit. A template with more placeholders than these
                // five arguments makes String.Format throw FormatException, which the catch
                // reports as UNKNOWN.
                String xmlStr = String.Format(RequestConfig.Task_RevokeSubmit, task_id, note, user.ID, user.Name, user.SessionID);


                //调用Gungho.WebService.Task_RevokeSubmit
                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                // A new proxy is created on every call. Transport or SOAP failures throw and are
                // reported as UNKNOWN, while a reply with an error code is reported as
                // WEBSERVICE_UNKNOWN_ERROR.
                ZenvitiaWebS.COIResponse response = proxy.TaskRevokeSubmit(xmlStr);
                
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_RevokeSubmit：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "任务撤销审核失败(WorkService.TaskRevokeSubmit)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改任务属性
        /// </summary>
        /// <param name="task_id">任务id，可以是简化id</param>
        /// <param name="attr">属性列表</param>
        /// <returns></returns>
        public Ret TaskSetAttr(String task_id, List<TaskAttrInfo> attr)
        {
            // Sends a batch of attribute changes for one task to the remote service in a single
            // Task_SetAttr request, built from one inner fragment per TaskAttrInfo.
            Ret ret = new Ret();

            try{

                if (String.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "修改任务失败:task_id为空";
                    return ret;
                }

                // Only null is rejected. An empty list passes, leaves attr_node empty and still
                // sends a request.
                if (attr == null)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "修改任务失败:attr为空";
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;


                //加上工安，形如{xxxx}
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    task_id = "{" + task_id + "}";
                }

                string attr_node = "";
                // Each value goes through SecurityElement.Escape, which turns <, >, &, " and '
                // into XML entities. For example "a<b" becomes "a&lt;b", so the value cannot break
                // the request XML; name is formatted in unchanged.
                foreach(TaskAttrInfo t in attr)
                {
                    attr_node += String.Format(RequestConfig.Task_SetAttr_Attr, t.name, System.Security.SecurityElement.Escape(t.val));
                }

                // The joined fragments fill one placeholder of the outer template, which also gets
                // the braced task id and the user's identity and SessionID.
                String xmlStr = String.Format(RequestConfig.Task_SetAttr, 
                    task_id, attr_node, user.ID, user.Name, user.SessionID);


                //调用Gungho.WebService.Task_SetAttr
                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse response = proxy.TaskSetAttr(xmlStr);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_SetAttr：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改任务失败(WorkService.TaskSetAttr)，" + ex.ToString();
                ret.data = null;
            }
            
            return ret;
        }


        /// <summary>
        /// 修改任务状态
        /// </summary>
        /// <param name="task_id">任务id，可以是简化id，可以是cmis任务id</param>
        /// <param name="type">执行、提交、完成、撤销</param>
        /// <param name="note">日志描述</param>
        /// <returns></returns>
        public Ret TaskSetState(String task_id, String type, String note)
        {
            // Changes a task's state remotely with Task_SetState. When type is "执行" and the remote
            // call succeeds, it also stamps the local start time.
            Ret ret = new Ret();

            try
            {

                if (String.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "修改任务状态失败:task_id为空";
                    return ret;
                }

                // The brace-free copy is taken before the id is wrapped. "{abc}" and "abc" both
                // give "abc" for the local OI_TASK update, while the remote request gets "{abc}".
                String task_id_new = task_id.Replace("{", "").Replace("}", "");

                UserInfo user = UserSession.CurrentInfo.User;


                //加上工安，形如{xxxx}
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    task_id = "{" + task_id + "}";
                }

                String xmlStr = String.Format(RequestConfig.Task_SetState, 
                    task_id, type, note, user.ID, user.Name, user.SessionID);


                //调用Gungho.WebService.Task_SetState
                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse response = proxy.TaskSetState(xmlStr);

                // The local write depends on remote success. A remote error code returns
                // WEBSERVICE_UNKNOWN_ERROR without touching OI_TASK.
                if (response.nErrCode == 0)
                {
                    //cmis中的任务执行时间不能得到，这里记录
                    if (type == "执行")
                    {
                        //事务开始标志
                        using (IDbContext cmd = db.UseTransaction(true))
                        {
                            // This update runs after the remote change has already been accepted.
                            // If it throws, the method returns UNKNOWN even though the remote
                            // state has changed.
                            cmd.Update("OI_TASK")
                                .Column("CN_T_ACT_START", DateTime.Now)
                                .Where("CN_G_ID", task_id_new)
                                .Execute();

                            cmd.Commit();
                        }
                    }


                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_SetState：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改任务状态失败(WorkService.TaskSetState)，" + ex.ToString();
                ret.data = null;
            }
            
            return ret;
        }


        /// <summary>
        /// 得到任务系统级动态
        /// </summary>
        /// <param name="pindex">起始页码，从1开始</param>
        /// <param name="psize">每页大小，从1开始</param>
        /// <param name="exec_id">执行人ID</param>
        /// <param name="prj_id">所属项目的id</param>
        /// <param name="desc">排序状态，0：升序，1：降序，默认降序</param>
        /// <returns></returns>
        public Ret Dynamic(String pindex, String psize, String exec_id, String prj_id, String desc)
        {
            // Pages through OI_TASK_SYS_LOG entries on tasks created by the current user,
            // optionally narrowed to one creator and one project. It returns a ResultInfo with
            // paging figures and the rows read by Reader_WorkLog.
            Ret ret = new Ret();


            try
            {

                if (String.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }


                if (String.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }

                // filter starts as the neutral "1=1" so the project clause can always be appended
                // with " and ". With both ids given it reads "CN_S_CREATOR_ID=@exec_id and
                // CN_G_TASK_ID in (...)"; with only prj_id it reads "1=1 and CN_G_TASK_ID in
                // (...)".
                String filter = "1=1";
                String exec = "";
                if (!String.IsNullOrEmpty(exec_id))
                {
                    filter = "CN_S_CREATOR_ID=@exec_id";
                    exec = exec_id.Trim();
                }
                String prj = "";
                if (!String.IsNullOrEmpty(prj_id))
                {
                    filter += " and CN_G_TASK_ID in (select CN_G_ID from OI_TASK where CN_G_PRJ_ID=@prj_id)";
                    prj = prj_id.Trim();
                }


                // Only desc == "1" sorts newest first. "0", null or any other value leaves the
                // order ascending by CN_T_CREATE.
                String order = "CN_T_CREATE";
                if (desc == "1")
                {
                    order += " desc";
                }


                // int.TryParse always overwrites its out argument, so non-numeric input gives 0,
                // not the 1 and 10 set here. A psize of "abc" makes psize_i 0 and the TotalPages
                // division throws, which is reported as UNKNOWN.
                int pindex_i = 1, psize_i = 10;
                int.TryParse(pindex, out pindex_i);
                int.TryParse(psize, out psize_i);


                UserInfo user = UserSession.CurrentInfo.User;

                // exec_id and prj_id are always bound, as empty strings when unused; the filter
                // text decides whether the SQL refers to them. Paging takes a 1-based page number
                // and a page size.
                List<WorkLogInfo> list = db.Select<WorkLogInfo>("*")
                    .From("OI_TASK_SYS_LOG")
                    .Where("CN_S_TASK_CREATOR=@uid")
                    .AndWhere(filter)
                    .OrderBy(order)
                    .Parameter("uid", user.ID)
                    .Parameter("exec_id", exec)
                    .Parameter("prj_id", prj)
                    .Paging(pindex_i, psize_i)
                    .QueryMany(Reader_WorkLog);

                //总记录
                String sql = "select count(1) from OI_TASK_SYS_LOG where CN_S_TASK_CREATOR=@uid and " + filter;
                // The count query repeats the same creator condition, filter and parameters as the
                // page query, so Records and TotalPages describe the same row set as Body.
                int total = db.Sql(sql).Parameter("uid", user.ID).Parameter("exec_id", exec).Parameter("prj_id", prj).QuerySingle<int>(null);

                ResultInfo rs = new ResultInfo();
                // CurPage and PageSize echo the caller's raw strings, not the parsed numbers used
                // for paging.
                rs.CurPage = pindex;
                // This is a ceiling division. For example total 23 with psize_i 10 gives 23 % 10 =
                // 3, so 2 + 1 = 3 pages, while total 20 gives exactly 2 pages.
                rs.TotalPages = (total % psize_i == 0 ? total / psize_i : total / psize_i + 1).ToString();
                rs.PageSize = psize;
                rs.Records = total.ToString();
                rs.Body = list;


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = rs;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务动态失败(WorkService.Dynamic)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到任务动态
        /// </summary>
        /// <param name="task_id">任务id</param>
        /// <param name="pindex">起始页码，从1开始</param>
        /// <param name="psize">每页大小，从1开始</param>
        /// <returns></returns>
        public Ret Dynamic(String task_id, String pindex, String psize)
        {
            // Pages through the current user's own task log entries, joined with OI_TASK to add
            // each task's name as work_title, newest first. The totals are computed the same way
            // as in the other Dynamic overload.
            Ret ret = new Ret();


            try
            {

                if (String.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }


                if (String.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }


                // As in the other overload, TryParse sets 0 on non-numeric input, and a zero page
                // size ends in a division error reported as UNKNOWN.
                int pindex_i = 1, psize_i = 10;
                int.TryParse(pindex, out pindex_i);
                int.TryParse(psize, out psize_i);


                UserInfo user = UserSession.CurrentInfo.User;

                // The log table name is "OI_TASK_LOG_" plus table_mod(user.ID), so each user's
                // rows are read from the table that value selects. The SQL Server nolock hint
                // reads OI_TASK without shared locks, so uncommitted task rows can show up.
                List<WorkLogInfo> list = db.Select<WorkLogInfo>("log.CN_G_ID, log.CN_G_TASK_ID, log.CN_S_CREATOR_ID, log.CN_S_CREATOR_NAME, log.CN_T_CREATE,log.CN_S_OPERATE,log.CN_S_CONTENT,log.CN_C_MARK,work.CN_S_NAME work_title")
                    .From("OI_TASK_LOG_" + table_mod(user.ID) + " log inner join OI_TASK work with ( nolock )  on work.CN_G_ID=log.CN_G_TASK_ID")
                    .Where("log.CN_S_CREATOR_ID=@uid")
                    .OrderBy("log.CN_T_CREATE desc")
                    .Parameter("uid", user.ID)
                    .Paging(pindex_i, psize_i)
                    .QueryMany(Reader_WorkLog);

                //总记录
                String sql = "select count(1) from OI_TASK_LOG_" + table_mod(user.ID) + " log inner join OI_TASK  work with ( nolock ) on work.CN_G_ID=log.CN_G_TASK_ID where log.CN_S_CREATOR_ID=@uid";
                // The count uses the same table, join and creator condition as the page query, so
                // log rows whose task is missing from OI_TASK are left out of both.
                int total = db.Sql(sql).Parameter("uid", user.ID).QuerySingle<int>(null);

                ResultInfo rs = new ResultInfo();
                rs.CurPage = pindex;
                rs.TotalPages = (total % psize_i == 0 ? total / psize_i : total / psize_i + 1).ToString();
                rs.PageSize = psize;
                rs.Records = total.ToString();
                rs.Body = list;


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = rs;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务动态失败(WorkService.Dynamic)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }



        /// <summary>
        /// 增加任务日志
        /// </summary>
        /// <param name="task_id">任务id，可以是简化id</param>
        /// <param name="operate">创建、分发、执行、提交、完成、取消关注、修改属性</param>
        /// <param name="desc">日志描述</param>
        /// <returns></returns>
         public Ret AddLog(String task_id, String operate, String desc, String t = "")
        {
            // Adds a log entry to a task through the remote Task_Log_Add call. For a "回复" reply,
            // images in desc are first moved out of the temp upload folder and the links rewritten
            // before the text is sent.
            Ret ret = new Ret();
            

            try
            {

                // task_id is not checked for null or empty. A null id throws at the brace check
                // below and comes back as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;

                //删除根目录多余的图片
                if (operate == "回复")
                {
                    // Image handling has its own try so that a file-system failure returns a
                    // specific message before any remote call is made.
                    try
                    {
                        // MapPath turns the virtual upload folders into physical paths, giving the
                        // per-task destination "~/upload/simditor/work/{task_id}/".
                        string tempDir = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                        string workDir = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/work/" + task_id + "/");
                        // task_id is part of a folder path, so an id whose ".." segments resolve
                        // outside the work root fails this check. The resulting ArgumentException
                        // is caught just below and returned as UNKNOWN.
                        if (!IsInsideFolder(workDir, System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/work/")))
                        {
                            throw new ArgumentException("task_id");
                        }
                        if (!Directory.Exists(workDir))
                        {
                            Directory.CreateDirectory(workDir);
                        }
                        // Finds GUID-shaped file names followed by one more character and a letter
                        // run, such as a name with an extension, in any case. Only these names are
                        // treated as uploaded images.
                        MatchCollection ms = System.Text.RegularExpressions.Regex.Matches(desc, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                        if (ms.Count > 0)
                        {
                            for (int i = 0; i < ms.Count; i++)
                            {
                                // Each match is moved only if it still exists in temp. File.Move
                                // throws when the destination already exists, and files moved
                                // before the failure stay in the work folder.
                                string sourceStr = tempDir + ms[i].Value;
                                string destStr = workDir + ms[i].Value;
                                if (File.Exists(sourceStr))
                                {
                                    File.Move(sourceStr, destStr);
                                }
                            }
                            // Every temp-folder link in desc is rewritten once at least one name
                            // matched, including links whose file was not found in temp.
                            desc = desc.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + task_id + "/");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the method returns before the remote call, so no log entry is
                        // created for this reply.
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "新建讨论失败，移动讨论描述中的图片失败，" + ex.ToString();
                        ret.data = null;
                        return ret;
                    }
                }




                //加上工安，形如{xxxx}
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    // Same brace rule as elsewhere: only ids with neither brace get wrapped.
                    task_id = "{" + task_id + "}";
                }

                // desc is formatted in after the link rewrite, so the stored reply points at the
                // work folder, not the temp folder.
                String xmlStr = String.Format(RequestConfig.Task_Log_Add, task_id, operate, desc, user.ID, user.Name
                    , user.SessionID);

                //调用Gungho.WebService.Task_Log_Add
                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse response = proxy.TaskLogAdd(xmlStr);


                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_Log_Add：" + response.pszResult;
                    ret.data = null;
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增任务日志失败(WorkService.AddLog)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 增加任务延期日志
        /// </summary>
        /// <param name="delay_id">延期id</param>
        /// <param name="operate">发起、同意、拒绝、申诉</param>
        /// <param name="desc">日志描述</param>
        /// <returns></returns>
        public Ret AddDelayLog(String delay_id, String operate, String desc)
        {
            // Records a step in a task delay's history directly in OI_TASK_DELAY_LOG and returns
            // the new log row's id. When operate is "11", images are moved as for task replies.
            Ret ret = new Ret();


            try
            {

                if (String.IsNullOrEmpty(delay_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：delay_id空";
                    ret.data = null;
                    return ret;
                }

                if (String.IsNullOrEmpty(operate))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：operate空";
                    ret.data = null;
                    return ret;
                }










                //删除根目录多余的图片
                if (operate == "11")
                {
                    // This branch mirrors the reply handling in AddLog, but the per-id folder is
                    // named after delay_id instead of a task id.
                    try
                    {
                        string tempDir = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                        string workDir = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/work/" + delay_id + "/");
                        if (!IsInsideFolder(workDir, System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/work/")))
                        {
                            throw new ArgumentException("delay_id");
                        }
                        if (!Directory.Exists(workDir))
                        {
                            Directory.CreateDirectory(workDir);
                        }
                        MatchCollection ms = System.Text.RegularExpressions.Regex.Matches(desc, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                        if (ms.Count > 0)
                        {
                            for (int i = 0; i < ms.Count; i++)
                            {
                                string sourceStr = tempDir + ms[i].Value;
                                string destStr = workDir + ms[i].Value;
                                if (File.Exists(sourceStr))
                                {
                                    File.Move(sourceStr, destStr);
                                }
                            }
                            desc = desc.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + delay_id + "/");
                        }
                    }
                    catch (Exception ex)
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "新建讨论失败，移动讨论描述中的图片失败，" + ex.ToString();
                        ret.data = null;
                        return ret;
                    }
                }








                // Braces are stripped only after the image branch, so the folder name uses
                // delay_id as passed, while CN_G_DELAY_ID stores the brace-free form, e.g. "{abc}"
                // is stored as "abc".
                delay_id = delay_id.Replace("{", "").Replace("}", "");

                UserInfo user = UserSession.CurrentInfo.User;

                // The id is generated here, not by the database, so it can be returned in ret.data
                // once the insert commits.
                String log_id = Guid.NewGuid().ToString();

                    //事务开始标志
                using (IDbContext cmd = db.UseTransaction(true))
                    {

                        // operate is written as given into CN_N_OPERATE and desc, possibly with
                        // rewritten links, into CN_S_CONTENT.
                        cmd.Insert("OI_TASK_DELAY_LOG")
                            .Column("CN_G_ID", log_id)
                            .Column("CN_G_DELAY_ID", delay_id)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_CREATOR_NAME", user.Name)
                            .Column("CN_S_CREATOR", user.ID)
                            .Column("CN_N_OPERATE", operate)
                            .Column("CN_S_CONTENT", desc)
                            .Execute();

                        cmd.Commit();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = log_id;
                    
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增延期日志失败(WorkService.AddDelayLog)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }



        private static bool IsInsideFolder(string path, string baseDir)
        {
            // Both paths are resolved with GetFullPath so ".." segments are applied before
            // comparing. For example a base of ".../work/" and a path of ".../work/../x/" resolve
            // to different trees.
            string full = Path.GetFullPath(path);
            string root = Path.GetFullPath(baseDir);
            // The separator is appended so that a sibling like ".../work2/" does not pass as being
            // inside ".../work/" through a plain prefix match.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            // The comparison ignores case, so paths differing only in letter case count as inside.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 得到动态分组
        /// </summary>
        /// <returns></returns>
        public Ret DynamicExec()
        {
            // Lists each distinct creator id and name pair in OI_TASK_SYS_LOG for tasks the
            // current user created. These are values of the same column that the first Dynamic
            // overload filters on through exec_id.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                String sql = "select CN_S_CREATOR_ID,CN_S_CREATOR_NAME from OI_TASK_SYS_LOG where CN_S_TASK_CREATOR=@id group by CN_S_CREATOR_ID,CN_S_CREATOR_NAME";
                List<WorkDynamicExecInfo> list = db.Sql(sql).Parameter("id", user.ID).QueryMany<WorkDynamicExecInfo>(Reader_DynamicExec);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到动态分组失败(WorkService.DynamicExec)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到任务讨论列表
        /// </summary>
        /// <param name="task_id">任务id</param>
        /// <param name="pindex">起始页码，从1开始</param>
        /// <param name="psize">每页大小，从1开始</param>
        /// <param name="desc">排序状态，0：升序，1：降序，默认降序</param>
        /// <returns></returns>
        public Ret WorkLog(String task_id, String pindex, String psize, String desc, String seesionid)
        {
            // Fetches one page of a task's discussion from the remote Task_Log_GetDiscList call
            // and maps the returned XML into a ResultInfo of WorkLogInfo rows.
            Ret ret = new Ret();

            try
            {
                if (String.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
                    ret.data = null;
                    return ret;
                }

                if (String.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }

                if (String.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }



                //判断页码和大小
                Int32.Parse(pindex);
                // These Parse calls only validate the input, and their results are discarded.
                // Non-numeric pindex or psize throws FormatException, reported as UNKNOWN, and the
                // original strings are sent on.
                Int32.Parse(psize);


                //加上工安，形如{xxxx}
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    task_id = "{" + task_id + "}";
                }


                UserInfo user = UserSession.CurrentInfo.User;
                
                //调用Gungho.WebService.Task_Log_GetDiscList
                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                // seesionid, the caller's paging session value, is the first argument, separate
                // from user.SessionID, and the fixed "0" fills the fifth placeholder. The order
                // must match the template.
                string xmlStr = String.Format(RequestConfig.Task_Log_GetDiscList, seesionid, pindex, task_id, psize, "0", user.ID, user.Name, user.SessionID, desc);
                ZenvitiaWebS.COIResponse response = proxy.TaskLogGetDiscList(xmlStr);


                if (response.nErrCode == 0)
                {
                    // An empty result is still SUCCESS, with a message and null data instead of an
                    // empty page.
                    if (!String.IsNullOrEmpty(response.pszResult))
                    {
                        XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);


                        ResultInfo rs = new ResultInfo();
                        // The paging figures are copied as strings straight from the response, so
                        // they reflect the remote paging, not anything computed here.
                        rs.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                        rs.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                        rs.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                        rs.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                        rs.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
                        rs.Body = new List<WorkLogInfo>();


                        // Only Log elements under Body/Result become rows. If none are present,
                        // Body is an empty list.
                        XmlNodeList nodes = xmlDoc.SelectNodes("//Body/Result/Log ");
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                XmlElement n = node as XmlElement;

                                WorkLogInfo it = new WorkLogInfo();
                                it.CN_G_ID = XmlFun.selectAttributValue(n, "ID");
                                it.CN_S_CREATOR_ID = XmlFun.selectAttributValue(n, "Creator");
                                it.CN_S_CREATOR_NAME = XmlFun.selectAttributValue(n, "CreatorName");
                                it.CN_T_CREATE = XmlFun.selectAttributValue(n, "CreateTime");
                                // Every discussion row is labelled "回复", the same operate value
                                // that triggers image handling in AddLog.
                                it.CN_S_OPERATE = "回复";
                                it.CN_S_CONTENT = XmlFun.selectNodeValue(n, "Content");

                                rs.Body.Add(it);
                            }
                        }




                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = rs;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "任务讨论列表为空！";
                        ret.data = null;
                    }
                }

                else
                {
                    // An error reply keeps the remote text in msg with the
                    // WEBSERVICE_UNKNOWN_ERROR code.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskLogGetDiscList：" + response.pszResult;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务讨论列表失败(WorkService.WorkLog)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到任务动态列表（新增，修改等）
        /// </summary>
        /// <param name="task_id">任务id</param>
        /// <param name="desc">排序状态，0：升序，1：降序，默认降序</param>
        /// <returns></returns>
        public Ret WorkDyn(String task_id, String desc)
        {
            // Fetches a task's full change history from the remote Task_Log_GetDynamicList call,
            // without paging, and maps each Log element to a WorkDynInfo.
            Ret ret = new Ret();

            try
            {

                if (String.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
                    ret.data = null;
                    return ret;
                }



                //加上工安，形如{xxxx}
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    task_id = "{" + task_id + "}";
                }


                UserInfo user = UserSession.CurrentInfo.User;

                //调用Gungho.COMAPS.Server.WebService.Task_Log_GetDynamicList
                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                // desc is passed through unchecked, and the fixed "0" fills the third placeholder,
                // after the braced task id and desc.
                string xmlStr = String.Format(RequestConfig.Task_Log_GetDynamicList, task_id, desc, "0", user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse response = proxy.TaskLogGetDynamicList(xmlStr);


                if (response.nErrCode == 0)
                {
                    XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);
                    // A null document from XmlFun.newDoc is treated as "no history": SUCCESS with
                    // null data rather than an empty list.
                    if (xmlDoc == null) {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    // The rows sit directly under Body here, unlike the Body/Result nesting that
                    // the discussion list reads.
                    XmlNodeList nodes = xmlDoc.SelectNodes("//Body/Log");

                    List<WorkDynInfo> list = new List<WorkDynInfo>();
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement n = node as XmlElement;

                            WorkDynInfo it = new WorkDynInfo();
                            it.ID = XmlFun.selectAttributValue(n, "ID");
                            it.Operate = XmlFun.selectAttributValue(n, "Operate");
                            it.Creator = XmlFun.selectAttributValue(n, "Creator");
                            it.CreatorName = XmlFun.selectAttributValue(n, "CreatorName");
                            it.CreateTime = XmlFun.selectAttributValue(n, "CreateTime");
                            it.Content = XmlFun.selectNodeValue(n, "Content");

                            list.Add(it);
                        }
                    }




                    // When no Log elements were found, data is an empty list, not null.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_Log_GetDynamicList：" + response.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务动态列表失败(WorkService.WorkDyn)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }



    }
}
