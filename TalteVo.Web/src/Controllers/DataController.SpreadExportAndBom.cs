/*
 * Backs the document-object pages through DMSService. A pre-export check decides whether the
 * current user may export, and the export turns a client-sent spreadsheet JSON into an XLSX
 * download. Other actions add and remove attachment records for an object, read class attributes,
 * list BOM components, and query BO records by item code. Each action returns DMSService's Ret as
 * JSON or as grid rows, builds its own service instance and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Models;
using TalteVo.Services;
using TalteVo.Web.Framework;
using GrapeCity.Spread.Sheets.ExcelIO;
using GrapeCity.Windows.SpreadSheet.Data;
using System.Web.Mvc.Html;
using Newtonsoft.Json;
using System.IO;
using System.Data;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        /// <summary>
        /// 文件导出前检测
        /// 当前用户是文档起草人，或文档处于编辑、审核状态时返回1，否则返回0
        /// </summary>
        /// <param name="class_id"></param>
        /// <param name="data_id"></param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SpreadPreExport()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            DMSService dms = new DMSService();
            // The object is looked up first, and a failed lookup is returned unchanged.
            ret = dms.GetDataObjInfo(class_id, data_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            else
            {
                //判断下载文件是否由自己添加
                #region
                if (ret.data == null || ret.data.Count == 0)
                {
                    // No object found counts as not allowed.
                    ret.data = "0";
                    return Json(ret);
                }
                // Only the first record's attributes are checked; S_CREATOR_ID and S_STATE are
                // found by attribute name.
                List<AttrObjAttrInfo> data_attr = ret.data[0].ObjAttr;
                string s_creator_id = data_attr.Where(_attr => _attr.Name == "S_CREATOR_ID").FirstOrDefault().Value;
                string s_state = data_attr.Where(_attr => _attr.Name == "S_STATE").FirstOrDefault().Value;
                if (UserSession.CurrentInfo.User.ID == s_creator_id || s_state == "编辑" || s_state == "审核")
                {
                    // ret.data is replaced by the flag string, so the client receives the lookup's
                    // code and msg with data "1" or "0".
                    ret.data = "1";
                }
                else
                {       //返回
                    ret.data = "0";
                }
                #endregion
                return Json(ret);
            }
        }
        /// <summary>
        /// 文件导出BOM
        /// </summary>
        /// <param name="class_id">BO 名称</param>
        /// <param name="data_id">BO ID</param>
        /// <returns></returns>
        public ActionResult SpreadExport()
        {
            // spread is the serialized workbook sent by the client; class_name is used only in the
            // download file name.
            string class_id = Request["class_id"];
            string className = Request["class_name"];
            string data_id = Request["data_id"];
            string spread = Request["spread"];

            DMSService dms = new DMSService();
            Ret ret = dms.GetDataObjInfo(class_id, data_id);
            // The object's name, taken from the first record, becomes the file-name prefix.
            string data_code = ret.data[0].ObjName;
            try
            {
                // Exporter converts the spread JSON and writes XLSX into memory; the reference is
                // dropped once saving is done.
                Exporter exporter = new Exporter(spread);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                exporter.SaveExcel(ms, ExcelFileFormat.XLSX, ExcelSaveFlags.NoFlagsSet, null);
                exporter = null;
                // The stream must be rewound because FileStreamResult copies from the current
                // position; without this the download would be empty.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                FileStreamResult result = new FileStreamResult(ms, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
                // The name is URL-encoded so non-ASCII characters survive in the header, e.g. code
                // A01 with class 图纸 gives the encoded form of A01-图纸.xlsx.
                string resultFileName = HttpUtility.UrlEncode(data_code + "-" + className + ".xlsx");
                result.FileDownloadName = resultFileName;
                return result;
            }
            catch (Exception ex)
            {
                // Any export error returns its message as JSON, with GET allowed, instead of a
                // file.
                return Json(new ReT<string>(ex.Message), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Excel文件更新附件信息
        /// </summary>
        /// <param name="class_id">BO 名称</param>
        /// <param name="data_id">BO ID</param>
        /// <param name="req_upfile">Json附件BO对象</param>
        /// <param name="req_del_upfile">Json因主键</param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdDview()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            // Missing lists default to empty JSON arrays, so either step can be skipped.
            string req_upfile = Request["req_upfile"] ?? "[]";
            string req_del_upfile = Request["req_del_upfile"] ?? "[]";
            List<compose_upfile> ls_upfile = JsonConvert.DeserializeObject<List<compose_upfile>>(req_upfile);
            List<string> ls_del_upfile = JsonConvert.DeserializeObject<List<string>>(req_del_upfile);
            string server_ip = ConfigurationManager.AppSettings["FILE_SERVER"];
            // Without FILE_SERVER nothing is changed and a request error is returned.
            if (string.IsNullOrEmpty(server_ip))
            {
                ret.code = ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "配置错误：未配置FILE_SERVER";
                ret.data = null;
                return Json(ret);
            }
            DMSService dms = new DMSService();
            if (ls_upfile != null && ls_upfile.Count > 0)
            {
                List<DataObjAttachInfo> ls_attach = new List<DataObjAttachInfo>();
                foreach (compose_upfile up_file in ls_upfile)
                {
                    // Each uploaded file becomes an attachment record tagged with the configured
                    // file server.
                    ls_attach.Add(new DataObjAttachInfo() { FileID = up_file.file_id, FileName = up_file.file_name, FileSize = up_file.file_size, FileServer = server_ip });
                }
                ret = dms.AddDataObjAttach(class_id, data_id, ls_attach);
                // Additions run before deletions; a failed add returns at once and no deletion is
                // attempted.
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            if (ls_del_upfile != null && ls_del_upfile.Count > 0)
            {
                // Deleted IDs are sent as one ';'-joined string, e.g. ["a","b"] becomes "a;b". The
                // reply is this call's Ret, or the add's when nothing is deleted, or a new Ret
                // when both lists are empty.
                ret = dms.DelDataObjAttach(class_id, data_id, String.Join(";", ls_del_upfile));
            }
            return Json(ret);
        }

        /// <summary>
        /// 根据传入的ClassId获取属性列表
        /// </summary>
        /// <param name="ClassId">BO 定义ID</param>
        /// <param name="dataid">BO ID</param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DesigndocumentList()
        {
            DMSService dms = new DMSService();
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string dataid = Request["data_id"];
            ret = dms.GetClassAttr(class_id, dataid);
            return Json(ret);
        }

        /// <summary>
        /// 根据Bom条件下的vComponentc查询表
        /// </summary>
        /// <param name="ItemCode">项目物料Code</param>
        /// <param name="BomType">Bom类型</param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetBomGetList()
        {
            Ret ret = new Ret();
            DMSService dms = new DMSService();
            string Bomitemcode = Request["Bomitemcode"];
            string BomType = Request["BomType"];
            ret = dms.BomGetList(Bomitemcode, BomType);
            return Json(ret);
        }

        /// <summary>
        /// 根据Bom条件下的vComponentc查询表
        /// </summary>
        /// <param name="ItemCode">项目物料Code</param>
        /// <param name="BomType">Bom类型</param>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult GetBomJqgridList()
        {
            Ret ret = new Ret();
            DMSService dms = new DMSService();
            string Bomitemcode = Request["Bomitemcode"];
            string BomType = Request["BomType"];
            ret = dms.BomGetList(Bomitemcode, BomType);
            jqgrid_json json = new jqgrid_json();
            // Only rows is set, so the grid receives the whole BOM list with no paging totals.
            json.rows = ret.data;
            return new JsonResult { Data = json };
        }

       /// <summary>
        /// 根据Bom Item 条件,附加条件查一个BO
        /// </summary>
        /// <param name="ItemCode">项目物料Code</param>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult BOMDataObjList()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string sessionid = Request["sessionid"] ?? "";
            string iteamCode = Request["itemcode"];
            // Quotes in the item code are doubled for the SQL literal, e.g. A'1 gives
            // S_Item_Code='A''1'.
            string where = "S_Item_Code='" + (iteamCode ?? "").Replace("'", "''") + "'";
            // The query asks for page 1 with up to 1000 records, all attributes and no ordering;
            // sessionid defaults to empty.
            var v = new { session_id = sessionid, class_id = class_id, attr = "", where = where, order = "", pindex = "1", psize = "1000", prjreltype = "" };
            DMSService dms = new DMSService();
            ret = dms.DataObjQuery(v);
            return Json(ret);
        }
    }
}
