/*
 * Serves the web endpoints for maintaining project event types and their stages. Two actions
 * render pages labelled with an application's icon and name, and the rest answer with JSON for
 * grid and form calls. Each action builds a new service object per call and returns the service's
 * Ret result either unchanged or reshaped. The two paged list actions convert a paged result into
 * the jqgrid_json shape. The add actions choose insert or update by whether an identifying field
 * is empty, and the delete and attribute actions take JSON carried in a form field and deserialize
 * it with Json.NET.
 */
using TalteVo.Services;
using TalteVo.Services.prjEvent;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.prjEvent
{
    /// <summary>
    /// 事件管理控制器类
    /// </summary>
    public class prjEventController : Controller
    {
        #region 事件管理方法

        /// <summary>
        /// 展示视图模型
        /// </summary>
        /// <returns></returns>
        public ActionResult prjEventType()//Table表格
        {
            Ret AllList = new Ret();
            //从request中接受参数
            string appid = Request["appid"];
            //调用service层服务
            AreaService area = new AreaService();
            // Each AppInfo in GetAppInfo's data overwrites both ViewData keys, so when several
            // come back the view shows the last one's icon and name. When none come back, the keys
            // stay unset.
            Ret app = area.GetAppInfo(appid);
            foreach (AppInfo item in app.data)
            {
                //获取应用图标
                ViewData["ret_appicon"] = item.ImgFontStyle;
                //获取应用名称
                ViewData["ret_appname"] = item.Name;
            }
            return View();
        }

        /// <summary>
        /// 进行表格数据绑定
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventTypeGetList()//Table表格
        {
            //从request中接受参数
            int page = Convert.ToInt32(Request["page"]);  //表示请求的页码索引
            int rows = Convert.ToInt32(Request["rows"]); //表示每页显示的记录数
            string appid = Request["app"]; //表示请求的应用Id
            string sortname = Request["sidx"]; //表示排序字段
            string sortdirection = Request["sord"]; //表示排序顺序
            // The jqGrid sort direction is flipped: "asc" becomes "desc", and anything else,
            // including a missing sord, becomes "asc".
            if (sortdirection == "asc")
            {
                sortdirection = "desc";
            }
            else
            {
                sortdirection = "asc";
            }
            //调用service层服务
            prjEventService material = new prjEventService();
            Ret AllList = material.PrjEventTypeGetList();

            jqgrid_json re = new jqgrid_json();
            //绑定数据
            if (AllList.data != null)
            {
                re.total = AllList.data.TotalPages;
                re.records = AllList.data.Records;
                re.page = AllList.data.CurPage;
                re.rows = AllList.data.Body;
                re.sessionid = AllList.data.SessionID;
                // A JsonResult built this way keeps MVC's default DenyGet behaviour, as Json()
                // does, so a GET request to this action fails when the result executes.
                JsonResult reJson = new JsonResult();
                reJson.Data = re;
                return reJson;//转换为Json格式数据
            }
            // With null data the whole Ret object is serialized as it is instead of the grid
            // shape, so the client receives a different JSON layout in that case.
            return Json(AllList);
        }
        /// <summary>
        /// 进行表格新增操作
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddPrjEventType()
        {
            //调用Service层服务
            Ret AllList = new Ret();
            string id = Request["id"];
            string eventName = Request["name"];//接受参数名称
            string eventOrder = Request["order"];//接受参数排序
            string eventIcon = Request["icon"];//接受参数图标
            string eventTxtColor = Request["txtcolor"];//接受参数文本色
            string defStatus = Request["defStatus"];//接受参数默认状态
            string eventBak = Request["desc"];//接受参数描述

            prjEventService material = new prjEventService();
            // An empty or missing id means a new record; any other value updates the record with
            // that id using the same six fields. For example, id="" calls AddPrjEventType, while
            // id="12" calls UpdPrjEventType("12", ...).
            if (String.IsNullOrEmpty(id))
            {
                AllList = material.AddPrjEventType(eventName, eventOrder, eventIcon, eventTxtColor, defStatus, eventBak);
            }
            else
            {
                AllList = material.UpdPrjEventType(id, eventName, eventOrder, eventIcon, eventTxtColor, defStatus, eventBak);
            }
            return Json(AllList);//转换为Json格式数据
        }

        /// <summary>
        /// 进行表格删除操作
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelPrjEventType()
        {
            Ret AllList = new Ret();
            //从request中接受参数
            string event_id = Request["event_id"];
            // Despite its name, event_id carries a JSON array of event type objects, not a single
            // id. A missing field makes Json.NET throw before the service is reached.
            List<PrjEventTypeInfo> list = JsonConvert.DeserializeObject<List<PrjEventTypeInfo>>(event_id);
            prjEventService material = new prjEventService();
            AllList = material.DelPrjEventType(list);

            return Json(AllList);
        }

        /// <summary>
        /// 取得表格属性
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventTypeGetAttr()//编辑属性
        {
            //从request中接受参数
            Ret AllList = new Ret();
            string event_id = Request["event_id"];
            prjEventService material = new prjEventService();
            AllList = material.PrjEventTypeGetAttr(event_id);

            return Json(AllList);
        }

        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassGetList()
        {
            Ret ret = new Ret();
            //取Request的classType、classStyle、needAce
            string class_type = Request["classType"] ?? "3";
            string class_style = Request["classStyle"] ?? "项目事件";
            string needAce = Request["needAce"] ?? "";
            //获取缓存中的域信息
            UserInfo userinfo = UserSession.CurrentInfo.User;
            //调用service层服务
            AreaService serv = new AreaService();
            ret = serv.ClassGetList(class_type, class_style, needAce);

            return Json(ret);
        }

        /// <summary>
        /// 获取分类信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassGetInfo()
        {
            Ret ret = new Ret();
            //取Request的id、classid
            string id = Request["id"];
            string classid = Request["classid"];
            //获取缓存中的域信息
            UserInfo userinfo = UserSession.CurrentInfo.User;
            //调用service层服务
            DMSService setServ = new DMSService();
            // The attribute filter is an anonymous object holding classid and an empty group_name.
            var class_attr = new { class_id = classid, group_name = "" };
            ret = setServ.GetClassAttrAll(class_attr);//获取属性

            //格式调整
            List<object> specialAttrList = new List<object>();
            // The groups are flattened only on success; otherwise specialAttrList stays empty and
            // the client receives an empty array with no error code.
            if (ret.code == ResultCode.SUCCESS)
            {
                List<object> extendAttrList = new List<object>();
                // Every attribute of every group becomes one collapsed child node keyed by its
                // Name, and group boundaries are dropped. For example, two groups holding 2 and 3
                // attributes yield 5 children.
                foreach (AttrGroup group in ret.data)
                {
                    foreach (AttrInfo item in group.Attr)
                    {
                        extendAttrList.Add(new
                        {
                            id = item.Name,
                            type = "Extend",
                            title = item.DispName,
                            data = item,
                            isExpand = false
                        });
                    }
                }
                // All children sit under a single expanded root node whose id is "Extend".
                specialAttrList.Add(new
                {
                    id = "Extend",
                    type = "",
                    title = "扩展属性",
                    isExpand = true,
                    attr = extendAttrList
                });
            }
            // The list is serialized to a string first, and that string is placed in Data. The
            // response body is therefore a JSON string literal that the client has to parse a
            // second time.
            return new JsonResult { Data = JsonConvert.SerializeObject(specialAttrList) };
        }

        /// <summary>
        /// 编辑表格属性操作
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventTypeSetAtt()
        {
            //从request中接受参数
            Ret AllList = new Ret();
            string event_id = Request["event_id"];
            string event_attr = Request["eventattr"];
            // eventattr holds a JSON array of PrjEventAttrInfo, which goes to the service together
            // with the event id as sent.
            List<PrjEventAttrInfo> list = JsonConvert.DeserializeObject<List<PrjEventAttrInfo>>(event_attr);
            prjEventService material = new prjEventService();
            AllList = material.PrjEventTypeSetAtt(event_id, list);

            return Json(AllList);
        }

        #endregion

        #region 事件管理阶段方法

        /// <summary>
        /// 展示视图模型
        /// </summary>
        /// <returns></returns>
        public ActionResult prjEventState()//Table表格
        {
            Ret AllList = new Ret();
            //从request中接受参数
            string appid = Request["appid"];
            //调用service层服务
            AreaService area = new AreaService();
            Ret app = area.GetAppInfo(appid);
            // As in prjEventType, the last AppInfo returned supplies the icon and name shown by
            // the view.
            foreach (AppInfo item in app.data)
            {
                //获取应用图标
                ViewData["ret_appicon"] = item.ImgFontStyle;
                //获取应用名称
                ViewData["ret_appname"] = item.Name;
            }
            return View();
        }

        /// <summary>
        /// 取得事件阶段列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventStateByGetList()//事件阶段Table表格
        {
            Ret AllList = new Ret();
            prjEventService proc = new prjEventService();
            // The service result is returned as it is, without the jqgrid_json reshaping that
            // PrjEventStateGetList applies.
            AllList = proc.PrjEventStateByGetList();

            return Json(AllList);
        }

        /// <summary>
        /// 进行表格数据绑定
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PrjEventStateGetList()//Table表格
        {
            //从request中接受参数
            int page = Convert.ToInt32(Request["page"]);  //表示请求的页码索引
            int rows = Convert.ToInt32(Request["rows"]); //表示每页显示的记录数
            string appid = Request["app"]; //表示请求的应用Id
            string sortname = Request["sidx"]; //表示排序字段
            string sortdirection = Request["sord"]; //表示排序顺序
            // This is the same direction inversion as in PrjEventTypeGetList.
            if (sortdirection == "asc")
            {
                sortdirection = "desc";
            }
            else
            {
                sortdirection = "asc";
            }
            //调用service层服务
            prjEventService material = new prjEventService();
            Ret AllList = material.PrjEventStateGetList();

            jqgrid_json re = new jqgrid_json();
            //绑定数据
            if (AllList.data != null)
            {
                re.total = AllList.data.TotalPages;
                re.records = AllList.data.Records;
                re.page = AllList.data.CurPage;
                re.rows = AllList.data.Body;
                re.sessionid = AllList.data.SessionID;
                JsonResult reJson = new JsonResult();
                reJson.Data = re;
                return reJson;//转换为Json格式数据
            }
            return Json(AllList);
        }
        /// <summary>
        /// 进行表格新增操作
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddPrjEventState()
        {
            //调用Service层服务
            Ret AllList = new Ret();
            string stateName = Request["statusName"];//接受原名称
            string eventStatus = Request["eventStatus"];//接受参数事件阶段
            // eventStatus is a single JSON object rather than an array. A missing value makes
            // Json.NET throw before either service call.
            PrjEventStatusInfo state = JsonConvert.DeserializeObject<PrjEventStatusInfo>(eventStatus);

            prjEventService material = new prjEventService();
            // statusName holds the stage's existing name and selects the mode: empty means insert,
            // and otherwise the stage with that name is updated from the deserialized eventStatus.
            if (String.IsNullOrEmpty(stateName))
            {
                AllList = material.AddPrjEventStatus(state);
            }
            else
            {
                AllList = material.UpdPrjEventStatus(stateName, state);
            }
            return Json(AllList);//转换为Json格式数据
        }

        /// <summary>
        /// 进行表格删除操作
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelPrjEventState()
        {
            Ret AllList = new Ret();
            //从request中接受参数
            string event_name = Request["event_name"];
            // event_name carries a JSON array of stage objects rather than a single name, and the
            // whole list is passed to the service in one call.
            List<PrjEventStatusInfo> list = JsonConvert.DeserializeObject<List<PrjEventStatusInfo>>(event_name);
            prjEventService material = new prjEventService();
            AllList = material.DelPrjEventStatus(list);

            return Json(AllList);
        }

        #endregion
    }
}
