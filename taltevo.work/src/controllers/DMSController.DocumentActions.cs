/*
 * Handles the document-management actions a client calls over HTTP. These resolve a document's
 * file URL and service endpoints, move catalogs and documents, and read or write logs,
 * discussions, versions, links, attachments and evaluations. They also sign a user in to the
 * network disk, list its contents and withdraw shares. Each action reads its values from Request,
 * hands them to DMSService, NDService, FileService or UserService, and returns the resulting Ret.
 * Most actions first turn the Ret into a JSON string with JsonConvert and put that string in a
 * JsonResult, so the client receives JSON text inside a JSON string literal and must parse it
 * twice.
 */
using System;
using System.Web;
using System.Linq;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Collections;
using System.Configuration;
using talteVo.framework;
using taltevo.service;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        #region 获取流程的url
        /// <summary>
        /// Returns a SUCCESS Ret holding the user id and session id, the host and port of both
        /// configured web services, a fixed atype of 1 and the resolved file URL. Missing
        /// parameters or an unknown file server return JSON errors, but an empty file URL renders
        /// the tip view instead, so a caller has to handle both JSON and HTML replies.
        /// </summary>
        public ActionResult AttchDUrl(string fileserver, string fileid, string forwhat = "")
        {
            if (string.IsNullOrEmpty(fileserver) || string.IsNullOrEmpty(fileid))
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误：文件服务或文件id空", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            FileService fileSer = new FileService();
            Ret ret = fileSer.GetServerInfo(fileserver);
            if (ret.code != ResultCode.SUCCESS)
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            // FileUrl builds the address from the server record in ret.data and the file id; an
            // empty result ends here with the tip view, which receives an UNKNOWN Ret through
            // ViewData.
            string furl = fileSer.FileUrl(ret.data, fileid);
            if (string.IsNullOrEmpty(furl))
            {
                ret = new Ret(ResultCode.UNKNOWN, "url空", null);
                ViewData["ret"] = ret;
                return View("tip");
            }

            // This action has no LoginNeed attribute and reads the session user directly; the
            // user's ID and SessionID are sent back to the client.
            UserInfo user = UserSession.CurrentInfo.User;
            string WebS_Url = ConfigurationManager.AppSettings["OrgWebS.Url"];
            string NetDiskWebS_Url = ConfigurationManager.AppSettings["NetDiskWebS.Url"];
            if (forwhat == "officewebapp")
            {
                string spath = System.Web.Configuration.WebConfigurationManager.AppSettings["Server_Path"];
                string spath1 = System.Web.Configuration.WebConfigurationManager.AppSettings["View_Path"];
                string[] arrs = spath1.Split('|');
                furl = spath + "/op/view.aspx?src=" + furl.Replace(arrs[0], arrs[1]).Replace("GetFile2","GetFile3");
            }
            string su = user.ID;
            string ss = user.SessionID;
            string connIP = WebS_Url.Split('/')[2];
            string connIP1 = connIP.Split(':')[0];//IP
            string connName = WebS_Url.Split('/')[2];
            string connName1 = connName.Split(':')[1];//端口
            string sconnIP = NetDiskWebS_Url.Split('/')[2];
            string sconnIP1 = sconnIP.Split(':')[0];//IP
            string sconnName = NetDiskWebS_Url.Split('/')[2];
            string sconnName1 = sconnName.Split(':')[1];//端口
            // The anonymous members keep their local names, so the JSON keys are su, ss, connIP1,
            // connName1, sconnIP1, sconnName1, atype and furl.
            var da = new { su, ss, connIP1, connName1, sconnIP1, sconnName1, atype = 1, furl };
            ret = new Ret(ResultCode.SUCCESS, "", da);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        #endregion


        #region 文档移动到柜子
        /// <summary>
        /// 文档移动到柜子
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult RemoveCatDoc()
        {

            // Starts as SUCCESS and is replaced by each failing service result. After both loops
            // it holds the last failure, or SUCCESS if nothing failed, so earlier failures are
            // never reported.
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);

            string from_cabinet_id = Request["cabinet_id"];  //from值
            string from_catalog_id = Request["catid"]; //from值
            string doc_id = Request["docid"]; //from值
            string to_catalog_id = Request["to_catalog_id"]; //to值
            string to_cabinet_id = Request["to_cabinet_id"]; //to值
            DMSService serv = new DMSService();
            // catid and docid are JSON arrays of id strings, for example ["c1","c2"]. Each catalog
            // call names the source cabinet and the target catalog; each document call names the
            // target catalog and the target cabinet.
            List<string> fdata = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(from_catalog_id);
            List<string> toData = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(doc_id);

            if (fdata != null)
            {
                // Catalogs are moved before documents, and a failure never stops either loop, so
                // the remaining items are still moved. With three catalogs where only the second
                // fails and every document succeeds, the response carries the second catalog's
                // failure.
                foreach (var item in fdata)
                {
                    {
                        var dt = new { cabinet_id = from_cabinet_id, catalog_id = item, to_catalog_id = to_catalog_id };
                        Ret fRet = serv.RemoveCatalog(dt);
                        if (fRet.code != ResultCode.SUCCESS)
                        {
                            ret = fRet;
                        }
                    }
                }
            }
            if (toData != null)
            {
                foreach (var item in toData)
                {
                    {
                        var dt = new { doc_id = item, to_catalog_id = to_catalog_id, to_cabinet_id = to_cabinet_id };
                        Ret fRet = serv.RemoveDoc(dt);
                        if (fRet.code != ResultCode.SUCCESS)
                        {
                            ret = fRet;
                        }
                    }
                }
            }

            // No AllowGet is set, so MVC serves this JSON only to non-GET requests; the same
            // applies to every action here that leaves JsonRequestBehavior unset.
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };

        }
        #endregion

        #region  文档类型日志
        [LoginNeed]
        public ActionResult DocTypeLog()
        {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string doc_id = Request["doc_id"];
            string doc_log_type = Request["doc_log_type"];
            // Only doc_log_operator falls back to an empty string. The document id, log type and
            // paging values are passed on as raw strings and are null when absent.
            string doc_log_operator = Request["doc_log_operator"] ?? "";
            DMSService serv = new DMSService();
            var da = new { doc_id = doc_id, doc_log_type = doc_log_type, doc_log_operator = doc_log_operator, pindex = pindex, psize = psize };
            ret = serv.GetDocTypeLog(da);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文档添加讨论
        [LoginNeed]
        public ActionResult AddDiscuz()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string dis_dcuz = Request["doc_discuz"];

            DMSService serv = new DMSService();

            // Both values go to the service as received; any validation, and the success or
            // failure code, come from AddDocDiscussion.
            ret = serv.AddDocDiscuss(doc_id, dis_dcuz);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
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
            // The session id comes from the request values, not from UserSession, and is forwarded
            // together with the paging values.
            string sessionid = Request["sessionid"];
            DMSService serv = new DMSService();
            var da = new { doc_id = doc_id, pindex = pindex, psize = psize, sessionid = sessionid };
            ret = serv.GetDocDiscussList(da);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文档历史版本
        [LoginNeed]
        public ActionResult DocHistory()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            DMSService serv = new DMSService();
            // The service's Ret is returned unchanged, so the shape of its data is whatever
            // GetDocHistoryList produces.
            ret = serv.GetDocHistoryList(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 历史文档设置当前版本
        [LoginNeed]
        public ActionResult SetHistoryDocActive()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            DMSService serv = new DMSService();
            // The request carries only doc_id; no separate version id is read here.
            ret = serv.SetHistoryDocActive(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 删除历史文档版本
        [LoginNeed]
        public ActionResult DelHistory()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            DMSService serv = new DMSService();
            ret = serv.DelHistoryDoc(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文档关联文档
        [LoginNeed]
        public ActionResult DocLink()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            DMSService serv = new DMSService();
            ret = serv.GetLinkDoc(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 添加附件
        [LoginNeed]
        public ActionResult AddAttach()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string doc_attach = Request["doc_attach"];
            DMSService serv = new DMSService();
            // doc_attach must be a JSON object matching DMSAttachInfo's properties. Json.NET
            // ignores unknown keys and leaves missing properties at their default values.
            DMSAttachInfo ai = JsonConvert.DeserializeObject<DMSAttachInfo>(doc_attach);

            ret = serv.AddAttach(doc_id,ai);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 删除附件
        [LoginNeed]
        public ActionResult DelAttach()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string doc_attach_id = Request["doc_attach_id"];
            DMSService serv = new DMSService();
            // The attachment is identified by the pair doc_id and doc_attach_id, both forwarded as
            // raw strings.
            ret = serv.DelAttach(doc_id, doc_attach_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion


        #region 添加评价
        [LoginNeed]
        public ActionResult AddEvaluation()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            string doc_evaluation = Request["doc_evaluation"];
            DMSService serv = new DMSService();

            // The evaluation text is forwarded as received, and the service's Ret is returned
            // unchanged.
            ret = serv.AddDocEvaluation(doc_id, doc_evaluation);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 评价列表
        [LoginNeed]
        public ActionResult Evaluation()
        {
            Ret ret = new Ret();
            string doc_id = Request["doc_id"];
            DMSService serv = new DMSService();
            ret = serv.GetDocEvaluation(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 获取某分类下的子分类
        public ActionResult GetDictItemList()
        {
            DMSService serv = new DMSService();
            string id = Request["id"];
            string pcode = Request["dic"];
            // Only id reaches the service and selects the category whose items are listed.
            Ret ret = serv.GetDictItemList(id);

            // Expects data to be a List<SysDictItemInfo>. The items are sorted ascending by
            // CN_N_ORDER, and because OrderBy is stable, items with equal order values keep the
            // service's sequence.
            ret.data = (ret.data as List<SysDictItemInfo>).OrderBy(x => x.CN_N_ORDER);
            // Unlike the other actions, this one returns only the sorted items, not the Ret
            // wrapper, and MVC serializes them as a plain JSON array that GET requests may also
            // receive.
            return new JsonResult() { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        #endregion

        #region 网盘登陆
        public ActionResult NetDiskSignIn()
        {
            Ret ret = new Ret();
            string un = Request["uname"];
            string pwd = Request["pwd"];
            string type = Request["type"];
            // A type of "1" marks a sign-in from a computer client; any other value, including
            // none, counts as not a computer.
            bool isComputer = type == "1";
            UserService serv = new UserService();
            string cname = Request["cname"];//计算机名称
            string cip = Request.UserHostAddress;
            // The IPv6 loopback address is blanked, so a local request signs in with an empty
            // client IP.
            if (cip == "::1") { cip = ""; }
            ret = serv.SignIn(un, pwd, isComputer, cip, cname);
            UserInfo userinfo = new UserInfo();
            if (ret.code == ResultCode.SUCCESS)
            {
                userinfo = ret.data as UserInfo;
                DMSService dms = new DMSService();
                // Network-disk details already in the session are reused. Otherwise the document
                // service sign-in supplies them, and if it fails its Ret replaces the whole
                // response even though the user sign-in succeeded.
                if (UserSession.CurrentInfo.DMS == null)
                {
                    Ret dmsRet = dms.SignIn(cip, cname);//监理登录文档服务获取该人员的网盘信息
                    if (dmsRet.code == ResultCode.SUCCESS)
                    {
                        var dmsinfo = dmsRet.data as NetDiskInfo;
                        userinfo.NDdisk = dmsinfo;
                        ret.data = userinfo;//正常的
                    }
                    else
                    {
                        return Json(dmsRet);
                    }
                }
                else
                {
                    // Only ApplyState, Capacity, Storage and CanClean are copied from the
                    // session's record into a new NetDiskInfo.
                    var dmsinfo = new NetDiskInfo { ApplyState = UserSession.CurrentInfo.DMS.ApplyState, Capacity = UserSession.CurrentInfo.DMS.Capacity, Storage = UserSession.CurrentInfo.DMS.Storage, CanClean = UserSession.CurrentInfo.DMS.CanClean };
                    userinfo.NDdisk = dmsinfo;
                    ret.data = userinfo;//正常的
                }
                //写cookies
                ret.msg = "work=uid=" + userinfo.ID + "&pwd=" + userinfo.SessionID + "&ip=" + cip + "&host=" + cname;

                // ret.msg carries cookie text built from the returned user. The cookie itself is
                // filled from the session's user, including its connIP and connName, so the two
                // match only when the session holds that same user after SignIn.
                UserInfo ss = UserSession.CurrentInfo.User;
                HttpCookie cookie = new HttpCookie("work");
                // The cookie expires ten days from the server's local time, cannot be read by page
                // script, and is marked Secure only when this request arrived over HTTPS.
                cookie.Expires = DateTime.Now.AddDays(10);//10天后过期
                cookie.HttpOnly = true;
                cookie.Secure = Request.IsSecureConnection;
                cookie.Values.Add("uid", ss.ID);
                cookie.Values.Add("pwd", ss.SessionID);
                cookie.Values.Add("ip", ss.connIP);
                cookie.Values.Add("host", ss.connName);
                Response.SetCookie(cookie);
            }

            // Json(ret) uses MVC's serializer with the default DenyGet, so sign-in answers non-GET
            // requests only.
            return Json(ret);
        }
        #endregion

        #region  apphe获取柜子目录以及目录里文档列表
        /// <summary>
        /// appND_CatRightList获取柜子目录以及目录里文档列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult appND_CatRightList()
        {
            string treeid = Request["treeid"];
            string pagecount = Request["pagecount"];
            string pagesize = Request["pagesize"];
            // pagesize defaults to "10" when it is absent or empty.
            pagesize = string.IsNullOrEmpty(Request["pagesize"]) ? "10" : Request["pagesize"];

            NDService serv = new NDService();
            List<NetDiskInfo> docjson = new List<NetDiskInfo>();
            // NDCatRightList receives treeid, then pagecount as its second argument, a fixed "1"
            // third, pagesize and an empty fifth argument. It fills docjson through ref with the
            // catalog entries, while ret.data carries the documents and the page counters.
            Ret ret = serv.NDCatRightList(treeid,pagecount, "1", pagesize, "", ref docjson);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<NDViewDoc> docarrys = (ret.data).docarrys;
                Ret resultRet = new Ret(ResultCode.SUCCESS, "", null);
                var totalpage = (ret.data).TotalPage;
                var curpage = (ret.data).CurPage;
                // On success the reply is reshaped into TotalPages, CurPage, cat (the catalogs
                // filled through ref) and doc (the documents); a failing Ret is returned
                // unchanged.
                resultRet.data = new { TotalPages = totalpage, CurPage = curpage, cat = docjson, doc = docarrys };
                return new JsonResult() { Data = JsonConvert.SerializeObject(resultRet) };

            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region  获取目录列表
        /// <summary>
        /// 获取目录列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult appCatDocList()
        {

            Ret ret = new Ret();
            string isDown = Request["downaudio"];
            string cabinet_id = Request["cabinet_id"] ?? "";
            string catalog_id = Request["catalog_id"] ?? "";//当前目录
            string label_name = Request["label_name"];
            string load_catdoc_type = Request["load_catdoc_type"];
            // Paging defaults to page "1" with size "20" only when the values are absent; an empty
            // string is passed through as is.
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "20";
            string order = Request["order"];
            DMSService serv = new DMSService();
            // Only load_catdoc_type "default" queries the service, asking for catalogs and
            // documents together through include_catalog "1". Any other type returns the initial
            // Ret, and if that Ret's code is SUCCESS its data is set to null.
            if (load_catdoc_type == "default")
            {
                var dt = new { cabinet_id = cabinet_id, catalog_id = catalog_id, include_catalog = "1", pindex = pindex, psize = psize, downaudio = isDown, order = order };
                ret = serv.GetCatDocList(dt);
            }

            if (ret.code == ResultCode.SUCCESS)
            {
                object data = null;
                if (load_catdoc_type == "default")
                {
                    // Body must be a Dictionary<string, IEnumerable<object>> that holds both a
                    // "cat" key and a "doc" key; a missing key throws KeyNotFoundException.
                    var datamap = (ret.data.Body as Dictionary<string, IEnumerable<object>>);
                    data = new { TotalPages = ret.data.TotalPages, CurPage = ret.data.CurPage, cat = datamap["cat"], doc = datamap["doc"] };
                }
                ret.data = data;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion



        #region 取消分享
        /// <summary>
        /// 取消分享
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UnShare()
        {

            Ret ret = new Ret(ResultCode.SUCCESS, "", null);

            string catid = Request["catid"];  //from值
            string docid = Request["docid"];  //from值
            try
            {
                // catid and docid are JSON arrays of ids; an empty or missing value skips that
                // group.
                List<string> dirarr = string.IsNullOrEmpty(catid) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(catid);
                List<string> filearr = string.IsNullOrEmpty(docid) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(docid);
                NDService serv = new NDService();

                if (dirarr != null)
                {
                    // Catalogs are unshared with "1" and documents with "0". The Ret of each
                    // UnShare call is not examined, so only an exception turns the response into
                    // UNKNOWN. An exception also stops the remaining ids, while the ids already
                    // processed stay unshared.
                    foreach (string str in dirarr)
                    {
                        serv.UnShare(str, "1");
                    }
                }

                if (filearr != null)
                {
                    foreach (string str in filearr)
                    {
                        serv.UnShare(str, "0");
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务器端错误" + ex.Message;
                ret.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };

        }
        #endregion
    }
}
