/*
 * Serves JSON lists of projects for panels, popup windows, app clients and grid controls. It also
 * serves dictionary, review-template and attachment lookups. Most list actions turn a numeric
 * "type" or "relation" code plus the session user's ID into a SQL-style condition string, wrap it
 * in parentheses and pass it with the page index and size to ProjectService.List or Table. The
 * other actions forward request values to ProjectService or TalteVoService. Results are returned
 * either through Json(ret) or, for app callers, as a JsonResult whose Data is an
 * already-serialized string, so the client gets the JSON text wrapped in a JSON string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using System.Net.Http;
using Newtonsoft.Json;
using CommonServiceLocator;
using Newtonsoft.Json.Linq;


namespace taltevo.work.controllers
{
    //项目管理
    public partial class ProjectController : Controller
    {
        [LoginNeed]
        public ActionResult PanelList()
        {
            Ret ret = new Ret();

            // pindex and psize go to List exactly as received. Unlike WindowList, there are no
            // defaults here, so either one may be null.
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string type = Request["type"];
            string kw = "";
            UserInfo u = UserSession.CurrentInfo.User;
            // Each type code replaces kw on its own. A missing or unknown type leaves kw empty, so
            // List gets no condition. In this action types "1" and "4" produce identical
            // conditions.
            if (type == "0") //所有项目，关注的项目
            {
                kw = "CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + u.ID + "') and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "1") //个人项目类型
            {
                kw = "CN_S_CREATOR='" + u.ID + "' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "2") //团队项目
            {
                kw = "(CN_S_PM_ID='" + u.ID + "' or CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + u.ID + "')) and CN_S_STATE='启动' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "3") //结束项目
            {
                kw = "CN_S_STATE='结束' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "4") //我创建
            {
                kw = "CN_S_CREATOR='" + u.ID + "' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "5") //我管理
            {
                // Type "5" keeps only projects the user manages that are in one of the four listed
                // states. Template projects are excluded, as in every branch.
                kw = "CN_S_PM_ID='" + u.ID + "' and CN_S_STATE in('新建','启动','审核','暂停') and CN_C_TEMPLATE!='Y'";
            }
            // Parentheses are added only when there is a condition, so an empty filter stays ""
            // rather than becoming "()".
            if (!string.IsNullOrEmpty(kw))
            {
                kw = "(" + kw + ")";
            }

            ProjectService prj = new ProjectService();
            ret = prj.List(pindex, psize, kw);

            return Json(ret);
        }

        /// <summary>
        /// Same codes as PanelList, except that types "1" and "2" also match CN_S_PRJ_TYPE against
        /// '个人' and '团队'. The result is sent as a serialized string.
        /// </summary>
        [LoginNeed]
        public ActionResult apppanellist()
        {
            Ret ret = new Ret();

            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string type = Request["type"];
            string kw = "";
            UserInfo u = UserSession.CurrentInfo.User;
            if (type == "0") //所有项目，关注的项目
            {
                kw = "CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + u.ID + "') and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "1") //个人项目类型
            {
                kw = "CN_S_CREATOR='" + u.ID + "' and CN_S_PRJ_TYPE='个人' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "2") //团队项目
            {
                kw = "CN_S_PRJ_TYPE='团队' and (CN_S_PM_ID='" + u.ID + "' or CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + u.ID + "')) and CN_S_STATE='启动' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "3") //结束项目
            {
                kw = "CN_S_STATE='结束' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "4") //我创建
            {
                kw = "CN_S_CREATOR='" + u.ID + "' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "5") //我管理
            {
                kw = "CN_S_PM_ID='" + u.ID + "' and CN_S_STATE in('新建','启动','审核','暂停') and CN_C_TEMPLATE!='Y'";
            }
            if (!string.IsNullOrEmpty(kw))
            {
                kw = "(" + kw + ")";
            }

            ProjectService prj = new ProjectService();
            ret = prj.List(pindex, psize, kw);

            // Data is a string, so the response body is a JSON string literal holding the
            // serialized Ret rather than a JSON object.
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        //弹窗项目列表
        [LoginNeed]
        public ActionResult WindowList()
        {
            Ret ret = new Ret();

            // Defaults are page 1 and 10 rows. Only type codes 0 to 2 are recognised, and any
            // other value lists without a condition.
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "10";
            string type = Request["type"];
            string kw = "";
            UserInfo u = UserSession.CurrentInfo.User;
            if (type == "0") //所有项目，关注的项目
            {
                kw = "CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + u.ID + "') and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "1") //个人项目类型
            {
                kw = "CN_S_CREATOR='" + u.ID + "' and CN_S_PRJ_TYPE='个人' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'";
            }
            if (type == "2") //团队项目
            {
                kw = "CN_S_PRJ_TYPE='团队' and (CN_S_PM_ID='" + u.ID + "' or CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + u.ID + "')) and CN_S_STATE='启动' and CN_C_TEMPLATE!='Y'";
            }
            if (!string.IsNullOrEmpty(kw))
            {
                kw = "(" + kw + ")";
            }

            ProjectService prj = new ProjectService();
            ret = prj.List(pindex, psize, kw);

            return Json(ret);
        }

        #region app接口 
        [LoginNeed]
        public ActionResult TableList()
        {
            Ret ret = new Ret();
            // forr only selects the response format. Defaults are page 1, 20 rows and relation
            // "2", which limits results to projects the user is a member of.
            string forr = Request["forr"];
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "20";
            string relation = Request["relation"] ?? "2";
            string tag = Request["tag"];
            string type = Request["type"];
            string kw = Request["kw"] ?? "";

            UserInfo u = UserSession.CurrentInfo.User;
            string condition = "";
            //查询范围 0-我管理的项目 1-我创建的项目 2-我参与的项目 3-我关注的项目 -1-全部 
            if (relation == "-1")
            {
                // Relation "-1" joins the four single-relation conditions with Or, so one project
                // is matched if the user manages it, created it, is a member of it or follows it.
                condition = "((CN_S_PM_ID='" + u.ID + "') Or (CN_S_CREATOR='" + u.ID + "') Or (CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + u.ID + "')) Or (CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + u.ID + "')))";
            }
            if (relation == "0") //我管理的
            {
                condition = "(CN_S_PM_ID='" + u.ID + "')";
            }
            if (relation == "1") //我创建的
            {
                condition = "(CN_S_CREATOR='" + u.ID + "')";
            }
            if (relation == "2") //我参与的
            {
                condition = "(CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + u.ID + "'))";
            }
            if (relation == "3") //我关注的
            {
                condition = "(CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + u.ID + "'))";
            }
            // The comma-separated tag list is quoted by QuoteTagList and matched through
            // OI_PM_TAG_LINK. For example, tag "a,'b'" becomes CN_S_TAG in('a','b').
            if (!string.IsNullOrEmpty(tag))
                condition += " and CN_G_ID in(select CN_G_PRJ_ID from OI_PM_TAG_LINK where (CN_S_TAG in(" + QuoteTagList(tag) + ")))";
            if (!string.IsNullOrEmpty(type))
                condition += " and CN_S_PRJ_TYPE='" + type.Replace("'", "''") + "'";
            // The keyword is trimmed, its quotes are doubled, and it is wrapped in % for a
            // substring match. For example, " o'k " becomes like '%o''k%'.
            if (!string.IsNullOrEmpty(kw))
                condition += " and CN_S_NAME like '%" + kw.Trim().Replace("'", "''") + "%'";
            condition = "(" + condition + ")";
            ProjectService prj = new ProjectService();
            ret = prj.Table(pindex, psize, condition);
            // Only forr=="app" gets the string-serialized form. Every other caller gets a normal
            // Json(ret).
            if (forr == "app")
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
            }
            return Json(ret);
        }

        /// <summary>
        /// Splits on commas, trims each item and drops items that are empty after trimming. Each
        /// remaining item is then single-quoted with its inner quotes doubled. For example, " x ,
        /// 'y''z' ,," gives 'x','y''z'. A value made only of commas gives an empty string.
        /// </summary>
        private static string QuoteTagList(string tag)
        {
            IEnumerable<string> items = tag.Split(',')
                .Select(t => t.Trim())
                .Where(t => t.Length > 0)
                .Select(t =>
                {
                    // An item already wrapped in quotes is unwrapped and its doubled quotes
                    // collapsed before re-escaping. This keeps pre-quoted input from being quoted
                    // twice: 'y''z' becomes y'z and then 'y''z' again.
                    if (t.Length >= 2 && t.StartsWith("'") && t.EndsWith("'"))
                        t = t.Substring(1, t.Length - 2).Replace("''", "'");
                    return "'" + t.Replace("'", "''") + "'";
                });
            return string.Join(",", items.ToArray());
        }

        #endregion

        [LoginNeed]
        public ActionResult ProjectGetAnalysisList()
        {
            Ret ret = new Ret();
            string forr = Request["forr"];
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "20";
            string relation = Request["relation"] ?? "3";
            string kw = Request["kw"] ?? string.Empty;
            string type = Request["type"];
            // The request's sessionid is forwarded only for pages after the first. Page "1" or an
            // empty page index always starts with an empty session value.
            string sessionid = string.IsNullOrEmpty(pindex) || pindex == "1" ? "" : Request["sessionid"];
            string order = Request["order"];
            string tag = Request["tag"];
            string state = Request["state"] ?? "启动";
            UserInfo u = UserSession.CurrentInfo.User;
            ProjectService prj = new ProjectService();
            // The parameters go as one anonymous object. kw is sent as both prjname and kw, and
            // relation as both prjrel and relation. progress is always empty and state defaults to
            // "启动".
            ret = prj.ProjectGetAnalysisList(new { session = sessionid, page = pindex, prjname = kw, kw = kw, type = type, prjrel = relation, relation = relation, progress = "", tag = tag, orderby = order, psize = psize, state = state });

            if (forr == "app")
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
            }
            return Json(ret);
        }

        /// <summary>
        /// 获取项目列表--for Grid控件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectGetAnalysisListGrid()
        {
            Ret ret = new Ret();
            // The grid sends its page as "page" and its page size as "rows". These are mapped to
            // the service's pindex and psize.
            string pindex = Request["page"] ?? "1";
            string psize = Request["rows"] ?? "20";
            string relation = Request["relation"] ?? "0";
            string tag = Request["tag"];
            string type = Request["type"];
            string filters = Request["filters"] ?? "{}";
            UserInfo u = UserSession.CurrentInfo.User;

            ProjectService prj = new ProjectService();

            // filters must be JSON for a FiltersInfo and defaults to "{}". Both the parsed object
            // and the raw string are passed to ProjectViewNDS.
            FiltersInfo finfo = JsonConvert.DeserializeObject<FiltersInfo>(filters);
            ret = prj.ProjectViewNDS(type, tag, relation, pindex, psize, filters, finfo);

            jqgrid_json resultm = new jqgrid_json();
            // Only ret.data is checked, not ret.code. When data is null the grid gets a single
            // empty page with 0 records, and any error message is not sent.
            if (ret.data != null)
            {
                resultm.total = ret.data.TotalPages;
                resultm.records = ret.data.Records;
                resultm.page = ret.data.CurPage;
                resultm.rows = ret.data.Body;
                resultm.sessionid = ret.data.SessionID;
            }
            else
            {
                resultm.total = "1";
                resultm.records = "0";
                resultm.page = "1";
                resultm.rows = "";
                resultm.sessionid = "";
            }
            // The grid object is serialized by hand and returned as plain content, so the grid
            // gets a JSON object rather than a string literal.
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(resultm));
        }

        [LoginNeed]
        public ActionResult ProjectGetAnalysis_projid()
        {
            Ret ret = new Ret();

            string sPrj_Id = Request["id"];
            string sindex = Request["name"];
            string sessionid = Session.SessionID;
            ProjectService prj = new ProjectService();

            // Curly braces are removed from the id before the lookup, so "{ABC}" becomes "ABC".
            // The "name" value is passed as the second argument.
            ret = prj.ProjectGetAnalysis_projid(sPrj_Id.Replace("{", "").Replace("}", ""), sindex);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectAtten()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string atten = Request["atten"];

            ProjectService gs = new ProjectService();
            // id and atten are passed through as received; what atten means is decided by
            // ProjectService.ProjectAtten.
            ret = gs.ProjectAtten(id, atten);

            return Json(ret);
        }

        //修改项目状态
        [LoginNeed]
        public ActionResult ProjectUpdState()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string state = Request["state"];

            ProjectService gs = new ProjectService();
            // The new state text goes to the service unchecked. Which states are accepted is
            // decided by ProjectUpdState.
            ret = gs.ProjectUpdState(id, state);

            return Json(ret);
        }

        //预览完成
        [LoginNeed]
        public ActionResult ProjectPreviewDone()
        {
            Ret ret = new Ret();

            string id = Request["id"];

            ProjectService gs = new ProjectService();
            ret = gs.ProjectPreviewDone(id);

            return Json(ret);
        }

        #region 项目附属管理
        /// <summary>
        /// 文档管理获取服务器树
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult treeGetDictList()
        {
            // The "id" request value holds the node type wanted, "0" or "1", and is compared with
            // each dictionary's group.
            string sType = Request["id"];
            TalteVoService pi = new TalteVoService();
            string kw = null;
            // GetDictionaryList is called with status set to null, so no status filter value is
            // supplied.
            Ret resp = pi.GetDictionaryList(new { status = kw });
            List<SysDictInfo> dl = resp.data;
            List<object> list = new List<object>();
            // dl is read from resp.data before the code check, but it is only enumerated on
            // success. A failed lookup gives an empty array.
            if (resp.code == ResultCode.SUCCESS)
            {
                string type;
                string url; ;
                foreach (SysDictInfo di in dl)
                {
                    // Dictionaries whose group is "文档管理" are type "0" and every other group is
                    // type "1". With id "1", for example, every dictionary outside that group
                    // becomes a non-leaf node with the book icon.
                    type = di.CN_S_GROUP == "文档管理" ? "0" : "1";
                    if (sType == type)
                    {
                        url = Url.Content("~/themes/default/images/book.png");
                        list.Add(new { id = di.CN_G_ID, nodetype = sType, text = di.CN_S_NAME, leaf = false, icon = url });
                    }
                }
            }
            // The node list is returned as a serialized string in the same way as the app
            // endpoints.
            return new JsonResult() { Data = JsonConvert.SerializeObject(list) };
        }

        /// <summary>
        /// 获取评审报告模板
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult treeGetEDList()
        {
            TalteVoService gs = new TalteVoService();
            string type = Request["type"];

            // The "type" value is passed unchanged to TalteVoService.GetPaudit_Rep_List, and its
            // Ret is returned as JSON.
            Ret ret = gs.GetPaudit_Rep_List(type);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult GetDict()
        {
            string name = Request["name"];
            TalteVoService s = new TalteVoService();
            Ret ret = s.GetDictionary(name);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult GetDictItem()
        {
            string iD = Request["id"];
            TalteVoService s = new TalteVoService();
            // The item list is looked up by the "id" request value through
            // TalteVoService.GetDictItemLists.
            Ret ret = s.GetDictItemLists(iD);
            return Json(ret);
        }
        #endregion

        #region 附件管理
        [LoginNeed]
        public ActionResult ExtAttr()
        {
            Ret ret = new Ret();
            string sPrj_Id = Request["id"];
            ProjectService prj = new ProjectService();

            // Extra project attributes are returned for the project whose id comes from the "id"
            // request value.
            ret = prj.GetExtAttr(sPrj_Id);
            return Json(ret);
        }
        #endregion


    }
}
