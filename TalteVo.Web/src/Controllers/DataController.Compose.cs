/*
 * Serves composition data for stored data objects. Each action reads request fields and turns JSON
 * strings into lists with Newtonsoft.Json. It then calls a new DMSService (and, for spreadsheet
 * content, a new WorkSpaceService) and returns the resulting Ret as JSON, so no state is shared
 * between requests. AddCompose creates the object's attributes first and uses the returned key as
 * data_id for every later write. UpdCompose updates the attributes, then compares each submitted
 * compose group with the stored rows by ObjID to decide which rows to update, add or delete, and
 * finishes with the spreadsheet and attachments.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Filters;
using System.Web.Mvc;
using System.Web.Routing;
namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {

        /// <summary>
        /// Passes class_id unchanged, null when the field is absent, to GetComposeClassInfo and
        /// returns the whole Ret envelope.
        /// </summary>
        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult ComposeClassInfo()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];

            Services.DMSService _temObjService = new Services.DMSService();
            ret = _temObjService.GetComposeClassInfo(class_id);
            return Json(ret);
        }

        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult ComposeData()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string compose_id = Request["compose_id"];

            Services.DMSService _temObjService = new Services.DMSService();
            // Returns the full Ret envelope (code, msg, data), while ComposeData_JqGrid below
            // makes the same call but sends only the data part.
            ret = _temObjService.GetComposeClassData(class_id, data_id, compose_id, "");
            return Json(ret);
        }

        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult ComposeData_JqGrid()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string compose_id = Request["compose_id"];

            Services.DMSService _temObjService = new Services.DMSService();
            ret = _temObjService.GetComposeClassData(class_id, data_id, compose_id, "");
            // Only ret.data is serialized, so the grid receives the row list alone and the code
            // and msg fields are not sent.
            return Json(ret.data);
        }

      
        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult AddComposeData()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string compose_id = Request["compose_id"];
            // A missing field falls back to "[]", which deserializes to an empty list instead of
            // null; malformed JSON makes JsonConvert throw out of the action.
            string compose = Request["compose"] ?? "[]";

            List<Services.ComposeObjInfo> compose_p = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Services.ComposeObjInfo>>(compose);


            Services.DMSService _temObjService = new Services.DMSService();
            ret = _temObjService.AddComposeData(class_id, data_id, compose_id, compose_p);
            return Json(ret);
        }

        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult AddCompose()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];
            // Unlike the other fields, req_attr falls back to an empty string. JsonConvert returns
            // null for that, so AddClassAttr receives a null list when the field is missing.
            string req_attr = Request["req_attr"] ?? "";
            string req_compose = Request["req_compose"] ?? "[]";
            string req_spread = Request["req_spread"] ?? "";
            string req_upfile = Request["req_upfile"] ?? "[]";

            List<Services.AttrObjInfo> attrInfos = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Services.AttrObjInfo>>(req_attr);
            List<Web.Models.compose_json> compose = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Models.compose_json>>(req_compose);
            List<Web.Models.compose_upfile> compose_upfile = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Models.compose_upfile>>(req_upfile);
            Services.DMSService _temObjService = new Services.DMSService();
            Services.WorkSpaceService _workSpaceService = new Services.WorkSpaceService();

            // Attributes are written first because the new object's key comes from this result. A
            // failure here returns before any compose row, blob or attachment is written.
            ret = _temObjService.AddClassAttr(class_id, attrInfos, "");
            if (ret.code != Services.ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            //主键返回对象获取
            string data_id = ret.data.key;
            //对象描述返回对象获取
            string data_name = ret.data.value;
            //子
            foreach (var item in compose)
            {
                // Each group is written with its own AddComposeData call. The first failing group
                // returns its Ret, and the attributes and earlier groups stay stored.
                string compose_id = item.compose_id;
                // Maps the client's class_id, data_id, data_name and quantity onto ComposeObjInfo.
                // ID is not set because these rows are new.
                List<Services.ComposeObjInfo> compose_data = new List<Services.ComposeObjInfo>();
                foreach (var _compose_data in item.compose_data)
                {
                    compose_data.Add(new Services.ComposeObjInfo()
                    {
                        ClassID = _compose_data.class_id,
                        ObjID = _compose_data.data_id,
                        ObjName = _compose_data.data_name,
                        Quantity = _compose_data.quantity
                    });
                }
                ret = _temObjService.AddComposeData(class_id, data_id, compose_id, compose_data);
                if (ret.code != Services.ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            //表格
            ret = _workSpaceService.AddBlob(data_id, req_spread);
            // 附件
            string _fileserver = ConfigurationManager.AppSettings["FILE_SERVER"];
            // FILE_SERVER is checked only after the attributes, compose rows and blob are written.
            // If it is missing, PARAM_REQUEST_ERROR replaces the AddBlob result, and those earlier
            // writes stay in place.
            if (string.IsNullOrEmpty(_fileserver))
            {
                ret.code = Services.ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "配置错误：未配置FILE_SERVER";
                ret.data = null;
                return Json(ret);
            }
            // Attachments are added only for a non-empty list, and every entry gets the same
            // configured file server.
            if (compose_upfile != null && compose_upfile.Count > 0)
            {
                List<Services.DataObjAttachInfo> dataobj_attach = new List<Services.DataObjAttachInfo>();

                foreach (var item in compose_upfile)
                {
                    dataobj_attach.Add(new Services.DataObjAttachInfo()
                    {
                        FileID = item.file_id,
                        FileName = item.file_name,
                        FileSize = item.file_size,
                        FileServer = _fileserver
                    });
                }
                // The result of this call is not checked. Its code and msg reach the client, but
                // data is replaced below.
                ret = _temObjService.AddDataObjAttach(class_id, data_id, dataobj_attach);

            }
            // The response data is always the new key and description. For example, if
            // AddClassAttr returned key "K" and value "V", the client gets {key:"K", value:"V"},
            // with code and msg from AddDataObjAttach, or from AddBlob when there were no
            // attachments.
            ret.data = new { key = data_id, value = data_name };
            return Json(ret);
        }


        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult UpdCompose()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];

            string req_attr = Request["req_attr"] ?? "";
            string req_compose = Request["req_compose"] ?? "[]";
            // Holds ObjID values, not row IDs. They are translated to row IDs group by group
            // below, and the same list is checked against every group.
            string req_compose_del_id = Request["req_compose_del_id"] ?? "[]";
            string req_spread = Request["req_spread"] ?? "";
            string req_upfile = Request["req_upfile"] ?? "[]";
            string req_del_upfile = Request["req_del_upfile"] ?? "[]";

            List<Services.AttrObjInfo> attrInfos = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Services.AttrObjInfo>>(req_attr);
            List<Web.Models.compose_json> compose = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Models.compose_json>>(req_compose);
            List<string> compose_del_id = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(req_compose_del_id);
            List<Web.Models.compose_upfile> compose_upfile = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Models.compose_upfile>>(req_upfile);
            List<string> compose_del_upfile_id = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(req_del_upfile);
            Services.DMSService _temObjService = new Services.DMSService();
            Services.WorkSpaceService _workSpaceService = new Services.WorkSpaceService();
            //属性
            ret = _temObjService.UpdClassAttr(class_id, data_id, attrInfos, "");
            // If the attribute update fails, the action returns before any compose, blob or
            // attachment change.
            if (ret.code != Services.ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            //子
            foreach (var item in compose)
            {
                #region 包含变更
                string compose_id = item.compose_id;
                // Stored rows for this group are loaded once and reused for the update, add and
                // delete decisions, so rows added in this pass are never candidates for deletion
                // in it.
                ret = _temObjService.GetComposeClassData(class_id, data_id, compose_id, "");
                // Rows are matched by ObjID. Each stored row whose ObjID equals a submitted
                // data_id is updated through its row ID with the submitted values. For example,
                // stored {ID "r1", ObjID "a"} and submitted {data_id "a", quantity 3} give
                // UpdComposeData(..., "r1", quantity 3). The UpdComposeData results are not
                // assigned to ret.
                foreach (var i in ret.data)//当前数据
                {
                    foreach (var ii in item.compose_data)
                    {
                        if (i.ObjID == ii.data_id)//存在则数量修改
                        {
                            _temObjService.UpdComposeData(class_id, data_id, compose_id, i.ID, new Services.ComposeObjInfo()
                            {
                                ClassID = ii.class_id,
                                ObjID = ii.data_id,
                                ObjName = ii.data_name,
                                Quantity = ii.quantity
                            });
                        }
                    }
                }
                // This still checks the GetComposeClassData result, because the update calls above
                // never replace ret. The check runs only after the loop has iterated ret.data.
                if (ret.code != Services.ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                #endregion

                #region 包含增加
                // ret.data is kept here because AddComposeData below may replace ret.
                List<Services.ComposeObjInfo> cur_compose_data = ret.data;//当前数据

                List<Services.ComposeObjInfo> opt_compose_data = new List<Services.ComposeObjInfo>();//需要增加的数据
                List<string> opt_del_compose_data_id = new List<string>();//需要删除的数据
                //增加
                foreach (var i in item.compose_data)
                {
                    // A submitted entry is added only when no stored row has its data_id as ObjID.
                    // For example, stored ObjIDs {a, b} and submitted {a, c}: c is added, a was
                    // updated above, and b stays unless listed for deletion.
                    if (cur_compose_data.Where(_compose_data_all => _compose_data_all.ObjID == i.data_id).Count() == 0)//不存在则增加
                    {

                        opt_compose_data.Add(new Services.ComposeObjInfo()
                        {

                            ClassID = i.class_id,
                            ObjID = i.data_id,
                            ObjName = i.data_name,
                            Quantity = i.quantity,

                        });
                    }
                }
                if (opt_compose_data.Count > 0)
                {
                    ret = _temObjService.AddComposeData(class_id, data_id, compose_id, opt_compose_data);
                    if (ret.code != Services.ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }

                #endregion

                #region 包含删除
                //删除
                foreach (var del_id in compose_del_id)
                {
                    // For each listed ObjID, only the first stored row with that ObjID contributes
                    // its ID. IDs that match nothing in this group are ignored.
                    if (cur_compose_data.Where(_compose_data_all => _compose_data_all.ObjID == del_id).Count() > 0)//存在则删除
                    {
                        Services.ComposeObjInfo result = cur_compose_data.Where(_compose_data_all => _compose_data_all.ObjID == del_id).FirstOrDefault();

                        opt_del_compose_data_id.Add(result.ID);
                    }
                }
                // DelComposeData is called only when at least one listed ObjID matched a stored
                // row in this group.
                if (opt_del_compose_data_id.Count > 0)
                {
                    ret = _temObjService.DelComposeData(class_id, data_id, compose_id, opt_del_compose_data_id);
                    if (ret.code != Services.ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }
                #endregion

            }

            //表格
            ret = _workSpaceService.UpdBlob(data_id, req_spread);
            // 附件
            string _fileserver = ConfigurationManager.AppSettings["FILE_SERVER"];
            // As in AddCompose, the UpdBlob result is not checked and is replaced when FILE_SERVER
            // is missing, after the attribute and compose changes are already applied.
            if (string.IsNullOrEmpty(_fileserver))
            {
                ret.code = Services.ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "配置错误：未配置FILE_SERVER";
                ret.data = null;
                return Json(ret);
            }
            if (compose_upfile != null && compose_upfile.Count > 0)
            {
                List<Services.DataObjAttachInfo> dataobj_attach = new List<Services.DataObjAttachInfo>();

                foreach (var item in compose_upfile)
                {
                    dataobj_attach.Add(new Services.DataObjAttachInfo()
                    {
                        FileID = item.file_id,
                        FileName = item.file_name,
                        FileSize = item.file_size,
                        FileServer = _fileserver
                    });
                }
                // A failure here returns before any attachment deletion runs.
                ret = _temObjService.AddDataObjAttach(class_id, data_id, dataobj_attach);
                if (ret.code != Services.ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            //删除附件
            if (compose_del_upfile_id != null && compose_del_upfile_id.Count > 0)
            {
                // The attachment IDs are joined into one string with ";". For example, ["f1","f2"]
                // becomes "f1;f2". The result of this call becomes the response.
                ret = _temObjService.DelDataObjAttach(class_id, data_id, string.Join(";", compose_del_upfile_id));
            }
            // When there are no attachments to add or delete, the response carries the UpdBlob
            // result.
            return Json(ret);
        }



        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult DelCompose()
        {
            Services.Ret ret = new Services.Ret();
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string compose_id = Request["compose_id"];
            // The list is passed unchanged to DelComposeData, which UpdCompose calls with
            // ComposeObjInfo.ID values rather than ObjIDs. A missing field becomes an empty list.
            string compose_data_id = Request["compose_data_id"] ?? "[]";

            List<string> compose_data_p = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(compose_data_id);

            Services.DMSService _temObjService = new Services.DMSService();
            ret = _temObjService.DelComposeData(class_id, data_id, compose_id, compose_data_p);
            return Json(ret);
        }




    }
}
