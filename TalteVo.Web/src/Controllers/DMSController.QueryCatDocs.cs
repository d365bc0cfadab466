/*
 * Lists the documents of one cabinet for a grid page. It reads paging, sort, field and filter
 * values from the request, lets the isroot value replace the filter with a fixed one, and checks
 * the filter with ValdaNex.SqlCondition.IsSafe before anything is queried.
 * DMSService.Querygridstyle_CatDocList_wheres returns one page of dynamic rows plus paging totals,
 * and each row is copied field by field into a DocInfo. The list and the paging values go to
 * ViewData, and show_type picks one of three list views; a rejected filter or a failed query shows
 * _tip instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using SolrNet;

using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;


using System.Dynamic;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;


namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 查询文件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult QueryCatDocs()
        {
            // ret is replaced by the service reply before it is read, so this empty instance never
            // reaches the view.
            Ret ret = new Ret();


            // queryfiled is the field list handed to the service; together with sidx, sord and
            // where it is passed through as text, without checks here apart from the where filter.
            string queryfiled = Request["queryfiled"];
            string cabinet_id = Request["cabinet_id"];
            string where = Request["where"];
            string sidx = (Request["sidx"]);
            string sord = (Request["sord"]);
            string isroot = Request["isroot"] == null ? "" : Request["isroot"];
            string type = ConfigurationManager.AppSettings["listType"];
            string catalog_id = Request["catalog_id"];
            string catalog_name = Request["catalog_name"];
            string doc_name = Request["doc_name"];
            string canedit = Request["canedit"] == null ? "" : Request["canedit"];
            string aceedit = Request["aceedit"] == null ? "" : Request["aceedit"];
            // Missing paging values default to page "1" of "10" rows. They stay strings and are
            // passed on unchanged, so no numeric check happens in this action.
            string pindex = Request["pindex"] == null ? "1" : Request["pindex"];
            string psize = Request["psize"] == null ? "10" : Request["psize"];
            string order = Request["order"];
            string downaudio = Request["downaudio"];
            string session_id = Request["session_id"];

            //文件显示格式
            string show_type = Request["show_type"] == null
                ? ConfigurationManager.AppSettings["listtype"]
                : Request["show_type"];

            // ttttt gets the listType setting only when show_type is absent or empty. An empty
            // show_type, unlike a missing one, does not fall back to the setting, so it matches
            // neither "1" nor "2" and gives _doclist.
            if (string.IsNullOrEmpty(Request["show_type"]))
                ViewData["ttttt"] = type;


            //let me see see the doc in thi catalog

            UserInfo userinfo = UserSession.CurrentInfo.User;

            

            // Each of the three root values discards the client's where: root_1 keeps only
            // documents created by the signed-in user, root_3 keeps rows with CN_N_VER above 1,
            // and root_2 removes the filter. Any other isroot keeps the request's where as sent.
            if (isroot == "root_1")
            {
                where = "CN_S_CREATOR_ID ='" + userinfo.ID + "'";

            }

            else if (isroot == "root_3")
            {
                where = " CN_N_VER > 1";
            }
            else if (isroot == "root_2")
            {
                where = "";
            }
            // The check runs after the override, so the generated clauses, including the one built
            // from the user ID, go through it as well. A rejection ends the action here with a
            // PARAM_ERROR tip, and no query is sent.
            if (!ValdaNex.SqlCondition.IsSafe(where))
            {
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数错误：where", null);
                return View("_tip");
            }

            DMSService svr = new DMSService();
            // The service expects sidx under the name sindex and queryfiled under fileds.
            // catalog_id and catalog_name are not sent; they only reach the view.
            object para = new
            {
                cabinet_id = cabinet_id,
                pindex = pindex,
                psize = psize,
                sindex = sidx,
                sord = sord,
                fileds = queryfiled,
                where = where
            };
            ret = svr.Querygridstyle_CatDocList_wheres(para);
            // On any code other than SUCCESS the rows are skipped, and the reply itself is shown
            // through _tip at the end.
            if (ret.code == ResultCode.SUCCESS)
            {
                List<DocInfo> doc = new List<DocInfo>();
                // Each field is copied inside its own try. A field whose read throws becomes ""
                // (or an empty list for Hlinkexattr) while the rest of the row is still copied, so
                // a row is never dropped for a bad field.
                for (int i = 0; i < ret.data.Body.Count; i++)
                {
                    DocInfo _doc = new DocInfo();

                    try
                    {
                        _doc.ID = ret.data.Body[i].CN_S_ID;
                    }
                    catch (Exception)
                    {

                        _doc.ID = "";
                    }
                   
                    try
                    {
                        _doc.Name = ret.data.Body[i].CN_S_NAME;
                    }
                    catch (Exception)
                    {

                        _doc.Name = "";
                    }

                    try
                    {
                        _doc.Desc = ret.data.Body[i].CN_S_DESC;
                    }
                    catch (Exception)
                    {

                        _doc.Desc = "";
                    }

                    try
                    {
                        _doc.Code = ret.data.Body[i].CN_S_DOC_CODE;
                    }
                    catch (Exception)
                    {

                        _doc.Code = "";
                    }

                    //以下是超链接的设置
                    try
                    {
                        // Hlinkexattr gets an ExpandoObject whose only key, CN_S_VERSION, is set
                        // through its dictionary view, so the view can read the version by name.
                        dynamic ds = new ExpandoObject();

                        //对字典的引用
                        IDictionary<string, object> dicDs = ds as IDictionary<string, object>;

                        dicDs["CN_S_VERSION"] = ret.data.Body[i].CN_S_VERSION;
                        _doc.Hlinkexattr = ds;
                    }
                    catch (Exception)
                    {

                        // The fallback is an empty list rather than an empty ExpandoObject, so
                        // code reading Hlinkexattr sees a different type when copying the row
                        // failed.
                        _doc.Hlinkexattr = new List<dynamic>();
                    }

                    try
                    {
                        _doc.Version = ret.data.Body[i].CN_S_VERSION;
                    }
                    catch (Exception)
                    {

                        _doc.Version = "";
                    }

                    try//文件ECN
                    {
                        _doc.ECN = ret.data.Body[i].CN_S_ECN;
                    }
                    catch (Exception)
                    {

                        _doc.ECN = "";
                    }

                    try
                    {
                        _doc.Tags = ret.data.Body[i].CN_S_TAGS_NAME;
                    }
                    catch (Exception)
                    {

                        _doc.Tags = "";
                    }
                    
                    try
                    {
                        _doc.Creator = ret.data.Body[i].CN_S_CREATOR;
                    }
                    catch (Exception)
                    {

                        _doc.Creator = "";
                    }

                    try
                    {
                        _doc.CreatorID = ret.data.Body[i].CN_S_CREATOR_ID;
                    }
                    catch (Exception)
                    {

                        _doc.CreatorID = "";
                    }

                    try
                    {
                        // CreatorName reads the same CN_S_CREATOR column as Creator, so both
                        // properties hold the same value.
                        _doc.CreatorName = ret.data.Body[i].CN_S_CREATOR;
                    }
                    catch (Exception)
                    {

                        _doc.CreatorName = "";
                    }

                    try
                    {
                        _doc.CreateDepartName = ret.data.Body[i].CN_S_CREATE_DEPART;
                    }
                    catch (Exception)
                    {

                        _doc.CreateDepartName = "";
                    }

                    try
                    {
                        _doc.CreateDepartID = ret.data.Body[i].CN_S_CREATE_DEPART_ID;
                    }
                    catch (Exception)
                    {

                        _doc.CreateDepartID = "";
                    }

                    try
                    {
                        _doc.DTCreate = ret.data.Body[i].CN_T_CREATE;
                    }
                    catch (Exception)
                    {

                        _doc.DTCreate = "";
                    }

                    try
                    {
                        _doc.ExpDate = ret.data.Body[i].CN_D_EXPIRATION;
                    }
                    catch (Exception)
                    {

                        _doc.ExpDate = "";
                    }

                    try
                    {
                        _doc.SecretLvl = ret.data.Body[i].CN_N_SECURITY_LVL;
                    }
                    catch (Exception)
                    {

                        _doc.SecretLvl = "";
                    }

                    try
                    {
                        _doc.Note = ret.data.Body[i].CN_S_NOTE;
                    }
                    catch (Exception)
                    {

                        _doc.Note = "";
                    }

                    try
                    {
                        _doc.SecretName = ret.data.Body[i].CN_S_SECURITY;
                    }
                    catch (Exception)
                    {

                        _doc.SecretName = "";
                    }

                    //节点文件信息
                    try
                    {
                        _doc.FileServer = ret.data.Body[i].CN_S_FILE_SERVER;
                    }
                    catch (Exception)
                    {
                        _doc.FileServer = "";
                    }

                    try
                    {
                        _doc.FileTime = ret.data.Body[i].CN_T_FILE_DATETIME;
                    }
                    catch (Exception)
                    {

                        _doc.FileTime = "";
                    }

                    try
                    {
                        _doc.FileName = ret.data.Body[i].CN_S_FILE_NAME;
                    }
                    catch (Exception)
                    {

                        _doc.FileName = "";
                    }

                    try
                    {
                        _doc.FileID = ret.data.Body[i].CN_G_FILE_ID;
                    }
                    catch (Exception)
                    {

                        _doc.FileID = "";
                    }

                    try
                    {
                        // FileServer was already set from this column above, so this read gives
                        // the same value again.
                        _doc.FileServer = ret.data.Body[i].CN_S_FILE_SERVER;
                    }
                    catch (Exception)
                    {

                        _doc.FileServer = "";
                    }

                    try
                    {
                        // Trim runs on the value, so a null file type throws and is caught,
                        // leaving "" rather than null; for example " pdf " becomes "pdf".
                        _doc.FileType = ret.data.Body[i].CN_S_FILE_TYPE.Trim();
                    }
                    catch (Exception)
                    {

                        _doc.FileType = "";
                    }

                    try
                    {
                        _doc.FileSize = ret.data.Body[i].CN_N_FILE_SIZE;
                    }
                    catch (Exception)
                    {

                        _doc.FileSize = "";
                    }

                    try
                    {
                        _doc.CabinetID = ret.data.Body[i].CN_S_CABINET_ID;
                    }
                    catch (Exception)
                    {

                        _doc.CabinetID = "";
                    }
                    
                    try
                    {
                        _doc.VID = ret.data.Body[i].CN_G_VID;
                    }
                    catch (Exception)
                    {

                        _doc.VID = "";
                    }

                    try
                    {
                        _doc.FileTime = ret.data.Body[i].CN_T_FILE_DATETIME;
                    }
                    catch (Exception)
                    {

                        _doc.FileTime = "";
                    }

                    try
                    {
                        _doc.FileMD5 = ret.data.Body[i].CN_S_FILE_MD5;
                    }
                    catch (Exception)
                    {

                        _doc.FileMD5 = "";
                    }
                    // Every row in Body is added, so doc has exactly Body.Count entries in the
                    // order the service returned them.
                    doc.Add(_doc);
                }

                ViewData["cat"] = new List<CatalogInfo>();//为了去掉页面编译报错所以来的代码
                ViewData["doc"] = doc;
                // Records, TotalPages and CurPage come straight from the service reply and are not
                // recomputed from pindex or psize.
                ViewData["Records"] = ret.data.Records;
                ViewData["TotalPages"] = ret.data.TotalPages;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["cabinet_id"] = cabinet_id;
                ViewData["catalog_id"] = catalog_id;
                ViewData["catalog_name"] = catalog_name;
                ViewData["CanEdit"] = canedit;
                ViewData["AceEdit"] = aceedit;
                ViewData["canver"] = "";
                // thistype "rootquery" and an empty canver are fixed for this action, whatever
                // isroot was.
                ViewData["thistype"] = "rootquery";
                // UserID is read from the session again instead of from userinfo above; both come
                // from UserSession.CurrentInfo.User.
                ViewData["UserID"] = TalteVo.Services.UserSession.CurrentInfo.User.ID;
                //根据传入不同的类型返回不同格式的页面head
                if (show_type == "1")
                {
                    // show_type "1" and "2" choose _doclist1 and _doclist2. Any other value,
                    // including a configured default that is neither, gives _doclist.
                    return View("_doclist1");
                }
                if (show_type == "2")
                {
                    return View("_doclist2");
                }
                return View("_doclist");
            }
            // Reached only when the query did not succeed; the service's code and message are
            // shown as returned.
            ViewData["ret"] = ret;
            return View("_tip");


        }
    }
}
