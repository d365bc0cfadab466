/*
 * Provides project calendar lookups, audit submission and chart statistics, each reported back
 * through a Ret with code, msg and data. The audit and calendar methods take the user ID, name and
 * session ID from UserSession, fill a RequestConfig template string and send it through a newly
 * created web service proxy; nErrCode 0 counts as success, and pszResult carries either the result
 * or the error text. The calendar methods first turn the project GUID (OI_PM_PRJ.CN_G_ID) into its
 * CN_S_PM_ID with the class's db object. The chart methods run count or grouped queries on OI_TASK
 * and OI_PM_PRJ_EVENT. Every public method catches exceptions into ret.code and ret.msg instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Web;

using FluentData;
namespace taltevo.service
{
    /// <summary>
    /// 工程服务
    /// </summary>
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 提交群众审核
        /// 提交审核控制接收工作内容
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="step"></param>
        /// <param name="name"></param>
        /// <param name="gtaskjson"></param>
        /// <param name="pcojson"></param>
        /// <returns></returns>
        public Ret ProjectAuditor_New(string id, string type, List<ProjectAuditorStepInfo> step, string name, string gtaskjson, string pcojson)
        {
            // Two result objects are kept because a failed upload returns fileret itself, with its
            // code and message rewritten, while ret carries the outcome of the audit call.
            Ret ret = new Ret();
            Ret fileret = new Ret();
            try
            {
                // An empty id is rejected with PARAM_ERROR before any file is uploaded or any
                // service call is made.
                if
                    (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "提交审核失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // The user is read up front because its ID, name and session ID go into the
                // request after the uploads.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                UpFileService fileservice = new UpFileService();

                // Holds one formatted fragment per step, appended in list order. A null or empty
                // step list leaves it as an empty string, which is still inserted into the
                // request. A step whose Executor or ExecutorName is null makes Trim throw, and the
                // catch block turns that into ResultCode.UNKNOWN.
                string settings = "";
                if (step != null)
                {
                    foreach (ProjectAuditorStepInfo tmpstep in step)
                    {
                        settings += string.Format(RequestConfig.ProjectPlanAudit_Step, tmpstep.Name, tmpstep.Executor.Trim(), tmpstep.ExecutorName.Trim());
                    }
                }
                // Both file fragments stay empty when their JSON is not supplied, so the request
                // template receives empty slots for them.
                string ganttfile = "";
                string ecofile = "";
                UpFileInfo fileinfo = new UpFileInfo();
                if (!string.IsNullOrEmpty(gtaskjson))
                {
                    // The upload name is the caller's name with a fixed suffix; for example, name
                    // "P1" uploads "P1gantt.txt". On failure, the method returns at once with
                    // WEBSERVICE_UNKNOWN_ERROR, the upload message prefixed, and null data, and
                    // the audit call is never made.
                    fileret = fileservice.UpFileGanttJson(name + "gantt.txt", gtaskjson);
                    if
                     (fileret.code != ResultCode.SUCCESS)
                    {
                        fileret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        fileret.msg = "ZenvitiaWebS.UpFileGanttJson：" + fileret.msg;
                        fileret.data = null;
                        return fileret;
                    }
                    // The upload result's data is cast to UpFileInfo. Its ID is wrapped in braces,
                    // so ID abc is written as "{abc}", followed by size, file server and trimmed
                    // name.
                    fileinfo = (UpFileInfo)fileret.data;
                    ganttfile = string.Format(RequestConfig.ProjectPlanAudit_GanttJSON, "{" + fileinfo.ID + "}", fileinfo.Size, fileinfo.FileServer, fileinfo.Name.Trim());
                }

                if (!string.IsNullOrEmpty(pcojson))
                {
                    // Runs after the Gantt upload, so a failure here returns after the Gantt file
                    // has already been uploaded. The file takes the suffix "pco.txt", for example
                    // "P1pco.txt".
                    fileret = fileservice.UpFileGanttJson(name + "pco.txt", pcojson);
                    if
                     (fileret.code != ResultCode.SUCCESS)
                    {
                        fileret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        fileret.msg = "ZenvitiaWebS.UpFileGanttJson：" + fileret.msg;
                        fileret.data = null;
                        return fileret;
                    }
                    fileinfo = (UpFileInfo)fileret.data;
                    ecofile = string.Format(RequestConfig.ProjectPlanAudit_ECOJson, "{" + fileinfo.ID + "}", fileinfo.Size, fileinfo.FileServer, fileinfo.Name.Trim());
                }

                // A new proxy instance is created for each call; nothing is shared between calls.
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS myws = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // Template slots in order: braced project id, step settings, user ID, user name,
                // session ID, type, Gantt fragment, ECO fragment. For example, id abc is sent as
                // "{abc}".
                string parameter = string.Format(RequestConfig.ProjectPlanAudit_New, "{" + id + "}", settings, userinfo.ID
                    , userinfo.Name, userinfo.SessionID, type, ganttfile, ecofile);
                taltevo.service.ZenvitiaWebS.COIResponse response = myws.ProjectPlanAudit(parameter);
                // Only nErrCode 0 is success, and then the raw pszResult string becomes data
                // without parsing. Any other code puts pszResult into the message instead.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectPlanAudit：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the other methods here, this one uses ex.ToString(), so the message also
                // carries the exception type and stack trace.
                ret.msg = "提交审核失败(ProjectService.ProjectAuditor)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到工程日历例外信息
        /// </summary>
        public Ret ProjectExceptions2(string id, string year)
        {
            Ret ret = new Ret();
            try
            {
                // Only emptiness is checked; year is passed on to the service as given, without
                // format checks.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到工程日历例外信息失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Translates the project GUID into CN_S_PM_ID, which goes into the template
                // unbraced, unlike the braced id in ProjectAuditor_New.
                string pid = db.Sql("select CN_S_PM_ID from OI_PM_PRJ where CN_G_ID=@0", id).QuerySingle<string>();

                UserInfo userinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS myws = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // Slots: pid, year, the fixed "0", then user ID, name and session ID.
                string parameter = string.Format(RequestConfig.ShopCalendar_GetException2, pid, year, "0"
                    , userinfo.ID, userinfo.Name, userinfo.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse response = myws.ShopCalendarGetException2(parameter);
                if (response.nErrCode == 0)
                {
                    // An empty service result still counts as success but returns null data rather
                    // than an empty list, so callers must handle both.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        XmlDocument xmldocret = XmlFun.newDoc(response.pszResult);
                        List<ExceptionInfo2> list = new List<ExceptionInfo2>();
                        // The XPath matches Except elements with a Body parent anywhere in the
                        // document. A response without them produces an empty list with SUCCESS.
                        XmlNodeList nodes = xmldocret.SelectNodes("//Body/Except");
                        if (nodes != null)
                        {
                            foreach (XmlNode item in nodes)
                            {
                                XmlElement ele = item as XmlElement;
                                ExceptionInfo2 exception = new ExceptionInfo2();
                                // Day and Type are copied as the attribute strings; they are not
                                // converted to dates or numbers here.
                                exception.Day = XmlFun.selectAttributValue(ele, "Day");
                                exception.Type = XmlFun.selectAttributValue(ele, "Type");
                                list.Add(exception);
                            }
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = list;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ShopCalendarGetException2：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到工程日历例外信息失败，原因：ProjectService.ProjectExceptions()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 截至日期(指定任务或当前用户,)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="startdate"></param>
        /// <param name="workperiod"></param>
        /// <returns></returns>
        public Ret ShopCalendarGetDueWorkDate(string id, string startdate, string workperiod)
        {
            Ret ret = new Ret();
            try
            {
                // The three checks run in order id, startdate, workperiod, and the first empty
                // value decides the error message. No format check is made on the date or period
                // text.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到截至日期失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(startdate))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到截至日期失败，参数错误：startdate空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(workperiod))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到截至日期失败，参数错误：workperiod空";
                    ret.data = null;
                    return ret;
                }
                // The project GUID becomes the CN_S_PM_ID that the calendar service is keyed on.
                string pid = db.Sql("select CN_S_PM_ID from OI_PM_PRJ where CN_G_ID=@0", id).QuerySingle<string>();

                UserInfo userinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS myws = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // Slots: pid, startdate, workperiod, the fixed "0", then user ID, name and session
                // ID. The service's date string is returned unchanged as data.
                string parameter = string.Format(RequestConfig.ShopCalendar_GetDueWorkDate, pid, startdate, workperiod, "0"
                    , userinfo.ID, userinfo.Name, userinfo.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse response = myws.ShopCalendarGetDueWorkDate(parameter);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ShopCalendar_GetDueWorkDate：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到截至日期失败，原因：ProjectService.ShopCalendarGetDueWorkDate()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到工期(指定任务)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public Ret ShopCalendarGetWorkPeriod(string id, string startdate, string enddate)
        {
            Ret ret = new Ret();
            try
            {
                // Same validation order as ShopCalendarGetDueWorkDate, but with enddate in place
                // of workperiod.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到工期失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(startdate))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到工期失败，参数错误：startdate空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(enddate))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到工期失败，参数错误：enddate空";
                    ret.data = null;
                    return ret;
                }
                string pid = db.Sql("select CN_S_PM_ID from OI_PM_PRJ where CN_G_ID=@0", id).QuerySingle<string>();

                UserInfo userinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS myws = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // Slots: pid, startdate, enddate, the fixed "0", then user ID, name and session
                // ID. The period string from the service is returned unparsed.
                string parameter = string.Format(RequestConfig.ShopCalendar_GetWorkPeriod, pid, startdate, enddate, "0"
                    , userinfo.ID, userinfo.Name, userinfo.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse response = myws.ShopCalendarGetWorkPeriod(parameter);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ShopCalendar_GetWorkPeriod：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到工期失败，原因：ProjectService.ShopCalendarGetWorkPeriod()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 截至日期(指定当前用户,, project:pid)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="startdate"></param>
        /// <param name="workperiod"></param>
        /// <param name="prjid"></param>
        /// <returns></returns>
        public Ret ShopCalendarGetDueWorkDate_User(string id, string startdate, string workperiod, string prjid)
        {
            Ret ret = new Ret();
            try
            {
                // Read before the id check because the current user's ID stands in for a missing
                // id.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                // An empty id falls back to the current user's ID, so the calendar is keyed on
                // that user.
                if (string.IsNullOrEmpty(id))
                {
                    id = userinfo.ID;
                }
                // A non-empty prjid takes precedence over id, even a caller-supplied one. Braces
                // are stripped first, so "{A1}" is looked up as "A1", and the project's CN_S_PM_ID
                // becomes the key.
                if (!string.IsNullOrEmpty(prjid))
                {
                    prjid = prjid.Replace("{", "").Replace("}", "");
                    id = db.Sql("select CN_S_PM_ID from OI_PM_PRJ where CN_G_ID=@0", prjid).QuerySingle<string>();
                }
                // Validation comes after the lookup above, so a request later rejected for an
                // empty startdate or workperiod may still have queried the database.
                if (string.IsNullOrEmpty(startdate))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到工期失败，参数错误：startdate空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(workperiod))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到工期失败，参数错误：workperiod空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS myws = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // id here is the caller's id, the current user's ID, or the project's CN_S_PM_ID,
                // as resolved above.
                string parameter = string.Format(RequestConfig.ShopCalendar_GetDueWorkDate, id, startdate, workperiod, "0"
                    , userinfo.ID, userinfo.Name, userinfo.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse response = myws.ShopCalendarGetDueWorkDate(parameter);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ShopCalendar_GetDueWorkDate：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到工期失败，原因：ProjectService.ShopCalendarGetWorkPeriod_User()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Reduces a GUID or numeric string to a single-digit remainder string computed from its
        /// value. A null guid throws at Contains.
        /// </summary>
        private string table_mod(string guid)
        {
            if (guid.Contains("-"))
            {
                // In the hyphenated form, the hex value of each group except the last two is
                // summed; a standard 8-4-4-4-12 GUID has five groups, so groups 0 to 2 are used.
                // Example: "00000001-0002-0003-0004-000000000005" gives 1+2+3=6, returned as "6".
                string[] tms = guid.Split('-');
                // The sum is a long so that adding several UInt32 group values cannot overflow.
                long sum = 0;
                for (int i = 0; i < tms.Length - 2; i++)
                {
                    // Convert.ToUInt32 with base 16 throws on non-hex text such as a leading brace
                    // in "{0000...", and on groups too large for 32 bits. The exception is not
                    // caught here.
                    UInt32 in1 = Convert.ToUInt32(tms[i], 16);
                    sum = sum + in1;
                }
                return Convert.ToString(sum % 10);
            }
            else
            {
                // Without hyphens, the string is converted by StringFun.strToInt. In C# the
                // remainder keeps the sign, so a negative value such as -13 gives "-3".
                int sum = StringFun.strToInt(guid);
                return Convert.ToString(sum % 10);
            }
        }

        #region 统计图表

        /// <summary>
        /// 根据项目ID查询任务数量
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <returns>任务总数量，完成数量，超期数量，异常数量, 等待，未分配，搁置</returns>
        public Ret GetTaskcount(string id)
        {
            // 排除状态为 编辑、审核、删除的任务
            string total, completed, overdue, overdueWorking, notAssigned;
            //查询当前项目下的未完结的任务数量（特指total）
            Ret ret = new Ret();
            // Each count is a separate round trip read with nolock, so the seven figures come from
            // separate reads and may not describe one consistent moment. All counts come back as
            // strings.
            try
            {
                // An empty project id is reported as DB_SELECT_ERROR, not PARAM_ERROR, like the
                // other chart methods here.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                // total leaves out only tasks in states '编辑', '审核' and '删除'; every other state,
                // including '完成', '等待' and '搁置', is counted.
                total = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID =@0 And CN_S_STATE <>'编辑'  And CN_S_STATE<>'审核' And CN_S_STATE <>'删除'", id).QuerySingle<string>();
                //查询当前项目下状态为 完成 的的任务数量
                completed = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID = @0 And CN_S_STATE='完成'", id).QuerySingle<string>();
                //查询当前项目下状态不为完成 但进度已经开始 并且超期了的任务
                overdue = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID = @0 And ((CN_S_STATE='未读' or CN_S_STATE='已读' Or CN_S_STATE='执行' Or CN_S_STATE='提交' or CN_S_STATE='退回')  And CN_N_GAP_DAY > 0)", id).QuerySingle<string>();
                //查询 进度开始 超期任务（未完结 已有进度）
                overdueWorking = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID = @0 And (CN_S_STATE='未读' Or CN_S_STATE='已读'  Or CN_S_STATE='执行'  Or CN_S_STATE='退回'  Or CN_S_STATE='提交' )", id).QuerySingle<string>();
                // 状态为等待的任务
                string wait = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID = @0 And (CN_S_STATE='等待')", id).QuerySingle<string>();
                //查询 未分配 任务（未完结 无指派）
                notAssigned = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID =@0 And (CN_S_TAKEON_ID='' AND CN_S_STATE <>'完成' And CN_S_STATE <>'删除' )", id).QuerySingle<string>();
                // 搁置 的任务
                string hold = db.Sql("select count(*) from OI_TASK with ( nolock ) where CN_G_PRJ_ID = @0 And (CN_S_STATE ='搁置' )", id).QuerySingle<string>();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The anonymous object's property names are the keys callers read from data, so
                // renaming one changes the returned shape.
                ret.data = new
                {
                    total = total,
                    completed = completed,
                    overdue = overdue,
                    overdueWorking = overdueWorking,
                    wait = wait,
                    notAssigned = notAssigned,
                    hold = hold
                };

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取任务数量失败(ProjectService.GetTaskcount()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 任务Echart图数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dates"></param>
        /// <returns></returns>
        public Ret TaskEchart(string id, string dates)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                // A null dates string throws here and is reported through the catch as
                // DB_SELECT_ERROR. Each ';'-separated entry produces one count, in the same order
                // as the input.
                string[] datearr = dates.Split(';');
                List<string> taskEchart = new List<string>();

                foreach (string item in datearr)
                {
                    // Each date is extended to the last second of that day, so date D is compared
                    // as "D 23:59:59". The item must therefore be a bare date with no time part.
                    string dt = item + " 23:59:59";
                    // Counts tasks open at that moment: '完成' tasks planned to start before it and
                    // finished after it, tasks in states '未读', '已读', '执行', '搁置', '提交' or '等待'
                    // planned to start before it. '退回' tasks are not in this list, unlike in
                    // GetTaskcount. Both comparisons are strict.
                    string taskEchartitem = db.Sql("Select count(*) from  OI_TASK with ( nolock ) Where CN_G_PRJ_ID =@0 " +
                        "AND ((CN_S_STATE = '完成' And CN_T_PLAN_START < @1  And  CN_T_FINISH > @1 ) or ((CN_S_STATE = '未读' Or CN_S_STATE = '已读' Or CN_S_STATE = '执行'  Or CN_S_STATE = '搁置' Or CN_S_STATE = '提交') And CN_T_PLAN_START < @1  ) or (CN_S_STATE = '等待' And CN_T_PLAN_START < @1 ))", id, dt).QuerySingle<string>();
                    taskEchart.Add(taskEchartitem);
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = taskEchart;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取任务Echart数据失败(ProjectService.TaskEchart()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 根据项目ID查询事件数量
        /// 总数、关闭 状态为 删除的不列入统计
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <returns>事件总数量，关闭数量，等待数量（包括提出，确认，执行），搁置数量（包括暂不处理，不处理），超期数量</returns>
        public Ret GetEventcount(string id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetEventcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                // Event queries carry no nolock hint, unlike the task queries. total leaves out
                // only '删除'; each later count matches exactly one state value.
                string eventCount = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID = @0 And CN_S_STATE <>'删除'", id).QuerySingle<string>();
                string closed = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID =@0  And CN_S_STATE ='关闭'", id).QuerySingle<string>();
                string waitSubmit = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID =@0 And CN_S_STATE ='提出'", id).QuerySingle<string>();
                string waitConfirm = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID =@0 And CN_S_STATE ='确认'", id).QuerySingle<string>();
                string dealing = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID = @0  And CN_S_STATE ='执行'", id).QuerySingle<string>();
                string toBeDealt = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID =@0  And CN_S_STATE ='暂不处理'", id).QuerySingle<string>();
                string notDealt = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID =@0  And CN_S_STATE ='不处理'", id).QuerySingle<string>();
                // Uses today's date from the server clock formatted as yyyy-MM-dd, so only planned
                // close times before today's midnight count. There is no state filter, so closed
                // and deleted events with a past planned close are included too.
                string overTask = db.Sql("select count(*) from OI_PM_PRJ_EVENT  where CN_G_PRJ_ID =@0  And (CN_T_PLAN_CLOSE is not null and CN_T_PLAN_CLOSE<'" + DateTime.Now.ToString("yyyy-MM-dd") + "')", id).QuerySingle<string>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = new
                {
                    total = eventCount,
                    closed = closed,
                    waitSubmit = waitSubmit,
                    waitConfirm = waitConfirm,
                    dealing = dealing,
                    toBeDealt = toBeDealt,
                    notDealt = notDealt,
                    overTask = overTask
                };

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取事件数量失败(ProjectService.GetEventcount()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 事件Echart图数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dates"></param>
        /// <returns></returns>
        public Ret EventEchart(string id, string dates)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                // Same per-date scheme as TaskEchart: one count per ';'-separated date, each taken
                // at 23:59:59 of that day.
                string[] datearr = dates.Split(';');
                List<string> taskEchart = new List<string>();

                foreach (string item in datearr)
                {
                    string dt = item + " 23:59:59";
                    // An event counts at that moment if it is '关闭' or '不处理' and was created before
                    // the moment and closed after it. It also counts if it is in any other state
                    // except '删除' and was created before the moment.
                    string taskEchartitem = db.Sql("select  count(*) From  OI_PM_PRJ_EVENT with ( nolock ) Where CN_G_PRJ_ID =@0" +
                        " AND (((CN_S_STATE = '关闭'  Or CN_S_STATE = '不处理') And CN_T_CREATE < @1  And  CN_T_CLOSE > @1 ) OR((CN_S_STATE <> '关闭'  AND CN_S_STATE <> '不处理' And CN_S_STATE <> '删除')And" +
                        " CN_T_CREATE <@1))", id, dt).QuerySingle<string>();
                    taskEchart.Add(taskEchartitem);
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = taskEchart;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取事件Echart数据失败(ProjectService.EventEchart()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 查询统计多级任务，项目进展部分显示的相应数据
        /// </summary>
        /// <param name="id">项目id</param>
        /// <param name="s">开始时间</param>
        /// <param name="e">结束时间</param>
        /// <returns>完成任务量，超期任务量，本期新建任务量</returns>
        public Ret get3TaskCount(string id, string s, string e)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                //在指定的时间段内查询已经完成的任务
                string sql1 = "SELECT  COUNT(CN_G_ID) from OI_TASK with ( nolock ) where CN_G_PRJ_ID = @0 And "
                    + " CN_T_FINISH >= @1 And CN_T_FINISH <= @2 AND "
                    + " CN_S_STATE ='完成' ";
                string countfinish = db.Sql(sql1, id, s, e).QuerySingle<string>();

                //查询超期任务 state为完成并且结束时间大于截至时间的 或 state不为完成并且现在的时间大于截至时间的
                string sql2 = "SELECT  COUNT(CN_G_ID) from OI_TASK with ( nolock ) where CN_G_PRJ_ID =@0"
                    + " And ( (CONVERT(DATE,CN_T_FINISH)> CN_D_PLAN_DUE AND CN_S_STATE ='完成')"
                    + " OR  (CN_S_STATE <>'完成' AND CN_N_GAP_DAY > 0) ) AND  "
                    + " ( CN_D_PLAN_DUE >= @1  And CN_D_PLAN_DUE <= @2 )"
                    + " AND (CN_N_TASK_TYPE = " + (int)TaskType.Single + " Or CN_N_TASK_TYPE = " + (int)TaskType.Single2 + ")  ";
                string countoverdue = db.Sql(sql2, id, s, e).QuerySingle<string>();

                // 开始时间到结束时间
                string countYearWeekCreate = db.Sql("SELECT  COUNT(CN_G_ID) from OI_TASK with ( nolock ) where CN_G_PRJ_ID =@0"
                    + " And CN_T_CREATE >= @1  And CN_T_CREATE <= @2", id, s, e).QuerySingle<string>();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // These short keys are what callers read; renaming them changes the returned
                // shape.
                ret.data = new
                {
                    sqbrrwl = countfinish,
                    cqrwl = countoverdue,
                    //本年度或周任务量
                    byndhzrwl = countYearWeekCreate
                };

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取统计数据失败(ProjectService.get3TaskCount()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 统计多级任务完成部分的数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="s"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Ret getTaskover(string id, string s, string e)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                //查询已经完成的任务
                string sql1 = " CN_G_PRJ_ID = @id"
                    + " AND  CN_T_FINISH >= @s  And CN_T_FINISH <= @e"
                    + " AND CN_S_STATE ='完成' "
                    + " GROUP BY CN_S_TAKEON_ID ORDER BY CN_N_SUBMIT_COUNT DESC";
                // One row per assignee ID. MAX picks a single name for each ID because only the ID
                // is grouped, and the count is returned under the CN_N_SUBMIT_COUNT alias that the
                // ORDER BY sorts on, largest first.
                List<WorkInfo> countList = db.Select<WorkInfo>(" CN_S_TAKEON_ID, MAX( CN_S_TAKEON_NAME ) AS CN_S_TAKEON_NAME, COUNT( CN_G_ID ) AS CN_N_SUBMIT_COUNT ").From("OI_TASK with ( nolock )").
          Where(sql1).Parameter("id", id).Parameter("s", s).Parameter("e", e).QueryMany(Reader_Work_count);


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = countList;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取统计完成任务数据失败(ProjectService.getTaskover()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 查询统计多级任务，统计容器上的超期统计的数据列表
        /// </summary>
        /// <param name="id"></param>
        /// <param name="s"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Ret getTaskdue(string id, string s, string e)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }

                // Uses the same overdue rule, due-date range and task-type filter as countoverdue
                // in get3TaskCount, since BETWEEN is inclusive like the >= and <= pair there. For
                // the same id, s and e, the grouped counts therefore add up to that count.
                string sql1 = " CN_G_PRJ_ID = @id"
                     + " AND  ( (CONVERT(DATE,CN_T_FINISH)> CN_D_PLAN_DUE AND CN_S_STATE ='完成')"
                    + "OR  (CN_S_STATE <>'完成' AND CN_N_GAP_DAY > 0) )"
                    + "AND "
                    + "(CN_D_PLAN_DUE BETWEEN @s AND @e) "
                    + " AND (CN_N_TASK_TYPE = " + (int)TaskType.Single + " Or CN_N_TASK_TYPE = " + (int)TaskType.Single2 + ") "
                    + " GROUP BY CN_S_TAKEON_ID ORDER BY CN_N_SUBMIT_COUNT DESC";
                // Rows are grouped by assignee in the same way as getTaskover, with the most
                // overdue tasks per assignee first.
                List<WorkInfo> countList = db.Select<WorkInfo>(" CN_S_TAKEON_ID, MAX( CN_S_TAKEON_NAME ) AS CN_S_TAKEON_NAME, COUNT( CN_G_ID ) AS CN_N_SUBMIT_COUNT ").From("OI_TASK with ( nolock )").
          Where(sql1).Parameter("id", id).Parameter("s", s).Parameter("e", e).QueryMany(Reader_Work_count);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = countList;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取统计超期任务数据失败(ProjectService.getTaskdue()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 统计多级任务超期统计部分显示的数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="s"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Ret getduelist(string id, string s, string e)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                    return ret;
                }


                // Applies the same overdue rule as getTaskdue, but returns whole task rows instead
                // of per-assignee counts, so the number of rows equals countoverdue in
                // get3TaskCount for the same inputs. Most overdue days come first. The embedded
                // line break and spaces are only SQL whitespace.
                string sql2 = "( (CONVERT(DATE,CN_T_FINISH)> CN_D_PLAN_DUE AND CN_S_STATE ='完成')"
                      + "OR  (CN_S_STATE <>'完成' AND CN_N_GAP_DAY > 0) ) \r\n"
                      + "                      AND  CN_D_PLAN_DUE >= @s  And CN_D_PLAN_DUE <= @e AND (CN_N_TASK_TYPE = " + (int)TaskType.Single + " Or CN_N_TASK_TYPE = " + (int)TaskType.Single2 + ") "
                      + " AND CN_G_PRJ_ID = @id ORDER BY CN_N_GAP_DAY DESC";
                // Selects every column and maps rows with Reader_Work rather than the counting
                // reader used by the grouped queries.
                List<WorkInfo> taskoverlist = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(sql2).Parameter("s", s).Parameter("e", e).Parameter("id", id).QueryMany(Reader_Work);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = taskoverlist;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取统计超期数据失败(ProjectService.getduelist()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
