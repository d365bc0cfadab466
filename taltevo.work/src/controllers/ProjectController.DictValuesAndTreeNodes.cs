/*
 * Serves logged-in clients JSON for dictionary values, a task-template catalog tree and
 * project-event attributes, each action building a ProjectService and passing its Ret back.
 * DicValue hands back either the dictionary record itself or its item list. The catalog action
 * turns service JSON into TreeNodeItem nodes. EventTypeGetAttr narrows one class's attributes to
 * the fields a given event type lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using taltevo.service;

using Newtonsoft.Json;

using talteVo.framework;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        /// <summary>
        /// Looks up the dictionary named by dic_name; disp_name only feeds the error messages, so a
        /// missing dictionary is reported under the name the user sees.
        /// </summary>
        [LoginNeed]
        public ActionResult DicValue()
        {
            Ret ret = new Ret();
            string strDicName = Request["dic_name"];
            string strDispName = Request["disp_name"];            

            if (strDicName == null || string.IsNullOrEmpty(strDicName))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "系统没有配置名为  “" + strDispName + "”  的字典项,请联系管理员！";
                ret.data = null;
                return Json(ret);
            }



            ProjectService srv = new ProjectService();
            ret = srv.GetDictionaryInfo("", strDicName);
            if (ret.code == ResultCode.SUCCESS && ret.data != null)
            {
                // A dictionary of type 1 is answered with its own record from GetDictionaryInfo;
                // any other type is answered with the item list fetched by its CN_G_ID.
                if (ret.data.CN_N_TYPE == 1)
                {
                    return Json(ret);
                }
                ret = srv.GetDictItemList(ret.data.CN_G_ID);

                // A dictionary that exists but has no items is reported with the same error as one
                // that was not found.
                if (ret.data.Count == 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "系统没有定义名为  “" + strDispName + "”  的字典,请联系管理员！";
                    ret.data = null;
                    return Json(ret);
                }
            }
            else
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "系统没有定义名为  “" + strDispName + "”  的字典,请联系管理员！";
                ret.data = null;
                return Json(ret);
            }
            
            return Json(ret);
        }

        /// <summary>
        /// Builds one level of the catalog tree under the node given by id, with children in
        /// ascending Order.
        /// </summary>
        [LoginNeed]
        public ActionResult tree_TaskTempCatalogGetList()
        {
            ProjectService srv = new ProjectService();
            String ID = Request["id"];
            List<object> data=new List<object>();

            Ret ret = srv.TaskTempCatalogGetList(ID);
            if (ret.code == ResultCode.SUCCESS)
            {
                // The service returns the catalog as a JSON string in ret.data, so it is parsed
                // here before sorting.
                List<TaskTemplateCatalogInfo> jarr = JsonConvert.DeserializeObject<List<TaskTemplateCatalogInfo>>(ret.data);
                ret.data = jarr.OrderBy(x => x.Order);
                foreach (TaskTemplateCatalogInfo jo in ret.data)
                {
                    // An empty or missing id becomes "0", so top-level nodes get "0" as their
                    // parent.
                    if (string.IsNullOrEmpty(ID))
                    {
                        ID = "0";
                    }

                    // Marked true whenever SubCount is "0"; the client receives this value in
                    // the leaf field of each node.
                    Boolean leaf = jo.SubCount == "0" ? true : false;
                    string icon = Url.Content("~/themes/default/images/book.png");
                    data.Add(new TreeNodeItem<string, string, string, TaskTemplateCatalogInfo, bool, string>(jo.ID, ID, jo.Name, jo, leaf, icon));
                }
            }
            // Data holds an already serialized string, so the client receives a JSON string
            // containing the node array; if the service call fails the string is "[]".
            return new System.Web.Mvc.JsonResult
            {
                Data = JsonConvert.SerializeObject(data)
            };
        }


        /// <summary>
        /// Passes the service's event state list through unchanged.
        /// </summary>
        [LoginNeed]
        public ActionResult PrjEventStateGetList()
        {
            ProjectService srv = new ProjectService();
            Ret ret = new Ret();
            ret = srv.PrjEventStateGetList();
            return Json(ret);
        }

        /// <summary>
        /// Returns the attribute definitions of the first class found for "项目事件" whose names appear
        /// as Field in the attributes of the requested event type.
        /// </summary>
        [LoginNeed]
        public ActionResult EventTypeGetAttr()
        {
            Ret ret = new Ret();
            string name = "";
            string type_id = Request["type_id"];
            string type_name = Request["type_name"] ?? "";
            ProjectService ps = new ProjectService();
            ret = ps.ClassGetList("3", "项目事件", "");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Only the first class returned is used; its ID fills the name slot of the lookup
            // item, with an empty id.
            name = ret.data[0].ID;

            NameIdItem<string, string> cause = new NameIdItem<string, string>(name, "");
            ret = ps.GetClassAttrAll(cause);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            List<ClassAttrInfo> filed_attrs = new List<ClassAttrInfo>();
            List<ClassAttrInfo> all_attrs = ret.data[0].Attr;

            ret = ps.PrjEventTypeGetAttr(type_id, type_name);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            List<PrjEventAttrInfo> type_attrs = ret.data;
            // Results follow the order of the type's fields; a field matching no class attribute
            // is dropped, and a field matching several is added once per match.
            foreach (PrjEventAttrInfo o in type_attrs)
            {
                foreach (ClassAttrInfo ca in all_attrs)
                {
                    if (o.Field == ca.Name)
                    {
                        filed_attrs.Add(ca);
                    }
                }
            }

            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = filed_attrs;
            return Json(ret);
        }
    }

    /// <summary>
    /// Carries one tree node; the property names are the JSON keys the client reads.
    /// </summary>
    class TreeNodeItem<Type1, Type2, Type3, Model, Type4, Type5>
    {
        /*         
        Tree节点
        * */
        public Type1 id { get; set; }
        public Type2 parent { get; set; }
        public Type3 text { get; set; }
        public Model model { get; set; }

        public Type4 leaf { get; set; }
        public Type5 icon { get; set; }        

        public TreeNodeItem(Type1 id, Type2 parent, Type3 text, Model model,  Type4 leaf, Type5 icon)
        {
            this.id = id;
            this.parent = parent;
            this.text = text;
            this.model = model;
            this.leaf = leaf;
            this.icon = icon;            
        }
    }

    /// <summary>
    /// Pairs a name with an id; EventTypeGetAttr uses it as the lookup key for GetClassAttrAll.
    /// </summary>
    class NameIdItem<Type1, Type2>
    {
        public Type1 name { get; set; }
        public Type2 id { get; set; }

        public NameIdItem(Type1 name, Type2 id)
        {
            this.name = name;
            this.id = id;
        }
    }
}
