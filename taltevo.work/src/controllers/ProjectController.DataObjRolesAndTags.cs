/*
 * Serves the project pages: it lists projects as jqGrid pages and loads or updates project data,
 * roles, members, tags and the event view, mostly by passing request fields to ProjectService and
 * returning its Ret. ProjectViewDataObjList does the real work: it builds a SQL where string from
 * the type, tags and jqGrid filter rules, quoting each value with SqlQuote. It then flattens each
 * returned object's attributes into one JSON row. The other actions are thin wrappers. Those
 * returning this.Json use the MVC default that refuses GET, so they must be called with POST.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using System.Diagnostics;


namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each single
        /// quote, so x'y becomes x''y; null stays null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns a jqGrid payload of total, records, page, rows and sessionid. A failed query or
        /// an empty object list gives a fixed empty page instead of an error.
        /// </summary>
        [LoginNeed]
        public ActionResult ProjectViewDataObjList()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string share_where = Request["where"] ?? "";
            string SessionID = Request["sessionid"] ?? "";
            string Page = Request["page"];
            string rows = Request["rows"];
            string attr = Request["attr"];
            string filters = Request["filters"] ?? "{}";
            string type = Request["type"];
            string follow = Request["follow"];
            string tag = Request["tag"] ?? "";

            // Filters defaults to "{}", so this always has text to parse; a request with no
            // filters gives a FiltersInfo whose rules are never read.
            FiltersInfo q = JsonConvert.DeserializeObject<FiltersInfo>(filters);

            UserInfo curuserinfo = taltevo.service.UserSession.CurrentInfo.User;
            
            // A null type is quoted to null, and concatenating null gives S_PRJ_TYPE=''. Rows
            // whose state is the literal '删除' are excluded. Only projects listed in OI_PM_PRJ with
            // CN_C_TEMPLATE='N' are kept.
            string where = "";
            where = "S_PRJ_TYPE='" + SqlQuote(type) + "' and S_PRJ_STATE <> '删除'";
            where = where + " and G_PRJ_ID IN ( SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_C_TEMPLATE='N') ";

            JsonConvert.DeserializeObject<List<string>>(share_where);

            string follow_se = "";
            // Follow "1" sends prjreltype "3", the same code ProjectGetMyPrjList passes; any other
            // value sends an empty relation type.
            if (follow == "1")
            {
                follow_se = "3";
            }
            // The first page always starts a new query session, so a sessionid the client carries
            // over is dropped; later pages reuse the one the service returned.
            if (Page == "1")
            {
                SessionID = "";
            }
            if (tag != "")
            {
                // Each comma-separated tag is trimmed of spaces and surrounding quotes, then
                // escaped and requoted. For example, a, 'b' becomes 'a','b', and a project matches
                // if it links to any of them.
                string tag_in = string.Join(",", tag.Split(',').Select(s => "'" + SqlQuote(s.Trim().Trim('\'')) + "'"));
                where = where + " AND G_PRJ_ID IN ( SELECT CN_G_PRJ_ID FROM OI_PM_TAG_LINK WHERE CN_S_TAG IN (" + tag_in + "))";
            }
            // Only the exact text "{}" skips the loop. Any other filters string needs a rules list
            // to iterate.
            if (filters != "{}")
            {
                foreach (rulesInfo r in q.rules)
                {
                    // A field name is pasted into the SQL unquoted, so any rule whose field holds
                    // a character other than a letter, digit or underscore is dropped. An empty or
                    // missing field is dropped too.
                    if (string.IsNullOrEmpty(r.field) || !r.field.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                    {
                        continue;
                    }
                    // Only eq, le, ge and cn add a condition, each ANDed to the where string. cn
                    // becomes a LIKE '%value%' match, and unknown ops are ignored.
                    if (r.op == "eq")
                    {
                        where = where + " and " + r.field + " = '" + SqlQuote(r.data) + "'";
                    }
                    if (r.op== "le")
                    {
                        where = where + " and " + r.field + " <= '" + SqlQuote(r.data) + "'";
                    }
                    if (r.op == "ge")
                    {
                        where = where + " and " + r.field + " >= '" + SqlQuote(r.data) + "'";
                    }
                    if (r.op == "cn")
                    {
                        where = where + " and " + r.field + " like '%" + SqlQuote(r.data) + "%'";
                    }
                }
            }


            // These property names are what DataObjQuery receives. pindex and psize are passed as
            // the raw page and rows strings.
            var dtinfo = new { session_id = SessionID, class_id, attr, where, order = "", pindex = Page, psize = rows, prjreltype = follow_se };

            ProjectService dataobjservice = new ProjectService();
            ret = dataobjservice.DataObjQuery(dtinfo);
            if (ret.code != ResultCode.SUCCESS)
            {
                jqgrid_json jsObj1 = new jqgrid_json();
                jsObj1.total = "1";
                jsObj1.records = "0";
                jsObj1.page = "1";
                jsObj1.rows = "";
                jsObj1.sessionid = "";
                string strJson1 = JsonConvert.SerializeObject(jsObj1);
                return this.Content(strJson1);
            }
            List<JObject> attrlist = new List<JObject>();              //自定义属性

            if (ret.code == ResultCode.SUCCESS)
            {
                if (ret.data.ObjList == null)
                {
                    jqgrid_json jsObj1 = new jqgrid_json();
                    jsObj1.total = "1";
                    jsObj1.records = "0";
                    jsObj1.page = "1";
                    jsObj1.rows = "";
                    jsObj1.sessionid = "";
                    string strJson1 = JsonConvert.SerializeObject(jsObj1);
                    return this.Content(strJson1);
                }

                DataObjQueryRetInfo objinfo = ret.data as DataObjQueryRetInfo;
                List<DataObjQueryDataObjInfo> dataobjlist = objinfo.ObjList;

                foreach (DataObjQueryDataObjInfo item in dataobjlist)
                {
                    // Each row starts with the object id and name, then takes one property per
                    // attribute, keyed by the attribute name.
                    JObject js = new JObject(new JProperty("data_obj_id", item.ObjID));
                    js.Add(new JProperty("data_obj_name", item.ObjName));

                    List<DataObjQueryDataObjAttrInfo> l = item.ObjAttr;
                    foreach (DataObjQueryDataObjAttrInfo a in l)
                    {
                        // A stage attribute is a ';' list that must have at least 11 parts, or the
                        // indexing below throws. A stage named S1 fans out into GS1TASK_ID,
                        // NS1STATE, DS1PSTART through DS1DUE, and NS1TASKSUM, NS1TASKFINISH and
                        // NS1TASKDELAY, in that order of parts.
                        if (a.Type == "项目阶段")
                        {
                            var arr = a.Value.Split(';');
                            js.Add(new JProperty("G" + a.Name + "TASK_ID", (arr[0])));
                            js.Add(new JProperty("N" + a.Name + "STATE", (arr[1])));
                            js.Add(new JProperty("D" + a.Name + "PSTART", (arr[2])));
                            js.Add(new JProperty("D" + a.Name + "PDUE", (arr[3])));
                            js.Add(new JProperty("D" + a.Name + "RSTART", (arr[4])));
                            js.Add(new JProperty("D" + a.Name + "RDUE", (arr[5])));
                            js.Add(new JProperty("D" + a.Name + "START", (arr[6])));
                            js.Add(new JProperty("D" + a.Name + "DUE", (arr[7])));
                            js.Add(new JProperty("N" + a.Name + "TASKSUM", (arr[8])));
                            js.Add(new JProperty("N" + a.Name + "TASKFINISH", (arr[9])));
                            js.Add(new JProperty("N" + a.Name + "TASKDELAY", (arr[10])));
                            
                        }
                        else
                        {
                            // A name that repeats one already in the row, including data_obj_id,
                            // data_obj_name or a fanned-out stage key, makes JObject.Add throw.
                            js.Add(new JProperty(a.Name, a.Value));
                        }

                    }
                    attrlist.Add(js);
                }

            }
            jqgrid_json jsObj = new jqgrid_json();
            if (ret.data!=null)
            { 
                // Page counts and the session id come from the service as is; the service's
                // sessionid must be sent back for the next page.
                jsObj.total = ret.data.TotalPages;
                jsObj.records = ret.data.Records;
                jsObj.page = ret.data.CurPage;
                jsObj.rows = attrlist;
                jsObj.sessionid = ret.data.SessionID;
            }
            else
            {
                jsObj.total = "1";
                jsObj.records = "0";
                jsObj.page = "1";
                jsObj.rows = "";
                jsObj.sessionid = "";
            }
            return this.Content(JsonConvert.SerializeObject(jsObj));
        }

        /// <summary>
        /// Returns the whole Ret as Newtonsoft JSON content. attr defaults to empty, checkcompose
        /// to "0", and the object is picked by class_id and objid.
        /// </summary>
        [LoginNeed]
        public ActionResult ProjectDataObjInfo()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string where = Request["reqwhere"];
            string attr = Request["attr"] ?? "";
            string obj_id = Request["objid"];
            string checkcompose = Request["checkcompose"] ?? "0";

            UserInfo curuserinfo = taltevo.service.UserSession.CurrentInfo.User;

            var datainfo = new { class_id, objid = obj_id, attr, checkcompose };

            ProjectService dataobjservice = new ProjectService();
            ret = dataobjservice.DataObjInfo(datainfo);
            return this.Content(JsonConvert.SerializeObject(ret));
        }

        [LoginNeed]
        public ActionResult ProjectExtDataUpdate()
        {
            string id = Request["id"];
            // A missing attr becomes an empty list, so the service is called with no extension
            // fields rather than null.
            string attr = Request["attr"] ?? "[]";

            Ret ret = new Ret();

            ProjectService Service = new ProjectService();
            List<PrjExtDataInfo> prjextlist = JsonConvert.DeserializeObject<List<PrjExtDataInfo>>(attr);
            ret = Service.ProjectExtDataUpdate(id, prjextlist);
            return this.Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectAlterManager()
        {
            // Passes id, pid and pname to ProjectAlterManager unchanged; no check is made here.
            string id = Request["id"];
            string pid = Request["pid"];
            string pname = Request["pname"];

            Ret ret = new Ret();

            ProjectService Service = new ProjectService();
            ret = Service.ProjectAlterManager(id, pid,pname);
            return this.Json(ret);
        }

        /// <summary>
        /// Fetches the current user's project list with relation code "3", the same code the list
        /// action uses for follow.
        /// </summary>
        public ActionResult ProjectGetMyPrjList()
        {
            Ret ret = new Ret();
            ProjectService Service = new ProjectService();
            ret = Service.ProjectGetMyPrjList("3");
            return this.Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectRoleList()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            ProjectService Service = new ProjectService();
            ret = Service.ProjectRole(id);
            return this.Json(ret);
        }


        [LoginNeed]
        public ActionResult ProjectAddRole()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string title = Request["title"];
            ProjectService Service = new ProjectService();
            ret = Service.ProjectAddRole(id, title);
            return this.Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectUpdRole()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string title = Request["title"];
            string role_id = Request["role_id"];
            ProjectService Service = new ProjectService();
            ret = Service.ProjectUpdRole(id, role_id,title);
            return this.Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectRoleAddPsn()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string role_id = Request["role_id"];
            string psn = Request["psn"];
            List<ProjectRolePsnReqInfo> plist = JsonConvert.DeserializeObject<List<ProjectRolePsnReqInfo>>(psn);
            ProjectService Service = new ProjectService();
            ret = Service.ProjectRoleAddPsn(id, role_id, plist);
            return this.Json(ret);
        }

        [LoginNeed]
        public ActionResult TagList()
        {
            Ret ret = new Ret();
            string project_id = Request["project_id"];
            ProjectService Service = new ProjectService();
            ret = Service.GetTagList(project_id);
            return this.Json(ret);
        }



        [LoginNeed]
        public ActionResult AddTag()
        {
            Ret ret = new Ret();
            string project_id = Request["project_id"];
            string id = Request["id"];
            string title = Request["title"];
            string bkcolor = Request["bkcolor"];
            ProjectService Service = new ProjectService();
            ret = Service.AddTag(project_id , id , title , bkcolor );
            return this.Json(ret);
        }
        [LoginNeed]
        public ActionResult UpdTag()
        {
            Ret ret = new Ret();
            string project_id = Request["project_id"];
            string id = Request["id"];
            string title = Request["title"];
            ProjectService Service = new ProjectService();
            ret = Service.UpdTag(project_id, id, title );
            return this.Json(ret);
        }
        [LoginNeed]
        public ActionResult DelTag()
        {
            Ret ret = new Ret();
            string project_id = Request["project_id"];
            string id = Request["id"];
            ProjectService Service = new ProjectService();
            ret = Service.DelTag(project_id, id);
            return this.Json(ret);
        }

        [LoginNeed]
        public ActionResult PrjEventJson()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string adminges =Request["adminges"];
            ProjectService Service = new ProjectService();

            UserInfo curuser = taltevo.service.UserSession.CurrentInfo.User;

            ret = Service.ProjectGetInfo(id, "1","0");
            if (ret.code != ResultCode.SUCCESS)
            {
                return this.Json(ret);
            }

            ProjectInfo pobjinfo = ret.data;

            ret = Service.ProjectAdmin(id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return this.Json(ret);
            }

            List<string> adminids = ret.data;

            string is_admin = "0";
            // is_admin is "1" when the current user's ID is in the project's admin list, and "0"
            // otherwise.
            if (adminids.Contains(curuser.ID) )
            {
                is_admin = "1";
            }

            if (!string.IsNullOrEmpty(adminges) && adminges=="1" && adminids.Contains(curuser.ID))
            {
                is_admin = "1";
            }
            
            string is_temp = "0";
            // Only the exact value "Y" marks the project as a template.
            if (pobjinfo.CN_C_TEMPLATE == "Y")
            {
                is_temp = "1";
            }
            // The Ret from the admin lookup is reused: its data becomes an object holding the
            // project and the two flags, and its message is cleared.
            var o = new { pobjinfo, is_temp, is_admin };
            ret.code = ResultCode.SUCCESS;
            ret.data = o;
            ret.msg = "";
            return this.Json(ret);
        }

    }

}
