/*
 * Exposes vault catalog administration as MVC actions. Each action reads string parameters from
 * Request, hands them to a new SysTemAce instance and returns the resulting Ret as JSON. The tree
 * actions reshape catalog lists into node objects with id, text, pid, expanded and icon.
 * VaultGetObjList flattens object query results into a grid payload carrying paging data and a
 * session id. The bulk actions deserialize a JSON array of object IDs and call the service once
 * per ID. Actions share no state; every request builds its own service object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        /// <summary>
        /// Two-step lookup: fetches vault info for the id, then, only on success, replaces the
        /// result with GridStyle_DefaultInfo for that vault's ClassID. On failure the first Ret is
        /// returned unchanged. The Ret is serialized to a string before being wrapped, so the
        /// client receives a JSON-encoded string, and JsonResult's default behavior rejects GET
        /// requests.
        /// </summary>
        public ActionResult GetValueInfo()
        {
            Ret MyMsg = new Ret();
            string id = Request["id"];
            SysTemAce sa = new SysTemAce();
            MyMsg = sa.GetVaultInfo(id);
            if (MyMsg.code == ResultCode.SUCCESS)
            {
                MyMsg = sa.GridStyle_DefaultInfo(MyMsg.data.ClassID);
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(MyMsg)
            };
        }

        public ActionResult VaultCatList()
        {
            string vault_id = Request["vaultid"];
            string id = Request["id"];
            // "0" stands for the root level and is turned into an empty id. That same empty value
            // is echoed back as every node's pid.
            if (id == "0") id = "";
            object json = null;
            var list = new List<object>();
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultCatList(id, vault_id);
            if (MyMsg.code == ResultCode.SUCCESS)
            {
                List<VaultCatalog> re_Data = MyMsg.data as List<VaultCatalog>;
                if (re_Data != null && re_Data.Count > 0)
                {
                    // Every node gets the same closed-folder icon, whether or not it has children.
                    string imgUrl = Url.Content("~/themes/default/images/floder_close_16.png");
                    foreach (VaultCatalog item in re_Data)
                    {
                        bool have_child = false;
                        // SubCount is nullable, and null counts as no children. For example,
                        // SubCount 3 gives expanded true, while null or 0 gives false.
                        if (item.SubCount != null && item.SubCount > 0)
                        {
                            have_child = true;
                        }
                        list.Add(new
                        {
                            id = item.ID,
                            text = item.Name,
                            pid = id,
                            expanded = have_child,
                            icon = imgUrl
                        });
                    }
                }
            }
            // AllowGet lets a tree loader fetch nodes with GET. On a failed call or an empty list,
            // the response is an empty JSON array rather than an error.
            json = new JsonResult()
            {
                Data = list,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json as JsonResult;
        }

        /// <summary>
        /// Builds the same node shape as VaultCatList. It reads the vault id from "VaultID" rather
        /// than "vaultid" and forwards page to the service.
        /// </summary>
        public ActionResult VaultonlyCatList()
        {
            string vault_id = Request["VaultID"];
            string page = Request["page"];
            string rows = Request["rows"];
            string id = Request["id"];
            if (id == "0") id = "";
            object json = null;
            var list = new List<object>();
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultonlyCatList(id, vault_id, page);
            if (MyMsg.code == ResultCode.SUCCESS)
            {
                List<VaultCatalog> re_Data = MyMsg.data as List<VaultCatalog>;
                if (re_Data != null && re_Data.Count > 0)
                {
                    string imgUrl = Url.Content("~/themes/default/images/floder_close_16.png");
                    foreach (VaultCatalog item in re_Data)
                    {
                        bool have_child = false;
                        if (item.SubCount != null && item.SubCount > 0)
                        {
                            have_child = true;
                        }
                        list.Add(new
                        {
                            id = item.ID,
                            text = item.Name,
                            pid = id,
                            expanded = have_child,
                            icon = imgUrl
                        });
                    }
                }
            }
            json = new JsonResult()
            {
                Data = list,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json as JsonResult;
        }

        /// <summary>
        /// Creates a catalog under pid. The service takes the vault id first and the name second,
        /// which differs from the order in which the values are read.
        /// </summary>
        public ActionResult VaultCatcCre()
        {
            string name = Request["name"];
            string vault_id = Request["vaultid"];
            string ace = Request["ace"];
            string pid = Request["pid"];
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultCatcCre(vault_id, name, ace, pid);
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(MyMsg)
            };
        }

        /// <summary>
        /// Deletes the catalog id inside the given vault and returns the service's Ret serialized
        /// as a string.
        /// </summary>
        public ActionResult VaultCatDel()
        {
            string vaultid = Request["vaultid"];
            string id = Request["id"];
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultCatcDel(vaultid, id);
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(MyMsg)
            };
        }

        /// <summary>
        /// Renames catalog id to name within the vault.
        /// </summary>
        public ActionResult VaultCatUpd()
        {
            string vaultid = Request["vaultid"];
            string id = Request["id"];
            string name = Request["name"];
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultCatcUpd(vaultid, id, name);
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(MyMsg)
            };
        }

        /// <summary>
        /// Reads the administrator assignment for a catalog, keyed by the short parameters vid and
        /// cid.
        /// </summary>
        public ActionResult VcGetAdmin()
        {
            string vault_id = Request["vid"];
            string catalog_id = Request["cid"];
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultcatalogGetAdmin(vault_id, catalog_id);
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(MyMsg)
            };
        }

        /// <summary>
        /// Assigns the administrator given by mid (id) and mna (name) to the catalog.
        /// </summary>
        public ActionResult VcSetAdmin()
        {
            string vault_id = Request["vid"];
            string catalog_id = Request["cid"];
            string aid = Request["mid"];
            string anam = Request["mna"];
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = sa.VaultcatalogSetAdmin(vault_id, catalog_id, aid, anam);
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(MyMsg)
            };
        }

        public ActionResult VaultGetObjList()
        {
            string vault_id = Request["VaultID"];
            string catalog_id = Request["id"];
            string page = Request["page"];
            string rows = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // The session id is optional and defaults to empty.
            string sessionID = Request["sessionid"] != null ? Request["sessionid"] : "";
            string where = Request["where"];
            // where is expected to be a JSON array of strings, passed through to the service as
            // filter conditions.
            List<string> whrs = JsonConvert.DeserializeObject<List<string>>(where);
            string recName = "";
            // Requesting page 1 drops any session id so the server starts a fresh query. Later
            // pages send back the SessionID returned in the previous response.
            if (page == "1")
            {
                sessionID = "";
            }
            SysTemAce sa = new SysTemAce();
            Ret MyMsg = new Ret();
            MyMsg = sa.VaultGetObjList(sessionID, vault_id
                , catalog_id == "0" ? "" : catalog_id
                , page, rows, sidx, sord, whrs, recName);
            List<JObject> rows_Info = new List<JObject>();
            if (MyMsg.code == ResultCode.SUCCESS)
            {
                // A successful call with no object list yields a fixed one-page, zero-record
                // payload with an empty session id.
                if (MyMsg.data.ObjList == null)
                {
                    jqgrid_json jq_vii1 = new jqgrid_json();
                    jq_vii1.total = "1";
                    jq_vii1.records = "0";
                    jq_vii1.page = "1";
                    jq_vii1.rows = "";
                    jq_vii1.sessionid = "";
                    return Content(JsonConvert.SerializeObject(jq_vii1));
                }
                else
                {
                    DataObjQueryRetInfo re_Data = MyMsg.data as DataObjQueryRetInfo;
                    List<DataObjQueryDataObjInfo> re_ObjList = re_Data.ObjList;
                    foreach (DataObjQueryDataObjInfo jdoqoi in re_ObjList)
                    {
                        // Each row starts with data_obj_id and data_obj_name, then gets one
                        // property per attribute name. A duplicate name, or one equal to these
                        // two, makes JObject.Add throw.
                        JObject jo = new JObject(new JProperty("data_obj_id", jdoqoi.ObjID));
                        jo.Add(new JProperty("data_obj_name", jdoqoi.ObjName));
                        List<DataObjQueryDataObjAttrInfo> Coll_doqoai = jdoqoi.ObjAttr;
                        foreach (DataObjQueryDataObjAttrInfo doqoai in Coll_doqoai)
                        {
                            // For attributes whose Type equals this literal, only the last
                            // ';'-separated segment of Value is kept. For example, "a;b;Name"
                            // becomes "Name", and a value without ';' stays whole.
                            jo.Add(new JProperty(doqoai.Name, doqoai.Type == "引用对象" ? doqoai.Value.Split(';')[doqoai.Value.Split(';').Length - 1] : doqoai.Value));
                        }
                        rows_Info.Add(jo);
                    }
                }
            }
            jqgrid_json jq_vii = new jqgrid_json();
            // Paging fields are copied from the service result as-is. When data is null, for
            // example after a failed call, the same empty one-page payload is sent.
            if (MyMsg.data != null)
            {
                jq_vii.total = MyMsg.data.TotalPages;
                jq_vii.records = MyMsg.data.Records;
                jq_vii.page = MyMsg.data.CurPage;
                jq_vii.rows = rows_Info;
                jq_vii.sessionid = MyMsg.data.SessionID;
            }
            else
            {
                jq_vii.total = "1";
                jq_vii.records = "0";
                jq_vii.page = "1";
                jq_vii.rows = "";
                jq_vii.sessionid = "";
            }
            // Content writes the serialized text directly, so this response is a JSON object, not
            // a JSON-encoded string.
            return Content(JsonConvert.SerializeObject(jq_vii));
        }

        /// <summary>
        /// Adds each listed object to the catalog with one service call per id. MyMsg keeps only
        /// the last call's result, and an empty list returns a default Ret.
        /// </summary>
        public ActionResult VaultCatalogAddOBJ()
        {
            string VaultID = Request["vid"];
            string ClassID = Request["classid"];
            string CatalogID = Request["catalogid"];
            string ObjIDs = Request["objid"];
            List<string> objIdList = JsonConvert.DeserializeObject<List<string>>(ObjIDs);
            Ret MyMsg = new Ret();
            SysTemAce sa = new SysTemAce();
            for (int del_ficm = 0; del_ficm < objIdList.Count; del_ficm++)
            {
                MyMsg = sa.VaultCatalogAddObj(VaultID, CatalogID, ClassID, objIdList[del_ficm], "");
            }
            return Json(MyMsg);
        }

        /// <summary>
        /// Removes each listed object from the catalog, one service call per id. As with adding,
        /// only the final Ret reaches the client.
        /// </summary>
        public ActionResult VaultCatalogRemoveOBJ()
        {
            string VaultID = Request["vid"];
            string CatalogID = Request["catalogid"];
            string ObjIDs = Request["objid"];
            List<string> objIdList = JsonConvert.DeserializeObject<List<string>>(ObjIDs);
            Ret MyMsg = new Ret();
            SysTemAce sa = new SysTemAce();
            for (int del_ficm = 0; del_ficm < objIdList.Count; del_ficm++)
            {
                MyMsg = sa.VaultCatalogRemoveObj(VaultID, CatalogID, objIdList[del_ficm]);
            }
            return Json(MyMsg);
        }

        /// <summary>
        /// Moves each listed object from catalogid to newcatalogid. The service receives the new
        /// catalog id before the current one.
        /// </summary>
        public ActionResult VaultCatalogMoveOBJ()
        {
            string VaultID = Request["vid"];
            string CatalogID = Request["catalogid"];
            string NewCatalogID = Request["newcatalogid"];
            string ObjIDs = Request["objid"];
            List<string> objIdList = JsonConvert.DeserializeObject<List<string>>(ObjIDs);
            Ret MyMsg = new Ret();
            SysTemAce sa = new SysTemAce();
            for (int del_ficm = 0; del_ficm < objIdList.Count; del_ficm++)
            {
                MyMsg = sa.VaultCatalogMoveObj(VaultID, NewCatalogID, CatalogID, objIdList[del_ficm]);
            }
            return Json(MyMsg);
        }
    }
}
