/*
 * Serves the project-delay and document-cabinet screens. Each action reads its inputs from the
 * request, calls ProjectService, WorkService or DMSService, and returns the result as JSON.
 * WorkDelayGrid, WorkDelayList and PsnWork build SQL condition text from request values before
 * handing it to the service. EscapeSqlLiteral and QuoteSqlList put those values inside quoted
 * literals. PrjAelayApplyAdd chains several calls in order: it creates a work item, logs its
 * creation, then updates each delay record named in extdata.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using Newtonsoft.Json;
using taltevo.service;
using System.Web.Security;
using Microsoft.Win32;
using System.Net.Http;
using System.Text.RegularExpressions;
using taltevo.work.models;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        //延期变更批理审查
        [LoginNeed]
        public ActionResult WorkDelayGrid()
        {
            // The "where" array must hold at least five entries, read by position as search, type,
            // state, start time and end time. With the default "[]", the indexing below throws.
            Ret ret = new Ret();
            string page = Request["page"];                                       //当前页
            string rows = Request["rows"];                                       //每页记录数
            string sidx = Request["sidx"];                                       //排序字段
            string sord = Request["sord"];                                       //排序方向
            string paramStr = Request["where"] ?? "[]";                          //查询参数列表(以json格式传入数组)
            List<string> paramList = JsonConvert.DeserializeObject<List<string>>(paramStr);

            string filterStr = Request["filters"] ?? "{}";                   //查询参数过滤器(以json格式传入对象)
            FiltersInfo sFT = JsonConvert.DeserializeObject<FiltersInfo>(filterStr);

            // Sort column and direction are cut back to plain identifier characters and asc/desc
            // in any case. Anything else becomes empty, so orderby can end up as just a space.
            if (!Regex.IsMatch(sidx ?? "", "^[A-Za-z0-9_]*$")) sidx = "";
            if (!Regex.IsMatch(sord ?? "", "^(?i:asc|desc)?$")) sord = "";
            string orderby = sidx + " " + sord;
            String where = "";
            UserInfo userInfo = UserSession.CurrentInfo.User;
            string search = paramList[0];
            string type = paramList[1];
            string state = paramList[2];
            string time = paramList[3];
            string timeEnd = paramList[4];
            // A non-empty search list of project ids takes priority, and type is then ignored.
            // With no search, a type limits rows to non-template projects of that type.
            if (String.IsNullOrEmpty(search))
            {
                if (!String.IsNullOrEmpty(type))
                {
                    where = " CN_G_PRJ_ID IN ( SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + EscapeSqlLiteral(type) + "' and CN_C_TEMPLATE='N') ";
                }
            }
            else
            {
                where = " CN_G_PRJ_ID in(" + QuoteSqlList(search) + ") ";
            }

            // "1=1" gives the later clauses something to start with, since each one begins with "
            // and ".
            if (String.IsNullOrEmpty(where))
            {
                where = " 1=1 ";
            }

            // With no state given, rows in states 7 and 8 are left out. With a state, only that
            // state is returned.
            if (!String.IsNullOrEmpty(state))
            {
                where = where + " and CN_N_STATE ='" + EscapeSqlLiteral(state) + "' ";
            }
            else
            {
                where += " and CN_N_STATE <> '7' and CN_N_STATE <> '8' ";
            }

            // The plan-due range is applied only when both bounds are present, and both ends are
            // inclusive. A single bound is ignored.
            if (!String.IsNullOrEmpty(time) && !String.IsNullOrEmpty(timeEnd))
            {
                where = where + " and (CN_D_PLAN_DUE <='" + EscapeSqlLiteral(timeEnd) + "' and CN_D_PLAN_DUE>='" + EscapeSqlLiteral(time) + "')";
            }
            // This test compares the raw text with "{}". Any other spelling, such as "{ }", still
            // enters the loop.
            if (filterStr != "{}")
            {
                foreach (rulesInfo rule in sFT.rules)
                {
                    // A rule whose field is empty or holds characters other than letters, digits
                    // and underscore is skipped, because the field name goes into the SQL
                    // unquoted.
                    if (!Regex.IsMatch(rule.field ?? "", "^[A-Za-z0-9_]+$")) continue;
                    // The CN_S_LIST_REASON filter matches the text in either reason column,
                    // whatever op was sent.
                    if (rule.field == "CN_S_LIST_REASON") { where = where + " and (CN_S_LIST_REASON like '%" + EscapeSqlLiteral(rule.data) + "%' or CN_S_REASON like '%" + EscapeSqlLiteral(rule.data) + "%')"; }
                    else
                    {
                        // Only eq, le, ge and cn add a condition. A rule with any other op is
                        // silently dropped.
                        if (rule.op == "eq") { where = where + " and " + rule.field + " = '" + EscapeSqlLiteral(rule.data) + "'"; }
                        if (rule.op == "le") { where = where + " and " + rule.field + " <= '" + EscapeSqlLiteral(rule.data) + "'"; }
                        if (rule.op == "ge") { where = where + " and " + rule.field + " >= '" + EscapeSqlLiteral(rule.data) + "'"; }
                        if (rule.op == "cn") { where = where + " and " + rule.field + " like '%" + EscapeSqlLiteral(rule.data) + "%'"; }
                    }
                }
            }
            where = "(" + where + ")";
            ProjectService projectService = new ProjectService();
            ret = projectService.DelayTableList(page, rows, where, orderby);
            // Copies the service's paging data into the total/records/page/rows shape the grid
            // expects.
            jqgrid_json jsonData = new jqgrid_json();
            jsonData.total = ret.data.TotalPages;
            jsonData.records = ret.data.Records;
            jsonData.page = ret.data.CurPage;
            jsonData.rows = ret.data.Body;
            return Content(JsonConvert.SerializeObject(jsonData));

        }

        //基于项目延期变更
        [LoginNeed]
        public ActionResult DelayApplyInfo()
        {
            string project_id = Request["id"];
            ProjectService projectService = new ProjectService();
            Ret result = new Ret();
            result = projectService.DelayApplyInfo(project_id);
            return Content(JsonConvert.SerializeObject(result));
        }
        //基于项目延期变更ET
        [LoginNeed]
        public ActionResult DelayApplyET()
        {
            string review_id = Request["id"];
            ProjectService projectService = new ProjectService();
            Ret result = new Ret();
            result = projectService.DelayApplyET(review_id);
            return Content(JsonConvert.SerializeObject(result));
        }

        //基于项目延期变更列表
        [LoginNeed]
        public ActionResult WorkDelayList()
        {
            Ret ret = new Ret();
            string web_project_id = Request["id"];
            UserInfo user = UserSession.CurrentInfo.User;
            // Lists only the given project's delay records that are in state 0.
            string where = "CN_G_PRJ_ID='" + EscapeSqlLiteral(web_project_id) + "' AND CN_N_STATE='0'";
            ProjectService projectService = new ProjectService();
            ret = projectService.WorkDelayList(where);
            return Content(JsonConvert.SerializeObject(ret));
        }

        //添加项目延期变更申请
        [LoginNeed]
        public ActionResult PrjAelayApplyAdd()
        {
            Ret ret = new Ret();
            Ret ret_log = new Ret();
            string projectname = Request["projectname"];        //项目名称（延期原因）
            string extdata = Request["extdata"];                //人员流程设置数据
            string auditoren_set = Request["auditorset"];
            string str = Request["strhtml"];
            try
            {
                ProjectService projectService = new ProjectService();
                WorkService workService = new WorkService();
                UserInfo cur_user = UserSession.CurrentInfo.User;
                // The work item name is the posted projectname with a fixed suffix added. A null
                // projectname gives just the suffix.
                string name = projectname + "项目变更申请";
                WorkInfo workInfo = new WorkInfo();
                workInfo.CN_S_NAME = name;
                workInfo.CN_N_TASK_TYPE = "0";
                workInfo.CN_S_EXTDATA = extdata;
                workInfo.CN_N_ACT_TYPE = "2";
                workInfo.CN_S_TAKEON_NAME = cur_user.Name;
                workInfo.CN_S_TAKEON_ID = cur_user.ID;
                // strhtml arrives URL-encoded and is stored decoded as the description.
                workInfo.CN_S_DESC = HttpUtility.UrlDecode(str);
                workInfo.CN_S_AUDITOR_SET = auditoren_set;
                ret = workService.DelayAdd(workInfo);
                // If creation fails, the service result is returned as it is, with no log entry
                // and no delay records updated.
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                else
                {
                    // The new work id comes back wrapped in braces. They are removed here before
                    // the id goes to the log.
                    string info = ret.data.Replace("{","").Replace("}","");
                    ret_log = workService.AddLog(info, "创建", "", "");
                    // A failed log write returns early, so no delay records are updated even
                    // though the work item already exists.
                    if (ret_log.code != ResultCode.SUCCESS)
                    {
                        ret_log.msg = "新建任务成功，记录日志失败，" + ret_log.msg;
                        return Json(ret_log);
                    }             
                    // extdata is a ';'-separated list. From each segment, the greedy match keeps
                    // the text between the first "{" and the last "}". For example, "x{A1}" gives
                    // "A1", and a segment with no braces gives "".
                    string [] extinfo = extdata.Split(';');
                    foreach (string s in extinfo)
                    {
                        string id = s;
                        id = Regex.Match(id, @"\{(.*)\}",RegexOptions.Singleline).Groups[1].Value;
                        // The result of each update is not checked, so one failing record does not
                        // stop the rest or change the reply.
                        projectService.PrjAelayApplyUpd(id); //基于控制报告创建延期变更
                    }  
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null extdata at Split, is returned as UNKNOWN with
                // the full exception text in msg.
                return Json(new Ret()
                {
                    code = ResultCode.UNKNOWN,
                    msg = "添加任务失败，" + ex.ToString(),
                    data = null
                });
            }
            return Json(ret);
        }

        //我的批理审查
        [LoginNeed]
        public ActionResult PrjAelayApplyUpd()
        {
            Ret ret = new Ret();
            string web_id = Request["id"];
            ProjectService projectService = new ProjectService();
            ret = projectService.PrjAelayApplyUpd(web_id);
            return Content(JsonConvert.SerializeObject(ret));
        }


        /*************************************
         * 
         * 项目文档与案卷柜
         * 
         *************************************/
        /// <summary>
        /// 文档列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DocWorkNav()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string project_id = Request["project_id"];
            ProjectService projectService = new ProjectService();

            // "1=1" applies no extra filter. PsnWork calls the same service with a person
            // condition instead.
            ret = projectService.ProjectNavWork(project_id, id, "1=1");
            var jsonData = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (ProjectNavWorkInfo projectNavWorkInfo in ret.data)
                {
                    // isParent is true when the nav count parses to more than zero, and a
                    // non-numeric count throws. The close and open icons point to the same
                    // closed-folder image.
                    jsonData.Add(new
                    {
                        id = id,
                        wd_id = projectNavWorkInfo.id,
                        wd_name = projectNavWorkInfo.name,
                        isParent = (int.Parse(projectNavWorkInfo.nav) > 0),
                        close = Url.Content("~/themes/default/images/floder_close_16.png"),
                        open = Url.Content("~/themes/default/images/floder_close_16.png"),
                        folderOpen = Url.Content("~/themes/default/images/floder_open_16.png")
                    });
                }
            }
            return Json(jsonData);
        }

        /// <summary>
        /// 工作任务--文件--列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult WorkDoc()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string project_id = Request["project_id"];
            ProjectService projectService = new ProjectService();
            ret = projectService.WorkDoc(project_id, id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult PsnWork()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string project_id = Request["project_id"];
            string psn_id = Request["psn_id"];
            ProjectService projectService = new ProjectService();

            // Same tree as DocWorkNav, limited to tasks whose taker id equals psn_id.
            ret = projectService.ProjectNavWork(project_id, id, "CN_S_TAKEON_ID='" + EscapeSqlLiteral(psn_id) + "'");
            var jsonData = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (ProjectNavWorkInfo projectNavWorkInfo in ret.data)
                {
                    jsonData.Add(new
                    {
                        id = id,
                        wd_id = projectNavWorkInfo.id,
                        wd_name = projectNavWorkInfo.name,
                        isParent = (int.Parse(projectNavWorkInfo.nav) > 0),
                        close = Url.Content("~/themes/default/images/floder_close_16.png"),
                        open = Url.Content("~/themes/default/images/floder_close_16.png"),
                        folderOpen = Url.Content("~/themes/default/images/floder_open_16.png")
                    });
                }
            }
            return Json(jsonData);
        }

        /// <summary>
        /// 案卷柜
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Cabinet()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string cabinet_id = Request["cabinet_id"];

            // A request for the cabinet node itself arrives with id equal to cabinet_id. Blanking
            // id makes CatalogList return the cabinet's top-level catalogs.
            if (cabinet_id == id) id = "";

            DMSService dmsService = new DMSService();
            ret = dmsService.CatalogList(cabinet_id, id);

            var jsonData = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (DMSCatalogInfo dmsCatalogInfo in ret.data)
                {
                    // parentid falls back to cabinet_id for top-level entries, so the tree links
                    // them under the cabinet root. isParent and count_dic both come from SubCount.
                    jsonData.Add(new
                    {
                        parentid = string.IsNullOrEmpty(id) ? cabinet_id : id,
                        id = dmsCatalogInfo.ID,
                        sName = dmsCatalogInfo.Name,
                        isParent = (int.Parse(dmsCatalogInfo.SubCount) > 0),
                        close = Url.Content("~/themes/default/images/floder_close_16.png"),
                        open = Url.Content("~/themes/default/images/floder_close_16.png"),
                        folderOpen = Url.Content("~/themes/default/images/floder_open_16.png"),
                        exists_cch = dmsCatalogInfo.HasAce,
                        permit = dmsCatalogInfo.Permit,
                        count_dic = dmsCatalogInfo.SubCount,
                        count_file = dmsCatalogInfo.FileCount,
                        editGlobal = dmsCatalogInfo.GlobalEdit
                    });
                }
            }
            return Json(jsonData);
        }

        [LoginNeed]
        public ActionResult CabinetAddFolder()
        {
            Ret ret = new Ret();
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string catalog_name = Request["catalog_name"];

            DMSService dmsService = new DMSService();
            // Inputs are passed through unchecked. The service's result, including any failure, is
            // returned as it is.
            ret = dmsService.AddCatalog(cabinet_id, catalog_id, catalog_name);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult CabinetDelFolder()
        {
            Ret ret = new Ret();
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];

            DMSService dmsService = new DMSService();
            // Deletes the catalog through DMSService and returns its result unchanged.
            ret = dmsService.DelCatalog(cabinet_id, catalog_id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult CabinetRenameFolder()
        {
            Ret ret = new Ret();
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string catalog_name = Request["catalog_name"];

            DMSService dmsService = new DMSService();
            // Renames the catalog through DMSService and returns its result unchanged.
            ret = dmsService.RenameCatalog(cabinet_id, catalog_id, catalog_name);

            return Json(ret);
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Each single quote is doubled, so O'Brien becomes O''Brien. A null value stays null,
            // and concatenating it adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string QuoteSqlList(string value)
        {
            // Each comma-separated item is trimmed and has its outer single quotes removed, then
            // is escaped and quoted. For example, "a, 'b'" becomes "'a','b'", and an empty item
            // becomes ''.
            string[] parts = value.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "'" + EscapeSqlLiteral(parts[i].Trim().Trim('\'')) + "'";
            }
            return string.Join(",", parts);
        }
    }
}
