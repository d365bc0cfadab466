/*
 * Serves the work module's home counters, mobile home lists, due-reminder list, file and
 * pre-filing actions, the delay-application grid and a personal Gantt feed. Each action reads
 * request values, creates a fresh WorkService, ProjectService or other service, and returns its
 * Ret as JSON or a view. Several actions build SQL where-clauses as strings; WorkDelayListGrid
 * relies on the private helpers SqlText, which doubles single quotes in values, and IsSqlName,
 * which admits only plain identifiers as column or sort names. TaskGantt depends on TaskNavGantt,
 * which turns WorkInfo rows into Gantt task objects that TaskGantt then hangs under a single
 * resource entry for the current user.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using Newtonsoft.Json;
using taltevo.work.models;

namespace taltevo.work.controllers
{ 

    public partial class WorkController : Controller
    {
        [talteVo.framework.LoginNeed]
        public ActionResult GetWorkHomeDownthree()
        {
            Ret r = new Ret(ResultCode.SUCCESS, "", null);
            UserInfo u = UserSession.CurrentInfo.User;
            WorkService ws = new WorkService();
            Ret r1 = ws.GetHomeWorkNum();
            // Counts tasks the user created with task type 0, 2 or 3, leaving out CN_N_PTASK_TYPE
            // 2 and the four excluded states, newest first.
            Ret r2 = ws.WorkTableappcount("CN_S_CREATOR_ID='" + u.ID + "' and CN_N_PTASK_TYPE!='2' and CN_S_STATE<>'编辑' and CN_S_STATE!='计划' and CN_S_STATE!='等待' and CN_S_STATE!='删除' and (CN_N_TASK_TYPE='0' or CN_N_TASK_TYPE='2' or CN_N_TASK_TYPE='3')", "CN_T_CREATE desc");
            // Same state filter, but for tasks whose CN_S_PIC is the current user, and only task
            // type 0.
            Ret r3 = ws.WorkTableappcount("CN_S_PIC='" + u.ID + "' and CN_S_STATE<>'编辑' and CN_S_STATE!='计划' and CN_S_STATE!='等待' and CN_S_STATE!='删除' and CN_N_TASK_TYPE='0'", "CN_T_CREATE desc");
            // Same filter again, for tasks tied to the user through rows in
            // OI_TASK_RELATION_PERSON.
            Ret r4 = ws.WorkTableappcount("CN_G_ID in (select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_S_PERSON_ID='" + u.ID + "') and CN_S_STATE<>'编辑' and CN_S_STATE!='计划' and CN_S_STATE!='等待' and CN_S_STATE!='删除' and CN_N_TASK_TYPE='0'", "CN_T_CREATE desc");
            // The four inner Ret objects are nested as they are, so the client reads each one's
            // own code and msg; the outer Ret is SUCCESS even if an inner call failed.
            r.data = new
            {
                finishcount = r1,
                taskoftable = r2,
                picoftable = r3,
                matesoftable = r4
            };
            return Json(r);
        }

        [LoginNeed]
        public ActionResult GetPhoneHome()
        {
            string type = Request["type"];
            string sql = Request["sql"];
            string order = SqlOrder(Request["order"], "");
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            Ret r = new Ret();
            // The client-supplied condition is wrapped in parentheses before the check, so it is
            // judged as one grouped expression; a null or empty sql goes to the check unwrapped. A
            // failing check returns PARAM_ERROR and no service is called.
            if (!ValdaNex.SqlCondition.IsSafe(string.IsNullOrEmpty(sql) ? sql : "(" + sql + ")"))
            {
                return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：sql", null));
            }
            // A missing type or "0" lists work tasks through WorkService; any other value switches
            // to ProjectService.
            if (string.IsNullOrEmpty(type) || type == "0")
            {
                WorkService ws = new WorkService();
                r = ws.Getmobile_list(sql, order, pindex, psize);
            }
            else
            {
                ProjectService ps = new ProjectService();
                r = ps.Getmobile_list(sql, order, pindex, psize);
            }
            return Json(r);
        }

        [LoginNeed]
        public ActionResult GetPhoneHomeProjGroup()
        {
            string type = Request["type"];
            string sql = Request["sql"];
            Ret r = new Ret();
            if (!ValdaNex.SqlCondition.IsSafe(string.IsNullOrEmpty(sql) ? sql : "(" + sql + ")"))
            {
                return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：sql", null));
            }
            if (string.IsNullOrEmpty(type) || type == "0")
            {
                WorkService ws = new WorkService();
                r = ws.Getmobile_listGroup(sql);
            }
            else
            {
                ProjectService ps = new ProjectService();
                // The project branch adds three fixed arguments, "", "1" and "15", which the work
                // branch does not take.
                r = ps.Getmobile_listGroup(sql, "", "1", "15");
            } 
            return Json(r);
        }

        [LoginNeed]
        public ActionResult attentask()
        {
            Ret r = new Ret();
            // Absent values default to page 1, 15 rows, no order and an empty session id; an empty
            // order is then replaced with ascending CN_N_GAP_DAY.
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "15";
            string order = Request["order"] ?? "";
            string sessionid = Request["sessionid"] ?? "";
            DailyRemindService ws = new DailyRemindService();
            if (order == "")
            {
                order = "CN_N_GAP_DAY ASC";
            }
            object condition = new
            {
                sessionid = sessionid,
                pindex = pindex,
                psize = psize,
                order = order,
                where = ""
            };
            r = ws.Giveanalarm_Tsak(condition);
            // On success the reminder rows are copied into WorkInfo objects under the work table's
            // field names, so the client can read them like ordinary task rows.
            if (r.code == ResultCode.SUCCESS)
            {
                List<WorkInfo> list = new List<WorkInfo>();
                if (r.data != null)
                {
                    List<GhDailyremindInfo> ddlist = r.data.Body as List<GhDailyremindInfo>;
                    foreach (var tmp in ddlist)
                    {
                        WorkInfo tmpInfo = new WorkInfo();
                        tmpInfo.CN_G_ID = tmp.ID;
                        tmpInfo.CN_S_TASK_CODE = tmp.Code;
                        tmpInfo.CN_S_NAME = tmp.Name;
                        tmpInfo.CN_N_GAP_DAY = tmp.Gap;
                        tmpInfo.CN_D_PLAN_DUE = tmp.PlanDue;
                        tmpInfo.CN_S_TAKEON_ID = tmp.TakeonID;
                        tmpInfo.CN_S_TAKEON_NAME = tmp.TakeonName;
                        tmpInfo.CN_G_PRJ_ID = tmp.PrjID;
                        tmpInfo.CN_S_PRJ_NAME = tmp.PrjName;
                        list.Add(tmpInfo);
                    }
                    r.data.Body = list;
                }
                else
                {
                    // When the service returns no data, an empty list is wrapped in a new
                    // ResultInfo so the client still receives a Body array.
                    ResultInfo xx = new ResultInfo();
                    xx.Body = list;
                    r.data = xx;
                }
            }
            return Json(r);
        }

        [LoginNeed]
        public ActionResult Html_Work()
        {
            Ret r = new Ret();
            // A missing ID becomes an empty string, so the view always gets a non-null work_id.
            string workid = Request["ID"]??"";
            ViewData["work_id"]=workid;
            return View("Html_Work");
        }

        [LoginNeed]
        public ActionResult WorkInfo()
        {
            Ret r = new Ret();
            string id = Request["id"];
            
            WorkService ws = new WorkService();
            r = ws.WorkInfo(id); 
            return Json(r);
        }
        
        [LoginNeed]
        public ActionResult WorkLogInfo()
        {
            Ret r = new Ret();
            string id = Request["id"];
            string mod = Request["mod"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string desc = Request["desc"];
            string sessionid = Request["sessionid"];
            WorkService ws = new WorkService();
            r = ws.WorkLog(id,pindex,psize,desc,sessionid); 
            return Json(r);
        }

        [LoginNeed]
        public ActionResult UpdWork()
        {
            Ret r = new Ret();
            UserInfo u = UserSession.CurrentInfo.User; 
            // No service call and nothing is written: it returns the current user's ID and name
            // with the server's local time.
            r.code = ResultCode.SUCCESS;
            r.data = new
            {
                updname = u.ID,
                updbyname = u.Name,
                upd = DateTime.Now
            };
            r.msg = "";
            return Json(r);
        }


        [LoginNeed]
        public ActionResult FileCopy()
        {
            Ret r = new Ret();
            string fileid = Request["fileid"];

            WorkService ws = new WorkService();
            r = ws.FileCopy(fileid);
            return Json(r);
        }

        [HttpPost]
        [ValidateInput(false)]
        public ActionResult SubmitFileHtml(string name, string html)
        {
            Ret r = new Ret();

            UpFileService ups = new UpFileService();
            // The name gets an .html suffix before the markup is uploaded; request validation is
            // off so the html field is not rejected for containing tags.
            r = ups.UpFileHtml(name+".html", html);
            return Json(r);
        }

        [LoginNeed]
        public ActionResult AddKmPreFile()
        {
            Ret r = new Ret();
            string kmPreFile = Request["kmPreFile"];
            string fileid = Request["fileid"];
    
           
            // kmPreFile carries one pre-filing record as JSON text.
            KmPreFilingInfo info = JsonConvert.DeserializeObject<KmPreFilingInfo>(kmPreFile);
            

            WorkService ws = new WorkService();
            r = ws.AddKmPreFile(info, fileid);
            return Json(r);
        }

        [LoginNeed]
        public ActionResult DelFileClean()
        {
            Ret r = new Ret();
            string kmPrefile = Request["kmPrefile"];
            KmPreFilingInfo info = JsonConvert.DeserializeObject<KmPreFilingInfo>(kmPrefile);
            DiscuzService dzs = new DiscuzService();
            r = dzs.DelFileClean(info);
            return Json(r);
        }

        [LoginNeed]
        public ActionResult DelFileClean2()
        {
            Ret r = new Ret();
            string kmPrefile = Request["kmPrefile"];
            // Takes a JSON array of the same records and hands the whole list to one batch service
            // call.
            List<KmPreFilingInfo> info = JsonConvert.DeserializeObject<List<KmPreFilingInfo>>(kmPrefile);
            DiscuzService dzs = new DiscuzService();
            r = dzs.DelFileClean2(info);
            return Json(r);
        }

        public ActionResult WorkDelayApplyIndex()
        {
            return View("_wrok_delayapply");
        }

        [LoginNeed]
        public ActionResult WorkDelayListGrid()
        {
            Ret r = new Ret();
            Ret xr = new Ret();
            string pageindex = Request["page"];
            string pagerows = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string state = Request["state"];
            string sdate = Request["sdate"];
            string ddate =Request["ddate"];
            string timetype =Request["timetype"];
            string where1 = Request["where"]??"[]";
            JsonConvert.DeserializeObject<List<string>>(where1);
            string filters1 = Request["filters"]??"{}";
            FiltersInfo filterdatas = JsonConvert.DeserializeObject<FiltersInfo>(filters1);
            // Sort column and direction must be plain identifiers or they are blanked: sidx
            // "CN_T_CREATE" with sord "desc" gives "CN_T_CREATE desc", while sidx "a;b" with sord
            // "desc" gives " desc".
            if (!IsSqlName(sidx))
            {
                sidx = "";
            }
            if (!IsSqlName(sord))
            {
                sord = "";
            }
            string order = sidx + " " + sord;
            string condition = "";
            UserInfo u = UserSession.CurrentInfo.User;
            // The condition always starts scoped to rows created by the current user, and every
            // later clause is appended with "and".
            condition += " CN_S_CREATOR_ID ='" + u.ID + "'";
            if (!string.IsNullOrEmpty(timetype))
            {
                // timetype "0" filters from sdate onward; any other non-empty value uses sdate and
                // ddate as an inclusive range.
                if (timetype == "0")
                {
                    condition += " and CN_T_CREATE >= '" + SqlText(sdate) + "'";
                }
                else
                {
                    condition += " and (CN_T_CREATE >= '" + SqlText(sdate) + "' and  CN_T_CREATE <= '" + SqlText(ddate) + "')";
                }
            }
            if (!string.IsNullOrEmpty(state))
            {
                condition += " and CN_N_STATE ='" + SqlText(state) + "' ";
            }
            // Rules are read only when filters was supplied; the "{}" default skips the loop.
            if (filters1 != "{}")
            {
                foreach (var tmp in filterdatas.rules)
                {
                    // One search term on CN_S_LIST_REASON matches either reason column, e.g. data
                    // "rain" adds (CN_S_LIST_REASON like '%rain%' or CN_S_REASON like '%rain%').
                    if (tmp.field == "CN_S_LIST_REASON")
                    {
                        condition += " and (CN_S_LIST_REASON like '%" + SqlText(tmp.data) + "%' or CN_S_REASON like '%" + SqlText(tmp.data) + "%')";
                        continue;
                    }
                    // Other field names go into the SQL unquoted, so a rule whose field fails
                    // IsSqlName is dropped without notice.
                    if (!IsSqlName(tmp.field))
                    {
                        continue;
                    }
                    // Only eq, le, ge and cn produce a clause; any other op adds nothing.
                    if (tmp.op == "eq")
                    {
                        condition += " and " + tmp.field + " = '" + SqlText(tmp.data) + "'";
                    }
                    if (tmp.op == "le")
                    {
                        condition += " and " + tmp.field + " <= '" + SqlText(tmp.data) + "'";
                    }
                    if (tmp.op == "ge")
                    {
                        condition += " and " + tmp.field + " >= '" + SqlText(tmp.data) + "'";
                    }
                    if (tmp.op == "cn")
                    {
                        condition += " and " + tmp.field + " like '%" + SqlText(tmp.data) + "%'";
                    }
                }
            }
            // Wrapping the whole condition keeps its "and" chain grouped when the service combines
            // it with its own clauses.
            condition = "(" + condition + ")";
            ProjectService ws = new ProjectService();
            r = ws.DelayTableList(pageindex, pagerows, condition, order); 
            
            jqgrid_json grid_Json = new jqgrid_json();
            // On failure the grid gets one empty page with zero records instead of the error
            // message.
            if (r.code != ResultCode.SUCCESS)
            {
                grid_Json.total = "1";
                grid_Json.records = "0";
                grid_Json.page = "1";
                grid_Json.rows = "";
                grid_Json.sessionid = "";
                return Content(JsonConvert.SerializeObject(grid_Json));
            }
            grid_Json.total = r.data.TotalPages;
            grid_Json.records = r.data.Records;
            grid_Json.page = r.data.CurPage;
            grid_Json.rows = r.data.Body;
            return Content(JsonConvert.SerializeObject(grid_Json));
        }

        /// <summary>
        /// Converts any value to text, with null becoming an empty string, and doubles each single
        /// quote, so it's becomes it''s inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Admits only non-empty runs of ASCII letters, digits and underscores: CN_T_CREATE passes,
        /// while "CN_T_CREATE desc" and "a-b" fail.
        /// </summary>
        private static bool IsSqlName(string name)
        {
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, "^[A-Za-z0-9_]+$");
        }

        [LoginNeed]
        public ActionResult CommGetTabGroupInfo()
        {
            string tabnames = Request["tabname"];
            string fields = Request["fieldlist"];
            UserInfo u = UserSession.CurrentInfo.User;
            // Group info is limited to rows the current user created; table and field lists come
            // straight from the request.
            string condition = "CN_S_CREATOR_ID ='" + u.ID + "'";
            ProjectService ws = new ProjectService();
            Ret r = ws.CommGetTabGroupInfo(tabnames, fields, condition);
            // The Ret is serialized to a string first, so the response body is a JSON string
            // literal that itself contains JSON.
            return new JsonResult { Data = JsonConvert.SerializeObject(r) };
        }

        [LoginNeed]
        public ActionResult TaskGantt()
        {
            string start = Request["daystart"]; 
            string due = Request["dayend"];
            string taskstate = Request["state"]??"";
            string tasktype = Request["type"]??"";
            Ret r = new Ret();
            List<ProjectResInfo> list = new List<ProjectResInfo>();
            UserInfo u = UserSession.CurrentInfo.User;
            ProjectResInfo iitem = new ProjectResInfo();
            iitem.UID = u.ID;
            iitem.Name = u.Name;
            iitem.ResType = u.Type  ;
          
            Ret tksRet = TaskNavGantt(start, due, tasktype, taskstate);
            if (tksRet.code != ResultCode.SUCCESS)
            {
                // The "4" prefix sets this stage apart from the "1" and "2" prefixes added inside
                // TaskNavGantt.
                r.msg = "4获取资源下任务，" + tksRet.msg;
                return Json(r);
            }
            iitem.Tasks = tksRet.data;
            list.Add(iitem);
            r.code = ResultCode.SUCCESS;
            r.msg = "";
            r.data = list;
            return Json(r);
        }

        [LoginNeed]
        private Ret TaskNavGantt(string start, string due, string tasktype, string taskstate)
        {
            Ret r = new Ret();
            try
            {
                WorkService ws = new WorkService();
                
                List<ProjectResInfo_Tasks> tasks = new List<ProjectResInfo_Tasks>();
                r = ws.TaskNavGantt(start, due, tasktype, taskstate);
                if (r.code != ResultCode.SUCCESS)
                {
                    r.msg = "1获取资源，" + r.msg;
                    return r;
                }
                List<WorkInfo> list = r.data;
                foreach (var tmp in list)
                {
                    ProjectResInfo_Tasks item = new ProjectResInfo_Tasks();
                    item.UID = tmp.CN_G_ID;
                    item.Name = tmp.CN_S_NAME;
                    item.Start = tmp.CN_T_PLAN_START;
                    item.Finish = tmp.CN_D_PLAN_DUE;
                    item.PercentComplete = tmp.CN_N_PROGRESS;
                    // The period is treated as days and Duration as seconds: an empty period
                    // counts as 0, and "3" becomes 3 * 86400 = 259200.
                    item.Duration = (Convert.ToInt32(tmp.CN_N_P_PERIOD == "" ? "0" : tmp.CN_N_P_PERIOD) * 24 * 60 * 60).ToString();
                    item.TaskState = tmp.CN_S_STATE;
                    item.TaskFromType = tmp.CN_N_FROM_TYPE;
                    item.TaskWorkUnit = tmp.CN_N_WORK_UNIT;
                    item.Mod = tmp.CN_N_MOD;
                    // The planned dates are also stored as the old start and end, and the updated,
                    // added and delete flags all start false.
                    item.OldStartDay = tmp.CN_T_PLAN_START;
                    item.OldEndDay = tmp.CN_D_PLAN_DUE;
                    item.FromType = tmp.CN_N_FROM_TYPE;
                    item.PrjID = tmp.CN_G_PRJ_ID;
                    item.PrjName = tmp.CN_S_PRJ_NAME;
                    item.updated = false;
                    item.added = false;
                    item.delete = false;
                    tasks.Add(item);
                }
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = tasks;
            }
            catch (Exception ex)
            {

                // Any exception, such as a non-numeric period, becomes an UNKNOWN Ret with null
                // data instead of propagating to TaskGantt.
                r.code = ResultCode.UNKNOWN;
                r.msg = "2获取资源下任务：" + ex.Message;
                r.data = null;
            }
            return r;
        }

 
    }
}
