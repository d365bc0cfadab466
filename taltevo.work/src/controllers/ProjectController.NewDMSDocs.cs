/*
 * Serves a paged document list view. It reads paging, sort and folder-type parameters, builds a
 * where filter, queries DMSService, copies each returned row into a DMSDocInfo and renders the
 * shared _list view with the rows and paging data in ViewData. Each field is read inside its own
 * try/catch, so a read that throws leaves just that field as "" and the rest of the page still
 * loads. When the query fails, the same view is rendered without any of these ViewData entries.
 */
using taltevo.service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {

        /// <summary>
        /// Has no LoginNeed attribute, but it reads UserSession.CurrentInfo.User for the filter and
        /// for ViewData.
        /// </summary>
        public ActionResult newDMSDocs()
        {

            Ret c = new Ret();
            string colfileds = Request["colfileds"];
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string order = Request["order"]==null?"": Request["order"];
            // order must be a comma-separated list of word tokens, each optionally followed by asc
            // or desc in any case, for example "CN_S_NAME desc, CN_T_CREATE". Anything else, such
            // as text with quotes or parentheses, is replaced by "" so no sort is sent. An empty
            // string also matches.
            if (!Regex.IsMatch(order, @"^\s*(\w+(\s+(asc|desc))?\s*(,\s*\w+(\s+(asc|desc))?\s*)*)?$", RegexOptions.IgnoreCase))
            {
                order = "";
            }
            // show_type "true" selects the picture layout; any other value, null included, selects
            // load.
            string t = Request["show_type"];

            string isroot = Request["isroot"]==null?"": Request["isroot"];

            //判断是不是用户空间
            DMSService DMSServer = new DMSService();

            string sWhere = "";
            UserInfo user = UserSession.CurrentInfo.User;
            // isroot picks the filter: root_folder_1 shows only documents created by the session
            // user, root_folder_2 adds no condition, and root_folder_3 shows rows with CN_N_VER
            // above 1. Any other value leaves sWhere empty.
            if (isroot == "root_folder_1")
            {//我的上传
                // The creator ID comes from the session, not from the request.
                sWhere = "CN_S_CREATOR_ID ='" + user.ID + "'";
            }
            else if (isroot == "root_folder_2")
            {//我的收藏
                sWhere = "";
            }
            else if (isroot == "root_folder_3")
            {
                sWhere = " CN_N_VER > 1";
            }
           
            if (!string.IsNullOrEmpty(order))
            {
                // The check needs a space after the column name, so "CN_S_DISPLAY_NAME desc"
                // becomes "CN_S_NAME desc", while a bare "CN_S_DISPLAY_NAME" at the end of order
                // is left as it is. Once a match is found, Replace rewrites every occurrence.
                if (order.Contains("CN_S_DISPLAY_NAME "))
                {
                    order = order.Replace("CN_S_DISPLAY_NAME", "CN_S_NAME");
                }
            }

          

            // The property names of this anonymous object are what the service reads. pindex and
            // psize go on as raw request strings.
            var a = new
            {
                cabinet_id = cabinet_id,
                pindex = pindex,
                psize = psize,
                sort = order,
                fileds = colfileds,
                where = sWhere
            };
               c =   DMSServer.Querygridstyle_CatDocList_wheres(a);

          
    

            if (c.code == ResultCode.SUCCESS)
            {
                List<DMSDocInfo> dt = new List<DMSDocInfo>();

                int cc = 0;
                // c.data.Body must exist and have a Count here; only the per-field reads below are
                // guarded.
                while (cc < c.data.Body.Count)
                {
                    DMSDocInfo dm = new DMSDocInfo();


                    try
                    {
                        dm.ID = c.data.Body[cc].CN_S_ID;
                    }
                    catch (Exception e)
                    {
                        dm.ID = "";
                    }
                    try
                    {                 
                          dm.Name = c.data.Body[cc].CN_S_NAME;                  
                    }
                    catch (Exception e)
                    {
                        dm.Name = "";
                    }
                    try
                    {
                        dm.Desc = c.data.Body[cc].CN_S_DESC;
                    }
                    catch (Exception e)
                    {
                        dm.Desc = "";
                    }
                    try
                    {
                        dm.Code = c.data.Body[cc].CN_S_DOC_CODE;
                    }
                    catch (Exception e)
                    {
                        dm.Code = "";
                    }
                    try
                    {
                        dm.Version = c.data.Body[cc].CN_S_VERSION;
                    }
                    catch (Exception e)
                    {
                        dm.Version = "";
                    }
                    try
                    {
                        dm.ECN = c.data.Body[cc].CN_S_ECN;
                    }
                    catch (Exception e)
                    {
                        dm.ECN = "";
                    }
                    try
                    {
                        dm.Tags = c.data.Body[cc].CN_S_TAGS_NAME;
                    }
                    catch (Exception e)
                    {
                        dm.Tags = "";
                    }
                    try
                    {
                        dm.Creator = c.data.Body[cc].CN_S_CREATOR;
                    }
                    catch (Exception e)
                    {
                        dm.Creator = "";
                    }
                    try
                    {
                        dm.CreatorID = c.data.Body[cc].CN_S_CREATOR_ID;
                    }
                    catch (Exception e)
                    {
                        dm.CreatorID = "";
                    }
                    try
                    {
                        // CreatorName reads the same CN_S_CREATOR value as Creator, so both hold
                        // the same text.
                        dm.CreatorName = c.data.Body[cc].CN_S_CREATOR;
                    }
                    catch (Exception e)
                    {
                        dm.CreatorName = "";
                    }
                    try
                    {
                        dm.CreateDepartName = c.data.Body[cc].CN_S_CREATE_DEPART;
                    }
                    catch (Exception e)
                    {
                        dm.CreateDepartName = "";

                    }
                    try
                    {
                        dm.CreateDepartID = c.data.Body[cc].CN_S_CREATE_DEPART_ID;
                    }
                    catch (Exception e)
                    {

                        dm.CreateDepartID = "";
                    }
                    try
                    {
                        dm.DTCreate = c.data.Body[cc].CN_T_CREATE;
                    }
                    catch (Exception e)
                    {
                        dm.DTCreate = "";

                    }
                    try
                    {
                        dm.ExpDate = c.data.Body[cc].CN_D_EXPIRATION;
                    }
                    catch (Exception e)
                    {
                        dm.ExpDate = "";
                    }
                    try
                    {
                        dm.SecretLvl = c.data.Body[cc].CN_N_SECURITY_LVL;
                    }
                    catch (Exception e)
                    {
                        dm.SecretLvl = "";
                    }
                    try
                    {
                        dm.Note = c.data.Body[cc].CN_S_NOTE;
                    }
                    catch (Exception e)
                    {
                        dm.Note = "";
                    }
                    try
                    {
                        dm.SecretName = c.data.Body[cc].CN_S_SECURITY;
                    }
                    catch (Exception e)
                    {
                        dm.SecretName = "";
                    }
                    try
                    {
                        dm.FileServer = c.data.Body[cc].CN_S_FILE_SERVER;
                    }
                    catch (Exception e)
                    {
                        dm.FileServer = "";
                    }
                    try
                    {
                        dm.FileTime = c.data.Body[cc].CN_T_FILE_DATETIME;
                    }
                    catch (Exception e)
                    {
                        dm.FileTime = "";
                    }
                    try
                    {
                        dm.FileName = c.data.Body[cc].CN_S_FILE_NAME;
                    }
                    catch (Exception e)
                    {
                        dm.FileName = "";
                    }
                    try
                    {
                        dm.FileID = c.data.Body[cc].CN_G_FILE_ID;
                    }
                    catch (Exception e)
                    {
                        dm.FileID = "";
                    }
                    try
                    {
                        dm.FileServer = c.data.Body[cc].CN_S_FILE_SERVER;
                    }
                    catch (Exception e)
                    {
                        dm.FileServer = "";
                    }
                    try
                    {
                        // FileType is trimmed, so a null value throws and is caught, which leaves
                        // "".
                        dm.FileType = c.data.Body[cc].CN_S_FILE_TYPE.Trim();
                    }
                    catch (Exception e)
                    {
                        dm.FileType = "";
                    }
                    try
                    {
                        dm.FileSize = c.data.Body[cc].CN_N_FILE_SIZE;
                    }
                    catch (Exception e)
                    {
                        dm.FileSize = "";
                    }
                    try
                    {
                        dm.CabinetID = c.data.Body[cc].CN_S_CABINET_ID;
                    }
                    catch (Exception e)
                    {
                        dm.CabinetID = "";
                    }
                    try
                    {
                        dm.VID = c.data.Body[cc].CN_G_VID;
                    }
                    catch (Exception e)
                    {

                        dm.VID = "";
                    }
                    try
                    {
                        dm.FileTime = c.data.Body[cc].CN_T_FILE_DATETIME;
                    }
                    catch (Exception e)
                    {

                        dm.FileTime = "";
                    }
                    try
                    {
                        dm.FileMD5 = c.data.Body[cc].CN_S_FILE_MD5;
                    }
                    catch (Exception e)
                    {
                        dm.FileMD5 = "";
                    }
                    dt.Add(dm);
                    cc++;
                }

                // The paging values are copied straight from the service result for the view's
                // pager.
                ViewData["Records"] = c.data.Records;
                ViewData["TotalPages"] = c.data.TotalPages;
                ViewData["CurPage"] = c.data.CurPage;
                
                if(t == "true")
                {
                    ViewData["type"] = "picture";
                }else
                {
                    ViewData["type"] = "load";
                }
                // cat is always an empty list here, so this view gets no catalog entries.
                ViewData["cat"] = new List<DMSCatalogInfo>();


                ViewData["doc"] = dt;
                // The user ID is read again from the session for the view.
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;
                
               
            }          

            // The view path is relative to this controller's views folder, and the view renders on
            // both success and failure.
            return View("../../dms/views/_list");
        }

    };
}
