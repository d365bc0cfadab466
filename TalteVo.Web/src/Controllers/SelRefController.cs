/*
 * Serves lookup and selection pages: it renders the query page and a vault list view, returns
 * class info and editable attribute groups as JSON, and runs paged data-object queries. The data
 * actions read class_id from the request, create a new VaultService or DMSService, and pass it an
 * anonymous parameter object. DataObjList builds a where clause from a JSON array of conditions
 * and an extra condition, checks it, and reshapes the service result into a jqGrid-style JSON
 * object. That object carries a session id that the client sends back for later pages.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 选择或查询公共控制类
    /// </summary>
    public class SelRefController : Controller
    {
        // GET: SelRef
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 加载查询页面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PagePart()
        {
            return PartialView("_page_part");
        }

        /// <summary>
        /// 获取库列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult VaultAll()
        {
            Ret ret=new Ret();

            string sClassID = Request["class_id"];

            VaultService vaultService=new VaultService();
           // The vault list for the requested class is passed as the model of the _vault view, so
           // the view must accept whatever GetVaultList3 puts in ret.data.
           ret= vaultService.GetVaultList3(new
            {
                class_id = sClassID,

            });

            return View("_vault", ret.data);
        }

        /// <summary>
        /// 获取类型系统表记录
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassInfo()
        {

            Ret ret = new Ret();

            string sClassID = Request["class_id"];

            DMSService dmsService=new DMSService();
            // The service result, including a failure code, is returned to the client unchanged.
            ret = dmsService.GetClassInfo(sClassID);
            return Json(ret);
        }

        /// <summary>
        /// 获取类型属性列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AttrList()
        {

            Ret ret = new Ret();

            string sClassID = Request["class_id"];

            DMSService dmsService = new DMSService();
            // An empty group_name is passed with the class id, and the service returns its
            // attribute groups.
            ret = dmsService.GetClassAttrAll(new
            {
                class_id = sClassID,
                group_name="",

            });


            // On failure the error Ret is returned as-is, so the filtering below only runs on
            // successful data.
            if (ret.code!=ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            if (ret.data.Count > 0)
            {
                List<AttrGroup> listAttrGroup = ret.data;
                List<AttrGroup> ListAttrGroupNew = new List<AttrGroup>();
                // A group is kept only if at least one of its attributes has ReadOnly other than
                // "1". For example, a group with attributes "1" and "0" stays, while a group whose
                // attributes are all "1" is dropped.
                foreach (AttrGroup attrgroup in listAttrGroup)
                {
                    if (attrgroup.Attr.Where(attrinfo=>attrinfo.ReadOnly != "1").Count() > 0)
                    {
                        ListAttrGroupNew.Add(attrgroup);
                    }
                }

                ret.data = ListAttrGroupNew;
            }
            return Json(ret);
        }


        /// <summary>
        /// 数据对象查询
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataObjList()
        {
            Ret ret = new Ret();

            string data_class_id = Request["class_id"];//数据对象类型标识
            string where = Request["where"]??"";//查询条件
            string add_where = Request["add_where"];
            string add_mt = Request["add_mt"];
            string sessionid = Request["sessionid"]??""; //查询会话标识
            string sPage = Request["page"];//当前页码
            string sRows = Request["rows"];//每页记录数
            UserInfo user= UserSession.CurrentInfo.User;

            //附加查询条件 2020-03-26
            string searchFilter = "";
            // where holds a JSON array of condition strings. ["a=1","b=2"] is joined into "a=1 and
            // b=2". If deserialization yields null, no conditions are added here.
            List<string> listfilter = JsonConvert.DeserializeObject<List<string>>(where);
            if (listfilter != null)
            {
                foreach (string filter in listfilter)
                {
                    if (!string.IsNullOrEmpty(searchFilter))
                    {
                        searchFilter += " and ";
                    }

                    searchFilter += filter;
                }

                // The @本部门 token in the joined conditions is replaced with the current user's
                // DeptID with its braces removed.
                searchFilter = searchFilter.Replace("@本部门", user.DeptID.Replace("{", "").Replace("}", ""));
            }

            if (!string.IsNullOrEmpty(add_where))
            {
                if (!string.IsNullOrEmpty(searchFilter))
                {
                    searchFilter += " and ";
                }

                // add_where is wrapped in parentheses and its braces become single quotes, so
                // "x={v}" becomes " (x='v') ", joined with " and " after any earlier conditions.
                searchFilter += " (" + add_where.Replace("{","'").Replace("}", "'") + ") ";
            }
            // The combined filter must pass ValdaNex.SqlCondition.IsSafe. Otherwise a PARAM_ERROR
            // Ret is returned and no query runs.
            if (!ValdaNex.SqlCondition.IsSafe(searchFilter)) return Content(JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：where")));


            // Requesting page 1 clears the session id so the service starts a new query. Other
            // pages reuse the id returned by an earlier call.
            if (sPage=="1")
            {
                sessionid = "";
            }

            DMSService dmsService = new DMSService();
            ret = dmsService.DataObjQuery(new
            {
                session_id= sessionid,
                class_id = data_class_id,
                attr = "",
                where = searchFilter,
                prjreltype = "", //成员过滤方式：0-不过滤；1-直接成员；2-成员关系范围内的对象，默认为0
                pindex = sPage,  //当前页码 传记录数時实现分页
                psize = sRows,   //每页记录数
                order = "", //选择项
            });

            // A failed query yields an empty grid payload with total 1, records 0 and page 1
            // rather than an error, so the grid shows no rows.
            if (ret.code != ResultCode.SUCCESS) { 
               jqgrid_json json=new jqgrid_json();
               json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid ="";

                return Content(JsonConvert.SerializeObject(json));
            }

            // The same empty payload is returned when the service succeeds but supplies no object
            // list.
            if (ret.data.ObjList == null)
            {
                jqgrid_json json = new jqgrid_json();
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";

                return Content(JsonConvert.SerializeObject(json));
            }


            DataObjQueryRetInfo RetInfo = ret.data as DataObjQueryRetInfo;

            List<DataObjQueryDataObjInfo> list = RetInfo.ObjList;
            List<JObject> list2 = new List<JObject>();

            foreach (DataObjQueryDataObjInfo dataquerydataobj in list)
            {
                // Each object is flattened into one row with its id and name, plus one property
                // per attribute named after the attribute. JObject.Add throws if an attribute name
                // repeats an existing property.
                JObject o1 = new JObject(
              new JProperty("data_obj_id", dataquerydataobj.ObjID),
              new JProperty("data_obj_name", dataquerydataobj.ObjName)
           );

                List<DataObjQueryDataObjAttrInfo> listAttr = dataquerydataobj.ObjAttr;
              
                foreach (DataObjQueryDataObjAttrInfo attrinfo in listAttr)
                {
                    o1.Add(new JProperty(attrinfo.Name, attrinfo.Value));
                }

                list2.Add(o1);

            }

           

            if (ret.data != null)
            {
                jqgrid_json json = new jqgrid_json();
                // Paging figures come straight from the service result, and the session id is sent
                // back so the next page request can continue the same query.
                json.total = ret.data.TotalPages;
                json.records = ret.data.Records;
                json.page = ret.data.CurPage;
                json.rows = list2;
                json.sessionid = ret.data.SessionID;//查询会话标识
                return Content(JsonConvert.SerializeObject(json));
            }
            else
            {
                jqgrid_json json = new jqgrid_json();
                json.total ="1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid ="";
                return Content(JsonConvert.SerializeObject(json));
            }

        }
    }
}
