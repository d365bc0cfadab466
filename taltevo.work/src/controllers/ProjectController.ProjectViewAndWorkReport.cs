/*
 * Handles delay requests, project view and chart data, grid-style settings, and daily work reports
 * (日志). The view-data actions build a SQL-style where clause from request values, doubling single
 * quotes in user text and making IN lists with ToSqlInList. They then pass it with a table name
 * and field list to ProjectService.CommGetTabGroupInfo. The work-report actions forward ids and
 * JSON items to WorkService. Batch actions loop over the items and stop at the first Ret that is
 * not SUCCESS. Results come back either as Json(ret) or as a JsonResult carrying an
 * already-serialized string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using taltevo.service;
using talteVo.framework;
using Newtonsoft.Json;
using taltevo.work.models;
using SolrNet;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {

        #region 项目中的进度延期处理
        [LoginNeed]
        public ActionResult AddDelayDiscuzLog()
        {
            Ret result = new Ret();

            string ID = Request["id"];
            string DESC = Request["desc"];
            string OPERATE = Request["operate"];
            // The description is URL-decoded again after request decoding. Any percent escapes or
            // '+' still left are turned into characters, for example "%41" becomes "A" and "+"
            // becomes a space.
            DESC = HttpUtility.UrlDecode(DESC);

            WorkService ws = new WorkService();
            // The argument order is id, operate, then the decoded description, which differs from
            // the order of the request reads.
            result = ws.AddDelayLog(ID, OPERATE, DESC);
            return Json(result);
        }

        [LoginNeed]
        public ActionResult TaskDelayUntreated()
        {
            Ret result = new Ret();
            string ID = Request["id"];

            ProjectService ths = new ProjectService();
            // The id is passed as received, and the service's list of untreated delays is returned
            // as JSON.
            result = ths.TaskDelayUntreated(ID);
            return Json(result);
        }

        #endregion

        #region 项目视图
        [LoginNeed]
        public ActionResult PrjViewInfo()
        {

            return View("prjviewinfo");
        }

        /// <summary>
        /// 项目视图数据、项目数据、立项-图表数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CommGetTabGroupInfo()
        {
            string PID = Request["pid"];//父级ID
            string ptype = Request["ptype"];
            string TABNAME = Request["tabname"];
            string FieldList = Request["fieldlist"];
            // Starting with " 1=1 " lets every later fragment begin with AND. Each appended
            // fragment ends with a space so the next one joins cleanly.
            string Where = " 1=1 ";

            // A pid, when given, takes priority and ptype is ignored. Without a pid, ptype limits
            // rows to non-template projects of that type, and with neither value no project filter
            // is added.
            if (string.IsNullOrEmpty(PID))
            {
                if (!string.IsNullOrEmpty(ptype))
                { Where += "AND CN_G_PRJ_ID IN (SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + ptype.Replace("'", "''") + "' and CN_C_TEMPLATE='N') "; }
            }
            else
            { Where += "AND CN_G_PRJ_ID IN(" + ToSqlInList(PID) + ") "; }
            if (TABNAME == "OI_TASK")
            {
                // For the OI_TASK table, rows whose CN_N_TASK_TYPE is 3 are left out of the
                // grouping.
                Where += " AND CN_N_TASK_TYPE<>3 ";
            }

            ProjectService ths = new ProjectService();
            // The table name and field list go to the service unchanged. Only the where clause is
            // built here.
            Ret ret = ths.CommGetTabGroupInfo(TABNAME, FieldList, Where);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };

        }

        //树状表结构
        [LoginNeed]
        public ActionResult CommGetTabGroupInfoZtree()
        {

            string PID = Request["pid"];//父级ID
            string ptype = Request["ptype"];
            string TABNAME = Request["tabname"];
            string FieldList = Request["fieldlist"];//必传："CN_G_ID," + dimension + ",CN_G_PRJ_ID"
            string Where = " 1=1 ";

            if (string.IsNullOrEmpty(PID))
            {
                if (!string.IsNullOrEmpty(ptype))
                {
                    Where += "AND CN_G_PRJ_ID IN (SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + ptype.Replace("'", "''") + "' and CN_C_TEMPLATE='N') ";
                }
            }
            else
            {
                Where += "AND CN_G_PRJ_ID IN(" + ToSqlInList(PID) + ") ";
            }
            if (TABNAME == "OI_TASK")
            {
                Where += " AND CN_N_TASK_TYPE<>3 ";
            }

            ProjectService ths = new ProjectService();
            Ret ret = ths.CommGetTabGroupInfo(TABNAME, FieldList, Where);
            List<GetGroupInfo> data = ret.data;
            var result = new List<Object>();
            // The tree is built only when the query succeeds and returns data. Otherwise an empty
            // array is returned.
            if (ret.code == ResultCode.SUCCESS && data != null)
            {
                string simg = Url.Content("~/themes/default/images/floder_open_16.png");
                string aimg = Url.Content("~/themes/default/images/floder_close_16.png");
                string tpic = Url.Content("~/themes/default/images/book.png");
                List<object> projs = new List<object>();

                // Each group's Value holds project ids. Every id becomes a child node named by
                // ProjectInfoName, ids whose lookup fails are skipped, and an id found in two
                // groups appears twice.
                foreach (GetGroupInfo g in data) {
                    foreach (string p in g.Value)
                    {
                        // This assignment also overwrites ret. The loop still works because it
                        // enumerates data, which was taken from the first result beforehand, and
                        // projname is read from the same Ret as ret2.
                        var ret2 = ret = ths.ProjectInfoName(p);
                        if (ret2.code == ResultCode.SUCCESS) 
                        {
                            string projname = ret.data;
                            projs.Add(new {id=p, pId="0",name=projname,open=false,icon=tpic});
                        }
                    }
                }

                // The result is a single open root node "全部" with id 0. Every project node points
                // to it through pId "0", in the id/pId/name/open/icon shape a zTree expects.
                result.Add(new {id=0, name="全部", open=true, iconOpen=simg, iconClose=aimg, children=projs});
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(result) };

        }

        //项目视图---数据
        [LoginNeed]
        public ActionResult CommGetTabGroupInfoPrjView()
        {
            string Relation = Request["relation"] ?? "0";
            string tag = Request["tag"];
            string TYPE = Request["type"];
            string tabname = Request["tabname"];
            string fieldlist = Request["fieldlist"];

            // A missing type becomes an empty string, so without it only projects with an empty
            // CN_S_PRJ_TYPE match.
            string where = "CN_C_TEMPLATE='N' and CN_S_PRJ_TYPE='" + (TYPE ?? "").Replace("'", "''") + "' and CN_S_STATE<> '删除'";
            UserInfo session_user = UserSession.CurrentInfo.User;

            if (!string.IsNullOrEmpty(tag))
            {
                where += " and (";
                // Quotes are removed from tags rather than doubled, and empty tags are dropped.
                // The rest are OR-joined as substring matches, so "a,'b'," gives ( CN_S_TAGS like
                // '%a%' OR  CN_S_TAGS like '%b%').
                string[] t = tag.Split(',');

                List<string> ts = new List<string>();
                foreach(string s in t) {
                    string ss = s.Replace("'", "");
                    if (!string.IsNullOrEmpty(ss)) {
                        ts.Add(ss);
                    }
                }

                for (int i = 0; i < ts.Count; i++) 
                {
                    if (i > 0) { where += " OR "; }
                    string s = ts[i];
                    if (!string.IsNullOrEmpty(s)) {
                        where += " CN_S_TAGS like '%" + s + "%'";
                    }
                }
                where += ")";
            }

            // Only relation "4" adds a condition, limiting rows to projects in
            // OI_PM_PRJE_ATTENTION created by the session user. Every other relation value leaves
            // the clause as it is.
            if (Relation == "4")
            { where = where + " and CN_G_ID  IN (Select CN_G_PRJ_ID From  OI_PM_PRJE_ATTENTION Where CN_S_CREATOR = '" + session_user.ID + "') "; }

            ProjectService ths = new ProjectService();
            Ret ret = ths.CommGetTabGroupInfo(tabname, fieldlist, where);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        //项目视图--保留项目视图参数
        [LoginNeed]
        public ActionResult ProjectViewGetGridStyle()
        {
            string vid = Request["vid"];
            string type = Request["type"];

            ProjectService ths = new ProjectService();
            // The stored grid style for view vid and the given type is returned as a serialized
            // string.
            Ret result = ths.ProjectViewGetGridStyle(vid, type);
            return new JsonResult { Data = JsonConvert.SerializeObject(result) };
        }

        //项目视图--修改项目视图参数
        [LoginNeed]
        public ActionResult ProjectViewUpdateGridStyle()
        {
            string vid = Request["vid"];
            string type = Request["type"];
            string gridtstyle = Request["gridtstyle"];


            ProjectService ths = new ProjectService();
            // gridtstyle is saved as received, with no check of its format here.
            Ret result = ths.ProjectViewUpdateGridStyle(vid, type, gridtstyle);
            return Json(result);
        }
        #endregion

        #region 日志

        /// <summary>
        /// 显示我的日志
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetWorkReport()
        {
            string TYPE = Request["type"];
            string wdday = Request["wdday"];
            string fromid = Request["fromid"];

            WorkService ws = new WorkService();
            // The third argument is always the literal "1". The type, day and fromid come straight
            // from the request.
            Ret result = ws.GetWorkReport(TYPE, wdday, "1", fromid);
            return Json(result);
        }

        /// <summary>
        /// 添加日志任务
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddWorkReport()
        {
            string TYPE = Request["type"];
            string wdday = Request["wdday"];
            string fromid = Request["fromid"];
            string fromname = Request["fromname"];
            Ret result = new Ret();
            WorkService ws = new WorkService();
            OrgService os = new OrgService();
            UserInfo session_user = UserSession.CurrentInfo.User;
            // The session user's organization is looked up first. Its Code, not a display name, is
            // what goes to AddWorkReport as orgname.
            Ret ret = os.GetUserOrg(session_user.ID, session_user.ID, session_user.SessionID);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            string orgname = ret.data.Code;
            result = ws.AddWorkReport(wdday, orgname, "1", TYPE, fromid, fromname);
            if (result.code != ResultCode.SUCCESS)
            {
                return Json(result);
            }
            return Json(result);
        }

        /// <summary>
        /// 添加项目任务和事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddWetasks()
        {
            string wid = Request["wid"];
            string pid = Request["pid"];
            string start = Request["start"];
            string due = Request["due"];
            Ret retTASK = new Ret();
            Ret retEVENT = new Ret();
            Ret result = new Ret();

            WorkService ws = new WorkService();
            // Tasks are chosen by project and the start and due range, while events are chosen by
            // project alone. Both lookups must succeed before anything is added.
            retTASK = ws.GetWdTaskWithList(pid, start, due);
            if (retTASK.code != ResultCode.SUCCESS)
            {
                return Json(retTASK);
            }
            retEVENT = ws.GetWdEventWithList(pid);
            if (retEVENT.code != ResultCode.SUCCESS)
            {
                return Json(retEVENT);
            }

            // Tasks are added to report wid with item type "1" and events with "2". The first
            // failure is returned at once, and items added before it are not removed here.
            foreach (WorkInfo WU in retTASK.data)
            {
                result = ws.AddWDTask(wid, WU.CN_G_ID, "1");
                if (result.code != ResultCode.SUCCESS)
                {
                    return Json(result);
                }
            }
            foreach (ProjectEventInfo ev in retEVENT.data)
            {
                result = ws.AddWDTask(wid, ev.CN_G_ID, "2");
                if (result.code != ResultCode.SUCCESS)
                {
                    return Json(result);
                }
            }
            // The result is reset so the response is a success with no message or data, even when
            // both lists were empty and nothing was added.
            result.code = ResultCode.SUCCESS;
            result.msg = "";
            result.data = null;
            return Json(result);
        }
        /// <summary>
        /// 选中项目的任务、事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetWdPrjTaskList()
        {
            string wid = Request["wid"];
            string pid = Request["pid"];
            Ret result = new Ret();

            WorkService ws = new WorkService();
            result = ws.GetWdPrjTaskList(wid, pid);
            jqgrid_json ss = new jqgrid_json();
            #region 如果查询没有数据
            // A failed query and an empty result give the same empty one-page grid, so the client
            // cannot tell them apart.
            if (result.code != ResultCode.SUCCESS)
            {
                ss.total = "1";
                ss.records = "0";
                ss.page = "1";
                ss.rows = "";
                ss.sessionid = "";
                return Content(JsonConvert.SerializeObject(ss));
            }
            if (result.data.Count <= 0)
            {
                ss.total = "1";
                ss.records = "0";
                ss.page = "1";
                ss.rows = "";
                ss.sessionid = "";
                return Content(JsonConvert.SerializeObject(ss));
            }
            #endregion
            // Only rows is filled. total, records, page and sessionid keep whatever defaults
            // jqgrid_json has.
            ss.rows = result.data;
            return Content(JsonConvert.SerializeObject(ss));
        }
        /// <summary>
        /// 批量添加日志任务项
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddWdTask()
        {
            string wid = Request["wid"];
            string data = Request["item"] ?? "[]";
            // "item" must be a JSON array of WDTaskInfo, each with CN_G_ITEM_ID and
            // CN_N_ITEM_TYPE. A missing value is read as "[]".
            List<WDTaskInfo> item = JsonConvert.DeserializeObject<List<WDTaskInfo>>(data);
            WorkService ws = new WorkService();
            Ret result = new Ret();
            foreach (WDTaskInfo W in item)
            {
                result = ws.AddWDTask(wid, W.CN_G_ITEM_ID, W.CN_N_ITEM_TYPE);
                if (result.code != ResultCode.SUCCESS)
                {
                    return Json(result);
                }
            }
            // The result of the last add is returned. An empty array returns a newly constructed
            // Ret without calling the service.
            return Json(result);
        }

        [LoginNeed]
        public ActionResult AddWdTaskOrdinary()
        {
            string data = Request["item"] ?? "{}";
            // A missing item is read as "{}", so AddWdTaskOrdinary gets a WDTaskInfo with default
            // field values.
            WDTaskInfo item = JsonConvert.DeserializeObject<WDTaskInfo>(data);
            WorkService ws = new WorkService();
            Ret result = new Ret();

            result = ws.AddWdTaskOrdinary(item);
            if (result.code != ResultCode.SUCCESS)
            {
                return Json(result);
            }

            return Json(result);
        }
        /// <summary>
        /// 批量移除项目任务和事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelWdTask()
        {
            string data = Request["item"] ?? "[]";
            List<WDTaskInfo> item = JsonConvert.DeserializeObject<List<WDTaskInfo>>(data);
            WorkService ws = new WorkService();
            Ret result = new Ret();
            foreach (WDTaskInfo W in item)
            {
                // Rows are deleted by the report-task's own CN_G_ID, while adding uses the linked
                // CN_G_ITEM_ID. The client must therefore send the ids it got back from the list.
                result = ws.DelWdTask(W.CN_G_ID);
                if (result.code != ResultCode.SUCCESS)
                {
                    return Json(result);
                }
            }
            return Json(result);
        }
        [LoginNeed]
        public ActionResult GetWDTask()
        {
            string id = Request["id"];
            Ret result = new Ret();
            WorkService ws = new WorkService();
            result = ws.GetWDTask(id);
            return Json(result);
        }
        [LoginNeed]
        public ActionResult UpdWdTask()
        {
            string data = Request["item"] ?? "{}";
            WDTaskInfo item = JsonConvert.DeserializeObject<WDTaskInfo>(data);
            WorkService ws = new WorkService();
            Ret result = new Ret();
            // The whole deserialized WDTaskInfo goes to UpdWdTask, so fields missing from the JSON
            // keep their defaults.
            result = ws.UpdWdTask(item);
            return Json(result);
        }

        /// <summary>
        /// 当日日志重置
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult WdNewGenerate()
        {
            string pid = Request["pid"];
            string wid = Request["wid"];
            Ret result = new Ret();
            WorkService ws = new WorkService();
            // The report is regenerated for project pid and report wid entirely inside
            // WorkService.WdNewGenerate.
            result = ws.WdNewGenerate(pid, wid);
            return Json(result);
        }

        /// <summary>
        /// 提交日志
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjWdSub()
        {
            string wid = Request["wid"];
            string fromid = Request["fromid"];
            string state = Request["state"];
            Ret result = new Ret();
            WorkService ws = new WorkService();
            // wid, fromid and state are passed through unchecked, and the service's Ret is
            // returned as JSON.
            result = ws.PrjWdSub(wid, fromid, state);
            return Json(result);
        }




        /// <summary>
        /// 显示事件信息统计
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventGetSummary()
        {
            string state = Request["state"];
            string result = "";
            ProjectService ths = new ProjectService();
            Ret retTmp = ths.PrjEventGetSummary(result);
            return Json(retTmp);
        }

        /// <summary>
        /// 获取分类
        /// </summary> 
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassGetAttr()
        {
            Ret retTmp = new Ret();
            string classid = Request["classid"] ?? "";
            ProjectTemplateService templateSvc = new ProjectTemplateService();
            // classid defaults to an empty string. The category name "项目情况" is always passed with
            // it.
            retTmp = templateSvc.ClassAttr(classid, "项目情况");

            return Json(retTmp);
        }



        /// <summary>
        /// 获取项目事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventGetList()
        {
            Ret retTmp = new Ret();
            // The parameters are fixed: first page, 10 rows, no project, filter, grouping or
            // ordering. The three attribute names are separated by semicolons, and nothing is
            // taken from the request.
            dynamic para = new
            {
                session = "",
                page = "1",
                PrjID = "",
                Attrs = "CN_S_SUMMARY;CN_S_TODO;BugType",
                FilterWhere = "",
                GroupField = "",
                TotalField = "",
                orderby = "",
                psize = "10"
            };

            ProjectService projSvc = new ProjectService();
            retTmp = projSvc.PrjEventGetList(para);

            return Json(retTmp);
        }


        [LoginNeed]
        public ActionResult ConfigGetGridStyle()
        {
            Ret result = new Ret();
            string id = Request["id"] ?? "";
            string gridtype = Request["gridtype"] ?? "";
            string type = Request["type"] ?? "";
            // flag is 1 only when gridtype is exactly "ProjectEvent". Any other value, including
            // an empty one, gives 0.
            int flag = 0;
            if (gridtype == "ProjectEvent")
            {
                flag = 1;
            }
            ProjectService ps = new ProjectService();
            // id, flag and type together pick the grid style record. The same mapping is used when
            // saving so the two actions stay in step.
            result = ps.ConfigGetGridStyle(id, flag, type);

            return new JsonResult { Data = JsonConvert.SerializeObject(result) };
        }

        [LoginNeed]
        public ActionResult ConfigSetGridStyle()
        {
            Ret result = new Ret();
            string id = Request["id"] ?? "";
            string gridtype = Request["gridtype"] ?? "";
            string type = Request["type"] ?? "";
            string gridtstyle = Request["gridtstyle"] ?? "";
            int flag = 0;
            if (gridtype == "ProjectEvent")
            {
                flag = 1;
            }
            ProjectService ps = new ProjectService();
            result = ps.ConfigSetGridStyle(id, flag, type, gridtstyle);
            return Json(result);
        }

        #region 项目趋势图表
        [LoginNeed]
        public ActionResult ProjectTrend()
        {
            Ret retTmp = new Ret();
            var sid = Request["class_id"];
            var where = Request["where"] ?? "";
            var page = Request["page"];
            var rows = Request["rows"];
            var ptype = Request["type"];
            var tag = Request["tag"] ?? "";

            taltevo.service.UserInfo session_user = taltevo.service.UserSession.CurrentInfo.User;

            string strWhere = "";
            JsonConvert.DeserializeObject<List<string>>(where);

            #region 全部项目
            // With class_id set, the clause uses the S_PRJ_TYPE, S_PRJ_STATE and G_PRJ_ID columns
            // and checks the template flag through a subquery on OI_PM_PRJ. Without it,
            // CN_-prefixed columns of the same alias are used directly.
            if (!string.IsNullOrEmpty(sid))
            {
                strWhere = "t.S_PRJ_TYPE='" + (ptype ?? "").Replace("'", "''") + "' and t.S_PRJ_STATE <> '删除'";
                strWhere += " AND t.G_PRJ_ID IN ( SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_C_TEMPLATE='N') ";
                if (!string.IsNullOrEmpty(tag))
                {
                    // Tags go through ToSqlInList, so "x,y" becomes CN_S_TAG IN ('x','y').
                    strWhere += " AND t.G_PRJ_ID IN ( SELECT CN_G_PRJ_ID FROM OI_PM_TAG_LINK WHERE CN_S_TAG IN (" + ToSqlInList(tag) + "))";
                }
            }
            #endregion
            #region 分页项目或非分页项目
            else
            {
                strWhere = "t.CN_S_PRJ_TYPE='" + (ptype ?? "").Replace("'", "''") + "' and t.CN_S_STATE <> '删除' and t.CN_C_TEMPLATE='N'" ;
                if (!string.IsNullOrEmpty(tag))
                {
                    strWhere += " AND t.CN_G_ID IN ( SELECT CN_G_PRJ_ID FROM OI_PM_TAG_LINK WHERE CN_S_TAG IN (" + ToSqlInList(tag) + "))";
                }
            }
            #endregion

            ProjectService ths = new ProjectService();
            // page and rows go through unchanged and may be null. class_id is passed as sid beside
            // the built clause.
            retTmp = ths.ProjectTrend(page, rows, sid, strWhere);
            
            return Json(retTmp);
        }
        #endregion
        [LoginNeed]
        public ActionResult ProjectViewTedExport(){
            Ret result = new Ret();
            string type = Request["type"];
            ProjectService ps = new ProjectService();
            // The export for the given type is produced entirely by
            // ProjectService.ProjectViewTedExport.
            result = ps.ProjectViewTedExport(type);
            return Json(result);
        }

        /// <summary>
        /// Splits on commas, trims each part, removes one pair of wrapping quotes, doubles the
        /// remaining quotes and re-quotes the part. Empty parts are kept, so "a, 'b' ,c'd," gives
        /// 'a','b','c''d',''.
        /// </summary>
        private static string ToSqlInList(string list)
        {
            List<string> items = new List<string>();
            foreach (string part in list.Split(','))
            {
                string s = part.Trim();
                if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'')
                {
                    s = s.Substring(1, s.Length - 2);
                }
                items.Add("'" + s.Replace("'", "''") + "'");
            }
            return string.Join(",", items.ToArray());
        }
        #endregion
    }
}
