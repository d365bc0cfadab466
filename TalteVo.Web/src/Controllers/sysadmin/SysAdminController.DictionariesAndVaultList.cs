/*
 * Serves the system administration screens for dictionaries, dictionary items, the department tree
 * and vaults. Page actions look up the application by appid through AreaService, copy its icon
 * style and name into ViewData and render a partial view. Data actions read request values and
 * call SysAdminService, OrgService, SysTemAce or DiskSetting. They reply either with a Ret
 * serialized to a JSON string, with bare data that GET may fetch, or with flat tree nodes carrying
 * id, pId, name, isParent and icon, linked through pId. Dictionary import parses an uploaded XML
 * file before handing it on, while export is delegated entirely to DictOut.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml;

using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using TalteVo.Core;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        //
        // GET: /SysAdmin/

        [LoginNeed]
        public ActionResult Dictionary()
        {
            string appid = Request["appid"];
            AreaService srv = new AreaService();
            Ret ret = srv.GetAppInfo(appid);

            // If GetAppInfo returns several applications, the last one's icon and name remain in
            // ViewData; with none, the view receives no values.
            foreach (AppInfo app in ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }

            return PartialView("../sysadmin/dictionary");
        }

        /// <summary>
        /// 获取Dictionary列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDictList()
        {
            SysAdminService srv = new SysAdminService();
            string dictname = null;
            Ret ret = srv.GetDictionaryList(new { name = dictname });
            List<SysDictInfo> list = ret.data;
            // ret.data is replaced by a lazy ordering by CN_S_GROUP. It is enumerated when
            // Json.NET serializes the Ret, so the client still receives a plain array.
            ret.data = list.OrderBy(x => x.CN_S_GROUP);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 获取Dictionary树型列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult treeGetDictList()
        {
            // id names one of two virtual parent nodes. "0" collects dictionaries whose CN_S_GROUP
            // equals "文档管理", and "1" collects every other dictionary. Any other id returns an
            // empty array.
            string id = Request["id"];

            SysAdminService srv = new SysAdminService();
            string dictname = null;
            Ret ret = srv.GetDictionaryList(new { name = dictname });
            List<SysDictInfo> list = ret.data;
            List<object> retlist = new List<object>();

            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (SysDictInfo dic in list)
                {
                    // Example: with id=0, a dictionary in that group is returned with pId "0",
                    // while one from any other group, including an empty group, is skipped.
                    string nodetype = dic.CN_S_GROUP == "文档管理" ? "0" : "1";
                    if (id == nodetype)
                    {
                        string img = Url.Content("~/themes/default/images/book.png");
                        retlist.Add(new { id = dic.CN_G_ID, pId = id, name = dic.CN_S_NAME, isParent = false, icon = img });
                    }
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(retlist) };
        }

        /// <summary>
        /// 获取Dictionary信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDictInfo()
        {
            SysAdminService srv = new SysAdminService();
            string id = Request["id"];
            string name = Request["name"];
            // Looks up one dictionary by id or name and returns the whole Ret as a JSON string.
            Ret ret = srv.GetDictionaryInfo(id, name);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 添加Dictionary
        /// </summary>
        /// <returns></returns>
        public ActionResult AddDict()
        {
            SysAdminService srv = new SysAdminService();
            SysDictInfo info = new SysDictInfo();
            string name = Request["name"];
            // int.Parse throws on a missing or non-numeric type, and the exception is not caught,
            // so type is required. A missing name falls back to the literal text CN_S_NAME, and
            // the group is always stored as an empty string.
            int type = int.Parse(Request["type"]);
            info.CN_S_NAME = name == null ? "CN_S_NAME" : name;
            info.CN_S_DESC = Request["desc"];
            info.CN_N_TYPE = type;
            info.CN_S_GROUP = "";
            Ret ret = srv.CreateDictionary(info, "");

            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 编辑dict
        /// </summary>
        /// <returns></returns>
        public ActionResult EditDict()
        {
            SysAdminService srv = new SysAdminService();
            string id = Request["id"];
            // The stored dictionary is loaded first and only name, type and description are
            // changed, so fields such as the group keep their stored values. If the load fails,
            // its Ret is returned unchanged. Unlike AddDict, a missing name is written as null.
            Ret ret = srv.GetDictionaryInfo(id, "");
            if (ret.code == ResultCode.SUCCESS)
            {
                SysDictInfo info = ret.data as SysDictInfo;
                string name = Request["name"];
                int type = int.Parse(Request["type"]);
                info.CN_S_NAME = name;
                info.CN_N_TYPE = type;
                info.CN_S_DESC = Request["desc"];

                Ret edit_dict_ret = srv.UpdateDictionary(info);
                return new JsonResult() { Data = JsonConvert.SerializeObject(edit_dict_ret) };
            }
            else
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
            }
        }
        /// <summary>
        /// 删除dict
        /// </summary>
        /// <returns></returns>
        public ActionResult DelDict()
        {
            SysAdminService srv = new SysAdminService();
            string id = Request["id"];
            // Deletes the dictionary with the given id and returns the service's Ret as it is.
            Ret ret = srv.DeleteDictionary(id);

            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 增加dictitem
        /// </summary>
        /// <returns></returns>
        public ActionResult AddDicItem()
        {
            SysAdminService srv = new SysAdminService();
            SysDictItemInfo info = new SysDictItemInfo();

            int order;
            // A missing or non-numeric order falls back to 0 instead of failing.
            try { order = int.Parse(Request["order"]); }
            catch { order = 0; }
            info.CN_G_DICT_ID = Request["id"];
            info.CN_S_NAME = Request["name"];
            info.CN_S_CODE = Request["code"];
            info.CN_S_NOTE = Request["note"];
            info.CN_C_IS_DEFAULT = Request["idt"];
            info.CN_N_ORDER = order;
            // An absent pid is stored as an empty string rather than null.
            info.CN_G_PARENT_ITEM_ID = Request["pid"] == null ? "" : Request["pid"];
            // CN_N_LVL is set only when lvl is sent; Convert.ToInt32 throws on non-numeric text.
            if (Request["lvl"] != null)
            {
                info.CN_N_LVL = Convert.ToInt32(Request["lvl"]);
            }

            Ret ret = srv.AddDictItem(info, "");
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 删除DIC_ITEM
        /// </summary>
        /// <returns></returns>
        public ActionResult Dic_ItemDel()
        {
            string id = Request["id"];
            SysAdminService srv = new SysAdminService();
            // id is a comma-separated list of item ids, and a missing id makes Split throw.
            string[] idArr = id.Split(',');
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            foreach (String idA in idArr)
            {
                // Deletion continues after a failure, and only the last result is returned.
                // Example: "a,b" deletes a and then b, and replies with b's Ret.
                ret = srv.DeleteDictItem(idA);
            }

            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 获取DictItemList
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDictItemList()
        {
            SysAdminService srv = new SysAdminService();
            string id = Request["id"];
            string dic = Request["dic"];
            Ret ret = srv.GetDictItemList(id);
            List<SysDictItemInfo> list = ret.data;
            // Items are ordered by CN_N_ORDER, and only the data is returned, with AllowGet so
            // that GET requests are answered.
            ret.data = list.OrderBy(x => x.CN_N_ORDER);

            return new JsonResult() { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        [LoginNeed]
        public ActionResult tree_DictItemList()
        {
            SysAdminService srv = new SysAdminService();
            string id = Request["id"];
            string dic = Request["dic"];
            List<object> retlist = new List<object>();
            // Lists the child items of id within dictionary dic.
            Ret ret = srv.GetDictItemList(dic, id, "");
            if (ret.code == ResultCode.SUCCESS)
            {
                List<SysDictItemInfo> list = ret.data;
                ret.data = list.OrderBy(x => x.CN_N_ORDER);

                foreach (SysDictItemInfo item in ret.data)
                {
                    // The empty id becomes "0" only after the query has run, so the service still
                    // received the original value and only the pId sent to the client changes.
                    if (String.IsNullOrEmpty(id)) { id = "0"; }
                    // isParent is true only when CN_C_HAS_SUB is exactly "Y"; each node also
                    // carries the full item under info.
                    bool hassub = item.CN_C_HAS_SUB == "Y";
                    string img = Url.Content("~/themes/default/images/book.png");
                    retlist.Add(new { id = item.CN_G_ID, pId = id, name = item.CN_S_NAME, info = item, isParent = hassub, icon = img });
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(retlist) };
        }


        public ActionResult grid_DictItemList()
        {
            SysAdminService srv = new SysAdminService();
            string id = Request["id"];
            string dic = Request["dic"];
            // Same query as tree_DictItemList, but it returns the ordered items as bare data that
            // GET may fetch, without node wrapping.
            Ret ret = srv.GetDictItemList(dic, id, "");
            List<SysDictItemInfo> list = ret.data;
            ret.data = list.OrderBy(x => x.CN_N_ORDER);

            return new JsonResult() { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// 获取dictItem信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDictItemInfo()
        {
            string id = Request["id"];
            string name = Request["name"];

            SysAdminService srv = new SysAdminService();

            Ret ret = srv.GetDictItemInfo(id, name);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        public ActionResult UpdDictItem()
        {
            AttrInfo attr = new AttrInfo();
            SysAdminService srv = new SysAdminService();
            SysDictItemInfo info = new SysDictItemInfo();
            int order;
            try { order = int.Parse(Request["order"]); }
            catch { order = 0; }

            // The item's own id comes from dictid and the owning dictionary from id, which is the
            // opposite of what the names suggest. A missing pid is passed on as null, unlike
            // AddDicItem, which stores an empty string.
            info.CN_G_ID = Request["dictid"];
            info.CN_C_IS_DEFAULT = Request["idt"];
            info.CN_G_DICT_ID = Request["id"];
            info.CN_S_NAME = Request["name"];
            info.CN_S_CODE = Request["code"];
            info.CN_S_NOTE = Request["note"];
            info.CN_N_ORDER = order;
            info.CN_G_PARENT_ITEM_ID = Request["pid"];
            if (Request["lvl"] != null)
            {
                info.CN_N_LVL = Convert.ToInt32(Request["lvl"]);
            }

            Ret ret = srv.UpdateDictItem(info);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        public ActionResult Updatemore()
        {
            // Starts as SUCCESS, so an empty array reports success without any update.
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            SysAdminService srv = new SysAdminService();

            string jsonstr = Request["json"];
            // json is an array of complete SysDictItemInfo objects. Each one is updated in turn,
            // the loop continues after a failure, and only the last Ret is returned.
            List<SysDictItemInfo> infolist = JsonConvert.DeserializeObject<List<SysDictItemInfo>>(jsonstr);
            foreach (SysDictItemInfo info in infolist)
            {
                ret = srv.UpdateDictItem(info);
            }

            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        // 导出字典
        [LoginNeed]
        public void Dict_out()
        {
            string id = Request["id"];
            string name = Request["name"];

            SysAdminService srv = new SysAdminService();
            // The action returns void and writes nothing itself; any response content comes from
            // DictOut.
            srv.DictOut(id, name);
        }
        [LoginNeed]
        public ActionResult Dict_in()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);

            if (Request.Files.Count > 0)
            {
                // Only the first uploaded file is used.
                HttpPostedFile file = System.Web.HttpContext.Current.Request.Files[0];

                // 获取文件大小
                int length = file.ContentLength;
                // The raw bytes are kept so that a file that fails to parse can be saved exactly
                // as it was uploaded.
                byte[] fileInByte = new byte[length];

                // 获取字节流
                Stream s = file.InputStream;
                s.Read(fileInByte, 0, length);
                // Rewinding lets the StreamReader read the same bytes again, this time as text.
                s.Position = 0;                         // 设置读取起点为 0

                // 加入XML校验
                StreamReader sr = new StreamReader(s, System.Text.Encoding.Default);
                // The text is decoded with Encoding.Default, the system ANSI code page, whatever
                // encoding the XML declares.
                string xmlstr = sr.ReadToEnd();
                sr.Close();
                s.Close();
                XmlDocument xml = XmlFun.newDoc(xmlstr);

                SysAdminService srv = new SysAdminService();
                // A null document is treated as a load failure. The upload is written to a fixed
                // file under ~/log, with FileMode.Create replacing any earlier copy, and msg
                // returns the whole text.
                if (xml == null)
                {
                    FileStream fs = new FileStream(Server.MapPath("~/log/XML加载失败.xml"), FileMode.Create, FileAccess.ReadWrite);
                    fs.Write(fileInByte, 0, length);
                    fs.Close();

                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + xmlstr;
                    ret.data = null;
                    return Json(ret);
                }

                // Parsed XML goes to DictIn, and its Ret is returned as it is.
                ret = srv.DictIn(xml);
                return Json(ret);
            }

            else
            {
                // A request without a file is also reported as XML_LOAD_ERROR.
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = "服务端未接收到任何文件，请重试";
                ret.data = null;

                return Json(ret);
            }
        }


        /// <summary>
        /// 获取部门TREE
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult OrgTreeJson()
        {            
            Ret ret = new Ret();
            string id = Request["id"];
            string t = Request["t"];
            OrgService srv = new OrgService();
            var where = new { id = id, ver = "" };
            List<object> retlist = new List<object>();
            // Returns the child departments of id as tree nodes; the query runs with the id value
            // exactly as it was received.
            ret = srv.GetOrgList(where);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (OrgInfo org in ret.data)
                {
                    bool hassub = false;
                    // The "0" replacement affects only the pId of the nodes sent back.
                    if (String.IsNullOrEmpty(id)) { id = "0"; }
                    // 判断部门是否含有库
                    //t=1 为保管库，t为其他时默认为文件柜
                    if (t == "1")
                    {
                        SysTemAce vaultsrv = new SysTemAce();
                        Ret retvault = vaultsrv.GetVaultList(org.ID);
                        if (retvault.code == ResultCode.SUCCESS)
                        {
                            List<Vault> list = retvault.data;
                            hassub = list.Count > 0 ? true : false;
                        }
                    }
                    else
                    {
                        DiskSetting cabsrv = new DiskSetting();
                        Ret rectcab = cabsrv.GetCabinetList(org.ID);
                        if (rectcab.code == ResultCode.SUCCESS)
                        {
                            List<Cabinet> cablist = rectcab.data;
                            hassub = cablist.Count > 0 ? true : false;
                        }
                    }


                    string orgimg = Url.Content("~/themes/default/images/netdisk_16.png");
                    if (t == "1")
                    {
                        orgimg = Url.Content("~/themes/default/images/vvvault.png");
                    }
                    // isParent depends only on sub-departments (SubOrgs > 0), never on vaults or
                    // cabinets; those only choose the icon.
                    bool hasorg = org.SubOrgs > 0;
                    string cascambinny = Url.Content("~/themes/default/images/floder_close_16.png");
                    string folderopenimg = Url.Content("~/themes/default/images/floder_open_16.png");
                    string closefolderimg = Url.Content("~/themes/default/images/floder_close_16.png");

                    
                    // Departments with vaults or cabinets get the vault or disk icon, and all
                    // others get the closed-folder icon, because both remaining branches add the
                    // same node. Example: with t=1, a department with two vaults and no
                    // sub-departments is returned with the vault icon and isParent false.
                    if (hassub)
                    {
                        retlist.Add(new { id = org.ID, pId = id, name = org.Name, isParent = hasorg, icon = orgimg });

                    }
                    else if (hasorg)
                    {
                        retlist.Add(new { id = org.ID, pId = id, name = org.Name, isParent = hasorg, icon = cascambinny });
                    }

                    else
                    {
                        retlist.Add(new { id = org.ID, pId = id, name = org.Name, isParent = hasorg, icon = cascambinny });
                    }

                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(retlist) };
        }


        // 系统管理

        /// <summary>
        /// 系统管柜（保管库）管理
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult vaultctrl()
        {
            string appid = Request["appid"];
            AreaService srv = new AreaService();
            Ret ret = srv.GetAppInfo(appid);
            // Same pattern as Dictionary: the last application found supplies the icon and name,
            // and the vault manager partial view is rendered.
            foreach (AppInfo app in ret.data)
            {

                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            return PartialView("../sysadmin/vaultmanager");
        }
        /// <summary>
        /// 获取库列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetVaultList()
        {
            SysTemAce srv = new SysTemAce();
            // An empty organisation id is passed, and the whole Ret goes back as a JSON string.
            Ret ret = srv.GetVaultList("");

            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        ///库类型获取
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetVaultclsList()
        {
            //获取类型Dictionary内容
            string id = Request["id"];
            SysTemAce srvlist1 = new SysTemAce();
            // id selects which vault class list SysTemAce returns; the Ret is sent back
            // serialized.
            Ret vaultclslist = srvlist1.GetVaultclsList(id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(vaultclslist) };
        }
        /// <summary>
        /// 获取VaultList的grid显示
        /// </summary>
        /// <returns></returns>
        public ActionResult GetVaultListgrid()
        {
            SysTemAce srv = new SysTemAce();
            // Same query as GetVaultList, but only data is sent back, as plain JSON that GET
            // requests may fetch.
            Ret ret = srv.GetVaultList("");

            return new JsonResult() { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
    }
}
