/*
 * Collects request parameters, calls DMSService, WorkSpaceService, AreaService or
 * DataIssuingService, and reshapes the results for the calling page. ComposeDataObj makes one
 * service call per class of the compound object's components. DiscuzList and IssuingList fill in
 * defaults and build the query text. ClassDataObj and IssuingList flatten or wrap the query
 * results for grids, and Issuing loads the application, class, extension, issuing-type and stamp
 * data its view reads from ViewData. Each action creates its own service instances, and no state
 * is kept between requests.
 */
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using SolrNet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 数据相关联的信息
    /// </summary>
    public partial class DataController : Controller
    {
        /// <summary>
        /// 复合数据对象
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ComposeDataObj()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string compose_id = Request["compose_id"];
            DMSService dms_svc = new DMSService();
            // The last argument is sent as an empty string, and any failure is passed back
            // unchanged as JSON.
            ret = dms_svc.GetComposeClassData(class_id, data_id, compose_id, "");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            List<Services.ComposeObjInfo> data_obj_list = ret.data;
            // Component object ids are grouped by ClassID so that attributes can be fetched with
            // one call per class rather than one per object.
            Dictionary<string, List<string>> group_list = new Dictionary<string, List<string>>();
            foreach (Services.ComposeObjInfo data_obj in data_obj_list)
            {
                if (!group_list.ContainsKey(data_obj.ClassID))
                {
                    group_list.Add(data_obj.ClassID, new List<string>());
                }
                group_list[data_obj.ClassID].Add(data_obj.ObjID);
            }
            Dictionary<string, List<JObject>> json_group = new Dictionary<string, List<JObject>>();
            foreach (string class_key in group_list.Keys)
            {
                // Ids of one class are joined with semicolons, e.g. objects A and B of class C1
                // give GetDataObjInfo("C1", "A;B"). The first class whose call fails ends the
                // action with that failure, and groups already built are dropped.
                Ret obj_ret = dms_svc.GetDataObjInfo(class_key, String.Join(";", group_list[class_key]));
                if (obj_ret.code != ResultCode.SUCCESS)
                {
                    return Json(obj_ret);
                }
                if (!json_group.ContainsKey(class_key))
                {
                    json_group.Add(class_key, new List<JObject>());
                }
                List<Services.AttrObjRetInfo> attr_obj_list = obj_ret.data;
                foreach (Services.AttrObjRetInfo attr_obj in attr_obj_list)
                {
                    // Each object becomes a flat JSON object: class_id, data_id and data_name come
                    // first, followed by one property per attribute name. Newtonsoft's JObject.Add
                    // throws if an attribute name repeats an existing property name such as
                    // data_id.
                    JObject json = new JObject(
                        new JProperty("class_id", class_key),
                        new JProperty("data_id", attr_obj.ObjID),
                        new JProperty("data_name", attr_obj.ObjName)
                    ); ;
                    foreach (Services.AttrObjAttrInfo hits_attr in attr_obj.ObjAttr)
                    {
                        json.Add(new JProperty(hits_attr.Name,
                            hits_attr.Value));
                    }
                    json_group[class_key].Add(json);
                }
            }
            // The Ret from GetComposeClassData is reused. Code and message are reset, and data
            // becomes a dictionary from class id to that class's flattened objects.
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = json_group;
            return Content(JsonConvert.SerializeObject(ret));
        }

        /// <summary>
        /// 更新数据实体二进制数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdBlob()
        {
            Ret ret = new Ret();
            string data_id = Request["data_id"];
            string blob = Request["blob"];
            WorkSpaceService ws_svc = new WorkSpaceService();
            // Both the data id and the blob text are forwarded exactly as received.
            ret = ws_svc.UpdBlob(data_id, blob);
            return Json(ret);
        }

        /// <summary>
        /// 添加数据实体的注释
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddDiscuz()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            // The log type is fixed to the same value that DiscuzList uses when log_type is
            // absent, so notes added here are what a default list request returns.
            string log_type = "注释";
            string note = Request["note"];
            DMSService dms_svc = new DMSService();
            ret = dms_svc.DataObjAddLog(class_id, data_id, log_type, note);

            return Json(ret);
        }

        /// <summary>
        /// 得到数据实体注释的列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DiscuzList()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string order = Request["order"];
            if (order == null)
            {
                order = "ASC";
            }
            string log_type = Request["log_type"];
            if (log_type == null)
            {
                log_type = "注释";
            }
            string rows = Request["psize"];
            // Only a missing value or the text "NaN" falls back to 10 rows. An empty psize is
            // passed on empty.
            if (rows == null || rows == "NaN")
            {
                rows = "10";
            }
            string operate_id = Request["operate_id"] ?? "";
            string page_index = Request["pindex"];
            // With no usable pindex, the browse, download and general log types ("浏览", "下载", "常规")
            // start at page 1. Every other type gets "-1", which below also clears the condition.
            if (page_index == null || page_index == "NaN" || page_index == "")
            {
                if (log_type == "浏览" || log_type == "下载" || log_type == "常规")
                    page_index = "1";
                else
                    page_index = "-1";
            }
            // The sort is always on CN_T_OPERATING, and only "DESC" in any letter case gives
            // descending. For example, "desc" gives "CN_T_OPERATING DESC", while "xyz" or a
            // missing order gives ASC.
            string sort = "CN_T_OPERATING " + (string.Equals(order, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC");
            // The session_id parameter is sent as the condition except for the three listed log
            // types or page "-1", where it is emptied.
            string condition = Request["session_id"];
            if (log_type == "浏览" || log_type == "下载" || log_type == "常规")
            {
                condition = "";
            }
            if (page_index == "-1")
            {
                condition = "";
            }
            DMSService dms_svc = new DMSService();
            ret = dms_svc.DataObjQueryTypeLog(condition, page_index, rows, class_id, data_id, log_type, operate_id, sort);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            return Json(ret);
        }

        /// <summary>
        /// 转入到数据发放界面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Issuing()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];

            AreaService area_svc = new AreaService();
            ret = area_svc.GetAppInfo(appid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            // The icon and name are set on every pass, so the last app in the list wins. The
            // configuration below comes from the first app, and both match when GetAppInfo returns
            // a single app.
            foreach (AppInfo app in ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            AppInfo app_info = (ret.data as List<AppInfo>).FirstOrDefault();
            if (app_info == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到数据发放应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            if (String.IsNullOrEmpty(app_info.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据发放应用未配置扩展参数", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            AppIssuingExtend data = null;
            try
            {
                // A Param of exactly "{}" is treated the same as an empty one, because it holds no
                // issuing settings.
                if (app_info.Param == "{}")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据发放应用未配置扩展参数", null);
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                data = JsonConvert.DeserializeObject<AppIssuingExtend>(app_info.Param);
            }
            catch (Exception)
            {
                // A Param that cannot be parsed as AppIssuingExtend is reported with code UNKNOWN,
                // and the raw Param text is appended to the message.
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app_info.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            ViewData["data"] = data;
            DMSService dms_svc = new DMSService();
            // The result of GetClassInfo is not checked; whatever data it returns goes to the
            // view.
            ret = dms_svc.GetClassInfo(data.clsID);
            ViewData["class_info"] = ret.data;
            WorkSpaceService ws_svc = new WorkSpaceService();
            ret = ws_svc.GetDViewExtension();
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            // The extension data is handed to the view as a JSON string.
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret.data);

            DataIssuingService di_svc = new DataIssuingService();
            string release_type = "数据";
            // The release type is fixed here, whereas getReleaseType takes it from the request.
            ret = di_svc.IssuingTypeDef(release_type);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            ViewData["issuing_type"] = ret.data;
            ret = di_svc.StampApp();
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            ViewData["stamp_app"] = ret.data;
            return View();
        }

        /// <summary>
        /// 得到发布类型
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult getReleaseType()
        {
            Ret ret = new Ret();
            string release_type = Request["releasetype"];
            DataIssuingService di_svc = new DataIssuingService();
            ret = di_svc.IssuingTypeDef(release_type);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            return Json(ret);
        }

        /// <summary>
        /// 得到数据目录
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassDataObj()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string page_index = Request["pindex"];
            string rows = Request["psize"];
            string where = Request["where"];
            // A where text that fails ValdaNex.SqlCondition.IsSafe ends the request with
            // PARAM_ERROR before any query is made.
            if (!ValdaNex.SqlCondition.IsSafe(where))
            {
                return Json(Newtonsoft.Json.JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：where")));
            }
            // Only the class, where text and paging come from the request. Session, attribute
            // list, order and project relation type are sent empty.
            var data = new
            {
                session_id = "",
                class_id = class_id,
                attr = "",
                where = where,
                order = "",
                pindex = page_index,
                psize = rows,
                prjreltype = ""
            };
            DMSService dms_svc = new DMSService();
            ret = dms_svc.DataObjQuery(data);

            List<JObject> jLst = new List<JObject>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // Each object is flattened to data_obj_id, data_obj_name and one property per
                // attribute. A null ObjList leaves the list empty.
                DataObjQueryRetInfo retObj = ret.data as DataObjQueryRetInfo;
                List<DataObjQueryDataObjInfo> objLst = retObj.ObjList;
                if (objLst != null)
                {
                    foreach (var objTemp in objLst)
                    {
                        var jObj = new JObject(new JProperty("data_obj_id", objTemp.ObjID));
                        jObj.Add(new JProperty("data_obj_name", objTemp.ObjName));
                        var attrLst = objTemp.ObjAttr;
                        foreach (var attrTmp in attrLst)
                        {
                            jObj.Add(new JProperty(attrTmp.Name, attrTmp.Value));
                        }
                        jLst.Add(jObj);
                    }
                }
            }

            // Records must be read here, before data is replaced on the next line, which is how
            // the total count reaches the page in msg. On failure, code and msg stay as the
            // service returned them, and data becomes the empty list.
            if (ret.code == ResultCode.SUCCESS)
            {
                ret.msg = ret.data.Records;
            }
            ret.data = jLst;
            // The Ret is first serialized to a JSON string, and that string is then passed to
            // Json.
            return Json(Newtonsoft.Json.JsonConvert.SerializeObject(ret));
        }

        /// <summary>
        /// 得到数据发放
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult IssuingList()
        {
            Ret ret = new Ret();
            string page = Request["page"] ?? "1";
            string rows = Request["rows"] ?? "10";
            string create_by = Request["create_by"];
            string condition = Request["condition"];
            string class_id = Request["class_id"];
            string search_name = Request["search_name"];
            string andwhere = Request["andwhere"];
            string sortname = Request["sidx"];
            string sort = Request["sord"];
            string condition2 = "";
            string andwhere2 = "";
            // The requested order is inverted: "asc" becomes desc, and any other value, including
            // a missing one, becomes asc.
            if (sort == "asc")
            {
                sort = "desc";
            }
            else
            {
                sort = "asc";
            }

            // Clauses are chained with " and ". For example, create_by "本人" and class_id "C'1"
            // give CN_S_CREATOR_ID='<current user id>' and CN_S_CLS_ID='C''1', with quotes in
            // class_id doubled.
            if (create_by == "@本人" || create_by == "本人")
            {
                condition2 += "CN_S_CREATOR_ID='" + UserSession.CurrentInfo.User.ID + "'";
            }
            if (!string.IsNullOrEmpty(class_id))
            {
                condition2 += (string.IsNullOrEmpty(condition2) ? "" : " and ") + "CN_S_CLS_ID='" + class_id.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(condition))
            {
                // The free condition is checked and appended inside parentheses, so its own "or"
                // parts stay grouped.
                if (!ValdaNex.SqlCondition.IsSafe("(" + condition + ")"))
                    return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：condition"));
                if (!string.IsNullOrEmpty(condition2))
                    condition2 += " and ";
                condition2 += "(" + condition + ")";
            }
            if (!string.IsNullOrEmpty(andwhere))
            {
                // andwhere is a JSON array of clauses joined with " and ". For example,
                // ["a=1","b=2"] gives "a=1 and b=2", which is checked as a whole before being
                // appended.
                List<string> whereLst = JsonConvert.DeserializeObject<List<string>>(andwhere);
                if (whereLst != null)
                {
                    foreach (string str in whereLst)
                    {
                        if (!string.IsNullOrEmpty(andwhere2))
                        {
                            andwhere2 += " and ";
                        }
                        andwhere2 += str;
                    }
                }
            }
            if (!string.IsNullOrEmpty(andwhere2))
            {
                if (!ValdaNex.SqlCondition.IsSafe(andwhere2))
                    return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere"));
                condition2 += (string.IsNullOrEmpty(condition2) ? "" : " and ") + andwhere2;
            }
            DataIssuingService di_svc = new DataIssuingService();
            // sortname is used only when it is non-empty and consists of letters, digits and
            // underscores. Otherwise the list sorts on CN_T_CREATE.
            ret = di_svc.IssuingList(search_name, page, rows, condition2, string.IsNullOrEmpty(sortname) || !sortname.All(c => char.IsLetterOrDigit(c) || c == '_') ? "CN_T_CREATE" : sortname, sort);
            // Paging and rows come from the service response, with rows taken from Body. A null
            // data gives an empty one-page grid.
            if (ret.data != null)
            {
                jqgrid_json json = new jqgrid_json()
                {
                    total = ret.data.TotalPages,
                    records = ret.data.Records,
                    page = ret.data.CurPage,
                    rows = ret.data.Body,
                    sessionid = ret.data.SessionID
                };
                return Json(json);
            }
            else
            {
                return Json(new jqgrid_json()
                {
                    total = "1",
                    records = "0",
                    page = "1",
                    rows = "",
                    sessionid = ""
                });
            }
        }

    }
}
