/*
 * HTTP endpoints for project tasks, covering executor, forwarding, related-person, reviewer and
 * output-form settings, plan delay handling, plan edit sessions, and task list queries. Most
 * actions read raw Request values, create a ProjectService and return its Ret unchanged. The list
 * actions build a SQL condition string from request values. SqlText doubles single quotes in
 * values, IsColumnName and SqlOrder vet column names and sort clauses, and IsColumnName accepts
 * Unicode letters as well as digits and '_'. Each list action then sends the same condition to
 * DoneWorkStat and then to WorkTableList. The jqGrid actions reshape the paged result into
 * jqgrid_json for the grid.
 */
using Newtonsoft.Json;
using talteVo.framework;
using taltevo.work.models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json.Linq;

using taltevo.service;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {

        #region 新任务
        [LoginNeed]
        public ActionResult TaskSetTakon()
        {
            Ret r = new Ret();
            string TaskId = Request["id"];
            string execs = Request["exec"];
            // The exec parameter must be a JSON array of WorkPsnInfo. JSON that does not parse
            // throws here, and no Ret is returned.
            List<WorkPsnInfo> extes = JsonConvert.DeserializeObject<List<WorkPsnInfo>>(execs);
            ProjectService ps = new ProjectService();
            r = ps.TaskSetTakon(TaskId, extes);
            // The Ret is serialized with Newtonsoft and sent as plain content instead of through
            // Json(), so Newtonsoft's property naming and formatting reach the client.
            return Content(JsonConvert.SerializeObject(r));
        }
        [LoginNeed]
        public ActionResult TaskForward()
        {
            Ret r = new Ret();
            string TaskId = Request["id"];
            string execs = Request["exec"];
            string type = Request["type"];
            string desc = Request["desc"];
            // type and desc are passed through as raw strings. Only exec is parsed, with the same
            // JSON rule as TaskSetTakon.
            List<WorkPsnInfo> extes = JsonConvert.DeserializeObject<List<WorkPsnInfo>>(execs);
            ProjectService ps = new ProjectService();
            r = ps.TaskForward(TaskId, extes, type, desc);
            return Content(JsonConvert.SerializeObject(r));
        }
        [LoginNeed]
        public ActionResult TaskbatchForward()
        {
            Ret r = new Ret();
            string TaskId = Request["id"];
            string execs = Request["exec"];
            string type = Request["type"];
            string desc = Request["desc"];
            List<WorkPsnInfo> extes = JsonConvert.DeserializeObject<List<WorkPsnInfo>>(execs);
            ProjectService ps = new ProjectService();
            // The batch form calls TaskbatchForward with the id value as given. Any splitting of
            // several IDs inside that value happens in the service, not here.
            r = ps.TaskbatchForward(TaskId, extes, type, desc);
            return Content(JsonConvert.SerializeObject(r));
        }
        /// <summary>
        /// 项目任务 设置相关成员
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TaskSetRelPerson()
        {
            Ret r = new Ret();
            string TaskId = Request["id"];
            string rels = Request["rel"];
            // rel must be a JSON array of WorkRelPersonInfo. It is parsed before the service is
            // called.
            List<WorkRelPersonInfo> rel = JsonConvert.DeserializeObject<List<WorkRelPersonInfo>>(rels);
            ProjectService ps = new ProjectService();
            r = ps.TaskSetRelPerson(TaskId, rel);
            return Content(JsonConvert.SerializeObject(r));
        }
        //审核人设置
        [LoginNeed]
        public ActionResult TaskSetAuditorSet()
        {
            Ret r = new Ret();
            string id = Request["id"];
            string review = Request["review"];
            ProjectService ps = new ProjectService();
            // review is not parsed here and goes to the service as the raw request string.
            r = ps.TaskSetAuditorSet(id, review);
            return Content(JsonConvert.SerializeObject(r));
        }
        //设置输出表单
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult TaskSetOutFileDef()
        {
            Ret r = new Ret();
            string id = Request["id"];
            // Request validation is turned off for this action by ValidateInput(false), so an
            // outfile value that contains markup reaches the service instead of being rejected by
            // ASP.NET.
            string outfile = Request["outfile"];
            ProjectService ps = new ProjectService();
            r = ps.TaskSetOutFileDef(id, outfile);
            return Content(JsonConvert.SerializeObject(r));
        }

        /// <summary>
        /// 计划延期处理
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PlanDelyHandle()
        {
            Ret r = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            r = ps.PlanDelyHandle(id);
            return Content(JsonConvert.SerializeObject(r));
        }


        [LoginNeed]
        public ActionResult UpdPlanDelyHandle()
        {
            Ret r = new Ret();
            string id = Request["id"];
            string state = Request["state"];
            ProjectService ps = new ProjectService();
            r = ps.UpdPlanDelyHandle(id, state);
            return Content(JsonConvert.SerializeObject(r));
        }

        public ActionResult DelaySubCount()
        {
            Ret r = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            r = ps.DelaySubCount(id);
            // This action returns through Json(), not through Content like the task-setting
            // actions above.
            return Json(r);
        }
        #endregion
        #region 项目计划编辑处理模块

        [LoginNeed]
        public ActionResult ProjectPlanEditBegin()
        {
            Ret r = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            r = ps.ProjectPlanEditBegin(id);
            // Json() is called without JsonRequestBehavior.AllowGet, so MVC refuses to send this
            // result for a GET request. The same holds for every action here that returns Json.
            return Json(r);
        }

        [LoginNeed]
        public ActionResult ProjectPlanEditEnd()
        {
            Ret r = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            r = ps.ProjectPlanEditEnd(id);
            return Json(r);
        }

        [LoginNeed]
        public ActionResult ProjectPlanEditPreAlter()
        {
            Ret r = new Ret();
            string type = Request["type"];
            string TaskId = Request["id"];
            string CurTaskId = Request["taskid"];
            string Start = Request["start"];
            string Due = Request["due"];
            string period = Request["period"];
            string pretaskid = Request["pretaskid"];
            ProjectService ps = new ProjectService();
            // The request values are packed into an anonymous object with properties id, taskid,
            // start, due, period and pretaskid. It is passed as dynamic together with type.
            dynamic args = new { id = TaskId, taskid = CurTaskId, start = Start, due = Due, period, pretaskid };
            r = ps.ProjectPlanEditPreAlter(type, args);
            return Json(r);
        }

        [LoginNeed]
        public ActionResult ProjectPlanEditPreOffset()
        {
            Ret r = new Ret();
            string TaskId = Request["id"];
            // A missing taskid becomes an empty string, while a missing id or offseday is passed
            // on as null.
            string CurTaskId = Request["taskid"] ?? "";
            string offseday = Request["offseday"];
            ProjectService ps = new ProjectService();
            r = ps.ProjectPlanEditPreOffset(TaskId, CurTaskId, offseday);
            return Json(r);
        }

        #endregion


        [LoginNeed]
        public ActionResult WorkNextList()
        {
            Ret r = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string sql = Request["sql"];
            // A non-empty sql is wrapped in parentheses before the check, so "a=1" is checked as
            // "(a=1)". A null or empty value is checked as it is. A failed check returns
            // PARAM_ERROR without calling the service.
            if (!ValdaNex.SqlCondition.IsSafe(string.IsNullOrEmpty(sql) ? sql : "(" + sql + ")"))
            {
                return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：sql", null));
            }
            ProjectService ps = new ProjectService();
            r = ps.WorkList(pindex, psize, sql);
            return Json(r);
        }
        [LoginNeed]
        public ActionResult WorkTable()
        {
            Ret r = new Ret();
            string Id = Request["id"];
            string TakeOn = Request["exec"];
            string State = Request["state"];
            string kw = Request["kw"];
            // A missing order becomes "", and SqlOrder returns "" unchanged. An order that fails
            // SqlOrder's checks is also turned into "".
            string order = SqlOrder(Request["order"] ?? "");
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string where = "";
            string UserId = UserSession.CurrentInfo.User.ID;
            where = "CN_G_PRJ_ID='" + SqlText(Id) + "'";
            if (!string.IsNullOrEmpty(TakeOn))
            {
                where += " and CN_S_TAKEON_ID='" + SqlText(TakeOn) + "'";
            }
            if (!string.IsNullOrEmpty(State))
            {
                // The "待完成" state expands to four states, including '退回'. The jqGrid actions below
                // use only three and leave '退回' out.
                if (State == "待完成")
                {
                    where += " and (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行' or CN_S_STATE='退回')";
                }
                else
                {
                    where += " and CN_S_STATE='" + SqlText(State) + "'";
                }
            }
            if (!string.IsNullOrEmpty(kw))
            {
                where += " and CN_S_NAME like '%" + SqlText(kw) + "%'";
            }

            where = "(" + where + ")";
            ProjectService ps = new ProjectService();
            // The condition has been wrapped in parentheses, so the service gets one grouped
            // expression. The stat string is read from r before r is replaced by the list call.
            r = ps.DoneWorkStat(where);
            if (r.code != ResultCode.SUCCESS) return Json(r);
            string WorkTableStat = r.data;

            r = ps.WorkTableList(pindex, psize, where, order);
            if (r.code == ResultCode.SUCCESS)
            {
                // The stat string is attached to the page result only when the list call succeeds.
                // Otherwise the failing Ret goes back with no stat.
                r.data.Data = WorkTableStat;
            }

            return Json(r);
        }
        [LoginNeed]
        public ActionResult WorkJqGrid() {

            Ret r = new Ret();
            string Id = Request["id"];
            string pindex = Request["page"];
            string psize = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
         
            // A missing where falls back to "[]". The array must hold at least nine strings,
            // because indexes 0 to 8 are read next, and a shorter array throws.
            List<string> param = JsonConvert.DeserializeObject<List<string>>(Request["where"] ?? "[]");

            string TakeOn = param[0];
            string State = param[1];
            string creator = param[2];
            string isTemp = param[3];
            string qq = param[4];
            string ftQueryType = param[5];
            string itemKey = param[6];
            string fx = param[7];
            string fromtype = param[8];
            // sidx and sord are joined with a space, for example "CN_S_NAME desc", and then
            // checked by SqlOrder.
            string order = SqlOrder(sidx+" "+sord);
            string kw = "";

            string filters = (Request["filters"] ?? "{}");
            FiltersInfo filtersObj = JsonConvert.DeserializeObject<FiltersInfo>(filters);

            string UserId = UserSession.CurrentInfo.User.ID;
            kw = "CN_G_PRJ_ID='" + SqlText(Id) + "' AND CN_N_TASK_TYPE<>'3' "; 

            //添加责任人参数
            if (!string.IsNullOrEmpty(TakeOn))
            {
                // A TakeOn of "0" selects tasks with an empty responsible-person ID. Any other
                // non-empty value selects that person.
                if (TakeOn != "0")
                {
                    kw += " and CN_S_TAKEON_ID='" + SqlText(TakeOn) + "'";
                } else
                {
                    kw += " and CN_S_TAKEON_ID=''";
                }
            }
            //添加状态参数
            if (!string.IsNullOrEmpty(State))
            {
                if (State == "待完成")
                {
                    kw += "  and CN_S_STATE IN('未读','已读','执行')";
                }
                else
                {
                    kw += " and CN_S_STATE='" + SqlText(State) + "'";
                }
            }
            //添加查询条件
            if (fx == "name" && !string.IsNullOrEmpty(qq))
            {
                // fx picks the column that qq searches: name, code or description. Any other fx
                // adds no text filter.
                kw += " and CN_S_NAME like '%" + SqlText(qq) + "%'";
            }
            if (fx == "code" && !string.IsNullOrEmpty(qq))
            {
                kw += " and CN_S_TASK_CODE like '%" + SqlText(qq) + "%'";
            }
            if (fx == "desc" && !string.IsNullOrEmpty(qq))
            {
                kw += " and CN_S_DESC like '%" + SqlText(qq) + "%'";
            }
            if (!string.IsNullOrEmpty(fromtype))
            {
                // fromtype "1" keeps source type 2. Any other non-empty value keeps source types 0
                // and 1.
                if (fromtype == "1") {
                    kw += " and CN_N_FROM_TYPE IN(2)";
                }
                else
                {
                    kw += " and CN_N_FROM_TYPE IN(0,1)";
                }
            }
            if (!string.IsNullOrEmpty(creator))
            {
                kw += " and CN_S_CREATOR_ID='" + SqlText(creator) + "'";
            }
            if (!string.IsNullOrEmpty(isTemp))
            {
                kw += " and CN_N_QUADRANT='" + SqlText(isTemp) + "'";
            }
            //更新的时间冲突条件
            if (!string.IsNullOrEmpty(ftQueryType))
            {

                //冲突扫描分析：0-无时间描述；1-超时完成；2-超时未完成；3-临近预警；4-计划内完成；5-即将到期；6-正常执行中
                int analysis;
                // A numeric ftQueryType other than 3 or 5 filters on the analysis code, for
                // example "2" appends " and CN_N_ANALYSIS=2". A non-numeric value adds nothing
                // here.
                if (ftQueryType != "3" && ftQueryType != "5" && int.TryParse(ftQueryType, out analysis))
                {
                    kw += " and CN_N_ANALYSIS=" + analysis;
                }
                // Code 3 is matched on gap days from -7 up to, but not including, 0. Code 5 is
                // matched on a gap of exactly 0.
                if (ftQueryType == "3")
                {
                    kw += " and CN_N_GAP_DAY >=-7  AND CN_N_GAP_DAY < 0 ";
                }
                if (ftQueryType == "5")
                {
                    kw += " and CN_N_GAP_DAY = 0";
                }
            }

            //添加工序参数
            if (!string.IsNullOrEmpty(itemKey))
            {
                kw += " and CN_S_PHASE_NAME='" + SqlText(itemKey) + "'";
            }

             // Only the exact string "{}" skips the rules. Any other filters JSON is walked
             // through its rules list.
             if (filters!="{}") {
                foreach (rulesInfo item in filtersObj.rules)
                {
                    // A source-type rule maps data "1" to type 2 and "2" to types 0 and 1. Any
                    // other data adds nothing, and continue skips the column check for this rule.
                    if (item.field== "CN_N_FROM_TYPE")
                    {
                        if (item.data == "1") kw += " and CN_N_FROM_TYPE IN(2)";
                        if (item.data == "2") kw += " and CN_N_FROM_TYPE IN(0,1)";
                        continue;
                    }
                    // A field that is not a plain identifier is dropped silently, so only
                    // identifier-like text is put into the SQL as a column name.
                    if (!IsColumnName(item.field)) continue;
                    // Only the eq, le, ge and cn operators add a condition. Values are always
                    // compared as quoted strings, and cn becomes a LIKE '%value%' match.
                    if (item.op == "eq" )
                    {
                        kw += " and " + item.field+ " = '" + SqlText(item.data) + "'";
                    }
                    if (item.op == "le" )
                    {
                        kw += " and " + item.field + " <= '" + SqlText(item.data) + "'";
                    }
                    if (item.op == "ge")
                    {
                        kw += " and " + item.field + " >= '" + SqlText(item.data) + "'";
                    }
                    if (item.op == "cn")
                    {
                        kw += " and " + item.field + " like '%" + SqlText(item.data) + "%'";
                    }
                }
            }

            // The filters are wrapped in parentheses, then the same flow as WorkTable runs: the
            // stat call first, then the paged list.
            kw = "(" + kw + ")";
            ProjectService ps = new ProjectService();
            r = ps.DoneWorkStat(kw);
            if (r.code != ResultCode.SUCCESS) return Json(r);
            string WorkTableStat = r.data;

            r = ps.WorkTableList(pindex, psize, kw, order);
            if (r.code == ResultCode.SUCCESS)
            {
                r.data.Data = WorkTableStat;
            }
            ResultInfo newRe = r.data;
            // The ResultInfo paging fields are copied into jqGrid's total, records, page and rows
            // names.
            var rt = new jqgrid_json();
            rt.total = newRe.TotalPages;
            rt.records = newRe.Records;
            rt.page = newRe.CurPage;
            rt.rows = newRe.Body;
     
            return Content(JsonConvert.SerializeObject(rt));
        }


        [LoginNeed]
        public ActionResult WorkJqGridNew()
        {

            Ret r = new Ret();
            
            string pindex = Request["page"];
            string psize = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            List<string> param = JsonConvert.DeserializeObject<List<string>>(Request["where"] ?? "[]");
            // The where array is read in a different order than in WorkJqGrid, starting with
            // itemKey. It needs at least nine entries, at indexes 0 to 8.
            string itemKey = param[0];
            string State = param[1];
            string isTemp = param[2];
            string ftQueryType = param[3];
            string fromtype = param[4];
            string qt = param[5];
           
            string fx = param[6];
            string qq = param[7];
            string TakeOn = param[8];
            

            string order = SqlOrder(sidx + " " + sord);
            string kw = "";

            string filters = (Request["filters"] ?? "{}");
            FiltersInfo filtersObj = JsonConvert.DeserializeObject<FiltersInfo>(filters);

            string UserId = UserSession.CurrentInfo.User.ID;

            if (string.IsNullOrEmpty(itemKey))
            {
                if (!string.IsNullOrEmpty(qt))
                {
                    // With no project list, a non-empty qt limits tasks to non-template projects
                    // of that project type. Without qt, the base condition "1=1" only excludes
                    // task type 3.
                    kw = "CN_G_PRJ_ID IN (SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + SqlText(qt) + "' and CN_C_TEMPLATE='N') " + @" " + @" AND CN_N_TASK_TYPE<>'3' ";
                }
                else
                {
                    kw = " 1=1 AND CN_N_TASK_TYPE<>'3' ";
                }

            }
            else
            {
                // itemKey is a comma-separated list of project IDs, made into a quoted IN list by
                // SqlTextList.
                kw = "CN_G_PRJ_ID IN(" + SqlTextList(itemKey) + ") AND CN_N_TASK_TYPE<>'3' ";
            }
            //添加责任人参数
            if (!string.IsNullOrEmpty(TakeOn))
            {
                if (TakeOn != "0")
                {
                    kw += " and CN_S_TAKEON_ID='" + SqlText(TakeOn) + "'";
                }
                else
                {
                    kw += " and CN_S_TAKEON_ID=''";
                }
            }
            //添加状态参数
            if (!string.IsNullOrEmpty(State))
            {
                if (State == "待完成")
                {
                    kw += "  and CN_S_STATE IN('未读','已读','执行')";
                }
                else
                {
                    kw += " and CN_S_STATE='" + SqlText(State) + "'";
                }
            }
            else
            {
                // When no state is given, tasks in the '删除' state are excluded. WorkJqGrid has no
                // such default.
                kw += " and CN_S_STATE <> '删除'";
            }
            //添加任务来源参数
            if (!string.IsNullOrEmpty(fromtype))
            {
                // fromtype "3" selects tasks whose action type is not 0. Both "1" and any other
                // value also require action type 0.
                if (fromtype == "1")
                {
                    kw += " and CN_N_FROM_TYPE IN(2) and  CN_N_ACT_TYPE = 0 ";
                }
                else if (fromtype == "3") {
                    kw += " and CN_N_ACT_TYPE <> 0";
                }
                else
                {
                    kw += " and CN_N_FROM_TYPE IN(0,1) and CN_N_ACT_TYPE = 0 ";
                }
            }
          
            if (!string.IsNullOrEmpty(isTemp))
            {
                kw += " and CN_N_QUADRANT='" + SqlText(isTemp) + "'";
            }
            //更新的时间冲突条件
            if (!string.IsNullOrEmpty(ftQueryType))
            {

                //冲突扫描分析：0-无时间描述；1-超时完成；2-超时未完成；3-临近预警；4-计划内完成；5-即将到期；6-正常执行中
                int analysis;
                if (ftQueryType != "3" && ftQueryType != "5" && int.TryParse(ftQueryType, out analysis))
                {
                    kw += " and CN_N_ANALYSIS=" + analysis;
                }
                if (ftQueryType == "3")
                {
                    kw += " and CN_N_GAP_DAY >=-7  AND CN_N_GAP_DAY < 0 ";
                }
                if (ftQueryType == "5")
                {
                    kw += " and CN_N_GAP_DAY = 0";
                }
            }

            if (filters != "{}")
            {
                foreach (rulesInfo item in filtersObj.rules)
                {
                    if (item.field == "CN_N_FROM_TYPE")
                    {
                        if (item.data == "1") kw += " and CN_N_FROM_TYPE IN(2)";
                        if (item.data == "2") kw += " and CN_N_FROM_TYPE IN(0,1)";
                        continue;
                    }
                    if (!IsColumnName(item.field)) continue;
                    if (item.op == "eq")
                    {
                        kw += " and " + item.field + " = '" + SqlText(item.data) + "'";
                    }
                    if (item.op == "le")
                    {
                        kw += " and " + item.field + " <= '" + SqlText(item.data) + "'";
                    }
                    if (item.op == "ge")
                    {
                        kw += " and " + item.field + " >= '" + SqlText(item.data) + "'";
                    }
                    if (item.op == "cn")
                    {
                        kw += " and " + item.field + " like '%" + SqlText(item.data) + "%'";
                    }
                }
            }

            kw = "(" + kw + ")";
            ProjectService ps = new ProjectService();
            r = ps.DoneWorkStat(kw);
            if (r.code != ResultCode.SUCCESS) return Json(r);
            string WorkTableStat = r.data;

            r = ps.WorkTableList(pindex, psize, kw, order);
            if (r.code == ResultCode.SUCCESS)
            {
                r.data.Data = WorkTableStat;
            }
            ResultInfo newRe = r.data;
            var rt = new jqgrid_json();
            rt.total = newRe.TotalPages;
            rt.records = newRe.Records;
            rt.page = newRe.CurPage;
            rt.rows = newRe.Body;

            return Content(JsonConvert.SerializeObject(rt));

        }

        private static string SqlText(string value)
        {
            // Each single quote is doubled, so O'Neil becomes O''Neil. Null stays null and is
            // concatenated into the SQL as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlTextList(string values)
        {
            // Each item is trimmed of spaces and then of outer quotes before it is escaped and
            // quoted again, so "a, 'b'" becomes "'a','b'". A null list throws on Split.
            return string.Join(",", values.Split(',').Select(v => "'" + SqlText(v.Trim().Trim('\'')) + "'").ToArray());
        }

        private static string SqlOrder(string order)
        {
            // Null, empty or whitespace-only input is returned unchanged instead of being cleared.
            if (string.IsNullOrWhiteSpace(order)) return order;
            foreach (string part in order.Split(','))
            {
                string[] words = part.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Each comma-separated part must be one column name, optionally followed by a
                // direction. For example "CN_S_NAME desc, CN_G_ID" passes, while "CN_S_NAME desc
                // x" makes the whole order "".
                if (words.Length == 0 || words.Length > 2 || !IsColumnName(words[0])) return "";
                // The direction is matched case-insensitively against asc or desc only.
                if (words.Length == 2 && !words[1].Equals("asc", StringComparison.OrdinalIgnoreCase) && !words[1].Equals("desc", StringComparison.OrdinalIgnoreCase)) return "";
            }
            return order;
        }

        private static bool IsColumnName(string name)
        {
            // The name must be non-empty and made only of letters, digits and '_'. For example
            // "CN_S_NAME" passes and "a.b" or "a b" fails.
            return !string.IsNullOrEmpty(name) && name.All(ch => char.IsLetterOrDigit(ch) || ch == '_');
        }
    }
}
