/*
 * Serves operation reports and type logs to jqGrid, deletes expired documents or changes their
 * expiry date, and handles drag-and-drop uploads. Report actions clear the session id on the first
 * page and pass paging, date and sort filters to DMSService. They always answer with a
 * jqgrid_json, using an empty one-page grid on failure. Drag upload takes two requests:
 * DragUpfile_adddoc hands the posted files to UpFileService. AddDocc then files the described
 * document into the cabinet, creating any missing catalogs named in the dropped folder path. Other
 * actions return the service Ret serialized as text inside a JsonResult.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        [LoginNeed]
        public ActionResult OperateReport()
        {
            Ret rets = new Ret();
            // ?? only covers missing parameters; an empty page or rows string is passed on as
            // empty.
            string pageNumber = Request["page"] ?? "1";
            string pageSize = Request["rows"] ?? "30";
            string sessionid = Request["sessionid"];
            string uid = Request["uid"];
            string startdt = Request["startdt"] ?? "";
            string enddt = Request["enddt"] ?? "";
            // exceed defaults to "0" and is sent as a string like the other filters.
            string exceed = Request["exceed"] ?? "0";
            string orderby = Request["sidx"];
            string sord = Request["sord"];
            // Page 1 always starts a new server-side query; later pages reuse the session id the
            // client received earlier.
            if (pageNumber == "1")
            {
                sessionid = "";
            }
            var dyobj = new
            {
                sessionid = sessionid,
                pindex = pageNumber,
                psize = pageSize,
                uid = uid,
                startdt = startdt,
                enddt = enddt,
                sindex = orderby,
                desc = sord,
                exceed = exceed
            };
            DMSService ds = new DMSService();
            rets = ds.QueryOperateReport(dyobj);
            // On failure the error details are dropped and the grid gets an empty result: total
            // "1", records "0", page "1", no rows, no session.
            if (rets.code != ResultCode.SUCCESS)
            {
                jqgrid_json json = new jqgrid_json();
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";
                // Content writes the serialized grid as it is, so the body is plain JSON rather
                // than a re-encoded string.
                return Content(JsonConvert.SerializeObject(json));
            }
            else
            {
                jqgrid_json result = new jqgrid_json();
                result.total = rets.data.TotalPages;
                result.records = rets.data.Records;
                result.page = rets.data.CurPage;
                result.rows = rets.data.Body;
                result.sessionid = rets.data.SessionID;
                return Content(JsonConvert.SerializeObject(result));
            }
        }
        [LoginNeed]
        public ActionResult UserTypeLog()
        {
            Ret rets = new Ret();
            string pageNumber = Request["page"] ?? "1";
            string pageSize = Request["rows"] ?? "30";
            string sessionid = Request["sessionid"];
            string uid = Request["uid"];
            string startdt = Request["startdt"] ?? "";
            string enddt = Request["enddt"] ?? "";
            string type = Request["type"];
            string name = Request["name"];
            string orderby = Request["sidx"];
            string sord = Request["sord"];
            // Same first-page session reset as OperateReport.
            if (pageNumber == "1")
            {
                sessionid = "";
            }
            // The type and name filters take the place of exceed in this query.
            var dyobj = new
            {
                sessionid = sessionid,
                pindex = pageNumber,
                psize = pageSize,
                uid = uid,
                startdt = startdt,
                enddt = enddt,
                sindex = orderby,
                desc = sord,
                type = type,
                name = name
            };
            DMSService ds = new DMSService();
            rets = ds.QueryTypeLog(dyobj);
            // Failures produce the same empty one-page grid as OperateReport.
            if (rets.code != ResultCode.SUCCESS)
            {
                jqgrid_json json = new jqgrid_json();
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";
                return Content(JsonConvert.SerializeObject(json));
            }
            else
            {
                jqgrid_json result = new jqgrid_json();
                result.total = rets.data.TotalPages;
                result.records = rets.data.Records;
                result.page = rets.data.CurPage;
                result.rows = rets.data.Body;
                result.sessionid = rets.data.SessionID;
                return Content(JsonConvert.SerializeObject(result));
            }
        }
        /// <summary>
        /// 删除无效文件
        /// </summary>
        /// <returns></returns>
        public ActionResult Inalid_Del()
        {
            Ret Result = new Ret(ResultCode.SUCCESS, "", null);
            string doc_ids = Request["ids"];
            DMSService _ser = new DMSService();
            // ids is a JSON array of strings such as ["42|report.doc"].
            List<string> ids = JsonConvert.DeserializeObject<List<string>>(doc_ids);
            if (ids.Count > 0)
            {
                foreach (string id in ids)
                {
                    var en = new
                    {
                        doc_id = id.Split('|')[0],
                    };
                    // Result is overwritten on each pass, so the response carries only the last
                    // deletion's outcome.
                    Result = _ser.DeleteDoc(en);
                }
            }
            else
            {
                // An empty array makes no service calls and returns PARAM_ERROR.
                Result.code = ResultCode.PARAM_ERROR;
                Result.msg = "没有发现有文件ID标识传入";
                Result.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };

        }

        /// <summary>
        /// 修改无效文件的截止日期
        /// </summary>
        /// <returns></returns>
        public ActionResult Inalid_date()
        {
            Ret Result = new Ret(ResultCode.SUCCESS, "", null);
            string doc_ids = Request["ids"];
            // The new expiry date comes from the "de" parameter.
            string day_time = Request["de"];
            DMSService _ser = new DMSService();
            // Split without RemoveEmptyEntries keeps empty pieces, so "3,,7" gives three entries,
            // one empty, and all of them go to SetExpireDate.
            string[] ids = doc_ids.Split(',');
            if (ids.Length > 0)
            {
                Result = _ser.SetExpireDate(ids, day_time);
            }
            else
            {
                Result.code = ResultCode.PARAM_ERROR;
                Result.msg = "没有发现有文件ID标识传入";
                Result.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };

        }

        /// <summary>
        /// 拖拽文件方式上传文件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DragUpfile_adddoc()
        {
            Ret Result = new Ret();
            UpFileService _ufSer = new UpFileService();
            // All files posted in this request go to the upload service in one call.
            Result = _ufSer.UpFile(Request.Files);
            return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };
        }
        //拖拽上传后转移数据入库使用.
        [LoginNeed]
        public ActionResult AddDocc()
        {
            Ret Result = new Ret();
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string miji = Request["miji"];
            string qixian = Request["qixian"];
            string docinfo = Request["req"];
            string path = Request["path"];
            DMSService _ser = new DMSService();
            // req holds the JSON form of the DocInfo to be filed.
            DocInfo doc = JsonConvert.DeserializeObject<DocInfo>(docinfo);
            // An empty path uses AddDoc into catalog_id; a path without '/' uses AddDocc into
            // catalog_id; a longer path walks and creates catalogs.
            if (!string.IsNullOrEmpty(path))
            {
                //存在上层门类
                string[] slsp = path.Split('/');
                // The last segment is treated as the file name and the document lands in the
                // catalog of the second-to-last segment. For "A/B/file.txt", i=0 finds or creates
                // A under catalog_id, and i=1 finds or creates B under A. Because 1+2==3, the
                // document is added to B, and file.txt never becomes a catalog.
                if (slsp.Length > 1)
                {
                    // tmpframscid is the current parent catalog, starting at catalog_id and moving
                    // one level down per segment.
                    string tmpframscid = catalog_id;
                    for (int i = 0; i < slsp.Length; i++)
                    {
                        var get_cataobj = new
                        {
                            cabinet_id = cabinet_id,
                            pid = tmpframscid
                        };
                        // Fetches the children of the current parent; a failed lookup ends the
                        // request with that code and message.
                        Ret ret = _ser.GetCatalogList(get_cataobj);
                        if (ret.code == ResultCode.SUCCESS)
                        {
                            List<CatalogInfo> CatalogInfoList = ret.data as List<CatalogInfo>;
                            bool needAddCatalog = true;
                            foreach (CatalogInfo ci in CatalogInfoList)
                            {
                                // The segment is trimmed and compared with == (ordinal,
                                // case-sensitive), so "a" does not match an existing "A" and a new
                                // catalog would be created.
                                if (ci.Name == slsp[i].Trim())
                                {
                                    needAddCatalog = false;
                                    tmpframscid = ci.ID;
                                    // When the matched catalog is the deepest folder, the document
                                    // is added there and the response is returned at once.
                                    if ((i + 2) == slsp.Length)
                                    {
                                        Result = _ser.AddDocc(cabinet_id, tmpframscid, doc, miji, qixian);
                                        return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };
                                    }

                                }
                            }
                            // No child has this name, so one is created under the current parent,
                            // and the new ID returned in data becomes the next parent.
                            if (needAddCatalog)
                            {
                                //进行创建
                                var adc = new
                                {
                                    cabinet_id = cabinet_id,
                                    catalog_id = tmpframscid,
                                    catalog_name = slsp[i].Trim()
                                };
                                Ret addCatalogRet = _ser.AddCatalog(adc);
                                if (addCatalogRet.code != ResultCode.SUCCESS)
                                {
                                    // A creation failure aborts with that code and message,
                                    // leaving any catalogs created in earlier steps in place.
                                    return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(addCatalogRet.code, addCatalogRet.msg, null)) };
                                }
                                tmpframscid = (string)addCatalogRet.data;
                                // Same deepest-folder check as for an existing catalog, now
                                // applied to the newly created one.
                                if ((i + 2) == slsp.Length)
                                {
                                    Result = _ser.AddDocc(cabinet_id, tmpframscid, doc, miji, qixian);
                                    return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };
                                }
                            }
                        }
                        else
                        {
                            return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ret.code, ret.msg, null)) };
                        }
                    }
                }
                else
                {
                    // With a single segment there is no folder to walk, so the document goes
                    // straight into catalog_id.
                    Result = _ser.AddDocc(cabinet_id, catalog_id, doc, miji, qixian);
                }
            }
            else
            {
                // Without a path the document is added through AddDoc instead of AddDocc.
                Result = _ser.AddDoc(cabinet_id, catalog_id, doc, miji, qixian);
            }

         
            return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };
        }
        /// <summary>
        /// 回收站文件计数
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DMS_RecycleBinCount()
        {
            string cabinetID = Request["cabinet_id"] ?? "";
            DMSService _ser = new DMSService();
            Ret Result = _ser.RecycleBinDocCount(cabinetID);
            // Both branches serialize the Ret unchanged, so a failure code reaches the client in
            // the same form as a successful count.
            if (Result.code == ResultCode.SUCCESS)
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };
            }
            else
                return new JsonResult() { Data = JsonConvert.SerializeObject(Result) };
        }
    }
}
