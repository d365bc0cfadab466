/*
 * Handles catalog admins and permissions, tags, extended attributes and document create, update,
 * delete and move for the DMS pages. Almost every action reads form fields, wraps them in an
 * anonymous object or deserializes a JSON field, calls one DMSService method, and returns the Ret
 * serialized to a JSON string. The batch actions loop over id lists and fold the per-item results
 * into one Ret, each in its own way. A few actions reshape service data first: two-element arrays
 * become named objects, and the tag list becomes a flat parent-child list for a client tree
 * widget.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using TalteVo.Web.Framework;
using Newtonsoft.Json.Serialization;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {

        /// <summary>
        /// 卷盒管理者
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CatalogAdmin()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];

            DMSService ds = new DMSService();
            r = ds.GetCatalogAdmin(new { cabinet_id = cabinetId, catalog_id = catalogId });
            if (r.code == ResultCode.SUCCESS)
            {
                // On success data holds two elements, the admins first and then the permit, which
                // are renamed so the client can read them by name.
                var data = new { admins = r.data[0], permit = r.data[1] };
                r.data = data;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 添加卷盒管理者
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddCatalogAdmin()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string adminId = Request["admin_id"];
            string adminName = Request["admin_name"];

            DMSService ds = new DMSService();
            r = ds.SetCatalogAdmin(new { cabinet_id = cabinetId, catalog_id = catalogId, admin_id = adminId, admin_name = adminName });
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 卷盒权限
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CatalogPermit()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string loginPermit = Request["login_permit"] ?? "0";

            DMSService ds = new DMSService();
            r = ds.GetCatalogAce(new { cabinet_id = cabinetId, catalog_id = catalogId });
            // Uses the same narrowing as CabinetPermit: login_permit=1 keeps the first ACE that
            // matches the user ID, or an AllOrgID entry once braces are stripped, or null if none
            // matches.
            if (loginPermit == "1")
            {
                UserInfo loginUser = UserSession.CurrentInfo.User;
                r.data = (r.data as List<AceInfo>).Where(ace => ace.EmID == loginUser.ID || loginUser.AllOrgID.Contains(ace.EmID.Replace("{", "").Replace("}", ""))).FirstOrDefault();
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 添加卷盒权限
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddCatalogPermit()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string ace = Request["ace"];
            string iscoverlay = Request["iscoverlay"];

            DMSService ds = new DMSService();
            // ace must be a JSON array of AceInfo; iscoverlay goes to SetCatalogAce unchanged.
            List<AceInfo> lstAce = JsonConvert.DeserializeObject<List<AceInfo>>(ace);
            r = ds.SetCatalogAce(cabinetId, catalogId, lstAce, iscoverlay);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// CatalogSubCount
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CatalogSubCount()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];

            DMSService ds = new DMSService();
            r = ds.GetCatSubCount(new { cabinet_id = cabinetId, catalog_id = catalogId });
            if (r.code == ResultCode.SUCCESS)
            {
                var rdata = r.data;
                // The two counts come back as an array: index 0 is the sub-folder count and index
                // 1 the file count. They are exposed under the keys 文件夹 and 文件, which the client
                // must use.
                var data = new { 文件夹 = rdata[0], 文件 = rdata[1] };
                r.data = data;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        #region 文件上传

        /// <summary>
        /// Upfile
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Upfile(string cabinet_id, string catalog_id, string classid, string view)
        {
            ViewData["CabinetID"] = cabinet_id;
            // A missing catalog or class id, or -1, reaches the view as an empty string.
            ViewData["CatalogID"] = (string.IsNullOrEmpty(catalog_id) || catalog_id == "-1") ? "" : catalog_id;
            ViewData["ClassID"] = (string.IsNullOrEmpty(classid) || classid == "-1") ? "" : classid;
            ViewData["FileServer"] = ConfigurationManager.AppSettings["FILE_SERVER"];

            DMSService ds = new DMSService();
            // The cabinet must exist; a failed lookup shows _tip instead of the upload page.
            Ret r= ds.GetCabinetInfo(new { cabinet_id = cabinet_id });
            if (r.code == ResultCode.SUCCESS)
            {
                ViewData["CabinetName"] = r.data.Name;
            }
            else
            {
                ViewData["ret"] = r;
                return View("_tip");
            }

            // view=1 picks the _upfile_all variant; any other value picks the plain _upfile view.
            if (view == "1")
            {
                return View("_upfile_all");
            }

            return View("_upfile");
        }

        #endregion

        /// <summary>
        /// TagList
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TagList()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];

            DMSService ds = new DMSService();
            r = ds.GetTagList(new { cabinet_id = cabinetId });
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 标签添加 
        /// </summary>
        /// <returns></returns>
        public ActionResult AddTaglabel()
        {
           
            string cabinetId1 = Request["cabinet_id"];
            string tag = Request["tag"];
            string gro = Request["gro"];
            DMSService ds = new DMSService();
            var ret = ds.AddTaglabel(cabinetId1, tag, gro);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 标签批量调整
        /// </summary>
        /// <returns></returns>
        public ActionResult EdiTaglabel()
        {
            string cabinetId1 = Request["cabinet_id"];
            string otag = Request["otag"];
            string gro = Request["gro"];//分类名称
            string newtag = Request["ntag"];
            DMSService ds = new DMSService();

            // The service takes the old tag before the new one, with gro last, while the request
            // fields are otag, ntag and gro.
            var ret = ds.EdiTaglabel(cabinetId1, otag, newtag, gro);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 标签删除  
        /// </summary>
        /// <returns></returns>
        public ActionResult DelTaglabel()
        {
            // modifyuserid holds the tag field's value, which goes to DelTaglabel after the
            // cabinet id.
            string modifyuserid = Request["tag"];
            string cabinetId1 = Request["cabinet_id"];
            DMSService ds = new DMSService();
            var ret = ds.DelTaglabel(cabinetId1, modifyuserid);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 标签详情删除 
        /// </summary>
        /// <returns></returns>
        public ActionResult Dview_TAGlabel_del()
        {
            var tag = Request["tag"];
            var doc_id = Request["doc_id"];
            // The cabinet id for this action comes from the cid field, not cabinet_id.
            string cabinetId = Request["cid"];
            DMSService ds = new DMSService();
            var ret = ds.Dview_TAGlabel_del(cabinetId, doc_id, tag);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 所有标签集合
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AllLabelJson()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];

            DMSService ds = new DMSService();
            r = ds.GetTagList(new { cabinet_id = cabinetId });
            if (r.code != ResultCode.SUCCESS)
            {
                return Json(r);
            }
            List<TagInfo> lstLabel = r.data as List<TagInfo>;
            // Each distinct group appears once, in the order it first occurs in the tag list; null
            // and empty groups stay distinct, so both can become ungrouped roots.
            List<string> lstGroup = lstLabel.ConvertAll(label => label.Group).Distinct().ToList();
            List<object> result = new List<object>();
            int parentid = 0;
            // Each group becomes a root with a numeric id and an empty pId, followed by its tags,
            // whose ids are label_<group>_<index>. Tags x and y in group A plus an ungrouped z
            // give roots 0 'A' and 1 '未分组标签', and children label_0_0, label_0_1 and label_1_0.
            foreach (string group in lstGroup)
            {
                string name = group;
                if (string.IsNullOrEmpty(name))
                {
                    name = "未分组标签";
                }
                // Roots are open and carry no checkbox; only the tag leaves can be checked.
                result.Add(new { id = parentid, pId = "", name = name, open = true, nocheck = true });

                List<TagInfo> lstTempLabel = lstLabel.Where(label => label.Group == group).ToList();
                int childrenid = 0;
                foreach (TagInfo label in lstTempLabel)
                {
                    string id = "label_" + parentid + "_" + childrenid;
                    result.Add(new { id = id, pId = parentid, name = label.Name, nocheck = false });
                    childrenid++;
                }
                parentid++;
            }
            r.data = result;
            // Unlike most actions here, the Ret goes through Json() as an object rather than
            // pre-serialized, and Json() refuses GET requests by default.
            return Json(r);
        }

        /// <summary>
        /// 加载扩展属性
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ExtendAttr()
        {
            Ret r = new Ret();
            string classId = Request["class_id"];
            string type = Request["type"] ?? "";
            string left_class = Request["left_class"] ?? "";
            string right_class = Request["right_class"] ?? "";
            string col_class = Request["col_class"] ?? "";

            DMSService ds = new DMSService();
            r = ds.GetClassAttrs(new { class_id = classId, group_name = "" });
            if (r.code == ResultCode.SUCCESS)
            {
                ViewData["Attr"] = r.data;
                // type=vertical renders _attr_vertical with only the attributes; any other type
                // renders _attr with the three CSS class names from the request. A failed lookup
                // renders _well.
                if (type == "vertical")
                    return View("_attr_vertical");
                ViewData["left_class"] = left_class;
                ViewData["right_class"] = right_class;
                ViewData["col_class"] = col_class;
                return View("_attr");
            }
            else
            {
                ViewData["ret"] = r;
                return View("_well");
            }
        }

        /// <summary>
        /// 新增文档
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddDoc()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string miji = Request["miji"];
            string qixian = Request["qixian"];
            string strDef = Request["req"];

            DMSService ds = new DMSService();
            // req carries the whole DocInfo as JSON. When it names no FileServer, the FILE_SERVER
            // setting is used, the same value Upfile gives the upload page.
            DocInfo doc = JsonConvert.DeserializeObject<DocInfo>(strDef);
            if (string.IsNullOrEmpty(doc.FileServer))
            {
                doc.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
            }
            r = ds.AddDoc(cabinetId, catalogId, doc, miji, qixian);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 批量新增文档
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult BatchAddDoc()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string strDef = Request["req"];

            DMSService ds = new DMSService();
            // Unlike AddDoc, the list is passed on without filling FileServer, and miji and qixian
            // are not read.
            List<DocInfo> lstDoc = JsonConvert.DeserializeObject<List<DocInfo>>(strDef);
            r = ds.BatchAddDoc(cabinetId, catalogId, lstDoc);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 附件是否存在
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DocExist()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string docName = Request["doc_name"];

            DMSService ds = new DMSService();
            // doc_name is checked within the given cabinet and catalog, and the answer comes back
            // in the Ret.
            r = ds.DMSDocExist(cabinetId, catalogId, docName);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 文件修改
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdateDoc()
        {
            Ret r = new Ret();
            string strDef = Request["req"];
            // req must hold the complete DocInfo, because no cabinet or catalog id is read here.
            DocInfo doc = JsonConvert.DeserializeObject<DocInfo>(strDef);
            DMSService ds = new DMSService();
            r = ds.UpdateDoc(doc);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 文档新增版本
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdateDocVer()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string strDef = Request["req"];
            DocInfo doc = JsonConvert.DeserializeObject<DocInfo>(strDef);
            DMSService ds = new DMSService();
            // The new version is described by req as a DocInfo and sent with its cabinet and
            // catalog ids.
            r = ds.UpdateDocVer(cabinetId, catalogId, doc);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 新增卷盒
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddCatalog()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string catalogName = Request["catalog_name"];

            var r1 = new { cabinet_id = cabinetId, catalog_id = catalogId, catalog_name = catalogName };
            DMSService ds = new DMSService();
            r = ds.AddCatalog(r1);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 文件夹重命名
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult RenameCatalog()
        {
            Ret r = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string catalogName = Request["catalog_name"];

            // Sends the same three fields as AddCatalog, but to RenameCatalog.
            var r1 = new { cabinet_id = cabinetId, catalog_id = catalogId, catalog_name = catalogName };
            DMSService ds = new DMSService();
            r = ds.RenameCatalog(r1);
            return new JsonResult() { Data = JsonConvert.SerializeObject(r) };
        }

        /// <summary>
        /// 删除卷盒或附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DeleteCatDoc()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "");
            string cabinetId = Request["cabinet_id"];
            string strCatId = Request["catid"];
            string strDocId = Request["docid"];
            DMSService ds = new DMSService();
            // catid and docid are JSON arrays of ids; an absent or empty field skips that list
            // entirely.
            List<string> lstCatId = string.IsNullOrEmpty(strCatId) ? null : JsonConvert.DeserializeObject<List<string>>(strCatId);
            List<string> lstDocId = string.IsNullOrEmpty(strDocId) ? null : JsonConvert.DeserializeObject<List<string>>(strDocId);
            if (lstCatId != null)
            {
                foreach (string CatId in lstCatId)
                {
                    var r = new { cabinet_id = cabinetId, catalog_id = CatId };
                    Ret ret1 = ds.DeleteCatalog(r);
                    // A failure does not stop the loop: ret keeps the last failing code and
                    // appends every failing message, so a run with no failures returns SUCCESS
                    // with an empty msg.
                    if (ret1.code != ResultCode.SUCCESS)
                    {
                        ret.code = ret1.code;
                        ret.msg += ret1.msg;
                    }
                }
            }
            if (lstDocId != null)
            {
                foreach (string DocId in lstDocId)
                {
                    var r = new { doc_id = DocId };
                    Ret ret1 = ds.DeleteDoc(r);
                    if (ret1.code != ResultCode.SUCCESS)
                    {
                        ret.code = ret1.code;
                        ret.msg += ret1.msg;
                    }
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 移动或复制 卷盒或附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult RemoveCatDoc()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "");
            string cabinetId = Request["cabinet_id"];
            string strCatId = Request["catid"];
            string strDocId = Request["docid"];
            string toCatalog = Request["to_catalog_id"];
            string toCabinet = Request["to_cabinet_id"];

            DMSService ds = new DMSService();
            // Both fields are deserialized as JSON arrays; a JSON null gives a null list, which
            // skips its loop.
            List<string> lstCatId = JsonConvert.DeserializeObject<List<string>>(strCatId);
            List<string> lstDocId = JsonConvert.DeserializeObject<List<string>>(strDocId);
            if (lstCatId != null)
            {
                foreach (string CatId in lstCatId)
                {
                    // The folder request carries only to_catalog_id, while the document request
                    // below also carries to_cabinet_id.
                    var r = new { cabinet_id = cabinetId, catalog_id = CatId, to_catalog_id = toCatalog };

                    Ret r1 = ds.RemoveCatalog(r);
                    if (r1.code != ResultCode.SUCCESS)
                    {
                        // A failing call replaces ret entirely, so only the last failure's Ret is
                        // returned, and successes leave the initial SUCCESS.
                        ret = r1;
                    }
                }
            }
            if (lstDocId != null)
            {
                foreach (string DocId in lstDocId)
                {
                    var r = new { doc_id = DocId, to_catalog_id = toCatalog, to_cabinet_id = toCabinet };
                    Ret r1 = ds.RemoveDoc(r);
                    if (r1.code != ResultCode.SUCCESS)
                    {
                        ret = r1;
                    }
                   
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
        public ActionResult Unarchive()
        {
            string strIds = Request["id"];
            // id is comma-separated, and each piece goes untrimmed to Unarchive. ret is
            // overwritten on every call, so the response shows only the last call's result.
            string[] strId = strIds.Split(',');
            Ret ret = new Ret(ResultCode.SUCCESS, "");
            DMSService ds = new DMSService();
            if (strId.Length > 0)
            {

                foreach (string str in strId)
                {
                    ret = ds.Unarchive(str);
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 获取文档信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetDocInfo()
        {
            string docId = Request["id"];

            DMSService ds = new DMSService();
            // Looks up one document by the id field, always with an empty second argument, and
            // returns the service's Ret serialized.
            Ret ret = ds.GetDocInfo(new { doc_id = docId }, "");
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
    }
}
