/*
 * Exposes administrative endpoints for class groups, class tables, class attributes and their
 * access lists, compositions, and workflow definitions. Each action reads its inputs from the
 * request collection by key. It turns JSON-encoded lists or objects into SysClass, AttrInfo or
 * Compose values with Json.NET, creates a new SysTemAce for that call and passes the values to it
 * unchanged. The returned Ret goes back in one of two forms: as a Json result of the object
 * itself, or as a JsonResult whose Data is text Json.NET has already produced, which MVC then
 * encodes again as a JSON string. No state is kept between calls, so the actions can be invoked in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Newtonsoft.Json;

using TalteVo.Services;
using TalteVo.Web.Framework;
using System.Web.UI.WebControls;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        /// <summary>
        /// Deletes the group given by the id and name request values through Group_del. The Ret is
        /// returned through Controller.Json, which by default refuses GET requests, so callers must
        /// post.
        /// </summary>
        [LoginNeed]
        public ActionResult Groupdel()
        {
            String id = Request["id"];
            String name = Request["name"];
            SysTemAce da = new SysTemAce();
            Ret ret = da.Group_del(id, name);
            return Json(ret);
        }

        /// <summary>
        /// Returns the access list that ClassgroupGetAce finds for the class group id and name. The
        /// reply goes through Json(), so only non-GET requests get an answer.
        /// </summary>
        public ActionResult ClassgroupGetAce()
        {
            String id = Request["id"];
            String name = Request["name"];
            SysTemAce da = new SysTemAce();
            Ret ret = da.ClassgroupGetAce(id, name);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ClassgroupSetAce()
        {
            String id = Request["id"];
            String acelist = Request["acelist"];
            String name = Request["name"];
            // acelist must be a JSON array of SysClass objects. Malformed text makes Json.NET
            // throw, and the exception is not caught here, so the client gets an error response
            // rather than a Ret.
            List<SysClass> aceli = JsonConvert.DeserializeObject<List<SysClass>>(acelist);
            SysTemAce da = new SysTemAce();
            Ret ret = da.ClassgroupSetAce(id, aceli, name);

            // The Ret is serialized before being placed in Data, so the body is that JSON text
            // quoted as one JSON string, and the client has to parse it twice.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// Asks SysTemAce to create the table for class id; the only report of the outcome is the
        /// Ret.
        /// </summary>
        [LoginNeed]
        public ActionResult ClassCreTab()
        {
            String id = Request["id"];
            SysTemAce da = new SysTemAce();
            Ret ret = da.ClassCreTab(id);
            return Json(ret);
        }
        //获取标签联合权限接口
        [LoginNeed]
        public ActionResult ClassGetAce()
        {
            // tab selects the shape of the reply. A value of "1" returns the whole Ret as a JSON
            // string holding code, msg and data. Any other value, including a missing one, returns
            // only ret.data as plain JSON and, through AllowGet, also answers GET requests.
            String id = Request["id"];
            String tab = Request["tab"];
            SysTemAce da = new SysTemAce();
            Ret ret = da.GetAce(id);

            if (tab == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            else
            {
                return new JsonResult { Data = ret.data, JsonRequestBehavior = System.Web.Mvc.JsonRequestBehavior.AllowGet };
            }
  
        }
        //设置标签权限接口
        [LoginNeed]
        public ActionResult ClassSetAce()
        {
            String id = Request["id"];
            String acelist = Request["acelist"];
            // Same SysClass list format as ClassgroupSetAce, but it is applied to class id itself,
            // with no group name.
            List<SysClass> aceli = JsonConvert.DeserializeObject<List<SysClass>>(acelist);

            SysTemAce da = new SysTemAce();
            Ret ret = da.ClassSetAce(id, aceli);
            return new JsonResult
                   {
                       Data = JsonConvert.SerializeObject(ret)
                   };
        }
        //获取分类属性接口
        [LoginNeed]
        public ActionResult ClassGetAttr()
        {
            String id = Request["id"];
            
            SysTemAce da = new SysTemAce();
            // GetAttrs yields a keyed collection whose values are groups of AttrInfo; the loop
            // below flattens every group into one list.
            Ret ret = da.GetAttrs(id);
            List<AttrInfo> listAtt=new List<AttrInfo>();
            // On any failure code the client receives an empty array and no error message, so a
            // failure looks the same as a class with no attributes.
            if(ret.code!=ResultCode.SUCCESS){
                return new JsonResult { Data = listAtt, JsonRequestBehavior = System.Web.Mvc.JsonRequestBehavior.AllowGet };
            }else{
                //遍历属性，构造属性组。
                foreach(var attrname in ret.data.Keys){
                    listAtt.AddRange(ret.data[attrname]);
                }
                //按属性组排序
                listAtt=listAtt.OrderBy(x=>x.GroupName).ToList();
                // OrderBy is stable, so attributes keep their collected order within one
                // GroupName, and a null GroupName sorts before any text.
                return new JsonResult { Data =listAtt, JsonRequestBehavior = System.Web.Mvc.JsonRequestBehavior.AllowGet };
            }

        }

        //删除分类属性接口
        [LoginNeed]
        public ActionResult ClassDelAttr()
        {
            // Starts as SUCCESS so that an empty or absent name list still reports success without
            // deleting anything.
            Ret rets = new Ret(ResultCode.SUCCESS, "", null);
            String id = Request["id"];
            String name = Request["name"];
            // name holds a JSON array of attribute names, not a single name.
            List<String> namelist = JsonConvert.DeserializeObject<List<String>>(name);
            SysTemAce da = new SysTemAce();

            if (namelist != null)
            {
                foreach (String attrname in namelist)
                {
                    // rets is overwritten on each pass, so the loop continues after a failure and
                    // the reply reflects only the last name. Example: for ["a","b"], a failed "a"
                    // followed by a successful "b" reports success.
                    rets = da.ClassDelAttr(id, attrname);
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(rets) };
        }

        //增加分类属性接口
        [LoginNeed]
        public ActionResult ClassAddAttr()
        {
            String id = Request["id"];
            // The attribute arrives under the key atr as one JSON AttrInfo object, even though the
            // local variable is called name.
            String name = Request["atr"];
            AttrInfo attr = JsonConvert.DeserializeObject<AttrInfo>(name);
            
            SysTemAce da = new SysTemAce();
            Ret ret = da.AddAttr(id, attr);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        //修改分类属性接口
        [LoginNeed]
        public ActionResult ClassUpAttr()
        {
            String id = Request["id"];
            String name = Request["name"];
            String entrylist = Request["atr"];
            AttrInfo entry = JsonConvert.DeserializeObject<AttrInfo>(entrylist);
            SysTemAce da = new SysTemAce();
            // name identifies the attribute to change, and entry, parsed from atr, holds its new
            // definition.
            Ret ret = da.UpdateAttr(id, name, entry);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        //获取分类属性权限接口
        public ActionResult ClassGetAtrAce()
        {
            String id = Request["id"];
            String name = Request["name"];
            
            SysTemAce da = new SysTemAce();
            // Returns the access list of attribute name on class id as a serialized JSON string.
            Ret ret = da.ClassGetatrace(id, name);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        //设置分类属性权限接口
        [LoginNeed]
        public ActionResult ClassSetAtrAce()
        {
            String id = Request["id"];
            String name = Request["name"];
            String acelist = Request["acelist"];
            // Same SysClass array format as the other access setters, here scoped to one attribute
            // of class id.
            List<SysClass> aceli = JsonConvert.DeserializeObject<List<SysClass>>(acelist);

            SysTemAce da = new SysTemAce();
            Ret ret = da.ClassSetAttrAce(id, name, aceli);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        //获取List接口
        [LoginNeed]
        public ActionResult WfDefGetList(string iii, string ccc)
        {
            // Builds workflow nodes for a tree. The bound parameters iii and ccc, when non-empty,
            // override the id and classid request values.
            Ret ret = new Ret();
            String classid = Request["classid"];
            String id = Request["id"];
            if (!String.IsNullOrEmpty(iii) && iii != "")
            {
                id = iii;
            }
            if (!String.IsNullOrEmpty(ccc) && ccc != "")
            {
                classid = ccc;
            }
            SysTemAce da = new SysTemAce();
            ret = da.WfDefGetList(id, classid);
            List<dynamic> dc = new List<dynamic>();
            if (ret.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> ctypes = ret.data;
                // On a failure code or an empty list the reply is an empty JSON array, and no
                // error message is passed on.
                if (ctypes.Count > 0)
                {
                    foreach (Wfinfo item in ret.data)
                    {
                        string imgsrc = Url.Content("~/themes/default/images/workflow_16.png");
                        // Each node puts the workflow ID in wfid, the request id in classid and
                        // the request classid in parentid, and sets isclass to false. Example: two
                        // workflows for classid C and id P give two objects, each with parentid C
                        // and classid P.
                        dc.Add(new { wfid = item.ID, classid = id, parentid = classid, name = item.Name, isclass = false, hasace = item.HasAce, icon = imgsrc });
                    }
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(dc) };
        }

        //获取List接口
        [LoginNeed]
        public ActionResult ComposeGetList(string iii, string ccc)
        {
            // Same override rules and node shape as WfDefGetList, but it uses the bom icon.
            Ret ret = new Ret();
            String classid = Request["classid"];
            String id = Request["id"];
            if (!String.IsNullOrEmpty(iii) && iii != "")
            {
                id = iii;
            }
            if (!String.IsNullOrEmpty(ccc) && ccc != "")
            {
                classid = ccc;
            }
            SysTemAce da = new SysTemAce();
            // Composelist is queried by classid alone; id only fills each node's classid field.
            ret = da.Composelist(classid);
            List<dynamic> dc = new List<dynamic>();
            if (ret.code == ResultCode.SUCCESS)
            {
                List<Compose> ctypes = ret.data;
                if (ctypes.Count > 0)
                {
                    foreach (Compose item in ret.data)
                    {
                        string imgsrc = Url.Content("~/themes/default/images/bom_16.png");
                        dc.Add(new { wfid = item.ID, classid = id, parentid = classid, name = item.Name, isclass = false, hasace = item.HasAce, icon = imgsrc });
                    }
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(dc) };
        }

        //获取组合信息
        [LoginNeed]
        public ActionResult ComposeInfo()
        {
            String wfid = Request["id"];
            SysTemAce da = new SysTemAce();
            // The request id is passed to ComposeInfo under the local name wfid.
            Ret ret = da.ComposeInfo(wfid);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        //新增组合接口
        [LoginNeed]
        public ActionResult ComposeAdd()
        {
            String id = Request["id"];
            String data = Request["data"];
            // data must be a JSON Compose object; id is passed to ComposeAdd alongside it.
            Compose cp = JsonConvert.DeserializeObject<Compose>(data);
            SysTemAce da = new SysTemAce();
            Ret ret = da.ComposeAdd(id, cp);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        //编辑组合接口
        [LoginNeed]
        public ActionResult ComposeUpdate()
        {
            String id = Request["id"];
            String data = Request["data"];
            // Same inputs as ComposeAdd, but the parsed Compose is handed to ComposeEdit.
            Compose cp = JsonConvert.DeserializeObject<Compose>(data);
            SysTemAce da = new SysTemAce();
            Ret ret = da.ComposeEdit(id, cp);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        //删除组合
        [LoginNeed]
        public ActionResult ComposeDelete()
        {
            String id = Request["id"];
            SysTemAce da = new SysTemAce();
            // Deletes the composition with the request id and reports the outcome only through the
            // serialized Ret.
            Ret ret = da.ComposeDel(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        //创建表
        [LoginNeed]
        public ActionResult ComposeCreateTab()
        {
            String id = Request["id"];
            SysTemAce da = new SysTemAce();
            // Returned through Json(), so the default MVC rule of rejecting GET applies.
            Ret ret = da.ComposeCreTab(id);
            return Json(ret);
        }

        /// <summary>
        /// Same tab switch as ClassGetAce, applied to a composition's access list: "1" gives the
        /// serialized Ret, and anything else gives only data with GET allowed.
        /// </summary>
        public ActionResult composeGetAce()
        {
            String id = Request["id"];
            String tab = Request["tab"];
            SysTemAce da = new SysTemAce();
            Ret ret = da.ComposeGetAce(id);
            if (tab == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            else
            {
                return new JsonResult { Data = ret.data, JsonRequestBehavior = System.Web.Mvc.JsonRequestBehavior.AllowGet };
            }
        }

        [LoginNeed]
        public ActionResult composeSetAce()
        {
            String id = Request["id"];
            String acelist = Request["acelist"];
            // Same SysClass array format as ClassSetAce, applied to composition id.
            List<SysClass> aceli = JsonConvert.DeserializeObject<List<SysClass>>(acelist);
            SysTemAce da = new SysTemAce();
            Ret ret = da.ComposeSetAce(id, aceli);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult WfDefCreate()
        {
            //创建流程定义
            Ret a = new Ret();
            string classid = Request["classid"];
            string id = Request["id"];
            string proce = Request["proce"];
            // proce carries the process definition. When it is empty nothing is created, and the
            // default Ret built above is returned as it is.
            if (!String.IsNullOrEmpty(proce))
            {
                try
                {
                    // Any exception from WFDefCreateiod becomes a WEBSERVICE_UNKNOWN_ERROR Ret
                    // whose msg is a fixed prefix followed by the exception message, so the client
                    // always receives a Ret.
                    a = WFDefCreateiod(classid, id, proce);
                }
                catch (Exception e)
                {
                    a.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    a.msg = "服务器错误" + e.Message;
                    a.data = null;
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(a) };
        }

        [LoginNeed]
        public ActionResult WfDefupdate()
        {
            //修改流程定义
            Ret a = new Ret();
            string classid = Request["classid"];
            string id = Request["id"];
            string workflowid = Request["wfid"];
            string proce = Request["proce"];
            if (!String.IsNullOrEmpty(proce))
            {
                try
                {
                    // Arguments are passed in the order classid, wfid, id, proce, which differs
                    // from the order the request values are read in. Exceptions are converted in
                    // the same way as in WfDefCreate.
                    a = WFDefUpdateiod(classid, workflowid, id, proce);
                }
                catch (Exception e)
                {
                    a.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    a.msg = "服务器错误" + e.Message;
                    a.data = null;
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(a) };
        }
    }
}
