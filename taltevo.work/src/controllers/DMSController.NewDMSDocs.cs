/*
 * Builds one page of the document grid for a cabinet. It reads paging, sort, column and
 * folder-mode values from the request, turns the folder mode into an extra filter, and asks
 * DMSService.Querygridstyle_CatDocList_wheres for the rows. Each returned row is copied field by
 * field into a DMSDocInfo, and any field that cannot be read is left as an empty string. On
 * success the list and the paging numbers go to the _list view through ViewData; on failure the
 * whole Ret goes to the _tip view instead.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Json;
using taltevo.service;
using System.Web.Script.Serialization;
using System.Drawing.Imaging;
using System.Web.Mvc;
namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        public ActionResult newDMSDocs()
        {

            Ret ret = new Ret();
            string colfileds = Request["colfileds"];
            string cId = Request["cabinet_id"];
            string ctId = Request["catalog_id"];
            string pIndex = Request["pindex"];
            string pSize = Request["psize"];
            string order = Request["order"] ?? "";
            // The sort text must be empty or a comma-separated list of word identifiers, each
            // optionally followed by asc or desc in any case. Anything else is replaced by "", so
            // the query runs unsorted. For example "CN_S_NAME desc, CN_T_CREATE" passes unchanged,
            // while "CN_S_NAME)" becomes "".
            if (!Regex.IsMatch(order, @"^\s*(\w+(\s+(asc|desc))?\s*(,\s*\w+(\s+(asc|desc))?\s*)*)?$", RegexOptions.IgnoreCase))
            {
                order = "";
            }
            string show_type = Request["show_type"];
            string isroot = Request["isroot"] ?? "";
            DMSService service = new DMSService();
            string where_other = "";
            var uinfo = UserSession.CurrentInfo.User;
            // isroot picks the row filter. root_folder_1 keeps rows whose creator id is the
            // signed-in user's ID, and root_folder_3 keeps rows whose CN_N_VER is above 1.
            // root_folder_2, a missing value or any other value adds no filter.
            if (isroot== "root_folder_1")
            {
                where_other = "CN_S_CREATOR_ID ='"+uinfo.ID+"'";
            }
            else if(isroot== "root_folder_2")
            {
                where_other = "";
            }
            else if (isroot == "root_folder_3")
            {
                where_other = " CN_N_VER > 1";
            }
            DMSService app = new DMSService();
            // The sort column CN_S_DISPLAY_NAME is rewritten to CN_S_NAME before the query. The
            // check needs a trailing space, so "CN_S_DISPLAY_NAME desc" becomes "CN_S_NAME desc",
            // while a bare "CN_S_DISPLAY_NAME" at the very end of the text is left as is.
            if (!string.IsNullOrEmpty(order) && order.Contains("CN_S_DISPLAY_NAME "))
            {
                order = order.Replace("CN_S_DISPLAY_NAME", "CN_S_NAME");
            }
            // The query parameters are the cabinet, the page number and page size as raw request
            // strings, the checked sort text, the requested column list (passed under the name
            // fileds) and the folder filter built above.
            object parms = new
            {
                cabinet_id = cId,
                pindex = pIndex,
                psize = pSize,
                sort = order,
                fileds = colfileds,
                where = where_other
            };
            // The returned Ret carries a code. On success its data holds the Body rows and the
            // Records, TotalPages and CurPage paging values that are read below.
            ret = service.Querygridstyle_CatDocList_wheres(parms);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<DMSDocInfo> docList = new List<DMSDocInfo>();
                int index = 0;
                // One DMSDocInfo is built per row of ret.data.Body, in the order returned, and an
                // empty Body gives an empty list. Each field is read in its own try block. A
                // member that is missing on the row or cannot be assigned therefore blanks only
                // that field to "", and the rest of the row is still copied.
                while (index < ret.data.Body.Count)
                {
                    DMSDocInfo doc = new DMSDocInfo();
                    try
                    {
                        doc.ID = ret.data.Body[index].CN_S_ID;
                    }
                    catch (Exception)
                    {

                        doc.ID = "";
                    }
                    try
                    {
                        doc.Name = ret.data.Body[index].CN_S_NAME;
                    }
                    catch (Exception)
                    {

                        doc.Name = "";
                    }
                    try
                    {
                        doc.Desc = ret.data.Body[index].CN_S_DESC;
                    }
                    catch (Exception)
                    {

                        doc.Desc = "";
                    }
                    try
                    {
                        doc.Code = ret.data.Body[index].CN_S_DOC_CODE;
                    }
                    catch (Exception)
                    {

                        doc.Code = "";
                    }
                    try
                    {
                        doc.Version = ret.data.Body[index].CN_S_VERSION;
                    }
                    catch (Exception)
                    {

                        doc.Version = "";
                    }
                    try
                    {
                        doc.ECN = ret.data.Body[index].CN_S_ECN;
                    }
                    catch (Exception)
                    {
                        doc.ECN = "";
                    }
                    try
                    {
                        doc.Tags = ret.data.Body[index].CN_S_TAGS_NAME;
                    }
                    catch (Exception)
                    {

                        doc.Tags = "";
                    }
                    try
                    {
                        doc.Creator = ret.data.Body[index].CN_S_CREATOR;
                    }
                    catch (Exception)
                    {

                        doc.Creator = "";
                    }
                    try
                    {
                        doc.CreatorID = ret.data.Body[index].CN_S_CREATOR_ID;
                    }
                    catch (Exception)
                    {

                        doc.CreatorID = "";
                    }
                    try
                    {
                        // CreatorName is filled from the same CN_S_CREATOR value as Creator.
                        doc.CreatorName = ret.data.Body[index].CN_S_CREATOR;
                    }
                    catch (Exception)
                    {

                        doc.CreatorName = "";
                    }
                    try
                    {
                        doc.CreateDepartName = ret.data.Body[index].CN_S_CREATE_DEPART;
                    }
                    catch (Exception)
                    {

                        doc.CreateDepartName = "";
                    }
                    try
                    {
                        doc.CreateDepartID = ret.data.Body[index].CN_S_CREATE_DEPART_ID;
                    }
                    catch (Exception)
                    {

                        doc.CreateDepartID = "";
                    }
                    try
                    {
                        doc.DTCreate = ret.data.Body[index].CN_T_CREATE;
                    }
                    catch (Exception)
                    {

                        doc.DTCreate = "";
                    }
                    try
                    {
                        doc.ExpDate = ret.data.Body[index].CN_D_EXPIRATION;
                    }
                    catch (Exception)
                    {

                        doc.ExpDate = "";
                    }
                    try
                    {
                        doc.SecretLvl = ret.data.Body[index].CN_N_SECURITY_LVL;
                    }
                    catch (Exception)
                    {

                        doc.SecretLvl = "";
                    }
                    try
                    {
                        doc.Note = ret.data.Body[index].CN_S_NOTE;
                    }
                    catch (Exception)
                    {

                        doc.Note = "";
                    }
                    try
                    {
                        doc.SecretName = ret.data.Body[index].CN_S_SECURITY;
                    }
                    catch (Exception)
                    {

                        doc.SecretName = "";
                    }
                    try
                    {
                        doc.FileServer = ret.data.Body[index].CN_S_FILE_SERVER;
                    }
                    catch (Exception)
                    {

                        doc.FileServer = "";
                    }
                    try
                    {
                        doc.FileTime = ret.data.Body[index].CN_T_FILE_DATETIME;
                    }
                    catch (Exception)
                    {

                        doc.FileTime = "";
                    }
                    try
                    {
                        doc.FileName = ret.data.Body[index].CN_S_FILE_NAME;
                    }
                    catch (Exception)
                    {

                        doc.FileName = "";
                    }
                    try
                    {
                        doc.FileID = ret.data.Body[index].CN_G_FILE_ID;
                    }
                    catch (Exception)
                    {

                        doc.FileID = "";
                    }
                    try
                    {
                        doc.FileServer = ret.data.Body[index].CN_S_FILE_SERVER;
                    }
                    catch (Exception)
                    {

                        doc.FileServer = "";
                    }
                    try
                    {
                        // Trim strips surrounding whitespace, so " pdf " becomes "pdf". When the
                        // value is null, Trim throws and the catch stores "" instead.
                        doc.FileType = ret.data.Body[index].CN_S_FILE_TYPE.Trim();
                    }
                    catch (Exception)
                    {
                        doc.FileType = "";
                    }
                    try
                    {
                        doc.FileSize = ret.data.Body[index].CN_N_FILE_SIZE;
                    }
                    catch (Exception)
                    {

                        doc.FileSize = "";
                    }
                    try
                    {
                        doc.CabinetID = ret.data.Body[index].CN_S_CABINET_ID;
                    }
                    catch (Exception)
                    {

                        doc.CabinetID = "";
                    }
                    try
                    {
                        doc.VID = ret.data.Body[index].CN_G_VID;
                    }
                    catch (Exception)
                    {

                        doc.VID = "";
                    }
                    try
                    {
                        doc.FileTime = ret.data.Body[index].CN_T_FILE_DATETIME;
                    }
                    catch (Exception)
                    {

                        doc.FileTime = "";
                    }
                    try
                    {
                        doc.FileMD5 = ret.data.Body[index].CN_S_FILE_MD5;
                    }
                    catch (Exception)
                    {

                        doc.FileMD5 = "";
                    }
                    docList.Add(doc);
                    index++;
                }
                ViewData["Records"] = ret.data.Records;
                ViewData["TotalPages"] = ret.data.TotalPages;
                ViewData["CurPage"] = ret.data.CurPage;
                // show_type switches the view mode: exactly "true" selects "picture", and anything
                // else, including a missing value, selects "load".
                if (show_type == "true")
                {
                    ViewData["type"] = "picture";
                }
                else
                {
                    ViewData["type"] = "load";
                }
                // No catalogs are supplied by this action, so ViewData["cat"] is an empty list and
                // only documents come from the query.
                ViewData["cat"] = new List<DMSCatalogInfo>();
                ViewData["doc"] = docList;
                // UserID is read from the session again for the view; it is the same ID that the
                // root_folder_1 filter uses.
                ViewData["UserID"]=UserSession.CurrentInfo.User.ID;
                return View("_list");
            }
            else
            {
                // When the query fails, no rows are built; the failing Ret, with its code and
                // message, is handed to the _tip view.
                ViewData["ret"] = ret;
                return View("_tip");
            }
        }
    }
}
