/*
 * Serves the data-maintenance and hand-over screens. Maintain reads an application record by
 * appid, parses its JSON Param into AppDataMTExtend, loads the class info and view extension, and
 * renders the "mt" page. DataMTGroup and DataObjMT answer that page's grid requests through
 * DMSService, and DataObjMT flattens the returned objects into jqgrid_json. UpdMT, TakeOn and
 * ValidPost all take a JSON array of data object ids in data_id and act on every id in it. Each
 * action creates its own service objects, and nothing is kept between requests except the
 * logged-in session user.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        /// <summary>
        /// 数据维护
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Maintain()
        {
            // ret starts empty and is replaced by each service call, so only the latest result is
            // checked.
            Ret ret = new Ret
            {
            };

            String sAppID = Request["appid"];
            
            AreaService areaSrv = new AreaService();
            ret = areaSrv.GetAppInfo(sAppID);
            if(ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            // When several AppInfo entries come back, the last one sets the header icon and name,
            // but the settings below come from the first entry.
            foreach(AppInfo appinfo in ret.data)
            {
                ViewData["ret_appicon"] = appinfo.ImgFontStyle;
                ViewData["ret_appname"] = appinfo.Name;
            }

            AppInfo data = (ret.data as List<AppInfo>).FirstOrDefault();
            if (data == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到数据维护应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            else
            {
                // A Param holding the literal text "null" counts as missing, just like an empty
                // one.
                if (string.IsNullOrEmpty(data.Param) || data.Param == "null")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数", null);
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
            }

            AppDataMTExtend dataMTExtend;
            try
            {
                // "{}" is checked before parsing because it would deserialize without error into
                // an object with no settings.
                if (data.Param == "{}")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数", null);
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                dataMTExtend = JsonConvert.DeserializeObject<AppDataMTExtend>(data.Param);
            }
            catch (Exception)
            {
                // Any parse failure, including malformed JSON, reports the raw Param text in the
                // message.
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + data.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            ViewData["data"] = dataMTExtend;

            DMSService DMSSrv = new DMSService();
            ret = DMSSrv.GetClassInfo(dataMTExtend.clsID);
            // The class info data goes to the view as returned; its result code is not looked at.
            ViewData["class_info"] = ret.data;

            WorkSpaceService workspaceSrv = new WorkSpaceService();
            ret = workspaceSrv.GetDViewExtension();
            if(ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }

            // The extension list is serialized to a JSON string so the view can embed it directly.
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret.data);
            return View("mt");

        }

        /// <summary>
        /// 数据维护分组得到
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataMTGroup()
        {
            Ret ret = new Ret
            { 
            };

            String class_id = Request["class_id"];
            String group_type = Request["group_type"];

            DMSService DMSSrv = new DMSService();
            // class_id and group_type are passed through unchanged, and the service's Ret is
            // returned as JSON.
            ret = DMSSrv.GetDataMTGroup(class_id, group_type);

            return Json(ret);
        }

        /// <summary>
        /// 数据维护表格数据得到
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataObjMT()
        {
            Ret ret = new Ret
            { 
            };

            String class_id = Request["class_id"];
            String group_type = Request["group_type"];
            String group_key = Request["group_key"];
            // where is expected to be a JSON array of condition strings, and sessionid is the
            // paging session from the previous grid request.
            String where = Request["where"] ?? "";
            String sessionid = Request["sessionid"] ?? "";
            String page = Request["page"];
            String rows = Request["rows"];

            UserInfo user = UserSession.CurrentInfo.User;
            String search = "";
            List<string> lstwhere = JsonConvert.DeserializeObject<List<string>>(where);
            if (lstwhere != null)
            {
                // The items are joined with " and ", e.g. ["A=1","B=2"] becomes "A=1 and B=2".
                foreach (string item in lstwhere)
                {
                    if (!String.IsNullOrEmpty(search))
                    {
                        search += " and ";
                    }
                    search += item;
                }
                // The "@本部门" placeholder becomes the user's DeptID without braces, e.g. "{D01}"
                // gives "D01".
                search = search.Replace("@本部门", user.DeptID.Replace("{", "").Replace("}", ""));
            }
            // The check runs on the final text after placeholder substitution, and a rejection
            // returns PARAM_ERROR as raw JSON content.
            if (!ValdaNex.SqlCondition.IsSafe(search))
            {
                return Content(JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：where")));
            }

            // A first-page request always drops the incoming session id, so it never continues an
            // earlier query session.
            if (page == "1")
            {
                sessionid = "";
            }

            DMSService DMSSrv = new DMSService();
            // attr and order are sent empty, and mt_type and mt_id carry the maintenance group's
            // type and key.
            ret = DMSSrv.DataObjQueryMaintain(new
            {
                session_id = sessionid,
                class_id = class_id,
                attr = "",
                mt_type = group_type,
                mt_id = group_key,
                where = search,
                order = "",
                pindex = page,
                psize = rows,
            });

            List<JObject> lstData = new List<JObject>
            {
            };

            //jqgrid json
            if (ret.code == ResultCode.SUCCESS)
            {
                // A successful query with no object list yields an empty grid: one page, zero
                // records, no rows.
                if(ret.data.ObjList == null)
                {
                    jqgrid_json _json = new jqgrid_json();
                    _json.total = "1";
                    _json.records = "0";
                    _json.page = "1";
                    _json.rows = "";
                    _json.sessionid = "";
                    return Content(JsonConvert.SerializeObject(_json));
                }

                DataObjQueryRetInfo _dataobjqueryrets = ret.data as DataObjQueryRetInfo;
                List<DataObjQueryDataObjInfo> lstDataObj = _dataobjqueryrets.ObjList;
                // Each object becomes one flat JObject: data_obj_id, data_obj_name, then one
                // property per attribute named by its Name. JObject.Add throws if a name repeats,
                // including a clash with the two fixed names.
                foreach (DataObjQueryDataObjInfo dataobj in lstDataObj)
                {
                    JObject d = new JObject(
                        new JProperty("data_obj_id", dataobj.ObjID)
                    );
                    d.Add(new JProperty("data_obj_name", dataobj.ObjName));

                    List<DataObjQueryDataObjAttrInfo> lstDataObjAttr = dataobj.ObjAttr;
                    foreach(DataObjQueryDataObjAttrInfo dataobjquerydataobjattr in lstDataObjAttr)
                    {
                        d.Add(new JProperty(dataobjquerydataobjattr.Name, dataobjquerydataobjattr.Value));
                    }
 
                    lstData.Add(d);
                }
            }

            jqgrid_json json = new jqgrid_json();

            // On failure ret.data may still be set, and then the paging fields come from it while
            // rows stays an empty list. Only null data gets the fixed one-page defaults.
            if(ret.data != null)
            {
                json.total = ret.data.TotalPages;
                json.records = ret.data.Records;
                json.page = ret.data.CurPage;
                json.rows = lstData;
                json.sessionid = ret.data.SessionID;
            }
            else
            {
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";
            }

            // Content with Newtonsoft output is used, so the grid gets the same JSON shape as the
            // early-return paths.
            return Content(JsonConvert.SerializeObject(json));
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdMT()
        {
            Ret ret = new Ret
            { 
            };

            String classid = Request["class_id"];
            String dataids = Request["data_id"];
            String key = Request["id"];
            String value = Request["name"];
            String datatype = Request["type"];

            // data_id is a JSON array of object ids, and all of them get the same key, value and
            // type.
            List<string> lstid = JsonConvert.DeserializeObject<List<string>>(dataids);

            DMSService DMSSrv = new DMSService();      
            // The ids are updated one call at a time. The first failure returns at once, and
            // updates already made are not undone here. An empty list returns the initial empty
            // Ret.
            foreach(string id in lstid)
            {
                ret = DMSSrv.UpdMT(classid, id, key, value, datatype);
                if(ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            return Json(ret);
        }


        /// <summary>
        /// 移交
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TakeOn()
        {
            Ret ret = new Ret
            { 
            };

            String classid = Request["class_id"];
            // A missing data_id defaults to "[]", which yields an empty id list.
            String dataids = Request["data_id"] ?? "[]";
            String takeon = Request["takeon"];

            List<string> lstid = JsonConvert.DeserializeObject<List<string>>(dataids);

            // takeon must be "flag,id,name", e.g. "1,D01,Sales" gives flag "1", id "D01", name
            // "Sales". Fewer than three parts throws, and a name containing a comma is cut at that
            // comma.
            String flag = takeon.Split(',')[0];
            String takeid = takeon.Split(',')[1];
            String takename = takeon.Split(',')[2];

            DMSService DMSSrv = new DMSService();

            //接收人为个人
            if(flag == "0")
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;

                UserService userSrv = new UserService();
                // For a person receiver, their department is looked up with the receiver id plus
                // the current user's id and session.
                ret = userSrv.GetUserOrg(takeid, userinfo.ID, userinfo.SessionID);
                if(ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                OrgInfo orginfo = ret.data;
                               
                // Four attributes are written: the receiver's id and name and their department's
                // id and name.
                List<AttrObjInfo> attrobjs = new List<AttrObjInfo>();

                AttrObjInfo attrobj = null;

                attrobj = new AttrObjInfo();
                attrobj.name = "S_TAKE_ID";
                attrobj.value = takeid;
                attrobjs.Add(attrobj);

                attrobj = new AttrObjInfo();
                attrobj.name = "S_TAKE_NAME";
                attrobj.value = takename;
                attrobjs.Add(attrobj);

                attrobj = new AttrObjInfo();
                attrobj.name = "G_TAKE_DP_ID";
                attrobj.value = orginfo.ID;
                attrobjs.Add(attrobj);

                attrobj = new AttrObjInfo();
                attrobj.name = "S_TAKE_DP_NAME";
                attrobj.value = orginfo.Name;
                attrobjs.Add(attrobj);

                // The ids are joined with ";", e.g. ["a","b"] gives "a;b", so one call sets every
                // object.
                ret = DMSSrv.DataObjSetValue(classid, String.Join(";", lstid.ToArray()), attrobjs);

                if(ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }

            }

            //接收人为部门
            if(flag == "1")
            {
                // For a department receiver, only the two department attributes are written, and
                // the person attributes are left unchanged.
                List<AttrObjInfo> attrobjs = new List<AttrObjInfo>();

                AttrObjInfo attrobj = null;

                attrobj = new AttrObjInfo();
                attrobj.name = "G_TAKE_DP_ID";
                attrobj.value = takeid;
                attrobjs.Add(attrobj);

                attrobj = new AttrObjInfo();
                attrobj.name = "S_TAKE_DP_NAME";
                attrobj.value = takename;
                attrobjs.Add(attrobj);

                ret = DMSSrv.DataObjSetValue(classid, String.Join(";", lstid.ToArray()), attrobjs);

                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            // A flag other than "0" or "1" returns the initial empty Ret without changing
            // anything.
            return Json(ret);
        }

        /// <summary>
        /// 发起前验证
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ValidPost()
        {
            Ret ret = new Ret
            {
            };

            String classid = Request["class_id"];
            String dataids = Request["data_id"] ?? "[]";

            List<string> lstid = JsonConvert.DeserializeObject<List<string>>(dataids);
            
            DMSService DMSSrv = new DMSService();
            foreach (string id in lstid)
            {
                // Reads the stored attribute values of one data object.
                ret = DMSSrv.GetClassAttr(classid, id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                List<AttrObjAttrInfo> retattrs = (ret.data as AttrObjRetInfo).ObjAttr;

                // The class attribute definitions are fetched again for every id, although
                // class_id stays the same.
                ret = DMSSrv.GetClassAttrAll(new
                {
                    class_id = classid,
                    group_name = ""
                });
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                var attrGroaps = ret.data as List<AttrGroup>;

                // Groups named "常规" are skipped, and only the other groups are checked for
                // required values.
                List<AttrGroup> attrs = attrGroaps.Where(attr => attr.Name != "常规").ToList();

                foreach (AttrGroup attr in attrs)
                {
                    // Only attributes with NotEmpty equal to "2" are treated as required.
                    List<AttrInfo> attrNotEmpty = attr.Attr.Where(_attr => _attr.NotEmpty == "2").ToList();
                    foreach (AttrInfo _attr in attrNotEmpty)
                    {
                        AttrObjAttrInfo retattr = retattrs.Where(_ret_attr => _ret_attr.Name == _attr.Name).FirstOrDefault();

                        // The first required attribute with no stored value, or an empty one,
                        // stops validation.
                        if (retattr == null || string.IsNullOrEmpty(retattr.Value))
                        {
                            // This case still reports SUCCESS, and the caller learns of the gap
                            // from a non-null data field. data holds the stored value record when
                            // present, otherwise the attribute definition.
                            ret.code = ResultCode.SUCCESS;
                            ret.msg = "";
                            ret.data = (object)retattr ?? _attr;
                            return Json(ret);
                        }
                    }
                }

            }

            // When every id passes, data is cleared, so null data means the objects are valid.
            ret.data = null;
            return Json(ret);
        }

        /// <summary>
        /// 组合类列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ComposeClass()
        {
            Ret ret = new Ret
            {
            };

            String classid = Request["class_id"];

            DMSService DMSSrv = new DMSService();
            // Returns the compose-class list for class_id as JSON.
            ret = DMSSrv.GetComposeClassList(classid);

            return Json(ret);
        }
    }
}
