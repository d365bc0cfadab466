/*
 * Serves the project event list screens over HTTP, on the desktop, mobile and jqGrid paths, plus a
 * few small event and class lookups. Most actions read request fields and build a SQL WHERE
 * fragment by string concatenation. SqlLiteral doubles single quotes in free text, SqlInList
 * quotes comma lists, and IsSqlName limits column names taken from the client. The fragment goes
 * to ProjectService, first to DoneEventStat for statistics and then to a paged list call. The
 * result returns either as a Ret JSON or reshaped into jqGrid's total/records/page/rows format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using taltevo.service;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using talteVo.framework;
using taltevo.work.models;
namespace taltevo.work.controllers
{   //事件管理
    public partial class ProjectController : Controller
    {            
        /// <summary>
        /// 事件流下一个待办事件的数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]  
        public ActionResult EventNextList()
        {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string sql = Request["sql"];          
            // Non-empty sql text is wrapped in parentheses before the check, so it is validated as
            // one grouped condition. Null or empty sql is checked as is. When the check fails, the
            // request ends with PARAM_ERROR and EventList is never called.
            if (!ValdaNex.SqlCondition.IsSafe(string.IsNullOrEmpty(sql) ? sql : "(" + sql + ")"))
            {
                return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：sql", null));
            }
            ProjectService srv = new ProjectService();
            // pindex and psize are passed on as raw strings, possibly null. Parsing them is left
            // to EventList.
            ret = srv.EventList(pindex, psize, sql);
            return Json(ret);
        }


        #region 表格模式下加载事件列表
        /// <summary>
        /// 加载事件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult EventTable()
        {
            Ret ret = new Ret();
            string id = Request["id"];            
            string type = Request["type"];
            string exec = Request["exec"];
            string state = Request["state"];
            string group = Request["group"];
            string creator = Request["creator"];
            string kw = Request["kw"];
            // A missing order value reaches SqlOrder as an empty string rather than null.
            string order = SqlOrder(Request["order"]??"");
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string where = "";
            UserInfo userinfo = UserSession.CurrentInfo.User;
            where = "CN_G_PRJ_ID='" + SqlLiteral(id) + "'";
            // The base condition always pins one project. With no id, SqlLiteral returns null and
            // concatenation yields CN_G_PRJ_ID=''. Each optional filter below is ANDed on only
            // when its field is non-empty, and its text goes through SqlLiteral first.
            if (!String.IsNullOrEmpty(type))
            {
                where = where + " and CN_S_E_TYPE='" + SqlLiteral(type) + "'";
            }
            if (!String.IsNullOrEmpty(exec))
            {
                where = where + " and CN_S_TAKEON_ID='" + SqlLiteral(exec) + "'";
            }
            if (!String.IsNullOrEmpty(state))
            {
                // 未关闭 is a pseudo-state that expands to the four open states 提出, 确认, 执行 and 检查.
                // Any other value must equal CN_S_STATE exactly.
                if (state != "未关闭")
                {
                    where = where + " and CN_S_STATE='" + SqlLiteral(state) + "'";
                }
                else
                {
                    where += " and (CN_S_STATE='提出' or CN_S_STATE='确认' or CN_S_STATE='执行' or CN_S_STATE='检查')";
                }
            }
            // The keyword is a substring match on the title, e.g. kw 报表 appends CN_S_TITLE like
            // '%报表%'.
            if (!String.IsNullOrEmpty(kw))
            {
                where = where + " and CN_S_TITLE like '%" + SqlLiteral(kw) + "%'";
            }
            if (!String.IsNullOrEmpty(creator))
            {
                where = where + " and CN_S_CREATOR_ID='" + SqlLiteral(creator) + "'";
            }
            where  = "(" + where + ")";
            ProjectService prjsrv = new ProjectService();
            // Statistics are computed over the same parenthesized where as the list and before
            // paging, so they cover all matching events, not just the current page. A failure here
            // returns before the list query runs.
            ret = prjsrv.DoneEventStat(where);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            string stat = ret.data;
            // ret is reused for the list call, so the statistics string saved in stat is the only
            // thing kept from the first call.
            ret = prjsrv.EventTableList(pindex, psize, where, order);
            if (ret.code == ResultCode.SUCCESS)
            {   
                // The statistics travel in the list result's Data member, so the client gets rows
                // and totals in one response. If the list call fails, they are dropped and the
                // list error is returned.
                ret.data.Data = stat;
            }
            return Json(ret);
        }




        #endregion
        #region 移动端事件列表查询API


        /// <summary>
        /// 加载事件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult appEventTable()
        {
            Ret ret = new Ret();
            string ProjctId = Request["id"];
            string type = Request["type"];
            string state = Request["state"];
            string exec = Request["exec"];
            string kw = Request["kw"];
            string where = "";
            UserInfo userinfo = UserSession.CurrentInfo.User;
            where = "CN_G_PRJ_ID='" + SqlLiteral(ProjctId) + "'";
            // Empty or 全部 adds no type filter, and so does any label not listed below. The
            // personal views compare against the logged-in user's ID taken from the session.
            if (!String.IsNullOrEmpty(type) && type != "全部")
            {
                // 超期的 keeps open events whose planned close is before the database's current time.
                // 快要超期的 keeps open events due from now to less than three days ahead, by comparing
                // CN_T_PLAN_CLOSE-getdate() with 3.
                if (type == "我关注的")
                {
                    where = where + " and CN_G_ID  IN (Select CN_G_PRJ_ID From  OI_PM_PRJE_ATTENTION Where CN_S_CREATOR = '" + userinfo.ID + "') ";
                }
                else if (type == "我创建的")
                {
                    where = where + " and  CN_S_CREATOR_ID = '" + userinfo.ID + "'";
                }
                else if (type == "我负责的")
                {
                    where = where + " and CN_S_TAKEON_ID= '" + userinfo.ID + "'";
                }
                else if (type == "我相关的")
                {
                    where = where + " and CN_G_ID IN (Select CN_G_PRJ_ID From OI_PM_PRJE_RELATION_PERSON Where CN_S_PERSON_ID ='" + userinfo.ID + "') ";
                }
                else if (type == "超期的")
                {
                    where += " and CN_T_PLAN_CLOSE IS NOT NULL AND CN_T_PLAN_CLOSE<getdate() And (CN_S_STATE = '提出' Or CN_S_STATE ='确认' Or CN_S_STATE ='执行' Or CN_S_STATE = '检查')";
                }
                else if (type == "快要超期的")
                {
                    where += " and CN_T_PLAN_CLOSE IS NOT NULL AND CN_T_PLAN_CLOSE-getdate()<3 AND CN_T_PLAN_CLOSE>=getdate() And (CN_S_STATE = '提出' Or CN_S_STATE ='确认' Or CN_S_STATE ='执行' Or CN_S_STATE = '检查')";
                }
            }

            // The mobile state labels map to stored states. 已关闭 covers 关闭 and 归档, and 不处理 covers
            // 暂不处理 and 不处理. An unlisted label is matched literally after quote doubling.
            if (!string.IsNullOrEmpty(state) && state != "全部状态")
            {
                if (state == "未关闭")
                {
                    where += " and (CN_S_STATE='提出' or CN_S_STATE='确认' or CN_S_STATE='执行' or CN_S_STATE='检查')";
                }
                else if (state == "已关闭")
                {
                    where += " and (CN_S_STATE ='关闭' Or CN_S_STATE ='归档')";
                }
                else if (state == "新提出")
                {
                    where += " and CN_S_STATE='提出'";
                }
                else if (state == "已确认")
                {
                    where += " and CN_S_STATE='确认'";
                }
                else if (state == "正在处理")
                {
                    where += " and CN_S_STATE='执行'";
                }
                else if (state == "不处理")
                {
                    where += " and (CN_S_STATE ='暂不处理'  Or  CN_S_STATE = '不处理')";
                }
                else
                {
                    where = where + " and CN_S_STATE='" + SqlLiteral(state) + "'";
                }
            }
            if (!String.IsNullOrEmpty(kw))
            {
                where = where + " and CN_S_TITLE like '%" + SqlLiteral(kw) + "%'";
            }
            // On this path exec carries the sort choice, not an executor. Each known label is
            // rewritten to an ORDER BY expression, e.g. 按热度 becomes CN_N_REPLY_COUNT desc.
            if (!string.IsNullOrEmpty(exec) && exec != "全部")
            {
                if (exec == "按创建时间")
                {
                    exec = "CN_T_CREATE desc";
                }
                else if (exec == "按热度")
                {
                    exec = "CN_N_REPLY_COUNT desc";
                }
                else if (exec == "按字母")
                {
                    exec = "CN_S_TITLE";
                }
                else if (exec == "按要求解决日期")
                {
                    exec = "CN_T_PLAN_CLOSE desc";
                }
                else if (exec == "按最后动态时间")
                {
                    exec = "CN_T_LAST_DAYNMIC desc";
                }
            }
            ProjectService prjsrv = new ProjectService();
            // Unlike EventTable, this where is not wrapped in parentheses before it reaches the
            // service.
            ret = prjsrv.DoneEventStat(where);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            string stat = ret.data;
            // Page 1 with a size of 1000000 returns up to one million rows in a single page, so
            // the mobile client does no paging.
            ret = prjsrv.appEventTableList("1", "1000000", where, exec);
            if (ret.code == ResultCode.SUCCESS)
            {
                ret.data.Data = stat;
            }
            // The Ret is serialized by Newtonsoft and the resulting string is handed to
            // JsonResult. The response body is therefore a JSON string literal that contains the
            // Ret JSON.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        #endregion

        #region 关注事件

        /// <summary>
        /// 关注事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult EventAtten()
        {
            Ret ret = new Ret();
            string pid = Request["project_id"];
            string eid = Request["event_id"];
            string type = Request["type"];
            ProjectService prjsrv = new ProjectService();
            // Only add and del call the service. Any other type returns the newly constructed Ret
            // untouched.
            if (type == "add")
            {
                ret = prjsrv.AddEventAtten(pid, eid);
            }
            if (type == "del")
            {
                ret = prjsrv.DelEventAtten(pid, eid);
            }

            return Json(ret);
        }
        #endregion

        #region 删除事件日志
        [LoginNeed]
        public ActionResult DelEventLog()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string pid = Request["project_id"];
            string eid = Request["event_id"];
            // Only wfp is defaulted to an empty string. The other fields go to DelEventLog as
            // read, including null.
            string wfp = Request["wfp"] ?? "";
            string type = Request["type"];
            ProjectService prjsrv = new ProjectService();
            ret = prjsrv.DelEventLog(id, pid, eid, wfp, type);

            return Json(ret);
        }
        #endregion

        #region 更新事件标签
        [LoginNeed]
        public ActionResult UpdEventLabel()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            // A missing label is sent as the text of an empty JSON array.
            string label = Request["label"] ?? "[]";
            ProjectService prjsrv = new ProjectService();
            ret = prjsrv.UpdEventLabel(id, label);
            return Json(ret);
        }
        #endregion

        #region jqgrid-查询

        /// <summary>
        /// jqgrid查询事件列表默认查询方法
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult EventJqGrid()
        {
            Ret ret = new Ret();
            string prjids = Request["id"];
            string pindex = Request["page"];
            string psize = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // where is a JSON array of positional string filters. Indexes 0 to 7 are read below,
            // so callers must send at least eight entries, or the indexing throws
            // ArgumentOutOfRangeException.
            List<string> param = JsonConvert.DeserializeObject<List<string>>(Request["where"] ?? "[]");
            string filter = Request["filters"] ?? "{}";
            // filters follows jqGrid's advanced search shape: a rules array whose items carry
            // field, op and data.
            FiltersInfo Jsonfilter = JsonConvert.DeserializeObject<FiltersInfo>(filter);
            string type_id = param[0];
            string exec_id = param[1];
            string state = param[2];
            string group = Request["group"];
            string creator_id = param[3];
            string kw_id = param[4];
            string kw_3 = param[5];
            string kw_4 = param[6];
            string kw_type = param[7];
            // jqGrid's sort column and direction are joined with a space, e.g. CN_T_CREATE and
            // desc give CN_T_CREATE desc, before SqlOrder sees them.
            string order = SqlOrder(sidx + " " + sord);
            string where = "";
            UserInfo userinfo = UserSession.CurrentInfo.User;
            where = "CN_G_PRJ_ID IN(" + SqlInList(prjids) + ")";
            // The id may hold several projects. For example, "a, 'b'" passes through SqlInList and
            // becomes CN_G_PRJ_ID IN('a','b').
            if (!String.IsNullOrEmpty(type_id))
            {
                where = where + " and CN_S_E_TYPE='" + SqlLiteral(type_id) + "'";
            }
            if (!String.IsNullOrEmpty(exec_id))
            {
                // The value 0 means "no executor" and matches rows whose CN_S_TAKEON_ID is the
                // empty string.
                if (exec_id != "0")
                {
                    where = where + " and CN_S_TAKEON_ID='" + SqlLiteral(exec_id) + "'";
                }
                else
                {
                    where = where + " and CN_S_TAKEON_ID=''";
                }
            }
            if (!String.IsNullOrEmpty(state))
            {
                if (state != "未关闭")
                {
                    where = where + " and CN_S_STATE='" + SqlLiteral(state) + "'";
                }
                else
                {
                    where += " and (CN_S_STATE='提出' or CN_S_STATE='确认' or CN_S_STATE='执行' or CN_S_STATE='检查')";
                }
            }

            // kw_type picks the column the keyword searches: name uses the title, code uses
            // CN_S_E_NO, and desc uses CN_S_CONTENT. Any other kw_type ignores kw_id.
            if (kw_type == "name" && !String.IsNullOrEmpty(kw_id))
            {
                where = where + " and CN_S_TITLE like '%" + SqlLiteral(kw_id) + "%'";
            }
            if (kw_type == "code" && !String.IsNullOrEmpty(kw_id))
            {
                where = where + " and CN_S_E_NO like '%" + SqlLiteral(kw_id) + "%'";
            }
            if (kw_type == "desc" && !string.IsNullOrEmpty(kw_id))
            {
                where = where + " and CN_S_CONTENT like '%" + SqlLiteral(kw_id) + "%'";
            }
            if (!String.IsNullOrEmpty(creator_id))
            {
                where = where + " and CN_S_CREATOR_ID='" + SqlLiteral(creator_id) + "'";
            }
            int quad_n;
            // The quadrant filter applies only when kw_3 parses as an int. The number is inserted
            // unquoted, e.g. "2" gives CN_N_QUADRANT=2, while "x" adds nothing.
            if (!string.IsNullOrEmpty(kw_3) && int.TryParse(kw_3, out quad_n))
            {
                where = where + " and CN_N_QUADRANT=" + quad_n;
            }
            // kw_4 = 1 keeps events planned to close before midnight today. The comparison uses
            // today's date as yyyy-MM-dd text, so an event due earlier today is not counted.
            if (kw_4 == "1")
            {
                where = where + " and (CN_T_PLAN_CLOSE is not null and CN_T_PLAN_CLOSE<'" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
            }
            //查询语句构造
            if (filter != "{}")
            {
                // This runs only when filters differs from the default {}. A rule whose field has
                // any character other than a letter, digit, underscore or dot is skipped. The ops
                // eq, le, ge and cn become =, <=, >= and LIKE '%data%', and other ops add nothing.
                // Example: field CN_S_E_NO, op cn, data 12 appends "and CN_S_E_NO like '%12%'".
                foreach (rulesInfo rule in Jsonfilter.rules)
                {
                    if (!IsSqlName(rule.field)) { continue; }
                    if (rule.op == "eq") { where += " and " + rule.field + " = '" + SqlLiteral(rule.data) + "'"; }
                    if (rule.op == "le") { where += " and " + rule.field + " <= '" + SqlLiteral(rule.data) + "'"; }
                    if (rule.op == "ge") { where += " and " + rule.field + " >= '" + SqlLiteral(rule.data) + "'"; }
                    if (rule.op == "cn") { where += " and " + rule.field + " like '%" + SqlLiteral(rule.data) + "%'"; }
                }
            }
            where = "(" + where + ")";
            ProjectService prjsrv = new ProjectService();
            ret = prjsrv.DoneEventStat(where);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Here stat is read but not placed in the grid payload built below.
            string stat = ret.data;

            ret = prjsrv.EventTableList(pindex, psize, where, order);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            ResultInfo info = ret.data;
            // The service paging fields are renamed to jqGrid reader names, and Content sends the
            // serialized text as the raw body.
            jqgrid_json result = new jqgrid_json();
            result.total = info.TotalPages;
            result.records = info.Records;
            result.page = info.CurPage;
            result.rows = info.Body;
            return Content(JsonConvert.SerializeObject(result));
        }
        #endregion

        #region jqgrid反馈单-查询

        /// <summary>
        /// 加载反馈列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult FeedbackJqGrid()
        {
            Ret ret = new Ret();
            string pindex = Request["page"];
            string psize = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string showtype = Request["showtype"];
            string filter = Request["filters"] ?? "{}";
            FiltersInfo Jsonfilter = JsonConvert.DeserializeObject<FiltersInfo>(filter);
            List<string> param = JsonConvert.DeserializeObject<List<string>>(Request["where"] ?? "[]");

            string order = SqlOrder(sidx + " " + sord);
            string where = "";
            UserInfo userinfo = UserSession.CurrentInfo.User;
            // showtype 2 reads param as [project ids, project type, overdue flag, state]. Any
            // other showtype reads [group, executor, title, state, base where] and needs at least
            // five entries.
            if (showtype == "2")
            {

                string prjids = param[0];
                string type = param[1];
                string isover = param[2];
                string state = param[3];

                // With no project ids, the search spans non-template projects (CN_C_TEMPLATE='N')
                // of the given type. When type is empty too, 1=1 leaves the base condition open.
                if (String.IsNullOrEmpty(prjids))
                {
                    if (!string.IsNullOrEmpty(type))
                    {
                        where = " CN_G_PRJ_ID IN ( SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + SqlLiteral(type) + "' and CN_C_TEMPLATE='N') ";
                    }
                    else
                    {
                        where = " 1=1 ";
                    }
                }
                else
                {
                    where = "CN_G_PRJ_ID in(" + SqlInList(prjids) + ") ";
                }

                // An overdue flag of 1 keeps events planned to close before midnight today. The
                // same date-text comparison is used as in EventJqGrid.
                if (isover == "1")
                {
                    where += " and (CN_T_PLAN_CLOSE is not null and CN_T_PLAN_CLOSE<'" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
                }
                if (!String.IsNullOrEmpty(state))
                {
                    // On this path 未关闭 expands to an IN list of 提出, 确认, 处理中 and 检查.
                    if (state != "未关闭")
                    {
                        where = where + " and CN_S_STATE='" + SqlLiteral(state) + "'";
                    }
                    else
                    {
                        where += " and CN_S_STATE in('提出','确认','处理中','检查')";
                    }
                }
            }
            else
            {
                string group = param[0];
                string exec_id = param[1];
                string kw_2 = param[3];
                string title = param[2];
                where = param[4];
                // The fifth entry becomes the base condition as the client sent it. It must pass
                // the check before the title, group and state clauses are appended.
                if (!ValdaNex.SqlCondition.IsSafe(where))
                {
                    return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：where", null));
                }
                if (!String.IsNullOrEmpty(title))
                {
                    where = where + " and CN_S_TITLE like '%" + SqlLiteral(title) + "%'";
                }

                // group = 1 keeps events whose planned close is after today's date text.
                if (group == "1")
                {
                    where += " and (CN_T_PLAN_CLOSE is not null and CN_T_PLAN_CLOSE>'" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
                }
                if (!string.IsNullOrEmpty(kw_2))
                {
                    if (kw_2 != "未关闭")
                    {
                        where = where + " and CN_S_STATE='" + SqlLiteral(kw_2) + "'";
                    }
                    else
                    {
                        where += " and CN_S_STATE in('提出','确认','处理中','检查')";
                    }
                }
            }

            //查询语句构造
            if (filter != "{}")
            {
                // Column rules are translated exactly as in EventJqGrid, with the same name check
                // and the same four operators.
                foreach (rulesInfo rule in Jsonfilter.rules)
                {
                    if (!IsSqlName(rule.field)) { continue; }
                    if (rule.op == "eq") { where += " and " + rule.field + " = '" + SqlLiteral(rule.data) + "'"; }
                    if (rule.op == "le") { where += " and " + rule.field + " <= '" + SqlLiteral(rule.data) + "'"; }
                    if (rule.op == "ge") { where += " and " + rule.field + " >= '" + SqlLiteral(rule.data) + "'"; }
                    if (rule.op == "cn") { where += " and " + rule.field + " like '%" + SqlLiteral(rule.data) + "%'"; }
                }
            }
            where = "(" + where + ")";

            ProjectService prjsrv = new ProjectService();
            // No statistics are fetched on this path. The paged list is the only service query.
            ret = prjsrv.EventTableList(pindex, psize, where, order);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            ResultInfo info = ret.data;
            jqgrid_json result = new jqgrid_json();
            result.total = info.TotalPages;
            result.records = info.Records;
            result.page = info.CurPage;
            result.rows = info.Body;
            return Content(JsonConvert.SerializeObject(result));
        }
        #endregion
        #region 获取事件类型
        /// <summary>
        /// 获取事件类型
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventTypeGetList()
        {
            Ret ret = new Ret();
            ProjectService prjsrv = new ProjectService();
            ret = prjsrv.PrjEventTypeGetList();
            return Json(ret);
        }

        #endregion

        #region 获取事件类型属性
        /// <summary>
        /// 获取事件类型属性
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventTypeGetAttr()
        {
            Ret ret = new Ret();
            string type_id = Request["type_id"];
            // A missing type_name is sent as an empty string, while type_id may be null.
            string type_name = Request["type_name"] ?? "";
            ProjectService prjsrv = new ProjectService();
            ret = prjsrv.PrjEventTypeGetAttr(type_id, type_name);
            return Json(ret);
        }

        #endregion

        #region 获取类型属性列表
        /// <summary>
        /// 获取类型属性列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassGetList()
        {
            Ret ret = new Ret();
            // When the fields are absent, the class type defaults to 3 and the style to 项目事件.
            // needAcl is read from the request key needAce.
            string classType = Request["classType"] ?? "3";
            string classStyle = Request["classStyle"] ?? "项目事件";
            string needAcl = Request["needAce"] ?? "";
            UserInfo user = UserSession.CurrentInfo.User;
            ProjectService prjsrv = new ProjectService();
            ret = prjsrv.ClassGetList(classType, classStyle, needAcl);
            return Json(ret);
        }
        #endregion

        #region 分类属性
        /// <summary>
        /// 分类属性
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AttrList()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            ProjectService srv = new ProjectService();
            // The attribute lookup receives an anonymous object whose group_name is empty.
            var param = new { class_id = class_id, group_name = "" };
            ret = srv.GetClassAttrAll(param);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // Only groups with at least one attribute whose ReadOnly is not "1" are kept. For
            // example, a group with attributes 1 and 0 stays, and one with 1 and 1 is dropped. An
            // empty list is returned as is.
            if (ret.data.Count > 0)
            {
                List<ClassAttrGroup> srcList = ret.data;
                List<ClassAttrGroup> outList = new List<ClassAttrGroup>();
                foreach (ClassAttrGroup attrGroup in srcList)
                {
                    int count = attrGroup.Attr.Where(delegate(ClassAttrInfo attrinfo)
                    {
                        return attrinfo.ReadOnly != "1";
                    }).Count();
                    if (count > 0)
                    {
                        outList.Add(attrGroup);
                    }
                }
                ret.data = outList;
            }
            return Json(ret);
        }
        #endregion



        #region 移动端用户登陆API
        /// <summary>
        /// 系统用户登陆验证
        /// </summary>
        /// <returns>用户相关信息</returns>
        [LoginNeed]
        public ActionResult LoginInfo()
        {
            Ret ret = new Ret();
            // No service call is made. The session's user object becomes the data with SUCCESS.
            ret.code = ResultCode.SUCCESS;
            ret.data = UserSession.CurrentInfo.User;
            return Json(ret);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null stays null, which concatenation renders as nothing, so the literal
        /// becomes ''.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlInList(string ids)
        {
            // Splits on commas, trims spaces and surrounding single quotes from each piece, then
            // quotes it with SqlLiteral. For example, "a, 'b'" becomes 'a','b'. Null or empty
            // input gives a single ''.
            return string.Join(",", (ids ?? "").Split(',').Select(s => "'" + SqlLiteral(s.Trim().Trim('\'')) + "'"));
        }

        private static bool IsSqlName(string name)
        {
            // Accepts only non-empty names made of letters, digits, underscores and dots, such as
            // T.CN_S_STATE. A name containing a space, quote or parenthesis returns false.
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.');
        }

    }
}
