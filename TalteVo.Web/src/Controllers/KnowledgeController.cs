/*
 * Serves a four-level knowledge tree of areas, groups, items and segments to a client tree widget.
 * Knowledgelist returns the children of one node, picked by the node's type, and each child
 * carries the type that selects the branch used when it is expanded in turn. KnowledgeInfo maps
 * the same type names to single-record lookups. The add, edit and delete actions pass request
 * values to KnowledgePint and return its Ret. KnowImg turns an uploaded image into an inline JPEG
 * data URL without storing it.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using System.Drawing;
using System;
namespace TalteVo.Web.Controllers
{
    public partial class KnowledgeController : Controller
    {
        /// <summary>
        /// Renders the default view and reads no request values.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult KnowledgePoint()
        {
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appid);
            // The code in ret is not checked before iterating. Each row overwrites both ViewData
            // keys, so the last row wins, and with no rows neither key is set.
            foreach (AppInfo info in ret.data)
            {
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }
            return View("knowledgep");
        }

        public ActionResult Knowledgelist()
        {

            string id = Request["id"];
            // A root request sent as id "0" becomes an empty string, and that empty id is echoed
            // as parentid on each returned node. For example, id=0 with an empty type lists the
            // areas, each with parentid "".
            id = id == "0" ? "" : id;
            string type = Request["type"];
            List<Object> klist = new List<Object>();
            KnowledgePint fg = new KnowledgePint();
            string url_floder = Url.Content("~/themes/default/images/floder_close_16.png");
            string url_area = Url.Content("~/themes/default/images/area_16.png");
            Ret retret = new Ret(ResultCode.SUCCESS, "", null);
            // A missing type is null, which matches none of the cases, including the empty-string
            // one, so an empty list is returned.
            switch (type)
            {
                // Each area becomes a parent node of type kp_def. Expanding it calls back with
                // that type and the area id, which reaches the group list below.
                case "":
                    retret = fg.GetareaList();
                    if (retret.code == ResultCode.SUCCESS)
                    {
                        if (retret.data != null)
                        {
                            List<KPArea> result = retret.data as List<KPArea>;
                            foreach (KPArea item in result)
                            {
                                klist.Add(new
                                {
                                    id = item.CN_G_ID,
                                    parentid = id,
                                    name = item.CN_S_AREA_NAME,
                                    type = "kp_def",
                                    isParent = true,
                                    icon = url_area
                                });
                            }
                        }
                    }
                    break;
                case "kp_def":
                    retret = fg.GetgroupList(id);
                    if (retret.code == ResultCode.SUCCESS)
                    {
                        if (retret.data != null)
                        {
                            List<KPGroup> result = retret.data as List<KPGroup>;
                            foreach (KPGroup item in result)
                            {
                                klist.Add(new
                                {
                                    id = item.CN_G_ID,
                                    parentid = id,
                                    name = item.CN_S_GROUP_NAME,
                                    type = "kp_group",
                                    isParent = true,
                                    icon = url_floder
                                });
                            }
                        }
                    }
                    break;
                case "kp_group":
                    retret = fg.GetitemList(id);
                    if (retret.code == ResultCode.SUCCESS)
                    {
                        if (retret.data != null)
                        {
                            List<KPitem> result = retret.data as List<KPitem>;
                            foreach (KPitem item in result)
                            {
                                // Items of type "0" become leaves of type kp_item. Any other
                                // value, null included, makes a kp_seg parent whose expansion
                                // lists its segments.
                                if (item.CN_S_KP_TYPE == "0")
                                {
                                    klist.Add(new
                                     {
                                         id = item.CN_G_ID,
                                         parentid = id,
                                         name = item.CN_S_KP_TITLE,
                                         type = "kp_item",
                                         isParent = false,
                                         icon = Url.Content("~/themes/default/images/spreadjs_table.png")
                                     });
                                }
                                else
                                {
                                    klist.Add(new
                                     {
                                         id = item.CN_G_ID,
                                         parentid = id,
                                         name = item.CN_S_KP_TITLE,
                                         type = "kp_seg",
                                         isParent = true,
                                         icon = Url.Content("~/themes/default/images/spreadjs_table.png")
                                     });
                                }
                            }
                        }
                    }
                    break;
                case "kp_seg":
                    retret = fg.GetsegList(id);
                    if (retret.code == ResultCode.SUCCESS)
                    {
                        if (retret.data != null)
                        {
                            List<KPSegt> result = retret.data as List<KPSegt>;
                            foreach (KPSegt item in result)
                            {
                                // Segment nodes get type "kp". That type has no case here, so they
                                // never expand, and KnowledgeInfo maps it to GetsegInfo.
                                klist.Add(new
                                 {
                                     id = item.CN_G_ID,
                                     parentid = id,
                                     name = item.CN_S_SEG_TITLE,
                                     type = "kp",
                                     isParent = false,
                                     icon = Url.Content("~/themes/default/images/spreadjs_drp.png")
                                 });
                            }
                        }
                    }
                    break;
            }
            // A failed lookup or null data still returns an empty array. AllowGet lets the tree
            // fetch by GET, and klist is serialized only once, unlike the other actions.
            return new JsonResult { Data = klist, JsonRequestBehavior = JsonRequestBehavior.AllowGet };

        }
        public ActionResult KnowledgeInfo()
        {
            string id = Request["id"];
            string type = Request["type"];
            KnowledgePint fg = new KnowledgePint();
            Ret retret = new Ret();
            // kp_item and kp_seg both name items, so both use GetitemInfo. An unknown or missing
            // type serializes the empty Ret built above.
            switch (type)
            {
                case "kp_def":
                    retret = fg.GetareaInfo(id);
                    break;
                case "kp_group":
                    retret = fg.GetgroupInfo(id);
                    break;
                case "kp_item":
                case "kp_seg":
                    retret = fg.GetitemInfo(id);
                    break;
                case "kp":
                    retret = fg.GetsegInfo(id);
                    break;
            }
            // Data is already a JSON string, so JsonResult encodes it again and the client must
            // parse twice. Without AllowGet, JsonResult refuses GET requests.
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };

        }
        public ActionResult AddArea()
        {
            string name = Request["name"];
            string order = Request["order"];

            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.AddArea(name, order);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };

        }

        /// <summary>
        /// Order comes from model binding, while the id and name are read from Request. They are
        /// passed in the order id, name, order.
        /// </summary>
        public ActionResult EditArea(string order)
        {

            string content = Request["id"];
            string k = Request["name"];
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.EditArea(content, k, order);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };

        }
        [HttpPost]
        public ActionResult DelArea()
        {
            // The value stored in appid is the request's "id", sent as the key of the area to
            // delete.
            string appid = Request["id"];
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.DelArea(appid);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };

        }

        public ActionResult AddGroup()
        {

            string id = Request["id"];
            string k = Request["k"];
            // The group's fields arrive as a JSON object in k and are parsed into KPGroup before
            // the service call.
            KPGroup entity = JsonConvert.DeserializeObject<KPGroup>(k);
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.AddGroup(id, entity);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        public ActionResult EditGroup()
        {

            string id = Request["id"];
            string k = Request["k"];
            string aramid = Request["aramid"];
            KPGroup entity = JsonConvert.DeserializeObject<KPGroup>(k);
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.EditGroup(id, entity, aramid);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        [HttpPost]
        public ActionResult DelGroup()
        {
            string id = Request["id"];
            
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.DelGroup(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        public ActionResult AddItem()
        {
            string id = Request["id"];
            string k = Request["k"];
            string kid = Request["Knowleid"];
            // As with groups, the item's fields come as JSON in k. The "Knowleid" value is passed
            // as the third argument.
            KPitem entity = JsonConvert.DeserializeObject<KPitem>(k);
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.AddItem(id, entity, kid);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        public ActionResult EditItem()
        {
            string id = Request["id"];
            string k = Request["k"];
            string itemid = Request["itemid"];
            KPitem entity = JsonConvert.DeserializeObject<KPitem>(k);
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.EditItem(id, entity, itemid);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        /// <summary>
        /// ValidateInput(false) turns off ASP.NET request validation for this action, so content
        /// containing HTML markup is accepted. The id and kcontent values are bound from the
        /// request.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult UpdateItemContent(string id, string kcontent)
        {

            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.EditItem_Content(id, kcontent);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        [HttpPost]
        public ActionResult DelItem()
        {
            string id = Request["id"];
          
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.DelItem(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        public ActionResult AddSeg()
        {

            string id = Request["id"];
            string name = Request["name"];
            // The segment order is read from "segt_order", not "order" as in EditSeg.
            string order = Request["segt_order"]; 
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.AddSetg(id, name, order);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };

        }
        public ActionResult EditSeg(string order)
        {
            string id = Request["id"];
            // Here k is a plain string passed to EditSetg, not JSON to be parsed as in EditGroup
            // and EditItem.
            string k = Request["k"];
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.EditSetg(id, k, order);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        /// <summary>
        /// Same as UpdateItemContent, but the content is stored on a segment through
        /// EditSetg_Content.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult UpdateSegContent(string id, string kcontent)
        {
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.EditSetg_Content(id, kcontent);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
        [HttpPost]
        public ActionResult DelSeg()
        {
            string id = Request["id"];
          
            KnowledgePint fg = new KnowledgePint();
            Ret retret = fg.DelSetg(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(retret) };
        }
    
        /// <summary>
        /// In this file only KnowImg carries LoginNeed.
        /// </summary>
        [LoginNeed]

        public ActionResult KnowImg()
        {
            // GetFileExt lowercases the extension, so "PHOTO.PNG" yields ".png" and matches this
            // list.
            string[] strArrExt = { ".gif", ".png", ".jpg", ".jpeg", ".bmp" };
            // The limit is in megabytes: 10 * 1024 * 1024 = 10,485,760 bytes. The check is
            // strictly greater, so a file of exactly that size passes.
            int iMaxSize =10;
          
            // Only the first posted file is read, and it is taken from HttpContext.Current rather
            // than the controller's Request.
            System.Web.HttpPostedFile postedFile = System.Web.HttpContext.Current.Request.Files[0];
            string aa = GetFileExt(postedFile);
            //判断文件类型
            if (Array.IndexOf(strArrExt, aa) == -1)
                return Json("不允许的文件类型!");


            //判断文件大小
            if (postedFile.ContentLength > iMaxSize * 1024 * 1024)
                return Json("文件大小超出网站限制!");
           
            // The image is decoded and re-encoded as JPEG whatever its source format, so PNG or
            // GIF transparency is lost.
            Bitmap bmp = new Bitmap(postedFile.InputStream);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] arr = new byte[ms.Length];
            // Save leaves the stream position at the end. Without rewinding, Read would copy
            // nothing and the array would stay zeroed.
            ms.Position = 0;
            ms.Read(arr, 0, (int)ms.Length);
            ms.Close();
            string _str = Convert.ToBase64String(arr);
            // Nothing is saved on the server. The JPEG returns inline as a data URL with the
            // posted file name, and Url.Content returns a path that does not start with "~"
            // unchanged.
            var resultmsg = new { postfileurl = Url.Content("data:image/jpg;base64," + _str), postfilename = postedFile.FileName };

            return Json(resultmsg);


        }

        /// <summary>
        /// 文件扩展名
        /// </summary>
        /// <param name="file">上传文件</param>
        /// <returns>扩展名</returns>
        private string GetFileExt(HttpPostedFile file)
        {
            try
            {
                //文件扩展名，不含“.”
                string[] temp = file.FileName.Split('.');
                // Only the text after the last dot is kept. For example, "a.b.PNG" gives ".png",
                // while a name with no dot such as "photo" gives ".photo", which fails the list.
                string ex = temp[temp.Length - 1].ToLower();
                return "." + ex;
            }
            catch (Exception ex)
            {
                // On an exception the message text is returned in place of an extension. It
                // matches none of the five entries, so the upload is rejected as a disallowed
                // type.
                return ex.Message;
            }

        }

    }
}
