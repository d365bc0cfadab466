/*
 * Handles the recycle bin and non-archived file records: it restores a list of documents to a
 * catalog, empties a cabinet's bin, looks up a user, renders the filedvc page, lists non-archived
 * records for a jqGrid table and deletes such records. Most actions pass request values straight
 * to DMSService, OrgService or AreaService. The results are wrapped in a JsonResult with no
 * JsonRequestBehavior, which MVC answers only for POST. Restore, clean and delete first serialize
 * the Ret to a string, so the client receives JSON text inside a JSON string.
 */
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Web.Models;
using System.Web.UI;
using TalteVo.Core;
using NPOI;
using NPOI.HPSF;
using NPOI.POIFS;
using NPOI.Util;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 档案管理非归档数据
    /// </summary>
    public partial class DMSController : Controller
    {
        #region 2. 回收站    
        public ActionResult RecycleBinRestoreDoc()
        {
            string cabinetid = Request["cabinet_id"] ?? "";
            //文档主键
            string lngdocid = Request["docid"];
            //恢复到目录编码
            string catalogid =  Request["to_catalog_id"];

            Ret ret = new Ret(ResultCode.SUCCESS,"",null);
            DMSService ds = new DMSService();

            // docid must be a JSON array of document id strings. It is parsed before the try, so
            // malformed JSON is not turned into an UNKNOWN reply.
            List<string> userids = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(lngdocid);
            try
            {
                if (!userids.Equals(null))
                {
                    // Documents are restored one at a time to the same catalog, and the reply
                    // stays SUCCESS whatever each call returns. An exception from any call stops
                    // the loop, leaves the earlier restores in place and turns the reply into
                    // UNKNOWN with the exception text.
                    foreach (String docid in userids)
                    {
                        ds.RecycleBinDocRestore(cabinetid, docid, catalogid);
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + ex.Message;
                ret.data = null;
            }

            return new JsonResult
            {
                Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret)
            };

        }

        public ActionResult RecycleBinClean()
        {
            string cabinetid = Request["cabinet_id"] ?? "";

            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            DMSService ds = new DMSService();
            // The service's Ret replaces the SUCCESS placeholder and is returned unchanged.
            ret = ds.RecycleBinDocClean(cabinetid);

            return new JsonResult
            {
                Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret)
            };

        }
        #endregion

        public ActionResult AppUser()
        {
            Ret fh = new Ret();
            string username = Request["login"];
            // The login is sent with ver "0". Json(fh) uses MVC's default behaviour, so GET
            // requests are refused.
            var pp = new { login = username, ver = "0" };
            OrgService orgs = new OrgService();
            fh = orgs.UserGetInfo(pp);
            return Json(fh);
        }

        /// <summary>
        /// 非归档表单档案专用
        /// </summary>
        /// <returns></returns>
        public ActionResult filedvc()
        {
            string appid = Request["appid"]; 
            AreaService areaws = new AreaService();
            Ret appname = areaws.GetAppInfo(appid);
            // Each returned app overwrites the two ViewData entries, so with several apps the last
            // one wins, and with none they stay unset.
            foreach (AppInfo app in appname.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
          
            return View("../dms/filedvc");
        }

        /// <summary>
        /// 档案非归档数据数据
        /// </summary>
        /// <returns></returns>
        public ActionResult DVFilelist()
        {
            // Convert.ToInt32 gives 0 for a missing page or rows value and throws on text that is
            // not a number.
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string sqlwhere = Request["sqlwhere"];
            if (!ValdaNex.SqlCondition.IsSafe(sqlwhere))
            {
                return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：sqlwhere", null) };
            }

            string sortName = Request["sidx"];
            string sortOrder = Request["sord"];//排序方式 desc asc
            // Any sord other than asc or desc, in any letter case, becomes null, so only those two
            // orders reach the service.
            if (!string.IsNullOrEmpty(sortOrder) && sortOrder.ToLower() != "asc" && sortOrder.ToLower() != "desc")
            {
                sortOrder = null;
            }
            string sort = "";
            // sidx is mapped through a fixed list of grid column names. Any other name, for
            // example "Name", leaves sort empty, and the list is then ordered by CN_T_CREATE.
            if (sortName == "FileName")
            {
                sort = "CN_S_FILE_NAME";
            }
            else if (sortName == "OpType")
            {
                sort = "CN_S_OP_TYPE";
            }
            else if (sortName == "FileSize")
            {
                sort = "CN_N_FILE_SIZE";
            }
            else if (sortName == "Status")
            {
                sort = "CN_S_STATUS";
            }
            else if (sortName == "SrcFrom")
            {
                sort = "CN_S_FROM";
            }
            
         
            DMSService cs = new DMSService();
            Ret ret = cs.GetFileDVList(sqlwhere, page, rows, string.IsNullOrEmpty(sort) ? "CN_T_CREATE" : sort, sortOrder);
            jqgrid_json json = new jqgrid_json();
            json.total = ret.data.TotalPages;
            json.records = ret.data.Records;
            json.page = ret.data.CurPage;
            json.rows = ret.data.Body;
            // sessionid carries the requested sort name back to the grid, not a session value.
            json.sessionid = sortName;
            return new JsonResult
            {
                Data = json
            };
        }
        /// <summary>
        /// 删除档案非归档数据
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteDVFile()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string lngdocid = Request["ids"];
            DMSService ds = new DMSService();

            // ids must be a JSON array of strings. A null result skips the loop, and an exception
            // from DelDVFile stops the remaining deletions and marks the reply UNKNOWN.
            List<string> lngdocids = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(lngdocid);
            try
            {
                if (lngdocids != null)
                {
                    foreach (String str in lngdocids)
                    {
                        ds.DelDVFile(str);
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + ex.Message;
                ret.data = null;
            }

            return new JsonResult
            {
                Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret)
            };
           
        }
    }
}
