/*
 * Serves one page and a set of JSON endpoints for project types, a dictionary tree, class
 * attributes, an event-type tree, roles and grid-style settings. Each action reads its inputs from
 * Request, creates a fresh service object for that call, and returns the service's Ret result, so
 * no state is shared between actions. Every action except prjType carries [LoginNeed]. Actions
 * that return Json(ret) or a JsonResult without AllowGet keep MVC's default of refusing GET
 * requests; only ClassGetAttr allows GET.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Services.PrjType;
using TalteVo.Services.prjEvent;
using TalteVo.Web.Framework;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.prjType
{
    public class prjTypeController:Controller
    {
        /// <summary>
        /// Renders the page after putting the icon and name of the app given by the "appid"
        /// parameter into ViewData. If the lookup returns several AppInfo entries, each one
        /// overwrites the previous, so the last entry's values reach the view. If it returns none,
        /// both keys stay unset.
        /// </summary>
        public ActionResult prjType()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            AreaService areaservice = new AreaService();
            Ret retapp = areaservice.GetAppInfo(appid);
            foreach (AppInfo app in retapp.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            return View();
        }

        #region PrjTypeList
        /// <summary>
        /// PrjTypeList
        /// </summary>
        /// <returns>Json</returns>
        [LoginNeed]
        public ActionResult PrjTypeList()
        {
            Ret ret = new Ret();
            PrjTypeService service = new PrjTypeService();
            ret = service.PrjTypeList();
            return Json(ret);
        }
        #endregion
        #region ProjectTypeGetInfo
        [LoginNeed]
        public ActionResult ProjectTypeGetInfo()
        {
            Ret ret = new Ret();
            // The "type" request parameter is used as the project type ID.
            string ID = Request["type"];
            PrjTypeService service = new PrjTypeService();
            ret = service.ProjectTypeGetInfo(ID);
            return Json(ret);
        }
        #endregion
        #region AddPrjType
        [LoginNeed]
        public ActionResult AddPrjType()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string req = Request["req"];
            PrjTypeService service = new PrjTypeService();
            // "req" carries a JSON-serialized PrjTypeInfo. An empty or missing "id" creates a new
            // type. Otherwise the record with that id is updated from the same object.
            PrjTypeInfo prjTypeInfo = JsonConvert.DeserializeObject<PrjTypeInfo>(req);
            if (string.IsNullOrEmpty(id))
            {
                ret = service.AddPrjType(prjTypeInfo);
            }
            else
            {
                ret = service.UpdPrjType(prjTypeInfo, id);
            }
            return Json(ret);
        }
        #endregion
        #region DelPrjType
        [LoginNeed]
        public ActionResult DelPrjType()
        {
            Ret ret = new Ret();
            string Id = Request["id"];
            PrjTypeService service = new PrjTypeService();
            ret = service.DelPrjType(Id);
            return Json(ret);
        }
        #endregion
        [LoginNeed]
        public ActionResult GetExcelPortList()
        {
            Ret ret = new Ret();
            PrjTypeService service = new PrjTypeService();
            ret = service.GetExcelPortList();
            return Json(ret);
        }
        #region treeGetDictList
        /// <summary>
        /// 获取字典数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult treeGetDictList()
        {
            string id = Request["id"];
            string s_group = null;
            PrjTypeService dictService = new PrjTypeService();
            // s_group is always null here, so the service gets a null status value.
            Ret ret = dictService.GetDictionaryList(new { status = s_group });
            List<SysDictInfo> jsonColl = ret.data;
            List<object> lstRet = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (SysDictInfo dict in jsonColl)
                {
                    // Entries whose group is "文档管理" hang under tree node "0", and all others under
                    // node "1". Only entries under the requested id are returned. For example, id
                    // "1" yields every non-"文档管理" entry, while a missing id matches neither node
                    // and yields an empty list.
                    string p_id = dict.CN_S_GROUP == "文档管理" ? "0" : "1";
                    if (id != p_id) continue;
                    string icon_url = Url.Content("~/themes/default/images/book.png");
                    lstRet.Add(new { id = dict.CN_G_ID, pId = id, name = dict.CN_S_NAME, open = false, icon = icon_url });
                }
            }
            // Data is already a serialized string, so the response body is a JSON-encoded string
            // that the client must parse a second time.
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRet) };
        }
        #endregion
        #region GetClassList
        [LoginNeed]
        public ActionResult GetClassList()
        {
            Ret ret = new Ret();
            SysTemAce service = new SysTemAce();
            // The arguments are fixed, so this always asks for the same class list.
            ret = service.GetClassList("1", "项目", "");
            return Json(ret);
        }
        #endregion
        #region GetAttrs
        [LoginNeed]
        public ActionResult ClassGetAttr()
        {
            string gID = Request["id"];
            SysTemAce service = new SysTemAce();
            Ret ret = service.GetAttrs(gID);
            List<AttrInfo> lstRet = new List<AttrInfo>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // ret.data maps each group name to its attribute list. The lists are flattened
                // into one list, ordered by GroupName, and that flat list replaces the map in the
                // same Ret.
                foreach (string group in ret.data.Keys)
                {
                    lstRet.AddRange(ret.data[group]);
                }
                lstRet = lstRet.OrderBy(x => x.GroupName).ToList();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lstRet;
            }
            // This is the only action here that answers GET requests.
            return new JsonResult { Data = ret,JsonRequestBehavior=JsonRequestBehavior.AllowGet};
        }
        #endregion
        #region 事件类型树
        /// <summary>
        /// 获取事件类型树
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventTypeGetList()
        {
            prjEventService service = new prjEventService();
            Ret ret = service.PrjEventTypeGetList();
            List<object> lstRet = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // Each event type becomes one tree node. The full PrjEventTypeInfo object rides
                // along in "attr", so the client gets every field without a second request.
                foreach (PrjEventTypeInfo prjEventTypeInfo in ret.data.Body)
                {
                    string iconPath = Url.Content("~/themes/default/images/book.png");
                    lstRet.Add(new { id = prjEventTypeInfo.ID, name = prjEventTypeInfo.Name, attr = prjEventTypeInfo, icon = iconPath });
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRet) };
        }
        #endregion

        #region 获取角色列表
        [LoginNeed]
        public ActionResult GetRoleList()
        {
            Ret ret = new Ret();
            RoleService service = new RoleService();
            // ver is always sent as an empty string.
            ret = service.GetRoleList(new { ver = "" });
            return Json(ret);
        }
        #endregion

        #region 获取-栏表样式配置
        /// <summary>
        /// 获取-栏表样式配置
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ConFig_GetGridStyle()
        {
            Ret ret = new Ret();
            string getType = Request["getType"];
            string gridStyleType = Request["gridStyleType"];
            string prjTypeID = Request["prjTypeID"];
            prjEventService service = new prjEventService();
            // The three request values are passed unchanged and may be null. The property names of
            // the anonymous object are what the service receives.
            ret = service.ConFig_GetGridStyle(
                new { GetType = getType,  GridStyleType = gridStyleType, PrjTypeID = prjTypeID }
            );
            return Json(ret);
        }
        #endregion

        #region 保存-栏表样式配置
        /// <summary>
        /// 保存-栏表样式配置
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ConFig_SetGridStyle()
        {
            Ret ret = new Ret();
            string gridStyle = Request["gridStyle"];
            string getType = Request["getType"];
            string gridStyleType = Request["gridStyleType"];
            string prjTypeID = Request["prjTypeID"];
            prjEventService service = new prjEventService();
            // gridStyle is forwarded as the raw request string, without parsing, together with the
            // same three keys that ConFig_GetGridStyle uses to find the setting.
            ret = service.ConFig_SetGridStyle(
                new {gridStyle = gridStyle, GetType = getType, GridStyleType = gridStyleType, PrjTypeID = prjTypeID }
            );
            return Json(ret);
        }
        #endregion
    }
}
