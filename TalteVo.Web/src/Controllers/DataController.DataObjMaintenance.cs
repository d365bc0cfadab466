/*
 * Backs the maintenance screens for data objects: scoped paged lists, navigation sub-object lists,
 * deletion, CSV import, next and previous steps, maintenance marking and attribute updates. Reads
 * take Request values, call DMSService and flatten each object into a JSON row of data_obj_id,
 * data_obj_name and its attributes. Batch actions take a JSON array of ids and call the service
 * once per id. They stop at the first failure and return that Ret, and these methods do not
 * reverse calls that already succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        /// <summary>
        /// 查询某类下某用户或某单位的数据对象
        /// </summary>
        /// <param name="maintain">0 用户权限 1 单位权限</param>
        /// <param name="where">搜索条件</param>
        /// <param name="page">页数</param>
        /// <param name="rows">行数</param>
        /// <param name="sidx">排序字段</param>
        /// <param name="sord">排序方式 asc|desc</param>
        /// <param name="class_id">类ID</param>
        /// <param name="sessionid">sessionid</param>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DataObjMaintain()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"]; ;
            string maintain = Request["maintain"];
            string where = Request["where"] ?? "";
            string sessionid = Request["sessionid"] ?? "";
            string page = Request["page"];
            string rows = Request["rows"];
            string sidx = Request["sidx"] ?? "";
            string sord = Request["sord"] ?? "";
            // The sort text is sidx and sord joined by a space, e.g. name asc; with both missing
            // it is a single space.
            string orderby = $"{sidx} {sord}";

            var userInfo = TalteVo.Services.UserSession.CurrentInfo.User;

            // maintain 1 scopes the query to the user's department by DeptID with flag 1. Any
            // other value, including a missing one, scopes it to the user by ID with flag 0.
            string maintain_flag = "0";
            string maintain_obj = userInfo.ID;
            if (maintain == "1")
            {
                maintain_flag = "1";
                maintain_obj = userInfo.DeptID;
            }

            string where2 = "";
            // The where array is joined with and, and the department placeholder is replaced by
            // the brace-free DeptID as in DataObjList; an empty where adds no filter.
            var js = JsonConvert.DeserializeObject<List<string>>(where);
            if (js != null)
            {
                foreach (var w in js)
                {
                    if (!string.IsNullOrEmpty(where2))
                    {
                        where2 += " and ";
                    }
                    where2 += w;
                }
                where2 = where2.Replace("@本部门", userInfo.DeptID.Replace("{", "").Replace("}", ""));
            }
            // Page 1 always starts without a session id.
            if (page == "1")
            {
                sessionid = "";
            }

            DataObjQueryRetInfo info;
            jqgrid_json js_grid;
            List<JObject> resultList = new List<JObject>();
            JObject js_row;
            List<DataObjQueryDataObjInfo> listObj;
            List<DataObjQueryDataObjAttrInfo> objArr;

            DMSService dmsservice = new DMSService();
            ret = dmsservice.DataObjQueryMaintain(new {
                                                      sessionid = sessionid,
                                                      classID = class_id,
                                                      objID = "",
                                                      maintain = maintain_flag,
                                                      obj = maintain_obj,
                                                      where = where2,
                                                      sortorder = orderby, // "sidx asc"
                                                      currentpage = page,
                                                      rowperpage = rows
                                                  });
            if (ret.code == ResultCode.SUCCESS)
            {
                // A successful result with no object list returns an empty grid immediately.
                if (ret.data.ObjList == null)
                {
                    js_grid = new jqgrid_json();
                    js_grid.total = "1";
                    js_grid.records = "0";
                    js_grid.page = "1";
                    js_grid.rows = "";
                    js_grid.sessionid = "";
                    return Content(JsonConvert.SerializeObject(js_grid));
                }
                info = ret.data as DataObjQueryRetInfo;
                listObj = info.ObjList;
                foreach (DataObjQueryDataObjInfo item in listObj)
                {
                    js_row = new JObject(new JProperty("data_obj_id", item.ObjID));
                    js_row.Add(new JProperty("data_obj_name", item.ObjName));
                    objArr = item.ObjAttr;
                    foreach (DataObjQueryDataObjAttrInfo item2 in objArr)
                    {
                        js_row.Add(new JProperty(item2.Name, item2.Value));
                    }
                    resultList.Add(js_row);
                }
            }

            js_grid = new jqgrid_json();
            // When the service returns data, the paging fields come from it and rows holds the
            // flattened objects, which stay empty if the call failed.
            if (ret.data != null)
            {
                js_grid.total = ret.data.TotalPages;
                js_grid.records = ret.data.Records;
                js_grid.page = ret.data.CurPage;
                js_grid.rows = resultList;
                js_grid.sessionid = ret.data.SessionID;
            }
            else
            {
                js_grid.total = "1";
                js_grid.records = "0";
                js_grid.page = "1";
                js_grid.rows = "";
                js_grid.sessionid = "";
            }
            return Content(JsonConvert.SerializeObject(js_grid));
        }

        #region 导航
        /// <summary>
        /// 按导航类查询 data_obj 的下级对象列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult NavDataObjList()
        {
            // Collects the sub-objects of data_obj_id under nav_class_id and returns them as one
            // flat JSON array.
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"];
            string obj_id = Request["data_obj_id"];
            string nav_class_id = Request["nav_class_id"];

            DMSService dmsservice = new DMSService();
            ret = dmsservice.GetDataObjSubObjList(class_id, obj_id, nav_class_id);

            List<JObject> resultList = new List<JObject>();
            if (ret.code == ResultCode.SUCCESS)
            {
                List<DataObjSubObjRetInfo> listRet = ret.data as List<DataObjSubObjRetInfo>;

                List<DataObjSubObjInfo> listObj;
                JObject js_row;
                List<DataObjSubObjAttrInfo> objArr;

                // Object lists from every returned group are merged into one array, losing the
                // grouping; a failed call returns an empty array with no error code.
                foreach (DataObjSubObjRetInfo item in listRet)
                {
                    listObj = item.ObjList;
                    foreach (DataObjSubObjInfo item2 in listObj)
                    {
                        js_row = new JObject(new JProperty("data_obj_id", item2.ObjID));
                        js_row.Add(new JProperty("data_obj_name", item2.ObjName));
                        objArr = item2.ObjAttr;
                        foreach (DataObjSubObjAttrInfo item3 in objArr)
                        {
                            js_row.Add(new JProperty(item3.Name, item3.Value));
                        }
                        resultList.Add(js_row);
                    }
                }

            }
            return Content(JsonConvert.SerializeObject(resultList));
        }
        #endregion

        #region 机构管理
        /// <summary>
        /// 删除 data_obj
        /// </summary>
        /// <param name="data_obj_id"></param>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DelDataObj()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"];
            // data_obj_id holds a JSON array of ids, and each id is deleted with DelClassAttr in
            // order.
            string data_obj_ids = Request["data_obj_id"] ?? "";
            List<string> js = JsonConvert.DeserializeObject<List<string>>(data_obj_ids);
            DMSService dmsservice = new DMSService();

            foreach (var data_obj_id in js)
            {
                // The first failing id stops the loop and its Ret is returned; ids before it stay
                // deleted. An empty array returns the initial Ret.
                ret = dmsservice.DelClassAttr(class_id, data_obj_id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }

        /// <summary>
        /// 批量输入属性列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Import()
        {
            // Reads an uploaded CSV whose first line is the header of attribute names and adds one
            // object per following line, optionally marking each as maintained.
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"]; ;
            string maintain = Request["maintain"];

            try
            {
                if (Request.Files.Count == 0)
                {
                    ret.code = ResultCode.PARAM_REQUEST_ERROR;
                    ret.msg = "未指定文件";
                    ret.data = null;
                    return Json(ret);
                }
                HttpPostedFileBase file = Request.Files[0];
                //文件流
                StreamReader sr = new StreamReader(file.InputStream);
                try
                {
                    int lines = 0;
                    string line = "";
                    List<string> headList = new List<string>();
                    List<List<string>> rowList = new List<List<string>>();
                    // Reading stops at end of file or at the first empty line, so lines after a
                    // blank line are ignored. Fields are split on every comma with no quote
                    // handling.
                    while (!string.IsNullOrEmpty(line = sr.ReadLine()))
                    {
                        if (lines++ == 0)
                        {
                            headList = line.Split(new char[] { ',' }).ToList();
                        }
                        else
                        {
                            rowList.Add(line.Split(new char[] { ',' }).ToList());
                        }
                    }

                    DMSService dmsservice = new DMSService();
                    for (int i = 0; i < rowList.Count; i++)
                    {
                        // A row whose field count differs from the header aborts the import with
                        // the row text in the message; rows before it are already added.
                        if (headList.Count != rowList[i].Count)
                        {
                            ret.code = ResultCode.PARAM_REQUEST_ERROR;
                            ret.msg = "导入失败：" + string.Join(",", rowList[i]);
                            ret.data = null;
                            return Json(ret);
                        }
                        //属性列表
                        var attrList = new List<AttrObjInfo>();
                        for (int yy = 0; yy < rowList[i].Count; yy++)
                        {
                            // Square brackets are stripped from header names, so [Name] becomes
                            // attribute Name, paired by position with the row's value.
                            attrList.Add(new AttrObjInfo
                            {
                                name = headList[yy].Replace("[", "").Replace("]", ""),
                                value = rowList[i][yy]
                            });
                        }
                        ret = dmsservice.AddClassAttr(class_id, attrList, "");
                        // With maintain 1, the key of the new object is read from the KeyValue
                        // result and the object is marked as maintained. A failure in either call
                        // returns with the row text appended.
                        if (maintain == "1" && ret.code == ResultCode.SUCCESS)
                        {
                            string data_obj_id = (ret.data as KeyValue).key;
                            ret = dmsservice.AddDataObjMaintain(class_id, data_obj_id);
                        }
                        if (ret.code != ResultCode.SUCCESS)
                        {
                            ret.msg = ret.msg + " " + string.Join(",", rowList[i]);
                            return Json(ret);
                        }
                    }
                }
                finally
                {
                    // The reader is closed on every exit from the inner block, including the early
                    // returns.
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception, from reading or from the service, becomes an UNKNOWN Ret carrying
                // the full exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "批量导入失败 " + ex.ToString();
                ret.data = null;
            }

            // With no data rows, or after all rows succeed, the last Ret is returned.
            return Json(ret);
        }
        #endregion

        #region 基础设计
        /// <summary>
        /// 设置data_id为下一步
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="data_id"></param>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Next()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"];
            // data_id is a JSON array; each id is moved to the next step with the same id, name
            // and type, and the first failure returns with the failing id appended to msg.
            string data_ids = Request["data_id"];
            string id = Request["id"];
            string name = Request["name"];
            string type = Request["type"];

            DMSService dmsservice = new DMSService();
            List<string> js = JsonConvert.DeserializeObject<List<string>>(data_ids);
            foreach (var data_id in js)
            {
                ret = dmsservice.DataObjNext(class_id, data_id, id, name, type);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = ret.msg + " data_id " + data_id;
                    return Json(ret);
                }
            }

            return Json(ret);
        }

        /// <summary>
        /// 设置data_id为转交前项目
        /// </summary>
        /// <param name="data_id"></param>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Prev()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"];
            // Same loop as Next: each id is sent to DataObjPrev, and the first failure returns
            // with that id appended.
            string data_ids = Request["data_id"];

            DMSService dmsservice = new DMSService();
            List<string> js = JsonConvert.DeserializeObject<List<string>>(data_ids);
            foreach (var data_id in js)
            {
                ret = dmsservice.DataObjPrev(class_id, data_id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = ret.msg + " data_id " + data_id;
                    return Json(ret);
                }
            }
            return Json(ret);
        }

        /// <summary>
        /// 设置data_id为维护对象
        /// </summary>
        /// <param name="data_id"></param>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddDataMaintain()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"];
            string data_id = Request["data_id"];

            DMSService dmsservice = new DMSService();
            // Marks one data object of the class as maintained and returns the service Ret
            // unchanged.
            ret = dmsservice.AddDataObjMaintain(class_id, data_id);
            return Json(ret);
        }
        #endregion

        #region nav_add_attr
        /// <summary>
        /// 更新键值对
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UpdateAttr()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string class_id = Request["class_id"];
            string data_ids = Request["data_id"];
            // data_value is a comma-separated list of name=value pairs, e.g. a='1',b=2 gives a=1
            // and b=2 with single quotes removed; data_log is passed to every update.
            string data_values = Request["data_value"];
            string data_logs = Request["data_log"];

            //属性列表
            var info = new List<AttrObjInfo>();
            try
            {
                // Splitting is plain, so a value containing a comma or an equals sign is cut
                // short, and a pair without = throws, which the catch below reports.
                var dt = data_values.Split(',');
                foreach (var item in dt)
                {
                    info.Add(new AttrObjInfo
                    {
                        name = item.Split('=')[0],
                        value = item.Split('=')[1].Replace("'", "")
                    });
                }
                // The same attribute list is applied to every id in the JSON array, stopping at
                // the first failure.
                List<string> js = JsonConvert.DeserializeObject<List<string>>(data_ids);
                foreach (var data_id in js)
                {
                    DMSService dmsservice = new DMSService();
                    ret = dmsservice.UpdClassAttr(class_id, data_id, info, data_logs);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including a malformed pair or id list, gives an UNKNOWN Ret whose
                // message includes the raw data_value.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新属性失败 UpdateAttr() " + data_values;
                ret.data = null;
            }
            return Json(ret);
        }
        #endregion
    }
}
