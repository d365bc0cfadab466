/*
 * Backs the archive-registration (档案登记) page. It lists pending documents for a grid, finds the
 * current user's cabinets, files selected documents into a cabinet catalog, deletes documents and
 * builds download links. Each action builds a fresh KmPreFileService, FileService or AreaService,
 * so no state is shared between calls. AddDoc depends on order: documents are filed first, and the
 * stored records are updated only when filing succeeds.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Services.KmPreFile;

namespace TalteVo.Web.controllers.kmPrefile
{
    public class KmPreFileController : Controller
    {
        #region 档案登记
        /// <summary>
        /// 档案登记
        /// </summary>
        /// <returns></returns>
        public ActionResult kmPrefile()
        {
            string appid = Request["appid"];

            AreaService griaservice = new AreaService();
            Ret ret2 = griaservice.GetAppInfo(appid);
            // As on the issuing page, the last returned row sets the icon and name, and with no
            // rows neither ViewData key is set.
            foreach (AppInfo row in ret2.data)
            {
                ViewData["ret_appicon"] = row.ImgFontStyle;
                ViewData["ret_appname"] = row.Name;
            }
            return View();
        }
        #endregion

        /// <summary>
        /// 档案稿件列表List
        /// </summary>
        /// <param name="page">第几页</param>
        /// <param name="rows">每页行数</param>
        /// <param name="kmPrefile_name">标题</param>
        /// <param name="upfile_name">稿件名</param>
        /// <param name="app">调用方式：1应用模式2framekjk3content4panle</param>
        /// <param name="sidx">排序字段</param>
        /// <param name="sord">正排逆排序</param>
        /// <param name="andwhere">自定义条件</param>
        /// <returns>档案稿件列表List</returns>
        [LoginNeed]
        public ActionResult KmPreFileList()
        {
            // Convert.ToInt32 turns a missing page or rows into 0 and throws FormatException on
            // non-numeric text.
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string kmPrefile_name = Request["kmPrefile_name"] ?? "";
            string upfile_name = Request["upfile_name"] ?? "";
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string andwhere = Request["andwhere"];
            // The base filter is fixed to CN_N_STATE = 0.
            string where = "CN_N_STATE = 0";
            // The requested direction is inverted before the query. For example, "asc" becomes
            // "desc", while anything else, including a missing value, becomes "asc".
            if (sord == "asc")
            {
                sord = "desc";
            }
            else
            {
                sord = "asc";
            }
            KmPreFileService kmPreFileService = new KmPreFileService();
            // A missing or empty sidx falls back to sorting by CN_T_CREATE.
            Ret ret = kmPreFileService.KmPreFileList(where, kmPrefile_name, upfile_name, page, rows,
             string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);

            // app "1" gets the whole Ret as a JSON string; every other value, including none, gets
            // the jqGrid shape.
            if (app == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            else
            {
                // Maps the paged result in ret.data onto jqgrid_json fields, and sessionid carries
                // the sort field back to the grid.
                TalteVo.Web.Models.jqgrid_json jqgrid = new TalteVo.Web.Models.jqgrid_json()
                {
                    total = ret.data.TotalPages,
                    records = ret.data.Records,
                    page = ret.data.CurPage,
                    rows = ret.data.Body,
                    sessionid = sidx
                };
                return new JsonResult { Data = jqgrid };
            }
        }

        /// <summary>
        /// 查询档案橱窗
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CabinetQuery()
        {
            Ret ret = new Ret();
            UserInfo loginUser = UserSession.CurrentInfo.User;
            KmPreFileService kmPreFileService = new KmPreFileService();
            // The user ID goes inside a quoted SQL literal with each single quote doubled, so an
            // ID of ab'c becomes 'ab''c'. Only rows with CN_N_P_TYPE 0 match, and a single page of
            // up to 999 rows is requested.
            var obj = new
            {
                session = "",
                page = "1",
                querycontent = "",
                appendwhere = "CN_S_ADMINSTRATOR_ID='" + (Convert.ToString(loginUser.ID) ?? "").Replace("'", "''") + "' AND CN_N_P_TYPE='0'",
                foundmode = "",
                orderby = "",
                numperpage = "999"
            };
            ret = kmPreFileService.DMSCabinetQuery(obj);

            return Json(ret);
        }

        /// <summary>
        /// 文件上架
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddDoc()
        {
            Ret ret = new Ret();
            string cabinet_id = Request["cabinet_id"];//档案橱窗ID
            string catalog_id = Request["catalog_id"];//档案目录ID
            string miji = Request["miji"];//密级
            string qixian = Request["qixian"];//期限
            string req = Request["req"];//要归档的稿件id
            // kmPrefile defaults to an empty array, but req has no default and must be present for
            // deserialization.
            string kmPreFileStr = Request["kmPrefile"] ?? "[]";//已归档的信息集合
            KmPreFileService kmPreFileService = new KmPreFileService();

            var list = JsonConvert.DeserializeObject<List<DocInfo>>(req);
            var list2 = JsonConvert.DeserializeObject<List<KmPreFilingInfo>>(kmPreFileStr);

            // 文档归档
            ret = kmPreFileService.AddDoc(cabinet_id, catalog_id, list, miji, qixian);
            // UpdKmPrefile runs only after a successful AddDoc, and its own result is not
            // returned.
            if (ret.code == ResultCode.SUCCESS)
            {
                kmPreFileService.UpdKmPrefile(list2);
            }

            // The response reflects AddDoc alone, encoded as a JSON string inside JsonResult.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 删除档案稿件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelKmPrefile()
        {
            Ret ret = new Ret();

            // Both inputs default to empty arrays, and both are read as KmPreFilingInfo lists.
            string kmPreFileStr = Request["kmPrefile"] ?? "[]";//已删除的稿件
            string attachFileidStr = Request["attachFileids"] ?? "[]";//文稿附件ID集合

            var kmArr = JsonConvert.DeserializeObject<List<KmPreFilingInfo>>(kmPreFileStr);
            var attachFileidArr = JsonConvert.DeserializeObject<List<KmPreFilingInfo>>(attachFileidStr);
            KmPreFileService kmPreFileService = new KmPreFileService();

            ret = kmPreFileService.DelKmPrefile(kmArr, attachFileidArr);
            return Json(ret);
        }

        /// <summary>
        /// 根据文件id得到文下载地址
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetFileUrl()
        {

            Ret ret = new Ret();
            string fileID = Request["fileID"];
            string fileServer = Request["fileServer"];
            FileService fileService = new FileService();

            // GetServerInfo resolves fileServer into server details held in data, which FileUrl
            // then combines with fileID to build the link.
            Ret serInfo = fileService.GetServerInfo(fileServer);

            string url = fileService.FileUrl(serInfo.data, fileID);

            // The response code is always SUCCESS; the code returned by GetServerInfo is not
            // consulted.
            ret.code = ResultCode.SUCCESS;
            ret.data = url;
            ret.msg = "";
            return Json(ret);

        }
    }
}
