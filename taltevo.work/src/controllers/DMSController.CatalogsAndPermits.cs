/*
 * Serves catalog, permission, deletion, request, follow and preview operations of the
 * document-management module as MVC actions. Each action reads raw request values, creates a new
 * DMSService (or NDService and FileService for previews) and passes those values on as anonymous
 * objects or positional arguments. Most actions serialize the resulting Ret to a string and put
 * that string in JsonResult.Data, so the client receives a JSON-encoded string that it must parse
 * a second time. Textview instead returns Ret objects directly and allows GET. The actions share
 * no state except the session user, which is read by the tree and permission actions.
 */
using Newtonsoft.Json;
using talteVo.framework;
using taltevo.service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    /// <summary>
    /// 档案控制管理类
    /// </summary>
    public partial class DMSController : Controller
    {

        /// <summary>
        /// Returns one level of the catalog tree. Without id it returns the top level under the
        /// cabinet; with id it returns that catalog's children. The nodes are shaped for a client
        /// tree widget. If the service call fails, an empty list is serialized ("[]") and the
        /// service's error message does not reach the client.
        /// </summary>
        [LoginNeed]
        /// <summary>
        /// 目录结构
        /// </summary>
        /// <returns></returns>
        public ActionResult CatalogList()
        {
            Ret ret = new Ret();
            //子目录id
            string _cataid = Request["id"] ?? "";    //0/第一层/初始层是柜子库
            //柜子id
            string _cabinetid = Request["cabinet_id"] ?? Request["catalog_cabinet_id"];
            //判断是否是系统管理员查看
            string isadmin = Request["isadmin"] ?? "";
            DMSService service = new DMSService();
            // pid may be an empty string here, which is how the service is asked for the first
            // level directly under the cabinet.
            var taskpara = new { cabinet_id = _cabinetid, pid = _cataid };
            List<object> ls = new List<object>();
            ret = service.GetCatalogList(taskpara);
            if (ret.code == ResultCode.SUCCESS)
            {
                // Sorting by Order ascending makes the tree show nodes in their configured
                // sequence instead of the order the service returned them in.
                var data0 = (ret.data as List<DMSCatalogInfo>).OrderBy(x => x.Order).ToList();
                foreach (var item in data0)
                {
                    // Only the first pass can change _cataid. For example, id="" and
                    // cabinet_id="C1" give every top-level node pid "C1", so the client can attach
                    // the nodes under the cabinet.
                    if (string.IsNullOrEmpty(_cataid))
                    {
                        _cataid = _cabinetid;
                    }
                    //判断是否有子节点
                    int subcount = 0;
                    // TryParse leaves subcount at 0 for a null or non-numeric SubCount, so such a
                    // node is treated as a leaf.
                    int.TryParse(item.SubCount, out subcount);
                    bool hassub = subcount > 0;
                    string closepath = Url.Content("~/themes/default/images/floder_close_16.png");
                    string openpath = Url.Content("~/themes/default/images/floder_open_16.png");
                    string _iscon = Url.Content("~/themes/default/images/floder_close_16.png");
                    //1为系统管理员查看
                    string isEnectNode = "";
                    // isEnectNode becomes "1" when the request's isadmin is "1" or when the node's
                    // MasterID equals the logged-in user's ID. Otherwise it stays an empty string.
                    if (isadmin != "1")   //不是系统管理员查看的
                    {
                        //判断是否是创建者
                        UserInfo userinfo = UserSession.CurrentInfo.User;
                        if (item.MasterID == userinfo.ID)  //可以查看
                        {
                            isEnectNode = "1";
                        }
                    }
                    else
                    {
                        //是系统管理员查看
                        isEnectNode = "1";
                    }
                    // Nodes with children carry both the open-folder icon and closepath. Leaf
                    // nodes get the closed icon under openpath and have no closepath key at all,
                    // so client code must not expect that key on leaves.
                    if (hassub)
                    {
                        ls.Add(new { id = item.ID, pid = _cataid, text = item.Name, hassub = hassub, order = item.Order, openpath = openpath, closepath = _iscon, globalEdit = item.GlobalEdit, isEnectNode = isEnectNode, hasACE = item.HasAce, Permit = item.Permit });
                    }
                    else
                        ls.Add(new { id = item.ID, pid = _cataid, text = item.Name, hassub = hassub, order = item.Order, openpath = closepath, globalEdit = item.GlobalEdit, isEnectNode = isEnectNode, hasACE = item.HasAce, Permit = item.Permit });
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ls) };
        }
        /// <summary>
        /// Forwards cabinet, parent catalog and new name unchanged. Per the field comments, ids may
        /// be given as dotted parent paths.
        /// </summary>
        [LoginNeed]
        /// <summary>
        /// 添加档案目录
        /// </summary>
        /// <returns></returns>
        public ActionResult AddCatalog()
        {
            Ret ret = new Ret();
            //库：可传入id，与父级路径以点区分
            string _cabinet_id = Request["cabinet_id"];
            //目录：可传入id，与父级路径以点区分
            string _catalog_id = Request["catalog_id"];
            //档案目录名称
            string _catalog_name = Request["catalog_name"];
            var taskpara = new { cabinet_id = _cabinet_id, catalog_id = _catalog_id, catalog_name = _catalog_name };
            DMSService service = new DMSService();
            // The anonymous object only groups the values; they are passed positionally, so their
            // order must match the service method's parameters.
            ret = service.AddCatalog(taskpara.cabinet_id, taskpara.catalog_id, taskpara.catalog_name);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// Same parameter shape as AddCatalog, but it renames the catalog identified by catalog_id.
        /// </summary>
        [LoginNeed]
        /// <summary>
        /// 修改档案目录
        /// </summary>
        /// <returns></returns>
        public ActionResult RenameCatalog()
        {
            Ret ret = new Ret();
            //库：可传入id，与父级路径以点区分
            string _cabinet_id = Request["cabinet_id"];
            //目录：可传入id，与父级路径以点区分
            string _catalog_id = Request["catalog_id"];
            //档案目录名称
            string _catalog_name = Request["catalog_name"];
            var taskpara = new { cabinet_id = _cabinet_id, catalog_id = _catalog_id, catalog_name = _catalog_name };
            DMSService service = new DMSService();
            ret = service.RenameCatalog(taskpara.cabinet_id, taskpara.catalog_id, taskpara.catalog_name);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// catid and docid are JSON string arrays, for example catid=["a","b"]. All catalogs are
        /// deleted first, then all documents. A failure does not stop the loops. The response
        /// starts as SUCCESS with an empty message and ends with the code of the last failure and
        /// all failure messages joined.
        /// </summary>
        [LoginNeed]
        /// <summary>
        /// 删除档案目录或档案的办法（支持多选）
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteCatDoc()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            //库(必需为柜子id?)
            string _cabinet_id = Request["cabinet_id"];
            //目录
            string _cataid = Request["catid"];
            //档案id
            string _docid = Request["docid"];
            DMSService service = new DMSService();
            // An empty or missing parameter gives null, and the matching loop is skipped.
            List<string> catids = string.IsNullOrEmpty(_cataid) ? null : JsonConvert.DeserializeObject<List<string>>(_cataid);
            List<string> docids = string.IsNullOrEmpty(_docid) ? null : JsonConvert.DeserializeObject<List<string>>(_docid);
            if (catids != null)
                foreach (string catid in catids)
                {
                    var taskPara = new { cabinet_id = _cabinet_id, catalog_id = catid };
                    Ret cRet = service.DeleteCatalog(taskPara);
                    if (cRet.code != ResultCode.SUCCESS)
                    {
                        // Example: catalog "a" fails with code X and message "m1", then document
                        // "d" fails with code Y and message "m2". The result is code Y and message
                        // "m1m2", with no separator between the messages.
                        ret.code = cRet.code;
                        ret.msg += cRet.msg;
                    }
                }
            if (docids != null)
                foreach (string docid in docids)
                {
                    var taskPara = new { doc_id = docid };
                    Ret tRet = service.DeleteDoc(taskPara);
                    if (tRet.code != ResultCode.SUCCESS)
                    {
                        ret.code = tRet.code;
                        ret.msg += tRet.msg;
                    }
                }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// id is a comma-separated list of document ids. Each non-blank, trimmed id is submitted
        /// with the same type and cause. ret is overwritten on every pass, so only the last call's
        /// result is returned. If every entry is blank, the initial SUCCESS is returned.
        /// </summary>
        public ActionResult DMSdocApply()
        {
            var ret = new Ret(ResultCode.SUCCESS, "", null);
            //档案
            string docid = Request["id"];
            //档案申请类型
            string applytype = Request["type"];
            //申请理由
            string _cause = Request["cause"];
            DMSService service = new DMSService();
            string[] _docid = docid.Split(',');
            foreach (string d in _docid)
            {
                // Blank entries, such as the middle one in "a,,b", are skipped.
                if (d.Trim() != "" && d.Trim() != "")
                {
                    ret = service.DMSdocApply(d.Trim(), applytype, _cause);
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 管理目录管理员
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CatalogAdmin()
        {
            // Fetches the administrators of both the cabinet and the catalog in one service call.
            Ret ret = new Ret();
            //柜子
            string _cabinet_id = Request["cabinet_id"];
            //目录：可传入id，与父级路径以点区分
            string _catalog_id = Request["catalog_id"];
            var taskpara = new { cabinet_id = _cabinet_id, catalog_id = _catalog_id };
            DMSService service = new DMSService();
            ret = service.GetCatalogAdmin(taskpara);
            if (ret.code == ResultCode.SUCCESS)
            {

                // The service returns an indexable pair: element 0 holds the cabinet
                // administrators and element 1 the catalog administrators. It is reshaped into
                // named properties so the client does not depend on positions.
                var data = new
                {
                    CabinetAdmins = ret.data[0],
                    catalogAdmins = ret.data[1]
                };
                ret.data = data;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        /// <summary>
        /// 档案目录权限（获取）
        /// </summary>
        /// <returns></returns>
        public ActionResult CatalogPermit()
        {
            // Without login_permit the full ACE list of the catalog is returned. With
            // login_permit=1 it is reduced to the single entry that applies to the current user.
            Ret ret = new Ret();
            //库：可传入id，与父级路径以点区分
            string _cabinet_id = Request["cabinet_id"];
            //目录：可传入id，与父级路径以点区分
            string _catalog_id = Request["catalog_id"];
            string login_permit = Request["login_permit"] ?? "0";
            var taskpara = new { cabinet_id = _cabinet_id, catalog_id = _catalog_id };
            DMSService service = new DMSService();
            ret = service.GetCatalogAce(taskpara);
            if (login_permit == "1")
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;

                // An ACE matches if its EmID equals the user's ID, or if EmID with braces removed
                // equals the ID of any organization the user belongs to. For example, "{ORG1}"
                // matches org "ORG1". The first match wins. With no match, data becomes null and
                // is serialized as null.
                var data = (ret.data as List<DMSAceInfo>).Where(ace => ace.EmID == userinfo.ID ||   //人
                userinfo.AllOrg.ConvertAll(O => O.ID).Contains(ace.EmID.Replace("{", "").Replace("}", ""))).FirstOrDefault();

                ret.data = data;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        /// <summary>
        /// 柜子权限（获取）
        /// </summary>
        /// <returns></returns>
        public ActionResult CabinetPermit()
        {
            // Cabinet-level counterpart of CatalogPermit with the same login_permit filtering,
            // applied to the cabinet's ACE list.
            Ret ret = new Ret();
            //库：可传入id，与父级路径以点区分
            string _cabinet_id = Request["cabinet_id"];
            string login_permit = Request["login_permit"] ?? "0";
            DMSService service = new DMSService();
            var taskpara = new { cabinet_id = _cabinet_id };
            ret = service.GetCabinetAce(taskpara);
            if (login_permit == "1")
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                var data = (ret.data as List<DMSAceInfo>).Where(ace => ace.EmID == userinfo.ID ||   //人
                 userinfo.AllOrg.ConvertAll(O => O.ID).Contains(ace.EmID.Replace("{", "").Replace("}", ""))).FirstOrDefault();
                ret.data = data;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 添加柜子权限
        /// </summary>
        /// <returns></returns>

        [LoginNeed]
        public ActionResult AddCabinetPermit()
        {
            // ace is a JSON array of DMSAceInfo. iscoverlay is the overwrite flag; it is forwarded
            // as the raw string without parsing, so its meaning is decided by SetCabinetAce.
            Ret ret = new Ret();
            //库：可传入id，与父级路径以点区分
            string _cabinet_id = Request["cabinet_id"];
            //人/组的权限
            string _ace = Request["ace"];
            //是否覆盖
            string _iscoverlay = Request["iscoverlay"];
            DMSService service = new DMSService();
            List<DMSAceInfo> _acelist = JsonConvert.DeserializeObject<List<DMSAceInfo>>(_ace);
            ret = service.SetCabinetAce(_cabinet_id, _acelist, _iscoverlay);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        /// <summary>
        /// 修改目录管理员
        /// </summary>
        /// <returns></returns>
        public ActionResult AddCatalogAdmin()
        {
            // Sets the catalog administrator. The admin id and display name are both sent so the
            // service can store the name next to the id.
            Ret ret = new Ret();           
            string cabinetid = Request["cabinet_id"];       //柜子
            string catalogid = Request["catalog_id"];      //目录：可传入id，与父级路径以点区分
            string adminid = Request["admin_id"];    //用户id
            string adminname = Request["admin_name"]; //用户名称
            DMSService service = new DMSService();
            var taskpara = new { cabinet_id = cabinetid, catalog_id = catalogid, admin_id = adminid, admin_name = adminname };
            ret = service.SetCatalogAdmin(taskpara);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        [LoginNeed]
        /// <summary>
        /// 修改档案目录权限（设置）
        /// </summary>
        /// <returns></returns>
        public ActionResult AddCatalogPermit()
        {
            // Catalog-level counterpart of AddCabinetPermit. The ACE JSON array and the raw
            // overwrite flag are forwarded together with the cabinet and catalog ids.
            Ret ret = new Ret();
            //库：可传入id，与父级路径以点区分
            string _cabinet_id = Request["cabinet_id"];
            //目录：可传入id，与父级路径以点区分
            string _catalog_id = Request["catalog_id"];
            //目录权限
            string _ace = Request["ace"];
            //是否覆盖
            string _iscoverlay = Request["iscoverlay"];
            DMSService service = new DMSService();

            List<DMSAceInfo> _acelist = JsonConvert.DeserializeObject<List<DMSAceInfo>>(_ace);
            ret = service.SetCatalogAce(_cabinet_id, _catalog_id, _acelist, _iscoverlay);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 添加关注
        /// </summary>
        /// <returns></returns>
        public ActionResult AddAtten()
        {
            // A single id takes precedence over ids. ids is comma-separated and each entry is
            // trimmed, but empty entries are still passed to the service. Only the last call's
            // result is returned.
            var ret = new Ret();
            //档案id
            string id = Request["id"];
            string ids = Request["ids"];

            DMSService service = new DMSService();
            //单篇档案，多篇逗号分隔

            if (!string.IsNullOrEmpty(id))
            {
                ret = service.AddAtten(id);
            }
            else
            {
                //传的id拆分
                string[] ss = ids.Split(',');
                if (ss.Length > 0)
                {
                    foreach (string item in ss)
                    {
                        ret = service.AddAtten(item.Trim());
                    }
                }

            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 修改档案目录属性
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Catlogupdate()
        {
            //柜子ID
            string ce = Request["ce"];
            // 目录 ID
            string ca = Request["ca"];
            //标志位
            string ge = Request["ge"];
            // 管理者ID
            string mid = Request["mid"];
            //管理者名称
            string mnm = Request["mnm"];
            // 目录名称
            string cn = Request["cn"];
            // 顺序
            string or = Request["or"];
            // The short request keys map to cabinet, catalog, flag, manager id, manager name,
            // catalog name and order. They are forwarded positionally, so this argument order must
            // match Catlogupdate's parameters.
            DMSService service = new DMSService();
            var ret = service.Catlogupdate(ce, ca, ge, mid, mnm, cn, or);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// js播放器预览
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Doc_js(string id)
        {
            // The route id is used as a cabinet id, and the cabinet's information is returned for
            // the client-side player.
            Ret ret = new Ret();
            DMSService service = new DMSService();
            var taskpara = new { cabinet_id = id };
            ret = service.GetCabinetInfo(taskpara);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 文本类型的预览
        /// </summary>
        /// <param name="id">配置文件id</param>
        /// <param name="type">配置来源类型（nd或dms）</param>
        /// <param name="cabinet_downaudio">配置柜子是否可下载</param>
        /// <returns></returns>
        public ActionResult Textview(string id, string type, string cabinet_downaudio = "")
        {
            // Reads a text document and returns its content. Order: validate id and type, get
            // document info from DMS or ND, resolve the file server named in that info, build the
            // file URL, then fetch the text. Each failing step returns its own Ret, and any later
            // step is skipped.
            if (string.IsNullOrEmpty(id))
            {
                return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数类型错误：id空", null), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            if (type != "dms" && type != "nd")
            {
                // ViewData is set here, but the response is JSON, so the value is never rendered.
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null);
                return new JsonResult { Data = new taltevo.service.Ret(ResultCode.PARAM_ERROR, "参数类型错误", null), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            DMSService service = new DMSService();
            Ret retinfo = new Ret();
            if (type == "dms")
            {
                // Document info comes back with FileServer and FileID properties, which are used
                // below to locate the file.
                retinfo = service.GetDocInfo(new { doc_id = id }, "");
                if (retinfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult { Data = retinfo, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            else    //nd目录
            {
                NDService NDservice = new NDService();
                retinfo = NDservice.GetDocInfo(id);
                if (retinfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult { Data = retinfo, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            FileService fileservice = new FileService();

            // The server info must be fetched before FileUrl can be built, because FileUrl
            // combines it with the document's FileID.
            Ret fileretinfo = fileservice.GetServerInfo(retinfo.data.FileServer);
            if (fileretinfo.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = fileretinfo, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            if (type == "dms")
            {
                // For DMS documents an empty FileID is reported as "no view permission". ND
                // documents skip this check.
                if (string.IsNullOrEmpty(retinfo.data.FileID))
                {
                    retinfo = new Ret(ResultCode.UNKNOWN, "没有浏览权限", 0);
                    return new JsonResult { Data = retinfo, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            string fileUrl = fileservice.FileUrl(fileretinfo.data, retinfo.data.FileID);
            if (retinfo.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = retinfo, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            else
            {
                // The text content replaces the document info in data, so the client receives the
                // file's text rather than its metadata.
                string txtinfo = txtstream(fileUrl);
                retinfo.data = txtinfo;
                return Json(retinfo, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
