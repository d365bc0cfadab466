/*
 * Serves the document-store pages and JSON endpoints. Each action reads its inputs from Request by
 * key and builds its own service object (NetDiskServices, NDCatListServices, NDoperation,
 * AreaService or UserService) for that one call. It then returns one of three things: a full view
 * filled through ViewData, a partial list view picked by a list-type code, or the service's Ret
 * serialized with Newtonsoft.Json. The only state shared between actions is
 * UserSession.CurrentInfo, whose DMS and User members gate or feed Index, NetDiskSignIn, the tree
 * actions and DocView. A failure code usually routes to the shared _tip view, and most write
 * actions turn exceptions into an UNKNOWN Ret.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// Declares no fields. No instance state survives from one request to the next; only the
    /// session, configuration and the services carry data across calls.
    /// </summary>
    public class NDController : Controller
    {
        //
        // GET: /ND/

        [LoginNeed]
        public ActionResult Index()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            // cname and the caller's address are the two values handed to SignIn, in that order.
            string client = Request["cname"];
            string id = Request.UserHostAddress;

            // The IPv6 loopback address that local requests report is sent to the services as an
            // empty string. Every other address, IPv4 loopback included, passes unchanged.
            if (id == "::1")
            {
                id = "";
            }


            // SignIn decides which branch is taken below, but its data is discarded right away and
            // replaced by the session snapshot.
            NetDiskServices nd = new NetDiskServices();
            ret = nd.SignIn(client, id);
            // Copies exactly four values from UserSession.CurrentInfo.DMS into a fresh
            // NetDiskInfo, so the view never holds the session object itself. DMS must be non-null
            // here, or these reads throw.
            NetDiskInfo mini = new NetDiskInfo();
            mini.ApplyState = UserSession.CurrentInfo.DMS.ApplyState;
            mini.Capacity = UserSession.CurrentInfo.DMS.Capacity;
            mini.Storage = UserSession.CurrentInfo.DMS.Storage;
            mini.CanClean = UserSession.CurrentInfo.DMS.CanClean;
            ret.data = mini;
            // On success the page is built with the app header and the configured viewer settings.
            // On failure the same Ret, now carrying the snapshot as data, is shown by _tip.
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                string appid = Request["appid"];

                // GetAppInfo's data is enumerated as AppInfo items. Each item overwrites the same
                // two ViewData keys, so the view sees only the last item, and an empty list leaves
                // both keys unset.
                AreaService areaServer = new AreaService();
                Ret retapp = areaServer.GetAppInfo(appid);

                foreach (AppInfo item in retapp.data)
                {
                    ViewData["ret_appicon"] = item.ImgFontStyle;
                    ViewData["ret_appname"] = item.Name;
                }

                // Both settings are passed on as raw appSettings strings; a missing key gives
                // null.
                ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];
                ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];


                // Reads back the snapshot assigned to ret.data above.
                NetDiskInfo mini1 = (NetDiskInfo)ret.data;
                ViewData["ret_data"] = mini1;
                return View("../dms/nd/nd");
            }
            else
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

        }

        public ActionResult NetDiskSignIn()
        {//如果登录成功，则在线程中签入文档管理系统
            // The user sign-in runs first and the document-system step runs second; a failure in
            // either one ends the action with that step's Ret.
            Ret ret = new Ret();
            string user = Request["uname"];
            string pwd = Request["pwd"];
            string type = Request["type"];

            // Only the exact string "1" selects LDAP. Any other value, a missing one included,
            // means a normal sign-in.
            bool isLDAP = type == "1";

            UserService us = new UserService();
            string client = Request["cname"];
            string id = Request.UserHostAddress;

            // Same loopback-to-empty mapping as Index, so both sign-in paths send the same address
            // form.
            if (id == "::1")
            {
                id = "";
            }


            ret = us.SignIn(user, pwd, isLDAP, id, client, "");


            UserInfo ui = new UserInfo();

            // A failing user sign-in is answered before any document-system work is done.
            if (ret.code != ResultCode.SUCCESS)
                return Json(ret);
            // ui becomes the sign-in data. The as-cast yields null when data is not a UserInfo.
            ui = ret.data as UserInfo;

            NetDiskServices ns = new NetDiskServices();

            // With no DMS in the session, the document system is signed in and its NetDiskInfo is
            // attached to the user. Otherwise the four session values are copied, so a repeated
            // call does not sign in again.
            if (UserSession.CurrentInfo.DMS == null)
            {
                Ret ret1 = ns.SignIn(client, id);
                if (ret1.code == TalteVo.Services.ResultCode.SUCCESS)
                {
                    NetDiskInfo nda = ret1.data as NetDiskInfo;
                    ui.NDdisk = nda;
                    ret.data = ui;
                }
                else
                {
                    // Returns the document-system Ret rather than the user one. The client
                    // therefore sees that step's code and message even though the user sign-in
                    // succeeded.
                    return Json(ret1);
                }
            }
            else
            {
                NetDiskInfo mini = new NetDiskInfo();
                mini.ApplyState = UserSession.CurrentInfo.DMS.ApplyState;
                mini.Capacity = UserSession.CurrentInfo.DMS.Capacity;
                mini.Storage = UserSession.CurrentInfo.DMS.Storage;
                mini.CanClean = UserSession.CurrentInfo.DMS.CanClean;
                ui.NDdisk = mini;
                ret.data = ui;
            }
            // Controller.Json keeps the default DenyGet behaviour, so this result is written only
            // for non-GET requests.
            return Json(ret);
        }

        public ActionResult NDCleanAll()
        {//如果登录成功，则在线程中签入文档管理系统
            Ret ret = new Ret();

            NetDiskServices nd = new NetDiskServices();
            // The initial Ret is replaced by the service result whatever it holds.
            ret = nd.NDCleanAll();

            // The Ret is serialized to a string first, and that string becomes the JsonResult
            // data. The body is therefore a JSON string literal that contains the Ret's JSON, and
            // the client must parse it twice. Most actions below answer the same way, and the
            // default DenyGet applies.
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        #region 获取左侧目录树
        /// <summary>
        /// 获取网盘目录树
        /// </summary>
        /// <returns>JsonResult</returns>
        [LoginNeed]
        public ActionResult ND_CatList()
        {
            // parentid picks the level to list. shareid is forwarded under the member name
            // shareownid.
            string parentid = Request["parentid"];
            string shareid = Request["shareid"];
            string type = Request["type"]; //如果是回收站则不要创建了 是=rb
            // The recycle-bin tree ("rb") gets an empty response, not an empty array.
            if (type == "rb")
                return new EmptyResult();
            // Also answers with an empty response when the session has no signed-in user.
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                return new EmptyResult();
            }
            object pam = new
            {
                parentid = parentid,
                shareownid = shareid
            };
            NDCatListServices ml = new NDCatListServices();
            // On success ret.data is used as a list of NetDiskInfo. A failure code leaves the tree
            // empty, so the client receives "[]".
            Ret ret = ml.NDCatList(pam);

            List<object> tree = new List<object>();
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                List<NetDiskInfo> li = ret.data;
                foreach (NetDiskInfo catinfo in li)
                {
                    // A node is a parent when SubCount converts to more than zero. SubCount "3"
                    // gives isParent true, the open icon as cico and the closed icon as eico. "0"
                    // gives a leaf with only the closed icon as cico. Convert.ToInt32 turns null
                    // into 0.
                    bool isp = (Convert.ToInt32(catinfo.SubCount) > 0);
                    // All three URLs are resolved through Url.Content against the application
                    // root, once per node.
                    string close = Url.Content("~/themes/default/images/floder_close_16.png");
                    string open = Url.Content("~/themes/default/images/floder_open_16.png");
                    string icon = Url.Content("~/themes/default/images/floder_close_16.png");
                    if (isp)
                    {
                        tree.Add(new
                        {
                            id = catinfo.ID,
                            pId = catinfo.parentID,
                            name = catinfo.Name,
                            isParent = isp,
                            cico = open,
                            eico = icon,
                            tags = "",
                        });
                    }
                    else
                    {
                        tree.Add(new
                        {
                            id = catinfo.ID,
                            pId = catinfo.parentID,
                            name = catinfo.Name,
                            isParent = isp,
                            cico = close,
                            tags = "",
                        });
                    }
                }
            }
            // Serialized the same way as NDCleanAll, so the node array arrives as a JSON string.
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(tree) };

        }
        #endregion

        /// <summary>
        /// 获取文档数据，并输出到列表页面
        /// </summary>
        /// <returns>JsonResult/PartialView</returns>
        #region 网盘列表查询模板
        ///catageory: 左侧label的值；从app传过来的；当从网盘主页点击学习资料时，这个上值为1；家庭教育--2；工作文档--3.
        ///doctagetory:左侧目录树选择的目录的id，用来查询文档，如果是根目录这个参数为0；
        ///pagecount:点击目录树后进行的列表查询，curpage初始为0，顺序递增，向上/。向下翻页递减，设置为-1查询最后一页
        /// 查询列表，查询目录树。
        ///pagesize：通过web.config配置“listType“：0标准列表；1：图片；2：图标；默认10行
        ///order：标准列表： 文件名:--如果 修改时间；图片和图标暂时不做；
        ///标准列表时：文件名：sorttile，修改时间sortmodify，查询条件为升序。
        ///sortsize：排序字段，修改时间：sortmodify；只能传入一个参数， 文件名：sorttitle；
        ///asc 2329代表：升序查询；desc：3392 降序查询；默认为升序查询。


        [LoginNeed]
        public ActionResult ND_CatRightList()
        {//传过来的是pagesize和pagecount
            string listType = ConfigurationManager.AppSettings["listType"];
            // The list type comes from the request first, then from the listType appSetting, then
            // defaults to "0". With no request value and an empty setting the result is "0".
            listType = string.IsNullOrEmpty(Request["listtype"]) ? (string.IsNullOrEmpty(listType) ? "0" : listType) : Request["listtype"];
            string treeid = Request["treeid"];
            string pagecount = Request["pagecount"];
            string order = Request["order"];
            // pagesize defaults to "10", but the grid layouts force their own size whatever the
            // request says: "1" gives 12 and "2" gives 30. For example, listtype=2 with
            // pagesize=50 queries 30 rows per page.
            string pagesize = (string.IsNullOrEmpty(Request["pagesize"])) ? "10" : Request["pagesize"];
            if (listType == "1")
                pagesize = "12";
            if (listType == "2")
                pagesize = "30";

            NDCatListServices ndc = new NDCatListServices();
            List<NetDiskInfo> catlist = new List<NetDiskInfo>();
            // catlist is filled through ref with the catalogs of the level, while ret.data carries
            // the documents and the paging values. Every argument stays a string for the service
            // to interpret.
            Ret ret = ndc.NDCatRightList(treeid, pagecount, listType, pagesize, order, ref catlist); //文档和目录数据
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                ViewData["catlist"] = catlist;
                // When docarrys is null the doclist key is never set, and the views must cope with
                // the missing key.
                if (ret.data.docarrys != null)
                {
                    List<NDViewDoc> li = ret.data.docarrys;
                    ViewData["doclist"] = li;
                }
                ViewData["catalog_id"] = treeid;
                ViewData["TotalPage"] = ret.data.TotalPage;
                ViewData["CurPage"] = ret.data.CurPage;
                // "nomal" marks the plain listing mode. The recycle-bin and search actions that
                // share these partial views set "rb", "rbquery", "query" or "tagsq" instead.
                ViewData["queryornormal"] = "nomal";
                ViewData["listType"] = listType;
                // The same three partial views render every list mode: "1" and "2" choose the grid
                // layouts, and any other value chooses the table.
                if (listType == "1")
                {
                    return PartialView("../dms/nd/_nd_1_list");
                }
                else if (listType == "2")
                {
                    return PartialView("../dms/nd/_nd_2_list");
                }
                else
                {
                    return PartialView("../dms/nd/_ND_CatList");
                }


            }
            else
            {
                // A failure code renders the Ret through the _tip partial, not as JSON.
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }

        }

        /// <summary>
        /// 为手机app服务的核心代码；此代码应该跟_CatList 合并，可以使用一个分页查询方法
        /// </summary>
        /// <returns></returns>
        public ActionResult appND_CatRightList()
        {
            string treeid = Request["treeid"];
            string pagecount = Request["pagecount"];
            string pagesize = (string.IsNullOrEmpty(Request["pagesize"])) ? "10" : Request["pagesize"];

            NDCatListServices ndc = new NDCatListServices();
            List<NetDiskInfo> catlist = new List<NetDiskInfo>();
            // Always queries with list type "1" and no order. It keeps the requested page size
            // (default "10") instead of the 12 forced in the web variant.
            Ret ret = ndc.NDCatRightList(treeid, pagecount, "1", pagesize, "", ref catlist); //文档和目录数据
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                List<NDViewDoc> li = ret.data.docarrys;
                // Success is wrapped in a new Ret whose data is an anonymous object. Clients read
                // the exact member names, including Curpage, listViewDoc and catlist.
                var newret = new Ret(TalteVo.Services.ResultCode.SUCCESS, "", new
                {
                    TotalPage = ret.data.TotalPage,
                    Curpage = ret.data.CurPage,
                    listViewDoc = ret.data.docarrys,
                    catlist = catlist,

                });

                return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(newret) };

            }
            else
            {
                // A failure Ret is serialized unchanged, so app clients check code before they
                // read data.
                return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
        }

        #endregion

        #region 回收站 
        /// <summary>
        /// 个人网盘中回收站中文档列表的数量
        /// </summary>
        /// <returns>Row：DocCount</returns>
        [LoginNeed]
        public ActionResult ND_RecycleBinCount()
        {
            NDCatListServices ndc = new NDCatListServices();
            // Both branches write the same response, so the client learns from the Ret's code, not
            // from the HTTP status, whether counting worked.
            Ret ret = ndc.RecycleBinDocCount();
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        public ActionResult ND_RecycleBinGetList()
        {
            string listType = ConfigurationManager.AppSettings["listType"];
            // Same precedence as ND_CatRightList: request value, then appSetting, then "0".
            listType = string.IsNullOrEmpty(Request["listtype"]) ? (string.IsNullOrEmpty(listType) ? "0" : listType) : Request["listtype"];

            string pagecount = Request["pagecount"];
            string sessionid = Request["sessionid"];
            string order = Request["order"];
            string canclean = Request["canclean"];
            // Same defaults as the catalog listing, except that grid type "1" forces 20 rows per
            // page instead of 12.
            string pagesize = (string.IsNullOrEmpty(Request["pagesize"])) ? "10" : Request["pagesize"];
            if (listType == "1")
                pagesize = "20";
            if (listType == "2")
                pagesize = "30";
            NDCatListServices ndc = new NDCatListServices();
            // Empty name, start and end strings make this the unfiltered bin listing. sessionid is
            // passed through, and the SessionID returned in the result is handed to the view.
            Ret ret = ndc.RecycleBinDocList("", pagecount, listType, sessionid, pagesize, order, "", "");
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                // A success with null data is shown as an empty bin: SessionID "" and Records "0".
                // TotalPage and CurPage stay unset in that case.
                if (ret.data != null)
                {
                    if (ret.data.docarrys != null)
                    {
                        List<RBDocInfo> li = ret.data.docarrys;//文档树
                        ViewData["rbdoclist"] = li;
                    }
                    ViewData["SessionID"] = ret.data.SessionID;
                    ViewData["TotalPage"] = ret.data.TotalPage;
                    ViewData["Records"] = ret.data.Records;//文档记录数
                    ViewData["CurPage"] = ret.data.CurPage;
                }
                else
                {
                    ViewData["SessionID"] = "";
                    ViewData["Records"] = "0";
                }
                ViewData["queryornormal"] = "rb";
                ViewData["listType"] = listType;
                // canclean is copied unchanged from the request into the view.
                ViewData["canclean"] = canclean;
                if (listType == "1")
                {
                    return PartialView("../dms/nd/_nd_1_list");
                }
                else if (listType == "2")
                {
                    return PartialView("../dms/nd/_nd_2_list");
                }
                else
                {
                    return PartialView("../dms/nd/_ND_CatList");
                }
            }
            else
            {
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }

        }
        #endregion

        #region 搜索

        #region 搜索网盘--设计时没修改
        public ActionResult Query_RecycleBinDocList()
        {
            string name = Request["name"];
            string page = Request["page"];
            string sessionid = Request["sessionid"];
            string type = Request["type"];
            string start = Request["start"]; //可空
            string end = Request["end"];     //可空  
            string order = Request["order"];//1根据文档名排序，2根据文件大小
            string canclean = Request["canclean"];
            // The page size is never overridden by type here: the request value or "10" is always
            // used.
            string pagesize = (string.IsNullOrEmpty(Request["pagesize"])) ? "10" : Request["pagesize"];
            NDCatListServices ndc = new NDCatListServices();
            // type is used twice, as the list type sent to the service and as the selector for the
            // partial view below.
            Ret ret = ndc.RecycleBinDocList(name, page, type, sessionid, pagesize, order, start, end);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                if (ret.data != null)
                {
                    // docarrys is stored without a null check, so rbdoclist can be null in the
                    // view.
                    List<RBDocInfo> li = ret.data.docarrys;
                    ViewData["rbdoclist"] = li;
                    ViewData["SessionID"] = ret.data.SessionID;
                    ViewData["TotalPage"] = ret.data.TotalPage;
                    ViewData["CurPage"] = ret.data.CurPage;
                    ViewData["Records"] = ret.data.Records;
                }
                else
                {
                    ViewData["SessionID"] = "";
                    ViewData["Records"] = "0";
                }
                // "rbquery" marks search results inside the recycle bin, as opposed to the plain
                // "rb" listing.
                ViewData["queryornormal"] = "rbquery";
                ViewData["canclean"] = canclean;
                if (type == "1")
                {
                    return PartialView("../dms/nd/_nd_1_list");
                }
                else if (type == "2")
                {
                    return PartialView("../dms/nd/_nd_2_list");
                }
                else
                {
                    return PartialView("../dms/nd/_ND_CatList");
                }
            }
            else
            {
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }


        }
        #endregion
        #endregion
        #region 个人网盘容量申请

        public ActionResult NDApply()
        {
            string cause = Request["cause"];
            NetDiskServices ns = new NetDiskServices();
            // The cause text is forwarded unchanged, and the service's Ret is returned as a JSON
            // string.
            Ret ret = ns.NdApply(cause);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        #endregion
        #region 目录、文档，应用于doc目录
        #region 获取文档信息
        [LoginNeed]
        public ActionResult GetDocInfo()
        {
            string id = Request["id"];
            string shareid = Request["shareid"];
            NDoperation ndo = new NDoperation();
            // The parameters reach the service as an anonymous object with doc_id and shareid
            // members. A missing shareid is sent as null.
            Ret ret = ndo.GetDocInfo(new { doc_id = id, shareid = shareid });

            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文档预览
        [LoginNeed]
        public ActionResult DocView()
        {
            string id = Request["id"];
            // A missing or empty id, or a session without a signed-in user, gives an empty
            // response instead of a page.
            if (id == null || id == "")
            {
                return new EmptyResult();
            }
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                return new EmptyResult();
            }
            // viewstate and path are passed by ref with the defaults "0" and "". If the service
            // leaves them alone, the view still gets those defaults.
            string viewstate = "0";
            string path = "";
            NDoperation ndo = new NDoperation();
            Ret ret = ndo.ViewDoc(id, ref path, ref viewstate);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                // ret.data supplies the document, its attachments and a download URL under the
                // members docview, attachview and downloadurl.
                NDViewDoc doc = ret.data.docview;
                ViewData["viewstate"] = viewstate;
                List<AttachInfo> attach = ret.data.attachview;
                ViewData["path"] = path;
                ViewData["download"] = ret.data.downloadurl;
                ViewData["docinfo"] = doc;
                ViewData["attachinfo"] = attach;
                return View("../dms/nd/docview");

            }
            else
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

        }
        /// <summary>
        /// 文档预览wmv视频流格式
        /// </summary>
        /// <returns></returns>
        public ActionResult DocViewWMV()
        {
            // Renders a fixed view with no ViewData set by this action.
            return View("../dms/dview/OCXwmv_index");
        }
        #endregion

        #region 更新文档属性
        [LoginNeed]
        public ActionResult DocUpdate()
        {
            string docid = Request["docid"];
            string req = Request["req"];
            NDoperation ndo = new NDoperation();
            // req carries the document fields as JSON. They are deserialized into DocInfo and sent
            // together with docid, which is read from the request separately.
            DocInfo doc = Newtonsoft.Json.JsonConvert.DeserializeObject<DocInfo>(req);
            Ret ret = ndo.DocUpdate(docid, doc);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        #endregion

        #region 文档上传

        /// <summary>
        /// 上传时第一布，添加数据库信息
        /// </summary>
        /// <returns></returns>
        public ActionResult AddDoc()
        {//上传文档和文档描述信息
            Ret ret = new Ret();
            string catalogid = Request["catalogid"];
            string req = Request["req"];
            NDoperation ndo = new NDoperation();
            // req is a single DocInfo serialized as JSON.
            DocInfo doc = Newtonsoft.Json.JsonConvert.DeserializeObject<DocInfo>(req);
            // An empty FileServer is filled from the FILE_SERVER appSetting before UploadDoc, so a
            // client can leave that field blank.
            if (string.IsNullOrEmpty(doc.FileServer))
            {
                doc.FileServer = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
            }
            ret = ndo.UploadDoc(catalogid, doc);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult AddDocc()
        {//上传文档和文档描述信息 带目录结构新建a/b/test.doc
            Ret ret = new Ret();
            string catalogid = Request["catalogid"];
            string req = Request["req"];
            string path = Request["path"];//上传文档的目录a/b/test.doc
            NDCatListServices ndc = new NDCatListServices();
            NDoperation ndo = new NDoperation();
            DocInfo doc = Newtonsoft.Json.JsonConvert.DeserializeObject<DocInfo>(req);
            // With no path the document goes straight into catalogid, as in AddDoc but without the
            // FILE_SERVER default.
            if (!string.IsNullOrEmpty(path))
            {
                // The path is split on "/" and walked from catalogid downward, one directory
                // segment per pass, finding or creating each catalog in turn.
                string[] s = path.Split('/');
                if (s.Length > 1)
                {
                    string id = catalogid;
                    // Each pass lists the children of id, the catalog reached so far. It then
                    // either steps into a child whose name equals the trimmed segment or creates
                    // one, and id moves to that catalog.
                    for (int i = 0; i < s.Length; i++)
                    {
                        object pam = new
                           {
                               parentid = id,
                               shareownid = ""
                           };

                        // Children are listed with an empty shareownid, so the walk always
                        // searches the caller's own catalogs.
                        Ret ret1 = ndc.NDCatList(pam);
                        if (ret1.code == TalteVo.Services.ResultCode.SUCCESS)
                        {
                            List<NetDiskInfo> childli = ret1.data as List<NetDiskInfo>; //获取目录树，如果有和此目录名匹配的则通过；
                            bool createcat = true;

                            foreach (NetDiskInfo reltell in childli)
                            {
                                if (reltell.Name == s[i].Trim())
                                {
                                    createcat = false;
                                    id = reltell.ID;
                                    // i + 2 == s.Length holds on the last directory segment, one
                                    // before the file name. For "a/b/test.doc", s has 3 entries,
                                    // so the upload happens at i = 1 into catalog b and the
                                    // file-name segment is never looked up.
                                    if (i + 2 == s.Length)//如果正好匹配的文档名 test.doc
                                    {
                                        ret = ndo.UploadDoc(id, doc);
                                        return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
                                    }
                                }
                            }
                            if (createcat)
                            {
                                // On success, Catcre's data is the id of the new catalog, and it
                                // becomes the parent for the next segment.
                                Ret retcreatcat = ndo.Catcre(id, s[i].Trim());

                                if (retcreatcat.code == TalteVo.Services.ResultCode.SUCCESS)
                                {
                                    id = retcreatcat.data;
                                    // Same last-directory test as in the matching branch, so a
                                    // newly created final directory receives the upload at once.
                                    if (i + 2 == s.Length)//如果是文件名，则直接添加; 当是文档名时，则直接上传；
                                    {
                                        ret = ndo.UploadDoc(id, doc);
                                        return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
                                    }

                                }
                                else
                                {
                                    // A failed create ends the walk and passes on only the code
                                    // and message. Nothing here undoes catalogs created in earlier
                                    // passes.
                                    return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(new Ret(retcreatcat.code, retcreatcat.msg, null)) };
                                }
                            }
                        }
                        else
                        {
                            // A failed child listing ends the walk the same way, with data
                            // cleared.
                            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(new Ret(ret1.code, ret1.msg, null)) };
                        }
                    }

                }

            }
            else
            {
                ret = ndo.UploadDoc(catalogid, doc);
            }

            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };


        }
        public ActionResult BatchCreate()
        {//扫描仪批量上传####
            string catalogid = Request["catalogid"];
            string req = Request["req"];
            NDoperation ndo = new NDoperation();
            // req holds a JSON array of DocInfo, and all of them go to catalogid in a single
            // service call.
            List<DocInfo> doc = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DocInfo>>(req);
            Ret ret = ndo.BatchCreate(catalogid, doc);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        #endregion
        #region kindEditor、uploadify 文档上传
        [LoginNeed]
        public ActionResult Upfile()
        {//获取上传文档的FTP地址
            string catalogid = Request["catalogid"];
            string view = Request["view"];
            // The answer is the FILE_SERVER appSetting as data of a success Ret, sent through
            // Controller.Json and so only to non-GET requests.
            string url = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
            Ret ret = new Ret(TalteVo.Services.ResultCode.SUCCESS, "", url);
            return Json(ret);
        }
        #endregion

        #endregion
        #region 新建目录#
        [LoginNeed]
        public ActionResult Catcre()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string name = Request["name"];
            // An empty or missing name is refused with DATA_NULL_ERROR before any service call.
            if (string.IsNullOrEmpty(name))
            {
                ret.code = ResultCode.DATA_NULL_ERROR;
                ret.msg = "文件名为空";
                ret.data = null;
                return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            NDoperation ndo = new NDoperation();
            // Any exception from the service becomes an UNKNOWN Ret whose msg is the fixed prefix
            // plus the exception message, so the client always receives a Ret.
            try
            {
                ret = ndo.Catcre(id, name);
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 修改目录名称#
        [LoginNeed]
        public ActionResult Catchange()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string name = Request["name"];
            // Same empty-name guard and exception mapping as Catcre, with Catchange renaming the
            // catalog given by id.
            if (string.IsNullOrEmpty(name))
            {
                ret.code = ResultCode.DATA_NULL_ERROR;
                ret.msg = "文件名为空";
                ret.data = null;
                return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            NDoperation ndo = new NDoperation();
            try
            {
                ret = ndo.Catchange(id, name);
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 删除目录和文档，文档移动到回收站内#
        [LoginNeed]
        public ActionResult CatDocDelete()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string catid = Request["catid"];
            string docid = Request["docid"];
            NDoperation ndo = new NDoperation();


            // catid and docid are JSON arrays of id strings, and an empty value skips that kind.
            // For example, catid ["a","b"] deletes a, then b.
            List<string> cat = string.IsNullOrEmpty(catid) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(catid);
            List<string> doc = string.IsNullOrEmpty(docid) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
            try
            {
                // Catalogs are deleted before documents. The Ret of each call is not inspected, so
                // the answer is success unless a call throws. A throw stops the loops: earlier ids
                // stay deleted and later ones are not touched.
                if (cat != null)
                {
                    foreach (string id in cat)
                    {
                        ndo.CatDelete(id);
                    }
                }
                if (doc != null)
                {
                    foreach (string id in doc)
                    {
                        ndo.DocDelete(id);
                    }
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }


            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 目录文档移动(剪切、复制)
        public ActionResult MoveDoc()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string docid = Request["docid"];
            string catid = Request["catid"];
            string newcat = Request["newcat"];
            NDoperation ndo = new NDoperation();
            // Both values are JSON arrays of ids. A JSON null gives a null list, and that kind is
            // skipped.
            List<string> doc = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
            List<string> cat = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(catid);
            try
            {
                // Catalogs, then documents, are moved one id at a time to newcat. As in
                // CatDocDelete, only an exception changes the success answer.
                if (cat != null)
                {
                    foreach (string id in cat)
                    {
                        ndo.CatMove(id, newcat);
                    }
                }
                if (doc != null)
                {
                    foreach (string id in doc)
                    {
                        ndo.DocMove(id, newcat);
                    }
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }

            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 共享管理
        public ActionResult Shareshare()
        {//分享文档
            string invalidate = Request["invalidate"];

            DateTime now = DateTime.Now;
            // The period code becomes a yyyy-MM-dd date counted from the server's local time: "w"
            // adds 7 days, "m" 1 month, "tm" 3 months, "hy" 6 months, "y" 1 year and "ty" 3 years.
            // AddMonths and AddYears clamp to the last valid day of the target month. Any other
            // value, null included, is passed on unchanged.
            switch (invalidate)
            {
                case "w":
                    invalidate = now.AddDays(7).ToString("yyyy-MM-dd");
                    break;
                case "m":
                    invalidate = now.AddMonths(1).ToString("yyyy-MM-dd");
                    break;
                case "tm":
                    invalidate = now.AddMonths(3).ToString("yyyy-MM-dd");
                    break;
                case "hy":
                    invalidate = now.AddMonths(6).ToString("yyyy-MM-dd");
                    break;
                case "y":
                    invalidate = now.AddYears(1).ToString("yyyy-MM-dd");
                    break;
                case "ty":
                    invalidate = now.AddYears(3).ToString("yyyy-MM-dd");
                    break;
            }
            string cat = Request["cat"];
            string doc = Request["doc"];
            string user = Request["user"];

            // cat, doc and user are JSON arrays deserialized into catalog, document and user
            // lists. All three go to Share_share in one call along with the computed date.
            List<NetDiskInfo> catinfo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<NetDiskInfo>>(cat);
            List<NDViewDoc> docinfo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<NDViewDoc>>(doc);
            List<UserInfo> userinfo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<UserInfo>>(user);

            NDoperation ndo = new NDoperation();
            Ret ret = ndo.Share_share(invalidate, catinfo, docinfo, userinfo);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #region 共享出去的文档
        [LoginNeed]
        public ActionResult ShareOut()
        {
            string appid = Request["appid"];
            AreaService areaServer = new AreaService();
            Ret retapp = areaServer.GetAppInfo(appid);

            // Same header lookup as Index: the last AppInfo item wins.
            foreach (AppInfo item in retapp.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            // ShareOut, ShareIn and Atten render the same share view and differ only in the T_t,
            // title and type values.
            ViewData["T_t"] = "我的共享";
            ViewData["title"] = "共享出去的文档";
            ViewData["type"] = "out";


            return View("../dms/nd/share");
        }
        public ActionResult ShareOutList()
        {
            string app = Request["app"];

            string page = Request["page"];
            string rows = Request["rows"];
            // sidx and sord are read into indx and ord and passed to the service along with page
            // and rows.
            string indx = Request["sidx"];
            string ord = Request["sord"];

            NDoperation ndo = new NDoperation();
            Ret ret = ndo.ShareOut(page, rows, indx, ord);
            // When app is "1", the service Ret goes out unchanged through Controller.Json, which
            // keeps DenyGet. Other callers get the grid object below, with GET allowed.
            if (app == "1")
            {
                return Json(ret);
            }
            Models.jqgrid_json jgdata = new Models.jqgrid_json();
            // The grid object takes page, records, total and rows from the members C, R, T and
            // doclist of ret.data.
            jgdata.page = ret.data.C;
            jgdata.records = ret.data.R;
            jgdata.total = ret.data.T;
            jgdata.rows = ret.data.doclist;
            return new JsonResult()
            {
                Data = jgdata,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }
        #endregion
        #region 获取与我共享的目录树
        [LoginNeed]
        public ActionResult ShareIn()
        {
            string appid = Request["appid"];
            AreaService areaServer = new AreaService();
            Ret retapp = areaServer.GetAppInfo(appid);

            foreach (AppInfo item in retapp.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            // Same view as ShareOut, with type "in".
            ViewData["T_t"] = "我的共享";
            ViewData["title"] = "共享给我的文档";
            ViewData["type"] = "in";
            return View("../dms/nd/share");
        }
        #endregion
        #region 获取与我共享的文档
        [LoginNeed]
        public ActionResult ShareInList()
        {
            string app = Request["app"];

            string page = Request["page"];
            string rows = Request["rows"];
            string indx = Request["sidx"];
            string ord = Request["sord"];

            NDoperation ndo = new NDoperation();
            // Same branching and grid mapping as ShareOutList, fed by ShareIn instead of ShareOut.
            Ret ret = ndo.ShareIn(page, rows, indx, ord);
            if (app == "1")
            {
                return Json(ret);
            }
            Models.jqgrid_json jgdata = new Models.jqgrid_json();
            jgdata.page = ret.data.C;
            jgdata.records = ret.data.R;
            jgdata.total = ret.data.T;
            jgdata.rows = ret.data.doclist;
            return new JsonResult()
            {
                Data = jgdata,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }
        #endregion
        #region 获取与我共享的目录树
        public ActionResult Shareincat()
        {
            string id = Request["id"];
            NDoperation ndo = new NDoperation();
            // id selects the catalog. The result's catdoc, TotalPage and CurPage feed the sharein
            // partial view, and a failure code shows _tip.
            Ret ret = ndo.shareincat(id);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                ViewData["TotalPage"] = ret.data.TotalPage;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["catdoc"] = ret.data.catdoc;

                return PartialView("../dms/nd/sharein");

            }
            else
            {
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }
        }
        #endregion
        #region 获取分享目录或文档的,被分享的人
        [LoginNeed]
        public ActionResult GetShareUser()
        {
            string id = Request["id"];
            string type = Request["type"];
            NDoperation ndo = new NDoperation();
            // id and type reach the service exactly as the client sent them.
            Ret ret = ndo.GetShareUser(id, type);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };

        }
        #endregion
        #region 取消共享
        [LoginNeed]
        public ActionResult UnShare()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string catid = Request["catid"];
            string docid = Request["docid"];
            // Deserialization sits inside the try here, so malformed JSON in catid or docid also
            // ends as an UNKNOWN Ret.
            try
            {
                List<string> cat = string.IsNullOrEmpty(catid) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(catid);
                List<string> doc = string.IsNullOrEmpty(docid) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
                NDoperation nd = new NDoperation();
                if (cat != null)
                {
                    foreach (string id in cat)
                    {
                        // Catalog ids are unshared with the flag "1" and document ids with "0".
                        // The flag is the only thing that tells the service which kind of id it
                        // receives.
                        nd.UnShare(id, "1");
                    }
                }
                if (doc != null)
                {
                    foreach (string id in doc)
                    {
                        nd.UnShare(id, "0");
                    }
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion
        #endregion

        #region 我的关注
        public ActionResult DelAttention()
        {
            string id = Request["id"];
            // id is a JSON array of ids, removed in one service call.
            List<string> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(id);
            NDoperation ndo = new NDoperation();
            Ret ret = ndo.DelAttention(list);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };

        }
        #region 获取关注文档列表
        [LoginNeed]
        public ActionResult Atten()
        {
            string appid = Request["appid"];
            AreaService areaServer = new AreaService();
            Ret retapp = areaServer.GetAppInfo(appid);

            foreach (AppInfo item in retapp.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            ViewData["T_t"] = "我的关注";
            ViewData["title"] = "我关注的文档";
            ViewData["type"] = "att";
            // Returns the share view as a partial view with type "att", while ShareOut and ShareIn
            // render it as a full view.
            return PartialView("../dms/nd/share");
        }

        public ActionResult attenlist()
        {
            string page = Request["page"];
            string rows = Request["rows"];
            string indx = Request["sidx"];
            string ord = Request["sord"];

            NDoperation ndo = new NDoperation();
            // Always returns the grid object with GET allowed. Its rows come from ret.data.Atten
            // instead of doclist.
            Ret ret = ndo.GetAttentionlist(page, rows, indx, ord);
            Models.jqgrid_json jgdata = new Models.jqgrid_json();
            jgdata.page = ret.data.C;
            jgdata.records = ret.data.R;
            jgdata.total = ret.data.T;
            jgdata.rows = ret.data.Atten;
            return new JsonResult()
            {
                Data = jgdata,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }
        #endregion
        #endregion

        #region 按目录
        public ActionResult Querycatdoc()
        {
            string name = Request["name"];
            string catalog = Request["catalog"];
            string page = Request["page"];
            string sessionid = Request["sessionid"];
            string type = Request["type"];
            string size = Request["size"];
            string order = Request["order"];

            NDCatListServices ndc = new NDCatListServices();
            // Every request value is passed as a string, as received. type is both the list type
            // and the view selector.
            Ret ret = ndc.QueryCatDoc(name, catalog, page, sessionid, size, order, type);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                // The key is spelled SessioniD both on the result and in ViewData, while the
                // recycle-bin actions use SessionID, so a view must use the exact spelling.
                ViewData["SessioniD"] = ret.data.SessioniD;

                List<NDViewDoc> doclist = ret.data.docarrys;
                ViewData["doclist"] = doclist;

                ViewData["TotalPage"] = ret.data.TotalPage;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["catalog_id"] = catalog;
                // An empty catalog list is stored so the shared list views receive a list, not a
                // missing catlist key.
                List<NetDiskInfo> catlist = new List<NetDiskInfo>();
                ViewData["catlist"] = catlist;
                ViewData["queryornormal"] = "query";
                ViewData["listType"] = type;
                if (type == "1")
                {
                    return PartialView("../dms/nd/_nd_1_list");
                }
                else if (type == "2")
                {
                    return PartialView("../dms/nd/_nd_2_list");
                }
                else
                {
                    return PartialView("../dms/nd/_ND_CatList");
                }
            }
            else
            {
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }
        }
        #endregion
        #region 按标签
        public ActionResult Querytagdoc()
        {
            string page = Request["page"];
            string label = Request["label"];
            string sessionid = Request["sessionid"];
            string type = Request["type"];
            string size = Request["size"];
            // label is a JSON array of tag names, joined with ";" before the query. ["a","b"]
            // becomes "a;b", and an empty array becomes an empty string.
            List<string> listlabel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(label);
            label = string.Join(";", listlabel);
            NDCatListServices ndc = new NDCatListServices();

            Ret ret = ndc.QueryTagdoc(page, sessionid, label, size, type);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                ViewData["SessioniD"] = ret.data.SessioniD;

                List<NDViewDoc> doclist = ret.data.docarrys;
                ViewData["doclist"] = doclist;
                List<NetDiskInfo> catlist = new List<NetDiskInfo>();
                ViewData["catlist"] = catlist;

                // "tagsq" marks tag-search results. Unlike Querycatdoc, no catalog_id is set in
                // this mode.
                ViewData["queryornormal"] = "tagsq";
                ViewData["TotalPage"] = ret.data.TotalPage;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["listType"] = type;
                if (type == "1")
                {
                    return PartialView("../dms/nd/_nd_1_list");
                }
                else if (type == "2")
                {
                    return PartialView("../dms/nd/_nd_2_list");
                }
                else
                {
                    return PartialView("../dms/nd/_ND_CatList");
                }
            }
            else
            {
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }



        }
        #endregion
        #region 我的收藏
        #region favorite
        [LoginNeed]
        public ActionResult Favorite()
        {
            string appid = Request["appid"];
            AreaService areaServer = new AreaService();
            Ret retapp = areaServer.GetAppInfo(appid);

            // Same last-item-wins header lookup as Index.
            foreach (AppInfo item in retapp.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            return View("../dms/nd/favorite");
        }
        [LoginNeed]
        public ActionResult FavoGetList()
        {
            //列出目录树,逻辑部分和目录树在一起
            string parentid = Request["parentid"];
            string shareid = Request["shareid"];
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                return new EmptyResult();
            }
            // Builds the same node shape as ND_CatList, with three differences: the parameter key
            // is shareid rather than shareownid, nodes carry no tags member, and there is no "rb"
            // shortcut.
            object pam = new
            {
                parentid = parentid,
                shareid = shareid

            };
            NDCatListServices ml = new NDCatListServices();
            Ret ret = ml.FavoGetList(pam);
            List<object> tree = new List<object>();
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                List<NetDiskInfo> li = ret.data;
                foreach (NetDiskInfo catinfo in li)
                {
                    // Parent rule and icons as in ND_CatList: a SubCount above zero marks a
                    // parent, which also gets eico.
                    bool isp = (Convert.ToInt32(catinfo.SubCount) > 0);
                    string close = Url.Content("~/themes/default/images/floder_close_16.png");
                    string open = Url.Content("~/themes/default/images/floder_open_16.png");
                    string icon = Url.Content("~/themes/default/images/floder_close_16.png");
                    if (isp)
                    {
                        tree.Add(new
                        {
                            id = catinfo.ID,
                            pId = catinfo.parentID,
                            name = catinfo.Name,
                            isParent = isp,
                            cico = open,
                            eico = icon
                        });
                    }
                    else
                    {
                        tree.Add(new
                        {
                            id = catinfo.ID,
                            pId = catinfo.parentID,
                            name = catinfo.Name,
                            isParent = isp,
                            cico = close
                        });
                    }
                }
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(tree) };
        }
        [LoginNeed]
        public ActionResult FavoDocList()
        {
            string treeid = Request["treeid"];
            string pagecount = Request["pagecount"];
            string ct = Request["ct"];
            string pz = Request["pz"];
            NDCatListServices ndc = new NDCatListServices();
            List<CatalogInfo> catlist = new List<CatalogInfo>();
            // ct is both the list type sent to the service and the view selector ("1", "2",
            // anything else). pz is the page size and has no default here. catlist is filled
            // through ref with CatalogInfo rather than NetDiskInfo.
            Ret ret = ndc.FavoDocList(treeid, pagecount, ct, pz, ref catlist);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                ViewData["catlist"] = catlist;
                if (ret.data.docarrys != null)
                {
                    List<FavoDoc> doclist = ret.data.docarrys;
                    ViewData["doclist"] = doclist;
                }
                ViewData["TotalPage"] = ret.data.TotalPage;
                ViewData["CurPage"] = ret.data.CurPage;
                // The favourite views have their own three templates and never use the shared
                // document list views.
                if (ct == "1")
                {
                    return PartialView("../dms/nd/faovritelist1");
                }
                else if (ct == "2")
                {
                    return PartialView("../dms/nd/faovritelist2");
                }
                else
                {
                    return PartialView("../dms/nd/faovritelist");
                }
            }
            else
            {
                ViewData["ret"] = ret;
                return PartialView("_tip");
            }
        }
        public ActionResult FavoCre()
        {
            string id = Request["id"];
            string name = Request["name"];
            NDCatListServices ndc = new NDCatListServices();
            // id and name go unchanged to FavoCre, and its Ret is returned as a JSON string.
            Ret ret = ndc.FavoCre(id, name);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        public ActionResult MoveFavoDoc()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string docid = Request["docid"];
            string catid = Request["catid"];
            string old = Request["old"];
            string newcat = Request["newcat"];
            NDoperation ndo = new NDoperation();
            List<string> doc = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
            List<string> cat = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(catid);
            try
            {
                // Folders are moved with one call per id. All document ids go in a single
                // FavoDocMove call together with old and newcat.
                if (cat != null)
                {
                    foreach (string id in cat)
                    {
                        ndo.FavoMove(id, newcat);
                    }
                }
                if (doc != null)
                {
                    ndo.FavoDocMove(doc, newcat, old);
                }
            }
            catch (Exception e)
            {
                // Only an exception turns the answer into UNKNOWN; the service Rets are not
                // inspected.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        public ActionResult FavoDelete()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string catid = Request["catid"];
            string docid = Request["docid"];
            string parentid = Request["parentid"];

            NDoperation ndo = new NDoperation();


            // Both values are JSON arrays. A JSON null gives a null list, and that kind is
            // skipped.
            List<string> cat = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(catid);
            List<string> doc = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);

            try
            {
                // Folders are deleted one id at a time. Documents are removed in a single call
                // that also receives parentid.
                if (cat != null)
                {
                    foreach (string id in cat)
                    {
                        ndo.FavoDelete(id);
                    }
                }
                if (doc != null)
                {
                    ndo.FavoDocDelete(doc, parentid);
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }


            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 修改收藏夹
        /// </summary>
        /// <returns></returns>
        public ActionResult FavoreteRename()
        {
            string fid = Request["fid"];
            string name = Request["name"];
            NDoperation ndo = new NDoperation();
            // fid and name are forwarded unchanged, with no empty-name guard like the one in
            // Catcre.
            Ret ret = ndo.FavoreteRename(fid, name);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 删除收藏夹
        /// </summary>
        /// <returns></returns>
        public ActionResult FavoreteDel()
        {
            string fid = Request["fid"];
            NDoperation ndo = new NDoperation();
            // Only fid is sent, and the service Ret is returned as it comes.
            Ret ret = ndo.FavoreteDel(fid);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        #endregion
        #region add
        public ActionResult AddAtten()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string ids = Request["ids"];
            NDoperation ndo = new NDoperation();
            // A non-empty id takes precedence. Otherwise ids is split on commas and each trimmed
            // part is added, so "a, b" adds "a" and then "b". The response reflects only the last
            // call.
            if (!string.IsNullOrEmpty(id))
            {
                ret = ndo.AddAtten(id);
            }
            else
            {
                string[] li = ids.Split(',');
                if (li.Length > 0)
                {
                    foreach (string tempid in li)
                    {
                        ret = ndo.AddAtten(tempid.Trim());
                    }
                }
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        public ActionResult AddFavo()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string favo = Request["favo"];
            string cids = Request["cid"];//目录文档内显示
            NDoperation ndo = new NDoperation();
            // Document ids in id and catalog ids in cid may both be sent, comma-separated, and
            // every id is added to the folder favo. The answer is the Ret of the last call made,
            // or the default Ret when neither value is given.
            if (!string.IsNullOrEmpty(id))
            {
                string[] li = id.Split(',');
                if (li.Length > 0)
                {
                    foreach (string tempid in li)
                    {
                        ret = ndo.AddFavo(favo, tempid.Trim());
                    }
                }
            }
            if (!string.IsNullOrEmpty(cids))
            {
                string[] catids = cids.Split(',');
                if (catids.Length > 0)
                {
                    foreach (string tempid in catids)
                    {
                        ret = ndo.AddFavoCat(favo, tempid.Trim());
                    }
                }
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion


        #endregion

        #region 标签
        /// <summary>
        /// 获取系统中标签列表
        /// </summary>
        /// <returns>JsonResult</returns>
        public ActionResult Gettaglist()
        {
            NDoperation ndo = new NDoperation();
            // The full tag list is returned as the service's Ret, serialized to a string.
            Ret ret = ndo.Gettaglist();
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 获取系统中有文档的标签
        /// </summary>
        /// <returns>json数据</returns>
        public ActionResult alllabeljson()
        {
            NDoperation ndo = new NDoperation();
            Ret ret = ndo.Gettaglist();
            if (ret.code != TalteVo.Services.ResultCode.SUCCESS)
                return Json(ret);
            List<TagInfo> li = ret.data as List<TagInfo>;
            // Each distinct Group value becomes one parent node. Tags x and z in group "A" plus y
            // with an empty group yield node 0 "A" with children label_0_0 "x" and label_0_1 "z",
            // then node 1 with child label_1_0 "y".
            List<string> lilabel = li.ConvertAll(label => label.Group).Distinct().ToList();
            List<object> group = new List<object>();
            int i = 0;
            foreach (string group1 in lilabel)
            {

                string disname = group1;
                // Null and empty groups both show the fallback name but stay separate nodes,
                // because Distinct and the Where filter treat them as different values.
                if (string.IsNullOrEmpty(disname))
                {
                    disname = "未分组标签";
                }
                group.Add(new
                {
                    id = i,
                    pId = "",
                    name = disname,
                    open = true,
                    isParent = true
                });

                // Children are picked by exact group equality, so each tag appears under exactly
                // one parent.
                List<TagInfo> currlablel = li.Where(label => label.Group == group1).ToList();
                int j = 0;
                foreach (TagInfo l in currlablel)
                {
                    // Child ids are strings built from the group index and the position within the
                    // group, so they never collide with the numeric parent ids.
                    string xmpl = "label_" + i + "_" + j;
                    group.Add(new
                    {
                        id = xmpl,
                        pId = i,
                        name = l.Name,
                        isParent = false,
                    });

                    j++;
                }
                i++;
            }
            // The node list replaces the tag list inside the same Ret, so the success code and
            // message are kept.
            ret.data = group;
            return Json(ret);
        }
        /// <summary>
        /// 为文档添加标签
        /// </summary>
        /// <returns></returns>
        public ActionResult DmsAddTags()
        {
            string id = Request["id"];
            string tags = Request["tags"];

            NDoperation ndm = new NDoperation();
            // tags is passed as one raw string; no splitting happens here.
            Ret ret = ndm.NDAddTags(id, tags);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 删除文档标签
        /// </summary>
        /// <returns></returns>
        public ActionResult DmsRemoveTag()
        {
            string id = Request["id"];
            string tags = Request["tags"];
            NDoperation ndm = new NDoperation();
            // Mirrors DmsAddTags, calling NDRemoveTags with the same raw id and tags strings.
            Ret ret = ndm.NDRemoveTags(id, tags);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion
        #region 文档操作
        /// <summary>
        /// 查看文档是否存在
        /// </summary>
        /// <returns>Json</returns>
        [LoginNeed]
        public ActionResult DocExist()
        {
            Ret ret = new Ret();
            string catalog_id = Request["catalog_id"];
            string doc_name = Request["doc_name"];
            NDoperation ndm = new NDoperation();
            // Sends catalog_id and doc_name together to the existence check.
            ret = ndm.NDDocExist(catalog_id, doc_name);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 修改文档
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdateDoc()
        {
            Ret ret = new Ret();
            string req = Request["req"];
            // Only req is read. The deserialized DocInfo is the whole input to UpdateDoc.
            DocInfo doc = Newtonsoft.Json.JsonConvert.DeserializeObject<DocInfo>(req);

            NDoperation ndm = new NDoperation();
            ret = ndm.UpdateDoc(doc);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 文档重命名
        /// </summary>
        /// <returns></returns>
        public ActionResult RenameDoc()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string name = Request["name"];
            // Same empty-name guard and exception mapping as Catcre.
            if (string.IsNullOrEmpty(name))
            {
                ret.code = ResultCode.DATA_NULL_ERROR;
                ret.msg = "文件名为空";
                ret.data = null;
                return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            NDoperation ndo = new NDoperation();
            try
            {
                ret = ndo.RenameDoc(id, name);
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #region 文档外链
        /// <summary>
        /// 获取文档外链信息
        /// </summary>
        /// <returns>Json</returns>
        [LoginNeed]
        public ActionResult DocLink()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            NDoperation ndm = new NDoperation();
            // doc_id alone selects the document whose links are returned.
            ret = ndm.GetLinkDoc(doc_id);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 添加外链
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddDocLink()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string dlink = Request["dlink"];
            // dlink is a JSON array of DocLinkInfo, added to doc_id in one call.
            List<DocLinkInfo> req = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DocLinkInfo>>(dlink);
            NDoperation ndm = new NDoperation();
            ret = ndm.AddLinkDoc(doc_id, req);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        public ActionResult DelDocLink()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            // The request key is doc_dlink_id. Its value is wrapped in a one-element list because
            // DelLinkDoc takes a list.
            string doc_link_id = Request["doc_dlink_id"];
            NDoperation ndm = new NDoperation();
            ret = ndm.DelLinkDoc(doc_id, new List<string>() { doc_link_id });
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文档附件
        [LoginNeed]
        public ActionResult AddAttach()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string doc_attach = Request["doc_attach"];
            NDoperation ndm = new NDoperation();
            // doc_attach is a single AttachInfo in JSON form.
            AttachInfo req = Newtonsoft.Json.JsonConvert.DeserializeObject<AttachInfo>(doc_attach);
            ret = ndm.AddAttach(doc_id, req);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        public ActionResult DelAttach()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string doc_attach_id = Request["doc_attach_id"];
            NDoperation ndm = new NDoperation();
            // Both ids are forwarded as strings; no JSON is parsed here.
            ret = ndm.DelAttach(doc_id, doc_attach_id);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文档讨论
        [LoginNeed]
        public ActionResult Discuz()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            NDoperation ndm = new NDoperation();
            // doc_id and the paging values pindex and psize stay strings inside an anonymous
            // object.
            var a = new { doc_id = doc_id, pindex = pindex, psize = psize };
            ret = ndm.GetDocDiscussList(a);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };

        }
        [LoginNeed]
        public ActionResult AddDiscuz()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string doc_discuz = Request["doc_discuz"];
            NDoperation ndm = new NDoperation();
            // The discussion text in doc_discuz is sent exactly as received.
            ret = ndm.AddDocDiscuss(doc_id, doc_discuz);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };

        }
        #endregion
        #region 日志类别
        [LoginNeed]
        public ActionResult DocTypeLog()
        {
            Ret ret = new Ret();

            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string doc_id = Request["doc_id"];
            string doc_log_type = Request["doc_log_type"];
            // A missing operator is sent as "", while the other filters may still be null.
            string doc_log_operator = Request["doc_log_operator"] ?? "";

            NDoperation ndm = new NDoperation();
            var a = new { doc_id = doc_id, doc_log_type = doc_log_type, doc_log_operator = doc_log_operator, pindex = pindex, psize = psize };
            ret = ndm.GetDocTypeLog(a);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };

        }
        #endregion

        #region 回收站

        #region 删除回收站文档
        /// <summary>
        /// 删除回收站中文档
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult RecycleBinDelete()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string docid = Request["docid"];
            NDoperation ndo = new NDoperation();
            // docid is a JSON array. Each id is removed from the bin separately, and only an
            // exception changes the success answer.
            List<string> doc = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
            try
            {
                if (doc != null)
                {
                    foreach (string id in doc)
                    {
                        ndo.RecycleBinDocDelete(id);
                    }
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 回收站中文档还原
        /// <summary>
        /// 回收站中文档还原到原目录
        /// </summary>
        /// <returns>由ws输出</returns>
        public ActionResult RecycleBinRestoreDoc()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string docid = Request["docid"];
            string newcat = Request["newcat"];
            NDoperation ndo = new NDoperation();
            // Every listed document is restored with the same newcat value.
            List<string> doc = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
            try
            {
                if (doc != null)
                {
                    foreach (string id in doc)
                    {
                        ndo.RecycleBinDocRestore(id, newcat);
                    }
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + e.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 回收站清空

        public ActionResult RecycleBinClean()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            NDoperation ndo = new NDoperation();
            // The initial success Ret is replaced by whatever the service returns.
            ret = ndo.RecycleBinDocClean();
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion
        #endregion

        #region 历史版本
        /// <summary>
        /// 获取文档历史版本列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DocHistory()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            NDoperation ndm = new NDoperation();
            // Only doc_id is sent, and the history list comes back as a Ret serialized to a
            // string.
            ret = ndm.GetDocHistoryList(doc_id);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 使历史版本生效
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SetHistoryDocActive()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            NDoperation ndm = new NDoperation();
            // Passes doc_id alone to SetHistoryDocActive and returns its Ret unchanged.
            ret = ndm.SetHistoryDocActive(doc_id);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        public ActionResult DelHistory()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            NDoperation ndm = new NDoperation();
            // Passes doc_id alone to DelHistoryDoc, with no try block, so an exception here is not
            // turned into an UNKNOWN Ret.
            ret = ndm.DelHistoryDoc(doc_id);
            return new JsonResult() { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion
        #endregion
    }

}
