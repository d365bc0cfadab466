/*
 * Drives the cabinet settings page and the folder tree. Setting loads the cabinet, lets through
 * only its admin or recycle admin, and fills ViewData with the cabinet, a lock-day parameter and
 * config flags for the view. The permit actions read or write a cabinet's access entries through
 * DMSService, and can narrow the list to the single entry that applies to the current user.
 * CatalogList turns one level of folders into tree-node objects for the client. CatDocList loads
 * either a folder's contents or a tag search into one of three list partials.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using Newtonsoft.Json;
using System.Linq;
using TalteVo.Web.Framework;
using System.Configuration;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 档案资料管理
    /// </summary>
    public partial class DMSController : Controller
    {

        /// <summary>
        /// Returns _tip when the cabinet lookup fails or the user is not one of its two admins;
        /// otherwise it renders the settings view.
        /// </summary>
        [LoginNeed]
        public ActionResult Setting(string id, string type)
        {
            Ret ret = new Ret();
            DMSService dmsservice = new DMSService();
            var p = new { cabinet_id = id };
            ret = dmsservice.GetCabinetInfo(p);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            else
            {
                //判断是否是管理员
                if (ret.data.AdminLogin != UserSession.CurrentInfo.User.ID)
                {
                    // Access is refused only when the current user ID matches neither AdminLogin
                    // nor RecycleAdminLogin.
                    if (ret.data.RecycleAdminLogin != UserSession.CurrentInfo.User.ID)
                    {
                        ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "登录用户不是管理员", null);
                        ViewData["ret"] = ret;
                        return View("_tip");
                    }
                }
                //调用方法获取文档系统录入开机控制天数
                SysTemAce systemace = new SysTemAce();
                // The value of parameter 1015 goes to doclockday; a failed lookup shows 0 rather
                // than an error.
                Ret param = systemace.ParamGet("1015");
                if (param.code != ResultCode.SUCCESS)
                {
                    ViewData["doclockday"] = 0;
                }
                else
                {
                    ViewData["doclockday"] = (param.data as Param).Value;
                }
                // type only picks the title: 0, 1 and 2 map to the three cabinet kinds, and any
                // other value leaves the title empty.
                string title = "";
                if (type == "0")
                {
                    //返回用户档案柜页面
                    title = "单位网盘";
                }
                if (type == "1")
                {
                    //返回机构档案柜页面
                    title = "部门网盘";
                }
                if (type == "2")
                {
                    //返回项目档案柜页面
                    title = "项目网盘";
                }
                ViewData["iswebapp"] = System.Configuration.ConfigurationManager.AppSettings["Is_Officewebapp"];
                ViewData["webapp_filetype"] = System.Configuration.ConfigurationManager.AppSettings["webapp_viewtype"];
                ViewData["Type"] = type;
                ViewData["Title"] = title;
                ViewData["cabinet"] = ret.data;
                ViewData["Name"] = (ret.data as CabinetInfo).Name;
                // The cabinet reaches the view both as an object and as serialized JSON for client
                // script.
                ViewData["json"] = JsonConvert.SerializeObject(ret.data);
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;
                return View();
            }
        }
        /// <summary>
        /// Returns the cabinet's ACE list, or a single entry when login_permit is 1, serialized
        /// inside the Ret.
        /// </summary>
        [LoginNeed]
        public ActionResult CabinetPermit()
        {
            Ret ret = new Ret();
            //获取传递的参数
            string cabinet_id = Request["cabinet_id"];
            string login_permit = Request["login_permit"] ?? "0";
            DMSService dmsservice = new DMSService();
            var p = new { cabinet_id = cabinet_id };
            ret = dmsservice.GetCabinetAce(p);
            // login_permit=1 keeps the first ACE whose EmID equals the user ID, or whose EmID with
            // braces removed is in AllOrgID ('{X}' is checked as 'X'). If none matches, data
            // becomes null.
            if (login_permit == "1")
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                //单位专属目录柜不用节点找联系人
                ret.data = (ret.data as List<AceInfo>).Where(ace => ace.EmID == userinfo.ID || userinfo.AllOrgID.Contains(ace.EmID.Replace("{", "").Replace("}", ""))).FirstOrDefault();
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// Does the same lookup as CabinetPermit, but returns ret.data itself, without the Ret
        /// wrapper or its code, and allows GET.
        /// </summary>
        [LoginNeed]
        public ActionResult CabinetPermitgrid()
        {
            Ret ret = new Ret();
            //获取传递的参数
            string cabinet_id = Request["cabinet_id"];
            string login_permit = Request["login_permit"] ?? "0";
            DMSService dmsservice = new DMSService();
            var p = new { cabinet_id = cabinet_id };
            ret = dmsservice.GetCabinetAce(p);
            if (login_permit == "1")
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                //单位专属目录柜不用节点找联系人
                ret.data = (ret.data as List<AceInfo>).Where(ace => ace.EmID == userinfo.ID || userinfo.AllOrgID.Contains(ace.EmID.Replace("{", "").Replace("}", ""))).FirstOrDefault();
            }
            return new JsonResult { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        [LoginNeed]
        public ActionResult AddCabinetPermit()
        {
            Ret ret = new Ret();
            //获取传递的参数
            string cabinet_id = Request["cabinet_id"];
            string ace = Request["ace"];
            string iscoverlay = Request["iscoverlay"];
            DMSService dmsservice = new DMSService();
            // ace must be a JSON array of AceInfo; iscoverlay goes to SetCabinetAce unchanged.
            List<AceInfo> acelist = JsonConvert.DeserializeObject<List<AceInfo>>(ace);
            ret = dmsservice.SetCabinetAce(cabinet_id, acelist, iscoverlay);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        public ActionResult CatalogList()
        {
            Ret ret = new Ret();
            string id = Request["id"] ?? "";
            // cabinet_id falls back to catalog_cabinet_id when the request has no cabinet_id.
            string cabinet_id = Request["cabinet_id"] ?? Request["catalog_cabinet_id"];
            string isadmin = Request["isadmin"] ?? "";
            DMSService dmsservice = new DMSService();
            var p = new { cabinet_id = cabinet_id, pid = id };
            List<object> list = new List<object>();
            ret = dmsservice.GetCatalogList(p);
            if (ret.code == ResultCode.SUCCESS)
            {
                //拿到目录对象数组后遍历生成节点数组对象
                var catalogs = (ret.data as List<CatalogInfo>).OrderBy(x => x.Order).ToList();
                // Folders are sorted by Order before nodes are built; a failed lookup leaves the
                // list empty, and the response is [].
                foreach (var item in catalogs)
                {
                    // With no id the request is for the top level, so each node's parent becomes
                    // the cabinet id; the value is set on the first item and kept for the rest.
                    if (string.IsNullOrEmpty(id))
                        id = cabinet_id;
                    //如果该节点下有子节点则生成节点的时候加上展开和关闭的icon
                    var subcount = 0;
                    // SubCount arrives as text; an unparsable value counts as 0, so the node is
                    // drawn as a leaf.
                    int.TryParse(item.SubCount, out subcount);
                    var subTreeState = subcount > 0;
                    var iconClose = Url.Content("~/themes/default/images/floder_close_16.png");
                    var iconOpen = Url.Content("~/themes/default/images/floder_open_16.png");
                    var iconNo = Url.Content("~/themes/default/images/floder_close_16.png");
                    var system_admin = "";
                    // isadmin=1 marks every node as admin; otherwise only folders whose MasterID
                    // is the current user are marked.
                    if (isadmin != "1")
                    {
                        var user = UserSession.CurrentInfo.User;
                        if (item.MasterID == user.ID)
                        {
                            system_admin = "1";
                        }
                    }
                    else
                    {
                        system_admin = "1";
                    }
                    // Nodes with children get iconopen and iconclose, and iconclose uses the same
                    // closed-folder image as leaves; leaves get a single icon field instead.
                    if (subTreeState)
                    {
                        // text adds the master name in brackets when it is not empty, e.g. Name
                        // 'A' with MasterName 'B' gives 'A(B)'.
                        list.Add(new
                        {
                            id = item.ID,
                            parent = id,
                            text = item.Name + (item.MasterName != "" ? "(" + item.MasterName + ")" : ""),
                            children = subTreeState,
                            order = item.Order,
                            iconopen = iconOpen,
                            iconclose = iconNo,
                            isglobaledit = item.GlobalEdit,
                            isadmin = system_admin,
                            showaddpermit = item.HasAce,
                            currentpermit = item.Permit,
                            name = item.Name,
                            filecount = item.FileCount
                        });
                    }
                    else
                    {
                        list.Add(new
                        {
                            id = item.ID,
                            parent = id,
                            text = item.Name + (item.MasterName != "" ? "(" + item.MasterName + ")" : ""),
                            children = subTreeState,
                            order = item.Order,
                            icon = iconClose,
                            isglobaledit = item.GlobalEdit,
                            isadmin = system_admin,
                            showaddpermit = item.HasAce,
                            currentpermit = item.Permit,
                            name = item.Name,
                            filecount = item.FileCount
                        });

                    }
                }
            }
            // The node list is serialized to a string before it is wrapped, so the client must
            // parse it again.
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }

        /// <summary>
        ///更新文件柜或文件夹信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Catlogupdate()
        {
            string ce = Request["ce"];
            string ca = Request["ca"];
            string ge = Request["ge"];
            string mid = Request["mid"];
            string mnm = Request["mnm"];
            string cn = Request["cn"];
            string or = Request["or"];
            DMSService dmsservice = new DMSService();
            // The short request fields go to Catlogupdate in this order, unchanged.
            Ret ret = dmsservice.Catlogupdate(ce, ca, ge, mid, mnm, cn, or);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 目录下的文件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CatDocList()
        {
            Ret ret = new Ret();
            string downaudio = Request["downaudio"];

            //获取默认的列表显示方式
            string playtype = ConfigurationManager.AppSettings["listType"];

            string cabinet_id = Request["cabinet_id"] ?? "";//文件柜ID
            string catalog_id = Request["catalog_id"] ?? "";//文件夹ID
            string catalog_name = Request["catalog_name"] ?? "";
            string label_name = Request["label_name"] ?? "";
            string canedit = Request["canedit"] ?? "";//是否是管理员
            string aceedit = Request["aceedit"] ?? "";//是否有文件夹权限
            string load_catdoc_type = Request["load_catdoc_type"];
            string pindex = Request["pindex"] ?? "0";//第几页
            string psize = Request["psize"] ?? "10";//页大小
            string order = Request["order"];
            string include_catalog = Request["include_catalog"] ?? "";
            // show_type comes from the request, else from the listType setting, else is 1; with no
            // request value and listType 2 it is 2.
            string show_type = string.IsNullOrEmpty(Request["show_type"])?(string.IsNullOrEmpty(playtype)?"1" :playtype) : Request["show_type"];
            //普通视频播放器播放
            if (show_type == "1")
            {
                // Page size is forced by the view: 20 for show_type 1 and 30 for 2. Other values
                // keep the request's psize, or 10.
                psize = "20";
            }
            //多媒体速递
            if (show_type == "2")
            {
                psize = "30";
            }
            DMSService dmsservice = new DMSService();
            // Only default and label load data. For any other load_catdoc_type, ret stays as
            // constructed, and its code decides below between the list and the tip view.
            if (load_catdoc_type == "default")
            {
                var p = new { cabinet_id = cabinet_id, catalog_id = catalog_id, include_catalog = include_catalog, pindex = pindex, psize = psize, downaudio = downaudio, order = order, where = "" };
                ret = dmsservice.GetCatDocList(p);
            }
            if (load_catdoc_type == "label")
            {
                // label_name must be a JSON array of tag names, joined with ';'; ["a","b"] becomes
                // 'a;b'.
                var labels = string.Join(";", JsonConvert.DeserializeObject<List<string>>(label_name));
                var p = new { cabinet_id = cabinet_id, taglist = labels, pindex = pindex, psize = psize, downaudio = downaudio };
                ret = dmsservice.GetTagDocList(p);
            }
            if (ret.code == ResultCode.SUCCESS)
            {
                if (load_catdoc_type == "default")
                {
                    // For a default load, Body is a dictionary with the sub-folders under 'cat'
                    // and the documents under 'doc'.
                    var dict = ret.data.Body as Dictionary<string, IEnumerable<object>>;
                    ViewData["cat"] = dict["cat"];
                    ViewData["doc"] = dict["doc"];
                }
                if (load_catdoc_type == "label")
                {
                    // A tag search returns only documents, so cat is an empty list and Body is the
                    // document list.
                    ViewData["cat"] = new List<CatalogInfo>();
                    ViewData["doc"] = ret.data.Body;
                }
                ViewData["canver"] = "1";
                ViewData["catalog_id"] = catalog_id;
                ViewData["catalog_name"] = catalog_name;
                ViewData["Records"] = ret.data.Records;
                ViewData["TotalPages"] = ret.data.TotalPages;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["PageSize"] = ret.data.PageSize;
                ViewData["cabinet_id"] = cabinet_id;
                ViewData["CanEdit"] = canedit;
                ViewData["AceEdit"] = aceedit;
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;

                // When show_type came from config rather than the request, that config value is
                // also passed to the view as ttttt.
                if(string.IsNullOrEmpty(Request["show_type"])){
                  ViewData["ttttt"] = playtype;

                }

                //普通视频播放器播放
                if (show_type == "1")
                {
                    // show_type 1 renders _doclist1, 2 renders _doclist2, and any other value
                    // renders _doclist.
                    return View("_doclist1");
                }
                //多媒体速递
                if (show_type == "2")
                {
                    return View("_doclist2");
                }
                return View("_doclist");
            }
            ViewData["ret"] = ret;
            return View("_tip");
        }
    }
}
